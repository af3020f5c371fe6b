/*
 * Starts a Character following a target object. OnEnter never calls Finish, so the action stays
 * active after it runs. A null object, a missing Character, a dead character or a null target each
 * disables the action before FollowTarget is reached.
 */
using UnityEngine;

namespace StateMachine.Action
{
	[ActionCategory("Character"),Info(category = "Character",description = @"follow to target",url = @""), System.Serializable()]
	public class FollowTarget : StateAction {

		/// <summary>
		/// A game object that has a Character
		/// </summary>
		[ObjectType(typeof(GameObject)), RequiredField(),Tooltip("A game object that has a Monster")]
		public ObjectParameter gameObject;
		
		/// <summary>
		/// Target Object
		/// </summary>
		[ObjectType(typeof(GameObject)),Tooltip("Target Object")]
		public ObjectParameter targetObject;

		/// <summary>
		/// Follow distance.
		/// </summary>
		[Tooltip("Int parameter to store.")]
		public FloatParameter distance;
		
		public BoolParameter useNearFollowMode;

		private Character character;
		
		public override void OnEnter()
		{
			if (gameObject.Value == null)
			{
				enabled = false;
				Debug.LogWarning("GameObject paramter in action " + GetType() + " is null.");
				return;
			}
			character = ((GameObject)gameObject.Value).GetComponent<Character>();
			if (character == null)
			{
				enabled = false;
				Debug.LogWarning("Missing Component! " + GetType() +
				                 " requires the Character component on the GameObject. Action disabled!");
				return;
			}

			if (character.IsDead())
			{
				enabled = false;
				return;
			}
			
			if (targetObject.Value == null)
			{
				enabled = false;
				Debug.LogWarning("targetObject paramter in action " + GetType() + " is null.");
				return;
			}

			// Distances below 2 are replaced by 2.5 and written back to the parameter, so the
			// value passed on is never below 0. For example, 1 becomes 2.5 and is passed as 0.5,
			// while 5 is passed as 3.
			if (distance.Value < 2)
			{
				distance.Value = 2.5f;
			}
			
			character.FollowTarget((GameObject)targetObject.Value, distance.Value - 2, useNearFollowMode);
		
		}
		
	}
}
