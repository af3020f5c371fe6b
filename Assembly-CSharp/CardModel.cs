/*
 * Builds and maintains one playable card's combat numbers and its link to an on-stage Player. Each
 * constructor fills NetCard, WeaponModel and EquipmentList. Setup then runs three steps, and each
 * reads what the step before it wrote: RefreshAttribute rebuilds base stats from config, weapon,
 * equipment, extras, deck partner values and talents; ResetCardGroupUpRates applies card-group
 * multipliers and fixes MaxHp and MaxSp; RefreshBattlePoint scores the result. The action-skill
 * slot that Setup creates drives Sp checks, a per-frame cooldown countdown and a shared cooldown
 * pushed onto the other deck cards. A timed shape shift swaps in another card entry and Player,
 * keeping the originals in back fields until the countdown restores them.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Collections.LiteCollections;
using System.IO;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
using ProtoBuf;

using CodeStage.AntiCheat.ObscuredTypes;
using Net;
using Cfg;

public class CardModel : CharModel
{
    public static int MaxEvolLevel = 4;

    /// <summary>
    /// Weights used by RefreshBattlePoint to turn each stat into battle power; Sp uses a fixed 0.05
    /// there rather than a field.
    /// </summary>
    public static float BattleHpCoeff = 0.1f;
    public static float BattleAttackCoeff = 1f;
    public static float BattleDefenseCoeff = 0.75f;
    public static float BattleHitCoeff = 0.95f;
    public static float BattleAgiCoeff = 0.9f;

    #region Proto
    /// <summary>
    /// Set only by the Net.Friend constructor; the other constructors leave it null.
    /// </summary>
    public Net.Friend NetFriend;     // 好友对象
    public Net.Card NetCard;
    /// <summary>
    /// Filled only by _loadCardModelFull from the full card data.
    /// </summary>
    public Net.selveVanCard NetSelveVanCard;
    public Cfg.Card CfgCard;
    /// <summary>
    /// Setup copies this from NetCard.entry. During a shape shift it holds the borrowed entry,
    /// while NetCard.entry keeps the original.
    /// </summary>
    public int CardEntry;
    /// <summary>
    /// Setup takes this from WeaponModel.NetWeapon.entry, or 0 without a weapon, while ChangeWeapon
    /// takes it from WeaponModel.CfgWeapon.entry.
    /// </summary>
    public int WeaponEntry;
    public WeaponModel WeaponModel;
    /// <summary>
    /// Holds at most one item per equipType when filled through ChangeEquipment; constructors add
    /// network equipment as received. RefreshAttribute and GetBlockUpRate sum over every item.
    /// </summary>
    public System.Collections.LiteCollections.LiteList<EquipModel> EquipmentList = new System.Collections.LiteCollections.LiteList<EquipModel>();

    Net.CardFull mFullData = null;
    /// <summary>
    /// Set by _loadCardModelFull and read by GetNewCardData as the source for a refreshed copy.
    /// </summary>
    public Net.CardFull FullData { get { return mFullData; } set { mFullData = value; } }


    //变身相关
    public float shiftShapeModeLeftTime = 0f;
    /// <summary>
    /// Backups taken by ShiftShapeByCardEntry and consumed by BackShiftShape; a backCardEntry of 0
    /// or a null reference means there is nothing to restore.
    /// </summary>
    private Player backPlayer;
    private int backCardEntry = 0;
    private WeaponModel backWeaponModel = null;


    /// <summary>
    /// True from ShiftShapeByCardEntry until BackShiftShape; while it is set, OnUpdate counts
    /// shiftShapeModeLeftTime down.
    /// </summary>
    public bool isShiftShapeMode = false;
    #endregion

    public bool IsDead;
    public int Hp;
    /// <summary>
    /// MaxHp and MaxSp are fixed only by ResetCardGroupUpRates when refreshHp is true.
    /// RefreshBattlePoint reads them, so with refreshHp false the previous maxima stay in use.
    /// </summary>
    public int MaxHp;
    public int Sp;
    public int MaxSp;
    public int Cost;
    public int BattlePoint;
    public int ComboLevel;
    /// <summary>
    /// These two objects stay with the model; BackShiftShape reattaches them to the restored Player
    /// and points their owner at it.
    /// </summary>
    public Attack attack = new Attack();
    public Defense defence = new Defense();

    #region logic member
    /// <summary>
    /// Percent bonuses from gem passive skills, one slot per BuffType name, indexed by casting a
    /// BuffType to int, so every effect value must be below the name count. RefreshmoFunUpRates
    /// rebuilds it.
    /// </summary>
    public float[] selveVanUpRates = new float[System.Enum.GetNames(typeof(BuffType)).Length];
    public LiteList<SelveVanExtra> selveVanExtras { get; set; }
    public void ChangeGemExtras()
    {
        // Reads NetCard and CfgCard without null checks, so both must be set. RefreshAttribute
        // calls this on every refresh, before RefreshmoFunUpRates consumes the list.
        selveVanExtras = ConfigManager.I.getSelveVanExtraList(NetCard.level, CfgCard.entry, NetCard.extraAtk, NetCard.extraDef, NetCard.extraHit, NetCard.extraHp , NetCard.extraAgi);

        if (player != null)
            player.SetupGemFx(selveVanExtras);

        // Only the deck leader triggers onDeckChanged, so gem changes on other members do not
        // notify the deck here.
        if (myDeck != null && myDeck.GetLeader() == this)
            myDeck.onDeckChanged();
    }

    //切武器时调用
    public void ChangeWeapon(WeaponModel wm)
    {
        // A null weapon is rejected with a warning and leaves all stats as they were.
        if (wm == null)
        {
            Debug.LogWarning("Error ! Data Is Null");
            return;
        }

        WeaponModel = wm;
        WeaponEntry = WeaponModel.CfgWeapon.entry;

        // ResetCardGroupUpRates multiplies the base values RefreshAttribute has just rebuilt, and
        // RefreshBattlePoint reads the results. Passing true resets current Hp to the recomputed
        // maximum and Sp to 0.
        RefreshAttribute(true);
        ResetCardGroupUpRates(true);
        RefreshBattlePoint();

        // player is null when the card is not on stage; the stats still update.
        if (player != null)
            player.SetupWeapon(wm);

        // 如果当前切换的是队长, 需要刷新设置
        if (myDeck != null && myDeck.GetLeader() == this)
        {
            myDeck.onDeckChanged();
        }
    }
    //化装,切护馆石时使用
    public void ChangeEquipment( EquipModel em)
    {
        // A null item is ignored, with no refresh.
        if (em == null)
        {
            return;
        }

        //先查找有没有哪个equip是相同的type，如果有，则从list中删掉，再Add em
        for (int i = 0; i < EquipmentList.Count; ++i)
        {
            EquipModel m = EquipmentList[i];
            if (m.equipType == em.equipType)
            {
                 // Breaking right after Remove stops the loop from reading the shifted list; only
                 // the first matching item is dropped, so if several share the type the others
                 // stay.
                 EquipmentList.Remove(m);
                 break;
            }
        }
        EquipmentList.Add(em);

        //换零件没有SetUp函数，这里开始刷属性
        RefreshAttribute(true);
        ResetCardGroupUpRates(true);  //牌组技能要里面的战斗力
        RefreshBattlePoint();
    }

    /// <summary>
    /// Returns the first item whose equipType matches, or null when none does.
    /// </summary>
    public EquipModel GetEquipmentByType(EquipmentType _type)
    {
        for (int i = 0; i < EquipmentList.Count; ++i)
        {
            EquipModel m = EquipmentList[i];
            if (m.equipType == _type)
            {
                return m;
            }
        }

        return null;
    }

    public ModelSlot model_slot { get; set; }

    //气功 
    #region SkillAttack
    /// <summary>
    /// 可以放气功的公共验证
    /// </summary>
    public bool HasSkillSp()
    {
        // Without an action skill config the card can never use a skill. Otherwise Sp must reach
        // the configured cost: Sp 40 with cost 50 fails, Sp 50 passes.
        if (actionSkillCfg == null)
            return false;

        int spCost = actionSkillCfg.sp;
        if (Sp < spCost)
            return false;

        return true;
    }

    
    public bool HasSkillSp(ActionSkill askill)
    {
        // The same Sp test against a given skill instead of the card's own; askill must not be
        // null.
        if (Sp < askill.sp)
            return false;
        return true;
    }

    public int GetNeedSPforActionSkill(int actionSkillId)
    {
        var askill = ConfigManager.I.getByEntry<ActionSkill>(actionSkillId);
        // Returns 100000 when the id has no config rather than throwing.
        if (askill == null)
            return 100000;

        return askill.sp;
    }


    /// <summary>
    /// 开始冷却
    /// </summary>
    public void PlaySkillCoolDown()
    {
        // Starts this card's own cooldown at the skill's full cooldown. model_slot must exist,
        // which Setup only guarantees when the card's action skill config was found.
        model_slot.leftCoolDownTimer = model_slot.askills.cooldown;
        model_slot.totalCoolDownTime = model_slot.askills.cooldown;

        //公共CD时间，防止使用其他牌组中的气功
        if (myDeck != null)
        {
            for (int i = 0; i < myDeck.CardList.Count; ++i)
            {
                var card = myDeck.CardList[i];
                if (card == null || card == this)
                    continue;


                if (card.IsDead)
                    continue;

                // The public cooldown only lengthens another living card's timer and never
                // shortens it. With public_cooldown 2, a card at 0.5 goes to 2 while one at 3
                // stays at 3. Each other card's model_slot is read without a null check.
                if (card.model_slot.leftCoolDownTimer < model_slot.askills.public_cooldown)
                {
                    card.model_slot.leftCoolDownTimer = model_slot.askills.public_cooldown;
                    card.model_slot.totalCoolDownTime = model_slot.askills.public_cooldown;
                }
            }
        }
    }

    /// <summary>
    /// 判断气功CD 这个cd时间包括了公共CD
    /// </summary>
    public bool hasCoolDown()
    {
        // Counts as cooling down while the timer is zero or above. Setup starts it at 0, so a
        // fresh card becomes ready only after OnFixedUpdate subtracts its first delta and the
        // timer turns negative.
        return model_slot.leftCoolDownTimer >= 0f;
    }

    /// <summary>
    /// 能否开始气功 与 TouchScreen/InvokeMaster/InputState 有关
    /// </summary>
    public bool canPlayActionSkill()
    {
        //牌画中禁用气功
        bool isInBattle = Singleton<UIManager>.I.GetPanelFast<TalkingPanel>() != null;
        // Short-circuit order matters: HasSkillSp returns false before a missing config is
        // touched, and player is checked for null before its StateContext is read. isInBattle is
        // true whenever a TalkingPanel is found, which blocks skills while that panel exists.
        return HasSkillSp()
            && !hasCoolDown()
            && !isInBattle
            && !StageManagerFirstInCutScene.onlyMove
            && !StageManagerFirstInCutScene.onlyNormalSkill
            && !IsDead
            && player != null
            && ! ((player.StateContext.CurrentState) is CharacterStateCandidate);
    }

    /// <summary>
    /// 只播动画 不自动播
    /// </summary>
    public bool InvokeActionSkill(int actionSkillId)
    {
        // Performs no checks and always returns true, so canPlayActionSkill must be checked first,
        // and player must not be null.
        player.DecSKilSP(actionSkillId);

        player.controller.SetParameter("skillid", actionSkillId);
        player.controller.SetAIState("ActionSkill");
        player.player_controller.ResetNextAttack();
        player.IsSkillPlaying = true;
        return true;
    }
    #endregion

    #region utility
    //刷新cd
    public void OnFixedUpdate(float delta)
    {
        // Nothing ticks until Setup has built a slot with a skill and a Player is attached.
        if (model_slot == null || model_slot.askills == null || player == null)
        {
            return;
        }

        //cd计数
        if(model_slot.leftCoolDownTimer >= 0)
            model_slot.leftCoolDownTimer -= delta;
    }


    public void OnUpdate()
    {
        // OnUpdate feeds the frame delta into the cooldown tick, so a caller that also calls
        // OnFixedUpdate directly advances the cooldown twice per frame.
        OnFixedUpdate(Time.deltaTime);

        //变身后只在倒计时完成后变回
        if (isShiftShapeMode)
        {
            // The shift ends on the first frame the remaining time drops below zero. For example,
            // 5 seconds at 0.5-second frames ends on the eleventh frame, when the time reaches
            // -0.5.
            shiftShapeModeLeftTime -= Time.deltaTime;
            if (shiftShapeModeLeftTime < 0)
            {
                // The restore must come before Setup(false), so Setup rereads the original NetCard
                // entry and restored weapon while keeping current Hp. Setup also builds a new
                // ModelSlot, which resets the cooldown to 0.
                BackShiftShape();
                Setup(false);//念力变身那种来自系统改变属性的就不会经过ChangeCard这个函数。了都。所以在back时重设

                if (player != null)
                    Singleton<EffManager>.I.Create("TX_Bianshen_Jieshu", player.CenterPoint);
            }
        }
    }

    /// <summary>
    /// 把currentPlayer设置为当前使用的模型
    /// </summary>
    public Player RealPopPlayer()
    {
        // Creates a Player for the model's current card data and copies control mode, position,
        // rotation and TargetRotate from the old Player, which must exist. The old Player is
        // neither hidden nor destroyed here, so the caller keeps and manages it.
        Player newPlayer = Singleton<CharacterManager>.I.PopPlayer(this, Vector3.zero, 0, Player.ControllerMode.UserController);
        newPlayer.SetControllerMode(player.currentControlerMode);

        newPlayer.myTransform.position = player.myTransform.position;
        newPlayer.myTransform.rotation = player.myTransform.rotation;

        newPlayer.TargetRotate = player.TargetRotate;

        player = newPlayer;

        return player;
    }

    public void ShiftShapeByCardEntry(int cardEntry, float duration, float shiftShapeRate)
    {
        // Only CardEntry and CfgCard change; NetCard.entry keeps the original. Any Setup call
        // during the shift therefore rereads the original entry, while WeaponModel stays null and
        // weapon bonuses are left out.
        backCardEntry = CardEntry;
        CardEntry = cardEntry;
        CfgCard = ConfigManager.I.getByEntry<Cfg.Card>(CardEntry);

        backWeaponModel = WeaponModel;
        WeaponModel = null;

        isShiftShapeMode = true;
        shiftShapeModeLeftTime = duration;

        //修改player数据与外观    
        backPlayer = player;
        // The original Player is hidden rather than destroyed, so BackShiftShape can reactivate
        // it.
        backPlayer.gameObject.SetActive(false);
        //不同的角色有不同的气功配置。所以
        RealPopPlayer();
        player.EnableActionSkillController = false;//变身的角色不使用气功
        player.Idle(false);


        // Camera and current-player handover happen only when the card being shifted is the one
        // the player controls.
        if (backPlayer == Singleton<PlayerModel>.I.currentPlayer)
        {
            Singleton<PlayerModel>.I.currentPlayer = player;

            //缓存这个player，变身时，镜头一直跟着变身的player
            Singleton<UIManager>.I.setFollowCameraPlayer(player);
        }
    }


    public void BackShiftShape()
    {
        // Each backup is restored only if set, then cleared, so a second call without a new shift
        // changes nothing beyond clearing isShiftShapeMode.
        if (backCardEntry != 0)
        {
            CardEntry = backCardEntry;
            backCardEntry = 0;
        }

        if (backWeaponModel != null)
        {
            WeaponModel = backWeaponModel;
            backWeaponModel = null;
        }

        if (backPlayer != null)
        {
            // cur is the shifted Player; its position and rotation carry over to the restored one
            // before it is destroyed.
            Player cur = player;

            player = backPlayer;
            // The model's attack and defence objects are attached again and their owner is pointed
            // at the restored Player, so stats computed on the model act through it.
            player.attack = attack;
            player.defence = defence;
            attack.owner = player;
            defence.owner = player;
            player.gameObject.SetActive(true);
            player.Idle(false);

            if (cur != null)
            {
                player.myTransform.position = cur.myTransform.position;
                player.myTransform.rotation = cur.myTransform.rotation;

                Singleton<CharacterManager>.I.DestroyStageObject(cur);
            }

            // Compares against the shifted Player, since ShiftShapeByCardEntry made it the current
            // player.
            if (cur == Singleton<PlayerModel>.I.currentPlayer)
            {
                Singleton<PlayerModel>.I.currentPlayer = player;

                Singleton<UIManager>.I.setFollowCameraPlayer(player);
            }

            backPlayer = null;
        }

        isShiftShapeMode = false;
    }

    public void SetShiftShapeRate(Character owner,  float shiftShapeRate)
    {
        // Adds a fraction of the owner's base stats, and each product drops its fraction on
        // conversion: attack 155 with rate 0.3 adds 46. Values accumulate across calls. A later
        // refresh rebuilds hit and agility from config, and attack and defense whenever an
        // evolution entry exists.
        attack.baseAttatckValue += (ObscuredInt)((int)owner.attack.baseAttatckValue * shiftShapeRate);
        attack.baseHitValue += (ObscuredInt)((int)owner.attack.baseHitValue * shiftShapeRate);
        defence.baseDefenseValue += (ObscuredInt)((int)owner.defence.baseDefenseValue * shiftShapeRate);
        defence.baseAgiValue += (ObscuredInt)((int)owner.defence.baseAgiValue * shiftShapeRate);
    }

    #endregion
    #endregion

    #region singleton property

    //技能
    public int actionSkillEntry1 { get; set; }
    /// <summary>
    /// Loaded lazily from actionSkillEntry1 and kept once found. A later change of
    /// actionSkillEntry1, such as RefreshAttribute setting it for a shifted card, does not replace
    /// it. A failed lookup leaves it null and is retried on the next read.
    /// </summary>
    public Cfg.ActionSkill _actionSkillCfg;
    public Cfg.ActionSkill actionSkillCfg
    {
        get
        {
            if (_actionSkillCfg == null)
                _actionSkillCfg = ConfigManager.I.getByEntry<Cfg.ActionSkill>(actionSkillEntry1);

            return _actionSkillCfg;
        }
    }

    /// <summary>
    /// Recreated on every RefreshAttribute and filled only for non-zero skill entries that have a
    /// level, so it may hold fewer than three items.
    /// </summary>
    public List<SkillEnryLevel> autoSkillEntries { get; set; }
    /// <summary>
    /// Pairs an auto skill entry with its level from NetCard.auto_levels; RefreshBattlePoint uses
    /// both to look up the leveled skill config.
    /// </summary>
    public class SkillEnryLevel
    {
        public int skillEntry;
        public int skillLevel = 1;
        public SkillEnryLevel(int entry, int level)
        {
            skillEntry = entry;
            skillLevel = level;
        }
    }

    /// <summary>
    /// Rebuilt by each Setup. leftCoolDownTimer counts down per tick, and totalCoolDownTime keeps
    /// the length of the cooldown last started.
    /// </summary>
    public class ModelSlot
    {
        public Cfg.ActionSkill askills { get; set; }
        public float totalCoolDownTime { get; set; }
        public float leftCoolDownTimer { get; set; }
    }

    public enum State
    {
        None = 0,
        Normal = 1,
        CoolDown = 2,
        Disable = 3,
    }

    //moFun技
    public List<int> moFunpassiveSkillEntries { get; set; }

    public int getAutoSkillEntry(int slot)
    {
        // A null list or an out-of-range slot returns 0. The list is packed, so slot is a list
        // position, not a config slot: with config entries 0, 12 and 15 the list has two items,
        // and slot 0 returns 12.
        if (autoSkillEntries == null || slot < 0 || slot >= autoSkillEntries.Count)
        {
            return 0;
        }
        return autoSkillEntries[slot].skillEntry;
    }



    #endregion

    #region private

    Player _player;
    /// <summary>
    /// Null while the card has no on-stage Player. Several methods check it, but InvokeActionSkill,
    /// RealPopPlayer and ShiftShapeByCardEntry read it directly.
    /// </summary>
    public Player player
    {
        get
        {
            return _player;
        }
        set
        {
            _player = value;
        }
    }


    public DeckModel myDeck { get; set; }
    /// <summary>
    /// RefreshAttribute resets this to 0 on each refresh.
    /// </summary>
    public int teamId { get; set; }

    public int GetTeamID()
    {
        return teamId;
    }


    //CharModel
    public override float GetCardGroupSkillUpRate(BuffType type)
    {
        // Stored values are percents, and dividing by 100 gives a fraction: 15 becomes 0.15.
        return cardGroupUpRates[(int)type] / 100;
    }

    /// <summary>
    /// ComboLevel and moFunpassiveSkillEntries are added to, not set. This relies on
    /// RefreshAttribute having reset ComboLevel to 0 and created a fresh list just before; a lone
    /// call would add the combo bonus and the skill ids a second time.
    /// </summary>
    void RefreshmoFunUpRates()
    {
        // selveVanExtras must already be filled by ChangeGemExtras; it is read here without a null
        // check.
        for (int i = 0; i < selveVanExtras.Count; ++i)
        {
            SelveVanExtra m = selveVanExtras[i];
            if (m.selveVanActiveType == SelveVanActiveType.selveVanOnAddCombo)//momofun
            {
                ComboLevel += m.extraNum;
            }
            else if (m.selveVanActiveType == SelveVanActiveType.selveVanOnPassiveSkill)
            {
                moFunpassiveSkillEntries.Add(m.skillId);   //主刷新时，要清理 
            }
        }
        moFunpassiveSkillEntries.TrimExcess();


        // The rates are zeroed and rebuilt from the whole skill list, so an id present twice
        // counts twice: two entries with effectValue 5 give 10 percent. Skills without config are
        // skipped.
        for (int i = 0; i < selveVanUpRates.Length; ++i)
            selveVanUpRates[i] = 0;
        //pas涨2分类
        for (int i = 0; i < moFunpassiveSkillEntries.Count; ++i)
        {
            var selveVanPas = ConfigManager.I.getByEntry<PassiveSkill>(moFunpassiveSkillEntries[i]);
            if(selveVanPas != null)
                selveVanUpRates[(int)selveVanPas.effect] += selveVanPas.effectValue;
        }
    }

    public override float GetSelveVanPassive(BuffType type)
    {
        // The same percent-to-fraction conversion as GetCardGroupSkillUpRate.
        return selveVanUpRates[(int)type] / 100;
    }

    void RefreshTalents()
    {
        // Talents come from the PlayerModel singleton; without it the base stats stay unscaled.
        if (Singleton<PlayerModel>.I == null)
            return;

        for (int i = 0; i < Singleton<PlayerModel>.I.Talents.Count; ++i)
        {
            TalentModel tm = Singleton<PlayerModel>.I.Talents[i];
            if (tm.cfgTalentGroup.weaponType == CfgCard.weaponType)
            {
                // The talent value is a percent that grows with level: effectValue 5, level 3 and
                // step 2 give 11, so attack 200 becomes (int)(200 * 111 / 100f) = 222. Several
                // matching talents compound, because each multiplies the already scaled value.
                int talentEffVal = tm.cfgTalent.effectValue + tm.playerTalent.level * tm.cfgTalent.effectStepValue;
                if (tm.cfgTalent.effect == BuffType.PassiveMoveSpeedUp)
                {
                    defence.baseAgiValue = (ObscuredInt)((int)(defence.baseAgiValue * (talentEffVal + 100) / 100f));
                }
                else if (tm.cfgTalent.effect == BuffType.PassiveDefenseUp)
                {
                    defence.baseDefenseValue = (ObscuredInt)((int)(defence.baseDefenseValue * (talentEffVal + 100) / 100f));
                }
                else if (tm.cfgTalent.effect == BuffType.PassiveAttackUp)
                {
                    attack.baseAttatckValue = (ObscuredInt)((int)(attack.baseAttatckValue * (talentEffVal + 100) / 100f));
                }
                else if (tm.cfgTalent.effect == BuffType.PassiveHitRateUp)
                {
                    attack.baseHitValue = (ObscuredInt)((int)(attack.baseHitValue * (talentEffVal + 100) / 100f));
                }
                else if (tm.cfgTalent.effect == BuffType.PassiveMaxHpUp)
                {
                    // Scales Hp, not MaxHp. ResetCardGroupUpRates later copies Hp into MaxHp when
                    // refreshHp is true, and RefreshAttribute puts the old Hp back when it is
                    // false.
                    Hp = (int)((Hp * (talentEffVal + 100) / 100f));
                }
            }
        }
    }


    /// <summary>
    /// Lists the five talent effects that RefreshTalents already folds into base stats.
    /// </summary>
    bool isTalentAddType(BuffType type)
    {
        if (
            type == BuffType.PassiveMoveSpeedUp
            || type == BuffType.PassiveAttackUp
            || type == BuffType.PassiveDefenseUp
            || type == BuffType.PassiveHitRateUp
            || type == BuffType.PassiveMaxHpUp
        )
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Sums a bonus for one BuffType: equipment rates for damage, damage reduction and crit;
    /// defence weapon-block values divided by 100 for the four block types; and matching talents
    /// for any type. Other types get only the talent part.
    /// </summary>
    public override float GetBlockUpRate(BuffType type, bool onlyUI)
    {
        float block = 0;

        if (type == BuffType.PassiveDamageUp)
        {
            for (int i = 0; i < EquipmentList.Count; ++i)
            {
                EquipModel em = EquipmentList[i];
                block += em.DamageUpRate;
            }
        }
        else if (type == BuffType.PassiveReduceDamageUp)
        {
            for (int i = 0; i < EquipmentList.Count; ++i)
            {
                EquipModel em = EquipmentList[i];
                block += em.ReduceDamageUpRate;
            }
        }
        else if (type == BuffType.PassiveCirtRateUp)
        {
            for (int i = 0; i < EquipmentList.Count; ++i)
            {
                EquipModel em = EquipmentList[i];
                block += em.CirtRateValue;
            }
        }
        else if (type == BuffType.EquitDefenseSlashUp)
        {
            // Block values are truncated to int and then divided, so 25 becomes 0.25.
            block += (int)defence.weaponBlock.SlashBlock / 100f;
        }
        else if (type == BuffType.EquitDefenseBeatUp)
        {
            block += (int)defence.weaponBlock.BeatBlock / 100f;
        }
        else if (type == BuffType.EquitDefenseStabUp)
        {
            block += (int)defence.weaponBlock.StabBlock / 100f;
        }
        else if (type == BuffType.EquitDefenseMagicUp)
        {
            block += (int)defence.weaponBlock.MagicBlock / 100f;
        }

        //人物觉醒效果
        if (Singleton<PlayerModel>.I!=null)
        {
            int talentEffVal = 0;
            for (int i = 0; i < Singleton<PlayerModel>.I.Talents.Count; ++i)
            {
                TalentModel tm = Singleton<PlayerModel>.I.Talents[i];

                //PassiveMoveSpeedUp,PassiveAttackUp,PassiveDefenseUp,PassiveHitRateUp,PassiveMaxHpUp 这几个操作在CardModel.Setup里面
                if (!onlyUI && isTalentAddType(type))
                    continue;


                if (tm.cfgTalent.effect == type && tm.cfgTalentGroup.weaponType == CfgCard.weaponType)
                {

                    talentEffVal += tm.cfgTalent.effectValue + tm.playerTalent.level * tm.cfgTalent.effectStepValue;
                }
            }
            // Talent percents are summed first and then converted: 6 and 4 give 0.1.
            block += (int)talentEffVal / 100f;
        }

        return block;
    }

    #endregion

    #region public
    /// <summary>
    /// Builds a level 1 card with the card's default weapon and three auto skill levels of 1,
    /// matching the three slots AddAutoSkill reads. An unknown entry logs a warning and returns
    /// before NetCard is created or Setup runs.
    /// </summary>
    public CardModel(int cardEntry)
    {
        //card
        CfgCard = ConfigManager.I.getByEntry<Cfg.Card>(cardEntry);
        if (CfgCard == null)
        {
            Debug.LogWarning("CardCfg is null! " + cardEntry);
            return;
        }

        NetCard = new Net.Card();
        NetCard.entry = cardEntry;
        NetCard.evolevel = 1;
        NetCard.level = 1;

        //weapon
        Net.Weapon netWeapon = new Net.Weapon();
        netWeapon.entry = CfgCard.weaponEntry;
        WeaponModel = new WeaponModel(netWeapon);

         //颖够设置等级
         for (int i = 0; i < 3; ++i)
         {
             NetCard.auto_levels.Add(1);
         }


        Setup();
    }

    /// <summary>
    /// cardEntry must have a config, as CfgCard is read without a null check. A weaponEntry with no
    /// weapon config falls back to the card's default weapon.
    /// </summary>
    public CardModel(int cardEntry, int weaponEntry)
    {
        //card
        CfgCard = ConfigManager.I.getByEntry<Cfg.Card>(cardEntry);
        NetCard = new Net.Card();
        NetCard.entry = cardEntry;
        NetCard.evolevel = 1;
        NetCard.level = 1;

        //weapon
        Net.Weapon netWeapon = new Net.Weapon();
        if (ConfigManager.I.getByEntry<Cfg.Weapon>(weaponEntry) != null)
        {
            netWeapon.entry = weaponEntry;
        }
        else
        {
            netWeapon.entry = CfgCard.weaponEntry;
        }
        WeaponModel = new WeaponModel(netWeapon);

        //颖够设置等级
        for (int i = 0; i < 3; ++i)
        {
            NetCard.auto_levels.Add(1);
        }


        Setup();
    }

    public CardModel(Net.CardFull fullCard)
    {
        // Full server data goes through _loadCardModelFull, which takes the weapon and equipment
        // from the PlayerModel singleton.
        _loadCardModelFull(fullCard);
    }

    public CardModel(Net.CardWeapon _cardWeapon)
    {
        // The card and weapon come straight from the message, and EquipmentList is rebuilt from
        // its equips before Setup.
        NetCard = _cardWeapon.card;
        WeaponModel = new WeaponModel(_cardWeapon.weapon);

        EquipmentList.Clear();
        foreach (Net.Equipment netEquip in _cardWeapon.equips)
        {
            EquipModel em = new EquipModel(netEquip);
            EquipmentList.Add(em);
        }

        Setup();
    }

    public CardModel(Net.Friend _friend)
    {
        // Works like the CardWeapon constructor but reads the friend's card and keeps the Friend
        // in NetFriend.
        NetFriend = _friend;
        Net.CardWeapon _cardWeapon = _friend.card; 

        NetCard = _cardWeapon.card;
        WeaponModel = new WeaponModel(_cardWeapon.weapon);

        EquipmentList.Clear();
        foreach (Net.Equipment netEquip in _cardWeapon.equips)
        {
            EquipModel em = new EquipModel(netEquip);
            EquipmentList.Add(em);
        }

        Setup();
    } 

    //名字
    public string Name
    {
        get
        {
            return CfgCard.name;
        }
    }

    //卡的强化，觉醒
    public Cfg.CardEvol getCardEvol()
    {
        // Looks up the evolution config by network card entry and evolution level.
        // RefreshAttribute takes base Hp, Sp, attack, defense, cost and auto skills from it.
        return ConfigManager.I.getCardEvol(NetCard.entry, NetCard.evolevel);
    }
    public Cfg.JobLevel getJobLevel()
    {
        // Looks up the job level config by level, rarity, evolution level and weapon type; its
        // values are added on top of the evolution base.
        return ConfigManager.I.getJobLevel(NetCard.level, CfgCard.rarity, NetCard.evolevel, CfgCard.weaponType);
    }

    public void Setup(bool refreshHp = true)
    {
        // Rereading CardEntry and CfgCard from NetCard means every Setup uses the network card
        // entry, never a borrowed shift entry.
        CardEntry = NetCard.entry;
        CfgCard = ConfigManager.I.getByEntry<Cfg.Card>(CardEntry);
        if (WeaponModel != null)
        {
            WeaponEntry = WeaponModel.NetWeapon.entry;
        }
        else
        {
            WeaponEntry = 0;
        }
        

        // With refreshHp true, Hp is reset to full and Sp to 0. With false, current Hp and Sp are
        // kept and MaxHp and MaxSp stay as they were.
        RefreshAttribute(refreshHp);
        ResetCardGroupUpRates(refreshHp);  //牌组技能要里面的战斗力
        RefreshBattlePoint();

        //气功初始化
        Cfg.ActionSkill actionSkillCfg = ConfigManager.I.getByEntry<ActionSkill>(actionSkillEntry1);
        // Uses actionSkillEntry1, freshly set by RefreshAttribute, not the cached property. A new
        // slot on each Setup resets the cooldown to 0. Without a skill config the previous slot,
        // or null, is kept.
        if (actionSkillCfg != null)
        {
            model_slot = new ModelSlot();
            model_slot.askills = actionSkillCfg;
            model_slot.leftCoolDownTimer = 0;
            model_slot.totalCoolDownTime = model_slot.askills.cooldown;  

            //buff光效 形象初初始化使用的类
            buffEffect = new BuffEffect();
        }
    }

    void AddAutoSkill(int entry, System.Collections.Generic.List<int> levels, int slot)
    {
        // Skips an empty entry (0) and a slot with no stored level; auto_levels with only two
        // values drops slot 2.
        if (entry != 0 && levels.Count > slot)
        {
            autoSkillEntries.Add(new SkillEnryLevel(entry, levels[slot]));
        }
        return;
    }

    /// <summary>
    /// Has an empty body, so the numbered calls in the refresh methods change nothing.
    /// </summary>
    void debugbp(int tag)
    {
    }
    #endregion
    #region protected
    /// <summary>
    /// Rebuilds stats in a fixed order. Config hit and agility come first, then evolution attack
    /// and defense, replacing the old values; job level, weapon, equipment, network extras and deck
    /// partner values are then added. With refreshHp true, Hp and Sp start from 0 and collect the
    /// same sources: evolution 500, job 100, equipment 50, extra 20 and partner 30 give Hp 700
    /// before talents.
    /// </summary>
    void RefreshAttribute(bool refreshHp)
    {
        if (refreshHp)
            Hp = 0;
        IsDead = false;
        teamId = 0; //正式ID通过Character finish GetNpcCamp();  来设置

        Cfg.CardEvol cardEvol = getCardEvol();

        // On a null card or config this returns early, with Hp already zeroed if refreshHp is
        // true.
        if (CfgCard == null || NetCard == null)
        {
            Debug.LogError("Card Data is Null");
            return;
        }

        // slot stays -1 without a deck, which skips the partner bonuses below.
        int slot = -1;
        if (myDeck != null)
        {
            slot = myDeck.GetSlotByCard(this);
        }

        attack.baseHitValue = CfgCard.hit;
        defence.baseAgiValue = CfgCard.agi;

        if (cardEvol != null)
        {
            if (refreshHp)
            {
                Hp = cardEvol.hp;
                Sp = cardEvol.sp;
            }
            defence.baseDefenseValue =cardEvol.defVal;
            attack.baseAttatckValue = cardEvol.atkVal;
            Cost = cardEvol.cost;
        }

        Cfg.JobLevel jobLevel = getJobLevel();
        if (jobLevel != null)
        {
            if (refreshHp)
            {
                Hp += jobLevel.hp;
                Sp += jobLevel.sp;
            }
            attack.baseAttatckValue = (ObscuredInt)((int)attack.baseAttatckValue + jobLevel.atkVal);
            defence.baseDefenseValue = (ObscuredInt)((int)defence.baseDefenseValue + jobLevel.defVal);
            
        }

        if (WeaponModel != null)
        {
            attack.baseAttatckValue += WeaponModel.AttackValue;
            defence.baseDefenseValue += WeaponModel.DefenseValue;
            attack.baseHitValue += WeaponModel.HitValue;
            defence.baseAgiValue += WeaponModel.AgiValue;
        }


        defence.elementBlock.FireBlock = CfgCard.fireBlock;
        defence.elementBlock.WaterBlock = CfgCard.waterBlock;
        defence.elementBlock.HolyBlock = CfgCard.holyBlock;
        defence.elementBlock.ShadowBlock = CfgCard.shadowBlock;

        for (int i = 0; i < EquipmentList.Count; ++i)
        {
            EquipModel em = EquipmentList[i];
            attack.baseAttatckValue += em.AttackValue;
            defence.baseDefenseValue += em.DefenseValue;
            attack.baseAttatckValue += em.Refactor_AttackValue;
            defence.baseDefenseValue += em.Refactor_DefenseValue;
            if (refreshHp)
            {
                Hp += em.HPValue;//Hp 
                Sp += em.SpValue;//Sp  
                Hp += em.Refactor_HPValue;//Hp  
                Sp += em.Refactor_SpValue;//Sp  
            }

            attack.baseHitValue += em.HitValue;
            defence.baseAgiValue += em.AgiValue;
            attack.baseHitValue += em.Refactor_HitValue;
            defence.baseAgiValue += em.Refactor_AgiValue;
            if (em.ElemBlockType == ElementType.ElementFire)
            {
                defence.elementBlock.FireBlock += em.ElemBlockValue;
            }
            else if (em.ElemBlockType == ElementType.ElementHoly)
            {
                defence.elementBlock.HolyBlock += em.ElemBlockValue;
            }
            else if (em.ElemBlockType == ElementType.ElementShadow)
            {
                defence.elementBlock.ShadowBlock += em.ElemBlockValue;
            }
            else if (em.ElemBlockType == ElementType.ElementWater)
            {
                defence.elementBlock.WaterBlock += em.ElemBlockValue;
            }
        }

        debugbp(1);

        attack.baseAttatckValue += (ObscuredInt)NetCard.extraAtk;
        defence.baseDefenseValue += (ObscuredInt)NetCard.extraDef;
        attack.baseHitValue += (ObscuredInt)NetCard.extraHit;
        defence.baseAgiValue += (ObscuredInt)NetCard.extraAgi;
        if (refreshHp)
        {
            Hp += (ObscuredInt)NetCard.extraHp;
        }

        debugbp(2);

        //队员属性加上去
        if (slot >= 0)
        {
            // Partner bonuses use the card's deck slot as the index, so partnerAddValues needs an
            // entry for every non-negative slot GetSlotByCard returns.
            attack.baseAttatckValue += myDeck.partnerAddValues[slot].partner_atk;
            defence.baseDefenseValue += myDeck.partnerAddValues[slot].partner_def;
            attack.baseHitValue += myDeck.partnerAddValues[slot].partner_hit;
            defence.baseAgiValue += myDeck.partnerAddValues[slot].partner_dodge;
            if (refreshHp)
            {
                Hp += myDeck.partnerAddValues[slot].partner_hp;
            }
        }
        


        debugbp(3);


        //连击
        ComboLevel = 0;
        //技能
        actionSkillEntry1 = CfgCard.asEntry1;

        // Both lists are recreated here, which lets RefreshmoFunUpRates append without clearing.
        autoSkillEntries = new System.Collections.Generic.List<SkillEnryLevel>();
        moFunpassiveSkillEntries = new System.Collections.Generic.List<int>();
        {
            if(cardEvol != null)
            {
                AddAutoSkill(cardEvol.autoSkill1Entry, NetCard.auto_levels, 0 );
                AddAutoSkill(cardEvol.autoSkill2Entry, NetCard.auto_levels, 1 );
                AddAutoSkill(cardEvol.autoSkill3Entry, NetCard.auto_levels, 2 );
            }



            //更新魔符附加 extra附加
            ChangeGemExtras();

        }
        


        // Must run after ChangeGemExtras and after the ComboLevel reset above.
        RefreshmoFunUpRates();
        
        debugbp(4);

        debugbp(5);

        // Block values from config are written here and later read by GetBlockUpRate.
        defence.weaponBlock.BeatBlock = CfgCard.beatBlock;
        defence.weaponBlock.MagicBlock = CfgCard.magicBlock;
        defence.weaponBlock.SlashBlock = CfgCard.slashBlock;
        defence.weaponBlock.StabBlock = CfgCard.stabBlock;

        defence.statusBlock.KnockBlock = CfgCard.knockBlock;
        defence.statusBlock.PoisonBlock = CfgCard.poisonBlock;
        defence.statusBlock.WeakBlock = CfgCard.weakBlock;
        defence.statusBlock.StunBlock = CfgCard.stunBlock;
        defence.statusBlock.SpeedDownBlock = CfgCard.speedDownBlock;
        defence.statusBlock.SilentBlock = CfgCard.silentBlock;

        //角色觉醒带来的加成
        int keptHp = Hp;
        // RefreshTalents also scales Hp. When refreshHp is false, the Hp saved just before is put
        // back so current health is unchanged, while attack, defense, hit and agility keep their
        // talent scaling.
        RefreshTalents();
        if (!refreshHp)
            Hp = keptHp;

        debugbp(6);
    }

    float getActionSKillBattlePoint(int ask_entry)
    {
        Cfg.ActionSkill ask = ConfigManager.I.getByEntry<ActionSkill>(ask_entry);
        // Unknown skills and zero or negative battle points add nothing.
        if (ask != null && ask.battlePoint > 0)
        {
            return ask.battlePoint;
        }
        return 0;
    }

    //战斗力计算
    void RefreshBattlePoint()
    {
        #region 属性战斗力
        // Worked example: attack 200, defense 100, MaxHp 1000, MaxSp 100, hit 50 and agility 40
        // give 200 + 75 + 100 + 5 + 47.5 + 36 = 463.5 property power.
        float propBattlePower = (int)attack.baseAttatckValue * BattleAttackCoeff;
        propBattlePower += (int)defence.baseDefenseValue * BattleDefenseCoeff;
        propBattlePower += (int)MaxHp * BattleHpCoeff; 
        propBattlePower += (int)MaxSp * 0.05f; 
        propBattlePower += (int)attack.baseHitValue * BattleHitCoeff;
        propBattlePower += (int)defence.baseAgiValue * BattleAgiCoeff; 
        #endregion

        #region 技能战斗力
        float skillBattlePowerAddRate = 1;
        // The multiplier starts at 1, and each auto skill plus the card's action skill adds its
        // battle point. Two auto skills of 0.1 and an action skill of 0.2 give 1.4, so 463.5
        // becomes (int)648.9 = 648. GetAutoSkillByEntryAndLevel must return a config for every
        // listed skill, since the result is read without a null check.
        for (int i = 0; i < autoSkillEntries.Count; ++i)
        {
            Cfg.ActionSkill ask = ConfigManager.I.GetAutoSkillByEntryAndLevel(autoSkillEntries[i].skillEntry, autoSkillEntries[i].skillLevel);
            skillBattlePowerAddRate += getActionSKillBattlePoint(ask.entry);
        }
        skillBattlePowerAddRate += getActionSKillBattlePoint(CfgCard.asEntry1);

        BattlePoint = (int)(propBattlePower * skillBattlePowerAddRate);
        #endregion
    }

    /// <summary>
    /// Card-group percents per BuffType, indexed like selveVanUpRates and rebuilt by
    /// ResetCardGroupUpRates.
    /// </summary>
    public float[] cardGroupUpRates = new float[System.Enum.GetNames(typeof(BuffType)).Length];

    void AddCardGroupUpRates(Cfg.CardGroup cg)
    {
        // Each group has six effect slots; slots naming the same BuffType add together, so 5 and
        // 10 on attack give 15.
        cardGroupUpRates[(int)cg.effect1] += cg.effect1Value;
        cardGroupUpRates[(int)cg.effect2] += cg.effect2Value;
        cardGroupUpRates[(int)cg.effect3] += cg.effect3Value;
        cardGroupUpRates[(int)cg.effect4] += cg.effect4Value;
        cardGroupUpRates[(int)cg.effect5] += cg.effect5Value;
        cardGroupUpRates[(int)cg.effect6] += cg.effect6Value;
    }

    bool isCardInBagOrPartner(int cardEntry, int cardSlot)
    {
        // Called only while myDeck is set. A member counts as present if the deck holds its entry
        // or PlayerModel reports it as a partner for this card's slot.
        if (myDeck.isCardEntryExist(cardEntry))
            return true;

        if (Singleton<PlayerModel>.I.CardIsInPartner(cardEntry, cardSlot))
            return true;

        return false;
    }

    public void ResetCardGroupUpRates(bool refreshHp)
    {
        // Starts from a fresh zeroed array, so groups from a previous deck or weapon do not
        // linger.
        int buffTypeCount = System.Enum.GetNames(typeof(BuffType)).Length;
        cardGroupUpRates = new float[buffTypeCount]; //array 0都是0

        for (int i = 0; i < buffTypeCount; ++i)
            cardGroupUpRates[i] = 0;

        //计算总的牌组技能Level
        if (myDeck != null)
        {
            int slot = myDeck.GetSlotByCard(this);
            var cgs = ConfigManager.I.getCardGroups(CardEntry);
            if (cgs != null)
            {
                for (int i = 0; i < cgs.Count; ++i)
                {
                    var cg = cgs[i];
                    // A group with an originalId applies only when the equipped weapon config has
                    // that originalId. Any other group needs each non-zero member entry present,
                    // so members 0, 101 and 102 need only 101 and 102.
                    if (cg.originalId != 0)
                    {
                        if (WeaponModel != null && WeaponModel.CfgWeapon.originalId == cg.originalId)
                        {
                            AddCardGroupUpRates(cg);
                        }
                    }
                    else
                    {
                        if (cg.member1cardEntry == 0 || isCardInBagOrPartner(cg.member1cardEntry, slot))
                        {
                            if (cg.member2cardEntry == 0 || isCardInBagOrPartner(cg.member2cardEntry, slot))
                            {
                                if (cg.member3cardEntry == 0 || isCardInBagOrPartner(cg.member3cardEntry, slot))
                                {
                                    AddCardGroupUpRates(cg);
                                }
                            }
                        }
                    }
                }
            }
        }


        //如果第一次设置，那么当成战斗参数再来一次
        {
            if (refreshHp)
            {
                // Scaling happens only with refreshHp: Hp 700 with a factor of 1.1 becomes 770,
                // and MaxHp becomes 770. Hp is raised to 1 if it truncates to 0, and current Sp
                // starts at 0 while MaxSp keeps the scaled value.
                float propUpRate = GetBuffUpRateForBattleAttributOnlyGroupSkill(BuffType.PassiveMaxHpUp);
                float skillUpRate = GetBuffUpRateForBattleAttributOnlyGroupSkill(BuffType.PassiveMaxSkillUp);


                Hp = (int)(Hp * propUpRate);
                Sp = (int)(Sp * skillUpRate);
               
                if(Hp == 0)
                {
                    Hp = 1;
                }

                MaxHp = Hp;
                MaxSp = Sp;
                Sp = 0; 



                debugbp(7);
            }
            else
            {
                Debug.Log("hp i snull");
            }

            
            {
                // These multiply the base values in place on every call, so each caller in this
                // class runs RefreshAttribute first. Two calls in a row would scale the values
                // twice.
                float atkUpRate = GetBuffUpRateForBattleAttributOnlyGroupSkill(BuffType.PassiveAttackUp);
                float defUpRate = GetBuffUpRateForBattleAttributOnlyGroupSkill(BuffType.PassiveDefenseUp);
                float hitUpRate = GetBuffUpRateForBattleAttributOnlyGroupSkill(BuffType.PassiveHitRateUp);
                float agiUpRate = GetBuffUpRateForBattleAttributOnlyGroupSkill(BuffType.PassiveMoveSpeedUp);

                attack.baseAttatckValue = (ObscuredInt)(int)(attack.baseAttatckValue * atkUpRate);
                attack.baseHitValue = (ObscuredInt)(int)(attack.baseHitValue * hitUpRate);
                defence.baseDefenseValue = (ObscuredInt)(int)(defence.baseDefenseValue * defUpRate);
                defence.baseAgiValue = (ObscuredInt)(int)(defence.baseAgiValue * agiUpRate);
            }

            debugbp(8);
        }
    }
    #endregion

    //把网络数据保存下来
    public void RefrushData()
    {
        // A full refresh with refreshHp true, so current Hp goes back to the new maximum and Sp to
        // 0.
        RefreshAttribute(true);
        ResetCardGroupUpRates(true);  //牌组技能要里面的战斗力
        RefreshBattlePoint();
    }

    //保存时为了减小体积，取名转成数字
    public string SaveToStringNetCard()
    {
        // Serializes the network card through the socket packet manager and Base64-encodes the
        // bytes; returns null when there is no card.
        if (NetCard == null)
        {
            return null;
        }

        MemoryStream stm = new MemoryStream();
        Singleton<SocketMgr>.I.packetMgr.SerializePacket(stm, NetCard);
        return System.Convert.ToBase64String(stm.ToArray());
    }
    public string SaveToStringNetWeapon()
    {
        // Does the same for the weapon's network data; returns null without a weapon.
        if (WeaponModel == null)
        {
            return null;
        }

        MemoryStream stm = new MemoryStream();
        Singleton<SocketMgr>.I.packetMgr.SerializePacket(stm, WeaponModel.NetWeapon);
        return System.Convert.ToBase64String(stm.ToArray());
    }
    /// <summary>
    /// 从序列化的string，返回该卡牌的model
    /// </summary>
    public static CardModel LoadFromString(string card_blob, string weapon_blob, int defaultEntry)
    {
        // Both strings are required. Card and weapon are decoded with the packet manager's
        // protobuf models and wrapped in a CardWeapon without setting its equips. Any exception,
        // from bad Base64, bad data or Setup, returns null instead of a model.
        if (string.IsNullOrEmpty(card_blob) || string.IsNullOrEmpty(weapon_blob))
            return null;

        try
        {
            MemoryStream stm = new MemoryStream(System.Convert.FromBase64String(card_blob));
            ProtoBuf.Meta.TypeModel model = Singleton<SocketMgr>.I.packetMgr.GetSerializerProtoLib(typeof(Net.Card));
            Net.Card netCard = model.Deserialize(stm, null, typeof(Net.Card)) as Net.Card;


            stm = new MemoryStream(System.Convert.FromBase64String(weapon_blob));
            model = Singleton<SocketMgr>.I.packetMgr.GetSerializerProtoLib(typeof(Net.Weapon));
            Net.Weapon netWeapon = model.Deserialize(stm, null, typeof(Net.Weapon)) as Net.Weapon;


            Net.CardWeapon cardWeapon = new CardWeapon();
            cardWeapon.card = netCard;
            cardWeapon.weapon = netWeapon;

            return new CardModel(cardWeapon);
        }
        catch (System.Exception)
        {
            return null;
        }
    }


    #region load 完整的card数据直接创建
    //使用从CS获取的card数据来进行加载
    private void _loadCardModelFull(Net.CardFull fullCard)
    {
        // Weapon and equipment are looked up by id in the PlayerModel singleton, so they must
        // already be loaded there. The full data is kept in FullData for GetNewCardData.
        NetCard = fullCard.card;
        NetSelveVanCard = fullCard.mofuncard;
        WeaponModel = Singleton<PlayerModel>.I.GetWeaponById(NetCard.weaponid);
        mFullData = fullCard;
        EquipmentList.Clear();
        foreach (int equip_id in NetCard.equips_id)
        {
            EquipModel em = Singleton<PlayerModel>.I.GetEquipment(equip_id);
            EquipmentList.Add(em);
        }
        Setup();
    }

    public CardModel GetNewCardData()
    {
        // The copy's constructor runs Setup before myDeck is set, so partner bonuses and
        // card-group rates are missing until the second Setup below. The deck assigned is always
        // Decks[0].
        Net.CardFull fullCard = CommonFunc.I.GetNewNetCard(FullData);

        CardModel model = new CardModel(fullCard);
        if (Singleton<PlayerModel>.I.CardIsInDeck(model.CfgCard.entry))
        {
            model.myDeck = Singleton<PlayerModel>.I.Decks[0];
        }
        model.Setup();

        return model;
    }
    #endregion

}
