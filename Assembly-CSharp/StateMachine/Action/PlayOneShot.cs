/*
 * Plays a clip once through the AudioSource set up by the AudioSourceAction base, scaled by
 * volumeScale, then finishes.
 */
using UnityEngine;

namespace StateMachine.Action
{
	[ActionCategory("Audio"),Info(category = "Audio",description = @"Plays an AudioClip, and scales the AudioSource volume by volumeScale.",url = @"https://docs.unity3d.com/Documentation/ScriptReference/AudioSource.PlayOneShot.html"), System.Serializable()]
	public class PlayOneShot : AudioSourceAction {

		[ObjectType(typeof(AudioClip)),Tooltip("The clip being played.")]
		public ObjectParameter clip;
		/// <summary>
		/// The scale of the volume (0-1).
		/// </summary>
		[Tooltip("The scale of the volume (0-1).")]
		public FloatParameter volumeScale;

		public override void OnEnter()
		{
			base.OnEnter();
			// The base OnEnter can disable the action; in that case nothing is played.
			if (!enabled) return;
			
			audio.PlayOneShot((AudioClip)clip.Value, volumeScale.Value);

			Finish();
		}
	}
}
