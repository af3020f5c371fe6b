/*
 * On entry, tells the owner's Monster component to move through Monster.Move, then finishes. A
 * null object, a missing Monster or a dead monster disables the action. The dead case returns
 * silently, without logging.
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
	public class MonsterEscape : StateAction
	{
		/// <summary>
		/// A game object that has a Monster
		/// </summary>
		[Tooltip("A game object that has a Monster")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;
		
		private Monster monster;
		
		public MonsterEscape()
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
                Debug.LogWarning("Missing Component! " + GetType().ToString() + " requires the Monster component on the GameObject. Action disabled!");
                return;
            }
			
			// This is checked before moving, so a dead monster is never asked to move. No Finish
			// is called on this path.
			if (monster.IsDead()) {
				enabled = false;
				return;
			}
			
			// No destination is passed. The movement is left entirely to Monster.Move.
			monster.Move();
			
            Finish();

        }
		
	}
}
