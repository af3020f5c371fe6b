using UnityEngine;

namespace StateMachine.Action.UnityCamera
{
	#region NETFX_CORE
	#if NETFX_CORE
	using System;
	#endif
	#endregion

	[ActionCategory("Camera"),Info(category = "Camera",description = @"Gets the main camera.",url = @""), System.Serializable()]
	public class GetMainCamera : StateAction {

		/// <summary>
		/// Store the GameObject.
		/// </summary>
		[RequiredField(DefaultReference.Required), Tooltip("Store the GameObject.")]
		public ObjectParameter store;
		
		public override void OnEnter ()
		{
			store.Value = Camera.main != null ? Camera.main.gameObject : null;
		}
		
	}
}
