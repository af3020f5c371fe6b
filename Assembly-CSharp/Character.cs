/*
 * Gives a stage character combat, movement, status ailments, hate tracking, spell playback and a
 * state machine on top of StageObject. Each frame Update lets the controller think, then, while
 * the character is alive, decays push and knockback, moves the character through the
 * CharacterController and advances both spells. Hits arrive through OnTriggerEnter, which removes
 * repeats, then pass to BeHurt, which filters them and routes each to damage, healing or a buff.
 * State changes build a new state object and hand it to StateContext. Status components live in
 * statusList, indexed by Cfg.Status, and the combo counter is static, so every character shares
 * it.
 */
using System.Collections.Generic;
using System.Collections.LiteCollections;
using UnityEngine;

public class Character : StageObject
{
    /// <summary>
    /// Names the attach points that GetMountType resolves to transforms.
    /// </summary>
    public enum MountType
    {
        Head,
        Center,
        Foot,
        LHand,
        RHand,
        Weapon,
    }

    /// <summary>
    /// Base speeds in units per second, set by Awake to 1.5 and 3.5 and scaled by GetWalkSpeed and
    /// GetRunSpeed.
    /// </summary>
    protected float WalkSpeed;
    protected float RunSpeed;
    /// <summary>
    /// Created by SetupBuffStatus; EvaluateStatusData calls into it, so SetupBuffStatus must run
    /// before any hit that carries status data lands.
    /// </summary>
    protected StatusAilments statusAilments;

    public CharInfo characterInfo { get; set; }

    /// <summary>
    /// The base version returns null, yet GetRunSpeed, GetWalkSpeed, Heal and EvaluateReinforcement
    /// all call members on its result, so subclasses must override it before those run.
    /// </summary>
    public virtual CharModel get_unit()
    {
        return null;
    }

    public Transform WeaponFirePoint { get; set; }

    public Transform HeadPoint { get; set; }

    public Transform CenterPoint { get; set; }

    public Transform FootPoint { get; set; }

    public Transform LhandPoint { get; set; }

    public Transform RhandPoint { get; set; }

    /// <summary>
    /// Any enum value not listed falls through to the character's own transform; a listed point
    /// that was never assigned comes back as null.
    /// </summary>
    public UnityEngine.Transform GetMountType(MountType type)
    {
        if(type == MountType.Head)
            return HeadPoint;
        else if(type == MountType.Center)
            return CenterPoint;
        else if(type == MountType.LHand)
            return LhandPoint;
        else if(type == MountType.RHand)
            return RhandPoint;
        else if (type == MountType.Foot)
            return FootPoint;
        else if (type == MountType.Weapon)
            return WeaponFirePoint;
        
        return myTransform;
    }
    /// <summary>
    /// Reparents the weapon and copies the character's layer so the weapon renders and collides
    /// with it, then resets its local pose and applies a uniform scale.
    /// </summary>
    public void SetWeaponModel(GameObject weapon, Transform parent,float scale)
    {
        weapon.transform.parent = parent;
        weapon.layer = gameObject.layer;

        weapon.transform.localPosition = Vector3.zero;
        weapon.transform.localRotation = Quaternion.identity;
        weapon.transform.localScale = new Vector3(scale, scale, scale);

        // Replaces WeaponFirePoint with the weapon's child named "fire", so the Weapon mount point
        // follows the most recently attached weapon.
        WeaponFirePoint = Util.FindChildTransformByName(weapon.transform, "fire");
    }

    /// <summary>
    /// Cached on the first setColor call and reused afterwards; it comes from the first
    /// SkinnedMeshRenderer found among the children.
    /// </summary>
    Material mMaterial;

    // 設定角色要更換的顏色
    public void setColor(Color color)
    {
        if (mMaterial == null && this.gameObject != null)
        {
            var mesh = GetComponentInChildren<SkinnedMeshRenderer>();
            if (mesh != null)
            {
                // Unity's renderer.material returns a per-renderer instance, so the tint affects
                // only this character and not other users of the shared material.
                mMaterial = mesh.renderer.material;
            }
        }

        if (mMaterial != null)
        {
            // Tries "_Color" first and then "_Tint"; if the shader has neither property, the call
            // does nothing.
            if (mMaterial.HasProperty("_Color"))
            {
                mMaterial.SetColor("_Color", color);
            }
            else if (mMaterial.HasProperty("_Tint"))
            {
                mMaterial.SetColor("_Tint", color);
            }
        }
    }
    
    //設定角色要顯示的名稱及顏色(Monster以綠色名字表現)
    public void ShowHeadName(string _text,bool _GreenLabel = false)
    {
        // Does nothing if no HpBar exists, because the name label lives on the HP bar; the text is
        // passed through GetMaskWord before display.
        if(HpBar != null)
        {
            var color = ( _GreenLabel ) ? Color.green : Color.white;
            HpBar.DisplayOnName(ConfigManager.I.GetMaskWord(_text),color);
        }
    }

    //隱藏角色名稱
    public void HiddenHeadName()
    {
        if(HpBar != null)
        {
            HpBar.DisplayOffName();
        }
    }

    public void SetupDefaultShader()
    {
        Util.SetupShader(gameObject, CharacterManager.characterShader);
    }

    public void SetupUnlitShader()
    {
        Util.SetupShader(gameObject, CharacterManager.characterUnlitShader);
    }

    /// <summary>
    /// Sets movement and skill defaults before base.Awake, so they are already in place when the
    /// base initialization runs.
    /// </summary>
    protected override void Awake()
    {
        MoveSpeedCoefficient = 1.0f;
        UserControllerMoveSpeedCoefficient = 1.0f;
        WalkSpeed = 1.5f;
        RunSpeed = 3.5f;
        TargetRotate = Quaternion.identity;
        IsSkillPlaying = false;
        base.Awake();
    }

    public void OnActionEnd()
    {
        IsSkillPlaying = false;
    }

    /// <summary>
    /// Boss monsters stay in the scene after their death completes; every other character is handed
    /// to CharacterManager for destruction.
    /// </summary>
    public virtual void OnCompleteDead()
    {
        if (this is Monster)
        {
            var monster = (Monster)this;
            if (monster.enemyData.cfgMonster.isBoss)
            {
                // Boss不要自動刪除
                return;
            }
        }

        Singleton<CharacterManager>.I.DestroyStageObject(this);
    }

    /// <summary>
    /// Tears down per-character attachments: destroys the HP bar object, destroys any active and
    /// auto spells, and lets the current state run its exit logic with a null next state.
    /// </summary>
    public virtual void OnRemove()
    {
        if (HpBar !=  null)
        {
            Object.Destroy(HpBar.gameObject);
            HpBar = null;
        }

        if (currentSpell != null)
        {
            Spell.destroySpell(currentSpell);
        }
        if (autoSpell != null)
        {
            Spell.destroySpell(autoSpell);
        }
        
        if (StateContext.CurrentState != null)
            StateContext.CurrentState.OnExit(null);
    }

    /// <summary>
    /// Removes only Spell and Buff effects found anywhere under this object; other effect types
    /// stay.
    /// </summary>
    public void RemoveallEffectController()
    {
        EffectController[] effects = gameObject.GetComponentsInChildren<EffectController>();
        foreach (var effect in effects)
        {
            if (effect.type == EffectController.EffectType.Spell || effect.type == EffectController.EffectType.Buff)
                Singleton<EffManager>.I.DestroyEffect(effect);
        }
    }

    public float MoveSpeedCoefficient { get; set; }
    public float UserControllerMoveSpeedCoefficient { get; set; }

    public virtual int GetLevel()
    {
        return 1;
    }

    public override Transform GetCenterPoint()
    {
        return CenterPoint;
    }


    /// <summary>
    /// Speed is base times both coefficients times the speed buff rate; for example 3.5 × 1 × 1 ×
    /// 1.2 = 4.2.
    /// </summary>
    public float GetRunSpeed()
    {
        return RunSpeed * MoveSpeedCoefficient * UserControllerMoveSpeedCoefficient * get_unit().GetBuffUpRate(Cfg.BuffType.Spd);
    }

    public float GetWalkSpeed()
    {
        return WalkSpeed * MoveSpeedCoefficient * UserControllerMoveSpeedCoefficient * get_unit().GetBuffUpRate (Cfg.BuffType.Spd);
    }

    public virtual int GetNormalAttackSkillId(int index)
    {
        return 0;
    }

    /// <summary>
    /// Team 0 forms one side and positive team IDs form the other. For example, 0 and 0 or 1 and 3
    /// give Friend, while 0 and 2 give Enemy. A null target gives None, and a negative ID on either
    /// side matches neither test and yields Enemy.
    /// </summary>
    public Relationship GetRelationship(StageObject target)
    {
        if (target != null)
        {
            if (GetTeamID() == 0 && target.GetTeamID() == 0 || 0 < GetTeamID() && 0 < target.GetTeamID())
                return Relationship.Friend;
            else
                return Relationship.Enemy;
        }
        else
        {
            return Relationship.None;
        }
    }

    /// <summary>
    /// RemoveStatus clears slots of the same array being iterated; because it is an array and not a
    /// list, the loop is unaffected.
    /// </summary>
    public void RemoveAllStatus()
    {
        foreach(var status in statusList)
        {
            if (status != null)
            {
                RemoveStatus(status.statusType);
            }
        }
    }

    public void SetupBuffStatus ()
    {
        // Requires defence to be set up, because its statusBlock value seeds the ailment tracker.
        statusAilments = new StatusAilments (this, defence.statusBlock);
    }

	/// <summary>
	/// Multiplies the current startSize, so repeated calls compound; two calls with 2 give four
	/// times the original size.
	/// </summary>
	public void SetParticleScale( float scale ) {
		ParticleSystem[] particles = gameObject.GetComponentsInChildren<ParticleSystem>();
		foreach( ParticleSystem particle in particles ) {
			if( particle != null ) {
				particle.startSize *= scale;
			}
		}
	}

    /// <summary>
    /// Casts the enum to an index into statusList, which holds StatusAilmentsTypeNum slots; a value
    /// outside that range throws.
    /// </summary>
    public CharacterStatus GetStatus(Cfg.Status type)
    {
        return statusList[(int)type];
    }

    /// <summary>
    /// Runs the status's own OnRemove before destroying the component, then clears the slot so
    /// GetStatus returns null.
    /// </summary>
    public void RemoveStatus(Cfg.Status type)
    {
        if (statusList[(int)type] != null)
        {
            statusList[(int)type].OnRemove();
            Object.Destroy(statusList[(int)type]);
            statusList[(int)type] = null;
        }
    }

    /// <summary>
    /// Immune characters skip everything, including gain accumulation. For other characters the
    /// gain is always added, but a component is created only for the five listed types, only when
    /// the tracker reports that ailment active and only if no component for it already exists.
    /// </summary>
    private void EvaluateStatusData(StatusData status)
    {
        if (IsImmuneStatus)
            return;

        statusAilments.AddStatusGain(this, status);

        if (status.StatusType == Cfg.Status.Knock && statusAilments.IsKnock() && GetStatus(Cfg.Status.Knock) == null)
        {
            statusList[(int)Cfg.Status.Knock] = StatusKnock(status);
        }
        else if (status.StatusType == Cfg.Status.Poison && statusAilments.IsPoison() && GetStatus(Cfg.Status.Poison) == null)
        {
            statusList[(int)Cfg.Status.Poison] = StatusPoison(status);
        }
        else if (status.StatusType == Cfg.Status.Stun && statusAilments.IsStun() && GetStatus(Cfg.Status.Stun) == null)
        {
            statusList[(int)Cfg.Status.Stun] = StatusStun(status);
        }
        else if (status.StatusType == Cfg.Status.Weak && statusAilments.IsWeak() && GetStatus(Cfg.Status.Weak) == null)
        {
            statusList[(int)Cfg.Status.Weak] = StatusWeak(status);
        }
        else if (status.StatusType == Cfg.Status.SpeedDown && statusAilments.IsSpeedDown() && GetStatus(Cfg.Status.SpeedDown) == null)
        {
            statusList[(int)Cfg.Status.SpeedDown] = StatusSpeedDown(status);
        }
    }

    /// <summary>
    /// Reuses the component already in the slot if it has the right type; otherwise it adds a new
    /// component to this object and sets it up with the hit's data. The four methods below follow
    /// the same pattern.
    /// </summary>
    protected CharacterStatus StatusKnock(StatusData _status)
    {
        var status = GetStatus(_status.StatusType) as CharacterStatusKnock;
        if (status == null)
        {
            status = gameObject.AddComponent<CharacterStatusKnock>();
            status.Setup(this, _status);
        }
        return status;
    }

    protected CharacterStatus StatusPoison(StatusData _status)
    {
        var status = GetStatus(_status.StatusType) as CharacterStatusPoison;
        if (status == null)
        {
            status = gameObject.AddComponent<CharacterStatusPoison>();
            status.Setup(this, _status);
        }
        return status;
    }

    protected CharacterStatus StatusStun(StatusData _status)
    {
        var status = GetStatus(_status.StatusType) as CharacterStatusStun;
        if (status == null)
        {
            status = gameObject.AddComponent<CharacterStatusStun>();
            status.Setup(this, _status);
        }
        return status;
    }

    protected CharacterStatus StatusWeak(StatusData _status)
    {
        var status = GetStatus(_status.StatusType) as CharacterStatusWeak;
        if (status == null)
        {
            status = gameObject.AddComponent<CharacterStatusWeak>();
            status.Setup(this, _status);
        }
        return status;
    }

    protected CharacterStatus StatusSpeedDown(StatusData _status)
    {
        var status = GetStatus(_status.StatusType) as CharacterStatusSpeedDown;
        if (status == null)
        {
            status = gameObject.AddComponent<CharacterStatusSpeedDown>();
            status.Setup(this, _status);
        }
        return status;
    }

    /// <summary>
    /// Required by Update; without it the character neither thinks nor moves.
    /// </summary>
    public UnityEngine.CharacterController characterController { get; set; }

    public ControllerBase controller { get; set; }

    public Vector3 MoveDirection { get; set; }

    public float MoveSpeed { get; set; }

    /// <summary>
    /// Applied along the character's forward axis while IsDuringPush is set, and decayed each frame
    /// by UpdateKnockBackPushed.
    /// </summary>
    public float PushForce { get; set; }

    /// <summary>
    /// Reciprocal of the push duration, used as the per-second Lerp rate toward zero.
    /// </summary>
    public float PushDurationInverse { get; set; }

    public bool IsDuringPush { get; set; }

    /// <summary>
    /// Added to the move offset each frame while IsDuringKnockBack is set; the velocity decays
    /// toward zero.
    /// </summary>
    public Vector3 KnockBackVelocity { get; set; }

    public float KnockBackDurationInverse { get; set; }

    public bool IsDuringKnockBack { get; set; }
    
    /// <summary>
    /// The knockback flag stays set until KnockBackStunTimer passes this value, even after the
    /// velocity has already reached zero.
    /// </summary>
    public float KnockBackStunDuration { get; set; }
    
    public float KnockBackStunTimer { get; set; }

    /// <summary>
    /// While set, UpdatePosition follows the charge path and skips normal movement, gravity, push
    /// and knockback.
    /// </summary>
    public bool IsChargeMove { get; set; }

    public Vector3 ChargeStartPosition { get; set; }

    public Vector3 ChargeDirection { get; set; }

    public float ChargeLength { get; set; }

    public float ChargeAccelerate { get; set; }

    public float ChargeVelocity { get; set; }

    public float ChargeTimer { get; set; }
    
    /// <summary>
    /// Backed by _isMoveEnd, which starts true.
    /// </summary>
    public bool IsMoveEnd
    {
        get
        {
            return this._isMoveEnd;
        }
        set
        {
            this._isMoveEnd = value;
        }
    }


    public bool IsFollowEnd { get; set; }

    public bool IsSkillEnd { get; set; }

    public bool IsAutoFightInvokeNormalAttack { get; set; }

    public bool IsNormalSkillEnd { get; set; }

    /// <summary>
    /// Hook for auto-skill triggers such as dodging, critical hits or a finished skill; the base
    /// class ignores them.
    /// </summary>
    public virtual void OnAutoSkillCondition(Cfg.AutoSkillCondition _type)
    {
    }

    /// <summary>
    /// Any previous auto spell is destroyed first, so at most one runs at a time. The spellData
    /// property is shared with CreateActionSpell and is overwritten here.
    /// </summary>
    public void CreateAutoSpell(Cfg.ActionSkill askill)
    {
        if (autoSpell != null)
        {
            Spell.destroySpell(autoSpell);
        }

        var attacks = ConfigManager.I.getAttacksBySeqNo(askill.attackSeq);
        autoSpell = Spell.createSpell();
        spellData = Singleton<ResourceManager>.I.LoadSpell(askill.actName);
        // On a missing spell asset the method logs and returns before Setup.
        if (spellData == null)
        {
            Debug.LogWarning("[SpellManager] Cant Find Spell/" + askill.actName);
            return;
        }
        autoSpell.Setup(this, askill, attacks, spellData);
    }

    /// <summary>
    /// With a null askill there are no attack entries and the spell is loaded by _actName instead.
    /// </summary>
    public void CreateActionSpell(Cfg.ActionSkill askill, string _actName = "")
    {

        LiteList<Cfg.Attack> attacks = null;
        if (askill != null)
        {
            attacks = ConfigManager.I.getAttacksBySeqNo(askill.attackSeq);
        }
        System.String actName = null;
        if (askill != null)
        {
            actName = askill.actName;
        }
        else{
            actName = _actName;
        }

        currentSpell = Spell.createSpell();
        spellData = Singleton<ResourceManager>.I.LoadSpell(actName);
        // A load failure clears IsSkillPlaying so callers do not wait for a skill that will never
        // run.
        if (spellData == null)
        {
            IsSkillPlaying = false;
            Debug.LogWarning("[SpellManager] Cant Find Spell/" + actName);
            return;
        }
        
        currentSpell.Setup(this, askill, attacks, spellData);
        IsSkillEnd = false;
        // Zeroing MoveSpeed stops normal walking for as long as the skill plays.
        MoveSpeed = 0;
    }

    /// <summary>
    /// With force the current spell is destroyed even if it has already finished; without it, only
    /// an unfinished spell is destroyed.
    /// </summary>
    public void DestroySpell(bool force = false)
    {
        if (force || (currentSpell != null && !currentSpell.isFinished))
        {
            Spell.destroySpell(currentSpell);
            currentSpell = null;
        }
    }

    /// <summary>
    /// Called only from Update after it has checked that controller is not null, which the finish
    /// handling below relies on.
    /// </summary>
    private void UpdateSpell()
    {
        if (autoSpell != null)
        {
            autoSpell.OnUpdate();
            if (autoSpell.isFinished)
            {
                Spell.destroySpell(autoSpell);
                autoSpell = null;
            }
        }
        if (currentSpell != null)
        {
            currentSpell.OnUpdate();
            if (currentSpell.isFinished)
            {
                // The skill kind is read before DestroySpell clears currentSpell, because it
                // cannot be read afterwards.
                var isActionSkill = Spell.isActionSkill(currentSpell.skillData);
                var isNormalSkill = Spell.isNormalSkill(currentSpell.skillData);

                DestroySpell(true);
                IsSkillEnd = true;

                if (controller.IsLastNormalAttack())
                {
                    IsNormalSkillEnd = true;
                    IsAutoFightInvokeNormalAttack = false;
                }

                // OnStateActionOver is called only when the controller does not continue into a
                // roll.
                if (!controller.UpdateRolling())
                    controller.OnStateActionOver();

                if (isActionSkill)
                {
                    OnAutoSkillCondition(Cfg.AutoSkillCondition.FINISH_SKILL);
                }
                else if (isNormalSkill)
                {
                    OnAutoSkillCondition(Cfg.AutoSkillCondition.NORMAL_SKILL);
                }
            }
        }
    }

    public SpellData spellData { get; set; }

    public Spell currentSpell { get; set; }

    public Spell autoSpell { get; set; }

    public bool IsSkillPlaying { get; set; }

    public Quaternion TargetRotate { get; set; }

    public Vector3 TargetPosition { get; set; }

    public void SetTargetObject(StageObject target)
    {
        TargetObject = target;
    }

    /// <summary>
    /// Always clears the target. The state drops to Idle only when the character was following a
    /// target it actually had.
    /// </summary>
    public virtual void LostTarget()
    {
        bool hadTarget = TargetObject != null;
        TargetObject = null;
        var state = StateContext.CurrentState;
        if (state != null)
        {
            if (state.GetID() == (int)StateID.FollowTarget)
            {
                if (hadTarget)
                    Idle(false);
            }
        }
    }
    public Dictionary<StageObject, Hate> HateMap { get { return hateMap; } }

    public bool FindHate(StageObject chara)
    {
        if (HateMap.ContainsKey(chara))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Hits from untargetable objects add no hate. A repeat hit adds both amounts to the existing
    /// entry, which is updated in place.
    /// </summary>
    public void AddHate(StageObject chara, float volatilization, float accumulation)
    {
         
        if (!chara.IsTargetable)
        {
            return;
        }

        if (!HateMap.ContainsKey(chara))
        {
            Hate hate = new Hate();
            hate.Accumulation = accumulation;
            hate.Volatilization = volatilization;
            HateMap.Add(chara, hate);
        }
        else
        {
            Hate hate = HateMap[chara];
            hate.Accumulation += accumulation;
            hate.Volatilization += volatilization;
        }
    }

    /// <summary>
    /// Each frame, volatilization of every active target drops by the 3D delta time and is clamped
    /// at zero; for example, 0.5 − 0.8 gives −0.3, clamped to 0. Accumulation never decays.
    /// Inactive targets keep their value.
    /// </summary>
    public void UpdateHate()
    {
        var delta_time = Singleton<TimeManager>.I.DeltaTime3D;
        var erase_list = new List<StageObject>();

        foreach (var pair in HateMap)
        {
            // Destroyed Unity objects compare equal to null, so entries for destroyed characters
            // are caught here too.
            if ( pair.Key == null || pair.Key.IsDead() )
            {
                erase_list.Add( pair.Key );
            }
            else if ( pair.Key.gameObject.activeInHierarchy == true )
            {
                if (0 < pair.Value.Volatilization)
                {
                    Hate hate = pair.Value;
                    hate.Volatilization -= delta_time;
                    if (pair.Value.Volatilization < 0)
                    {
                        pair.Value.Volatilization = 0;
                    }
                }
            }
        }

        // Removal happens after the loop because changing a Dictionary during foreach throws.
        foreach (var target in erase_list)
            HateMap.Remove( target );
    }

    /// <summary>
    /// Monsters use their stage config's hate value; every other character uses 1.
    /// </summary>
    public float getStageMonsterInitHate()
    {
        if (this is Monster)
        {
            var m = (Monster)this;
            return m.enemyData.cfgStageMonster.hateValue;
        }

        return 1;
    }

    public AngleArea SensorArea { get; set; }

    /// <summary>
    /// The area is created as a child at the character's origin with no local rotation, so it moves
    /// and turns with the character.
    /// </summary>
    public AngleArea CreateAngleArea(float degree, float radius)
    {
        var go = new GameObject("SensorArea");
        var angleArea = go.AddComponent<AngleArea>();
        angleArea.owner = this;
        angleArea.transform.parent = myTransform;
        angleArea.transform.localPosition = Vector3.zero;
        angleArea.transform.localRotation = Quaternion.identity;
        angleArea.radius = radius;
        angleArea.degree = degree;
        return angleArea;
    }

    public virtual float GetSensorRadius()
    {
        return 4.0f;
    }
    
    public virtual void SetupSensorArea()
    {
    }

    /// <summary>
    /// Without a sensor this returns an empty list, not null; the filter leaves out the character's
    /// own game object.
    /// </summary>
    public List<StageObject> GetCharactersInsideSensorArea()
    {
        if (SensorArea == null)
        {
            return new List<StageObject>();
        }

        return SensorArea.GetTargetableObjectsInside( (owner, chara) => owner.gameObject != chara.gameObject );
    }

    /// <summary>
    /// Thinking runs even for dead characters, but movement, knockback and spell updates run only
    /// while alive. Town citizens skip UpdatePosition.
    /// </summary>
    protected override void Update()
    {
        base.Update();

        if (characterController == null || controller == null)
            return;

        if (controller != null)
        {
            controller.Thinking();
        }

        if (!IsDead())
        {
            UpdateKnockBackPushed();

            if (controller.GetIdentity() != ControllerBase.Identity.TownCitizen)
            {
                UpdatePosition();
            }

            UpdateSpell();
        }

        // 頭像
        if (FollowHeadTarget != null)
        {
            FollowHeadTarget.UpdateIt();
        }
    }

    /// <summary>
    /// Rotation eases toward TargetRotate at a Lerp factor of 10 × dt, about 0.17 of the remaining
    /// angle per frame at 60 fps; this happens even while the CharacterController is disabled.
    /// </summary>
    public void UpdatePosition()
    {
        Vector3 velocity = MoveDirection * MoveSpeed;
        float dt = Time.deltaTime;

        myTransform.rotation = Quaternion.Lerp(myTransform.rotation, TargetRotate, 10 * dt);

        if (!characterController.enabled)
        {
            return;
        }

        if (IsChargeMove)
        {
            ChargeTimer += dt;
            // Distance follows a × t² + v × t; for example a = 2, v = 5, t = 0.5 gives 0.5 + 2.5 =
            // 3, and with length 6 the ratio is 0.5.
            var moveLength = ChargeAccelerate * ChargeTimer * ChargeTimer + ChargeVelocity * ChargeTimer;
            var ratio = moveLength / ChargeLength;
            var validPosition = ChargeStartPosition + ChargeDirection * moveLength;

            // Each charge frame sets the position directly, passed through GetValidRayCastPos,
            // instead of going through CharacterController.Move.
            myTransform.position = Util.GetValidRayCastPos(validPosition);
            if (1.0f <= ratio)
            {
                IsChargeMove = false;
            }
            return;
        }

        Vector3 moveOffset = velocity * dt;
        // Gravity is added as a fixed per-frame offset only while airborne; it is not built up as
        // a falling velocity.
        if (!characterController.isGrounded)
        {
            moveOffset += Physics.gravity * dt;
        }

        // The post-increment makes the check fire on every 22nd call. When the character is more
        // than 0.5 below the valid raycast position, it is snapped back up.
        if (tick_check_pos++ > 20)
        {
            tick_check_pos = 0;
            var validPosition = Util.GetValidRayCastPos(myTransform.position);
            if (myTransform.position.y < validPosition.y - 0.5f)
            {
                myTransform.position = validPosition;
            }
        }
        
        if (IsDuringPush)
        {
            moveOffset += myTransform.forward * PushForce * dt;
        }

        if (IsDuringKnockBack)
        {
            moveOffset += KnockBackVelocity * dt;
        }

        if (Vector3.zero!=moveOffset)//常に更新されるためここで判定いれる
        {
            characterController.Move(moveOffset);
        }

    }

    /// <summary>
    /// Lerp with t = inverse duration × dt; for example, a duration of 0.5 gives 2, and at dt 0.02
    /// each frame removes 4% of the remaining force. The push ends once its force drops below 1.
    /// </summary>
    private void UpdateKnockBackPushed()
    {
        float dt = Time.deltaTime;

        if (IsDuringPush)
        {
            // push velocity 減衰
            PushForce = Mathf.Lerp(PushForce, 0, PushDurationInverse * dt);

            if (Mathf.Abs(PushForce) < 1.0f)
                IsDuringPush = false;
        }

        if (IsDuringKnockBack)
        {
            // kncok back velocity 減衰
            KnockBackVelocity = Vector3.Lerp(KnockBackVelocity, Vector3.zero, KnockBackDurationInverse * dt);


            Vector3 _knockBackVelocity = KnockBackVelocity;

			// Velocities under magnitude 1 are zeroed so the slide stops cleanly, while the stun
			// timer keeps running.
			if (_knockBackVelocity.magnitude < 1.0f)
                KnockBackVelocity = Vector3.zero;
            
            KnockBackStunTimer += dt;
            
            if(KnockBackStunTimer > KnockBackStunDuration)
                IsDuringKnockBack = false;
        }
    }

    /// <summary>
    /// A non-positive time becomes 0.2 s so the reciprocal stays finite. A stun of 0 ends the
    /// knockback on the first update with a positive dt.
    /// </summary>
    public void KnockBack(Vector3 velocity, float time, float stun)
    {
        IsDuringKnockBack = true;
        KnockBackVelocity = velocity;

        if (time <= 0)
            time = 0.2f;
        KnockBackDurationInverse = 1.0f / time;

        KnockBackStunDuration = stun;
        KnockBackStunTimer = 0;
    }

    /// <summary>
    /// Uses the same 0.2 s fallback as KnockBack.
    /// </summary>
    public void Pushed(float force, float time)
    {
        IsDuringPush = true;
        PushForce = force;

        if (time <= 0.0f)
            time = 0.2f;

        PushDurationInverse = 1.0f / time;
    }

    /// <summary>
    /// Records the current position as the origin; UpdatePosition measures all charge distance from
    /// it along the given direction.
    /// </summary>
    public void ChargeMove(Vector3 direction, float length, float accelerate, float speed)
    {
        IsChargeMove = true;
        ChargeDirection = direction;
        ChargeLength = length;
        ChargeAccelerate = accelerate;
        ChargeVelocity = speed;
        ChargeTimer = 0;
        ChargeStartPosition = myTransform.position;
    }

    public HUDText TopHudText { get; set; }

    public HpBar HpBar { get; set; }

    public UIFollowTarget FollowHeadTarget { get; set; }

    /// <summary>
    /// Clip names shared by the motion helpers and the IsPlaying checks; they are static, so
    /// changing one affects every character.
    /// </summary>
    public static string WalkAnim = "walk";

    public static string RunAnim = "run";

    public static string WinAnim = "win";

    public static string SkillBackAnim = "skillback";

    public static string IdleAnim = "idle";

    public static string DieAnim = "die";

    public static string FallAnim = "fall";

    public static string GetUpAnim = "getup";

    public static string RollAnim = "roll";

    public static string StageInAnim = "stagein";

    public static string StunAnim = "stun";

    public static string DownAnim = "down";

    public static string Celebrate = "Celebrate";

    public static string HeroFloat = "float";

    /// <summary>
    /// Colliders with group 0 always count. A nonzero group that matches the last one seen is
    /// ignored within 0.3 s; for example, group 5 at 1.0 s counts, at 1.2 s is ignored and at 1.4 s
    /// counts again. Only the most recent group is remembered.
    /// </summary>
    protected virtual void OnTriggerEnter(Collider other)
    {
        AttackCollision ac = other.gameObject.GetComponent<AttackCollision>();
        if (ac == null)
        {
            return;
        }

        bool isValid = false;
        if (ac.groupId == 0)
        {
            isValid = true;
        }
        else if (ac.groupId != 0)
        {
            if (ac.groupId != lastAttackCollisionGroupId ||
                Time.realtimeSinceStartup - lastTirggerAttackCollisionTimeStamp > 0.3f)
            {
                lastTirggerAttackCollisionTimeStamp = Time.realtimeSinceStartup;
                lastAttackCollisionGroupId = ac.groupId;
                isValid = true;
            }
        }

        if (isValid)
        {
            BeHurt(ac);
        }
    }

    private void DrawMissFont()
    {
        TopHudText.Add(HUDText.HUDType.None, null, 2);
    }

    /// <summary>
    /// A destroyed or inactive game object counts as dead. Players and monsters are also dead once
    /// their data says so. Otherwise the character is dead when there is no state or the state is
    /// the Dead state.
    /// </summary>
    public override bool IsDead()
    {
        if ((gameObject == null) || !gameObject.activeInHierarchy)
            return true;
        #region # 「このプレイヤー」によるヌルチェック
        var currentPlayer = this as Player;
        if ((currentPlayer != null) && currentPlayer.unit.IsDead)
            return true;
        #endregion
        #region # 「このモンスター」によるヌルチェック
        var monster = this as Monster;
        if ((monster != null) && monster.enemyData.isDead)
            return true;
        #endregion
        return (StateContext == null) || 
            (StateContext.CurrentState == null) ||
            (StateContext.CurrentState is CharacterStateDead);
    }

	/// <summary>
	/// ダメージを受ける
	/// </summary>
	virtual public void Damage(DamageData damage)
    {
        // HP is reduced first, and UpdateDie may switch to the Dead state. The controller and the
        // auto-skill hook run only if the character survived.
        int damageValue = EvaluateDamageData(damage);

        // 以下、死亡時のイベント処理

        UpdateDie();

        if (!IsDead() && controller != null)
        {
            controller.OnDamage(damage, damageValue);

            // 自動スキル状態チェック
            OnAutoSkillCondition(Cfg.AutoSkillCondition.BE_ALL_DAMAGE);
        }

        if (damage.IsCritical)
        {
            if (damage.attackObject != null)
            {
                damage.attackObject.OnAutoSkillCondition(Cfg.AutoSkillCondition.DO_CRITICAL);
            }
        }

        if (damage.attackObject != null)
        {
            // 以下、コンボ表示

            var chara = damage.attackObject;
            if (chara != null)
            {
                var player = chara as Player;
                // 对于玩家自己和非Action技能造成的伤害，都处理Combo次数
                if (player != null && player == Singleton<PlayerModel>.I.currentPlayer && !Spell.isActionSkill(damage.skillData))
                {
                    // The combo counter is static, so it is shared across all targets. It resets
                    // when more than 1.5 s passed since the last counted hit; hits at 0, 1 and 3 s
                    // show 1, 2, then 1.
                    if (Time.realtimeSinceStartup - lastcomboTimer > 1.5f)
                    {
                        comboNumber = 0;
                    }

                    lastcomboTimer = Time.realtimeSinceStartup;
                    comboNumber++;
                    Singleton<UIManager>.I.PopComboNumber(comboNumber);
                }
            }
        }
    }

     /// <summary>
    /// 強化基礎項目を与える
    /// </summary>
    public void EvaluateReinforcement(Cfg.BuffType type, float value, float time, Cfg.ActionSkill askillData)
    {
        // 以下、基礎項目をアップさせる

        get_unit().AddBuff(BuffEffect.BuffSourceType.Reinforcement, type, value, time, askillData);

        // The buff is always applied. A popup appears only for auto skills with a nonzero value,
        // built from the buff name, a "+" for positive values and a percent sign. Negative values
        // keep their own minus sign.
        if(Spell.isAutoSkill(askillData) && value != 0)
        {
            string sign = string.Empty;
            if (0 < value) sign = "+";
            string text = string.Format ("{0}{1}{2}%",CommonFunc.I.GetBuffString(type),sign,value);
            TopHudText.Add(HUDText.HUDType.AutoSkillBufPopup, text, -1);
        }
        

        
    }

    /// <summary>
    /// Dead characters take no buffs.
    /// </summary>
    public void Reinforcement(Cfg.ActionSkill askillData, Cfg.Attack attackData)
    {
        if (IsDead()) return;
        EvaluateReinforcement(attackData.effect, attackData.effectValue, attackData.effectTime, askillData);
    }



    /// <summary>
    /// The heal is maxHp × healK, plus attack × damageRate / 100, plus a flat damageValue, each
    /// truncated to int. For example, 1000 × 0.1, 200 × 50 / 100 and 20 give 220.
    /// </summary>
    virtual public void Heal(AttackCollision ac)
    {
        if(IsDead())
            return;

        // HP 回復系スキル
        var maxHp = GetMaxAtb(BaseAtbType.Hp);
        var value0 = (int)(maxHp * ac.attackData.healK);
        var damageValue = (int)(ac.attacker.attack.atkValue * ac.attackData.damageRate / 100f) + ac.attackData.damageValue + value0;

        // The multiplier is one plus the difference of the two buff rates, clamped to 0..2; a
        // difference of 0.3 turns 220 into 286, and a difference of −1.5 or lower cancels the
        // heal.
        var rate = get_unit().GetBuffUpRate (Cfg.BuffType.HpBonus)
            - get_unit().GetBuffUpRate (Cfg.BuffType.HpReductuon);
        rate = Mathf.Clamp (rate + 1.0f, 0.0f, 2.0f);
        damageValue = (int)(damageValue * rate);

        EvaluateHeal(damageValue, ac.spellData, ac.attacker);
    }


    /// <summary>
    /// 回復の実値を見極める
    /// </summary>
    public void EvaluateHeal(int healValue, SpellData spellData, StageObject attacker)
    {
        // A zero heal returns early, so neither HUD text nor the impact effect appears.
        if (healValue == 0) return;

        DecreaseHpAndShowHpBar(-healValue); // 目前用负的表示补充HP的需求，可能以后会变，这个只是辅助函数对应的代码

        TopHudText.Add(HUDText.HUDType.AddHp, -healValue, -1);

        if (spellData != null)
        {
            Spell.doEffect(spellData.impactPhrase, this, attacker, characterInfo.hiddenDamageImapctEffect);
        }
    }

    /// <summary>
    /// A hit must pass, in order, the alive check, the target-rule check and the invincibility
    /// check before anything is applied.
    /// </summary>
    public void BeHurt(AttackCollision ac)
    {
        if (IsDead())
            return;
        
        if (!IsValidAttackColllision(ac))
            return;

        if (isInvincible())
            return;

        if (ac.takenType == AttackCollision.TakenType.DamageTaken)
        {
            // A miss deals nothing and only shows the miss text and fires the dodge trigger.
            if (!ac.IsDamageHit(this))
            {
                DrawMissFont();

                // 地面溜まりで回避したら、中に入ってるやつの自動スキル判定を見る
                OnAutoSkillCondition(Cfg.AutoSkillCondition.DODGE_SKILL);
            }
            else
            {
                // Status and buff effects are applied before the damage, so they land even when
                // the hit is lethal.
                var status = ac.CreateStatusData();
                EvaluateStatusData(status);

                if(ac.attackData.effect != Cfg.BuffType.None) // 强化基础伤害与强化次数有关
                {
                    Reinforcement(ac.skillData, ac.attackData);
                }

                var damage = ac.CreateDamageData(this);
                Damage(damage);
            }
        }
        else if (ac.takenType == AttackCollision.TakenType.HealTaken)
        {
            Heal(ac);
        }
        else if (ac.takenType == AttackCollision.TakenType.ReinforcementTaken)
        {
            if(ac.attackData.effect != Cfg.BuffType.None) // 强化基础伤害与强化次数有关
            {
                Reinforcement(ac.skillData, ac.attackData);
            }
        }
    }

    /// <summary>
    /// Returns true only on the transition into death, when HP is at or below zero and the
    /// character was not already dead.
    /// </summary>
    protected bool UpdateDie()
    {
        if (0 < GetAtb(BaseAtbType.Hp) || IsDead())
            return false;

        Death(true);
        return true;
    }

    /// <summary>
    /// ダメージの実値を見極める
    /// </summary>
    private int EvaluateDamageData(DamageData damage)
    {
        // HPへのダメージ量
        var damageValue = damage.DamageValue;

        // ダメージを受けたエフェクト発生
        var elementDamageValue = damage.ElementDamageValue;
        // Numbers and the impact effect are shown before HP is reduced. The total taken is base
        // plus element damage, but SP is granted on the base part only.
        PlayDamageEffect(this, damage, damageValue, elementDamageValue);

        DecreaseHpAndShowHpBar(damageValue + elementDamageValue);

        UpdatePlayerSp(damage, damageValue);

        return damageValue + elementDamageValue;
    }

    /// <summary>
    /// Only Player attackers gain SP, and only from hits that are not action skills.
    /// </summary>
    private void UpdatePlayerSp(DamageData damage, int damageValue)
    {
        var player = damage.attackObject as Player;
        if (player != null && !Spell.isActionSkill(damage.skillData))
        {
            player.AddSpByHitDamage(damage, damageValue);
        }
    }

    /// <summary>
    /// Positive values lower HP and negative values raise it. The bar shows for 3 s only while the
    /// object is active, but its fill is always updated; for example 250 / 1000 gives 0.25.
    /// </summary>
    private void DecreaseHpAndShowHpBar(int damageValue)
    {
        AddAtb(BaseAtbType.Hp, -damageValue);
        if (HpBar != null)
        {
            if (gameObject.activeInHierarchy)
            {
                HpBar.DisplayOn(3.0f);
            }
            float progress = (float)(GetAtb(BaseAtbType.Hp)) / (float)GetMaxAtb(BaseAtbType.Hp);
            HpBar.SetProgress(progress);
        }
    }

    private void PlayDamageEffect(Character hitObj, DamageData damage, int damageValue, int elementDamageValue)
    {
        // Action-skill hits on characters with a nonzero team always get the hero-skill font.
        // Other hits keep any font already set and only fill in one when it is None, choosing by
        // critical flag and team.
        if (Spell.isActionSkill(damage.skillData) && GetTeamID() != 0)
        {
            // アクションスキル且つPlayerの場合
            if (damage.IsCritical)
            {
                damage.FontColorType = HUDText.HUDType.HeroSkillCrit;
            }
            else
            {
                damage.FontColorType = HUDText.HUDType.HeroSkillAtk;
            }
        }
        else if (damage.FontColorType == HUDText.HUDType.None)
        {
            if (damage.IsCritical)
            {
                damage.FontColorType = (GetTeamID() != 0) ?
                    HUDText.HUDType.MonsterCrit : HUDText.HUDType.HeroCrit;
            }
            else
            {
                damage.FontColorType = (GetTeamID() != 0) ?
                    HUDText.HUDType.MonsterAtk : HUDText.HUDType.HeroAtk;
            }
        }

        // Critical hits pass 0 instead of −1 as the third argument.
        TopHudText.Add(damage.FontColorType, damageValue, !damage.IsCritical ? -1 : 0);

        if(elementDamageValue > 0)
        {
            // Earth damage is shown with the Fire HUD type and Sea with Water; elements other than
            // these four get no element popup.
            if(damage.Element == Cfg.ElementType.Earth)
            {
                TopHudText.Add(HUDText.HUDType.Fire, elementDamageValue, -1);
            }
            else if(damage.Element == Cfg.ElementType.Sea)
            {
                TopHudText.Add(HUDText.HUDType.Water, elementDamageValue, -1);
            }
            else if(damage.Element == Cfg.ElementType.Holy)
            {
                TopHudText.Add(HUDText.HUDType.Holy, elementDamageValue, -1);
            }
            else if(damage.Element == Cfg.ElementType.Dark)
            {
                TopHudText.Add(HUDText.HUDType.Dark, elementDamageValue, -1);
            }
        }

        if (damage.spellData != null)
        {
            Spell.doEffect(damage.spellData.impactPhrase, this, damage.attackObject, characterInfo.hiddenDamageImapctEffect);
        }
    }

    /// <summary>
    /// Invincibility comes only from a current spell whose skill data is flagged invincible.
    /// </summary>
    private bool isInvincible()
    {
        if (currentSpell != null && currentSpell.skillData != null && currentSpell.skillData.invincible)
            return true;
        return false;
    }


    /// <summary>
    /// Rejects collisions missing an attacker, skill or attack data, and every attack while
    /// IsUnAttackEnable is set. After that, the target rule of the attack decides.
    /// </summary>
    private bool IsValidAttackColllision(AttackCollision ac)
    {
        if (ac == null) return false;
        if (ac.attacker == null) return false;
        if (ac.skillData == null) return false;
        if (ac.attackData == null) return false;

        // 攻撃無効フラグ
        if (this.IsUnAttackEnable) return false;

        // 普通の対象から受ける攻撃
        if (ac.attackData.attackTarget == Cfg.AttackTarget.None)
        {
            return true;
        }
        // 自分自身への攻撃
        else if (ac.attackData.attackTarget == Cfg.AttackTarget.Self)
        {
            // As coded, the Self rule accepts the hit when the attacker is some other character.
            if (ac.attacker != this)
            {
                return true;
            }
        }
        // 敵からの攻撃
        else if (ac.attackData.attackTarget == Cfg.AttackTarget.Enemy)
        {
            Character.Relationship r = GetRelationship(ac.attacker);
            if (r == Character.Relationship.Enemy)
            {
                return true;
            }
        }
        // 敵限定からの攻撃
        else if (ac.attackData.attackTarget == Cfg.AttackTarget.Enemy_Only)
        {
            // Enemy_Only is checked exactly like Enemy here.
            Character.Relationship r = GetRelationship(ac.attacker);
            if (r == Character.Relationship.Enemy)
            {
                return true;
            }
        }
        // 味方からの攻撃
        else if (ac.attackData.attackTarget == Cfg.AttackTarget.Ally)
        {
            Character.Relationship r = GetRelationship(ac.attacker);
            // The attacker can be this character itself, because GetRelationship reports Friend
            // for a shared team 0 or any pair of positive teams.
            if (r == Character.Relationship.Friend)
            {
                return true;
            }
        }
        // 味方（自分自身以外）からの攻撃
        else if (ac.attackData.attackTarget == Cfg.AttackTarget.Ally_NoSelf)
        {
            Character.Relationship r = GetRelationship(ac.attacker);
            if (r == Character.Relationship.Friend && ac.attacker != this)
            {
                return true;
            }
        }
        // 自分が出した攻撃
        else if (ac.attackData.attackTarget == Cfg.AttackTarget.My)
        {
            if (ac.attacker == this)
            {
                return true;
            }
        }

        // Unknown target rules, and rules whose condition failed, reject the hit.
        return false;
    }


    #region State

    /// <summary>
    /// Standby is an alias with the same value as Idle; state GetID results are compared against
    /// these values as ints.
    /// </summary>
    public enum StateID
    {
        Idle,
        Action,
        Move,
        MoveToTarget,
        MoveToPos,
        FollowTarget,
        Dead,
        StepIn,
        Candidate,
        Stun,
        BeHurt,
        Standby = Idle,
    }

    public enum Relationship
    {
        Friend,
        Enemy,
        None,
    }

    /// <summary>
    /// Switches state at once and returns the new action so the caller can inspect or adjust it.
    /// </summary>
    public CharacterStateAction PlayActionPath(string skillPath, bool faceTarget)
    {
        var action = new CharacterStateAction(this);
        action.SetupActing(skillPath, faceTarget);
        StateContext.SetState(action);

        return action;
    }

    public void BeHurtState()
    {
        var action = new CharacterStateBeHurt(this);
        StateContext.SetState(action);
    }

    public void Idle(bool isSkillWaiting = false)
    {
        var idle = new CharacterStateIdle(this);
        idle.Setup(isSkillWaiting);
        StateContext.SetState(idle);
    }

    public void Candidate()
    {

        var candidate = new CharacterStateCandidate(this);
        StateContext.SetState(candidate);
    }

    public void StepIn(bool playAnim = true)
    {
        var stepIn = new CharacterStateStepIn(this);
        stepIn.playAnim = playAnim;
        StateContext.SetState(stepIn);
    }

    public void Stun()
    {
        var stun = new CharacterStateStun(this);
        StateContext.SetState(stun);
    }

    /// <summary>
    /// The state changes only if the action's Setup succeeds; otherwise the current state is kept.
    /// </summary>
    public void Skill(int skillId)
    {
        var action = new CharacterStateAction(this);
        if (action.Setup(skillId))
        {
            StateContext.SetState(action);
        }
    }

    public void MoveToPos(Vector3 position)
    {
        var moveToPos = new CharacterStateMoveToPos(this, position);
        StateContext.SetState(moveToPos);
    }

    public void MoveToTarget(GameObject target, float distance)
    {
        var moveToTarget = new CharacterStateMoveToTarget(this, target);
        moveToTarget.distance = distance;
        StateContext.SetState(moveToTarget);
    }


    public void FollowTarget(GameObject target, float distance, bool useNearFollowMode)
    {
        var followTarget = new CharacterStateFollowTarget(this, target);
        followTarget.distance = distance;
        followTarget.useNearFollowMode = useNearFollowMode;
        // A deck slot is looked up only for players in near-follow mode; other characters leave it
        // unset.
        if (useNearFollowMode)
        {
            var player = this as Player;
            if (player != null)
            {
                followTarget.deckSlot = Singleton<PlayerModel>.I.battleDeck.GetSlotByCardList(player.unit);
            }
        }
        StateContext.SetState(followTarget);
    }

    /// <summary>
    /// Returns false when there is no current state.
    /// </summary>
    public bool IsCharacterState<T>() where T : CharacterState
    {
        if (StateContext.CurrentState != null)
        {
            if (StateContext.CurrentState is T)
                return true;
        }
        return false;
    }

    public bool IsWalkPlaying()
    {
        return animationSet.IsPlaying(WalkAnim);
    }

    public bool IsRunPlaying()
    {
        return animationSet.IsPlaying(RunAnim);
    }

    public bool IsIdlePlaying()
    {
        return animationSet.IsPlaying(IdleAnim);
    }

    public bool IsDiePlaying()
    {
        return animationSet.IsPlaying(DieAnim);
    }

    /// <summary>
    /// Returns the first playing clip in the animation's enumeration order, so during a crossfade
    /// only one of the blending clips is reported. It returns an empty string when nothing plays.
    /// </summary>
    public string GetCurrentPlayingAnimationClip
    {
        get
        {
            foreach (AnimationState anim in animationSet)
            {
                if (animationSet.IsPlaying(anim.name))
                {
                    return anim.name;
                }
            }
            return string.Empty;
        }
    }



    public void PlayMotionWin()
    {
        this.CrossFade(WinAnim);
    }

    public void PlayCelebrate()
    {
        this.CrossFade(Celebrate);
    }

    public void PlayFloat() // 魔鬼初登场效果
    {
        this.CrossFade(HeroFloat);
    }

    public void PlayMotionWalk()
    {
        this.CrossFade(WalkAnim);
    }

    public virtual void PlayMotionRun()
    {
        this.CrossFade(RunAnim);
    }

    public void PlayMotionSkillBack()
    {
        this.CrossFade(SkillBackAnim);
    }

    public void PlayMotionIdle()
    {
        this.CrossFade(IdleAnim, 1.0f, true);
    }

    public void PlayMotionFall()
    {
        this.CrossFade(FallAnim);
    }

    public void PlayMotionDie()
    {
        this.CrossFade(DieAnim);
    }

    public void PlayMotionStageIn()
    {
        this.CrossFade(StageInAnim);
    }

    #endregion

    /// <summary>
    /// LostTarget runs before the Dead state is set, so a following character may pass briefly
    /// through Idle, which the Dead state then replaces. Spells are destroyed after the state
    /// change.
    /// </summary>
    public override CharacterStateDead Death(bool fromHp)
    {
        if (controller != null)
        {
            controller.Death();
        }

        LostTarget();
        base.Death(fromHp);
        var dead = new CharacterStateDead(this);
        StateContext.SetState(dead);

        if (currentSpell != null)
        {
            Spell.destroySpell(currentSpell);
        }
        if (autoSpell != null)
        {
            Spell.destroySpell(autoSpell);
        }
        return dead;
    }

    /// <summary>
    /// Hate entries per character, keyed by the object that caused them and pruned by UpdateHate.
    /// </summary>
    Dictionary<StageObject, Hate> hateMap = new Dictionary<StageObject, Hate>();
    /// <summary>
    /// One slot per ailment type, indexed by the Cfg.Status value cast to int; a null slot means
    /// the ailment is not active.
    /// </summary>
    CharacterStatus[] statusList = new CharacterStatus[StatusAilments.StatusAilmentsTypeNum];
    bool _isMoveEnd = true;

    /// <summary>
    /// Static, so one combo count and one timestamp are shared by all characters.
    /// </summary>
    static int comboNumber;
    static float lastcomboTimer;
    /// <summary>
    /// Frame counter for the periodic ground check in UpdatePosition.
    /// </summary>
    private int tick_check_pos = 0;

    /// <summary>
    /// Remember the last hit group and when it counted, which OnTriggerEnter uses to ignore repeats
    /// within 0.3 s.
    /// </summary>
    private float lastTirggerAttackCollisionTimeStamp = 0;
    private int lastAttackCollisionGroupId = 0;

    static System.Func< StageObject, StageObject, bool > rq = null;

}
