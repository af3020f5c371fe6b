/*
 * Copies the Monster's next skill id into the int parameter store and finishes, so later actions
 * in the state can use it. The object and its Monster component must both exist. Otherwise the
 * action is disabled, a warning is logged, and store keeps its old value.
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
	public class GetNextSkillId : StateAction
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
		
		public GetNextSkillId()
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

            // The Monster is fetched fresh on each entry into the state.
            monster = ((GameObject)gameObject.Value).GetComponent<Monster>();
            if (monster == null)
            {
                enabled = false;
                Debug.LogWarning("Missing Component! " + GetType().ToString());
                return;
            }
			
			// Monster.GetNextSkillId decides which skill counts as next. No skill is cast here.
			store.Value = monster.GetNextSkillId();
			
            Finish();

        }
		
	}
}
