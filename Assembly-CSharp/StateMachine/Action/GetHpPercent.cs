/*
 * Writes the target object's current HP as a fraction of its max HP into store, then finishes. It
 * reads the StageObject component, so any stage object with HP attributes works, not only
 * monsters.
 */
using System;
using UnityEngine;

namespace StateMachine.Action
{
	/// <summary>
	/// monster random move state.
	/// </summary>
	[System.Serializable]
	[Info(category = "Character", description = "monster random move state.",
		url = "")]
	public class GetHpPercent : StateAction
	{
		/// <summary>
		/// A game object that has a Monster
		/// </summary>
		[Tooltip("A game object that has a Monster")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;

		/// <summary>
		/// Float parameter to store.
		/// </summary>
		[Tooltip("Float parameter to store.")]
		[RequiredField(DefaultReference.Required, false)]
		public FloatParameter store;
		
		public GetHpPercent()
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

			StageObject stageObject = ((GameObject)gameObject.Value).GetComponent<StageObject>();
			// With no StageObject, store is left as it was, but the action still finishes rather
			// than disabling.
			if (stageObject != null) {
				var hp = stageObject.GetAtb(BaseAtbType.Hp);
				var maxhp = stageObject.GetMaxAtb(BaseAtbType.Hp);
				// This guards against dividing by zero. For example, hp 30 and maxhp 120 give
				// 0.25, while a maxhp of 0 stores 0.
				if (maxhp > 0) {
					store.Value = (float)hp / (float)maxhp;
				} else {
					store.Value = 0;
				}
			}
			
            Finish();

        }
		
	}
}
