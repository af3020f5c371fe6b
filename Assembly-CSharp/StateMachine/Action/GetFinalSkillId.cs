/*
 * Reads the final skill id from the Monster component's static monster config on the target
 * object, writes it into the int parameter store, and finishes. If the object or its Monster is
 * missing, the action disables itself and logs a warning instead of finishing.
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
	public class GetFinalSkillId : StateAction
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
		
		public GetFinalSkillId()
		{
		}
		
        public override void OnEnter()
        {
            if (gameObject.Value == null)
            {
                // Disabling and returning without Finish leaves store unchanged, so later actions
                // read whatever value it held before.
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
			
			// The id comes straight from the monster config entry, not from any skill rotation
			// kept at runtime on the Monster.
			store.Value = monster.enemyData.cfgMonster.final_skillId;

            Finish();
        }
	}
}
