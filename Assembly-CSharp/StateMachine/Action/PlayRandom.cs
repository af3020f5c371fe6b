/*
 * Picks one clip at random from the list, assigns it to the base class's AudioSource and plays it
 * after the delay.
 */
using System.Collections.Generic;
using UnityEngine;

namespace StateMachine.Action
{
	[ActionCategory("Audio"),Info(category = "Audio",description = @"Plays a random clip with an optional certain delay.",url = @"https://docs.unity3d.com/Documentation/ScriptReference/AudioSource.Play.html"), System.Serializable()]
	public class PlayRandom : AudioSourceAction {

		public List<AudioClip> clips;
		/// <summary>
		/// Delay in seconds.
		/// </summary>
		[Tooltip("Delay in seconds.")]
		public FloatParameter delay;

		public override void OnEnter()
		{
			base.OnEnter();
			if (!enabled) return;

			// Random.Range with ints excludes its upper bound, so indexes 0 to Count-1 can be
			// chosen.
			audio.clip = clips[Random.Range(0, clips.Count)];
			audio.PlayDelayed(delay.Value);

			Finish();
		}
		
	}
}
