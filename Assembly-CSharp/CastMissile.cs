/*
 * Launches a projectile from the owner. A fresh GameObject gets a Magic or Arrow bullet
 * controller, all of this effect's tuning fields are copied onto it, and Setup binds it to the
 * owner, skill, chosen attack row and spell data. The effect then finishes at once, while the
 * bullet flies, explodes and cleans itself up on its own timing.
 */
using UnityEngine;

public class CastMissile : EffectWrap {
	/// <summary>
	/// Index into attackDatas. The attack row at this index supplies the damage the bullet deals.
	/// </summary>
	[FieldInfoAttribute(fieldName="伤害索引 ",tooltip="默认为0，如果有多次伤害以Attack表顺序")]
	public int attackIndex;
	[FieldInfoAttribute(fieldName="发射点类型",tooltip="")]
	public Character.MountType mountType = Character.MountType.Weapon;
	
	[FieldInfoAttribute(fieldName="子弹Prefab",tooltip="")]
	public GameObject bulletPrefab;
	[FieldInfoAttribute(fieldName="弹道类型",tooltip="魔法特效和弓箭特效")]
	public SpellData.BulletType bulletType;
	
	[FieldInfoAttribute(fieldName="偏移",tooltip="")]
	public Vector3 position;
	
	[FieldInfoAttribute(fieldName="子弹大小",tooltip="")]
	public float bulletSize = 1.0f;
	
	/// <summary>
	/// Front, right and up components shape the launch direction. Their interpretation, along with
	/// bulletShiftAngle's horizontal turn, lives in BulletController.
	/// </summary>
	[FieldInfoAttribute(fieldName="弹道前方分量",tooltip="0-1之间数值")]
	public float bulletFrontSpeed = 0.5f;
	[FieldInfoAttribute(fieldName="弹道侧方分量",tooltip="0-1之间数值")]
	public float bulletRightSpeed = 0;
	[FieldInfoAttribute(fieldName="弹道上方分量",tooltip="0-1之间数值")]
	public float bulletUpSpeed = 0;
	
	[FieldInfoAttribute(fieldName="弹道水平夹角",tooltip="-90-90之间")]
	public int bulletShiftAngle;
	
	[FieldInfoAttribute(fieldName="飞行距离",tooltip="单位米")]
	public float bulletDistance = 5.0f;
	[FieldInfoAttribute(fieldName="飞行时间",tooltip="单位秒")]
	public float bulletDuration = 1.0f;
	
	[FieldInfoAttribute(fieldName="发射延时",tooltip="单位秒")]
	public float fireDelay;
	[FieldInfoAttribute(fieldName="删除延时",tooltip="单位秒")]
	public float destroyDelay;
	
	[FieldInfoAttribute(fieldName="爆炸范围",tooltip="单位米")]
	public float range = 3.0f;
	[FieldInfoAttribute(fieldName="爆炸特效Prefab",tooltip="")]
	public GameObject burstPrefab;				// 爆炸准备时特效 
	[FieldInfoAttribute(fieldName="爆炸声音Prefab",tooltip="")]
	public AudioClip brustSoundPrefab;				//爆炸时声音
	[FieldInfoAttribute(fieldName="爆炸是否锁定地面",tooltip="该特效只在地面播放")]
	public bool lockTerrain;						// 是否锁定爆炸效果只出现在地面
	
	public override void OnEnter() {
		base.OnEnter();
		
		// The index is checked against attackDatas before anything is created, so a bad config
		// spawns no orphan object.
		if(attackIndex < 0 || attackIndex >= attackDatas.Count){
			Debug.LogWarning("attackIndex out of range");
			Finish();
			return;
		}
		
		if(bulletPrefab == null){
			Debug.LogWarning("bulletPrefab is null");
			Finish();
			return;
		}
		
		// The new object starts empty. Only the controller added below gives it behaviour, and the
		// visual comes from bulletPrefab inside the controller.
		GameObject go = new GameObject();
		BulletController bullet = null;	
		if(bulletType == SpellData.BulletType.Magic){
			bullet = go.AddComponent<MagicBulletController>();
		}else if(bulletType == SpellData.BulletType.Arrow){
			bullet = go.AddComponent<ArrowBulletController>();
		}
		
		// Every tuning value is assigned before Setup, so Setup can rely on them.
		bullet.mountType = mountType;
		
		bullet.bulletFrontSpeed = bulletFrontSpeed;
		bullet.bulletRightSpeed = bulletRightSpeed;
		bullet.bulletUpSpeed = bulletUpSpeed;
		bullet.bulletShiftAngle = bulletShiftAngle;
		
		bullet.bulletDistance = bulletDistance;
		bullet.bulletDuration = bulletDuration;
		bullet.fireDelay = fireDelay;
		bullet.destroyDelay = destroyDelay;
		
		bullet.bulletPrefab = bulletPrefab;
		bullet.isLockTerrain = lockTerrain;
		
		bullet.bulletSize = bulletSize;
		
		bullet.Setup(owner, skillData, attackDatas[attackIndex], spellData, burstPrefab, brustSoundPrefab, range, position);
		
		Finish();
	}
}
