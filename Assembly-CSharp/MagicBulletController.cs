/*
 * Bullet that bursts into area damage on impact and then removes itself.
 */
using UnityEngine;

/// <summary>
/// 魔法弹道控制器
/// </summary>
public class MagicBulletController : BulletController
{
	void Start()
	{
		bulletType = SpellData.BulletType.Magic;
	}

	protected override bool OnHit(Collider other)
	{
		// Collisions the base rejects pass through unchanged.
		if (!base.OnHit(other))
			return false;
		
		Firebrust();
		
		// 爆炸伤害           
		AttackCollision aat = AttackCollision.CreateAttackCollision(caster, asData, attackData, spellData, range, range, AttackCollision.TakenType.DamageTaken);
        // A Round-style area of radius range, left at the impact point under the effect manager,
        // so it does not follow anything.
        aat.setUpdatePosition(Singleton<EffManager>.I.transform, transform.position, 0, Vector3.zero);
		
        // 本体删除
        iTween.Stop(gameObject);
        // Movement stops immediately, but the object remains for destroyDelay seconds.
        GameObject.Destroy(gameObject, destroyDelay);
		
        return true;
	}
}
