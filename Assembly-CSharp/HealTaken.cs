/*
 * Spawns a healing area for one attack row, with the same Front box or Round circle geometry and
 * bound or unbound placement as DamageTaken. It finishes at once, leaving the AttackCollision to
 * run for lifetime. Unlike DamageTaken, it sets no group id.
 */
using UnityEngine;

public class HealTaken : EffectWrap {	
	[FieldInfoAttribute(fieldName="治疗索引",tooltip="默认为0，如果有多次治疗以Attack表顺序")]
	public int attackIndex;
	[FieldInfoAttribute(fieldName="治疗区域类型",tooltip="Front 前方,Round四周")]
	public AttackCollision.RangeType rangeType;
	
	[FieldInfoAttribute(fieldName="治疗长度/半径",tooltip="如果类型为Front,表示长度,Round为半径。默认为1,")]
	public float range = 2.0f;
	[FieldInfoAttribute(fieldName="治疗宽度",tooltip="如果类型为Front,表示宽度,默认为1,")]
	public float width = 2.0f;
	
	
	
	[FieldInfoAttribute(fieldName="偏移",tooltip="")]
	public Vector3 offset = Vector3.zero;
	[FieldInfoAttribute(fieldName="旋转角度",tooltip="对矩形类有效，默认是0,单位角度")]
	public float angle = 0;
	
	[FieldInfoAttribute(fieldName="是否绑定",tooltip="默认是True，表示会继承人物移动")]
	public bool binding = true;
		
	public override void OnEnter (){
		base.OnEnter ();

		// The index is validated before attackDatas is read, so a bad config only logs and ends.
		if(attackIndex < 0 || attackIndex >= attackDatas.Count){
			Debug.LogWarning("attackIndex out of range");
			Finish();
			return;
		}
		
		float offsetz = 0;
		float m_width = range;
		// Front shifts the box forward by half its length so it starts at the owner; for example,
		// range 4 gives a centre 2 ahead. Round uses range as both extents.
		if(rangeType == AttackCollision.RangeType.Front){
			offsetz = range/2;
			m_width = width;
		}else if(rangeType == AttackCollision.RangeType.Round){
			offsetz = 0;
			m_width = range;
		}
		
		AttackCollision aat = AttackCollision.CreateAttackCollision(owner, skillData, attackDatas[attackIndex], spellData, range, m_width, AttackCollision.TakenType.HealTaken);
        if (binding)
        {
            // Bound areas take the offset in the owner's local space and follow the owner.
            aat.setUpdatePosition(owner.myTransform, new Vector3(offset.x, offset.y, offset.z + offsetz), angle, owner.myTransform.position);
        }else
        {
            // Unbound areas are placed once at the owner's position plus a world-axis offset,
            // under the effect manager.
            aat.setUpdatePosition(Singleton<EffManager>.I.myTransform, owner.myTransform.position + new Vector3(offset.x, offset.y, offset.z + offsetz), angle, owner.myTransform.position);
        }
		aat.lifeTime = lifetime;
		
		Finish();
	}
}
