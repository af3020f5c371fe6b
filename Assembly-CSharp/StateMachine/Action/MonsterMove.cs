/*
 * Starts the owner Monster's own movement and finishes straight away. The object, the Monster
 * component and the alive state are checked in that order, and any failure disables the action.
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
	public class MonsterMove : StateAction
	{
		/// <summary>
		/// A game object that has a Monster
		/// </summary>
		[Tooltip("A game object that has a Monster")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;

		private Monster monster;
		
		public MonsterMove()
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
			
			// A dead monster disables the action silently, with no warning and no Finish.
			if (monster.IsDead()) {
				enabled = false;
				return;
			}
			
			// Monster.Move is given no target, so the monster decides the movement itself.
			monster.Move();
			
            Finish();

        }
		
	}
}
