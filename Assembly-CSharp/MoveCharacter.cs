/*
 * Walks the owner toward its target, or forward by defaultLength, at moveSpeed. It stops short by
 * the combined radii and never goes farther than maxLength. Unlike the charge effects, it stays
 * active until the owner's charge movement ends, then returns endMoveEvent as its event id.
 */
using UnityEngine;

public class MoveCharacter : EffectWrap {
	[FieldInfoAttribute(fieldName="移动速度",tooltip="")]
	public float moveSpeed = 4;
	[FieldInfoAttribute(fieldName="默认长度",tooltip="如果目标为空")]
	public float defaultLength = 4;
	[FieldInfoAttribute(fieldName="最大长度",tooltip="如果目标为空")]
	public float maxLength = 20;
	
	[FieldInfoAttribute(fieldName="回调事件",tooltip="为0表示没有事件")]
	public int endMoveEvent = 0;
	
	Vector3 target_pos;
	float target_radius;
	
	/// <summary>
	/// Re-run on each waiting tick, so the destination follows the target until the move begins.
	/// </summary>
	public override void OnPreEnter ()
	{
		base.OnPreEnter ();
		
		if(owner_character.TargetObject != null){
			target_pos = owner_character.TargetObject.myTransform.position;
			target_radius = owner_character.TargetObject.GetRadius() + owner_character.GetRadius();
		}else{
			target_pos = owner_character.myTransform.forward * defaultLength + owner_character.myTransform.position;
			target_radius = 1.0f;
		}
		
		// When this check passes, the destination collapses to the owner's own position, and
		// OnEnter then ends the move without moving.
		if(Util.IsValidRaycast(owner_character.myTransform.position, target_pos)){
			target_pos = owner_character.myTransform.position;
		}
		
		target_pos = Util.GetValidRayCastPos(target_pos);
	}
	
	public override void OnEnter ()
	{
		base.OnEnter ();
		
		if(owner_character != null){	
			Vector3 v = target_pos - owner_character.myTransform.position;
			v.y = 0;
			
			// A zero horizontal distance has no direction to face, so the effect ends at once.
			if(v.sqrMagnitude == 0){
				Finish();
				return;
			}
			
			Quaternion quaternion = Util.LookRotation(v);
			owner_character.TargetRotate = quaternion;
			owner_character.myTransform.rotation = quaternion;
			// Distance is clamped to [0.1, maxLength]. A target 30 m away with radius 1 gives
			// min(20, 29) = 20.
			float length = Mathf.Min(maxLength,Mathf.Max(v.magnitude - target_radius, 0.1f));
			owner_character.ChargeMove(v.normalized, length, 0, moveSpeed);
		}
	}
	
	public override void OnUpdate (float escapeTime)
	{
		base.OnUpdate (escapeTime);
		// Completion follows the movement, not the lifetime. The base still ends the effect once
		// delay plus lifetime passes.
		if(owner_character.IsChargeMove == false){
			Finish();
		}
	}
	
	public override int getEventStateId (){
		return endMoveEvent;
	}
}
