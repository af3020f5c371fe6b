/*
 * Creates a ReinforcementTaken AttackCollision around the owner from the attack entry at
 * attackIndex. It lasts the step's lifetime, and the step then finishes. For Front, the sizes are
 * range and width, and the shape is shifted forward by half of range. For Round, both sizes are
 * range. The collision either follows the owner's transform or is placed under EffManager at the
 * owner's current position.
 */
using UnityEngine;
using System.Linq;



public class ReinforcementTaken : EffectWrap {

	[FieldInfo(fieldName="Buff索引",tooltip="默认为0，如果有多次Buff以Attack表顺序")]
	public int attackIndex =0;

	[FieldInfo(fieldName="Buff区域类型",tooltip="Front 前方,Round四周")]
	public AttackCollision.RangeType rangeType = AttackCollision.RangeType.Front;

	[FieldInfo(fieldName="旋转角度",tooltip="对矩形类有效，默认是0,单位角度")]
	public float angle = 0;

	[FieldInfo(fieldName="Buff长度/半径",tooltip="如果类型为Front,表示长度,Round为半径。默认为1,")]
	public float range = 2;

	[FieldInfo(fieldName="Buff宽度",tooltip="如果类型为Front,表示宽度,默认为1,")]
	public float width = 2;
	
	[FieldInfo(fieldName="偏移",tooltip="")]
	public Vector3 offset = Vector3.zero;

	[FieldInfo(fieldName="是否绑定",tooltip="默认是True，表示会继承人物移动")]
	public bool binding = true;

	public override void OnEnter ()
	{
		base.OnEnter ();

		// An invalid index logs a warning and ends the step without a collision.
		if(attackIndex <0 || attackIndex>= this.attackDatas.Count)
		{
			Debug.LogWarning("spell:" + spellData.name +" ReinforcementTaken attackIndex out of range");
			Finish();
			return;
		}


        float z_offset = 0;
        // Range types other than Front and Round keep these Round-style sizes and no forward
        // shift.
        float real_width = range;
        if(rangeType == AttackCollision.RangeType.Front)
        {
            // Example: range 2 moves the shape 1 unit ahead along z.
            z_offset = range/2;
            real_width = width;
        }
        else if(rangeType == AttackCollision.RangeType.Round)
        {
            z_offset = 0;
            real_width = range;
        }
        AttackCollision ac = AttackCollision.CreateAttackCollision(owner, skillData, this.attackDatas[attackIndex], spellData, range, real_width, AttackCollision.TakenType.ReinforcementTaken);
		
		if(binding)
		{
			ac.setUpdatePosition(owner.myTransform, new Vector3(offset.x,offset.y,offset.z+z_offset), angle,  owner.myTransform.position);
		}
		else
		{
            // Unbound, the offset and the shift are added directly to the owner's current world
            // position.
            ac.setUpdatePosition(EffManager.I.myTransform, owner.myTransform.position + new Vector3(offset.x, offset.y, offset.z + z_offset), angle, owner.myTransform.position);
		}

		ac.lifeTime = lifetime;
		Finish();
	}
	
}
