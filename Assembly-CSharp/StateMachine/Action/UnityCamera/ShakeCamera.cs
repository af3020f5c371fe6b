using UnityEngine;


namespace StateMachine.Action.UnityCamera
{
	#region NETFX_CORE
	#if NETFX_CORE
	using System;
	#endif
	#endregion
	
	[ActionCategory("Camera"),Info(category = "Camera",description = @"Shake The Camera.",url = @""), System.Serializable()]
	public class ShakeCamera : StateAction {

		[Tooltip("Shake Time!")]
		public FloatParameter time;	
		[Tooltip("Delay start.")]
		public FloatParameter intensity;
		
		[Tooltip("Delay start.")]
		public FloatParameter delaytime;
		
		private float currentTime;
		
		private Vector3 InitPos;
		
		private bool Played;

		[Tooltip("Delay start.")]
		public ObjectParameter storeObj;

		public override void OnEnter()
		{
			base.OnEnter();
			if (!enabled) return;
			Played = false;
			currentTime = 0;
			GameObject obj = (GameObject) storeObj.Value;
			InitPos = obj.transform.position;
		}
		
		public override void OnUpdate()
		{
			currentTime += Time.deltaTime;
			
			if(currentTime > delaytime.Value && !Played)
			{
				iTween.ShakePosition((GameObject)storeObj.Value, iTween.Hash("x", intensity.Value, "islocal", true, "time", time.Value, "ignoretimescale", true));
				Played = true;
			}

			
		}

		

		public override void OnExit()
		{
			GameObject obj = (GameObject)storeObj.Value;
			obj.transform.position = InitPos;

		}
		
	}
}
