/*
 * Triggers a normal attack through the owner's Player controller and finishes. Only objects with a
 * Player component qualify. A dead player disables the action with a warning.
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
	public class PlayNormalSkill : StateAction
	{
		/// <summary>
		/// A game object that has a Character
		/// </summary>
		[Tooltip("A game object that has a Character")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;
		
		private Player player;
		
		public PlayNormalSkill()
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
			
			player = ((GameObject)gameObject.Value).GetComponent<Player>();
			if (player == null) {
                enabled = false;
                Debug.LogWarning("Missing Component! " + GetType().ToString());
                return;
            }
			
			if (player.IsDead()) {
				enabled = false;
                Debug.LogWarning("IsDead Component! " + GetType().ToString());
				return;
			}

			// The reset runs first, so the normal attack is invoked from a cleared next-attack
			// state.
			player.controller.ResetNextAttack();
			player.controller.InvokeNormalAttack();
			
            Finish();

        }
		
	}
}
