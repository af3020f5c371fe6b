/*
 * Shows a quest's details before battle and lets the player start, sweep or reset it. On start it
 * reads the current quest entry and category from PlayerModel, loads the quest config and fills
 * the title, sub-missions, drops, stamina cost, exp, attempt count and an optional boss preview.
 * Normal and Elite quests also get the first-pass record, remaining-attempt counter, sweep buttons
 * and suggested jobs; other categories hide these. CanAtkCount is set by UpdateAtkCount and read
 * by the sweep buttons, the fight check and the reset flow, so it must be computed before
 * UpdateRushBtn runs. Fight hands control to StageManager, sweep and reset send socket requests,
 * and OnClose releases the boss preview and refreshes the quest list panel.
 */
using Quest = Cfg.Quest;
using Card = Cfg.Card;
using Item = Cfg.Item;
using Equipment = Cfg.Equipment;
using System;
using System.Collections.Generic;
using UnityEngine;
using Cfg;
using Proto;
using System.Collections.LiteCollections;
using Net;

public class GetReadyPanel : UI_Panel
{
    /// <summary>
    /// Instantiated once per shown drop entry by UpdateDrop.
    /// </summary>
    public GameObject DropItemPerfab;
    /// <summary>
    /// Instantiated into each deck slot by UpdateTeamData.
    /// </summary>
    public GameObject HeroIconPerfab;
    /// <summary>
    /// Public, but onStart overwrites it with the child named "ResetBtn", so an inspector value is
    /// replaced.
    /// </summary>
    public GameObject ResetBtn;
    public GameObject CancelBtn;
    public GameObject FightBtn;

    private UICenterOnChild CenterScript;
    private UILabel SubLabel1;
    private UILabel SubLabel2;
    private UILabel SubLabel3;
    private UILabel TitleLabel;
    private UILabel AtkCountLabel;
    public Friend AssistPlayer;
    private UIGrid mGrid;
    private GameObject FrontObj;
    private GameObject BackObj;
    /// <summary>
    /// Remaining attempts today (MaxDayTimes minus attempts used). Only UpdateAtkCount sets it, for
    /// Normal and Elite; for other categories it stays at its default 0.
    /// </summary>
    private int CanAtkCount;

    private UITexture BossImg;

    private Quest QuestCfg;

    /// <summary>
    /// Toggles matched by GameObject name against the centered grid child; UpdateToggleState only
    /// ever sets them true.
    /// </summary>
    public List<UIToggle> ToggleList = new List<UIToggle>();

    /// <summary>
    /// Category cached at onStart. Most methods branch on this copy, while OnClickEnter reads the
    /// category from the quest config instead.
    /// </summary>
    private QuestCategory CurQuestType;

    /// <summary>
    /// Read by UpdateQuest: false shows the back face (sub-mission list) and hides the front.
    /// </summary>
    private bool InFront = false;

    /// <summary>
    /// Handle returned by SnapCharacter for the boss preview; 0 means nothing was snapped, and
    /// OnClose destroys only when it is positive.
    /// </summary>
    private int FakeId = 0;

    /// <summary>
    /// Pairs an object type with its config record for one drop icon. If the config lookup fails,
    /// type keeps its default and Data stays null.
    /// </summary>
    struct DropData
    {
        public ObjectType type;
        public System.Object Data;
    }


    /// <summary>
    /// Lazily finds "Scroll View/Grid" on first use and caches it; this grid also carries the
    /// UICenterOnChild used for deck paging.
    /// </summary>
    private UIGrid Grid
    {
        get
        {
            if (null == mGrid)
            {
                mGrid = gameObject.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
            }
            return mGrid;
        }
    }

    public override void onStart()
    {
        // Cleared on every open so this panel starts outside the post-fight state.
        Singleton<PlayerModel>.I.afterFight = false;

        CurQuestType = Singleton<PlayerModel>.I.mQuestCategory;

        BossImg = transform.FindChild("FakeBoss").GetComponent<UITexture>();

        // Attached with +=, so each onStart call adds another handler to the same button.
        UIEventListener.Get(FightBtn).onClick += OnClickEnter;
        UIEventListener.Get(CancelBtn).onClick += OnClickCancel;
        // Loaded once here and reused by the later Update methods; UpdateAtkCount, UpdateTile and
        // OnClickEnter look the same entry up again instead.
        QuestCfg = ConfigManager.I.getByEntry<Quest>(Singleton<PlayerModel>.I.mCurQuestEntry);

        SubLabel1 = gameObject.transform.FindChild("Quest/back/SubMission1/Label").GetComponent<UILabel>();
        SubLabel2 = gameObject.transform.FindChild("Quest/back/SubMission2/Label").GetComponent<UILabel>();
        SubLabel3 = gameObject.transform.FindChild("Quest/back/SubMission3/Label").GetComponent<UILabel>();

        TitleLabel = transform.FindChild("Title/Label").GetComponent<UILabel>();
        AtkCountLabel = transform.FindChild("Count/Label").GetComponent<UILabel>();
        

        GameObject tempObj = transform.FindChild("Quest").gameObject;

        // Assigned with =, which replaces any earlier click handler on the quest card.
        UIEventListener.Get(tempObj).onClick = OnClickQuest;
        FrontObj = tempObj.transform.FindChild("front").gameObject;
        BackObj = tempObj.transform.FindChild("back").gameObject;

        // The found child becomes the button that UpdateAtkCount and ResetQuestTimes show or hide.
        ResetBtn = transform.FindChild("ResetBtn").gameObject;

        UIEventListener.Get(ResetBtn).onClick = OnClickResetElite;

        CenterScript = Grid.GetComponent<UICenterOnChild>();
        // When dragging centers a deck, OnDragCenter forwards it to UpdateToggleState to select
        // the matching toggle.
        CenterScript.onCenter += OnDragCenter;

        UILabel tempLabel2 = transform.FindChild("Quest/Desc/Label").GetComponent<UILabel>();
        // A positive bossEntry means the quest has a boss preview; it is rendered into BossImg and
        // its handle kept in FakeId for OnClose.
        if(QuestCfg.bossEntry > 0)
        {
            FakeId = Singleton<FakeCharacter>.I.SnapCharacter(
                FakeCharacter.Hash(
                "cardEntry", QuestCfg.bossEntry,
                "uiTex", BossImg,
                "bgTexName", "Boss_Bg1",
                "loadWeapon", false,
                "alphaedge", true,
                "isMonster", true));
            BossImg.transform.FindChild("name").gameObject.SetActive(true);
        }

        UILabel tempLabel3 = transform.FindChild("Quest/Desc/Label1").GetComponent<UILabel>();

        // These categories show sub-missions and the title; the description goes to Desc/Label1
        // and Desc/Label is cleared. Other categories show the myth quest name and put the
        // description in Desc/Label.
        if (CurQuestType == QuestCategory.Normal || CurQuestType == QuestCategory.Elite || CurQuestType == QuestCategory.Expedition)
        {
            string tempStr1;
            string tempStr2;
            string tempStr3;
            QuestFunc.I.GetSubMission(Singleton<PlayerModel>.I.mCurQuestEntry, out tempStr1, out tempStr2, out tempStr3);

            SubLabel1.text = tempStr1;
            SubLabel2.text = tempStr2;
            SubLabel3.text = tempStr3;

            UpdateTile();
            UpdateSubMissionComplete();

            tempLabel2.text = string.Empty;
            tempLabel3.text = QuestFunc.I.GetQuestDesc();
        }
        else
        {
            transform.FindChild("Count").gameObject.SetActive(false);

            string tempName = QuestFunc.I.GetMythQuestName();

            UILabel tempLabelName = transform.FindChild("Quest/name").GetComponent<UILabel>();
            tempLabelName.text = tempName;
            tempLabel2.text = QuestFunc.I.GetQuestDesc();
        }

        // Only Normal and Elite track daily attempts and sweeps. UpdateAtkCount must come before
        // UpdateRushBtn because the Elite sweep label reads CanAtkCount.
        if(Singleton<PlayerModel>.I.mQuestCategory == QuestCategory.Normal
            || Singleton<PlayerModel>.I.mQuestCategory == QuestCategory.Elite)
        {
            // Passing SendSocket true lets the record widget request the server record when the
            // cache lacks it.
            ShowQuestQueryRecord(true, true);
            UpdateAtkCount();
            UpdateRushBtn();
            ShowSuggestInfo(true);
        }
        else
        {
            // Hides the counter again; for Expedition the first branch left it visible.
            transform.FindChild("Count").gameObject.SetActive(false);
            ShowQuestQueryRecord(false, false);
            ShowSuggestInfo(false);
        }
        // Exp, stamina cost and drops are filled for every category.
        UpdateGetPassExp();
        UpdateCostTiLi();
        UpdateDrop();
        base.onStart();
    }

    /// <summary>
    /// Releases the boss preview and asks an open QuestListPanel to refresh its counts, so attempts
    /// used from this panel show up there.
    /// </summary>
    public override void OnClose()
    {
        if(FakeId > 0)
        {
            Singleton<FakeCharacter>.I.DestroyCharater(FakeId);
        }
        

        QuestListPanel tPanel = Singleton<UIManager>.I.GetPanel<QuestListPanel>();
        if(tPanel != null)
        {
            tPanel.QuestCountRefresh();
        }
        base.OnClose();
    }

    /// <summary>
    /// Shows the suggested jobs and party size, or hides the block when show is false or there is
    /// no quest config.
    /// </summary>
    void ShowSuggestInfo(bool show)
    {
        GameObject SuggestObj = transform.FindChild("QuestSuggest").gameObject;

        if (show)
        {
            // 推荐改到配表去配一份
            if (QuestCfg == null)
            {
                SuggestObj.SetActive(false);
                return;
            }
            SuggestObj.SetActive(true);
            UISprite tempSprite1 = SuggestObj.transform.FindChild("SuggestJob/1").GetComponent<UISprite>();
            UISprite tempSprite2 = SuggestObj.transform.FindChild("SuggestJob/2").GetComponent<UISprite>();

            CommonFunc.I.SetJobName(tempSprite1, QuestCfg.recomonWeaponType1);
            CommonFunc.I.SetJobName(tempSprite2, QuestCfg.recomonWeaponType2);



            GameObject Obj = SuggestObj.transform.FindChild("SuggestCount").gameObject;
            // Group fights suggest four members, others one. Example: groupFight true activates
            // children "1" to "4" under SuggestCount.
            int Times = 1;
            if (QuestCfg.groupFight)
            {
                Times = 4;
            }
            else
            {
                Times = 1;
            }
            // Children are only activated here, never deactivated, so any beyond Times keep the
            // state they already had.
            for (int i = 1; i <= Times; i++)
            {
                Obj.transform.FindChild(i.ToString()).gameObject.SetActive(true);
            }
        }
        else
        {
            SuggestObj.SetActive(false);
        }
        
    }

    /// <summary>
    /// Fills the first-pass and first-full-star labels from PlayerModel's cache, keyed by quest
    /// entry. With SendSocket true it asks the server instead of filling when the cache entry is
    /// missing or has no full-star name. Being public, it can be called again with SendSocket
    /// false, which fills the labels from the cache without any request.
    /// </summary>
    public void ShowQuestQueryRecord(bool _show, bool SendSocket = false)
    {
        GameObject tempObj = transform.FindChild("QuestQueryRecord").gameObject;
        if(_show)
        {
            tempObj.SetActive(true);

            if(Singleton<PlayerModel>.I.QuestQueryRecordCache.ContainsKey(QuestCfg.entry))
            {
                QuestRecord tempRecord;
                Singleton<PlayerModel>.I.QuestQueryRecordCache.TryGetValue(QuestCfg.entry, out tempRecord);

                UILabel tempLabel1 = tempObj.transform.FindChild("FirstPass/Label").GetComponent<UILabel>();
                UILabel tempLabel2 = tempObj.transform.FindChild("FirstFullStar/Label").GetComponent<UILabel>();

                // Example: a cached record with first_name set but an empty fullstar_name and
                // SendSocket true sends a new query and leaves both labels unchanged.
                if(tempRecord.fullstar_name.Length <= 0 && SendSocket != false)
                {
                    // 再重新查询一次
                    Singleton<SocketMgr>.I.RequestQuestQueryRecord(QuestCfg.entry);
                }
                else
                {
                    if(tempRecord.first_name.Length > 0)
                    {
                        // Word 90 is a format string filled with the clear time after the player's
                        // name.
                        tempLabel1.text = tempRecord.first_name + " " + string.Format(ConfigManager.I.GetWord(90), tempRecord.first_use_time);
                    }
                    if(tempRecord.fullstar_name.Length > 0)
                    {
                        tempLabel2.text = tempRecord.fullstar_name + " " + string.Format(ConfigManager.I.GetWord(90), tempRecord.fullstar_use_time);
                    }
                }                    
            }
            else
            {
                // Without SendSocket and without a cache entry, the block stays visible with its
                // labels untouched.
                if(!SendSocket)
                {
                    tempObj.SetActive(true);
                }   
                else
                {
                    Singleton<SocketMgr>.I.RequestQuestQueryRecord(QuestCfg.entry);
                }
            }
        }
        else 
        {
            tempObj.SetActive(false);
        }
    }

    /// <summary>
    /// Picks a drop template, then builds one icon per must-show drop of type card, item, weapon or
    /// equipment. Expedition quests already passed use dropTemplate with word 10211; not yet passed
    /// use firs_dropTemplate with word 10806. Other categories always use dropTemplate.
    /// </summary>
    void UpdateDrop()
    {
        int TemplateEntry = 0;
        UILabel tempLabel = transform.FindChild("Drop/Label").GetComponent<UILabel>();
        if(CurQuestType == QuestCategory.Expedition)
        {
            if(Singleton<PlayerModel>.I.GetExpeditionPass(Singleton<PlayerModel>.I.mCurExpeditionEntry))
            {
                TemplateEntry = QuestCfg.dropTemplate;
                tempLabel.text = ConfigManager.I.GetWord(10211);
            }
            else
            {
                tempLabel.text = ConfigManager.I.GetWord(10806);
                TemplateEntry = QuestCfg.firs_dropTemplate;
            }
            
        }
        else
        {
            TemplateEntry = QuestCfg.dropTemplate;
            tempLabel.text = ConfigManager.I.GetWord(10211);
        }
        
        LiteList<DropTable> DropeList = ConfigManager.I.GetDropTables(TemplateEntry, false);
        // With no drop list the grid stays empty and is not repositioned.
        if (DropeList == null)
        {
            return;
        }
            

        // This local Grid hides the Grid property and points to the drop grid, not the deck grid.
        UIGrid Grid = transform.FindChild("Drop/Scroll View/Grid").GetComponent<UIGrid>();

        for (int i = 0; i < DropeList.Count; i++)
        {
            DropTable tempDrop = DropeList[i];
            // Drops without isMustShow, and any drop type outside the four handled below, get no
            // icon.
            if (!tempDrop.isMustShow)
                continue;
            if (tempDrop.dropType == DropType.Card || tempDrop.dropType == DropType.Item
                || tempDrop.dropType == DropType.Weapon || tempDrop.dropType == DropType.Equipment)
            {
                // The icon is created before the config lookup, so a missing config still leaves
                // an icon showing only the count.
                GameObject tempObj = CommonFunc.I.CreateNewObject(DropItemPerfab, Grid.transform);

                UISprite tempIcon = tempObj.transform.FindChild("Icon").GetComponent<UISprite>();
                UISprite tempQuality = tempObj.transform.FindChild("frame").GetComponent<UISprite>();
                UILabel tempCountLabel = tempObj.transform.FindChild("Label").GetComponent<UILabel>();

                tempCountLabel.text = tempDrop.ItemCount.ToString();

                DropData tempData = new DropData();
                if (tempDrop.dropType == DropType.Card)
                {
                    Card temCard = ConfigManager.I.getByEntry<Card>(tempDrop.itemEntry);

                    if (temCard != null)
                    {
                        tempData.type = ObjectType.Card;
                        tempData.Data = temCard;
                        tempIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
                        
                        tempIcon.spriteName = temCard.icon;
                    
                        // The frame color comes from rarity for cards and items and from starLv
                        // for weapons and equipment.
                        CommonFunc.I.SetCubeFrameColor(tempQuality, temCard.rarity, ObjectType.Card);
                    }
                    else
                    {
                        Debug.LogWarning("Card Cfg is null ,Entry is " + tempDrop.itemEntry);

                    }
                }
                else if (tempDrop.dropType == DropType.Item)
                {
                    Item tempitem = ConfigManager.I.getByEntry<Item>(tempDrop.itemEntry);
                    if (tempitem != null)
                    {
                        CommonFunc.I.SetCubeFrameColor(tempQuality, tempitem.rarity, ObjectType.Item);
                        tempData.type = ObjectType.Item;
                        tempData.Data = tempitem;

                        GameObject tempsprite = tempObj.transform.FindChild("chip").gameObject;   // 获取材料图标的碎片化显示标签

                        //2016/6/21 材料有一部分接入图鉴系统
                        CommonFunc.I.SetItemIcon(tempIcon, tempsprite, tempitem);
                    }
                    else
                    {
                        Debug.LogWarning("Item Cfg is null ,Entry is " + tempDrop.itemEntry + " at DropTemplate: " + QuestCfg.dropTemplate);
                    }
                }
                else if (tempDrop.dropType == DropType.Weapon)
                {
                    Cfg.Weapon tempitem = ConfigManager.I.getByEntry<Cfg.Weapon>(tempDrop.itemEntry);
                    if (tempitem != null)
                    {
                        CommonFunc.I.SetCubeFrameColor(tempQuality, tempitem.starLv, ObjectType.Weapon);
                        tempData.type = ObjectType.Weapon;
                        tempData.Data = tempitem;
                        tempIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
                        tempIcon.spriteName = tempitem.icon;
                    }
                    else
                    {
                        Debug.LogWarning("Weapon Cfg is null ,Entry is " + tempDrop.itemEntry);
                    }
                }
                else if (tempDrop.dropType == DropType.Equipment)
                {
                    Equipment temp = ConfigManager.I.getByEntry<Equipment>(tempDrop.itemEntry);
                    if (temp != null)
                    {
                        tempData.type = ObjectType.Equip;
                        tempData.Data = temp;
                        tempIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
                        tempIcon.spriteName = temp.icon;
                        CommonFunc.I.SetCubeFrameColor(tempQuality, temp.starLv, ObjectType.Equip);
                    }
                    else
                    {
                        Debug.LogWarning("Weapon Cfg is null ,Entry is " + tempDrop.itemEntry);
                    }
                }

                // Stores DropData on the icon object and passes the same type and data to
                // SetItemViewInfo; after a failed lookup both get the default type and null Data.
                GUIDataHolder.setData(tempObj, tempData);

                CommonFunc.I.SetItemViewInfo(tempObj, tempData.type, tempData.Data);
            }
        }

        // Asks the grid to lay out the icons created above.
        Grid.repositionNow = true;
    }

    /// <summary>
    /// Shows the stamina cost: 5 for Normal, 10 for Elite and Expedition; other categories leave
    /// the label as it is. OnClickEnter checks the same numbers, so change both together.
    /// </summary>
    void UpdateCostTiLi()
    {
        UILabel tempLabel = transform.FindChild("Cost/Label").GetComponent <UILabel>();
        if(CurQuestType == QuestCategory.Normal)
        {
            // 改为5体力
            tempLabel.text = 5 + string.Empty;
        }
        else if(CurQuestType == QuestCategory.Elite)
        {
            tempLabel.text = 10 + string.Empty;
        }
        else if(CurQuestType == QuestCategory.Expedition)
        {
            tempLabel.text = 10 + string.Empty;
        }
    }

    /// <summary>
    /// Shows the exp reward from the quest config.
    /// </summary>
    void UpdateGetPassExp()
    {
        UILabel tempLabel = transform.FindChild("GetExp/Label").GetComponent <UILabel>();
        tempLabel.text = QuestCfg.gainExp.ToString();
    }

    /// <summary>
    /// Word 103 is a format string that receives the sweep count shown on the multi-sweep button.
    /// </summary>
    void UpdateRushBtnLabel(int _Count)
    {
        UILabel tempLabel = transform.FindChild("Rush/Button2/Label").GetComponent<UILabel>();
        tempLabel.text = string.Format(ConfigManager.I.GetWord(103), _Count); 
   
    }

    /// <summary>
    /// Wires both sweep buttons and labels the multi-sweep: 10 for Normal, the remaining attempts
    /// for Elite. Handlers are assigned with =, so repeated calls do not stack.
    /// </summary>
    public void UpdateRushBtn()
    {
        GameObject tempObj = transform.FindChild("Rush").gameObject;
        tempObj.SetActive(true);
        GameObject btnSingle = tempObj.transform.FindChild("Button1").gameObject;
        GameObject btnMore = tempObj.transform.FindChild("Button2").gameObject;

        UIEventListener.Get(btnSingle).onClick = OnClickRush;
        UIEventListener.Get(btnMore).onClick = OnClickMoreRush;

        if(CurQuestType == QuestCategory.Normal)
        {
            UpdateRushBtnLabel(10);
        }
        else if(CurQuestType == QuestCategory.Elite)
        {
            UpdateRushBtnLabel(CanAtkCount);
        }

        // Enables or disables both buttons from CanAtkCount.
        UpdateRushBtnState();

        
    }

    /// <summary>
    /// Computes remaining attempts and shows them as "left/max". Example: MaxDayTimes 3 with 1 used
    /// shows "2/3" and sets CanAtkCount to 2. Elite also shows ResetBtn once none remain. Other
    /// categories hide the counter and leave CanAtkCount unchanged.
    /// </summary>
    public void UpdateAtkCount()
    {
        GameObject tempObj = transform.FindChild("Count").gameObject;
        tempObj.SetActive(true);
        int tempCount = QuestFunc.I.GetQuestAtkCount(Singleton<PlayerModel>.I.mCurQuestEntry, CurQuestType);

        Quest tempQuest = ConfigManager.I.getByEntry<Quest>(Singleton<PlayerModel>.I.mCurQuestEntry);

        if(CurQuestType == QuestCategory.Normal)
        {
            AtkCountLabel.text = (tempQuest.MaxDayTimes - tempCount) + "/" + tempQuest.MaxDayTimes;

            CanAtkCount = tempQuest.MaxDayTimes - tempCount;
        }
        else if(CurQuestType == QuestCategory.Elite)
        {
            AtkCountLabel.text = (tempQuest.MaxDayTimes - tempCount) + "/" + tempQuest.MaxDayTimes;

            CanAtkCount = tempQuest.MaxDayTimes - tempCount;

            if(CanAtkCount <= 0)
            {
                ResetBtn.SetActive(true);
            }
            else
            {
                ResetBtn.SetActive(false);
            }
        }
        else
        {
            tempObj.SetActive(false);
        }
        
        // Red marks no attempts left; this check also runs for other categories, using whatever
        // CanAtkCount already holds.
        if(CanAtkCount <= 0)
        {
            AtkCountLabel.color = Color.red;
        }
        else
        {
            AtkCountLabel.color = Color.white;
        }
        
    }

    public void InitData()
    {
    }

    /// <summary>
    /// Expects at least three entries, mapped in order to sub-missions 1 to 3; a shorter list
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    public void UpdateExpedition(List<bool> status)
    {

        UpdateCompleteState(status[0], status[1], status[2]);
    }

   
    /// <summary>
    /// GetQuestName returns the main name for the title and the sub name through its out parameter
    /// for Quest/name.
    /// </summary>
    void UpdateTile()
    {
        string SubName;
        string NameLab = QuestFunc.I.GetQuestName(out SubName);

        TitleLabel.text = NameLab;
        UILabel tempLabel1 = transform.FindChild("Quest/name").GetComponent<UILabel>();
        UILabel tempLabel2 = transform.FindChild("Quest/front/Label").GetComponent<UILabel>();

        tempLabel2.text = CommonFunc.I.GetQuestRequirementStr();

        tempLabel1.text = SubName;

        Quest TempQuest = ConfigManager.I.getByEntry<Quest>(Singleton<PlayerModel>.I.mCurQuestEntry);

        UISprite tempSprite = transform.FindChild("Quest/front/Icon/Sprite").GetComponent<UISprite>();

        // The atlas is swapped only when the config names one; otherwise the sprite keeps its
        // current atlas and only the sprite name changes.
        if(!string.IsNullOrEmpty(TempQuest.atlas))
        {
            tempSprite.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(TempQuest.atlas);
        }

        tempSprite.spriteName = TempQuest.icon;  
    }

    /// <summary>
    /// Fills the diamond-reward labels, colors each sub-mission label green when completed, then
    /// syncs the toggles through UpdateCompleteState.
    /// </summary>
    void UpdateSubMissionComplete()
    {
        bool IsCompleted1;
        bool IsCompleted2;
        bool IsCompleted3;
        QuestFunc.I.SubMissionCompleted(Singleton<PlayerModel>.I.mCurQuestEntry, out IsCompleted1, out IsCompleted2, out IsCompleted3, CurQuestType);

        UILabel tempLabel1 = transform.transform.FindChild("Quest/back/SubMission1/Get/Label").GetComponent<UILabel>();
        UILabel tempLabel2 = transform.transform.FindChild("Quest/back/SubMission2/Get/Label").GetComponent<UILabel>();
        UILabel tempLabel3 = transform.transform.FindChild("Quest/back/SubMission3/Get/Label").GetComponent<UILabel>();

        QuestFunc.I.SetQuestSubMissonGetDiamond(Singleton<PlayerModel>.I.mCurQuestEntry, tempLabel1, tempLabel2, tempLabel3);

        if(IsCompleted1)
        {
            SubLabel1.color = ClientDefine.FontGreenColor;
        }
        else
        {
            SubLabel1.color = ClientDefine.FontNormalColor;
        }

        if(IsCompleted2)
        {
            SubLabel2.color = ClientDefine.FontGreenColor;
        }
        else
        {
            SubLabel2.color = ClientDefine.FontNormalColor;
        }

        if(IsCompleted3)
        {
            SubLabel3.color = ClientDefine.FontGreenColor;
        }
        else
        {
            SubLabel3.color = ClientDefine.FontNormalColor;
        }
        // set toggle state
        UpdateCompleteState(IsCompleted1, IsCompleted2, IsCompleted3);
    }

    /// <summary>
    /// Each state drives the toggle on both the front and back faces plus the label color, so the
    /// two faces always agree.
    /// </summary>
    void UpdateCompleteState(bool state1, bool state2, bool state3)
    {
        UIToggle tempToggle1 = transform.FindChild("Quest/front/SubMission1/Toggle").GetComponent<UIToggle>();
        UIToggle tempToggle2 = transform.FindChild("Quest/front/SubMission2/Toggle").GetComponent<UIToggle>();
        UIToggle tempToggle3 = transform.FindChild("Quest/front/SubMission3/Toggle").GetComponent<UIToggle>();


        UIToggle tempToggle4 = transform.FindChild("Quest/back/SubMission1/Toggle").GetComponent<UIToggle>();
        UIToggle tempToggle5 = transform.FindChild("Quest/back/SubMission2/Toggle").GetComponent<UIToggle>();
        UIToggle tempToggle6 = transform.FindChild("Quest/back/SubMission3/Toggle").GetComponent<UIToggle>();


        if (state1)
        {
            tempToggle1.value = true;
            tempToggle4.value = true;
            SubLabel1.color = ClientDefine.FontGreenColor;
        }
        else
        {
            tempToggle1.value = false;
            tempToggle4.value = false;
            SubLabel1.color = ClientDefine.FontNormalColor;
        }

        if (state2)
        {
            tempToggle2.value = true;
            tempToggle5.value = true;
            SubLabel2.color = ClientDefine.FontGreenColor;
        }
        else
        {
            tempToggle2.value = false;
            tempToggle5.value = false;
            SubLabel2.color = ClientDefine.FontNormalColor;
        }

        if (state3)
        {
            tempToggle3.value = true;
            tempToggle6.value = true;
            SubLabel3.color = ClientDefine.FontGreenColor;
        }
        else
        {
            tempToggle3.value = false;
            tempToggle6.value = false;
            SubLabel3.color = ClientDefine.FontNormalColor;
        }

    }

    /// <summary>
    /// Fills grid children named "1", "2" and so on, one per deck. index advances only when a child
    /// is found, so after a missing child every later deck looks for the same name again.
    /// </summary>
    void InitTeam()
    {
        int index = 1;

        foreach (var i in Singleton<PlayerModel>.I.Decks)
        {
            Transform tf = Grid.transform.FindChild(index.ToString());

            if (null != tf)
            {
                UpdateTeamData(tf, i);
                ++index;
            }
            else
            {
                Debug.LogWarning("index Error " + index);
            }
        }
    }

    /// <summary>
    /// Resets the deck first, then places one hero icon per card into children "Slot1", "Slot2" and
    /// so on. pos advances even when a slot is missing, so cards stay aligned with their slot
    /// numbers.
    /// </summary>
    void UpdateTeamData(Transform tf, DeckModel _data)
    {
        _data.Reset();

        int pos = 1;
        foreach (var i in _data.CardList)
        {
            Transform cardTf = tf.FindChild("Slot" + pos);
            if(null != cardTf)
            {
                GameObject obj = CommonFunc.I.CreateNewObject(HeroIconPerfab, cardTf);

                obj.transform.FindChild("Label").GetComponent<UILabel>().text = i.Name;

                // Activates stars 1 to rarity; example: rarity 3 turns on Star/1, Star/2 and
                // Star/3.
                for (int j = 1; j <= i.CfgCard.rarity; ++j) 
                {
                    obj.transform.FindChild("Star/" + j).gameObject.SetActive(true);
                }
                
                UpdateCardData(i, obj);
            }
            else
            {
                Debug.LogWarning("index Error " + pos);
            }
            pos++;
        }
    }

    /// <summary>
    /// Sets only the sprite name, so the icon uses whatever atlas the hero icon prefab already has.
    /// </summary>
    void UpdateCardData(CardModel _data, GameObject _obj)
    {
        UISprite icon = _obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite job = _obj.transform.FindChild("Job/Sprite").GetComponent<UISprite>();

        icon.spriteName = _data.CfgCard.icon;
        CommonFunc.I.SetJobName(job, _data.CfgCard.weaponType);
    }

    /// <summary>
    /// Compares by GameObject name, so each toggle must be named like its grid child.
    /// </summary>
    void UpdateToggleState(GameObject _centerObj)
    {
        foreach (var i in ToggleList)
        {
            if (i.name == _centerObj.name)
            {
                i.value = true;
            }
        }
    }

    void UpdateQuest()
    {  
        if(InFront)
        {
            FrontObj.SetActive(true);
            BackObj.SetActive(false);
        }
        else
        {
            FrontObj.SetActive(false);
            BackObj.SetActive(true);
        } 
       
        
    }

    /// <summary>
    /// Public refresh for after attempts are reset: recomputes the count, hides ResetBtn even if
    /// UpdateAtkCount just showed it, and updates the sweep buttons.
    /// </summary>
    public void ResetQuestTimes()
    {
        UpdateAtkCount();
        ResetBtn.SetActive(false);
        UpdateRushBtnState();
    }



    /// <summary>
    /// Both sweep buttons are enabled exactly when at least one attempt remains.
    /// </summary>
    void UpdateRushBtnState()
    {
        GameObject tempObj = transform.FindChild("Rush").gameObject;
        UIButton btnSingle = tempObj.transform.FindChild("Button1").GetComponent<UIButton>();
        UIButton btnMore = tempObj.transform.FindChild("Button2").GetComponent<UIButton>();
        if(CanAtkCount <= 0)
        {
            btnSingle.isEnabled = false;
            btnMore.isEnabled = false;
        }
        else
        {
            btnSingle.isEnabled = true;
            btnMore.isEnabled = true;
        }
        
    }

    void OnClickQuest(GameObject obj)
    {
    }

    void OnDragCenter(GameObject obj)
    {
        UpdateToggleState(obj);
    }

    void OnClickHeroIcon(GameObject obj)
    {
        
    }

    /// <summary>
    /// Uses the category from the freshly loaded config. Normal and Elite need attempts left (word
    /// 10670); stamina must reach 5 for Normal or 10 for Elite and Expedition, otherwise the
    /// buy-stamina flow opens. Other categories skip both checks.
    /// </summary>
    void OnClickEnter(GameObject obj)
    {
        Quest tempQuest = ConfigManager.I.getByEntry<Quest>(Singleton<PlayerModel>.I.mCurQuestEntry);
        if (tempQuest.catetory == QuestCategory.Normal || tempQuest.catetory == QuestCategory.Elite)
        {
            if (CanAtkCount <= 0)
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(10670));
                return;
            }
        }

        if(tempQuest.catetory == QuestCategory.Normal)
        {
            // 改为扣除5体力
            if(Singleton<PlayerModel>.I.Stamina.generateVal < 5)
            {
                CommonFunc.I.BuyTili();
                return;
            }
        }
        else if(tempQuest.catetory == QuestCategory.Elite)
        {
            if (Singleton<PlayerModel>.I.Stamina.generateVal < 10)
            {
                CommonFunc.I.BuyTili();
                return;
            }
        }
        else if(tempQuest.catetory == QuestCategory.Expedition)
        {
            if (Singleton<PlayerModel>.I.Stamina.generateVal < 10)
            {
                CommonFunc.I.BuyTili();
                return;
            }
        }

        // Battle temp data is cleared before StageManager is set up and the quest begins.
        Singleton<PlayerModel>.I.ResetBattleTmpData();

        Singleton<StageManager>.I.Setup();
        // 2016-4-16 将战斗创建成中间件，可以在多个场景都可以使用
        Singleton<StageManager>.I.BeginQuest(Singleton<PlayerModel>.I.mCurQuestEntry);
    }

    /// <summary>
    /// Returns to the panel that matches the current category, with QuestListPanel as the fallback,
    /// then closes this panel.
    /// </summary>
    void OnClickCancel(GameObject obj)
    {
        if (Singleton<PlayerModel>.I.mQuestCategory == QuestCategory.Expedition)
        {
            Singleton<UIManager>.I.ShowPanel<ExpeditionPanel>();
        }
        else if (Singleton<PlayerModel>.I.mQuestCategory == QuestCategory.WeakenQuest)
        {
            Singleton<UIManager>.I.ShowPanel<WeakenPanel>();

        }
        else if (Singleton<PlayerModel>.I.mQuestCategory == QuestCategory.PandoraQuest)
        {
            Singleton<UIManager>.I.ShowPanel<PandoraPanel>();
        }
        else
        {
            Singleton<UIManager>.I.ShowPanel<QuestListPanel>();
        }
        

        Singleton<UIManager>.I.ClosePanel<GetReadyPanel>();
    }

    /// <summary>
    /// Single sweep needs all three sub-missions done (word 107) and at least one attempt left,
    /// then requests a sweep of 1.
    /// </summary>
    void OnClickRush(GameObject obj)
    {
        bool IsCompleted1;
        bool IsCompleted2;
        bool IsCompleted3;
        QuestFunc.I.SubMissionCompleted(Singleton<PlayerModel>.I.mCurQuestEntry, out IsCompleted1, out IsCompleted2, out IsCompleted3, CurQuestType);

        if(!IsCompleted1 || !IsCompleted2 || !IsCompleted3)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(107));
            return;
        }

        if(CanAtkCount <= 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(10670));
            return;
        } 

        Singleton<SocketMgr>.I.RequestQuestSwipe(1);
    }

    /// <summary>
    /// Returns the level of the first VIPRight, in config order, whose questSwipe is at least 10,
    /// or 1 if none is. Example: rows with questSwipe 0, 0, 10 return the third row's level.
    /// </summary>
    int GetRightLevel()
    {
        var Vips = ConfigManager.I.getList<VIPRight>();

        foreach(VIPRight i in Vips)
        {
            if(i.questSwipe >= 10)
            {
                return i.level;
            }
        }
        return 1;
    }

    /// <summary>
    /// Multi-sweep needs all three sub-missions done and a VIP right with questSwipe of at least
    /// 10; otherwise word 108 shows the level from GetRightLevel. The request asks for every
    /// remaining attempt.
    /// </summary>
    void OnClickMoreRush(GameObject obj)
    {
        bool IsCompleted1;
        bool IsCompleted2;
        bool IsCompleted3;
        QuestFunc.I.SubMissionCompleted(Singleton<PlayerModel>.I.mCurQuestEntry, out IsCompleted1, out IsCompleted2, out IsCompleted3, CurQuestType);

        if (!IsCompleted1 || !IsCompleted2 || !IsCompleted3)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(107));
            return;
        }

        VIPRight tempVip = Singleton<PlayerModel>.I.GetVipRight();

        if (tempVip.questSwipe < 10)
        {
            TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(108), GetRightLevel()));
            return;
        }

        if (CanAtkCount <= 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(10670));
            return;
        }

        Singleton<SocketMgr>.I.RequestQuestSwipe(CanAtkCount);
    }

    /// <summary>
    /// Resets left = VIP hardquestRestCount minus resets used today; when none are left, tip 445 is
    /// shown.
    /// </summary>
    void OnClickResetElite(GameObject obj)
    {
        VIPRight tempVip = Singleton<PlayerModel>.I.GetVipRight();
        int RestCount = tempVip.hardquestRestCount - Singleton<PlayerModel>.I.DayLimit.quest_reset;
        if (RestCount <= 0)
        {
            TipsDlg.I.SetText(445);
            return;
        }
        //逻辑表修改为动态增加
        int Cost = Mathf.Max(50, Mathf.Min(200, (Singleton<PlayerModel>.I.DayLimit.quest_reset + 1) * 50)); 
        string str = string.Format(ConfigManager.I.GetWord(446), Cost, RestCount);

        // The reset request goes out only when the player confirms the message box.
        Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(str, () =>
        {
            Singleton<SocketMgr>.I.RequestQuestResetTimes(QuestCfg.entry);
        });
    }
}
