/*
 * On entering, gets the Player component from the configured object, calls DecSKilSP with the
 * skill id and finishes at once. A null object or a missing Player disables the action and logs a
 * warning instead.
 */
using UnityEngine;

namespace StateMachine.Action
{
	[ActionCategory("Character"),Info(category = "Character",description = @"dec sp.",url = @""), System.Serializable()]
	public class DecSpBySkill : StateAction {

		/// <summary>
		/// A game object that has a Character
		/// </summary>
		[ObjectType(typeof(GameObject)), RequiredField(),Tooltip("A game object that has a Character")]
		public ObjectParameter gameObject;
		
		/// <summary>
		/// skill id.
		/// </summary>
		[Tooltip("skill id")]
		public IntParameter skillId;

		private Player player;

		public override void OnEnter()
		{
			if (gameObject.Value == null)
			{
				enabled = false;
				Debug.LogWarning("GameObject paramter in action " + GetType() + " is null. ");
				return;
			}
			player = ((GameObject)gameObject.Value).GetComponent<Player>();
			if (player == null)
			{
				// This path and the null-object path disable without calling Finish, and no SP is
				// deducted.
				enabled = false;
				Debug.LogWarning("Missing Component! " + GetType());
				return;
			}
			player.DecSKilSP(skillId.Value);
			Finish();
		}
		
	}
}
