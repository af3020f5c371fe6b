/*
 * Shows the quests of one location in a quest area and lets the player switch location tabs, open
 * a quest, flip the list items between two faces and open the three star boxes. onStart hides the
 * area panel, wires the buttons and fills the location tabs, which settles
 * PlayerModel.CurLocationEntry. It then calls UpdateList, which starts the InitQuestList coroutine
 * and refreshes the box row. All lookups read that shared location entry and the category copied
 * into CurMapType, so the tabs must be filled before the list is built. Switching tabs stops the
 * running build and rebuilds the list for the new location.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;


using Cfg;
using ProtoBuf;
public class QuestListPanel : UI_Panel
{

    /// <summary>
    /// Sprite names for the three box looks chosen in UpdateBox: already collected, ready to
    /// collect, and not enough stars yet.
    /// </summary>
    private const string BoxOpenIcon = "Ui_chest";
    private const string BoxCloseIcon = "Ui_chest1";
    private const string BoxInvalidIcon = "Ui_chest2";
    /// <summary>
    /// These objects are assigned outside this code. ListItemPerfab is cloned once per shown quest,
    /// DropItemPerfab once per shown drop, and EffectObj is played on a newly opened quest.
    /// </summary>
    public GameObject ListItemPerfab;
    public GameObject EffectObj;
    public GameObject DropItemPerfab;

    private UILabel LocationName;
    private UILabel StarLabel;
    private UISlider StarSlider;
    /// <summary>
    /// Category copied from PlayerModel in onStart. Most lookups below use this copy, while
    /// UpdateQuestCount, GetCurLocationEntry, UpdateToggle and UpdateToggleDot read
    /// PlayerModel.mQuestCategory directly.
    /// </summary>
    private QuestCategory CurMapType;
    /// <summary>
    /// Face flag used by UpdateItemState: true means the next flip hides the front face and shows
    /// the back.
    /// </summary>
    private bool ItemInfront = true;
    private UIGrid mgrid;
    private GameObject mExitBtn;
    private GameObject mLookInfoBtn;
    /// <summary>
    /// Items built by the current InitQuestList run, in build order. It is cleared at the start of
    /// each run and read by QuestCountRefresh and UpdateItemState.
    /// </summary>
    private List<GameObject> ListItemBuffer = new List<GameObject>();
    /// <summary>
    /// Item transform that the delayed new-quest effect attaches to. Because it is a field, the
    /// scheduled callback reads whatever value it holds when it fires.
    /// </summary>
    private Transform EffectRoot;
    /// <summary>
    /// Finds the grid under the scroll view on first use and caches it. ExitBtn and LookInfoBtn
    /// below follow the same pattern.
    /// </summary>
    private UIGrid Grid
    {
        get
        {
            if (null == mgrid)
            {
                mgrid = transform.FindChild("Bottom/Scroll View/Grid").GetComponent<UIGrid>();
            }
            return mgrid;
        }
    }

    private GameObject ExitBtn
    {
        get
        {
            if (null == mExitBtn)
            {
                mExitBtn = transform.FindChild("Bottom/Exit").gameObject;
            }
            return mExitBtn;
        }
    }

    private GameObject LookInfoBtn
    {
        get
        {
            if (null == mLookInfoBtn)
            {
                mLookInfoBtn = transform.FindChild("Bottom/Look").gameObject;
            }
            return mLookInfoBtn;
        }
    }

	public	override void onStart()
    {
        // The area panel is hidden while this list is open and is shown again by OnClickExitBtn.
        QuestAreaPanel _AreaPanel = Singleton<UIManager>.I.GetPanel<QuestAreaPanel>();
        if(_AreaPanel != null)
        {
            _AreaPanel.ShowPanel(false);
        }

        // Fixed for the life of this panel; the box, star and list lookups below use this value.
        CurMapType = Singleton<PlayerModel>.I.mQuestCategory;

        LocationName = transform.FindChild("Top/Name/Label").GetComponent<UILabel>();

        StarLabel = transform.FindChild("Bottom/Star/Label").GetComponent<UILabel>();
        StarSlider = transform.FindChild("Bottom/Star/Progress Bar").GetComponent<UISlider>();

        UIEventListener.Get(ExitBtn).onClick = OnClickExitBtn;
        UIEventListener.Get(LookInfoBtn).onClick = OnClickLookInfoBtn;

        // Each box's data slot is filled later by UpdateBoxState with a drop template entry, which
        // the matching OnClickBox handler reads back.
        GameObject _Box1 = transform.FindChild("Bottom/Box/1").gameObject;
        GameObject _Box2 = transform.FindChild("Bottom/Box/2").gameObject;
        GameObject _Box3 = transform.FindChild("Bottom/Box/3").gameObject;
        UIEventListener.Get(_Box1).onClick = OnClickBox1;
        UIEventListener.Get(_Box2).onClick = OnClickBox2;
        UIEventListener.Get(_Box3).onClick = OnClickBox3;

        // UpdateToggle must run first because it may set CurLocationEntry, which UpdateList and
        // everything it calls look up.
        UpdateToggle();

        UpdateList();
        base.onStart();
    }

    void UpdateList()
    {
        // The list is built over several frames, while the box row is refreshed at once without
        // waiting for it.
        StartCoroutine(InitQuestList());

        UpdateBoxState();
    }

    /// <summary>
    /// 如果还没选择过Toggle时 ，选择默认地区
    /// 这里是找到最后通关的关卡和当前的area匹配的location
    /// </summary>
    void GetCurLocationEntry()
    {
        // Runs only while no location has been chosen (negative entry). It takes the last entry of
        // the normal or hard quest list and maps quest to location through config. It keeps that
        // location only if it lies in the current area; otherwise the entry stays negative and
        // UpdateToggle falls back to the first open tab.
        if (Singleton<PlayerModel>.I.CurLocationEntry < 0)
        {
            Net.Quest Questdata = new Net.Quest();
            if (Singleton<PlayerModel>.I.mQuestCategory == QuestCategory.General)
            {
                Questdata = Singleton<PlayerModel>.I.QuestInfo.QuestList[Singleton<PlayerModel>.I.QuestInfo.QuestList.Count - 1];
            }
            else if (Singleton<PlayerModel>.I.mQuestCategory == QuestCategory.HARD)
            {
                Questdata = Singleton<PlayerModel>.I.QuestInfo.HardQuestList[Singleton<PlayerModel>.I.QuestInfo.HardQuestList.Count - 1];
            }
            
            Cfg.Quest _Cfg = ConfigManager.I.getByEntry<Cfg.Quest>(Questdata.questentry);
            Cfg.Location location = ConfigManager.I.getByEntry<Cfg.Location>(_Cfg.locationEntry);
            if (location.areaEntry == Singleton<PlayerModel>.I.CurAreaEntry)
            {
                Singleton<PlayerModel>.I.CurLocationEntry = location.entry;
            }
        }
    }

    void UpdateToggle()
    {
        List<Cfg.Location> LocationList = QuestFunc.I.GetLocationByArea(Singleton<PlayerModel>.I.CurAreaEntry);
        // 1-based tab slot, mapping to Toggle1 to Toggle3.
        int count = 1;

        // 已经选择过Toggle的该地区
        // 第一开战只会走 否
        bool OldSelect = false;
        GetCurLocationEntry();

        foreach (Cfg.Location cfg in LocationList)
        {
            // Only three tab slots exist, so a fourth open location logs a warning and stops the
            // filling.
            if (count > 3)
            {
                Debug.LogWarning("too More!");
                return;
            }
            // Locked locations take no slot, so the slots fill in list order with open locations
            // only.
            if (QuestFunc.I.LocationIsOpen(cfg.entry, Singleton<PlayerModel>.I.mQuestCategory))
            {
                UIToggle toggle = transform.FindChild("Tab/Toggle" + count).GetComponent<UIToggle>();
                toggle.gameObject.SetActive(true);
                UIEventListener.Get(toggle.gameObject).onClick = OnClickToggle;

                // The location config is stored on the tab so that OnClickToggle and
                // UpdateToggleDot can read it back.
                GUIDataHolder.setData(toggle.gameObject, cfg);

                // With a saved entry, only the tab whose location matches it is switched on. With
                // none, the first open location is switched on and saved, and OldSelect stops
                // later tabs from taking over. Example: a saved entry of 0 and open locations 4
                // and 5 give tab 1 on and CurLocationEntry 4.
                if (Singleton<PlayerModel>.I.CurLocationEntry > 0 && !OldSelect)
                {
                    // 默认选择上次选择的区域
                    if (Singleton<PlayerModel>.I.CurLocationEntry == cfg.entry)
                    {
                        toggle.value = true;
                    }
                }
                else if(!OldSelect)
                {
                    // 初始打开lis 默认选择第一个
                    toggle.value = true;
                    Singleton<PlayerModel>.I.CurLocationEntry = cfg.entry;
                    OldSelect = true;
                }
                
                UILabel label = (toggle.gameObject.transform.FindChild("Label")).GetComponent<UILabel>();
                label.text = cfg.name;
                count++;
            }
        }
        // Dots are refreshed after the tabs have their location data attached.
        UpdateToggleDot();
    }

    /// <summary>
    /// 有可领取的宝箱，标注小红点
    /// </summary>
    public void UpdateToggleDot()
    {
        // Reads back the location that UpdateToggle stored on each tab. A tab's dot is shown when
        // QuestFunc reports a box that can be picked in the current category.
        UIToggle toggle1 = transform.FindChild("Tab/Toggle1").GetComponent<UIToggle>();
        UIToggle toggle2 = transform.FindChild("Tab/Toggle2").GetComponent<UIToggle>();
        UIToggle toggle3 = transform.FindChild("Tab/Toggle3").GetComponent<UIToggle>();

        Cfg.Location cfg1 = (Cfg.Location)GUIDataHolder.getData(toggle1.gameObject);
        Cfg.Location cfg2 = (Cfg.Location)GUIDataHolder.getData(toggle2.gameObject);
        Cfg.Location cfg3 = (Cfg.Location)GUIDataHolder.getData(toggle3.gameObject);

        GameObject dot1 = toggle1.gameObject.transform.FindChild("Dot").gameObject;
        GameObject dot2 = toggle2.gameObject.transform.FindChild("Dot").gameObject;
        GameObject dot3 = toggle3.gameObject.transform.FindChild("Dot").gameObject;

        if (QuestFunc.I.CanPickBox(cfg1, Singleton<PlayerModel>.I.mQuestCategory))
        {
            dot1.SetActive(true);
        }
        else
        {
            dot1.SetActive(false);
        }

        if (QuestFunc.I.CanPickBox(cfg2, Singleton<PlayerModel>.I.mQuestCategory))
        {
            dot2.SetActive(true);
        }
        else
        {
            dot2.SetActive(false);
        }

        if (QuestFunc.I.CanPickBox(cfg3, Singleton<PlayerModel>.I.mQuestCategory))
        {
            dot3.SetActive(true);
        }
        else
        {
            dot3.SetActive(false);
        }
    }

    public void UpdateBoxState()
    {
        // Fills the three star boxes for the current location with required stars, state sprite
        // and effect, plus the location star bar. A missing location config logs a warning and
        // leaves the boxes as they were.
        Cfg.Location LocationCfg = ConfigManager.I.getByEntry<Cfg.Location>(Singleton<PlayerModel>.I.CurLocationEntry);
        if (LocationCfg == null)
        {
            Debug.LogWarning("LocationEntry is null!`");
            return;
        }
        /// Bottom/Box/1
        /// Bottom/Box/2
        /// Bottom/Box/3
        GameObject Box1 = transform.FindChild("Bottom/Box/1").gameObject;
        GameObject Box2 = transform.FindChild("Bottom/Box/2").gameObject;
        GameObject Box3 = transform.FindChild("Bottom/Box/3").gameObject;


        /// Bottom/Box/1/Label
        /// Bottom/Box/2/Label
        /// Bottom/Box/3/Label
        UILabel Box1Label = Box1.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel Box2Label = Box2.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel Box3Label = Box3.transform.FindChild("Label").GetComponent<UILabel>();

        UISprite Box1Icon = Box1.transform.FindChild("Background").GetComponent<UISprite>();
        UISprite Box2Icon = Box2.transform.FindChild("Background").GetComponent<UISprite>();
        UISprite Box3Icon = Box3.transform.FindChild("Background").GetComponent<UISprite>();

        GameObject Effect1 = Box1.transform.FindChild("TX_QuestListPanel_Bottom_Box").gameObject;
        GameObject Effect2 = Box2.transform.FindChild("TX_QuestListPanel_Bottom_Box").gameObject;
        GameObject Effect3 = Box3.transform.FindChild("TX_QuestListPanel_Bottom_Box").gameObject;

        int Need1Star = 0;
        int Need2Star = 0;
        int Need3Star = 0;

        // Normal and hard use their own drop templates and thresholds. For any other category the
        // thresholds stay 0 and the boxes' data slots are not set here.
        if (CurMapType == QuestCategory.General)
        {
            GUIDataHolder.setData(Box1, LocationCfg.dropTemplate1);
            GUIDataHolder.setData(Box2, LocationCfg.dropTemplate2);
            GUIDataHolder.setData(Box3, LocationCfg.dropTemplate3);

            Need1Star = LocationCfg.star1;
            Need2Star = LocationCfg.star2;
            Need3Star = LocationCfg.star3;
        }
        else if (CurMapType == QuestCategory.HARD)
        {
            GUIDataHolder.setData(Box1, LocationCfg.hard_dropTemplate1);
            GUIDataHolder.setData(Box2, LocationCfg.hard_dropTemplate2);
            GUIDataHolder.setData(Box3, LocationCfg.hard_dropTemplate3);

            Need1Star = LocationCfg.hard_star1;
            Need2Star = LocationCfg.hard_star2;
            Need3Star = LocationCfg.hard_star3;
        }

        Box1Label.text = Need1Star.ToString();
        Box2Label.text = Need2Star.ToString();
        Box3Label.text = Need3Star.ToString();

        //设置星数

        int LocationStar = QuestFunc.I.GetLocationStar(LocationCfg.entry, CurMapType);

        //宝箱领取状态
        bool is1BoxCollect = false;
        bool is2BoxCollect = false;
        bool is3BoxCollect = false;
        // Collected flags come from PlayerModel, one per box. Together with the star count they
        // decide each box's look.
        Singleton<PlayerModel>.I.GetQuestBoxState(LocationCfg.entry, out is1BoxCollect, out is2BoxCollect, out is3BoxCollect, CurMapType);

        //显示宝箱状态
        UpdateBox(is1BoxCollect, LocationStar, Need1Star, Box1Icon,Effect1);
        UpdateBox(is2BoxCollect, LocationStar, Need2Star, Box2Icon,Effect2);
        UpdateBox(is3BoxCollect, LocationStar, Need3Star, Box3Icon,Effect3);

        //星星进度条
        int AllStar = QuestFunc.I.GetLocationALlStar(LocationCfg.entry, CurMapType);
        // Share of the location's stars earned. For example, 12 of 27 gives about 0.444 on the bar
        // and the label '12/27'.
        float barValue = (float)LocationStar / (float)AllStar;

        StarSlider.value = barValue;
        StarLabel.text = LocationStar+"/"+AllStar;
    }

    /// <summary>
    /// Picks one box look. Collected gives the open sprite with no effect. Not collected with
    /// enough stars gives the closed sprite with the effect on. Otherwise the third sprite is shown
    /// with no effect. Example: 12 stars against a need of 10, not yet collected, gives the closed
    /// sprite with the effect.
    /// </summary>
    void UpdateBox(bool _State,int _CurStar,int _NeedStar,UISprite _BoxIcon,GameObject _EffectObj)
    {
        if (_State)
        {
            _BoxIcon.spriteName = BoxOpenIcon;
            _EffectObj.SetActive(false);
        }
        else
        {
            if (_CurStar >= _NeedStar)
            {
                _BoxIcon.spriteName = BoxCloseIcon;
                _EffectObj.SetActive(true);
            }
            else
            {
                _EffectObj.SetActive(false);
                _BoxIcon.spriteName = BoxInvalidIcon;
            }
        }
    }

    void UpdateLocationName()
    {
        // A missing location config logs a warning and keeps the old name text.
        Cfg.Location LocationCfg = ConfigManager.I.getByEntry<Cfg.Location>(Singleton<PlayerModel>.I.CurLocationEntry);
        if (LocationCfg == null)
        {
            Debug.LogWarning("LocationEntry is null!`");
            return;
        }
        LocationName.text = LocationCfg.name;
    }

    /// <summary>
    /// Counts the current location's quests that are not locked, using the same filter as
    /// InitQuestList, so the numbering there counts down to 1.
    /// </summary>
    int GetQuestCount()
    {
        ArrayList list = new ArrayList();
        list = ConfigManager.I.getList<Cfg.Quest>();

        int Cnt = 0;
        for (int i = list.Count - 1; i >= 0; i--)
        {
            Cfg.Quest cfg = (Cfg.Quest)list[i];
            if (cfg.locationEntry != Singleton<PlayerModel>.I.CurLocationEntry)
            {
                continue;
            }
            QuestState state = Singleton<PlayerModel>.I.GetQuestState(cfg, CurMapType);
            if (state == QuestState.Lock)
            {
                continue;
            }
            Cnt += 1;
        }
        return Cnt;
    }

    /// <summary>
    /// 更正1：
    ///    关卡编号命名为：
    ///    所选地区下的关卡总数 - 关卡遍历的顺序 + 1
    /// </summary>
    IEnumerator InitQuestList()
    {
        // Rebuilds the quest list for the current location. Config quests are walked from last to
        // first, skipping other locations and locked quests, and each kept quest gets an item
        // numbered from GetQuestCount down. Example: four unlocked quests in location 3 are
        // labelled 3-4, 3-3, 3-2 and 3-1 in build order.
        UpdateLocationName();
        ArrayList list = new ArrayList();
        // Old items are removed and the buffer is cleared before building, so the buffer holds
        // only this run's items.
        CommonFunc.I.DeleteChildItem(Grid.transform);
        ListItemBuffer.Clear();
        int count = 0;
        list = ConfigManager.I.getList<Cfg.Quest>();
        int index = GetQuestCount();
        for (int i = list.Count - 1; i >= 0; i--)
        {
            Cfg.Quest cfg = (Cfg.Quest)list[i];
            if (cfg.locationEntry != Singleton<PlayerModel>.I.CurLocationEntry)
            {
                continue;
            }
			
			QuestState state = Singleton<PlayerModel>.I.GetQuestState(cfg, CurMapType);
			if (state == QuestState.Lock)
			{
				continue;
			}
			
            GameObject Obj = Instantiate(ListItemPerfab) as GameObject;
            // count only names the objects in build order; the number shown to the player comes
            // from index.
            count++;
            Obj.name = "ListItemPerfab_" + count;
            CommonFunc.I.MakeObjectInit(Obj, Grid.transform);
            ListItemBuffer.Add(Obj);
            // The quest config is attached as item data, and OnClickQuest reads it back on click.
            UIEventListener.Get(Obj).onClick += OnClickQuest;
            UpdateQuestItemData(Obj, cfg, index);
            GUIDataHolder.setData(Obj, cfg);

            //标记新解锁的关卡
            GameObject newTag = Obj.transform.FindChild("New").gameObject;
            UILabel OpenLabel = Obj.transform.FindChild("OpenLabel").GetComponent<UILabel>();
            // Quests above the player's level stay in the list with a required-level text, and
            // OnClickQuest refuses to start them.
            if (Singleton<PlayerModel>.I.Level < cfg.openLevel)
            {
                OpenLabel.text = string.Format(ConfigManager.I.GetWord(10623), cfg.openLevel);
            }
            else
            {
                OpenLabel.text = string.Empty;
            }
            
            // Quests in the Passing state get the New tag. The one matching NewOpenQuestEntry also
            // plays EffectObj on its item after 0.7 s, and the entry is reset to -1 so that the
            // effect plays only once.
            if (state == QuestState.Passing)
            {
                if (Singleton<PlayerModel>.I.NewOpenQuestEntry == cfg.entry)
                {
                    EffectRoot = Obj.transform;

                    Singleton<ScheduleMgr>.I.schedule(0.7f, delegate(int _id) 
                    {

                        // The callback runs later, so it checks that the panel, the effect and the
                        // target are still present before playing.
                        QuestListPanel _Panel = Singleton<UIManager>.I.GetPanel<QuestListPanel>();

                        if (_Panel != null && EffectObj != null && EffectRoot != null)
                        {
                            CommonFunc.I.PlayGUIEffect(EffectObj,
                                 _Panel.transform, 1.5f, EffectRoot.transform);
                        }
                    });

                    Singleton<PlayerModel>.I.NewOpenQuestEntry = -1;
                }
                
                newTag.SetActive(true);
            }
            else
            {
                newTag.SetActive(false);
            }
            // Moves the number down for the next kept quest.
            index--;
			
            CommonFunc.I.PlayListItemAnim(Obj);
            Grid.repositionNow = true;
            // Waiting between items makes them appear one by one. OnClickToggle stops this
            // coroutine before it starts a new one.
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
        if (list == null)
        {
            Debug.LogWarning("QuestList Is Null!");
        }

        yield return null;
    }

    void UpdateQuestItemData(GameObject _obj, Cfg.Quest _data, int _index)
    {
        // The label joins the location entry and the item's number with a dash, such as '3-2'.
        _obj.transform.FindChild("Label").GetComponent<UILabel>().text = Singleton<PlayerModel>.I.CurLocationEntry + "-" + _index;
        _obj.transform.FindChild("front/Label").GetComponent<UILabel>().text = CommonFunc.I.GetQuestRequirementStr(_data);
        _obj.transform.FindChild("name").GetComponent<UILabel>().text = _data.name;
        UILabel Cnt = _obj.transform.FindChild("Cnt/Label").GetComponent<UILabel>();
        UpdateQuestCount(Cnt, _data);
        UISprite icon = _obj.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();
        // The atlas is replaced only when the quest names one; otherwise the sprite name is looked
        // up in the prefab's atlas.
        if (!string.IsNullOrEmpty(_data.atlas))
        {
            icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(_data.atlas);
        }
        icon.spriteName = _data.icon;
        UpdateQuestData(_obj, _data.entry);

        UpdateDrop(_obj, _data);
    }

    public void UpdateQuestCount(UILabel label, Cfg.Quest _data)
    {
        //计算挑战次数
        QuestCategory CurCategory = Singleton<PlayerModel>.I.mQuestCategory;
        // Shows remaining daily attempts as remaining/max. Max 10 with 3 used gives '7/10' in
        // white, and with 10 used '0/10' turns red. Other categories show no text but still get
        // the colour.
        int AtkCount = QuestFunc.I.GetQuestAtkCount(_data.entry, CurCategory);
        Cfg.Quest QuestCfg = ConfigManager.I.getByEntry<Cfg.Quest>(_data.entry);
        if (CurCategory == QuestCategory.General)
        {
            label.text = (QuestCfg.MaxDayTimes - AtkCount) + "/" + QuestCfg.MaxDayTimes;
        }
        else if (CurCategory == QuestCategory.HARD)
        {
            label.text = (QuestCfg.MaxDayTimes - AtkCount) + "/" + QuestCfg.MaxDayTimes;
        }
        else
        {
            label.text = string.Empty;
        }

        if (QuestCfg.MaxDayTimes - AtkCount <= 0)
        {
            label.color = Color.red;
        }
        else
        {
            label.color = Color.white;
        }
    }
    void UpdateDrop(GameObject _obj, Cfg.Quest _data)
    {
        // Places drops that have isMustShow set and whose type is card, item, part or card
        // fragment, 60 units apart from the left. The check at the top of each pass stops once
        // seven are placed (Count 0 to 6). A null drop list places nothing.
        LiteList<Cfg.DropTable> DropList = ConfigManager.I.GetDropTables(_data.dropTemplate, false);
        if (DropList == null)
        {
            return;
        }
        Transform DropRoot = _obj.transform.FindChild("Drop").transform;
        int Count = 0;
        for (int i = 0; i < DropList.Count; i++)
        {
            Cfg.DropTable Temp = DropList[i];
            if (Count > 6)
            {

                return;
            }
            if (Temp.isMustShow == false)
            {
                continue;
            }
            //只需要道具或者卡片,才显示掉落
            if (Temp.dropType == DropType.Card 
                || Temp.dropType == DropType.Item 
                || Temp.dropType == DropType.Part 
                || Temp.dropType == DropType.CardFrag)
            {
                GameObject NewDrop = CommonFunc.I.CreateNewObject(DropItemPerfab, DropRoot);
                NewDrop.transform.localPosition = new Vector3(Count * 60, 0, 0);
                UISprite Icon = NewDrop.transform.FindChild("Icon").GetComponent<UISprite>();
                UISprite frame = NewDrop.transform.FindChild("frame").GetComponent<UISprite>();
                GameObject chip = NewDrop.transform.FindChild("chip").gameObject;
                CommonFunc.I.SetDropInfo(Icon,frame,null,null,chip, Temp,false);
                CommonFunc.I.SetItemViewInfoByDropTable(NewDrop , Temp);

                Count++;
            }           
        }
    }

    void UpdateQuestData(GameObject _obj, int _entry)
    {
        bool FinishMain;
        bool FinishElite1;
        bool FinishElite2;
        // Fills the three sub-missions on both faces. The front and back toggles mirror the
        // finished flags from QuestFunc, and the back labels get the mission text and reward,
        // turning green when finished.
        QuestFunc.I.SubMissionCompleted(_entry, out FinishMain, out FinishElite1, out FinishElite2, CurMapType);

        UIToggle SubMissionToggle1 = _obj.transform.FindChild("front/SubMission1/Toggle").GetComponent<UIToggle>();
        UIToggle SubMissionToggle2 = _obj.transform.FindChild("front/SubMission2/Toggle").GetComponent<UIToggle>();
        UIToggle SubMissionToggle3 = _obj.transform.FindChild("front/SubMission3/Toggle").GetComponent<UIToggle>();

        UIToggle SubMissionToggle1b = _obj.transform.FindChild("back/SubMission1/Toggle").GetComponent<UIToggle>();
        UIToggle SubMissionToggle2b = _obj.transform.FindChild("back/SubMission2/Toggle").GetComponent<UIToggle>();
        UIToggle SubMissionToggle3b = _obj.transform.FindChild("back/SubMission3/Toggle").GetComponent<UIToggle>();

        UILabel SubMissionGet1 = _obj.transform.FindChild("back/SubMission1/Get/Label").GetComponent<UILabel>();
        UILabel SubMissionGet2 = _obj.transform.FindChild("back/SubMission2/Get/Label").GetComponent<UILabel>();
        UILabel SubMissionGet3 = _obj.transform.FindChild("back/SubMission3/Get/Label").GetComponent<UILabel>();

        /// /设置子任务奖励

        QuestFunc.I.SetQuestSubMissonGetDiamond(_entry, SubMissionGet1, SubMissionGet2, SubMissionGet3);
        UILabel SubMissionLabel1 = _obj.transform.FindChild("back/SubMission1/Label").GetComponent<UILabel>();
        UILabel SubMissionLabel2 = _obj.transform.FindChild("back/SubMission2/Label").GetComponent<UILabel>();
        UILabel SubMissionLabel3 = _obj.transform.FindChild("back/SubMission3/Label").GetComponent<UILabel>();
        string Sub1;
        string Sub2;
        string Sub3;

        QuestFunc.I.GetSubMission(_entry, out Sub1, out Sub2, out Sub3);
        SubMissionLabel1.text = Sub1;
        SubMissionLabel2.text = Sub2;
        SubMissionLabel3.text = Sub3;
        if (FinishMain == false)
        {
            SubMissionToggle1.value = false;
            SubMissionToggle1b.value = false;
            SubMissionLabel1.color = ClientDefine.FontNormalColor;
        }
        else
        {
            SubMissionToggle1.value = true;
            SubMissionToggle1b.value = true;
            SubMissionLabel1.color = ClientDefine.FontGreenColor;
        }

        if (FinishElite1 == false)
        {
            SubMissionToggle2.value = false;
            SubMissionToggle2b.value = false;
            SubMissionLabel2.color = ClientDefine.FontNormalColor;
        }
        else
        {
            SubMissionToggle2.value = true;
            SubMissionToggle2b.value = true;
            SubMissionLabel2.color = ClientDefine.FontGreenColor;
        }

        if (FinishElite2 == false)
        {
            SubMissionToggle3.value = false;
            SubMissionToggle3b.value = false;
            SubMissionLabel3.color = ClientDefine.FontNormalColor;
        }
        else
        {
            SubMissionToggle3.value = true;
            SubMissionToggle3b.value = true;
            SubMissionLabel3.color = ClientDefine.FontGreenColor;
        }
    }

    /// <summary>
    /// 刷新每项关卡的挑战次数
    /// </summary>
    public void QuestCountRefresh()
    {
        // Refreshes only the attempts label on existing items, without rebuilding the list. Items
        // with no quest data are skipped.
        foreach (GameObject obj in ListItemBuffer)
        {
            Cfg.Quest cfg = (Cfg.Quest)GUIDataHolder.getData(obj);
            if (cfg != null)
            {
                UILabel Cnt = obj.transform.FindChild("Cnt/Label").GetComponent<UILabel>();
                UpdateQuestCount(Cnt, cfg);
            }
        }
    }

    /// <summary>
    /// 改变item状态，显示内容
    /// </summary>
    void UpdateItemState()
    {
        // Flips every built item between its front and back faces, then inverts ItemInfront so the
        // next click flips them back. With no items the flag is left unchanged.
        if (ListItemBuffer.Count == 0)
        {
            return;
        }
        foreach (GameObject obj in ListItemBuffer)
        {
            if (ItemInfront)
            {
                obj.transform.FindChild("front").gameObject.SetActive(false);
                obj.transform.FindChild("back").gameObject.SetActive(true);
            }
            else
            {
                obj.transform.FindChild("front").gameObject.SetActive(true);
                obj.transform.FindChild("back").gameObject.SetActive(false);
            }

        }
        ItemInfront = !ItemInfront;
    }

    public void OpenAssist()
    {
        // Hides this panel instead of closing it, then opens the ready panel for the quest stored
        // in mCurQuestEntry.
        Singleton<UIManager>.I.ShowPanel<QuestListPanel>(false);
        GetReadyPanel pan = Singleton<UIManager>.I.CreatePanel<GetReadyPanel>();
        pan.InitData();
    }
    void OnClickQuest(GameObject obj)
    {
        Cfg.Quest cfg = (Cfg.Quest)GUIDataHolder.getData(obj);
        // A quest above the player's level shows a tip with the required level and is not started.
        if (cfg.openLevel > Singleton<PlayerModel>.I.Level)
        {
            TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(10624), cfg.openLevel));
            return;
        }
        Singleton<PlayerModel>.I.mCurQuestEntry = cfg.entry;
        OpenAssist();
    }

    void OnClickExitBtn(GameObject obj)
    {
        // Restores the area panel hidden in onStart before this panel is closed.
        QuestAreaPanel _AreaPanel = Singleton<UIManager>.I.GetPanel<QuestAreaPanel>();
        if(_AreaPanel != null)
        {
            _AreaPanel.ShowPanel(true);
        }
        Singleton<UIManager>.I.ClosePanel<QuestListPanel>();
    }

    void OnClickLookInfoBtn(GameObject obj)
    {
        UpdateItemState();
    }

    void OnClickBox1(GameObject obj)
    {
        // Nothing happens until the Quest_Box function is open. The Box2 and Box3 handlers below
        // differ only in box index and collected flag.
        if (CommonFunc.I.FuncIsOpen(OpenLevelType.Quest_Box) == false)
        {
            return;
        }
        // Drop template entry put on the box by UpdateBoxState. The box panel gets it together
        // with the box index, that box's collected flag and whether the category is hard.
        int entry = (int)GUIDataHolder.getData(obj);
        bool is1BoxCollect;
        bool is2BoxCollect;
        bool is3BoxCollect;
        Singleton<PlayerModel>.I.GetQuestBoxState(Singleton<PlayerModel>.I.CurLocationEntry, out is1BoxCollect, out is2BoxCollect, out is3BoxCollect, CurMapType);
        bool IsHardDungen = CurMapType == QuestCategory.HARD ? true : false;
        Singleton<UIManager>.I.CreatePanel<QuestBoxPanel>().UpdateData(entry, 1, is1BoxCollect, IsHardDungen);
    }

    void OnClickBox2(GameObject obj)
    {
        if (CommonFunc.I.FuncIsOpen(OpenLevelType.Quest_Box) == false)
        {
            return;
        }
        int entry = (int)GUIDataHolder.getData(obj);
        bool is1BoxCollect;
        bool is2BoxCollect;
        bool is3BoxCollect;
        Singleton<PlayerModel>.I.GetQuestBoxState(Singleton<PlayerModel>.I.CurLocationEntry, out is1BoxCollect, out is2BoxCollect, out is3BoxCollect, CurMapType);
        bool IsHardDungen = CurMapType == QuestCategory.HARD ? true : false;
        Singleton<UIManager>.I.CreatePanel<QuestBoxPanel>().UpdateData(entry, 2, is2BoxCollect, IsHardDungen);
    }

    void OnClickBox3(GameObject obj)
    {
        if (CommonFunc.I.FuncIsOpen(OpenLevelType.Quest_Box) == false)
        {
            return;
        }
        int entry = (int)GUIDataHolder.getData(obj);
        bool is1BoxCollect;
        bool is2BoxCollect;
        bool is3BoxCollect;
        Singleton<PlayerModel>.I.GetQuestBoxState(Singleton<PlayerModel>.I.CurLocationEntry, out is1BoxCollect, out is2BoxCollect, out is3BoxCollect, CurMapType);
        bool IsHardDungen = CurMapType == QuestCategory.HARD ? true : false;
        Singleton<UIManager>.I.CreatePanel<QuestBoxPanel>().UpdateData(entry, 3, is3BoxCollect, IsHardDungen);
    }

    void OnClickToggle(GameObject obj)
    {
        Cfg.Location cfg = (Cfg.Location)GUIDataHolder.getData(obj);
        // Stops the running list build so it cannot keep adding items after the grid is cleared
        // for the new location.
        StopAllCoroutines();
        Singleton<PlayerModel>.I.CurLocationEntry = cfg.entry;
        UpdateList();
    }
}
