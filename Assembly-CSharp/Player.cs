/*
 * Drives a battle character backed by a CardModel. Setup copies speeds, weapon, gem effect, attack
 * and defence from that unit, and HP and SP are read and written straight on it. SetControllerMode
 * swaps the AI component that steers the character. Auto skills are rolled whenever a matching
 * condition is reported. When the death sequence completes, the next living card of the same side
 * is brought in.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections.LiteCollections;
using System.Linq;
using Cfg;

public class Player : Character {

	/// <summary>
	/// Pairs an auto skill with the realtime-since-startup value at which it may fire again.
	/// </summary>
	public class ActionSlot {
		public Cfg.ActionSkill askill { get; set; }
		public float expiredTimer { get; set; }
	}

	public CardModel unit;
	public Weapon EquipWeapon { get; private set; }
	public Net.Friend net_friend;   //如果是好友角色。
	public bool isFirstBeginFight;
 

	public override CharModel get_unit() {
		return unit;
	}

	public PlayerBaseController player_controller { 
		get {
			return (PlayerBaseController)controller;
		}
	}

    /// <summary>
    /// SetControllerMode maps each value to one controller component; NoneController leaves the
    /// character without one.
    /// </summary>
    public enum ControllerMode { NoneController = 0, UserController, AutoFightController, AutoArenaOtherFightController,FriendController };
    public ControllerMode currentControlerMode { get; set; }

    public void PlayRollingSpell(bool faceTarget) {

        // An empty rolling path in the card config falls back to the generic "rolling" action.
        if (string.IsNullOrEmpty(unit.CfgCard.rolling))
        {
            PlayActionPath("rolling", faceTarget);
        }
        else {
            PlayActionPath(unit.CfgCard.rolling, faceTarget);
        }
        
	}

    public TX_Gem gem_fx { get; set; }

	public void AttachPlayeranimation(Cfg.Card cardInfo) {
		// Objects whose name contains "monster" get none of these clips.
		if (name.Contains("monster")) {
			return;
		}
		
		AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_idle"));
		AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_talk"));
		AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_team_1"));
		AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_team_2"));
		AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_team_7"));
		AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_team_8"));
		
		// Sex 0 loads one set of team and celebrate clips; any other value loads the other set.
		if (cardInfo.sex == 0) {
			AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("Celebrate_boy"));
			AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_team_4_boy"));
			AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_team_3"));
			AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_team_5"));
			AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_team_6_boy"));
		} else {
			AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("Celebrate_girl"));
			AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_team_4_girl"));
			AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_team_3_girl"));
			AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_team_5_girl"));
			AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("scene_team_6_girl"));
		}
		
		// At most one buff clip is added, chosen by weapon type; weapon types not listed here add
		// none. The wand branch reads the sex from unit.CfgCard, not from cardInfo.
		if (unit != null) {
			if (unit.CfgCard.weaponType == WeaponType.BOW) {
				AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("Bowman_buff"));
			} else if (unit.CfgCard.weaponType == WeaponType.AXE) {
				AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("Assassin_buff"));
			} else if (unit.CfgCard.weaponType == WeaponType.LANCE) {
				AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("Knight_buff"));
			} else if (unit.CfgCard.weaponType == WeaponType.WAND) {
				if (unit.CfgCard.sex == 0) {
					AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("Mage_boy_buff"));
				} else {
					AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("Mage_girl_buff"));
				}
			} else if (unit.CfgCard.weaponType == WeaponType.DUAL) {
				AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("Saint_buff"));
			} else if (unit.CfgCard.weaponType == WeaponType.SWORD) {
				AddAnimationClip (Singleton<ResourceManager>.I.LoadCharacterAnimation ("Swordsman_buff"));
			}
		}
	}	
	

	public void SetControllerMode(ControllerMode type) {
        // Requesting the current mode does nothing, so repeated calls do not rebuild the AI.
        if (currentControlerMode == type) {
            return;
        }
        IsAutoFightInvokeNormalAttack = false;

        if (type == ControllerMode.UserController) {
            setUserControllerAI(PlayerModel.AutoBattleType.Manual);
        }
        else if (type == ControllerMode.AutoFightController) {
            setPlayerAutoAIControllerAI();
        }
        else if (type == ControllerMode.AutoArenaOtherFightController) {

            // Arena and friend modes always replace the controller so their AI script is set up
            // fresh. The field is nulled right away because Unity's Destroy is deferred, and the
            // AddComponent check below must see it as empty.
            if (controller != null) {
                Destroy(controller);
                controller = null;  //强制刷新AI。
            }            
            
            if (controller == null) {
                controller = gameObject.AddComponent<PlayerAutoAIController>();
            }            
            controller.owner = this;
            controller.SetupAIController("AISystem/Player/arena_autofight_ai", ControllerBase.TargetMode.PvPEnemy);
        }
        else if (type == ControllerMode.FriendController) {
            if (controller != null) {
                Destroy(controller);
                controller = null;  //强制刷新AI。
            }

            if (controller == null) {
                controller = gameObject.AddComponent<FriendAIController>();
            }
            controller.owner = this;
            controller.SetupAIController("AISystem/Player/friend_ai", ControllerBase.TargetMode.FrontEnemy);
        }
        else if (type == ControllerMode.NoneController) {
            if (controller != null) {
                Destroy(controller);
                controller = null;
            }
        }
        
        // The mode is recorded only after the controller is in place.
        currentControlerMode = type;
	}

    /// <summary>
    /// Only a UserController is affected. The next attack is reset only when the auto setting
    /// actually changes.
    /// </summary>
    public void SetAutoFight(PlayerModel.AutoBattleType isAuto) {
        //自动模式
        if (controller != null && controller is UserController) {
            UserController userController = (UserController)controller;
            if (userController.isAutoFight != isAuto) {
                userController.isAutoFight = isAuto;
                userController.ResetNextAttack();
            }
        }
    }

    private void setUserControllerAI(PlayerModel.AutoBattleType isautoFight) {

        // An existing UserController is kept as is; a controller of another type is replaced.
        if (controller != null && !(controller is UserController)) {
            Destroy(controller);
            controller = null;  //强制刷新AI。
        }

        if (controller == null) {
            controller = gameObject.AddComponent<UserController>();
            controller.owner = this;
            controller.SetupAIController("AISystem/Player/autofight_ai", ControllerBase.TargetMode.StageFrontAndDistance);
        }

        // Runs even when the controller was reused, so the auto flag is always applied.
        // SetControllerMode passes Manual.
        SetAutoFight(isautoFight);
    }

    private void setPlayerAutoAIControllerAI() {

        // Same reuse rule as setUserControllerAI, but no auto flag is set.
        if (controller != null && !(controller is PlayerAutoAIController)) {
            Destroy(controller);
            controller = null;  //强制刷新AI。
        }

        if (controller == null) {
            controller = gameObject.AddComponent<PlayerAutoAIController>();
            controller.owner = this;
            controller.SetupAIController("AISystem/Player/autofight_ai", ControllerBase.TargetMode.StageFrontAndDistance);
        }        
    }

    public override int GetLevel() {
        return unit.NetCard.level;
    }

    public void AddSpByHitDamage(DamageData damage, int damageValue) {
        // Both arguments are ignored: every hit gives exactly 1 SP, and AddAtb caps it at MaxSp.
        AddAtb(BaseAtbType.Sp, 1);
    }
    
    /// <summary>
    /// Writes without clamping and ignores every type but Hp and Sp.
    /// </summary>
    public override void SetAtb(BaseAtbType type, int val) {
        if (type == BaseAtbType.Hp) {
            unit.Hp = val;
        }
        else if (type == BaseAtbType.Sp) {
            unit.Sp = val;
        }
    }
    
    public override int GetAtb(BaseAtbType type) {
        if (type == BaseAtbType.Hp) {
            return unit.Hp;
        }
        else if (type == BaseAtbType.Sp) {
            return unit.Sp;
        }
        return 0;
    }

    /// <summary>
    /// Clamps the result to the range 0 to max. Example: Hp 90, MaxHp 100, val 25 gives 115, stored
    /// and returned as 100. Other types change nothing and return 0.
    /// </summary>
    public override int AddAtb(BaseAtbType type, int val) {
        if (type == BaseAtbType.Hp) {
            unit.Hp += val;
            if (unit.Hp < 0) {
                unit.Hp = 0;
            }
            if (unit.Hp > unit.MaxHp) {
                unit.Hp = unit.MaxHp;
            }
            return unit.Hp;
        }
        else if (type == BaseAtbType.Sp) {
            unit.Sp += val;
            if (unit.Sp < 0) {
                unit.Sp = 0;
            }
            if (unit.Sp > unit.MaxSp) {
                unit.Sp = unit.MaxSp;
            }
            return unit.Sp;
        }      
        return 0;
    }
    
    public override int GetMaxAtb(BaseAtbType type) {
        if (type == BaseAtbType.Hp) {
            return unit.MaxHp;
        }
        else if (type == BaseAtbType.Sp) {
            return unit.MaxSp;
        }
        return 0;
    }

    public override void Damage(DamageData damage) {
        // Base damage is applied first, so the UI reads the unit's updated HP.
        base.Damage(damage);
        Singleton<UIManager>.I.ShowPlayerDamage(unit);
    }

    public bool EnableActionSkillController { get; set; }

    public WeaponType WeaponType {
        get;
        set;
    }

    public int ComboNum {
        get;
        set;
    }

    public void SetPositionBySpawn(SpawnData spawnData) {
        myTransform.position = spawnData.position;
        myTransform.rotation = Quaternion.AngleAxis(spawnData.rotationY, Vector3.up);
        TargetRotate = myTransform.rotation;
    }

    /// <summary>
    /// Order matters: unit must be set before setCharacterController and the speed lines, which
    /// read unit.CfgCard. Run speed is twice the configured speed, e.g. 3 becomes 6.
    /// </summary>
    public void Setup(CardModel _unit, StageType _type) {
        _stageType = _type;
        unit = _unit;
        EnableActionSkillController = true;
        setCharacterController(1.0f, false);
        WalkSpeed = unit.CfgCard.speed;
        RunSpeed = unit.CfgCard.speed * 2f;
        // This value is replaced by the config lookup further down.
        ComboNum = 6;  //连合技段数
        
        WeaponType = unit.CfgCard.weaponType;

        // FakeNoWeaponPlayer stages get no weapon model.
        if (_stageType != StageType.FakeNoWeaponPlayer) {
            SetupWeapon(unit.WeaponModel);
        }

        SetupGemFx(unit.selveVanExtras);

        SetupDefaultShader();


        // The attack and defence objects are taken from the unit and their owner is pointed at
        // this player, so unit and player share them.
        attack = unit.attack;
        defence = unit.defence;
        attack.owner = this;
        defence.owner = this;

        ComboNum = ConfigManager.I.getComboNum(WeaponType, unit.ComboLevel);

        if (HpBar != null) {
            HpBar.SetLevel(GetLevel());
        }

        IsSkillEnd = true;
        IsMoveEnd = true;
        IsSkillPlaying = false;
    }

    public void setCharacterController(float scale, bool force) {
        characterController = gameObject.GetComponent<CharacterController>();
        // An existing controller is left untouched unless force is set. When it is configured,
        // each size is the card value times scale, e.g. radius 0.5 at scale 2 gives 1.0.
        if (characterController == null || force) {
            if (characterController == null) {
                characterController = gameObject.AddComponent<CharacterController>();
            }
            characterController.slopeLimit = 60f;
            characterController.stepOffset = .1f;
            characterController.radius = unit.CfgCard.radius * scale;
            characterController.height = unit.CfgCard.height * scale;
            characterController.center = new Vector3(
             0,
             unit.CfgCard.heightOffset * scale,
             unit.CfgCard.forwardOffset * scale);
        }
    }

    List<ActionSlot> autoSkills  {
        get;
        set;
    }
    /// <summary>
    /// Must run before OnAutoSkillCondition, which reads the list without a null check. Entries
    /// with no config for their entry and level are skipped. Timers start at 0, so every slot is
    /// ready at once.
    /// </summary>
    public void SetupAutoSkills() {
        autoSkills = new List<ActionSlot>();
        for(var i = 0; i < unit.autoSkillEntries.Count; ++i) {
            var askill = ConfigManager.I.GetAutoSkillByEntryAndLevel(unit.autoSkillEntries[i].skillEntry, unit.autoSkillEntries[i].skillLevel);
            if (askill == null) {
                continue;
            }

            var slot = new ActionSlot();
            slot.askill = askill;
            slot.expiredTimer = 0;
            autoSkills.Add(slot);
        }
        autoSkills.TrimExcess();
    }

    /// <summary>
    /// A dead player triggers nothing.
    /// </summary>
    public override void OnAutoSkillCondition(AutoSkillCondition _type) {
        if (IsDead()) {
            return;
        }
        var t = Time.realtimeSinceStartup;
        for (var i = 0; i < autoSkills.Count; ++i) {
            var slot = autoSkills[i];
            // Slots are tried in list order, and the loop breaks after the first one that fires,
            // so at most one auto skill fires per call.
            if (slot.askill.autoskillCondition == _type && t >= slot.expiredTimer) {
                // Range(0, 100) on ints yields 0 to 99. Because the test is <=, a rate of 30 fires
                // on 31 of 100 values, and any rate of 99 or more always fires.
                var r = UnityEngine.Random.Range(0, 100);
                if (r <= slot.askill.autoskillRate) {
                    TopHudText.Add(HUDText.HUDType.AutoSkillNamePopup, slot.askill.name, -1);
                    CreateAutoSpell(slot.askill);
                    slot.expiredTimer = t + slot.askill.cooldown;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Any earlier gem effect is destroyed first, so calling this again replaces the effect rather
    /// than stacking it.
    /// </summary>
    public void SetupGemFx(LiteList<SelveVanExtra> selveVanExtras) {
        if (gem_fx != null) {
            Destroy(gem_fx.gameObject);
            gem_fx = null;
        }

        LiteList<GemFxType> useTypes = new LiteList<GemFxType>();
        for (var i = 0; i < selveVanExtras.Count; ++i) {
            var extra = selveVanExtras[i];
            // NONE entries and repeated effect types are dropped, so each type is passed once.
            // With no types left, no effect object is created.
            if (extra.effect != GemFxType.NONE) {
                if (!useTypes.Contains(extra.effect)) {
                    useTypes.Add(extra.effect);
                }
            }
        }
        if (useTypes.Count > 0) {
            var fx = Singleton<EffManager>.I.Create("TX_Gem", FootPoint);
            gem_fx = fx.GetComponent<TX_Gem>();
            // The effect is moved onto the player's own layer.
            LayerManager.SetLayerRecursively(gem_fx.gameObject, gameObject.layer);
            gem_fx.Setup(useTypes);
        }
    }


    /// <summary>
    /// Remembers the requested visibility, so a weapon built later by SetupWeapon starts hidden if
    /// ShowWeapon(false) was called.
    /// </summary>
    bool _isshow = true;
	public void ShowWeapon(bool show){
		_isshow = show;
		if(EquipWeapon != null){
            EquipWeapon.ShowWeaponModel(show);
        }
	}
    public void SetupWeapon(WeaponModel param) {
        // The old weapon is always removed; a null param leaves the player unarmed.
        CleanupWeapon();
        if (param != null) {
            EquipWeapon = new Weapon();
            EquipWeapon.Setup(param);
            // -1 attaches both hands.
            PostSetupWeapon(-1);
        }

		if(!_isshow && EquipWeapon != null){
			EquipWeapon.ShowWeaponModel(false);
		}
    }

    private void CleanupWeapon() {
        if (EquipWeapon != null) {
            EquipWeapon.CleanupModel();
            EquipWeapon = null;
        }
    }

    /// <summary>
    /// 设置武器（0为右手，1为左手）
    /// </summary>
    /// <param name="hand"></param>
    public void PostSetupWeapon(int hand) {
        float modelScale = EquipWeapon.WeaponModel.CfgWeapon.scale;

        // Hand -1 handles both slots; slots without a model object are skipped. Owner is set
        // whatever hand was passed.
        if (hand == 0 || hand == -1) {
            if (EquipWeapon.ModelObjects[0] != null) {
                SetWeaponModel(EquipWeapon.ModelObjects[0], RhandPoint, modelScale);
            }
        }

        if (hand == 1 || hand == -1) {
            if (EquipWeapon.ModelObjects[1] != null) {
                SetWeaponModel(EquipWeapon.ModelObjects[1], LhandPoint, modelScale);
            }
        }

        EquipWeapon.Owner = this;
    }

    protected override void Update() {
        base.Update();

        // The unit is updated once per frame, after the base character update.
        unit.OnUpdate();
    }

    public void OnEnable() {
        // The foot effect's parent is hidden each time the object is enabled, until
        // ShowFootEffect(true) turns it back on.
        if (footEffect != null) {
            footEffect.transform.parent.gameObject.SetActive(false);
        }
    }

    protected override void Awake() {
        base.Awake();
        StateContext = new StateContext<Player>();
    }

    protected override void OnTriggerEnter(Collider other) {
        base.OnTriggerEnter(other);
        // Triggers are handled only for the player-type character that is the current player, and
        // only while the stage is valid.
        if (GetStageType() != StageType.Player) {
            return;
        }
        if (Singleton<PlayerModel>.I.currentPlayer != this) {
            return;
        }

        if (!Singleton<StageManager>.I.IsValid()) {
            return;
        }

        if (other.gameObject.layer == LayerManager.Stopper &&
             other.name.Contains("Stopper")) {
            // The stopper id comes from the collider's name. The first stopper entry with that id
            // for which the stage reports IsMonsterUnPopCompleteWithStopperId replaces all player
            // stoppers with one built from that entry.
            int stopperId = StopperData.getIndexFromName(other.name);
            foreach (var data in Singleton<StageManager>.I.currentStage.stageData.stoppers) {
                if (data.StopperId == stopperId && Singleton<StageManager>.I.currentStage.IsMonsterUnPopCompleteWithStopperId(stopperId)) {
                    Singleton<StageManager>.I.DestroyPlayerStoppers();
                    Singleton<StageManager>.I.CreatePlayerStopper(data);
                    break;
                }
            }
        }
        else if (other.gameObject.layer == LayerManager.StageInvisible) {
            if (other.name == "endTrigger") {
                onEnterEndTrigger();
            }
        }
    }

    void onEnterStartTrigger() {
    }

    void onEnterEndTrigger() {
    }

    public override float GetSensorRadius() {
        // The base radius is 12, doubled to 24 for bow and wand. Friend stage type scales it by
        // 1.5, so a friend with a bow gets 36 and one with a sword gets 18.
        float r = 12f;
        switch (WeaponType) {
            case WeaponType.BOW:
            case WeaponType.WAND:
                r = 24f;
                break;
        }
        if (GetStageType() == StageType.Friend) {
            return r * 1.5f;
        }
        return r;
    }
    public override void SetupSensorArea() {
        float r = GetSensorRadius();
        if (r > 0f) {
            // The full-circle area is built only once; later calls keep the first radius.
            if(SensorArea == null) {
                SensorArea = CreateAngleArea(360f, r);
            }
        }
    }
    public override Vector3 GetCenterPosition() {
        // Half the configured height above the feet.
        return myTransform.position + Vector3.up * unit.CfgCard.height * 0.5f;
    }

    public override int GetNormalAttackSkillId(int index) {
        // Normal attack ids run in sequence from nsEntry, e.g. nsEntry 1000 and index 2 give 1002.
        return unit.CfgCard.nsEntry + index;
    }

    public override CharacterStateDead Death(bool fromHp) {
        // The stage is told about the death before the unit is flagged dead and the base death
        // state is built.
        if (Singleton<StageManager>.I.IsValid()) {
            Singleton<StageManager>.I.onPlayerDead(unit.CardEntry);
        }
        unit.IsDead = true;
        return base.Death(fromHp);
    }

    public void DecSKilSP(int actionSkillId) {
        int need_sp = unit.GetNeedSPforActionSkill(actionSkillId);
        // Goes through AddAtb, so a cost above the current SP leaves SP at 0 rather than negative.
        AddAtb(BaseAtbType.Sp, -need_sp);
    }

    /// <summary>
    /// In PvE with no card left alive, kai tong and boss challenge end the mission at once; other
    /// quests offer a diamond revive while today's revives are below the VIP limit. A new card is
    /// swapped in only while the BattleUI exists: for the current player, or in PvP for the
    /// opponent's current card (the next living card of its team).
    /// </summary>
    public override void OnCompleteDead() {
        if (Singleton<PlayerModel>.I.battleDeck == null) {
            return;
        }

        if (GetStageType() != StageType.Player) {
            return;
        }

        CardModel new_card = null;

        if (Util.Is_PVE_BattleType(Singleton<PlayerModel>.I.mQuestCategory)) {
            new_card = Singleton<PlayerModel>.I.battleDeck.GetAliveCardModel();
            if (new_card == null) {
                // Only the current player's death can end the mission or offer a revive. Other PvE
                // characters with no living card just stop here.
                if (Singleton<PlayerModel>.I.currentPlayer == this) {
                    if (Singleton<PlayerModel>.I.mQuestCategory == QuestCategory.KAI_TONG || Singleton<PlayerModel>.I.mQuestCategory == QuestCategory.BOSS_CHALLENGE) {
                        Singleton<UIManager>.I.PopMissionFailed();
                        Singleton<UIManager>.I.ClosePanel<BattleUI>();
                    }
                    else {
                        if (Singleton<PlayerModel>.I.DayLimit.relive < Singleton<PlayerModel>.I.GetVipRight().questReliveCount) {
                            Singleton<StageManager>.I.Suspend(false);
                            Singleton<UIManager>.I.PopUseDiamondRelive();
                            // Returning here skips the card swap below, leaving the outcome to the
                            // revive popup.
                            return;
                        }

                        Singleton<UIManager>.I.PopMissionFailed();
                        Singleton<UIManager>.I.ClosePanel<BattleUI>();
                    }
                }
            }
        }
        else if (Util.Is_PVP_battleType(Singleton<PlayerModel>.I.mQuestCategory)) {
            // In PvP the replacement is the next living card of whichever team this unit belongs
            // to.
            var battleType = Singleton<StageManager>.I.FindTeamType(unit);
            new_card = Singleton<StageManager>.I.GetAliveCard(battleType);
        }


        if (new_card == null) {
            return;
        }
        BattleUI battleui = Singleton<UIManager>.I.GetPanel<BattleUI>();
        if (battleui != null) {
            // A player that is neither the current player nor the current opponent is not
            // replaced.
            if (Singleton<PlayerModel>.I.currentPlayer == this) {
                battleui.ChangePlayerWithAnimation(new_card);
            }
            else if (Singleton<StageManager>.I.currentOtherPlayer == this) {
                Singleton<StageManager>.I.ReplaceSinglePlayer(new_card, true);
            }
        }
    }

    public int GetSlotActionSkillId(int slotNo){
        // slotNo is not read; every slot yields actionSkillEntry1.
        return unit.actionSkillEntry1;
    }

    public bool CanUseActionSkill() {
        // False only while the current state is an action state whose skill is an action skill;
        // any other state allows use.
        CharacterStateAction actionState = this.StateContext.CurrentState as CharacterStateAction;
        if (actionState != null) {
            if (Spell.isActionSkill(actionState.askill)) {
                return false;
            }
        }
        return true;
    }

    public ParticleSystem footEffect { get; set; }
    public void ShowFootEffect(bool isShow) {
        // footEffect must already be set, since neither branch checks it. Hiding only stops the
        // particles and leaves the parent active.
        if (isShow && characterInfo.hasFootDust) {
            footEffect.transform.parent.gameObject.SetActive(true);
            footEffect.Play();
        } else {
            footEffect.Stop();
        }
    }

    private void createFootEffect() {
    }
    public override float GetRadius() {
        // The unscaled config radius, unlike the character controller radius, which is multiplied
        // by scale. AngleArea.IsInside adds this value to its reach.
        return unit.CfgCard.radius;
    }

    private EffectController arenaTeamEffect;

    public void CreateArenaTeamEffect(StageManager.TeamType teamType) {
        // Only the first call has an effect, so a later call with a different team keeps the first
        // marker.
        if (arenaTeamEffect != null) {
            return;
        }
        if (teamType == StageManager.TeamType.Player) {
            arenaTeamEffect = Singleton<EffManager>.I.Create("TX_Benfangbiaoshi");
        }
        else {
            arenaTeamEffect = Singleton<EffManager>.I.Create("TX_Difangbiaoshi");
        }
        // The marker follows the feet point at zero local offset.
        arenaTeamEffect.transform.parent = FootPoint;
        arenaTeamEffect.transform.localPosition = Vector3.zero;
    }
}
