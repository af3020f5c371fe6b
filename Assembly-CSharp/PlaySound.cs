/*
 * Plays the sound clip only when the owner is a Player controlled by the user, and finishes the
 * step at once in every case.
 */
using UnityEngine;




public class PlaySound : EffectWrap {
	[FieldInfo(fieldName="声音文件",tooltip="")]
	public AudioClip soundPrefab;

	[FieldInfo(fieldName="音量",tooltip="0-1之间")]
	public float volume = 1;

	public override void OnEnter()
	{
		base.OnEnter();
		Player player = owner_character as Player;
		if(player != null && player.controller.GetIdentity() == ControllerBase.Identity.User)
		{
			// Volume is clamped into 0..1, so 1.5 becomes 1. An exception from playback is only
			// logged.
			volume = Mathf.Clamp01(volume);
			if (soundPrefab != null) {
				try {
				    SoundManager.I.PlaySFX (soundPrefab, volume);
					
				} catch (System.Exception e) {
					Debug.LogWarning(e);
				}
			}
		}
		Finish();
	}
}
