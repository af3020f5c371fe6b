/*
 * Puts the owner's Character into idle and finishes, unless the character is dead or currently in
 * a CharacterStateAction state. A null object or a missing Character disables the action with a
 * warning. A dead character disables it silently.
 */
using System;
using UnityEngine;

namespace StateMachine.Action
{
    /// <summary>
    /// player enter idle state.
    /// </summary>
    [Serializable]
    [Info(category = "Character", description = "player enter idle state.",
        url = "")]
    public class PlayerIdle : StateAction
    {
        /// <summary>
        /// A game object that has a Character
        /// </summary>
        [Tooltip("A game object that has a Character")]
        [RequiredField(DefaultReference.Owner)]
        [ObjectType(typeof(GameObject))]
        public ObjectParameter gameObject;

        private Character character;

        public PlayerIdle()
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
            if (character == null)
            {
                enabled = false;
                Debug.LogWarning("Missing Component! " + GetType().ToString());
                return;
            }

            if (character.IsDead())
            {
                enabled = false;
                return;
            }

            // If the character is mid-action, this returns without idling, finishing or disabling,
            // so the running action is left alone.
            if (character.StateContext.CurrentState is CharacterStateAction)
                return;
            character.Idle(false);
            // Finish is reached only after Idle has been called.
            Finish();

        }
    }
}
