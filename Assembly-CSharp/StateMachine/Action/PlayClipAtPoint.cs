using System;
using UnityEngine;

namespace StateMachine.Action
{
	[ActionCategory("Audio"),Info(category = "Audio",description = @"Plays an AudioClip at a given position in world space.",url = @"https://docs.unity3d.com/Documentation/ScriptReference/AudioSource.PlayClipAtPoint.html"), System.Serializable()]
	public class PlayClipAtPoint : StateAction
	{
		/// <summary>
		/// Audio data to play.
		/// </summary>
		[ObjectType(typeof(AudioClip)), Tooltip("Audio data to play.")]
		public ObjectParameter clip;
		/// <summary>
		/// Position in world space from which sound originates.
		/// </summary>
		[Tooltip("Position in world space from which sound originates.")]
		public Vector3Parameter position;
		/// <summary>
		/// Optional plays at targets position.
		/// </summary>
		[ObjectType(typeof(GameObject)), RequiredField(DefaultReference.None), Tooltip("Optional plays at targets position.")]
		public ObjectParameter target;
		/// <summary>
		/// Playback volume.
		/// </summary>
		[Tooltip("Playback volume.")]
		public FloatParameter volume;

		public override void OnEnter()
		{
			// A set, non-None target with a value takes priority; its current position replaces
			// the position parameter.
			if (target != null && !target.isNone && target.Value != null)
			{
				AudioSource.PlayClipAtPoint((AudioClip)clip.Value, ((GameObject)target.Value).transform.position, volume.Value);
			}
			else
			{
				AudioSource.PlayClipAtPoint((AudioClip)clip.Value, position.Value, volume.Value);
			}
			
			// PlayClipAtPoint plays through its own temporary AudioSource, so the action finishes
			// at once without waiting for the sound.
			Finish();
		}

	}
}
