/*
 * Spawns a damage hit area for one attack row: a forward box or a circle around the owner. The
 * area either follows the owner or stays fixed in the world. The AttackCollision lives for this
 * effect's lifetime on its own, so the effect finishes immediately.
 */
using UnityEngine;

public class DamageTaken : EffectWrap {	
	[FieldInfoAttribute(fieldName="伤害索引",tooltip="默认为0，如果有多次伤害以Attack表顺序")]
	public int attackIndex;
	[FieldInfoAttribute(fieldName="伤害区域类型",tooltip="Front 前方,Round四周")]
	public AttackCollision.RangeType rangeType;
	
	/// <summary>
	/// For Front this is the box length along the owner's facing; for Round it is the radius.
	/// </summary>
	[FieldInfoAttribute(fieldName="伤害长度/半径",tooltip="如果类型为Front,表示长度,Round为半径。默认为1,")]
	public float range = 2.0f;
	[FieldInfoAttribute(fieldName="伤害宽度",tooltip="如果类型为Front,表示宽度,默认为1,")]
	public float width = 2.0f;
	
	
	
	[FieldInfoAttribute(fieldName="偏移",tooltip="")]
	public Vector3 offset = Vector3.zero;
	[FieldInfoAttribute(fieldName="旋转角度",tooltip="对矩形类有效，默认是0,单位角度")]
	public float angle = 0;
	
	[FieldInfoAttribute(fieldName="是否绑定",tooltip="默认是True，表示会继承人物移动")]
	public bool binding = true;
	

	/// <summary>
	/// Collisions sharing a non-zero group are throttled together by AttackCollision.
	/// </summary>
	[FieldInfoAttribute(fieldName="组ID",tooltip="0表示没有加入组，1表示该组的伤害0.3秒内只会计算一次")]
	public int groupId = 0;

	
	public override void OnEnter (){
		base.OnEnter ();

		if(attackIndex < 0 || attackIndex >= attackDatas.Count){
			Debug.LogWarning("attackIndex out of range");
			Finish();
			return;
		}
		
		float offsetz = 0;
		float m_width = range;
		// A Front box is pushed forward by half its length so it starts at the owner. With range 2
		// the centre sits 1 ahead. Round stays centred and uses range for both dimensions.
		if(rangeType == AttackCollision.RangeType.Front){
			offsetz = range/2;
			m_width = width;
		}else if(rangeType == AttackCollision.RangeType.Round){
			offsetz = 0;
			m_width = range;
		}
		
		
        AttackCollision aat = AttackCollision.CreateAttackCollision(owner, skillData, attackDatas[attackIndex], spellData, range, m_width, AttackCollision.TakenType.DamageTaken);
        if (binding)
        {
            // Bound: the offset is local to the owner's transform, so the area moves and turns
            // with the owner.
            aat.setUpdatePosition(owner.myTransform, new Vector3(offset.x, offset.y, offset.z + offsetz), angle, owner.myTransform.position);
        }else
        {
            // Unbound: the area is parented to the effect manager and placed at the owner's
            // current position plus the offset. The offset is added along world axes, without
            // applying the owner's rotation.
            aat.setUpdatePosition(Singleton<EffManager>.I.myTransform, owner.myTransform.position + new Vector3(offset.x, offset.y, offset.z + offsetz), angle, owner.myTransform.position);
        }
		aat.lifeTime = lifetime;
		if(groupId > 0){
			// The group id is mixed with this spell's hash, so equal ids from different spells
			// form separate groups. Zero always means no group.
			aat.groupId = groupId + spell.GetHashCode();
		}else{
			aat.groupId = 0;
		}
		
		Finish();
	}
}
