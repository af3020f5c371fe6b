/*
 * Base projectile. Setup attaches it to its caster, then FixedUpdate runs a step machine (Create,
 * Fire, Hit) that waits fireDelay and launches the bullet along an iTween curve. OnHit is called
 * either when a trigger touches an opposing layer or shortly after the curve ends. OnHit is
 * virtual, and the base version only records the move to Hit, returning true once, so subclasses
 * can run their impact work a single time. Firebrust spawns the burst effect and sound for
 * subclasses to call on impact.
 */
using UnityEngine;

public class BulletController : MonoBehaviour
{
	protected StageObject caster;
    protected Character caster_character;
	protected SpellData spellData;
    protected Cfg.ActionSkill asData;
    protected Cfg.Attack attackData;
	protected Transform myTransform;
	protected BoxCollider myCollider;
	
	protected SpellData.BulletType bulletType;
	protected GameObject brustPrefab;
    protected AudioClip brustSoundPrefab;

    public Character.MountType mountType;
	public float bulletRightSpeed;
	public float bulletUpSpeed;
    public int bulletShiftAngle;
    public GameObject bulletPrefab;
	public bool isLockTerrain;
	public float fireDelay;
	public float destroyDelay;

	protected float range = 1f;
	public float bulletFrontSpeed = 0.5f;
	public float bulletDistance = 5f;
	public float bulletDuration = 1f;
	public float bulletSize = 1f;

	protected float completeTimer;
	protected bool isCompleted;
	private Step step;
	private float stepTimer;
    protected float delayHit = 0.1f;

    /// <summary>
    /// Setup must run before the first FixedUpdate. It sets caster, which the fire and hit paths
    /// read, and puts step into Create so the fire delay starts counting.
    /// </summary>
    public void Setup(StageObject _caster,Cfg.ActionSkill _asData, Cfg.Attack _attackData, SpellData _spellData,
        GameObject _brustPrefab, AudioClip _brustSoundPrefab, float _range,Vector3 offsetPosition)
	{
		range = _range;
		brustPrefab = _brustPrefab;
		brustSoundPrefab = _brustSoundPrefab;

		caster = _caster;
        caster_character = caster as Character;

        asData = _asData;
        attackData = _attackData;
		spellData = _spellData;
        myCollider = gameObject.GetComponent<BoxCollider>();
		if (myCollider == null) {
			myCollider = gameObject.AddComponent<BoxCollider> ();
		}
		// bulletSize sets an equal-sided trigger cube centred on the bullet.
		myCollider.size = new Vector3 (bulletSize, bulletSize, bulletSize);
		myCollider.center = new Vector3(0,0,0);
		myCollider.isTrigger = true;
		myTransform = transform;

		// Unity sends trigger messages only when one of the colliders has a Rigidbody. Making it
		// kinematic with no gravity keeps physics from moving the bullet, which iTween drives
		// instead.
		Rigidbody rb = gameObject.AddComponent<Rigidbody>();
		rb.useGravity = false;
		rb.isKinematic = true;

        if (caster_character != null)
        {
            // Characters hold the bullet at the mount point chosen by mountType, turned 180
            // degrees about Y. Other casters place it in world space at their position plus the
            // offset.
            myTransform.parent = caster_character.GetMountType(mountType);
            myTransform.localPosition = offsetPosition;
            myTransform.localRotation = Quaternion.Euler(0, -180f, 0);
        }
        else
        {
            myTransform.position = caster.myTransform.position + offsetPosition;
        }

        // Team 0 shoots on the player-attack layer and every other team on enemy-attack;
        // OnTriggerEnter uses this layer to pick valid targets.
        if (caster.GetTeamID() == 0)
        {
            gameObject.layer = LayerManager.PlayerAttack;
        }
        else
        {
            gameObject.layer = LayerManager.EnemyAttack;
        }

		step = Step.Create;
		stepTimer = 0f;
	}

	private void FireMagic()
	{	
		Vector3 endPos;
		Vector3 startPos = myTransform.position;
		// Magic homes on the centre of the character's current target when there is one; otherwise
		// it flies bulletDistance straight along the caster's facing.
		if (caster_character != null && caster_character.TargetObject != null)
        {
			endPos = caster_character.TargetObject.GetCenterPoint().position;
		}
		else
		{
			endPos = startPos + caster.myTransform.forward * bulletDistance;//正前方飞行
		}
		FireBullet( endPos, startPos);
	}

	private void FireArrow()
	{
		Vector3 endPos;
		Vector3 startPos = myTransform.position;
		endPos = startPos + caster.myTransform.forward * bulletDistance;//正前方飞行
		FireBullet( endPos, startPos);
	}

    private void FireBullet(Vector3 endPos, Vector3 startPos)
    {
        GameObject prefab = Instantiate(bulletPrefab) as GameObject;
        prefab.transform.parent = myTransform;
        prefab.transform.localPosition = Vector3.zero;
        prefab.transform.localScale = Vector3.one;
        prefab.transform.localRotation = Quaternion.identity;
        LayerManager.SetLayerRecursively(prefab, gameObject.layer);

		// This guards the division below; a near-zero duration becomes 0.1 s.
		if (bulletDuration <= 0.001f)
			bulletDuration = 0.1f;

		// Speed comes from the configured distance and duration, then bulletDuration is
		// overwritten from the real path length. For example, with distance 5 and duration 1 the
		// speed is 5, so a magic bullet aimed at a target 10 away flies for 2 s.
		float speed = (float)bulletDistance / (float)bulletDuration; 
		// Reparenting under EffManager detaches the bullet from the caster's mount, so the
		// caster's later movement no longer carries it.
		myTransform.parent = Singleton<EffManager>.I.myTransform;

		Vector3 delta = endPos - startPos;
        if (bulletShiftAngle != 0)
        {
            // Rotating about Y keeps the length, so only the direction and the end point change.
            delta = Quaternion.Euler(0.0f, bulletShiftAngle, 0.0f) * delta;
            endPos = startPos + delta;
        }
		float distance = delta.magnitude;
        bulletDuration = distance / speed;
		delta.Normalize ();

		// The cross product of up and the flight direction gives the horizontal right-hand side of
		// the flight.
		Vector3 right = Vector3.Cross (Vector3.up, delta);
		right.Normalize ();

		// The middle control point is offset forward, right and up in proportion to the flight
		// length. With distance 10, front 0.5, right 0 and up 0.2, it lies 5 ahead of the start
		// and 2 above it.
		Vector3 hit = startPos;
		hit += delta * bulletFrontSpeed * distance;
		hit += right * bulletRightSpeed * distance;
		hit += Vector3.up * bulletUpSpeed * distance;

		Vector3[] path = new Vector3[3];
		path[0] = startPos;
		path[1] = hit;
		path[2] = endPos;

		// iTween calls OnFiredComplete on this object by name when the curve ends.
		iTween.MoveTo(gameObject, iTween.Hash("path", path, "orienttopath", true, "easetype", iTween.EaseType.easeInQuad , "time", (float)bulletDuration , "oncomplete", "OnFiredComplete"));
	}

	public void OnFiredComplete()
	{
		isCompleted = true;
	}

	void OnTriggerEnter(Collider other)
	{
		bool hit = false;

		if (other == null)
		{
			hit = true;
		}
		else if (other.gameObject.layer == LayerManager.Monster && gameObject.layer == LayerManager.PlayerAttack)
		{
			hit = true;
		}
		else if ((other.gameObject.layer == LayerManager.Player || other.gameObject.layer == LayerManager.Friend) && gameObject.layer == LayerManager.EnemyAttack)
		{
			hit = true;
		}

		if (hit)
			OnHit (other);
	}

    /// <summary>
    /// Returns true only on the first call, when step moves to Hit; every later call returns false,
    /// which subclasses use to skip repeated impacts.
    /// </summary>
    protected virtual bool OnHit(Collider other)
	{
		if (step != Step.Hit)
        {
			step = Step.Hit;
            return true;
        }
        return false;
	}

	protected virtual void FixedUpdate()
	{
		// stepTimer counts time since Setup and is reset to zero when the bullet is launched.
		stepTimer += Time.fixedDeltaTime;
		
		if (step == Step.Create && stepTimer >= fireDelay) {
			// The bullet launches once, fireDelay seconds after Setup; bulletType is set by the
			// subclass.
			if (bulletType == SpellData.BulletType.Magic) {
				FireMagic();
			} else if (bulletType == SpellData.BulletType.Arrow) {
				FireArrow();
			}

			step = Step.Fire;
			stepTimer = 0;
		} 
		else if (step == Step.Fire) 
		{
			if (isCompleted) {
				// After the curve ends, the bullet waits delayHit (0.1 s by default) before the
				// timeout hit. OnHit is then called on every later step, but only the first call
				// passes.
				completeTimer += Time.fixedDeltaTime;
                if (completeTimer >= delayHit)
                {
                    OnHit(null);
                }
			}
		}
	}

	protected void Firebrust()
	{
		// Prefab
		if (brustPrefab != null)
		{
			Vector3 position = transform.position;
			// With isLockTerrain set, the burst is placed at the position
			// Util.GetValidRayCastPosForObject returns for it.
			if (isLockTerrain)
			{
	           position = Util.GetValidRayCastPosForObject(position);
			}

			GameObject prefab = Instantiate( brustPrefab, position, Quaternion.identity) as GameObject;
			// The effect is parented under and registered with EffManager on the Player layer, so
			// it lives apart from the bullet.
			prefab.transform.parent = Singleton<EffManager>.I.myTransform;
			LayerManager.SetLayerRecursively(prefab, LayerManager.Player);
			Singleton<EffManager>.I.Add(prefab);
		}

		// Audio
		if (brustSoundPrefab != null)
		{
			Singleton<SoundManager>.I.PlaySFX(brustSoundPrefab,1f);
		}
	}

	public enum Step{
		None, 
		Create,
		Fire,
		Hit,
		Destroy,
	}
}
