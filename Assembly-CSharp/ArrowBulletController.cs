/*
 * Arrow projectile built on BulletController. It marks itself as an arrow so the base class fires
 * it straight ahead, and it ends itself once its caster is gone. On a hit it plays the burst, and
 * when a StageObject was struck it leaves behind a damage box that follows that target.
 */
using UnityEngine;

public class ArrowBulletController : BulletController
{
	public ArrowBulletController()
	{
	}
	
	private void Start()
	{
		bulletType = SpellData.BulletType.Arrow;
	}
	
	protected override void FixedUpdate()
	{
		base.FixedUpdate();
        // This check runs after base.FixedUpdate. A vanished caster ends the flight through the
        // same path as a miss, and base.OnHit lets only the first such call through.
        if (caster == null)
        {
            OnHit(null);
            return;
        }
	}
	
	protected override bool OnHit(Collider other)
	{
        // base.OnHit is true only on the first call, so the burst and the damage happen once per
        // arrow.
        if (!base.OnHit(other))
        {
            return false;
        }
        Firebrust();

        StageObject target = null;
        if (other != null)
        {
            target = other.GetComponent<StageObject>();
        }

		if(target != null)
		{
            /// 攻击盒子碰撞
            AttackCollision attack = AttackCollision.CreateAttackCollision(caster, asData, attackData, spellData, range, range, AttackCollision.TakenType.DamageTaken);
			BoxCollider attackBox = attack.GetComponent<BoxCollider>();
			// The box keeps range as its width, is stretched to 20 tall and 3.5 deep, and is
			// pinned to the struck target's transform with no offset.
			attackBox.size = new Vector3( attackBox.size.x, 20f, 3.5f);
			attack.setUpdatePosition(target.myTransform, Vector3.zero, 0f ,Vector3.zero);
			BoxCollider boxCollider = gameObject.GetComponent<BoxCollider>();
			if (boxCollider != null) {
				boxCollider.enabled=false;
			}
			iTween.Stop(gameObject);//防止删除时会抛堆栈错误
			Destroy(gameObject,destroyDelay);
		}
		else
		{
			Destroy(gameObject);
		}
        return true;
    }
}
