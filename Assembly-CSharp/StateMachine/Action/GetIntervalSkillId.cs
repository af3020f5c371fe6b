/*
 * Asks the Monster component on the target object for its interval skill id, stores the result in
 * the int parameter store, and finishes. A null object or a missing Monster disables the action
 * with a warning and leaves store untouched.
 */
using System;
using UnityEngine;

using Cfg;

namespace StateMachine.Action
{
	/// <summary>
	/// GetIntervalSkillId.
	/// </summary>
	[System.Serializable]
	[Info(category = "Character", description = "GetIntervalSkillId.",
		url = "")]
	public class GetIntervalSkillId : StateAction
	{
		/// <summary>
		/// A game object that has a Monster
		/// </summary>
		[Tooltip("A game object that has a Monster")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;

		/// <summary>
		/// Int parameter to store.
		/// </summary>
		[Tooltip("Int parameter to store.")]
		[RequiredField(DefaultReference.Required)]
		public IntParameter store;

		/// <summary>
		/// This is looked up again on every entry, so it only holds the Monster for the span of one
		/// OnEnter.
		/// </summary>
		private Monster monster;	
		
		public GetIntervalSkillId()
		{
		}
		
        public override void OnEnter()
        {
            if (gameObject.Value == null)
            {
                enabled = false;
                Debug.LogWarning("GameObject paramter in action " + GetType().ToString() + " is null. ");
                return;
            }

            monster = ((GameObject)gameObject.Value).GetComponent<Monster>();
            if (monster == null)
            {
                enabled = false;
                Debug.LogWarning("Missing Component! " + GetType().ToString());
                return;
            }
			
			// Monster.GetIntervalSkillId decides which id is returned; this action only copies the
			// value.
			store.Value = monster.GetIntervalSkillId();

            Finish();
        }
	}
}
