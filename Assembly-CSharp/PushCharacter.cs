/*
 * Pushes the owner with force over the step's lifetime when it is a character, then finishes.
 */
using UnityEngine;



public class PushCharacter : EffectWrap {

	[FieldInfo(fieldName="推力",tooltip="推力越大移动越远")]
	public float force = 4;


	public override void OnEnter ()
	{
		base.OnEnter ();
		if(owner_character!=null )
		{
			owner_character.Pushed(force, lifetime);
		}
		Finish();
	}
	
}
