/*
 * On entering, finds the Monster on the configured object and asks the CharacterManager singleton
 * to destroy it as a stage object, then finishes. A null object disables the action without
 * finishing.
 */
using UnityEngine;

namespace StateMachine.Action
{
	[ActionCategory("Character"),Info(category = "Character",description = @"monster random move state.",url = @""), System.Serializable()]
	public class DestroyMonster : StateAction {

		/// <summary>
		/// A game object that has a Monster
		/// </summary>
		[ObjectType(typeof(GameObject)), RequiredField(),Tooltip("A game object that has a Monster")]
		public ObjectParameter gameObject;
		
		private Monster monster;

		public override void OnEnter()
		{
			if (gameObject.Value == null)
			{
				enabled = false;
				Debug.LogWarning("GameObject paramter in action " + GetType() + " is null. ");
				return;
			}
			monster = ((GameObject)gameObject.Value).GetComponent<Monster>();
			if (monster == null)
			{
				enabled = false;
				Finish();
				Debug.LogWarning("Missing Component! " + GetType() +
				                 " requires the Monster component on the GameObject. Action disabled!");
				return;
			}

			// A monster that is already dead is not destroyed here; the action only disables
			// itself and finishes.
			if (monster.IsDead())
			{
				enabled = false;
				Finish();
				return;
			}
			
			Singleton<CharacterManager>.I.DestroyStageObject(monster);
			Finish();
		}
		
	}
}
