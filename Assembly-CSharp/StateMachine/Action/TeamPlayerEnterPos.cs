/*
 * Lets the owner's Player move in the team scene by passing it to the TeamSceneCtrl on the object
 * named SceneCtrl, then finishes. A null object or a missing Player disables the action with a
 * warning.
 */
using System;
using UnityEngine;


namespace StateMachine.Action
{
	/// <summary>
	/// team player on position state.
	/// </summary>
	[System.Serializable]
	[Info(category = "Character", description = "team player on position state.",
		url = "")]
	public class TeamPlayerEnterPos : StateAction
	{
		/// <summary>
		/// A game object that has a Character
		/// </summary>
		[Tooltip("A game object that has a Character")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;

		private Player character;
		
		public TeamPlayerEnterPos()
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
			
			character = ((GameObject)gameObject.Value).GetComponent<Player>();
			if (character == null) {
                enabled = false;
                Debug.LogWarning("Missing Component! " + GetType().ToString());
                return;
            }
			
			// The scene controller is searched for by name on every entry. If that object has no
			// TeamSceneCtrl, CanMove is skipped, but the action still finishes.
			var sceneCtrl = GameObject.Find("SceneCtrl").GetComponent<TeamSceneCtrl>();
			if (sceneCtrl != null) {
				sceneCtrl.CanMove(character);	
			}
			
			Finish();
	    }
	}
}
