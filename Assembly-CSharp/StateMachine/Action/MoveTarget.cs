/*
 * Orders the owner's Character to move toward the target object, passing the distance parameter
 * along. The checks run in this order: object, Character component, target, then alive state. Each
 * failure disables the action.
 */
using System;
using UnityEngine;

namespace StateMachine.Action
{
	/// <summary>
	/// Move to target.
	/// </summary>
	[System.Serializable]
	[Info(category = "Character", description = "move to target",
		url = "")]
	public class MoveTarget : StateAction
	{
		/// <summary>
		/// A game object that has a Monster
		/// </summary>
		[Tooltip("A game object that has a Monster")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;
		
		/// <summary>
		/// Target Object
		/// </summary>
		[Tooltip("Target Object")]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter targetObject;
		
		/// <summary>
		/// The current value of the attribute.
		/// </summary>
		[Tooltip("The current value of the attribute.")]
		public FloatParameter distance;
		
		private Character character;
		
		public MoveTarget()
		{
		}
		
        public override void OnEnter()
        {
            if (gameObject.Value == null)
            {
                enabled = false;
                Debug.LogWarning("GameObject paramter in action " + GetType().ToString() + " is null.");
                return;
            }
			
			character = ((GameObject)gameObject.Value).GetComponent<Character>();
			if (character == null) {
				enabled = false;
				Debug.LogWarning("Missing Component! " + GetType().ToString() + " requires the Character component on the GameObject. Action disabled!");
				return;
			}
			
			// A missing target disables the action without logging, unlike the checks above.
			if (targetObject.Value == null) {
				enabled = false;
				return;
			}
			
			if (character.IsDead()) {
				enabled = false;
				return;
			}
			
			// distance is read once at entry, so the call gets the value the parameter held at
			// that moment. No Finish call follows the move order.
			character.MoveToTarget ((GameObject)targetObject.Value, distance.Value);
		}
		
	}
}
