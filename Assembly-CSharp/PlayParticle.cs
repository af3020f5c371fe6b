/*
 * Spawns a particle prefab on the owner through EffManager and plays it for the step's lifetime.
 * The step finishes at once, so the spawned effect runs on its own.
 */
using UnityEngine;



public class PlayParticle : EffectWrap {

	[FieldInfo(fieldName="特效Prefab",tooltip="")]
	public GameObject particlePrefab;

	[FieldInfo(fieldName="挂载位置",tooltip="")]
	public Character.MountType mountType;
	
	[FieldInfo(fieldName="偏移",tooltip="")]
	public Vector3 position ;
	
	[FieldInfo(fieldName="角度",tooltip="")]
	public float angle;
	
	[FieldInfo(fieldName="绑定骨骼",tooltip=" 默认为空，如果不为空，则不会使用挂载点")]
	public string bindingBone  = string.Empty;
	
	[FieldInfo(fieldName="继承偏移",tooltip="")]
	public bool dependent = true;

	[FieldInfo(fieldName="播放速度",tooltip="")]
	public float playSpeed = 1 ; // play speed of particlesystem

	public override void OnEnter()
	{
		base.OnEnter();
		
		if(particlePrefab == null)
		{
			Debug.LogWarning("[Spell] particle missing:Spell/" + spellData.name);
			Finish();
			return;
		}

		// Effects on characters other than the current player are skipped while
		// EffManager.I.HiddenOtherMute is set.
		if (owner != PlayerModel.I.currentPlayer &&  EffManager.I.HiddenOtherMute)
		{
			Finish();
			return ;
		}

  
		GameObject clone = Instantiate(particlePrefab) as GameObject;
		clone.SetActive(false);
		EffectController effectController = EffManager.I.Add(clone);
		
		if(bindingBone.Length!=0)
			clone.transform.parent = owner.myTransform.FindChildTransformByName(bindingBone);
		
		// A named bone wins. If bindingBone is empty or FindChildTransformByName finds nothing,
		// the mount point for mountType is used instead.
		if(clone.transform.parent == null)
			clone.transform.parent = owner_character.GetMountType(mountType);
		
		clone.transform.localPosition = position;
		clone.transform.localRotation = Quaternion.Euler(0,angle,0);
		
		// When not dependent, the clone moves under EffManager after its local pose is set. It
		// keeps that world pose but no longer follows the owner.
		if(!dependent)
			clone.transform.parent = EffManager.I.myTransform;
		
		// Negative speeds are clamped to 0, and the field itself is overwritten.
		if(playSpeed <0) playSpeed =0;
		effectController.type = EffectController.EffectType.Spell;
		effectController.PlayDefault(playSpeed, lifetime);
		Finish();
	}
}
