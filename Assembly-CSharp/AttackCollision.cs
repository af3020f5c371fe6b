/*
 * Builds and runs a short-lived trigger box that stands for one attack's hit area, and supplies
 * hit checks, damage data and status data for targets it reaches. CreateAttackCollision makes the
 * object and calls SetCollisionData, which adds a kinematic trigger BoxCollider and Rigidbody,
 * stores the skill and attack config, and picks the layer from the attacker's team.
 * setUpdatePosition parents the box 1000 units above the requested spot. The first FixedUpdate
 * then lowers it into place and applies the rotation, and later steps destroy it once lifeTime has
 * passed.
 */
using System;
using UnityEngine;

public class AttackCollision : MonoBehaviour
{
    public enum RangeType
    {
        Front,
        Round
    }

    public enum TakenType
    {
        DamageTaken,
        HealTaken,
        ReinforcementTaken
    }

    /// <summary>
    /// Lifetime in seconds, compared against attackingTime, which grows by one fixed step per
    /// FixedUpdate.
    /// </summary>
    [NonSerialized, HideInInspector]
    public float lifeTime = 0.5f;
    [NonSerialized, HideInInspector]
    public int skillEntry;
    [NonSerialized, HideInInspector]
    public StageObject attacker;
    [NonSerialized, HideInInspector]
    public Player attacker_player;
    [NonSerialized, HideInInspector]
    public Cfg.ActionSkill skillData;
    [NonSerialized, HideInInspector]
    public Cfg.Attack attackData;
    [NonSerialized, HideInInspector]
    public SpellData spellData;

    [NonSerialized, HideInInspector]
    public int groupId;

    [NonSerialized, HideInInspector]
    public TakenType takenType;

    float attackingTime = 0;

    BoxCollider boxCollider;

    /// <summary>
    /// Stays false until the first FixedUpdate has lowered the box from its raised setup position.
    /// </summary>
    bool hasUpdatePos = false;
    float _angle = 0;
    Vector3 _anglePivot;

    /// <summary>
    /// Static and shared by all instances, it only gives each created GameObject a distinct name
    /// suffix.
    /// </summary>
    static int debugAcCount;

    private void FixedUpdate()
    {
        if(!hasUpdatePos)
        {
            hasUpdatePos = true;
            // Undoes the 1000-unit lift added in setUpdatePosition, so the box reaches its
            // requested position only on its first physics step.
            this.transform.localPosition = this.transform.localPosition - new Vector3(0, 1000, 0);
            // A zero angle skips the rotation. Otherwise the box orbits the world-space pivot
            // about the vertical axis by that many degrees.
            if(_angle != 0.0f)
            {
                transform.RotateAround(_anglePivot, Vector3.up, _angle);
            }
        }        
        attackingTime += Time.fixedDeltaTime;
        // With the default 0.5 s and a 0.02 s step, the object is destroyed at about the 26th
        // step, once attackingTime exceeds lifeTime.
        if (lifeTime < attackingTime)
        {
            Destroy(this.gameObject);
        }
    }

    public void setUpdatePosition(Transform parent, Vector3 pos, float angle, Vector3 anglePivot)
    {
        _angle = angle;
        _anglePivot = anglePivot;

        this.transform.parent = parent;

        this.transform.localPosition = pos + new Vector3(0, 1000, 0);
        this.transform.localRotation = Quaternion.identity;
        this.transform.localScale = Vector3.one;
    }
    
    public static AttackCollision CreateAttackCollision(StageObject _attacker, Cfg.ActionSkill _skillData, Cfg.Attack _attackData, SpellData _spellData, float length, float width, TakenType _takenType)
    {
        GameObject go = new GameObject("AttackCollision" + (debugAcCount++));

        AttackCollision ac = go.AddComponent<AttackCollision>();
       ac.takenType = _takenType;
        ac.SetCollisionData(_skillData, _attackData, _spellData, _attacker, length, width);

        return ac;
    }

    
    public void SetCollisionData(Cfg.ActionSkill _skillData, Cfg.Attack _attackData, SpellData _spellData, StageObject attackObject, float length, float width)
    {
        boxCollider = gameObject.GetComponent<BoxCollider>();
        if(boxCollider == null)
        boxCollider = gameObject.AddComponent<BoxCollider>();
        boxCollider.isTrigger = true;
        // Height is fixed at 20, while width sets the X extent and length sets the Z extent.
        boxCollider.size = new Vector3(width, 20, length);
        Rigidbody ridgit = gameObject.GetComponent<Rigidbody>();
        if(ridgit == null)
         ridgit = gameObject.AddComponent<Rigidbody>();
        ridgit.useGravity = false;
        // A kinematic Rigidbody without gravity lets the trigger take part in contacts without
        // physics moving it.
        ridgit.isKinematic = true;
       
        skillData = _skillData;
        attackData = _attackData;
        spellData = _spellData;
        skillEntry = _skillData.entry;
        attacker = attackObject;
        if (attacker is Player)
        {
            attacker_player = attacker as Player;
        }
        else
        {
            attacker_player = null;
        }
        // Team 0 gets the player-attack layer and every other team gets the enemy-attack layer.
        if (attacker.GetTeamID() == 0)
        {
            gameObject.layer = LayerManager.PlayerAttack;
        }
        else
        {
            gameObject.layer = LayerManager.EnemyAttack;
        }
    }

    public static float getHitRate(float hitValue, float agiValue)
    {
        // Hit chance is hit / (hit + agility), with a floor of 0.2. For example, hit 100 against
        // agility 300 gives 0.25, and against agility 900 gives 0.1, which is raised to 0.2.
        return Mathf.Max(0.2f, hitValue / (hitValue + agiValue));
    }
    
    public bool IsDamageHit(StageObject target)
    {
        // Without an attacker, a fixed hit value of 100 is used.
        int accValue = 100;
        if (attacker != null)
            accValue = attacker.attack.hitValue;
        
        float hitRate = getHitRate(accValue, target.defence.agiValue);
        // The float Random.Range includes both ends, so a hit rate of 1 always hits.
        if (UnityEngine.Random.Range(0f, 1f) <= hitRate)
            return true;
        return false;
    }

    public DamageData CreateDamageData(StageObject target)
    {
        DamageData damage = new DamageData();

        // Both attacker and attackData are dereferenced here, so both must be set.
        damage.Setup(attacker.attack, target.defence, spellData, skillEntry, attackData.entry);
        return damage;
    }

    public StatusData CreateStatusData()
    {
        StatusData status = new StatusData();
        
        status.Setup(attacker, skillData, attackData);
        return status;
    }
}
