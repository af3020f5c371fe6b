/*
 * Orders the owner's Character to walk to the position parameter. It checks the object, the
 * Character component and that the character is alive, and disables itself on any failure.
 */
using UnityEngine;

namespace StateMachine.Action
{
	/// <summary>
	/// Move to position.
	/// </summary>
	[System.Serializable]
	[Info(category = "Character", description = "move to pos",
		url = "")]
	public class MovePos : StateAction
	{
		/// <summary>
		/// A game object that has a Monster
		/// </summary>
		[Tooltip("A game object that has a Monster")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;
		
		/// <summary>
		/// move dest pos.
		/// </summary>
		[Tooltip("move dest pos.")]
		public Vector3Parameter position;

		private Character character;
		
		public MovePos()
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
						
			// A dead character disables the action without a warning.
			if (character.IsDead()) {
				enabled = false;
				return;
			}
			
			// The position parameter is handed over as is. OnEnter returns here without calling
			// Finish.
			character.MoveToPos(position);
		}
		
	}
}
