/*
 * Puts the owner object on either the Player or the Friend layer, depending on player_layer, then
 * finishes. Only the game object is needed, and no component is checked.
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
	public class PlaySetLayer : StateAction
	{
		/// <summary>
		/// A game object that has a Character
		/// </summary>
		[Tooltip("A game object that has a Character")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;

		/// <summary>
		/// 0- player,1-friend
		/// </summary>
		[Tooltip("0- player,1-friend")]
		public IntParameter player_layer;
		
		private Character character;
		
		public PlaySetLayer()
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
            GameObject friendobj = (GameObject)gameObject.Value;
            // Only 0 selects the Player layer. Every other value, including negatives, falls
            // through to Friend, so 2 gives Friend.
            if(player_layer == 0)
            {
                LayerManager.SetLayerRecursively(friendobj, LayerManager.Player);
            }
            else
            {
                LayerManager.SetLayerRecursively(friendobj, LayerManager.Friend);
            }
            Finish();
	    }
	}
}
