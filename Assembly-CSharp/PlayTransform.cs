/*
 * Teleports the owner. With a target, it lands just in front of or behind the target and faces it.
 * Without one, it moves transformLength ahead along its own facing and keeps its target rotation.
 * The destination passes through Util.GetValidDestPos before rotation and position are set.
 */
using UnityEngine;

public class PlayTransform : EffectWrap
{
	[FieldInfo(fieldName="是否在目标前",tooltip="为true在目标前，false在目标身后")]
	public bool isFront;

	[FieldInfo(fieldName="瞬移距离",tooltip="单位米，如果没有目标，则瞬移到该位置")]
	public float transformLength = 4;

	public override  void OnEnter ()
	{
		base.OnEnter ();

		if(owner_character == null)
		{
			Finish();
			return;
		}
		Vector3 pos;
		Quaternion rot;
		if(owner_character.TargetObject != null)
		{
			Vector3 target_pos = owner_character.TargetObject.myTransform.position;
			// The gap is the sum of both radii: radii 0.5 and 0.8 put the owner 1.3 units from the
			// target's center along the target's forward axis.
			float length = owner_character.TargetObject.GetRadius() + owner_character.GetRadius();
			if(isFront)
			{
				pos = target_pos + owner_character.TargetObject.myTransform.forward * length;
			}else{
				pos = target_pos - owner_character.TargetObject.myTransform.forward * length;
			}
			rot = Util.LookRotation(target_pos - pos);
		}
		else
		{
			pos = owner_character.myTransform.forward * transformLength + owner_character.myTransform.position;
			rot = owner_character.TargetRotate;
		}


		pos = Util.GetValidDestPos(owner_character.myTransform.position, pos);
		owner_character.TargetRotate= rot;
		owner_character.myTransform.rotation = rot;  
		owner_character.myTransform.position = pos;
	}
}
