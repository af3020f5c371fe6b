/*
 * Drives a single random hit spot over time. Setup supplies the prefab, attacker, attack data and
 * timings that Update reads. Each frame adds deltaTime. After guard_lifetime, it spawns the hit
 * prefab and sound once. Once damage_delay is reached, it creates one AttackCollision that follows
 * this transform. Once the timer passes lifetime, it destroys itself.
 */
using UnityEngine;

using Cfg;


public class RangeDamage : MonoBehaviour {

	private float timeEscape = 0;
	private GameObject prefab;
	private StageObject attacker ;
	private ActionSkill skillData;
	private Cfg.Attack attackData;
	private SpellData spellData;

	public AudioClip soundPrefab;
	private float range;
	private float lifetime;
	private float damage_delay;
	private bool hasCreateDamage = false;
	private float guard_lifetime;
	private bool hasCreatePrefab = false;

	public  float volume = 1f;

	public  void  Setup(
	                    GameObject _prefab, 
	                    StageObject _attacker , 
	                    ActionSkill _skillData, 
	                    Cfg.Attack _attackData, 
	                    SpellData _spellData,
	                    float _range,
	                    float _lifetime,
				float _damage_delay,
			float _guard_lifetime)
	{
		this.prefab = _prefab;
		this.attacker = _attacker;
		this.skillData = _skillData;
		this.attackData = _attackData;
		this.spellData = _spellData;
		this.range = _range;
		this.lifetime = _lifetime;
		this.damage_delay = _damage_delay;
		this.guard_lifetime = _guard_lifetime;
	} 


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		timeEscape += Time.deltaTime;
		// The lifetime check runs first, so nothing is spawned on the frame that exceeds lifetime.
		if (timeEscape >lifetime) {
			Destroy(this.gameObject);
			return;
		}

		if (timeEscape >guard_lifetime && hasCreatePrefab==false) {
			hasCreatePrefab = true;
			
			EffManager.I.Create(prefab,this.transform,Vector3.zero);
			if (soundPrefab != null) {
				SoundManager.I.PlaySFX (soundPrefab, volume);
			}
		}

		// damage_delay is independent of guard_lifetime, so the collision can appear before the
		// hit prefab.
		if (timeEscape >=damage_delay && hasCreateDamage == false) {
			hasCreateDamage = true;
			AttackCollision ac = AttackCollision.CreateAttackCollision(attacker, skillData, attackData, spellData, range, range, AttackCollision.TakenType.DamageTaken);
			ac.setUpdatePosition(this.transform, Vector3.zero, 0,  Vector3.zero);
			// The collision lasts for the rest of this object's life: lifetime 1 with delay 0.3
			// gives 0.7 s. A negative result falls back to 1 s.
			ac.lifeTime = lifetime - damage_delay;
			if(ac.lifeTime <0)
			{
				Debug.LogWarning("ac lifeTime is Neg");
				ac.lifeTime = 1;
			}
		}

	}


}
