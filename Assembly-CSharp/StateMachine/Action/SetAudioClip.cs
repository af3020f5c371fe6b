using UnityEngine;

namespace StateMachine.Action
{
	/// <summary>
	/// Sets the default audio clip to play.
	/// </summary>
	[ActionCategory("Audio"), Info(category = "Audio",description = @"Sets the default audio clip to play.",url = @"https://docs.unity3d.com/Documentation/ScriptReference/AudioSource-clip.html"), System.Serializable()]
	public class SetAudioClip : AudioSourceAction
	{
		/// <summary>
		/// The clip to set.
		/// </summary>
		[ObjectType(typeof(AudioClip)), Tooltip("The clip to set.")]
		public ObjectParameter clip;
		public override void OnEnter() {
			base.OnEnter();
			if (!enabled) return;
			// This only replaces the default clip; playback is not started here. A null value
			// clears it.
			audio.clip = (AudioClip)clip.Value;
			Finish();
		}		
	}
}
