/*
 * Dashes the owner horizontally toward its target, or forward by defaultLength when there is no
 * target, stopping short by the combined radii. The target is captured in OnPreEnter, before
 * OnEnter starts the charge.
 */
using UnityEngine;

public class ChargeCharacter : EffectWrap {
	[FieldInfoAttribute(fieldName="加速度",tooltip="")]
	public float accelerate = 4;
	[FieldInfoAttribute(fieldName="默认长度",tooltip="如果目标为空")]
	public float defaultLength = 4;
	
	Vector3 target_pos;
	float target_radius;
	
	/// <summary>
	/// DoUpdate calls this on every tick until the delay elapses. target_pos therefore tracks the
	/// target until the charge actually begins.
	/// </summary>
	public override void OnPreEnter ()
	{
		base.OnPreEnter ();
		
		if(owner_character.TargetObject != null){
			target_pos = owner_character.TargetObject.myTransform.position;
			// Both radii are added so the charge stops where the two bodies touch, not at the
			// target's centre.
			target_radius = owner_character.TargetObject.GetRadius() + owner_character.GetRadius();
		}else{
			target_pos = owner_character.myTransform.forward * defaultLength + owner_character.myTransform.position;
			target_radius = 1.0f;
		}
	}
	
	public override void OnEnter ()
	{
		base.OnEnter ();
		
		if(owner_character != null){	
			Vector3 v = target_pos - owner_character.myTransform.position;
			// Height is dropped so the charge stays horizontal even when the target is higher or
			// lower.
			v.y = 0;
			// Charge length is never below 1. For example, a target 6 m away with radii 0.5 and
			// 0.5 gives 5; one 1.5 m away gives max(0.5, 1) = 1.
			float length = Mathf.Max(v.magnitude - target_radius, 1) ;
			owner_character.ChargeMove(v.normalized, length, accelerate, 0);
		}
		
		Finish();
	}
}
