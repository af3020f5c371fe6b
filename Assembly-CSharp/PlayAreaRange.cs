/*
 * Spawns a FovMeshMaker area shape whose type, sizes and lifeTime are copied from this step. It is
 * placed under the owner or the owner's target with the offset and a yaw of angle degrees around
 * that character. When isParentCharacter is false, it is then moved under CharacterManager.
 * Because Unity keeps the world pose when a parent changes, the area stays where it was placed but
 * no longer follows the character. The step finishes in the same call, so the area lives on its
 * own.
 */
using UnityEngine;



public class PlayAreaRange : EffectWrap {

	public enum TargetType
	{
		Self,
		Target
	}


	[FieldInfo(fieldName="区域类型",tooltip="默认是圆形")]
	public FovMeshMaker.AreaType type; 
	
	[FieldInfo(fieldName="目标类型",tooltip="")]
	public TargetType targetType = TargetType.Self; 

	[FieldInfo(fieldName="是否挂载角色身上",tooltip="")]
	public bool isParentCharacter = false;

	[FieldInfo(fieldName="旋转角度",tooltip="对矩形类有效，默认是0,单位角度")]
	public float angle = 0;

	[FieldInfo(fieldName="圆形 半径",tooltip="默认是1")]
	public float radius = 1;
	
	[FieldInfo(fieldName="矩形  宽度",tooltip="")]
	public float width = 3;
	
	[FieldInfo(fieldName="矩形  长度",tooltip="")]
	public float height = 6;
	
	[FieldInfo(fieldName="偏移",tooltip="")]
	public Vector3 offset = Vector3.zero;


	public override void OnEnter ()
	{
		base.OnEnter ();
        GameObject range_avatar = new GameObject("ArenaRange");

		FovMeshMaker area_range =range_avatar.AddComponent<FovMeshMaker>();
		area_range.type = type;
		area_range.radius = radius;
		area_range.width = width;
		area_range.height = height;
		area_range.lifeTime = lifetime;
		// Setup is called only after type, sizes and lifeTime have been copied.
		area_range.Setup();
		if(targetType == TargetType.Self)
		{
			range_avatar.transform.parent = owner.myTransform;
			area_range.transform.localPosition = offset;
			area_range.transform.localRotation = Quaternion.identity;
			area_range.transform.localScale = Vector3.one;
			// RotateAround the character's position with Vector3.up turns both the area's position
			// and facing by angle degrees, so the offset swings around the character.
			area_range.transform.RotateAround(owner.myTransform.position,Vector3.up, angle);
		}
		else
		{
			// With Target selected and no target object, the area stays unparented at the world
			// origin until the isParentCharacter check.
			if (owner.TargetObject != null)
			{
				range_avatar.transform.parent = owner.TargetObject.myTransform;
				area_range.transform.localPosition = offset;
				area_range.transform.localRotation = Quaternion.identity;
				area_range.transform.localScale = Vector3.one;
				area_range.transform.RotateAround(owner.TargetObject.myTransform.position, Vector3.up, angle);
			}
		}
		
		if(!isParentCharacter)
		{
			range_avatar.transform.parent = CharacterManager.I.transform;
			// Local scale is set back to one under the new parent.
			area_range.transform.localScale = Vector3.one;
		}
		
		Finish();
	}
}
