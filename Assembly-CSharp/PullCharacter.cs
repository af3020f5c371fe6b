/*
 * Knocks the owner toward the caster with force over the step's lifetime, followed by stun.
 * Monsters whose config has canBack false are exempt, and the step finishes on every path.
 */
using UnityEngine;



public class PullCharacter : EffectWrap {

	[FieldInfo(fieldName="拉力",tooltip="拉力越大移动越近")]
	public float force = 4;

	[FieldInfo(fieldName="硬直",tooltip="单位秒,必须大于0")]
	public float stun = 0.4f;

	public override void OnEnter ()
	{
		base.OnEnter ();


        Monster monster = owner_character as Monster;
        if (monster != null && monster.enemyData != null && monster.enemyData.cfgMonster.canBack == false)
        {
            Finish();
            return;
        }

		if(owner_character!=null && character_caster != null)
		{
			// The direction is normalized so force alone sets the strength: force 4 gives a vector
			// of length 4.
			Vector3 dir = (character_caster.myTransform.position-owner_character.myTransform.position).normalized;

			owner_character.KnockBack(dir * force, lifetime, stun);
		}
		Finish();
	}
	
}
