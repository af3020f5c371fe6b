/*
 * Stores the Monster's sequence skill id in store and finishes. A null object or a missing Monster
 * disables the action and logs a warning, without calling Finish.
 */
using System;
using UnityEngine;

using Cfg;

namespace StateMachine.Action
{
	/// <summary>
	/// monster random move state.
	/// </summary>
	[System.Serializable]
	[Info(category = "Character", description = "monster random move state.",
		url = "")]
	public class GetSequenceSkillId : StateAction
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

		private Monster monster;	
		
		public GetSequenceSkillId()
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

            // The component is resolved again on each entry, not kept from a previous one.
            monster = ((GameObject)gameObject.Value).GetComponent<Monster>();
            if (monster == null)
            {
                enabled = false;
                Debug.LogWarning("Missing Component! " + GetType().ToString());
                return;
            }
			
			// The result is whatever Monster.GetSequenceSkillId returns. Nothing here checks it
			// against the skill config.
			store.Value = monster.GetSequenceSkillId();

            Finish();
        }
	}
}
