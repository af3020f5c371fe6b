/*
 * Drives a monster on the stage as a Character whose stats, collider shape, speeds, sensor and
 * skills come from the MonsterModel passed to Setup. Health lives in the hp and maxhp fields, and
 * the attribute overrides expose it for BaseAtbType.Hp only. Awake creates the state machine and
 * enters idle. Setup then configures the monster, and SetupSummon can afterwards scale it from an
 * owner and give it a lifetime that Update counts down. Damage, Heal and Death add HP display,
 * team hate, drops and death bookkeeping around the base Character behaviour, and the skill
 * pickers read the compacted skillList that Setup builds.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

public class Monster : Character
{
    public MonsterModel enemyData;

    /// <summary>
    /// Seconds a summoned monster may live; Update adds frame time to summonTimer and destroys the
    /// monster once the timer exceeds this value.
    /// </summary>
    float summonLifeTime;
    float summonTimer = 0f;
    bool isSummoned = false;

    int hp;
    int maxhp;
    public int monsterId { get; set; }

    public int monerPathIndex { get; set; }

    /// <summary>
    /// Cursors kept between calls: sequenceId by GetSequenceSkillId and intervalIndex by
    /// GetIntervalSkillId, so each picker continues where its last call stopped.
    /// </summary>
    protected int sequenceId = 0;
    protected int intervalIndex = 0;
    /// <summary>
    /// Holds only the positive skill ids from the five config slots, in slot order, so list
    /// positions can differ from config slot numbers.
    /// </summary>
    List<int> skillList = new List<int>();

    public override CharModel get_unit()
    {
        return enemyData;
    }

    /// <summary>
    /// Must run after Setup, because Setup resets hp and maxhp from config and replaces attack and
    /// defence. Bonuses are truncated to int: an owner with max HP 1000 and upRate 0.2 adds 200 to
    /// maxhp, and hp is then refilled to the new maximum.
    /// </summary>
    public void SetupSummon(Character owner, float upRate, float lifeTime)
    {
        isSummoned = true;
        summonLifeTime = lifeTime;
        summonTimer = 0f;

        maxhp += (int)(owner.GetMaxAtb(BaseAtbType.Hp) * upRate);
        hp = maxhp;
        attack.baseAttatckValue += (int)(owner.attack.baseAttatckValue * upRate);
        defence.baseDefenseValue += (int)(owner.defence.baseDefenseValue * upRate);
    }

    #region Atb interface
    /// <summary>
    /// Sets both values directly, with no clamping of hp against maxhp.
    /// </summary>
    public void setHp(int _maxhp, int _hp)
    {
        hp = _hp;
        maxhp = _maxhp;
    }

    /// <summary>
    /// Only Hp is stored on the monster; SetAtb ignores other types, and GetAtb, AddAtb and
    /// GetMaxAtb return 0 for them.
    /// </summary>
    public override void SetAtb(BaseAtbType type, int val)
    {
        if (type == BaseAtbType.Hp)
        {
            hp = val;
        }
    }
    public override int GetAtb(BaseAtbType type)
    {
        if (type == BaseAtbType.Hp)
        {
            return hp;
        }
        return 0;
    }
    /// <summary>
    /// Clamps at the top only: with hp 90 and maxhp 100, adding 20 gives 100. A negative val lowers
    /// hp with no lower bound here.
    /// </summary>
    public override int AddAtb(BaseAtbType type, int val)
    {
        if (type == BaseAtbType.Hp)
        {
            hp += val;
            if (hp > maxhp)
                hp = maxhp;
            return hp;
        }
        return 0;
    }
    public override int GetMaxAtb(BaseAtbType type)
    {
        if (type == BaseAtbType.Hp)
        {
            return maxhp;
        }
        return 0;
    }

    #endregion

    /// <summary>
    /// Reads every setting from monsterInfo.cfgMonster, so enemyData must be set before the steps
    /// below and must not be null.
    /// </summary>
    public void Setup(MonsterModel monsterInfo)
    {
        monerPathIndex = 0;
        _stageType = StageObject.StageType.Monster;
        enemyData = monsterInfo;

        float modelScale = enemyData.cfgMonster.modelScale;

        characterController = gameObject.GetComponent<CharacterController>();
        if (characterController == null)
            characterController = gameObject.AddComponent<CharacterController>();
        // When the config AI is disabled, the controller is turned off and the monster is moved to
        // the position returned by Util.GetValidRayCastPosForObject.
        if (Util.IsDisableAI(monsterInfo.cfgMonster.ai))
        {
            characterController.enabled = false;
            myTransform.position = Util.GetValidRayCastPosForObject(myTransform.position);
        }
        characterController.slopeLimit = 60f;
        characterController.stepOffset = characterInfo.stepOffset;
        characterController.radius = monsterInfo.cfgMonster.radius;
        characterController.height = monsterInfo.cfgMonster.height;
        characterController.center = new Vector3(0, monsterInfo.cfgMonster.heightOffset, monsterInfo.cfgMonster.zoffset);

        myTransform.localScale = new Vector3(modelScale, modelScale, modelScale);
        WalkSpeed = enemyData.cfgMonster.speed;
        // Run speed is always 1.5 times the configured walk speed: speed 4 gives 6.
        RunSpeed = WalkSpeed * 1.5f;


        // Runs before attack and defence are taken from the model, and both objects are then
        // pointed back at this monster as owner.
        enemyData.RefreshAttribute();

        this.attack = enemyData.attack;
        this.defence = enemyData.defence;
        attack.owner = this;
        defence.owner = this;

        // Health starts full at the config value, which also overwrites any earlier setHp.
        this.hp = enemyData.cfgMonster.hp;
        this.maxhp = hp;

        // Zero or negative slots are skipped. For example, if skillId1 is 0 and skillId2 is 7,
        // then skillList[0] is 7, and GetSkillIdBySlot(0) returns 7.
        if (enemyData.cfgMonster.skillId1 > 0)
        {
            skillList.Add(enemyData.cfgMonster.skillId1);
        }
        if (enemyData.cfgMonster.skillId2 > 0)
        {
            skillList.Add(enemyData.cfgMonster.skillId2);
        }
        if (enemyData.cfgMonster.skillId3 > 0)
        {
            skillList.Add(enemyData.cfgMonster.skillId3);
        }
        if (enemyData.cfgMonster.skillId4 > 0)
        {
            skillList.Add(enemyData.cfgMonster.skillId4);
        }
        if (enemyData.cfgMonster.skillId5 > 0)
        {
            skillList.Add(enemyData.cfgMonster.skillId5);
        }
        skillList.TrimExcess();

        IsTargetable = enemyData.cfgMonster.targetEnable;
        IsUnAttackEnable = enemyData.cfgMonster.attackEnable;
        // Only boss monsters are immune to status effects.
        IsImmuneStatus = enemyData.cfgMonster.isBoss;
        //hp展示特效处理
        if (enemyData.cfgMonster.isProtect)
        {
            Singleton<UIManager>.I.ShowProtectedHp(this);
            LayerManager.SetLayerRecursively(gameObject, LayerManager.Player);
        }
    }

    #region Unity methods
    protected override void Awake()
    {
        base.Awake();

        // The state context exists only in play mode, so Idle and Move depend on Awake having run
        // while playing.
        if (Application.isPlaying)
        {
            StateContext = new StateContext<Monster>();
            Idle();
        }
    }
    protected override void Update()
    {
        base.Update();

        // Only summoned monsters expire; others ignore the timer.
        if (isSummoned)
        {
            summonTimer += Time.deltaTime;
            if (summonTimer > summonLifeTime)
            {
                Singleton<CharacterManager>.I.DestroyStageObject(this);
            }
        }
    }
    #endregion

    #region State change
    public void Idle()
    {
        StateContext.SetState(new CharacterStateIdle(this));
    }
    public void Move()
    {
        StateContext.SetState(new MonsterStateMove(this));
    }
    #endregion

    #region Character override methods

    /// <summary>
    /// Falls back to the walk animation when the model has no run clip.
    /// </summary>
    public override void PlayMotionRun()
    {
        if (HasAnimClip(RunAnim))
        {
            CrossFade(RunAnim);
        }
        else
        {
            CrossFade(WalkAnim);
        }
    }

    /// <summary>
    /// The configured range replaces the base radius whenever a model is set.
    /// </summary>
    public override float GetSensorRadius()
    {
        if (enemyData != null)
        {
            return enemyData.cfgMonster.range;
        }
        return base.GetSensorRadius();
    }

    /// <summary>
    /// The angle defaults to 240 degrees until a model is set. The area is created once, and only
    /// for a positive radius, so later calls keep the first one.
    /// </summary>
    public override void SetupSensorArea()
    {
        float angle = 240f;
        if (enemyData != null)
        {
            angle = enemyData.cfgMonster.angle;
        }

        float radius = GetSensorRadius();
        if (radius > 0 && SensorArea == null)
        {
            SensorArea = CreateAngleArea(angle, radius);
        }
    }

    public override void OnCompleteDead()
    {
        base.OnCompleteDead();

    }

    public override void Heal(AttackCollision ac)
    {
        base.Heal(ac);
        //hp展示特效处理
        if (enemyData.cfgMonster.isProtect)
        {
            Singleton<UIManager>.I.ShowProtectedHp(this);
        }
    }

    public override void Damage(DamageData damage)
    {
        base.Damage(damage);
        //hp展示特效处理
        if (enemyData.cfgMonster.isProtect)
        {
            Singleton<UIManager>.I.ShowProtectedHp(this);
        }
        // Each character returned for this monster's team that has an EnemyAIController gains 1
        // hate toward the attacker, so one hit can alert the whole group.
        if (damage.attackObject != null)
        {
            Character atker = damage.attackObject;
            if (atker != null)
            {
                foreach (Character enemy in Singleton<CharacterManager>.I.GetEnemiesFromGroup(enemyData.GetTeamID()))
                {
                    EnemyAIController enemyCtr = enemy.controller as EnemyAIController;
                    if (enemyCtr != null)
                    {
                        enemy.AddHate(atker, 1f, 0);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Drops items and spawns the death effect first, then records death and the stage time on the
    /// model and disables the collider before the base death state is returned.
    /// </summary>
    public override CharacterStateDead Death(bool fromHp)
    {
        Singleton<StageManager>.I.DropItems(enemyData.cfgStageMonster.dropTemplate, HeadPoint.position, myTransform.position);
        Singleton<EffManager>.I.Create("TX_Siwang", myTransform);

        enemyData.isDead = true;
        enemyData.deadTime = Singleton<StageManager>.I.playingTimer;
        collider.enabled = false;

        return base.Death(fromHp);
    }

    public override int GetLevel()
    {
        return enemyData.cfgMonster.level;
    }
    /// <summary>
    /// Uses the unscaled config height, while GetRadius multiplies the radius by modelScale.
    /// </summary>
    public override Vector3 GetCenterPosition()
    {
        return myTransform.position + (Vector3.up * enemyData.cfgMonster.height * 0.5f);
    }

    public override float GetRadius()
    {
        return enemyData.cfgMonster.radius * enemyData.cfgMonster.modelScale;
    }
    #endregion

    //攻击技能id
    public int GetIntervalSkillId()
    {
        // The first skill is used on every even call, and the other skills rotate on odd calls.
        // With skills [A,B,C], calls give A, B, A, C, A, B. With a single skill, odd calls return
        // 0, and with none, every call returns 0.
        int ret = 0;
        if (intervalIndex % 2 == 0)
        {
            if (skillList.Count > 0)
            {
                ret = skillList[0];
            }
        }
        else
        {
            if (skillList.Count > 1)
            {
                int rest = intervalIndex / 2 % (skillList.Count - 1);
                int index = rest + 1;
                ret = skillList[index];
            }
        }

        intervalIndex++;

        return ret;
    }
    //顺序技能
    public int GetSequenceSkillId()
    {
        int ret = 0;
        if (skillList.Count > 0)
        {
            // Wrapping before indexing keeps the cursor valid even if the list length changed:
            // with 3 skills, calls give indices 0, 1, 2, 0.
            sequenceId = sequenceId % skillList.Count;//容错
            ret = skillList[sequenceId];
            sequenceId++;
        }
        return ret;
    }
    //随机技能
    public int GetNextSkillId()
    {
        // The index is uniform over all skills, since the int Range excludes its upper bound; an
        // empty list yields 0.
        if (skillList.Count > 0)
        {
            int index = UnityEngine.Random.Range(0, skillList.Count);
            return skillList[index];
        }
        return 0;
    }

    /// <summary>
    /// The slot indexes the compacted skillList, not the config slot number; out-of-range slots
    /// return 0.
    /// </summary>
    public int GetSkillIdBySlot(int slot)
    {
        if (slot >= 0 && slot < skillList.Count)
        {
            return skillList[slot];
        }
        return 0;
    }
}
