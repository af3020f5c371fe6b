/*
 * Looks up the skill id that the Monster holds in the given slot, writes it to store, and
 * finishes. The object and the Monster component are validated first, and any failure disables the
 * action with a logged warning.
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
	public class GetSlotSkillId : StateAction
	{
		/// <summary>
		/// A game object that has a Monster
		/// </summary>
		[Tooltip("A game object that has a Monster")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;

		/// <summary>
		/// slot.
		/// </summary>
		[Tooltip("slot.")]
		public IntParameter slot;

		/// <summary>
		/// Int parameter to store.
		/// </summary>
		[Tooltip("Int parameter to store.")]
		[RequiredField(DefaultReference.Required)]
		public IntParameter store;
		
		private Monster monster;	
		
		public GetSlotSkillId()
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
			
			// slot carries no RequiredField attribute, so it is passed on with whatever value it
			// holds. No range check happens here before it reaches GetSkillIdBySlot.
			store.Value = monster.GetSkillIdBySlot(slot);

            Finish();
        }
	}
}
