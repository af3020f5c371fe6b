/*
 * Drives the in-battle HUD: Start looks up the widgets and builds one TeamModule per shown card,
 * and FixedUpdate then refreshes the countdown, the selected hero, cooldown masks and HP/SP bars
 * on each physics step. Each hero or opponent slot holds a TeamData (a card plus its widgets)
 * through GUIDataHolder, and the click, press and refresh methods read it back from the slot.
 * Other game code pushes events in through public methods such as UpdateDropItem, PopComboNumber,
 * UpdateBossHp and SetNewMonsterData. Tapping a hero icon swaps the controlled character, and
 * pressing and releasing one fires that card's action skill. MissionBoss is a separate panel that
 * closes itself after a short delay.
 */
using UnityEngine;
using Cfg;
using System;
using System.Collections.Generic;
using Holoville.HOTween;

public class BattleUI : UI_Panel
{
    #region UI

    // 我方玩家头像
    public GameObject currentHeroSlot;
    // 我方玩家头像
    public List<GameObject> HeroSlots = new List<GameObject>();

    // 敌方玩家头像
    public List<GameObject> MatchGroup = new List<GameObject>();

    // 缩小的玩家头像
    public GameObject DynamicIcon;

    UIToggle AutoToggle;
    UILabel AutoToggleLabel;

    UILabel MoneyLabel;
    UILabel StoneLabel;

    UILabel ComboLabel;
    TweenScale ComboLabelTS;
    TweenAlpha ComboTA;
    TweenScale MoneyTS;
    TweenScale StoneTS;

    UILabel TimeLabel;

    #endregion

    #region 变量

    public QuestCategory battleCategory { get; set; }

    CardModel mBattleCardModel;

    GameObject BossObjRoot;
    UISlider BossHpSlider;
    UILabel BossHpLevel;

    Transform questTip;
    UILabel QuestRequirementTips;

    UISlider QuestHpSlider;

    Transform myTransform;
    GameObject NewMonsterTipsBtn;

    //boss hp color;
    UISprite BossHpSprite;
    UISprite BossBackHpSprite;

    public bool isSimpleMode;
    /// <summary>
    /// Widgets of one team slot. The auto-skill textures and the two effects are loaded only for
    /// the player's own slots.
    /// </summary>
    private class TeamModule{
        //team showing
        public UISprite Icon;
        public UISprite Job;
        public UISlider Hp;
        public UISlider Sp;
        public UISprite frame;
        public UISprite Mask;
        public GameObject ColliderObj;
        public GameObject canPlayEffect;
        public GameObject animEffect;
        public UITexture autoskill1;
        public UITexture autoskill2;
        public UITexture autoskill3;

        /// <summary>
        /// Looks up the slot's child widgets by path, so the slot object must contain them. With
        /// loadcanPlayEffect it hides the three auto-skill textures and creates two new effects
        /// under the frame at zero offset, identity rotation and unit scale, both starting hidden.
        /// Effects left by an earlier call on the same module are destroyed first, so repeated
        /// calls do not pile them up.
        /// </summary>
        public void InitTeamFromGameObject(GameObject go,bool loadcanPlayEffect){
            ColliderObj = go;
            Hp = go.transform.FindChild("Process/HP").GetComponent<UISlider>();
            Sp = go.transform.FindChild("Process/SP").GetComponent<UISlider>();
            Icon = go.transform.FindChild("Head/Icon").GetComponent<UISprite>();
            Job = go.transform.FindChild("Job/Sprite").GetComponent<UISprite>();
            Mask = go.transform.FindChild("Head/Mask").GetComponent<UISprite>();
            frame = go.transform.FindChild("Background_Frame").GetComponent<UISprite>();

            if(loadcanPlayEffect){
                //load auto skill icon
                autoskill1 = go.transform.FindChild("as1").GetComponent<UITexture>();
                autoskill2 = go.transform.FindChild("as2").GetComponent<UITexture>();
                autoskill3 = go.transform.FindChild("as3").GetComponent<UITexture>();
                autoskill1.gameObject.SetActive(false);
                autoskill2.gameObject.SetActive(false);
                autoskill3.gameObject.SetActive(false);

                if(canPlayEffect != null){
                    Destroy(canPlayEffect.gameObject);
                }
                if(animEffect != null){
                    Destroy(animEffect.gameObject);
                }

                canPlayEffect = Singleton<EffManager>.I.Create("TX_GUI_Hero_Background_Frame").gameObject;
                animEffect = Singleton<EffManager>.I.Create("TX_GUI_Hero_Background_Frame_01").gameObject;

                canPlayEffect.transform.parent = frame.transform;
                animEffect.transform.parent = frame.transform;

                canPlayEffect.transform.localPosition = Vector3.zero;
                animEffect.transform.localPosition = Vector3.zero;

                canPlayEffect.transform.localRotation = Quaternion.identity;
                animEffect.transform.localRotation = Quaternion.identity;

                canPlayEffect.transform.localScale = Vector3.one;
                animEffect.transform.localScale = Vector3.one;

                canPlayEffect.SetActive(false);
                animEffect.SetActive(false);
            }

        }
    }

    /// <summary>
    /// Rebuilt by InitTeam; it keeps the modules so their effects can be destroyed on the next
    /// rebuild.
    /// </summary>
    private List<TeamModule> teamModules = new List<TeamModule>();

    #endregion

    #region 公共消息
    void Start()
    {
        myTransform = transform;
        AutoToggle = myTransform.FindChild("Toggle").GetComponent<UIToggle>();
        AutoToggleLabel = myTransform.FindChild("Toggle/Label").GetComponent<UILabel>();
        BossHpSprite = transform.FindChild("BossHp/Process/HP/Foreground").GetComponent<UISprite>();
        BossBackHpSprite = transform.FindChild("BossHp/Process/HP/Foreground1").GetComponent<UISprite>();

        UIEventListener.Get(AutoToggle.gameObject).onClick = OnClickAutoBattle;

        // UpdateAutoBattle runs before onAutoBattleChanged so the toggle label matches the stored
        // mode.
        Singleton<PlayerModel>.I.UpdateAutoBattle();

        onAutoBattleChanged();

        questTip = myTransform.FindChild("Quest");
        questTip.gameObject.SetActive(true);

        ComboLabel = myTransform.FindChild("Combat/Label").GetComponent<UILabel>();
        ComboLabelTS = ComboLabel.GetComponent<TweenScale>();
        ComboTA = myTransform.FindChild("Combat").GetComponent<TweenAlpha>();

        NewMonsterTipsBtn = transform.FindChild("NewMonsterBtn").gameObject;
        UIEventListener.Get(NewMonsterTipsBtn).onClick = OnClickNewMonsterTips;

        MoneyLabel = myTransform.FindChild("State/Money/Label").GetComponent<UILabel>();
        StoneLabel = myTransform.FindChild("State/Gold/Label").GetComponent<UILabel>();
        TimeLabel = myTransform.FindChild("Time/Label").GetComponent<UILabel>();
        
        BossObjRoot = myTransform.FindChild("BossHp").gameObject;
        BossHpSlider = BossObjRoot.transform.FindChild("Process/HP").GetComponent<UISlider>();
        BossHpLevel = BossObjRoot.transform.FindChild("Process/Label").GetComponent<UILabel>();

        MoneyLabel.text = Singleton<PlayerModel>.I.BattleGetMoney.ToString();
        StoneLabel.text = Singleton<PlayerModel>.I.BattleGetStone.ToString();
        MoneyTS = MoneyLabel.GetComponent<TweenScale>();
        StoneTS = StoneLabel.GetComponent<TweenScale>();

        // Selects the long tips label. It must be set before UpdateQuestTips below writes to it.
        QuestRequirementTipsType();
        QuestHpSlider = myTransform.FindChild("Quest/Process/HP").GetComponent<UISlider>();

        UIEventListener.Get(myTransform.FindChild("BtnPause").gameObject).onClick += OnClickPause;
        
        // InitTeam needs questTip, found above, because it hides that tip in PVP.
        InitTeam();
        // Only a PVE battle with a current quest takes the quest's time limit; other battles keep
        // the 180-second default of BattleTime.
        if (Util.Is_PVE_BattleType(Singleton<PlayerModel>.I.mQuestCategory) && Singleton<StageManager>.I.currentQuest != null) {
            BattleTime = Singleton<StageManager>.I.currentQuest.limitTime;
        }
        UpdateQuestTips(Singleton<StageManager>.I.questTips);

        if (VirtualStick.I == null) {
            VirtualStick.CreateInstance();
        }
        VirtualStick.I.SetVisible(true);

        // Simple mode hides the quest tips, the auto toggle and the pause button, and FixedUpdate
        // then skips the countdown.
        if (isSimpleMode) {
            setSimpleMode();
        }

        if(Singleton<PlayerModel>.I.mQuestCategory == QuestCategory.WorldBoss){
            UpdateBossHpState(Singleton<PlayerModel>.I.mWorldBoss.stage);
        }
    }
    public override void OnClose()
    {
        base.OnClose();
        Singleton<UIManager>.I.ClosePanel<ArrowUI>();
    }
    /// <summary>
    /// Chooses which tips label later UpdateQuestTips calls write to: Quest/Type1 by default,
    /// Quest/Type2 when longType is false. The label under the other root keeps whatever text it
    /// had.
    /// </summary>
    public void QuestRequirementTipsType(bool longType = true)
    {
        //当前关卡说明
        Transform root = myTransform.FindChild("Quest/Type1");
        if (!longType)
        {
           root = myTransform.FindChild("Quest/Type2");
        }
        QuestRequirementTips = root.FindChild("Tips").GetComponent<UILabel>();
    }
    /// <summary>
    /// Shows the Quest/Get row with the given text and sprite name. The default icon is used when
    /// no icon name is passed.
    /// </summary>
    public void UpdateQuestGetRes(string Val, string iconName = "Small_Icon3")
    {
        
        GameObject e = myTransform.FindChild("Quest/Get").gameObject;
        e.SetActive(true);
        UISprite sprite = e.transform.FindChild("Icon").GetComponent<UISprite>();
        UILabel label = e.transform.FindChild("Label").GetComponent<UILabel>();
        sprite.spriteName = iconName;
        label.text = Val;
    }

    /// <summary>
    /// Returns at once when there is no battle deck. Otherwise it destroys the effects of the
    /// previous modules, then walks the deck in order. Null cards are skipped and use no slot, so
    /// the n-th non-null card takes HeroSlots[n], and HeroSlots needs at least that many entries.
    /// The slot whose card is the current battleCardModel has its toggle switched on.
    /// </summary>
    public void InitTeam()
    {
        int _count = 0;
        if (Singleton<PlayerModel>.I.battleDeck == null)
            return;

        //team showing
        //first destroy the old effect

        foreach(TeamModule module in teamModules){
            if(module.canPlayEffect != null){
                Destroy(module.canPlayEffect.gameObject);
            }
            if(module.animEffect != null){
                Destroy(module.animEffect.gameObject);
            }
        }

        teamModules.Clear();

        foreach (var card in Singleton<PlayerModel>.I.battleDeck.CardList)
        {
            if(card == null)
                continue;

            GameObject obj = HeroSlots[_count];
            obj.SetActive(true);

            //team showing
            TeamModule tm = new TeamModule();
            tm.InitTeamFromGameObject(obj,true);
            TeamData td = new TeamData();
            td.data = card;
            td.module = tm;
            teamModules.Add(tm);

            // Clicks, presses and every refresh read this TeamData back from the slot.
            GUIDataHolder.setData(obj, td);
            UIEventListener.Get(obj).onClick = OnClickHeroIcon;
            UIEventListener.Get(obj).onPress = OnPressDeckIcon;
            UpdateTeamData(obj);

            if (card == Singleton<PlayerModel>.I.battleCardModel)
            {
                obj.GetComponent<UIToggle>().value = true;
            }
            ++_count;
        }
        // In PVP the quest tip is hidden, and each opponent card takes MatchGroup[i] in list
        // order, with no effects and no click or press handlers.
        if (Util.Is_PVP_battleType(Singleton<PlayerModel>.I.mQuestCategory))
        {
            questTip.gameObject.SetActive(false);
            for (int i = 0, imax = Singleton<StageManager>.I.otherCardList.Count; i < imax; ++i)
            {
                CardModel c = Singleton<StageManager>.I.otherCardList[i];
                GameObject obj = MatchGroup[i];
                obj.SetActive(true);

                //team showing
                TeamModule tm = new TeamModule();
                tm.InitTeamFromGameObject(obj,false);
                TeamData td = new TeamData();
                td.data = c;
                td.module = tm;
                teamModules.Add(tm);

                GUIDataHolder.setData(obj, td);
                UpdateTeamData(obj);
            }
        }

        // Kept so FixedUpdate can notice when the controlled card changes.
        mBattleCardModel = Singleton<PlayerModel>.I.battleCardModel;
    }

    /// <summary>
    /// Redraws one slot from its TeamData; a slot that InitTeam never filled has none and is left
    /// alone. A dead card gets its collider disabled, so it cannot be tapped, and a grey icon at
    /// 0.4 of full colour; a living card gets both back. The bars are ratios: Hp 300 of MaxHp 1200
    /// gives 0.25.
    /// </summary>
    private void UpdateTeamData(GameObject obj)
    {
        GameObject _slotObj = obj;
        TeamData data = (TeamData)GUIDataHolder.getData(_slotObj);
        if (data == null)
            return;

        CardModel _card = data.data;
        GameObject _colliderObj = data.module.ColliderObj;
        UISprite _icon = data.module.Icon;
        Collider _colliderComponent = _colliderObj.GetComponent<Collider>();
        if (data.data.IsDead)
        {
            if (_colliderComponent != null && _colliderComponent.enabled == true)
            {
                _colliderComponent.enabled = false;
            }
            _icon.color = new Color(0.4f, 0.4f, 0.4f);
        }
        else
        {
            if (_colliderComponent != null && _colliderComponent.enabled == false)
            {
                _colliderComponent.enabled = true;
            }
            _icon.color = new Color(1f, 1f, 1f);
        }
        data.module.Icon.spriteName = _card.CfgCard.icon;

        CommonFunc.I.SetJobName(data.module.Job, _card.CfgCard.weaponType, null);
        data.module.Hp.value = (float)_card.Hp / (float)_card.MaxHp;
        data.module.Sp.value = (float)_card.Sp / (float)_card.MaxSp;
        CommonFunc.I.SetCubeFrameColor(data.module.frame, _card.CfgCard.rarity, ObjectType.Card);
    }

    public void UpdateQuestTips(string tips)
    {
        QuestRequirementTips.text = tips;
    }
    #endregion

    /// <summary>
    /// Fires once per second of summed fixed time and drives the countdown.
    /// </summary>
    private DeltaTimer deltaTimer = new DeltaTimer(1f);

    public int BattleTime=180;
    /// <summary>
    /// From 15 seconds left downward, the time label is red.
    /// </summary>
    int RedTime=15;// 余下的时间为红色
    /// <summary>
    /// On each physics step this counts down, unless in simple mode, and stops early when the timer
    /// reports true. When a card is controlled, it then syncs the selected toggle if that card
    /// changed, updates the cooldown masks and redraws all hero slots, plus the opponent slots in
    /// PVP.
    /// </summary>
    void FixedUpdate()
    {
        if(!isSimpleMode && UpdateLeftTimeAndFinish()) {
            return;
        }

        if (Singleton<PlayerModel>.I.battleCardModel == null)
            return;

        if (mBattleCardModel != Singleton<PlayerModel>.I.battleCardModel)
        {
            UpdateTeamDead(mBattleCardModel, Singleton<PlayerModel>.I.battleCardModel);
            mBattleCardModel = Singleton<PlayerModel>.I.battleCardModel;
        }

        UpdateIconMask();

        HeroSlots.ForEach(obj => {
            UpdateTeamData(obj);
        });

        if (Util.Is_PVP_battleType(Singleton<PlayerModel>.I.mQuestCategory))
        {
            MatchGroup.ForEach(obj =>
            {
                UpdateTeamData(obj);
            });
        }
    }

    /// <summary>
    /// Acts only on the steps where deltaTimer fires, once per second; every other step returns
    /// false. At zero, a PVE battle with a current quest whose requirement is Timing,
    /// ProtectHpByTime or KillAllMonster just returns true, with no close or failure here. Any
    /// other battle closes this panel, pops the mission-failed UI and reports the quest entry as
    /// failed. Otherwise the label is coloured and formatted: 75 seconds gives Minutes 1 and
    /// Seconds 15 for word 89, while 40 seconds gives Minutes 0, so word 90 is used with 40.
    /// </summary>
    private bool UpdateLeftTimeAndFinish() {
        if (deltaTimer.Tick(Time.fixedDeltaTime)) {
            BattleTime--;
            if (BattleTime <= 0) {
                if (Singleton<PlayerModel>.I != null &&
                    Singleton<StageManager>.I != null && Singleton<StageManager>.I.currentQuest != null &&
                    Util.Is_PVE_BattleType(Singleton<PlayerModel>.I.mQuestCategory)) {
                    if (Singleton<StageManager>.I.currentQuest.requirement == QuestRequirementType.Timing ||
                        Singleton<StageManager>.I.currentQuest.requirement == QuestRequirementType.ProtectHpByTime ||
                        Singleton<StageManager>.I.currentQuest.requirement == QuestRequirementType.KillAllMonster) {
                        return true;
                    }
                }
                // 普通关卡，时限完结，关卡定义失败
                Singleton<UIManager>.I.ClosePanel<BattleUI>();
                Singleton<UIManager>.I.PopMissionFailed();

                if (Singleton<StageManager>.I.IsValid() && Singleton<StageManager>.I.currentQuest != null) {
                    Singleton<BralezaBI>.I.FailLevel((Singleton<StageManager>.I.currentQuest.entry).ToString());
                }
                return true;
            }

            if (BattleTime <= RedTime) {
                TimeLabel.color = Color.red;
            }
            else {
                TimeLabel.color = Color.white;
            }

            TimeSpan t = new TimeSpan(0, 0, BattleTime);
            if (t.Minutes > 0) {
                TimeLabel.text = string.Format(ConfigManager.I.GetWord(89), t.Minutes, t.Seconds);
            }
            else {
                TimeLabel.text = string.Format(ConfigManager.I.GetWord(90), t.Seconds);
            }
        }

        return false;
    }
    
    /// <summary>
    /// Switches on the toggle of the hero slot that holds _PopUpCard, the card now in control.
    /// </summary>
    private void UpdateTeamDead(CardModel _deadCard, CardModel _PopUpCard)
    {
        foreach (var obj in HeroSlots)
        {
            GameObject _slotObj = obj;
            TeamData data = (TeamData)GUIDataHolder.getData(_slotObj);
            if (data == null)
                return;
            if (data.data == _PopUpCard)
            {
                obj.GetComponent<UIToggle>().value = true;
            }
        }
    }


    /// <summary>
    /// Adds the drop to the battle totals kept in PlayerModel, shows the new total and restarts
    /// that label's scale tween. Exp and HaveCount change nothing here.
    /// </summary>
    public void UpdateDropItem(DropType type, int addValue)
    {
        DropType _type = type;
        switch (_type)
        {
            case DropType.Money:
                Singleton<PlayerModel>.I.BattleGetMoney += addValue;
                MoneyLabel.text = Singleton<PlayerModel>.I.BattleGetMoney.ToString();
                MoneyTS.ResetToBeginning();
                MoneyTS.PlayForward();
                break;
            case DropType.Stone:
                Singleton<PlayerModel>.I.BattleGetStone += addValue;
                StoneLabel.text = Singleton<PlayerModel>.I.BattleGetStone.ToString();
                StoneTS.ResetToBeginning();
                StoneTS.PlayForward();
                break;
            case DropType.Exp:
                break;
            case DropType.HaveCount:
                break;
        }
    }

    /// <summary>
    /// Copies DynamicIcon at the slot's world position and shows the card's icon and job on the
    /// copy. A slot without TeamData falls back to the current battle card and also resets
    /// mBattleCardModel to it.
    /// </summary>
    private GameObject NewDynamicIcon(GameObject obj)
    {
        CardModel _cardModel = null;
        TeamData data = (TeamData)GUIDataHolder.getData(obj);
        if (data == null)
        {
            mBattleCardModel = Singleton<PlayerModel>.I.battleCardModel;
            _cardModel = Singleton<PlayerModel>.I.battleCardModel;
        }
        else
        {
            _cardModel = data.data;
        }
        GameObject _newObj = CommonFunc.I.CreateNewObject(DynamicIcon, transform);
        _newObj.transform.position = obj.transform.position;
        UISprite _icon = _newObj.transform.FindChild("Head/Icon").GetComponent<UISprite>();
        UISprite _job = _newObj.transform.FindChild("Job/Sprite").GetComponent<UISprite>();
        _icon.spriteName = _cardModel.CfgCard.icon;
        CommonFunc.I.SetJobName(_job, _cardModel.CfgCard.weaponType, null);
        return _newObj;
    }

    #region ComboEffect

    /// <summary>
    /// Shows the combo count, sets the label's lower gradient to white and, after 0.2 s, tweens it
    /// to the fixed colour below over 0.25 s. The scale and alpha tweens restart from the
    /// beginning, so each new combo replays them.
    /// </summary>
    public void PopComboNumber(int _comboNumber)
    {
        ComboLabel.text = _comboNumber.ToString();
        ComboLabel.gradientBottom = Color.white;
        TweenParms pm = new TweenParms();
        pm.Prop("gradientBottom", new Color(0.792f, 0.627f, 0.011f));
        pm.Delay(0.2f);
        HOTween.To(ComboLabel, 0.25f, pm);
        ComboLabelTS.ResetToBeginning();
        ComboLabelTS.PlayForward();
        ComboTA.ResetToBeginning();
        ComboTA.PlayForward();
    }
    #endregion


    /// <summary>
    /// Shakes every hero slot whose card is unit.
    /// </summary>
    public void ShakeHeroIcon(CardModel unit)
    {
        for (int i = 0; i < HeroSlots.Count; ++i)
        {
            TeamData data = (TeamData)GUIDataHolder.getData(HeroSlots[i]);
            if (data != null)
            {
                if (data.data == unit)
                {
                    CommonFunc.I.ShakeObject(HeroSlots[i], new Vector3(10f, 10f), 0.5f);
                }
            }
        }
    }

    /// <summary>
    /// Shows the protect-HP bar filled to the monster's current/max HP ratio. When _monster tests
    /// false, the bar is left unchanged.
    /// </summary>
    public void UpdateProtectHp(Monster _monster)
    {
        if (_monster)
        {
            QuestHpSlider.gameObject.SetActive(true);
            float percent = (float)_monster.GetAtb(BaseAtbType.Hp) / (float)_monster.GetMaxAtb(BaseAtbType.Hp);
            QuestHpSlider.value = percent;
        }
    }

    /// <summary>
    /// The boss state is one-based: state 1 gives level 0 and an empty label, and state 3 gives
    /// "x2". The same level selects the bar colours.
    /// </summary>
    public void UpdateBossHpState(int _state)
    {
        int _level = _state - 1;
        if (_level == 0)
        {
            BossHpLevel.text = "";
        }
        else
        {
            BossHpLevel.text = "x" + _level;
        }
        CommonFunc.I.UpdateBossHpColor(BossHpSprite, BossBackHpSprite, _level);
    }
    /// <summary>
    /// Shows the boss bar filled to current/max HP, or hides the whole boss block; _monter is read
    /// only when show is true.
    /// </summary>
    public void UpdateBossHp(bool show, Monster _monter)
    {
        if (show)
        {
            BossObjRoot.SetActive(true);
            float percent = (float)_monter.GetAtb(BaseAtbType.Hp) / (float)_monter.GetMaxAtb(BaseAtbType.Hp);
            BossHpSlider.value = percent;
        }
        else
        {
            BossObjRoot.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the new-monster button and stores the model on it, where OnClickNewMonsterTips reads
    /// it back.
    /// </summary>
    public void SetNewMonsterData(MonsterModel _data){
        NewMonsterTipsBtn.SetActive(true);
        GUIDataHolder.setData(NewMonsterTipsBtn, _data);
    }
    public void HideNewTipsBtn() {
        NewMonsterTipsBtn.SetActive(false);
    }

    void OnClickPause(GameObject obj)
    {
        Singleton<StageManager>.I.Suspend(true);
    }
    /// <summary>
    /// The group-PVE test runs first, so a quest it matches goes to ReplaceGroupPlayer even if
    /// plain PVE would match too. A battle that matches none of the three tests is handled as
    /// single-player. The stored auto-fight mode is then applied to whichever player is current
    /// after the swap.
    /// </summary>
    public void ChangePlayerWithAnimation(CardModel new_unit)
    {
        if (Util.Is_Group_PVE_BattleType(battleCategory, Singleton<PlayerModel>.I.curQuestCfg)) {
            Singleton<StageManager>.I.ReplaceGroupPlayer(new_unit);
        } else if (Util.Is_PVE_BattleType(battleCategory)) {
            Singleton<StageManager>.I.ReplaceCharacter(new_unit, true);
        } else if (Util.Is_Group_PVP_BattleType(battleCategory)) {
            Singleton<StageManager>.I.ReplaceGroupPlayer(new_unit);
        }else {
            Singleton<StageManager>.I.ReplaceSinglePlayer(new_unit, true);
        }

        Singleton<PlayerModel>.I.currentPlayer.SetAutoFight(Singleton<PlayerModel>.I.IsAutoBattle);
    }

    /// <summary>
    /// Missing or dead cards are ignored.
    /// </summary>
    void OnClickHeroIcon(GameObject obj)
    {
        TeamData data = (TeamData)GUIDataHolder.getData(obj);

        CardModel new_unit = data.data;
        if (new_unit == null || new_unit.IsDead)
        {
            Debug.Log("is dead!!!!");
            return;
        }
        ChangePlayerWithAnimation(new_unit);
    }

    /// <summary>
    /// Allowed when the VIP right grants auto fight or the GoodMan feature is open.
    /// </summary>
    bool canAutoBattle()
    {
        var vipRight = Singleton<PlayerModel>.I.GetVipRight(-1);
        if (vipRight.autoFight == false && (CommonFunc.I.FuncIsOpen(OpenLevelType.GoodMan) == false)) {
            return false;
        }

        return true;
    }

    /// <summary>
    /// When auto battle is not allowed, the toggle is forced back off. Otherwise the mode cycles
    /// through its three integer values: 0 to 1 to 2 and back to 0.
    /// </summary>
    void OnClickAutoBattle(GameObject obj)
    {
        UIToggle uiToogle = obj.GetComponent<UIToggle>();
        if (!canAutoBattle()) {
            uiToogle.value = false;
            return;
        }

        Singleton<PlayerModel>.I.IsAutoBattle = (PlayerModel.AutoBattleType)(((int)Singleton<PlayerModel>.I.IsAutoBattle + 1) % 3);
        Singleton<PlayerModel>.I.UpdateAutoBattle();

        onAutoBattleChanged();
    }

    /// <summary>
    /// Normal uses the plain colour; SimAuto and any other mode use green, each with its own text
    /// code.
    /// </summary>
    void onAutoBattleChanged() {
        
        if (Singleton<PlayerModel>.I.IsAutoBattle == PlayerModel.AutoBattleType.Normal) {
            AutoToggleLabel.setTextCode(10947);
            AutoToggleLabel.color = ClientDefine.FontNormalColor;
        }
        else if (Singleton<PlayerModel>.I.IsAutoBattle == PlayerModel.AutoBattleType.SimAuto) {
            AutoToggleLabel.setTextCode(10948);
            AutoToggleLabel.color = ClientDefine.FontGreenColor;
        }else {
            AutoToggleLabel.setTextCode(10771);
            AutoToggleLabel.color = ClientDefine.FontGreenColor;
        }
    }

    void setSimpleMode() {
        questTip.gameObject.SetActive(false);
        AutoToggle.gameObject.SetActive(false);
        myTransform.FindChild("BtnPause").gameObject.SetActive(false);
    }
    /// <summary>
    /// Real-time moment until which isReadCastWatingState stays true after a release.
    /// </summary>
    private float unlockReadCastSkillTimer = 0;
    public CardModel isReadyCastSkill { get; set; }

    /// <summary>
    /// True while a card icon with a playable skill is held, or for 0.5 s of real time after
    /// release.
    /// </summary>
    public bool isReadCastWatingState {
        get {
            if(Time.realtimeSinceStartup < unlockReadCastSkillTimer || isReadyCastSkill != null) {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Remembers the pressed card only if its action skill can be played now.
    /// </summary>
    void PressCardIcon(CardModel card) {
        if(card == null || !card.canPlayActionSkill()) {
            isReadyCastSkill = null;
            return;
        }

        isReadyCastSkill = card;
    }

    /// <summary>
    /// On release it always clears the held card and starts the 0.5 s wait. The skill fires only
    /// when the pointer is no longer over UI, the card can play its action skill, its player is not
    /// already playing a skill and HasSkillSp holds. It always uses actionSkillEntry1.
    /// </summary>
    void UnPressCardIcon(CardModel card) {
        isReadyCastSkill = null;
        unlockReadCastSkillTimer = Time.realtimeSinceStartup + 0.5f;
        if (!UICamera.isOverUI && card != null && card.canPlayActionSkill() 
            && !card.player.IsSkillPlaying && card.HasSkillSp()) {
            card.InvokeActionSkill(card.actionSkillEntry1);
        }
    }

    /// <summary>
    /// The onPress handler set in InitTeam: state is true on press and false on release.
    /// </summary>
    void OnPressDeckIcon(GameObject obj, bool state) {
        var data = (TeamData)GUIDataHolder.getData(obj);
        if (state) {
            PressCardIcon(data.data);
        } else {
            UnPressCardIcon(data.data);
        }
    }

    /// <summary>
    /// Cards without a model slot are skipped. In battles that are neither group PVE nor group PVP,
    /// any card other than the controlled one is fully masked (1.0). Otherwise the mask shows the
    /// remaining cooldown clamped to 0..1, so 3 left of 10 gives 0.3. The two effects are switched
    /// only when the skill-ready state differs from what is currently shown.
    /// </summary>
    void UpdateCardModel(CardModel cm,TeamModule module){
        if (cm.model_slot == null) {
            return;
        }

        if (!Util.Is_Group_PVE_BattleType(battleCategory, Singleton<PlayerModel>.I.curQuestCfg)
            &&
            !Util.Is_Group_PVP_BattleType(battleCategory)
            && cm != Singleton<PlayerModel>.I.currentPlayer.unit) {
            module.Mask.fillAmount = 1.0f;
        }
        else {
            module.Mask.fillAmount = Mathf.Clamp01(cm.model_slot.leftCoolDownTimer / cm.model_slot.totalCoolDownTime);

            //team showing
            if(module.canPlayEffect != null){
                bool isCanPlay = cm.canPlayActionSkill();
                if(!module.canPlayEffect.activeSelf && isCanPlay != false){
                    module.canPlayEffect.SetActive(true);
                    module.animEffect.SetActive(true);
                }else if(module.canPlayEffect.activeSelf && !isCanPlay){
                    module.canPlayEffect.SetActive(false);
                    module.animEffect.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Covers hero slots with TeamData only; opponent slots get no mask updates.
    /// </summary>
    void UpdateIconMask() {
        for (int i = 0; i < HeroSlots.Count; ++i) {
            TeamData data = (TeamData)GUIDataHolder.getData(HeroSlots[i]);
            if (data != null) {
                UpdateCardModel(data.data, data.module);
            }
        }
    }

    void OnClickNewMonsterTips(GameObject obj) {
        MonsterModel md = (MonsterModel)GUIDataHolder.getData(obj);
        Singleton<UIManager>.I.CreatePanel<BattleNewObjTipsPanel>().NewMonster(md);
    }

    /// <summary>
    /// Pairs a card with the widgets of the slot that shows it; it is stored on the slot through
    /// GUIDataHolder.
    /// </summary>
    private class TeamData{
        public CardModel data;
        public TeamModule module;
    }

}

/// <summary>
/// Closes itself once more than 3 seconds of scaled game time have passed since Start.
/// </summary>
public class MissionBoss : UI_Panel
{
    private float _LifeTime;
    private float _TimeDelay = 3f;
    void Start()
    {
        _LifeTime = 0f;
    }

    void Update()
    {
        _LifeTime += Time.deltaTime;
        if (_LifeTime > _TimeDelay)
        {
            Singleton<UIManager>.I.ClosePanel<MissionBoss>();
        }
    }

    /// <summary>
    /// Shakes this panel's own game object.
    /// </summary>
    public void ShakeCamera()
    {
        CommonFunc.I.ShakePanelObj(this.gameObject);
    }
}
