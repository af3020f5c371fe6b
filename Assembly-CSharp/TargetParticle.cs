/*
 * Spawns a particle prefab on the owner's target and plays it for the step's lifetime through
 * EffManager, finishing at once. With a target, it attaches to a named bone, else to the mount
 * point of a Character target, else to the target's transform. With no target, it is placed
 * noTargetLength ahead of the owner's center. The rotation field is then applied as the local
 * rotation.
 */
using UnityEngine;




public class TargetParticle : EffectWrap {
	[FieldInfo(fieldName="特效Prefab",tooltip="")]
	public GameObject particlePrefab;
	
	[FieldInfo(fieldName="挂载位置",tooltip="")]
	public Character.MountType mountType;
	
	[FieldInfo(fieldName="偏移",tooltip="")]
	public Vector3 position ;

	[FieldInfo(fieldName="旋转",tooltip="")]
	public Quaternion rotation;

	[FieldInfo(fieldName="绑定骨骼",tooltip=" 默认为空，如果不为空，则不会使用挂载点")]
	public string bindingBone  = string.Empty;
	
	[FieldInfo(fieldName="继承偏移",tooltip="")]
	public bool dependent = true;

	[FieldInfo(fieldName="默认距离",tooltip="如果没有目标，则在该位置创建一个特效")]
	public float noTargetLength = 4;

	[FieldInfo(fieldName="播放速度",tooltip="")]
	public float playSpeed = 1 ;

	public override void OnEnter()
	{
		base.OnEnter();
		
		if(particlePrefab == null)
		{
			Debug.LogWarning("[TargetParticle] particle missing:");
			Finish();
			return;
		}
		
		GameObject clone = Instantiate(particlePrefab) as GameObject;
		clone.SetActive(false);
		EffectController effect = EffManager.I.Add(clone);

		if(owner.TargetObject != null)
		{
			if(bindingBone.Length!=0)
				clone.transform.parent = owner.TargetObject.myTransform.FindChildTransformByName(bindingBone);
			
			// The bone lookup can leave no parent. Only Character targets are asked for a mount
			// point, and other targets use their own transform.
			if(clone.transform.parent == null)
				if(owner.TargetObject is Character)
				{
					Character character = (Character) owner.TargetObject;
					clone.transform.parent = character.GetMountType(mountType);
				}else
				{
				clone.transform.parent = owner.TargetObject.myTransform;
				}
			
			clone.transform.localPosition = position;

		}else
		{
			clone.transform.parent = EffManager.I.myTransform;
			// Set as a local position under EffManager's transform: the owner's center, plus
			// forward × noTargetLength, plus the offset.
			clone.transform.localPosition = owner_character.myTransform.forward*this.noTargetLength + owner_character.CenterPoint.position +this.position;
		}
		clone.transform.localRotation = rotation;
		
		// Moving under EffManager keeps the world pose, so the effect stays put instead of
		// following the target.
		if(!dependent)
			clone.transform.parent = EffManager.I.myTransform;

		
		effect.PlayDefault (this.playSpeed, lifetime);
		Finish();
	}
	
}
