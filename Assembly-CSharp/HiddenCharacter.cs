/*
 * Hands the owner's object to HiddenChar for the lifetime, then finishes.
 */
using UnityEngine;

public class HiddenCharacter : EffectWrap {
	
	public override void OnEnter() {
		base.OnEnter();
		
		HiddenChar.Begin(owner.gameObject, lifetime);
		
		Finish();
	}
}
