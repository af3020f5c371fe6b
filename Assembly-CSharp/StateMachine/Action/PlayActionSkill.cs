/*
 * Makes the owner's Character cast the skill given by skillId. If the same object also has a
 * Player component, it then starts that player's skill cooldown. A null object, a missing
 * Character or a dead character disables the action.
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
	public class PlayActionSkill : StateAction
	{
		/// <summary>
		/// A game object that has a Character
		/// </summary>
		[Tooltip("A game object that has a Character")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;

		/// <summary>
		/// skill id
		/// </summary>
		[Tooltip("skill id")]
		public IntParameter skillId;
		
		private Character character;
		
		public PlayActionSkill()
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
			
			character = ((GameObject)gameObject.Value).GetComponent<Character>();
			if (character == null) {
                enabled = false;
                Debug.LogWarning("Missing Component! " + GetType().ToString());
                return;
            }
			
			if (character.IsDead()) {
				enabled = false;
				return;
			}

			// The skill is cast before the cooldown starts.
			character.Skill (skillId.Value);
			// This is a second lookup on the same object. Player is optional here, while Character
			// was required, so characters without it skip the cooldown step.
			Player player = ((GameObject)gameObject.Value).GetComponent<Player>();
			if( player != null ) {
				player.unit.PlaySkillCoolDown();
			}
			
            Finish();
        }
	}
}
