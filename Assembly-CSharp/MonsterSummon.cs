/*
 * Summons a monster of the configured entry on the owner's team, near the owner, facing the
 * owner's way. The monster is tied to the owner as a summon for this effect's lifetime, and the
 * spell's customEvent1 runs on it. The effect then finishes.
 */
using UnityEngine;

public class MonsterSummon : EffectWrap {
	[FieldInfoAttribute(fieldName="怪物Id",tooltip="zhu后的模型")]
	public int monsterEntry;
	[FieldInfoAttribute(fieldName="召唤位于前方",tooltip="默认是True")]
	public bool is_front;
	[FieldInfoAttribute(fieldName="召唤出生半径",tooltip="默认是3")]
	public float summon_range = 3;
	
	public override void OnEnter ()
	{
		base.OnEnter ();
		if(owner_character == null){
			Finish();
			return;
		}
		
		// The owner's team id makes the summon fight on the owner's side.
		MonsterModel model = SpawnFactory.CreateMonsterModel(monsterEntry, owner.GetTeamID());
		if(model == null || model.cfgMonster == null){
			Debug.LogWarning("summon monster Entry can't find:"+monsterEntry);
			Finish();
			return;
		}
		float r = 1;
		if(!is_front){
			r = -1;
		}
		// The spot is summon_range ahead of the owner, or behind when is_front is false, plus a
		// random sideways shift within ±summon_range. With range 3 behind, it lands 3 m back and
		// up to 3 m left or right.
		Vector3 target_pos = owner_character.myTransform.position + owner_character.myTransform.forward * summon_range * r +
			owner_character.myTransform.right * Random.Range(-summon_range, summon_range);
		// The random spot is corrected from the owner's position so the summon does not spawn
		// somewhere invalid.
		target_pos =  Util.GetValidDestPos(owner_character.myTransform.position, target_pos);
		Monster monster = Singleton<CharacterManager>.I.PopInGameEnemy(model, target_pos, 0, owner.gameObject.layer);
													 
		Singleton<EffManager>.I.Create("TX_Bow1_zhaohuan", monster.FootPoint);
		
		monster.TargetRotate = owner_character.TargetRotate;
		monster.myTransform.rotation = owner_character.TargetRotate;
		
		
		float hitRatio = 0;
		if(attackDatas.Count > 0){
			// Only the first attack row's summonRate is used; without attack rows the ratio is 0.
			hitRatio = attackDatas[0].summonRate;
		}
		monster.SetupSummon(owner_character, hitRatio, lifetime);
		
		Spell.doEffect(spellData.customEvent1, monster, monster, false);
				
		Finish();
	}

}
