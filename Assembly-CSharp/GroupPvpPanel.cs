/*
 * Drives a panel of sequential group PvP stages. UpdateData lays out one button per entry of the
 * player list and picks the first unfinished entry as the current opponent. From that entry it
 * fills the drop list, the quest text and the opponent's rendered deck. The chosen entry, its
 * GroupFight config and the Allpass flag stay in fields that the Fight, Pray and Reset handlers
 * read later, so UpdateData has to run before Fight is pressed. Character ids made for the
 * opponent's deck go into fakeIds and are destroyed when a new deck is drawn or the panel closes.
 * Pray and Reset check their limits on the client before sending a request through the socket
 * manager.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Cfg;
using Net;

public class GroupPvpPanel : UI_Panel {

    /// <summary>
    /// Current opponent entry. UpdateData sets it to the first unfinished entry, and OnClickFight
    /// reads its player and isFinish.
    /// </summary>
    private GroupPlayer mdata;
    public GameObject DropItemPerfab;
    public GameObject LevelPerfab;
    public UISprite DropBoxicon;
    /// <summary>
    /// Set by UpdateQuest from the current entry's groupfight_entry. OnClickFight passes its
    /// questEntry when starting the fight.
    /// </summary>
    private GroupFight cfg_groupFight;

    private GameObject AllPassOb;
    /// <summary>
    /// True when UpdateData found no unfinished entry. Fight and Pray then show tip 10828 and do
    /// nothing else.
    /// </summary>
    private bool Allpass;

    /// <summary>
    /// Ids returned by FakeCharacter.SnapCharacter for the displayed deck. ClearChar destroys each
    /// one and empties the list.
    /// </summary>
    private List<int> fakeIds = new List<int>();

    private UITexture ChongZhiTex;
    private UITexture QiFuTex;
    private UITexture KaiZhanTex;
    private static Action<int> yz;
    private static Action za;
    public override void onStart()
    {
        ChongZhiTex = transform.FindChild("Reset/Btn/Font").GetComponent<UITexture>();
        QiFuTex = transform.FindChild("Pray/PrayBtn/Label").GetComponent<UITexture>();
        KaiZhanTex = transform.FindChild("Fight/Label").GetComponent<UITexture>();

        ChongZhiTex.mainTexture = ResourceManager.I.LoadLangTexture("wenzi_chongzhi");
        QiFuTex.mainTexture = ResourceManager.I.LoadLangTexture("wenzi_qifu");
        KaiZhanTex.mainTexture = ResourceManager.I.LoadLangTexture("Hz_kaizhan");
        //添加点击事件
        UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = OnClickClose;
        UIEventListener.Get(transform.FindChild("Fight").gameObject).onClick = OnClickFight;
        UIEventListener.Get(transform.FindChild("Pray/PrayBtn").gameObject).onClick = OnClickPray;
        UIEventListener.Get(transform.FindChild("Reset/Btn").gameObject).onClick = OnClickReset;

        AllPassOb = transform.FindChild("AllPass").gameObject;
        // 精力值
        UILabel cost = transform.FindChild("Cost/Label").GetComponent<UILabel>();
        // Energy cost shown is 5, the same value OnClickFight requires of Energy.generateVal
        // before a fight can start.
        cost.text = 5 + string.Empty;

        UpdatePray();

        // Hides the main top bar and switches the top resource display. OnClickClose calls both
        // again with true to restore them.
        CommonFunc.I.ChangeMainUITop(false);
        CommonFunc.I.ChangeTopLiTiOrJingLi(false);

        base.onStart();
    }

    public override void OnClose()
    {
        // Destroys the snapped opponent characters before the base close, so they do not outlive
        // the panel.
        ClearChar();
        base.OnClose();
    }

    /// <summary>
    /// Refreshes both pray labels, the bonus percentage and the price of the next pray.
    /// </summary>
    public void UpdatePray()
    {
        UpdatePrayAdd();
        UpdatePayCost();
    }

    void UpdatePrayAdd()
    {
        UILabel add1 = transform.FindChild("Pray/PrayAdd/1").GetComponent<UILabel>();
        UILabel add2 = transform.FindChild("Pray/PrayAdd/2").GetComponent<UILabel>();

        // Bonus value gets a percent sign, so 30 becomes "30%", and is inserted into both word
        // templates.
        string add = Singleton<PlayerModel>.I.mGroupPvPBuffAdd + "%";
        add1.text = string.Format(ConfigManager.I.GetWord(10708), add);
        add2.text = string.Format(ConfigManager.I.GetWord(10709), add);
    }

    void UpdatePayCost()
    {
        UILabel cost = transform.FindChild("Pray/PrayCost/Label").GetComponent<UILabel>();
        UISprite bg = transform.FindChild("Pray/PrayCost/Background").GetComponent<UISprite>();
        bg.spriteName = ClientDefine.MoneyIcon;

        // Price tier is chosen by pray count. 0 costs 10000, 1 costs 20000 and 2 costs 30000, all
        // in money. Any other value, such as 3, costs 15 and the icon switches to diamonds.
        if (Singleton<PlayerModel>.I.mGroupPvPBuffTimes == 0)
        {
            cost.text = 10000 + string.Empty;
        }
        else if (Singleton<PlayerModel>.I.mGroupPvPBuffTimes == 1)
        {
            cost.text = 20000 + string.Empty;
        }
        else if (Singleton<PlayerModel>.I.mGroupPvPBuffTimes == 2)
        {
            cost.text = 30000 + string.Empty;
        }
        else {
            cost.text = 15 + string.Empty;
            bg.spriteName = ClientDefine.Diamond;
        }
        
    }

    void ClearChar()
    {
        fakeIds.ForEach(index => Singleton<FakeCharacter>.I.DestroyCharater(index));
        fakeIds.Clear();
    }

    /// <summary>
    /// Rebuilds the stage grid from scratch. i is the 1-based stage number used for the label and
    /// the chest sprite. The first unfinished entry becomes the current opponent, and its position
    /// decides where the list scrolls.
    /// </summary>
    public void UpdateData(List<GroupPlayer> _datas)
    {
        
        UIGrid grid = transform.FindChild("Level/Scroll View/Grid").GetComponent<UIGrid>();
        int i = 1;
        int DayIndex = 0;
        bool isGetData = false;
        CommonFunc.I.DeleteChildItem(grid.transform);
        foreach (GroupPlayer data in _datas)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(LevelPerfab, grid.transform);
            UILabel label = obj.transform.FindChild("Label").GetComponent<UILabel>();
            UISprite icon = obj.transform.FindChild("Sprite").GetComponent<UISprite>();
            label.text = string.Format(ConfigManager.I.GetWord(145), i);
            UIEventListener.Get(obj).onClick = OnClickViewDrop;
            // Stores the zero-based index, so the third button holds 2. OnClickViewDrop passes it
            // to ViewDrop.
            GUIDataHolder.setData(obj, i - 1);
            if (!data.isFinish)
            {
                // Only the first unfinished entry fills mdata and the drop, quest and player
                // views. Later unfinished entries only get their icon.
                if (!isGetData)
                {
                    mdata = data;
                    DayIndex = i;
                    UpdateDrop(i-1);
                    UpdateQuest(data.groupfight_entry);
                    UpdatePlayer(data.player);
                    isGetData = true;
                }

                // Stages 3, 7 and 10 get distinct chest sprites, and every other stage uses the
                // plain one. Finished stages use the 4 to 7 set instead.
                if (i == 3)
                {
                    icon.spriteName = "Hz_baoxiang1";
                }
                else if (i == 7)
                {
                    icon.spriteName = "Hz_baoxiang2";
                }
                else if (i == 10)
                {
                    icon.spriteName = "Hz_baoxiang3";
                }
                else {
                    icon.spriteName = "Hz_baoxiang";
                }
            }else{
                if (i == 3)
                {
                    icon.spriteName = "Hz_baoxiang5";
                }
                else if (i == 7)
                {
                    icon.spriteName = "Hz_baoxiang6";
                }
                else if (i == 10)
                {
                    icon.spriteName = "Hz_baoxiang7";
                }
                else
                {
                    icon.spriteName = "Hz_baoxiang4";
                }
            }
            i++;
        }
        grid.repositionNow = true;

        // No unfinished entry means every stage is passed. The list then scrolls to the last
        // stage. With an empty list the count is 0, and MoveList places the grid at x = 120.
        if (!isGetData)
        {
            //全通过
            Allpass = true;
            AllPassOb.SetActive(true);
            MoveList(grid.gameObject, _datas.Count);
        }
        else {
            Allpass = false;
            AllPassOb.SetActive(false);
            MoveList(grid.gameObject, DayIndex);
        }

        UpdateResetCost();
    }

    private void MoveList(GameObject obj,int day)
    {
        // Each stage is 120 units wide, so day 1 gives x = 0 and day 4 gives x = -360. y is fixed
        // at 5.
        obj.transform.localPosition = new Vector3(-(day - 1) * 120, 5f, 0f);
    }

    private void UpdatePlayer(Friend _data)
    {
        UILabel name = transform.FindChild("Player/Name").GetComponent<UILabel>();
        UILabel power = transform.FindChild("Player/Power/Label").GetComponent<UILabel>();

        name.text = _data.name + " lv." + _data.level;
        power.text = _data.battle_point.ToString();

        //创建Character
        var board = transform.FindChild("Player/Fake").gameObject;
        // Deck slots are board children named "1", "2" and so on, in deck order. The "Null"
        // placeholder of each filled slot is hidden.
        CreateFakeChar(board, _data.deck);
    }

    void CreateFakeChar(GameObject obj, List<CardWeapon> _datas)
    {
        // The previous opponent's characters are destroyed before new ones are snapped.
        ClearChar();
        int BoardIndex = 1;
        foreach (CardWeapon data in _datas)
        {
            UITexture uiBoard = obj.transform.FindChild(BoardIndex.ToString()).GetComponent<UITexture>();
            uiBoard.transform.FindChild("Null").gameObject.SetActive(false);
            Cfg.Card cfgData = ConfigManager.I.getByEntry<Cfg.Card>(data.card.entry);

            CardModel cardModel = new CardModel(data);
            object[] ParamArray = { "cardModel", cardModel, "uiTex", uiBoard, "secondBgTexName" };
            // When the card config exists, the parameters are rebuilt to add a rarity-based second
            // background with its position, scale and alpha edge.
            if (cfgData != null)
            {
                string tex = CommonFunc.I.GetDiZuoStr(cfgData.rarity);
                ParamArray = new object[] { "cardModel", cardModel, "uiTex", uiBoard, "secondBgTexName", tex, "secondBgTexPos", new Vector2(0f, -0.8f), "secondBgScale", new Vector2(1f, 0.5f), "alphaedge", true, };
            };

            // The hashed parameter array is rendered into the slot texture. The returned id is
            // kept so ClearChar can destroy it later.
            int EventId = FakeCharacter.I.SnapCharacter(FakeCharacter.Hash(ParamArray));


            fakeIds.Add(EventId);
            BoardIndex++;
        }
    }

    /// <summary>
    /// Uses the same unfinished-chest mapping as the grid, keyed on the index passed in.
    /// </summary>
    private void UpdateBoxIcon(int index)
    {
        if (index == 3)
        {
            DropBoxicon.spriteName = "Hz_baoxiang1";
        }
        else if (index == 7)
        {
            DropBoxicon.spriteName = "Hz_baoxiang2";
        }
        else if (index == 10)
        {
            DropBoxicon.spriteName = "Hz_baoxiang3";
        }
        else
        {
            DropBoxicon.spriteName = "Hz_baoxiang";
        }
    }

    /// <summary>
    /// Looks up the stage config by player level and zero-based opponent index, then opens a
    /// RewardPanel with its must-drop table. Returns silently if either lookup is null.
    /// </summary>
    private void ViewDrop(int index) {
        Cfg.GroupPvP cfg_data = ConfigManager.I.GetGroupPVPByPlayerLvAndOppoIndex(Singleton<PlayerModel>.I.Level, index);
        if (null == cfg_data)
        {
            return;
        }

        LiteList<DropTable> dropDatas = ConfigManager.I.GetMustDropsBuyTemplate(cfg_data.dropTemplate);

        if (null == dropDatas)
        {
            return;
        }

        UIManager.I.CreatePanel<RewardPanel>().UpdateDropTableView(dropDatas);
    }

    /// <summary>
    /// Replaces the drop grid with one prefab per must-drop entry of the stage config. If the stage
    /// config is missing, both the icon and the grid are left as they were.
    /// </summary>
    void UpdateDrop(int index)
    {
        Cfg.GroupPvP cfg_data = ConfigManager.I.GetGroupPVPByPlayerLvAndOppoIndex(Singleton<PlayerModel>.I.Level, index);
        if (null == cfg_data)
        {
            return;
        }

        UpdateBoxIcon(index);

        var grid = transform.FindChild("Drop/Scroll View/Grid").GetComponent<UIGrid>();
        LiteList<DropTable> dropDatas = ConfigManager.I.GetMustDropsBuyTemplate(cfg_data.dropTemplate) ;
        CommonFunc.I.DeleteChildItem(grid.transform);

        for (int i = 0; i < dropDatas.Count; i++)
        {
            Cfg.DropTable dropTable = dropDatas[i];
            var obj = CommonFunc.I.CreateNewObject(DropItemPerfab, grid.transform);
            var icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
            var chip = obj.transform.FindChild("chip").gameObject;
            var frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
            CommonFunc.I.SetItemViewInfoByDropTable(obj, dropTable);
            CommonFunc.I.SetDropInfo(icon, frame, null, null, chip, dropTable, false);
        }

        grid.repositionNow = true;
    }

    void UpdateQuest(int _entry)
    {
        cfg_groupFight = ConfigManager.I.getByEntry<GroupFight>(_entry);
        if (null == cfg_groupFight)
        {
            return;
        }

        UILabel name = transform.FindChild("Quest/Name").GetComponent<UILabel>();
        UILabel desc = transform.FindChild("Quest/Desc").GetComponent<UILabel>();

        name.text = cfg_groupFight.name;
        desc.text = cfg_groupFight.desc;
    }

    /// <summary>
    /// The cost line shows only when the VIP right has a positive groupPvpDiamond. Before the first
    /// reset of the day it shows word 42 instead of a number. For example, with 50 diamonds and 0
    /// resets used it shows word 42, and with 1 used it shows "50".
    /// </summary>
    void UpdateResetCost()
    {
        UILabel costLabel = transform.FindChild("Reset/Cost/Label").GetComponent<UILabel>();
        Cfg.VIPRight data = Singleton<PlayerModel>.I.GetVipRight(-1);
        if (data.groupPvpDiamond > 0)
        {
            transform.FindChild("Reset/Cost").gameObject.SetActive(true);
            if (Singleton<PlayerModel>.I.DayLimit.group_pvp_reset >= 1)
            {
                costLabel.text = data.groupPvpDiamond.ToString();
            }
            else {
                costLabel.text = ConfigManager.I.GetWord(42);
            }

        }
        else {
            transform.FindChild("Reset/Cost").gameObject.SetActive(false);
            costLabel.text = string.Empty;
        }
    } 

    void OnClickViewDrop(GameObject obj)
    {
        int index = (int)GUIDataHolder.getData(obj);
        ViewDrop(index);
    }

    /// <summary>
    /// Checks run in order: all passed, energy below 5 (which opens the energy purchase), then the
    /// current entry already finished. Only after these does it record the opponent id and start
    /// the arena fight.
    /// </summary>
    void OnClickFight(GameObject obj)
    {
        if (Allpass)
        {
            TipsDlg.I.SetText(10828);
            return;
        }

        //精力值
        if (Singleton<PlayerModel>.I.Energy.generateVal < 5)
        {
            CommonFunc.I.BuyJingLi();
            return;
        }

        if (mdata.isFinish)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetError(68));
            return;
        }
        Singleton<StageManager>.I.fight_arena_id = mdata.player.playerid;
        Singleton<StageManager>.I.BeginArena(mdata.player, (Cfg.QuestCategory)101, cfg_groupFight.questEntry);
    }

    /// <summary>
    /// A pray request is sent only while stages remain and the bonus is below 100.
    /// </summary>
    void OnClickPray(GameObject obj)
    {
        if (Allpass)
        {
            TipsDlg.I.SetText(10828);
            return;
        }
        
        //达到最大量
        if (Singleton<PlayerModel>.I.mGroupPvPBuffAdd >= 100)
        {
            TipsDlg.I.SetText(10710);
            return;
        }
        Singleton<SocketMgr>.I.RequestGroupPvpPray();
    }

    /// <summary>
    /// Returns the level of the first VIPRight in config list order that allows resets, or 1 if
    /// none does. It fills tip 108.
    /// </summary>
    int GetRightLevel()
    {
        foreach (VIPRight item in ConfigManager.I.getList<VIPRight>())
        {
            if (item.groupPvpReset > 0)
            {
                return item.level;
            }
        }
        return 1;
    }

    /// <summary>
    /// Checks run in order: the VIP right allows resets, today's resets are below the allowance,
    /// and diamonds suffice. Diamonds are only checked from the second reset on, so the first reset
    /// is free.
    /// </summary>
    void OnClickReset(GameObject obj)
    {
        //vip等级不够
        Cfg.VIPRight data = Singleton<PlayerModel>.I.GetVipRight(-1);
        if (data.groupPvpReset <= 0)
        {
            TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(108), GetRightLevel()));
            return;
        }
        // 超过次数
        if (Singleton<PlayerModel>.I.DayLimit.group_pvp_reset >= data.groupPvpReset)
        {
            // For example, with an allowance of 3 and 3 resets used, tip 10789 is shown.
            TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(10789), new System.Object[] { }));
            return;
        }
        // 钻石不够
        if (Singleton<PlayerModel>.I.DayLimit.group_pvp_reset >= 1 && Singleton<PlayerModel>.I.Diamond < data.groupPvpDiamond)
        {
            TipsDlg.I.SetText(TipCode.No_Diamond);
            return;
        }
        string reset = string.Empty;
        // The confirmation text names the diamond price only when the reset costs diamonds and one
        // reset was already used. Otherwise it uses word 10793.
        if (data.groupPvpDiamond > 0)
        {
            if (Singleton<PlayerModel>.I.DayLimit.group_pvp_reset >= 1)
            {
                reset = string.Format(ConfigManager.I.GetWord(10792), data.groupPvpDiamond);
            }
            else
            {
                reset = ConfigManager.I.GetWord(10793);
            }

        }
        else {
            reset = ConfigManager.I.GetWord(10793);
        }
        // The reset request is sent only if the player confirms the dialog.
        UIManager.I.CreatePanel<MessageBox>().SetMsgDialog(reset, () => Singleton<SocketMgr>.I.RequestGroupPvpReset(), false);
    }

    /// <summary>
    /// Restores the top UI switched off in onStart, opens the PVP list and then closes this panel.
    /// </summary>
    void OnClickClose(GameObject obj)
    {
        CommonFunc.I.ChangeTopLiTiOrJingLi(true);
        CommonFunc.I.ChangeMainUITop(true);
        UIManager.I.CreatePanel<PVPListPanel>();
        UIManager.I.ClosePanel<GroupPvpPanel>();
    }
}
