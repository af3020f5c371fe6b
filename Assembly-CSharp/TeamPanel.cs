/*
 * Drives the team screen. It fills the leader and three hero slot icons from the player's current
 * deck, spawns a 3D character for each deck entry at stage positions owned by the scene
 * controller, and shows the details, weapon, equipment and card-group bonuses of the card standing
 * at the centre position. DeckIndex maps each deck slot to a stage position, and Create3DTeam,
 * UpdateSingleTeam and ResetAllHeroPos all read and rewrite it. PlayerList keeps one entry per
 * deck slot, null for an empty one. CenterCard and CacheCard hold the shown card and an attribute
 * snapshot, so a refresh after a gear change can pop the stat difference. Most button handlers
 * hide this panel, turn the camera to the centre card and open another panel for it.
 */
using UnityEngine;
using System.Collections.Generic;
using Cfg;
using System;
using net.protocol;

public class TeamPanel : UI_Panel 
{
    /// <summary>
    /// Finds the scene object named "SceneCtrl" on first use and caches its TeamSceneCtrl. The
    /// result of GameObject.Find is used directly, so the scene must contain an active object with
    /// that name before anything here touches TS.
    /// </summary>
    private TeamSceneCtrl TS
    {
        get
        {
            if (tsScript == null)
            {
                tsScript = GameObject.Find("SceneCtrl").GetComponent<TeamSceneCtrl>();
            }
            return tsScript;
        }
    }
    private TeamSceneCtrl tsScript;

    /// <summary>
    /// Effect that UpdateData plays at the last clicked weapon or equipment slot after an item is
    /// put on.
    /// </summary>
    public GameObject EffectObj;
    /// <summary>
    /// Frame effect placed under a slot's TX child when a weapon or item has four stars or more. It
    /// is removed again when the stars drop below four.
    /// </summary>
    public GameObject EquipFramePrefab;

    #region Member
    /// <summary>
    /// UI rows for card groups, filled in list order by UpdateBuildInfo. Rows beyond the number of
    /// groups stay hidden.
    /// </summary>
    public List<Transform> CardGroups = new List<Transform>();
    /// <summary>
    /// Stage positions. Index 0 is the centre show position and 1 to 4 are the scene controller's
    /// team positions. DeckIndex values index into this list.
    /// </summary>
    private List<Transform> PosList = new List<Transform>();
    /// <summary>
    /// The three non-leader slot widgets, in Hero1, Hero2, Hero3 order.
    /// </summary>
    private List<GameObject> HeroSlots = new List<GameObject>();
    private GameObject LeaderSlot;
    /// <summary>
    /// UpdateEquip reads this array by casting EquipmentType to int, so each widget must sit at its
    /// type's numeric value. Index 0 is never assigned, and every loop over the array skips nulls.
    /// </summary>
    private GameObject[] EquipsBtn = new GameObject[5];
    private GameObject WeaponBtn;
    /// <summary>
    /// Cards that already have a character on stage. A spawned card that is not in this list plays
    /// the StageIn entrance, while one that is already in it just stands.
    /// </summary>
    private List<CardModel> DeckCards = new List<CardModel>();
    /// <summary>
    /// For each deck slot, the PosList index where its character stands, or -1 for an empty slot.
    /// The value 0 marks the centre character whose details the panel shows.
    /// </summary>
    int[] DeckIndex = new int[] { -1, -1, -1, -1 };
    /// <summary>
    /// One entry per deck slot, null where the slot is empty, so a deck slot number is also an
    /// index into this list.
    /// </summary>
    private List<Player> PlayerList = new List<Player>();
    /// <summary>
    /// Refreshes labels whenever the panel depth changes, whether or not this panel ends up on top.
    /// </summary>
    public override void OnDepthChanged(bool isTop)
    {
        this.MakeUILabelChanged();
    }

    /// <summary>
    /// Set by the weapon and equipment click handlers and read by UpdateData to place the equip
    /// effect. Nothing here clears it.
    /// </summary>
    private GameObject CurClickEquipObj;//当前点击的装备slot

    /// <summary>
    /// The card shown in the hero details area. It is set only through UpdateCenterHero.
    /// </summary>
    private CardModel CenterCard;
    /// <summary>
    /// Attribute snapshot of CenterCard taken on a refreshing update. UpdateData pops the change
    /// between a freshly fetched card and this snapshot.
    /// </summary>
    private CardModel CacheCard;
    #endregion

    #region UnityCallbacks
    void Start() 
    {
        #region Init
        // PosList index 0 must be the centre show position, because a DeckIndex of 0 means centre.
        PosList.Add(TS.ShowPos);
        PosList.Add(TS.TeamPosList[0]);
        PosList.Add(TS.TeamPosList[1]);
        PosList.Add(TS.TeamPosList[2]);
        PosList.Add(TS.TeamPosList[3]);   

        GameObject Btn1 = gameObject.transform.FindChild("MainTeam/Button1").gameObject;
        GameObject Btn2 = gameObject.transform.FindChild("MainTeam/Button2").gameObject;
        GameObject BtnLevUp = gameObject.transform.FindChild("MainTeam/Button3").gameObject;
        GameObject BtnWeapon = gameObject.transform.FindChild("MainTeam/Button4").gameObject;
        GameObject BtnAwake = gameObject.transform.FindChild("MainTeam/Button5").gameObject;
        GameObject BtnCube = gameObject.transform.FindChild("MainTeam/Button6").gameObject;
        GameObject RightArrow = gameObject.transform.FindChild("Arrow/Right").gameObject;
        GameObject LeftArrow = gameObject.transform.FindChild("Arrow/Left").gameObject;

        WeaponBtn = gameObject.transform.FindChild("Hero/CurWeapon").gameObject;
        UIEventListener.Get(WeaponBtn).onClick = OnClickWeaponIcon;
        UIEventListener.Get(gameObject.transform.FindChild("Hero/AutoEqu").gameObject).onClick = OnClickAutoEqu;
        UIEventListener.Get(gameObject.transform.FindChild("Hero/UnloadEqu").gameObject).onClick = OnClickUnLoadEqu;
        
        UIEventListener.Get(gameObject.transform.FindChild("PartnerBtn").gameObject).onClick = OnClickPartner;

        // Child 3 is stored at index 4 and child 4 at index 3. UpdateEquip reads this array by
        // EquipmentType value, so these positions must match the enum, and the glove and leg
        // handlers below are bound to the same indices.
        EquipsBtn[1] = gameObject.transform.FindChild("Hero/CurEquip/1").gameObject;
        EquipsBtn[2] = gameObject.transform.FindChild("Hero/CurEquip/2").gameObject;
        EquipsBtn[4] = gameObject.transform.FindChild("Hero/CurEquip/3").gameObject;
        EquipsBtn[3] = gameObject.transform.FindChild("Hero/CurEquip/4").gameObject;

        UIEventListener.Get(EquipsBtn[1]).onClick = OnClickEquipHead;
        UIEventListener.Get(EquipsBtn[2]).onClick = OnClickEquipChest;
        UIEventListener.Get(EquipsBtn[4]).onClick = OnClickEquipGlove;
        UIEventListener.Get(EquipsBtn[3]).onClick = OnClickEquipLeg;

        UIEventListener.Get(RightArrow).onClick = OnCLickMoveRight;
        UIEventListener.Get(LeftArrow).onClick = OnClickMoveLeft;
        

        // These use += while the bindings above use =, which replaces any existing handler. Start
        // runs once per component, so each handler is bound once either way.
        UIEventListener.Get(Btn1).onClick += OnClickBtn1;
        UIEventListener.Get(Btn2).onClick += OnClickBtn2;
        UIEventListener.Get(BtnLevUp).onClick += OnClickLevUp;
        UIEventListener.Get(BtnWeapon).onClick += OnClickWeapon;
        UIEventListener.Get(BtnAwake).onClick += OnClickAwake;
        UIEventListener.Get(BtnCube).onClick += OnClickCube;
        LeaderSlot = gameObject.transform.FindChild("Team/Leader").gameObject;
        HeroSlots.Add(gameObject.transform.FindChild("Team/Scroll View/Grid/Hero1").gameObject);
        HeroSlots.Add(gameObject.transform.FindChild("Team/Scroll View/Grid/Hero2").gameObject);
        HeroSlots.Add(gameObject.transform.FindChild("Team/Scroll View/Grid/Hero3").gameObject);
        
        UIEventListener.Get(LeaderSlot).onClick += OnClickLeaderSlot;

        foreach (GameObject GO in HeroSlots)
            UIEventListener.Get(GO).onClick += OnClickHeroSlot;
        #endregion
        // Slot data is filled before the 3D team is built, because Create3DTeam reaches
        // UpdateCenterHero, whose check marks read the cards stored on the slots.
        UpdateDeckData();

        //创建出战队伍
        Create3DTeam(true);
    }

    /// <summary>
    /// On the first enable Start has not run yet and CenterCard is null, so only the top UI is
    /// hidden. Passing false keeps the existing CacheCard, so the baseline for the next attribute
    /// popup survives the panel being hidden and shown around another panel.
    /// </summary>
    void OnEnable()
    {
        // 更新英雄属性
        if (CenterCard != null)
        {
            UpdateCenterHero(CenterCard, false);
        }

        CommonFunc.I.ShowTopMainUI(false);
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Matches by card id against the cards UpdateDeckData stored on the leader and hero slots.
    /// isFind is never set, so the method returns true only through an early return on a match.
    /// </summary>
    public bool CardinSlot(CardModel _Data)
    {
        bool isFind = false;
        object tmpData = GUIDataHolder.getData(LeaderSlot);
        if (tmpData != null)
        {
            CardModel Data = (CardModel)tmpData;
            if (Data.NetCard.cardid == _Data.NetCard.cardid)
                return true;
        }
        foreach (GameObject HeroSlot in HeroSlots)
        {
            tmpData = GUIDataHolder.getData(HeroSlot);
            if (tmpData != null)
            {
                CardModel Data = (CardModel)tmpData;
                if (Data.NetCard.cardid == _Data.NetCard.cardid)
                    return true;
            }
        }
        return isFind;
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Clears the data stored on the leader and on each hero slot, and sets each hero slot's lock
    /// or add marker from the player's level. Slot positions 0, 1 and 2 read the opening levels
    /// HERO_TEAMPOS1 to 3. For example, with an opening level of 20 and a player at level 15, the
    /// slot shows the lock with word 58 formatted with 20 and hides the add marker.
    /// </summary>
    private void ResetSlot()
    {
        GUIDataHolder.setData(LeaderSlot, null);
        int SlotIndex = 0;
        foreach (GameObject GO in HeroSlots)
        {
            GO.transform.FindChild("Icon").gameObject.SetActive(false);
            GO.transform.FindChild("Job").gameObject.SetActive(false);
            GO.transform.FindChild("frame").gameObject.SetActive(false);
            GameObject LockGO = GO.transform.FindChild("Lock").gameObject;
            GameObject Add = GO.transform.FindChild("Add").gameObject;
            UILabel Word = LockGO.transform.FindChild("Label").GetComponent<UILabel>();

            // Level stays 0 for any slot past the third, so such a slot would always count as
            // open.
            int Level = 0;
            if (SlotIndex == 0)
                Level = ConfigManager.I.GetOpenLevelbyType(OpenLevelType.HERO_TEAMPOS1);
            else if (SlotIndex == 1)
                Level = ConfigManager.I.GetOpenLevelbyType(OpenLevelType.HERO_TEAMPOS2);
            else if (SlotIndex == 2)
                Level = ConfigManager.I.GetOpenLevelbyType(OpenLevelType.HERO_TEAMPOS3);

            if (Singleton<PlayerModel>.I.Level >= Level)
            {
                LockGO.SetActive(false);
                Add.SetActive(true);
            }
            else
            {
                Word.text = string.Format(ConfigManager.I.GetWord(58), Level);
                LockGO.SetActive(true);
                Add.SetActive(false);
            }

            GUIDataHolder.setData(GO, null);
            SlotIndex++;
        }
    }
    /// <summary>
    /// Rebuilds every slot widget from the current deck. ResetSlot runs first, so a slot whose deck
    /// entry is empty keeps the cleared look.
    /// </summary>
    public void UpdateDeckData()
    {
        ResetSlot();

        UISprite LeaderIcon = LeaderSlot.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite LeaderJob = LeaderSlot.transform.FindChild("Job").GetComponent<UISprite>();
        UISprite LeaderFrame = LeaderSlot.transform.FindChild("frame").GetComponent<UISprite>();
        // The leader icon, job and frame are set only when a leader exists. ResetSlot clears only
        // the leader's stored data.
        CardModel leaderData = Singleton<PlayerModel>.I.currentDeck.GetLeader();
        if (leaderData != null)
        {
            LeaderIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
            LeaderIcon.spriteName = leaderData.CfgCard.icon;
            CommonFunc.I.SetJobName(LeaderJob, leaderData.CfgCard.weaponType, null);
            CommonFunc.I.SetCubeFrameColor(LeaderFrame, leaderData.CfgCard.rarity, ObjectType.Card);
            GUIDataHolder.setData(LeaderSlot, leaderData);
        }

        DeckModel deck = Singleton<PlayerModel>.I.currentDeck;
        int Index = 0;
        // AddIndex walks the deck while Index walks the hero widgets. An empty deck entry still
        // uses up a widget, but the leader's own entry is skipped without advancing Index. For
        // deck [leader, A, null, B], A lands in Hero1, Hero2 stays empty and B lands in Hero3.
        for (int AddIndex = 0; AddIndex < deck.CardList.Count; AddIndex++)
        {
            CardModel data = deck.CardList[AddIndex];
            if (data == null)
            {
                Index++;
                continue;
            }
            // GetLeader is dereferenced for every non-null entry, so this relies on the deck
            // having a leader whenever it holds any card.
            if (data.NetCard.cardid == Singleton<PlayerModel>.I.currentDeck.GetLeader().NetCard.cardid)
                continue;

            HeroSlots[Index].transform.FindChild("Add").gameObject.SetActive(false);
            GUIDataHolder.setData(HeroSlots[Index], data);
            UISprite HeroIcon = HeroSlots[Index].transform.FindChild("Icon").GetComponent<UISprite>();
            UISprite HeroJob = HeroSlots[Index].transform.FindChild("Job").GetComponent<UISprite>();
            UISprite HeroFrame = HeroSlots[Index].transform.FindChild("frame").GetComponent<UISprite>();
            HeroFrame.gameObject.SetActive(true);
            CommonFunc.I.SetJobName(HeroJob, data.CfgCard.weaponType, null);
            HeroJob.gameObject.SetActive(true);
            HeroIcon.gameObject.SetActive(true);
            HeroIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
            HeroIcon.spriteName = data.CfgCard.icon;            
            CommonFunc.I.SetCubeFrameColor(HeroFrame, data.CfgCard.rarity, ObjectType.Card);
            
            Index++;
        }
    }

    /// <summary>
    /// Destroys the spawned 3D characters when the panel closes.
    /// </summary>
    public override void OnClose()
    {
        DestroyPlayer();
    }

    /// <summary>
    /// 隐藏/显示顶部主界面
    /// </summary>
    /// <param name="_show"></param>
    public void ShowMainUITop(bool _show)
    {
        MainUI mainUI = Singleton<UIManager>.I.GetPanel<MainUI>();
        if (mainUI != null)
        {
            mainUI.showTop(_show);
        }
    }

    /// <summary>
    /// 刷新英雄数据，只有宝石镶嵌、移除才调用
    /// </summary>
    public void UpdateGem()
    {
        // Requires CenterCard to be set. The weapon model is re-applied before the redraw, and
        // passing true replaces CacheCard without popping any attribute change.
        CenterCard.ChangeWeapon(CenterCard.WeaponModel);
        UpdateCenterHero(CenterCard, true);
    }

    /// <summary>
    /// 刷新英雄属性，只有湿度穿脱装备、武器才调用
    /// </summary>
    /// <param name="_Equip">true:装备，false:卸下</param>
    public void UpdateData(bool _Equip)
    {
        //刷新英雄信息
        if (CenterCard != null)
        {
            // Fetches the card again by id to get current data, then pops the difference against
            // the snapshot from the last refresh. It stores a new snapshot before re-applying the
            // weapon and redrawing.
            CardModel newCard = Singleton<PlayerModel>.I.GetCardById(CenterCard.NetCard.cardid);
            CommonFunc.I.PopCardAttributeChange(newCard, CacheCard, true);
            CacheCard = newCard.GetNewCardData();
            CenterCard.ChangeWeapon(CenterCard.WeaponModel);
            UpdateCenterHero(CenterCard, true);
        }
        if (CurClickEquipObj != null)
        {
            //穿上装备成功，特效
            if (_Equip)
            {
                // The effect is played with this panel's transform and the transform of the slot
                // clicked last, which may be the weapon icon or an equipment slot.
                CommonFunc.I.PlayGUIEffect(EffectObj, transform, 0.6f, CurClickEquipObj.transform);
            }
        }
    }
    /// <summary>
    /// 刷新英雄升阶
    /// </summary>
    public void UpdateAwake()
    {
        // Slot widgets are rebuilt first. DestroyPlayer must run before Create3DTeam because
        // Create3DTeam appends to PlayerList. Passing false keeps DeckCards, so only cards new to
        // the stage replay an entrance.
        UpdateDeckData();

        //刷新阵型上英雄显示
        DestroyPlayer();
        Create3DTeam(false);
    }

    public void GetNewDeckIndex(int[] datas)
    {
        // Keeps the caller's array itself rather than a copy, so later writes by either side are
        // seen by both. Every deck slot is read from it by index, so it needs an entry for each
        // slot.
        DeckIndex = datas;
    }

    /// <summary>
    /// 刷新界面
    /// </summary>
    public void RefrushCenterData()
    {
        if (CenterCard != null)
        {
            UpdateCenterHero(CenterCard, true);
        }
    }

    /// <summary>
    /// 刷新中心英雄UI
    /// </summary>
    /// <param name="data"></param>
    public void UpdateCenterHero(CardModel data, bool Refresh = true)
    {
        // CenterCard must be set before UpdateHeroInfo runs, because that method reads CenterCard
        // rather than the card passed here.
        CenterCard = data;
        if (Refresh)
        {
            // Only a refreshing call takes a new snapshot. OnEnable passes false to keep the old
            // baseline.
            CacheCard = CenterCard.GetNewCardData();
        }
        // get component
        UILabel battlePoint = transform.FindChild("Hero/Power/Label").GetComponent<UILabel>();
        UISprite cardIcon    = transform.FindChild("Hero/Head/Icon").GetComponent<UISprite>();
        UILabel cardName    = transform.FindChild("Hero/Head/Name").GetComponent<UILabel>();
        UISprite jobIcon    = transform.FindChild("Hero/Head/Job/Sprite").GetComponent<UISprite>();
        UILabel jobLabel    = transform.FindChild("Hero/Head/Job/Label").GetComponent<UILabel>();
        UILabel HeroInfo    = transform.FindChild("Hero/Head/Desc").GetComponent<UILabel>();

        GameObject leaderImg = transform.FindChild("Hero/Head/Leader").gameObject;
        GameObject StarObj = transform.FindChild("Hero/Head/Star").gameObject;
        HeroInfo.text = data.CfgCard.description2;
        //show
        battlePoint.text = data.BattlePoint.ToString();
        cardName.text    = data.Name;
        cardIcon.spriteName = data.CfgCard.icon;

        CommonFunc.I.SetJobName(jobIcon, data.CfgCard.weaponType, jobLabel);
        CommonFunc.I.SetLabelNameColor(cardName, data.CfgCard.rarity, ObjectType.Card);

        CardModel leaderData = Singleton<PlayerModel>.I.currentDeck.GetLeader();
        // The leader badge shows only when this card's id equals the current deck leader's. With
        // no leader the badge is hidden.
        if (leaderData != null)
        {
            if (leaderData.NetCard.cardid == data.NetCard.cardid)
                leaderImg.SetActive(true);
            else if (leaderData.NetCard.cardid != data.NetCard.cardid)
                leaderImg.SetActive(false);
        }
        else
            leaderImg.SetActive(false);

        CommonFunc.I.UpdateStar(StarObj, data.NetCard.evolevel);
        GameObject HeroInfoObj = transform.FindChild("Info").gameObject;

        // Stores the card on the weapon button and on each equipment button, so their stored data
        // follows the hero being shown.
        GUIDataHolder.setData(WeaponBtn,data);
        foreach (GameObject GO in EquipsBtn)
        {
            if(GO != null)
                GUIDataHolder.setData(GO, data);
        }
        //武器信息
        UpdateHeroInfo(HeroInfoObj);
        UpdateEquipWeapon(data);
        UpdateEquip(data);
        UpdateBuildInfo(data);
        UpdateDeckCheckState(data);
        this.MakeUILabelChanged();
    }

    /// <summary>
    /// 更新武器模型
    /// </summary>
    public void UpdateWeaponModel()
    {
        // Requires CenterCard. It only re-applies the weapon model and does not redraw the panel.
        CenterCard.ChangeWeapon(CenterCard.WeaponModel);
    }

    /// <summary>
    /// 用于更新装备与武器状态
    /// </summary>
    public void UpdateEquipAndWeapon()
    {
        // Sets the card up again first, so the redraw and the new snapshot reflect its rebuilt
        // equipment and weapon state.
        CenterCard.Setup(true);
        UpdateCenterHero(CenterCard, true);
    }

    /// <summary>
    /// 更新Deck中的卡牌状态
    /// </summary>
    private void HideAllDeckCheck()
    {
        // Covers the leader and exactly three hero slots, matching the widgets collected in Start.
        LeaderSlot.transform.FindChild("Check").gameObject.SetActive(false);
        HeroSlots[0].transform.FindChild("Check").gameObject.SetActive(false);
        HeroSlots[1].transform.FindChild("Check").gameObject.SetActive(false);
        HeroSlots[2].transform.FindChild("Check").gameObject.SetActive(false);

    }
    /// <summary>
    /// Hides every check mark, then shows one on each slot whose stored card is the given one,
    /// compared with == against what UpdateDeckData stored.
    /// </summary>
    private void UpdateDeckCheckState(CardModel _data)
    {
        HideAllDeckCheck();
        CardModel centenrData = (CardModel)GUIDataHolder.getData(LeaderSlot);
        if (centenrData != null)
        {
            if (centenrData == _data)
                LeaderSlot.transform.FindChild("Check").gameObject.SetActive(true);
        }
        foreach (GameObject GO in HeroSlots)
        {
            CardModel CardData = (CardModel)GUIDataHolder.getData(GO);
            if (CardData != null)
            {
                if (CardData == _data)
                    GO.transform.FindChild("Check").gameObject.SetActive(true);
            }
        }

    }
    /// <summary>
    /// 卡牌组合
    /// </summary>
    /// <param name="_card"></param>
    private void UpdateBuildInfo(CardModel _card)
    {
        //update build info
        CardGroups.ForEach(delegate(Transform obj) {
            obj.gameObject.SetActive(false);
        });

        // Groups come from config by the card's entry. If none are found, a warning is logged and
        // every row stays hidden.
        LiteList<CardGroup> groupList = ConfigManager.I.getCardGroups(_card.CfgCard.entry);
        if (groupList == null)
        {
            Debug.LogWarning("[cardgroup] not found entry, cardEntry:" + _card.CfgCard.entry);
            return;
        }           

        // The card's deck slot is passed to CheckCardGroup, which decides whether the group is
        // active and so shown in green.
        int selfSlot = Singleton<PlayerModel>.I.currentDeck.GetSlotByCard(_card);

        int Index = 0;
        for (int i = 0; i < groupList.Count; i++)
        {
            CardGroup group = groupList[i];
            // Index advances together with i, so group i always uses row i.
            GameObject t = CardGroups[Index].gameObject;
            t.SetActive(true);
            UILabel   label = t.transform.FindChild("Label").GetComponent<UILabel>();
            UISprite sprite = t.transform.FindChild("Sprite").GetComponent<UISprite>();
            GUIDataHolder.setData(t, group);
            // Assigning with = replaces the previous handler, so repeated refreshes do not stack
            // press handlers.
            UIEventListener.Get(t).onPress = OnPressBuildInfo;
            label.text = group.name;
            if (Singleton<PlayerModel>.I.CheckCardGroup(_card, group, selfSlot))
            {
                label.color = ClientDefine.FontGreenColor;
                sprite.spriteName = "Hero_zuhe1";
            }
            else
            {
                label.color = ClientDefine.FontNormalColor;
                sprite.spriteName = "Hero_zuhe";
            }

            Index++;
        }
    }

    /// <summary>
    /// 角色武器信息
    /// </summary>
    /// <param name="_card"></param>
    private void UpdateEquipWeapon(CardModel _card)
    {
        // With no weapon or no net weapon data the method returns early, and the weapon widgets
        // keep whatever they showed before.
        if (_card.WeaponModel == null || _card.WeaponModel.NetWeapon == null)
            return;

        UISprite WeaponFrame = transform.FindChild("Hero/CurWeapon/frame").GetComponent<UISprite>();
        UISprite WeaponIcon = transform.FindChild("Hero/CurWeapon/Icon").GetComponent<UISprite>();
        UILabel WeaponLevel = transform.FindChild("Hero/CurWeapon/Label").GetComponent<UILabel>();
        GameObject TX = transform.FindChild("Hero/CurWeapon/TX").gameObject;
        WeaponLevel.text = "Lv " + _card.WeaponModel.NetWeapon.level;
        WeaponIcon.spriteName = _card.WeaponModel.CfgWeapon.icon;
        CommonFunc.I.SetCubeFrameColor(WeaponFrame, _card.WeaponModel.CfgWeapon.starLv, ObjectType.Weapon);
        // Only the first child of TX is checked, so repeated calls add at most one frame effect.
        // At four stars or more one is created if missing, and below four the existing one is
        // destroyed.
        GameObject TempObj = NGUITools.getFirstChild(TX);
        if (_card.WeaponModel.CfgWeapon.starLv >= 4)
        {
            if (TempObj == null)
            {
                TempObj = CommonFunc.I.CreateNewObject(EquipFramePrefab, TX.transform);
            }
        }
        else
        {
            if (TempObj != null)
            {
                UnityEngine.Object.Destroy(TempObj);
            }
        }
    }
    /// <summary>
    /// 卡牌装备信息
    /// </summary>
    /// <param name="_card"></param>
    private void UpdateEquip(CardModel _card)
    {
        #region EquipHead
        // Hides every slot's image and tag first. UpdateEquipSlot then sets both again for each of
        // the four types.
        foreach (GameObject GO in EquipsBtn)
        {
            if (GO != null)
            {
                GameObject ImageObj = GO.transform.FindChild("Equip").gameObject;
                GameObject TagObj = GO.transform.FindChild("Tag").gameObject;
                ImageObj.SetActive(false);
                TagObj.SetActive(false);
            }
        }

        EquipModel EquipHead = _card.GetEquipmentByType(EquipmentType.HEAD);
        UpdateEquipSlot(EquipsBtn[(int)EquipmentType.HEAD], EquipmentType.HEAD, EquipHead);
        #endregion

        #region EquipChest
        EquipModel EquipChest = _card.GetEquipmentByType(EquipmentType.CHEST);
        UpdateEquipSlot(EquipsBtn[(int)EquipmentType.CHEST], EquipmentType.CHEST, EquipChest);
        #endregion

        #region EquipGloves
        EquipModel EquipGloves = _card.GetEquipmentByType(EquipmentType.GLOVES);
        UpdateEquipSlot(EquipsBtn[(int)EquipmentType.GLOVES], EquipmentType.GLOVES, EquipGloves);
        #endregion

        #region EquipLegs
        EquipModel EquipLegs = _card.GetEquipmentByType(EquipmentType.LEGS);
        UpdateEquipSlot(EquipsBtn[(int)EquipmentType.LEGS], EquipmentType.LEGS, EquipLegs);
        #endregion
    }
    private void UpdateEquipSlot(GameObject obj, EquipmentType _Type, EquipModel _Data)
    {
        GameObject ImageObj = obj.transform.FindChild("Equip").gameObject;
        GameObject TagObj = obj.transform.FindChild("Tag").gameObject;
        // For an empty slot the tag is shown when HaveEquipmentbyType, called with no card,
        // reports true for this type.
        if (_Data == null)
        {
            ImageObj.SetActive(false);
            if (Singleton<PlayerModel>.I.HaveEquipmentbyType(_Type, null))
            {
                TagObj.SetActive(true);
            }
            else
            {
                TagObj.SetActive(false);
            }
        }
        else
        {
            ImageObj.SetActive(true);
            TagObj.SetActive(false);
            UISprite Icon = ImageObj.transform.FindChild("Icon").GetComponent<UISprite>();
            UISprite Frame = ImageObj.transform.FindChild("frame").GetComponent<UISprite>();
            UILabel Level = ImageObj.transform.FindChild("Label").GetComponent<UILabel>();
            Level.text = "Lv " + _Data.NetEquip.level;
            GameObject tX = ImageObj.transform.FindChild("TX").gameObject;
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
            Icon.spriteName = _Data.CfgEquip.icon;
            CommonFunc.I.SetCubeFrameColor(Frame, _Data.EquipStar, ObjectType.Equip);
            
            GameObject TempObj = NGUITools.getFirstChild(tX);
            // Same rule as the weapon. Four stars or more adds one frame effect under TX if none
            // is there, and three or fewer destroys the first child.
            if (_Data.EquipStar >= 4)
            {
                if (TempObj == null)
                {
                    TempObj = CommonFunc.I.CreateNewObject(EquipFramePrefab, tX.transform);
                }
            }
            else if (_Data.EquipStar <= 3)
            {
                if (TempObj != null)
                {
                    UnityEngine.Object.Destroy(TempObj);
                }
            }
        }
    }
    /// <summary>
    /// 卡牌基本信息
    /// </summary>
    /// <param name="obj"></param>
    private void UpdateHeroInfo(GameObject obj)
    {
        // Reads CenterCard, not anything stored on the object passed in, which is used only to
        // find the labels.
        UILabel Lv1 = obj.transform.FindChild("Lv/Label").GetComponent<UILabel>();
        UILabel Hp = obj.transform.FindChild("Hp/Label").GetComponent<UILabel>();
        UILabel Sp = obj.transform.FindChild("Sp/Label").GetComponent<UILabel>();
        UILabel Atk = obj.transform.FindChild("Atk/Label").GetComponent<UILabel>();
        UILabel Def = obj.transform.FindChild("Def/Label").GetComponent<UILabel>();
                
        Lv1.text = CenterCard.NetCard.level.ToString();
        CommonFunc.I.SetCardData(CenterCard, Atk, Def, null, null, Hp, Sp);
    }
    /// <summary>
    /// Hides this whole panel before opening the attribute panel for the centre card.
    /// </summary>
    public void UpdateCenterHeroInfo()
    {
        gameObject.SetActive(false);
        Singleton<UIManager>.I.CreatePanel<AttributePanel>().InitPanel(true, CenterCard);
    }

    #region Player3D Team Changing
    /// <summary>
    /// Sets DeckIndex from the deck alone: an empty entry gets -1, entry 0 gets 0 (centre), and
    /// entry i gets i + 1. For deck [L, A, null, B] the result is [0, 2, -1, 4], so PosList[1] is
    /// not used by this default layout.
    /// </summary>
    void InitDeckIndex(DeckModel deck)
    {
        for (int AddIndex = 0; AddIndex < deck.CardList.Count; AddIndex++)
        {
            CardModel data = deck.CardList[AddIndex];
            if (data == null)
            {
                DeckIndex[AddIndex] = -1;
            }
            else if (AddIndex == 0)
            {
                DeckIndex[AddIndex] = 0;
            }
            else
            {
                DeckIndex[AddIndex] = AddIndex + 1;
            }

        }
    }

    /// <summary>
    /// 刷新整个队伍，用于更换阵容队长
    /// </summary>
    public void UpdateSwapTeam()
    {
        // Compares only slots that already have a character. A character whose card id differs
        // from its deck entry is replaced through UpdateSingleTeam. An empty deck entry, or a
        // filled entry whose PlayerList element is null, is passed over.
        DeckModel deck = Singleton<PlayerModel>.I.currentDeck;
        int Index = 0;
        foreach (CardModel data in deck.CardList)
        {
            if (data == null)
            {
                Index++;
                continue;
            }
            
            Player player = PlayerList[Index];
            if (player != null)
            {
                if (player.unit.NetCard.cardid != data.NetCard.cardid)
                {
                    UpdateSingleTeam(Index, data.NetCard.cardid);
                }
            }
            Index++;
        }
    }
    /// <summary>
    /// 刷新整个队伍，用于更换阵容队长
    /// </summary>
    private void ResetAllHeroPos()
    {
        // Recomputes DeckIndex from the deck, which drops any layout set through GetNewDeckIndex,
        // then moves each existing character to its new position and idles it.
        DeckModel deck = Singleton<PlayerModel>.I.currentDeck;
        InitDeckIndex(deck);
        int Index = 0;
        foreach (Player player in PlayerList)
        {
            if (player == null)
            {
                Index++;
                continue;
            }
            //重新设置IdleType
            if (DeckIndex[Index] < 0)
            {
                // A character whose deck entry is now empty is dropped from PlayerList, and the
                // list is handed to the scene controller again.
                PlayerList[Index] = null;
                TS.TeamData = PlayerList;

                Index++;
                continue;
            }
            player.transform.position = PosList[DeckIndex[Index]].position;
            player.controller.SetParameter("IdleType", DeckIndex[Index]);
            player.controller.SetParameter("CenterPos", player.transform.position);
            player.controller.SetAIState("Donothing");
                       
            // The character at position 0 becomes the centre: it shows its weapon and the panel
            // switches to its card with a new snapshot.
            if (DeckIndex[Index] == 0)
            {
                TS.CenterPlayer = player;
                player.ShowWeapon(true);
                UpdateCenterHero(player.unit, true);
            }
            else
            {
                player.ShowWeapon(false);
            }     
            Index++;
        }
    }

    /// <summary>
    /// Replaces the character in one deck slot with a new one for the given card id. Any existing
    /// character in that slot is destroyed first.
    /// </summary>
    public void UpdateSingleTeam(int _slot, int _CardId)
    {
        Player ps = PlayerList[_slot];
        if (ps != null)
        {
            Singleton<CharacterManager>.I.DestroyStageObject(ps);
        }

        CardModel data = Singleton<PlayerModel>.I.GetCardById(_CardId);
        // When no card has that id, nothing is spawned. If this slot was at the centre,
        // ResetAllHeroPos recomputes the layout from the deck so the centre is reassigned.
        if (data == null)
        {
            if (DeckIndex[_slot] == 0)
            {
                ResetAllHeroPos();
            }
            return;
        }
        // A slot that was empty gets the default position slot + 1. For example, slot 2 goes to
        // PosList[3].
        if (DeckIndex[_slot] < 0)
        {            
            DeckIndex[_slot] = _slot + 1;
        }        
        ps = Singleton<CharacterManager>.I.PopTownCitizenPlayer(data, PosList[DeckIndex[_slot]].position, 0);
        ps.setCharacterController(1f, true);
        data.player = ps;
        ps.controller.SetupAIController("AISystem/Town/TeamHeroAi", ControllerBase.TargetMode.Ignore);
        ps.controller.SetParameter("IdleType", DeckIndex[_slot]);
        data.RefrushData();
        if (DeckIndex[_slot] == 0)
        {
            TS.CenterPlayer = ps;
            ps.ShowWeapon(true);
            UpdateCenterHero(data, true);
        }
        else
        {
            ps.ShowWeapon(false);
        }
        
        // Characters are named by their 1-based deck slot number.
        ps.gameObject.name = (_slot + 1).ToString();
        ps.controller.SetParameter("CenterPos", ps.transform.position);
        // A card already on stage just stands, while a card new to the stage plays StageIn and is
        // remembered in DeckCards.
        if (DeckCards.Contains(data))
        {
            ps.controller.SetAIState("Donothing");
        }
        else
        {
            DeckCards.Add(data);
            ps.controller.SetAIState("StageIn");
        }

        PlayerList[_slot] = ps;

        TS.TeamData = PlayerList;
    }

    /// <summary>
    /// 创建3D队伍
    /// </summary>
    public void Create3DTeam(bool first)
    {
        // Spawns a character for every filled deck entry and appends it to PlayerList. PlayerList
        // must therefore be empty first, as it is at Start or after DestroyPlayer, or list indices
        // stop matching deck slots.
        DeckModel deck = Singleton<PlayerModel>.I.currentDeck;
        int Index = 0;
        if (first)
        {
            // First build: forget which cards were on stage and use the default layout.
            DeckCards.Clear();
            InitDeckIndex(deck);
        }
        else
        {
            //计算差异
            List<CardModel> tmpList = new List<CardModel>();
            // Forgets cards that have left the deck, so a card that returns later plays its
            // entrance again.
            foreach(CardModel data in DeckCards)
            {
                if(!deck.CardList.Contains(data))
                    tmpList.Add(data);
            }
            foreach(CardModel data in tmpList)
            {
                DeckCards.Remove(data);
            } 

            //计算IdleType
            for (int AddIndex = 0; AddIndex < deck.CardList.Count; AddIndex++)
            {
                CardModel data = deck.CardList[AddIndex];
                if (data == null)
                {
                    // If the centre slot has become empty, the whole layout is rebuilt from the
                    // deck. Later entries in this loop then read the fresh values.
                    if (DeckIndex[AddIndex] == 0)
                    {
                        InitDeckIndex(deck);
                    }
                    continue;
                }

                // A newly filled slot keeps any position it already has and gets slot + 1 only if
                // it had none. For example, slot 3 gets PosList[4].
                if (DeckIndex[AddIndex] == -1)
                {
                    DeckIndex[AddIndex] = AddIndex + 1;
                }

            }

        }
        
        foreach (CardModel data in deck.CardList)
        {
            if (data == null)
            {
                // The null placeholder keeps PlayerList indices aligned with deck slots.
                PlayerList.Add(null);
                Index++;
                continue;
            }

            // Reads DeckIndex[Index] as a PosList index. The layout steps above give a
            // non-negative value to every filled entry that was -1.
            Player player = Singleton<CharacterManager>.I.PopTownCitizenPlayer(data, PosList[DeckIndex[Index]].position, 0);
            player.setCharacterController(1f, true);
            PlayerList.Add(player);
            data.player = player;
            player.controller.SetupAIController("AISystem/Town/TeamHeroAi", ControllerBase.TargetMode.Ignore);
            player.controller.SetParameter("IdleType", DeckIndex[Index]);
            data.RefrushData();
            if (DeckIndex[Index] == 0)
            {
                TS.CenterPlayer = player;
                player.ShowWeapon(true);
                UpdateCenterHero(data, true);
            }
            else
            {
                player.ShowWeapon(false);
            }
            
            player.gameObject.name = (Index + 1).ToString();
            player.controller.SetParameter("CenterPos", player.transform.position);
            // On the first build every character plays BeginMove. On rebuilds only cards new to
            // the stage play StageIn, and the rest just stand.
            if (first)
            {
                DeckCards.Add(data);
                player.controller.SetAIState("BeginMove");
            }
            else
            {
                if (DeckCards.Contains(data))
                {
                    player.controller.SetAIState("Donothing");
                }
                else
                {
                    DeckCards.Add(data);
                    player.controller.SetAIState("StageIn");
                }
            }
            Index++;

        }

        // Hands the rebuilt list to the scene controller.
        TS.TeamData = PlayerList;
    }

    /// <summary>
    /// Destroys every character through the character manager and empties PlayerList, which
    /// Create3DTeam needs before it appends again.
    /// </summary>
    public void DestroyPlayer()
    {
        PlayerList.ForEach(delegate(Player obj) {
            Singleton<CharacterManager>.I.DestroyStageObject(obj);
        });
        PlayerList.Clear();
    }
    #endregion
    #region Equip
    /// <summary>
    /// 没有装备的提示
    /// </summary>
    /// <param name="CfgType"></param>
    private bool NoEquipTip(EquipmentType CfgType)
    {
        // Shows tip 279 and returns true when the check reports no equipment of this type for the
        // centre card. The equipment handlers stop on true.
        if(!Singleton<PlayerModel>.I.HaveEquipmentbyType(CfgType,CenterCard))
        {
            TipsDlg.I.SetText(279);
            return true;
        }
        return false; 
    }
    #endregion

    /// <summary>
    /// Returns the first unlocked hero slot that is empty or holds a card of rarity below 4. If no
    /// slot qualifies, HeroSlots[0] is returned even when it is locked. For example, if the
    /// player's level opens slots 1 and 2, and slot 1 holds rarity 5 while slot 2 is empty, Hero2
    /// is returned.
    /// </summary>
    public GameObject GetNullCardSlot()
    {
        int SlotIndex = 0;
        foreach (GameObject GO in HeroSlots)
        {
            CardModel CardData = (CardModel)GUIDataHolder.getData(GO);
            int Level = 0;
            if (SlotIndex == 0)
                Level = ConfigManager.I.GetOpenLevelbyType(OpenLevelType.HERO_TEAMPOS1);
            else if (SlotIndex == 1)
                Level = ConfigManager.I.GetOpenLevelbyType(OpenLevelType.HERO_TEAMPOS2);
            else if (SlotIndex == 2)
                Level = ConfigManager.I.GetOpenLevelbyType(OpenLevelType.HERO_TEAMPOS3);

            if (Singleton<PlayerModel>.I.Level >= Level)
            {
                if (CardData == null)
                    return GO;
                if (CardData.CfgCard.rarity < 4)
                    return GO;
            }
            SlotIndex++;
        }
        return HeroSlots[0];
    }
    #endregion

    #region CallBacks
    /// <summary>
    /// 切换面板按键
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickBtn1(GameObject obj)
    {
        // Hides the top bar and this panel before opening the formation panel.
        ShowMainUITop(false);
        Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
        Singleton<UIManager>.I.CreatePanel<FormationPanel>();
    }
    /// <summary>
    /// 武器部件按钮事件
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickBtn2(GameObject obj)
    {
        // Opens the weapon bag without hiding this panel and without passing a card.
        Singleton<UIManager>.I.CreatePanel<WeaponBagPanel>();
    }
    /// <summary>
    /// 升级按钮事件
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickLevUp(GameObject obj)
    {
        // A locked feature returns before anything changes. Otherwise the panel is hidden and the
        // camera turned before the level-up panel is created and given the centre card.
        if(!CommonFunc.I.FuncIsOpen(OpenLevelType.HERO_LEVEL_UP))
        {
            return;
        }
        Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
        TS.ChangeCameraToIntensify(CenterCard);
        HeroLevUpPanel panel = Singleton<UIManager>.I.CreatePanel<HeroLevUpPanel>();
        panel.InitPanel(CenterCard);        
    }
    /// <summary>
    /// 武器按钮事件
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickWeapon(GameObject obj)
    {
        // Unlike the level-up, awake and cube buttons, this button has no open-level check.
        Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
        TS.ChangeCameraToIntensify(CenterCard);
        WeaponBagPanel panel = Singleton<UIManager>.I.CreatePanel<WeaponBagPanel>();
        panel.UpdateData(CenterCard, 0);
    }
    /// <summary>
    /// 觉醒按钮
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickAwake(GameObject obj)
    {
        if(!CommonFunc.I.FuncIsOpen(OpenLevelType.HERO_EVOLVE))
        {
            return;
        }
        Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
        TS.ChangeCameraToIntensify(CenterCard);
        Singleton<UIManager>.I.CreatePanel<HeroAwakePanel>().InitPanel(CenterCard, true);
    }
    /// <summary>
    /// 幻晶按钮
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickCube(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.HERO_GEM))
        {
            return;
        }
        Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
        TS.ChangeCameraToIntensify(CenterCard);
        Singleton<UIManager>.I.CreatePanel<HeroCubePanel>().InitPanel(CenterCard);
    }
    /// <summary>
    /// 左右按键，站队
    /// </summary>
    /// <param name="Obj"></param>
    private void OnClickMoveLeft(GameObject Obj)
    {
        // Moving the line-up is left to the scene controller: true for left, false for right.
        TS.MoveTeam(true);
    }
    private void OnCLickMoveRight(GameObject Obj)
    {
        TS.MoveTeam(false);
    }
    private void OnClickLeaderSlot(GameObject obj)
    {
        // The stored card is null for an empty leader slot, in which case HeroBagPanel gets no
        // selected card. Slot 0 stands for the leader.
        CardModel data = (CardModel)GUIDataHolder.getData(obj);
        HeroBagPanel panel = Singleton<UIManager>.I.CreatePanel<HeroBagPanel>();
        panel.Slot = 0;
        panel.SelectCard = data;
        panel.UpdateData(0);
        Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
    }
    private void OnClickHeroSlot(GameObject obj)
    {
        CardModel data = (CardModel)GUIDataHolder.getData(obj);
        // Takes the fifth character of the widget name, so "Hero2" gives "2". That digit picks the
        // lock check and is the slot number handed to HeroBagPanel. A widget name shorter than
        // five characters makes Substring throw.
        string slotNo = obj.name.Substring(4, 1);
        if(slotNo == "1")
        {
            if (!CommonFunc.I.FuncIsOpen(OpenLevelType.HERO_TEAMPOS1))
            {
                return;
            }
        }
        else if (slotNo == "2")
        {
            if (!CommonFunc.I.FuncIsOpen(OpenLevelType.HERO_TEAMPOS2))
            {
                return;
            }
        }
        else if (slotNo == "3")
        {
            if (!CommonFunc.I.FuncIsOpen(OpenLevelType.HERO_TEAMPOS3))
            {
                return;
            }
        }
        HeroBagPanel panel = Singleton<UIManager>.I.CreatePanel<HeroBagPanel>();
        panel.Slot = Convert.ToInt32(slotNo);
        panel.SelectCard = data;
        panel.UpdateData(0);
        Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
    }
    /// <summary>
    /// 点击装备部分按键
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickWeaponIcon(GameObject obj)
    {
        // The weapon manager opens over this panel without hiding it. The clicked icon is
        // remembered so UpdateData can play the equip effect there.
        if(!CommonFunc.I.FuncIsOpen(OpenLevelType.WEAPON_MGR))
        {
            return;
        }
        CurClickEquipObj = obj;
        TS.ChangeCameraToIntensify(CenterCard);
        WeaponMgrPanel panel = Singleton<UIManager>.I.CreatePanel<WeaponMgrPanel>();
        panel.OpenOnTeam(CenterCard.WeaponModel, CenterCard);
    }
    /// <summary>
    /// The four equipment handlers differ only in type. Each checks the feature lock, stops with a
    /// tip when no equipment of this type is available, remembers the slot and turns the camera. An
    /// empty slot then opens the bag with this panel hidden, and a filled slot opens the item's
    /// info panel.
    /// </summary>
    private void OnClickEquipHead(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.EQUIP_BASE))
        {
            return;
        }
        if (NoEquipTip(EquipmentType.HEAD))
            return;

        CurClickEquipObj = obj;
        TS.ChangeCameraToIntensify(CenterCard);
        EquipModel equip = CenterCard.GetEquipmentByType(EquipmentType.HEAD);
        if (equip == null)
        {
            Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
            EquipBagPanel panel = Singleton<UIManager>.I.CreatePanel<EquipBagPanel>();
            panel.UpdateData(CenterCard, EquipmentType.HEAD, 0);
        }
        else
        {
            EquipInfoPanel panel = Singleton<UIManager>.I.CreatePanel<EquipInfoPanel>();
            panel.OpenOnTeam(equip, CenterCard, EquipmentType.HEAD);
        }
    }
    private void OnClickEquipChest(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.EQUIP_BASE))
        {
            return;
        }
        if (NoEquipTip(EquipmentType.CHEST))
            return;

        CurClickEquipObj = obj;
        TS.ChangeCameraToIntensify(CenterCard);
        EquipModel equip = CenterCard.GetEquipmentByType(EquipmentType.CHEST);
        if (equip == null)
        {
            Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
            EquipBagPanel panel = Singleton<UIManager>.I.CreatePanel<EquipBagPanel>();
            panel.UpdateData(CenterCard, EquipmentType.CHEST, 0);
        }
        else
        {
            EquipInfoPanel panel = Singleton<UIManager>.I.CreatePanel<EquipInfoPanel>();
            panel.OpenOnTeam(equip, CenterCard, EquipmentType.CHEST);
        }
    }
    private void OnClickEquipGlove(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.EQUIP_BASE))
        {
            return;
        }
        if (NoEquipTip(EquipmentType.GLOVES))
            return;

        CurClickEquipObj = obj;
        TS.ChangeCameraToIntensify(CenterCard);
        EquipModel equip = CenterCard.GetEquipmentByType(EquipmentType.GLOVES);
        if (equip == null)
        {
            Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
            EquipBagPanel panel = Singleton<UIManager>.I.CreatePanel<EquipBagPanel>();
            panel.UpdateData(CenterCard, EquipmentType.GLOVES, 0);
        }
        else
        {
            EquipInfoPanel panel = Singleton<UIManager>.I.CreatePanel<EquipInfoPanel>();
            panel.OpenOnTeam(equip, CenterCard, EquipmentType.GLOVES);
        }
    }
    private void OnClickEquipLeg(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.EQUIP_BASE))
        {
            return;
        }
        if (NoEquipTip(EquipmentType.LEGS))
            return;

        CurClickEquipObj = obj;
        TS.ChangeCameraToIntensify(CenterCard);
        EquipModel equip = CenterCard.GetEquipmentByType(EquipmentType.LEGS);
        if (equip == null)
        {
            Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
            EquipBagPanel panel = Singleton<UIManager>.I.CreatePanel<EquipBagPanel>();
            panel.UpdateData(CenterCard, EquipmentType.LEGS, 0);
        }
        else
        {
            EquipInfoPanel panel = Singleton<UIManager>.I.CreatePanel<EquipInfoPanel>();
            panel.OpenOnTeam(equip, CenterCard, EquipmentType.LEGS);
        }
    }

    /// <summary>
    /// 羁绊信息条
    /// </summary>
    /// <param name="obj"></param>
    private void OnPressBuildInfo(GameObject obj, bool Press)
    {
        // A press opens the tips panel for the group UpdateBuildInfo stored on the row, and a
        // release closes it.
        if (Press)
        {
            CardGroup group = (CardGroup)GUIDataHolder.getData(obj);
            Singleton<UIManager>.I.CreatePanel<TipsInfoPanel>().UpdateGroupInfo(group, obj.transform);
            MakeUILabelChanged();
        }
        else
            Singleton<UIManager>.I.ClosePanel<TipsInfoPanel>();
    }
    /// <summary>
    /// 自动穿戴
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickAutoEqu(GameObject obj)
    {
        // The sound plays before the lock check, so it is heard even when the feature is locked.
        // Only a request is sent, and this method redraws nothing.
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.AutoEquipWav);
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.EQUIP_BASE))
        {
            return;
        }
        Singleton<SocketMgr>.I.RequestEquipmentAutoSlot(CenterCard.NetCard.cardid);
    }
    /// <summary>
    /// 一键卸下
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickUnLoadEqu(GameObject obj)
    {
        // Unlike auto-equip, this has no feature lock check before the request is sent.
        Singleton<SocketMgr>.I.RequestUnloadEquipment(CenterCard.NetCard.cardid);
    }
    /// <summary>
    /// 搭档界面
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickPartner(GameObject obj)
    {
        // Opens the partner editor only when that feature is open, and does not hide this panel.
        if(!CommonFunc.I.FuncIsOpen(OpenLevelType.PARTNER))
        {
            return;
        }
        Singleton<UIManager>.I.CreatePanel<PartnerEditorPanel>();
    }
    #endregion
}
