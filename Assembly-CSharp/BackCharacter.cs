/*
 * Knocks the owner away from the caster, scaled by how squarely the caster faces it. Monsters
 * whose config forbids being pushed back are skipped.
 */
using UnityEngine;

public class BackCharacter : EffectWrap {
	[FieldInfoAttribute(fieldName="推力",tooltip="推力越大移动越远")]
	public float force = 4.0f;	
	[FieldInfoAttribute(fieldName="硬直",tooltip="单位秒,必须大于0")]
	public float stun = 0.4f;			//后退时硬直时间
	
	public override void OnEnter ()
	{
		base.OnEnter ();
		
		Monster monster = owner_character as Monster;
		// A monster with canBack false ends the effect without moving. Characters with no monster
		// data are still pushed.
		if(monster != null && monster.enemyData != null && !monster.enemyData.cfgMonster.canBack){
			Finish();
			return;
		}
		
		if(owner_character != null){	
			Vector3 v = (owner_character.myTransform.position - character_caster.myTransform.position).normalized;
			// Dot of the caster's facing with the caster-to-owner direction. Owner straight ahead
			// gives 1 and the full force; owner off to the side gives 0, so no push; owner behind
			// gives a negative value, which pulls it toward the caster.
			float dt = Vector3.Dot(character_caster.myTransform.forward,v);
			owner_character.KnockBack(v*force * dt, lifetime, stun);
		}
		
		Finish();
	}
}
