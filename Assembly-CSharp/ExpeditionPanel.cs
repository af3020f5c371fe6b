/*
 * Builds and drives a two-tab expedition list. Each config expedition of the current difficulty
 * that passes the unlock checks is instantiated into a numbered grid slot, and its config, server
 * record and countdown are stored on the item through GUIDataHolder. FixedUpdate re-reads those
 * stored records on each DeltaTimer tick to switch items between a countdown state and a clickable
 * state. Clicking an unlocked item writes the chosen quest into PlayerModel and opens
 * GetReadyPanel, and the fight button then starts that quest. mCurDiff is shared by every step: it
 * picks the grid, the list that items join, and the entries that are summed for the rush cost and
 * sent for reward pickup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Net;

public class ExpeditionPanel : UI_Panel
{
    /// <summary>
    /// Cast to int and compared with the config difficute_type, so Normal matches 0 and Hard
    /// matches 1.
    /// </summary>
    private enum Difficult
    {
        Normal,
        Hard
    }
    /// <summary>
    /// Per-item record attached to each list GameObject. Because it is a struct, getData returns a
    /// copy, so any change must be written back with setData.
    /// </summary>
    private struct ItemData
    {
        public int time;
        public Cfg.Expedition CfgData;
        public Net.Expedition NetData;
    }

    public GameObject ItemPerfab;

    private UILabel RushCost;
    private GameObject MainObj;
    private GameObject InfoObj;

    /// <summary>
    /// Config row of the last clicked item. OnClickListItem sets it, and UpdateInfoPanel reads it
    /// for the title and the drops.
    /// </summary>
    private Cfg.Expedition CurData;

    /// <summary>
    /// Stays false until InitList has placed its items and waited 0.1 seconds. OnClickListItem
    /// ignores clicks until then.
    /// </summary>
    private bool mCanClickItem = false;
    private Difficult mCurDiff = Difficult.Normal;

    private GameObject NormalMap;
    private GameObject EliteMap;

    private bool mMainPage = true;

    /// <summary>
    /// Switches between the list page and the info page. OnClickCancel reads it to decide whether
    /// to leave the panel or return to the list.
    /// </summary>
    private bool MainPage
    {
        set
        {
            mMainPage = value;
            if (mMainPage)
            {
                MainObj.SetActive(true);
                InfoObj.SetActive(false);
            }
            else
            {
                MainObj.SetActive(false);
                InfoObj.SetActive(true);
            }
        }
        get
        {
            return mMainPage;
        }
    }

    /// <summary>
    /// The child lookups must run before the OnClickHardTab call below, because that path uses
    /// NormalMap, EliteMap and RushCost.
    /// </summary>
    public override void onStart()
    {
        NormalMap = transform.FindChild("ListPanel/Scroll View").gameObject;
        EliteMap = transform.FindChild("ListPanel/Scroll ViewElite").gameObject;

        MainObj = transform.FindChild("ListPanel").gameObject;
        InfoObj = transform.FindChild("InfoPanel").gameObject;

        GameObject tab1 = transform.FindChild("ListPanel/Tab/Toggle1").gameObject;
        GameObject tab2 = transform.FindChild("ListPanel/Tab/Toggle2").gameObject;

        RushCost = transform.FindChild("ListPanel/ButtonPick/Cost").GetComponent<UILabel>();

        UIEventListener.Get(tab1).onClick = OnClickNormalTab;
        UIEventListener.Get(tab2).onClick = OnClickHardTab;

        // The Hard tab appears only at level 70 or above. When ShowTaiTanElite is also set, the
        // panel opens on that tab, so mCurDiff is already Hard when InitList starts below.
        if (Singleton<PlayerModel>.I.Level >= 70)
        {
            if (Singleton<PlayerModel>.I.ShowTaiTanElite == true)
            {
                OnClickHardTab(null);
            }
            tab2.SetActive(true);
        }
        else
        {
            tab2.SetActive(false);
        }


        GameObject BtnCancelObj = transform.FindChild("ButtonCancel").gameObject;
        UIEventListener.Get(BtnCancelObj).onClick = OnClickCancel;

        GameObject FightBtnObj = transform.FindChild("InfoPanel/ButtonFight").gameObject;
        UIEventListener.Get(FightBtnObj).onClick = OnClickFight;

        GameObject RushBtnObj = transform.FindChild("ListPanel/ButtonPick").gameObject;
        UIEventListener.Get(RushBtnObj).onClick = OnClickPickReward;

        StartCoroutine(InitList());

        UpdateRushCost();

        // Hides the main UI top bar while this panel is open; OnClose shows it again.
        CommonFunc.I.ChangeMainUITop(false);
        base.onStart();
    }

    public override void OnClose()
    {
        CommonFunc.I.ChangeMainUITop(true);
        base.OnClose();
    }

    /// <summary>
    /// Adds up the diamond price of each expedition that is in the current difficulty, unlocked by
    /// level, finished, and whose expiredTime TimeIsPass reports as passed. For example, two such
    /// entries priced 20 and 30 show 50; if none qualify, the label shows 0.
    /// </summary>
    private void UpdateRushCost()
    {
        int Cost = 0;
        foreach (Net.Expedition data in Singleton<PlayerModel>.I.mExpeditions)
        {
            Cfg.Expedition cfgData = ConfigManager.I.getByEntry<Cfg.Expedition>(data.entry);
            if ((int)mCurDiff != cfgData.difficute_type) continue;
            if (cfgData.openLevel > Singleton<PlayerModel>.I.Level) continue;
            if (data.is_finish == false) continue;
            if (Singleton<TimeManager>.I.TimeIsPass(data.expiredTime))
            {
                Cost += cfgData.diamond;
            }
        }
        RushCost.text = Cost.ToString();
    }

    /// <summary>
    /// Reloads the server record and countdown of each item on the current tab from PlayerModel,
    /// looked up by the stored entry. Items on the other tab keep their old data.
    /// </summary>
    public void ResetPanel()
    {
        if ((int)mCurDiff == (int)Difficult.Normal)
        {
            foreach (GameObject obj in NormalObjList)
            {
                ItemData data = (ItemData)GUIDataHolder.getData(obj);
                Net.Expedition TmpNetData = Singleton<PlayerModel>.I.GetExpeditionData(data.NetData.entry);
                data.time = Singleton<PlayerModel>.I.GetExpeditionTime(TmpNetData.entry);
                data.NetData = TmpNetData;
                // Required because data is a copy of the stored struct; without this write the
                // refresh would be lost.
                GUIDataHolder.setData(obj, data);
            }
        }
        else if (mCurDiff == Difficult.Hard)
        {
            foreach (GameObject obj in EliteObjList)
            {
                ItemData data = (ItemData)GUIDataHolder.getData(obj);
                Net.Expedition TmpNetData = Singleton<PlayerModel>.I.GetExpeditionData(data.NetData.entry);
                data.time = Singleton<PlayerModel>.I.GetExpeditionTime(TmpNetData.entry);
                data.NetData = TmpNetData;
                GUIDataHolder.setData(obj, data);
            }
        }
    }

    /// <summary>
    /// Instantiates one item per config expedition of the current difficulty into that difficulty's
    /// grid, in config list order. An item is listed only when it has a server record and a quest
    /// config, and when it is finished, is entry 1 or 8, or follows a finished entry.
    /// </summary>
    IEnumerator InitList()
    {
        GameObject Obj = NormalMap.transform.FindChild("Grid").gameObject;
        if (mCurDiff == Difficult.Hard) Obj = EliteMap.transform.FindChild("Grid").gameObject;

        ArrayList list = ConfigManager.I.getList<Cfg.Expedition>();

        int index = 0;
        foreach (Cfg.Expedition data in list)
        {

            if (data.difficute_type != (int)mCurDiff) continue;

            #region 合法判定
            //service数据判定
            Net.Expedition NetData = Singleton<PlayerModel>.I.GetExpeditionData(data.entry);
            if (NetData == null)
            {
                Debug.LogWarning("net Data Error! " + data.entry);
                continue;
            }


            //已经通关则显示
            if (NetData.is_finish == false && data.entry != 1 && data.entry != 8)
            {
                // Unlock chain: for example, an unfinished entry 5 is listed only if entry 4
                // exists and is finished. Entries 1 and 8 skip this check.
                Net.Expedition LastData = Singleton<PlayerModel>.I.GetExpeditionData(data.entry - 1);
                if (LastData == null)
                {
                    continue;
                }

                if (LastData.is_finish == false)
                {
                    continue;
                }
            }


            Cfg.Quest qCfg = ConfigManager.I.getByEntry<Cfg.Quest>(data.questEntry);
            if (qCfg == null)
            {
                Debug.LogWarning("QeustEntry is null~ " + data.questEntry);
                continue;
            }
            #endregion


            //创建并赋值
            #region 创建并赋值

            Transform posTf = Obj.transform.FindChild((index + 1).ToString());
            // index counts only the items actually listed, so the n-th listed item goes into the
            // grid child named n. If that slot is absent, the coroutine stops here, before the
            // delay that enables clicks.
            if (posTf == null)
            {
                Debug.LogWarning("Pos Root Is Error ");
                yield break;
            }
            GameObject tmpObj = CommonFunc.I.CreateNewObject(ItemPerfab, posTf);

            // Receives the 1-based slot number before the next line increments index, so the first
            // item gets 1.
            UpdateFirstPass(index + 1, tmpObj, NetData);

            tmpObj.name = "Perfab" + index++;

            UILabel name = tmpObj.transform.FindChild("Name/Label").GetComponent<UILabel>();
            UILabel Desc = tmpObj.transform.FindChild("Desc").GetComponent<UILabel>();

            UILabel openLev = tmpObj.transform.FindChild("OpenLev/Label").GetComponent<UILabel>();

            UITexture headIcon = tmpObj.transform.FindChild("HeadIcon").GetComponent<UITexture>();

            GameObject FightBtnSp = tmpObj.transform.FindChild("BtnSp").gameObject;

            headIcon.mainTexture = Singleton<ResourceManager>.I.LoadTexture(data.bossIcon);

            GameObject ObjOpenTag = tmpObj.transform.FindChild("OpenLev").gameObject;


            name.text = qCfg.name;
            Desc.text = qCfg.desc;

            ItemData Idata = new ItemData();
            Idata.CfgData = data;
            Idata.time = Singleton<PlayerModel>.I.GetExpeditionTime(data.entry);
            Idata.NetData = NetData;

            // Items below openLevel are greyed out, show the formatted open level, and get no
            // click handler; UpdateItemTime also skips them.
            if (Singleton<PlayerModel>.I.Level >= data.openLevel)
            {
                name.color = Color.white;
                headIcon.shader = ClientDefine.NormalShader;
                openLev.text = string.Empty;
                UIEventListener.Get(tmpObj).onClick = OnClickListItem;
                FightBtnSp.SetActive(true);
            }
            else
            {
                FightBtnSp.SetActive(false);
                ObjOpenTag.SetActive(true);

                name.color = ClientDefine.FontDisableColor;
                headIcon.shader = ClientDefine.GreyShader;
                openLev.text = string.Format(ConfigManager.I.GetWord(58), data.openLevel);
            }


            UILabel weekLabel = tmpObj.transform.FindChild("Week").GetComponent<UILabel>();

            // A weekDay of 0 or less means no weekday restriction. Otherwise it is compared with
            // the server day cast to int, where DayOfWeek runs from 0 for Sunday to 6 for
            // Saturday. On a match the label is hidden.
            if (data.weekDay > 0)
            {
                if (data.weekDay == (int)Singleton<TimeManager>.I.ServerDateTime.DayOfWeek)
                {
                    weekLabel.gameObject.SetActive(false);
                }
                else
                {
                    weekLabel.gameObject.SetActive(true);
                   
                    string strOpenWeek = string.Empty;
                    // Each weekDay from 1 to 7 picks its own word and appends word 346; any other
                    // value leaves the label empty.
                    switch (data.weekDay)
                    {
                        case 1:
                            strOpenWeek = ConfigManager.I.GetWord(10605) + ConfigManager.I.GetWord(346);
                            break;

                        case 2:
                            strOpenWeek = ConfigManager.I.GetWord(10606) + ConfigManager.I.GetWord(346);
                            break;

                        case 3:
                            strOpenWeek = ConfigManager.I.GetWord(10607) + ConfigManager.I.GetWord(346);
                            break;

                        case 4:
                            strOpenWeek = ConfigManager.I.GetWord(10608) + ConfigManager.I.GetWord(346);
                            break;

                        case 5:
                            strOpenWeek = ConfigManager.I.GetWord(10609) + ConfigManager.I.GetWord(346);
                            break;

                        case 6:
                            strOpenWeek = ConfigManager.I.GetWord(10610) + ConfigManager.I.GetWord(346);
                            break;

                        case 7:
                            strOpenWeek = ConfigManager.I.GetWord(10611) + ConfigManager.I.GetWord(346);
                            break;
                    }

                    weekLabel.text = strOpenWeek;
                }
            }
            else
            {
                weekLabel.gameObject.SetActive(false);
            }


            // Stored before the item joins a list, so FixedUpdate and ResetPanel never read an
            // item that has no data.
            GUIDataHolder.setData(tmpObj, Idata);

            if ((int)mCurDiff == (int)Difficult.Normal)
            {
                NormalObjList.Add(tmpObj);
            }
            else if (mCurDiff == Difficult.Hard)
            {
                EliteObjList.Add(tmpObj);
            }
            #endregion

        }
        // Clicks are enabled only after this short delay, which follows the synchronous build of
        // all items.
        yield return new WaitForSeconds(0.1f);
        mCanClickItem = true;
    }

    /// <summary>
    /// 更新首通信息
    /// </summary>
    private void UpdateFirstPass(int Index, GameObject Obj, Net.Expedition NetData)
    {
        // A null or empty first_name means no first clear is recorded, so the whole FirstPass
        // block is hidden.
        if (string.IsNullOrEmpty(NetData.first_name))
        {
            Obj.transform.FindChild("FirstPass").gameObject.SetActive(false);
            return;
        }

        Obj.transform.FindChild("FirstPass").gameObject.SetActive(true);
        GameObject InfoObj = Obj.transform.FindChild("FirstPass/Info").gameObject;
        // Alternates the position of the info box by slot number: even slots such as 2 use the L
        // anchor, and odd slots such as 3 use the R anchor.
        if (Index % 2 == 0)
        {
            Transform LTf = Obj.transform.FindChild("FirstPass/L");
            InfoObj.transform.localPosition = LTf.localPosition;
        }
        else
        {
            Transform RTf = Obj.transform.FindChild("FirstPass/R");
            InfoObj.transform.localPosition = RTf.localPosition;
        }
        UILabel NameLabel = InfoObj.transform.FindChild("Name/Label").GetComponent<UILabel>();

        UILabel LvNum = InfoObj.transform.FindChild("Lv/Label").GetComponent<UILabel>();

        UILabel PowNum = InfoObj.transform.FindChild("Pow/Label").GetComponent<UILabel>();

        UILabel TimerLabel = InfoObj.transform.FindChild("Time/Label").GetComponent<UILabel>();

        NameLabel.text = NetData.first_name;

        LvNum.text = NetData.first_level.ToString();

        PowNum.text = NetData.first_bp.ToString();

        System.DateTime timerD = Singleton<TimeManager>.I.GetDataTime(NetData.first_timer);
        // Shows year/month/day without zero padding.
        TimerLabel.text = timerD.Year + "/" + timerD.Month + "/" + timerD.Day;

    }

    //Panel切换
    private void UpdateInfoPanel()
    {
        // Fills the info page from CurData, using the quest name as the title and placing the
        // drops of its drop template in slots Gift/1 and Gift/2. If the quest config is missing,
        // the page is left unchanged.
        UILabel NameLabel = transform.FindChild("InfoPanel/Title/Name/Label").GetComponent<UILabel>();
        Cfg.Quest qCfg = ConfigManager.I.getByEntry<Cfg.Quest>(CurData.questEntry);
        if (qCfg == null)
        {
            return;
        }
        NameLabel.text = qCfg.name;

        List<Cfg.DropTable> DropList = GetDrapTable(CurData.dropTemplate);
        int tmpIndex = 1;
        foreach (Cfg.DropTable data in DropList)
        {
            string path = "InfoPanel/Gift/" + tmpIndex;
            // A third drop logs a warning and returns, so only the first two drops are shown.
            if (tmpIndex > 2)
            {
                Debug.LogWarning("Drop Is too More!! ");
                return;
            }
            GameObject Obj = transform.FindChild(path).gameObject;
            SetDropInfo(Obj, data);
            tmpIndex++;
        }
    }

    /// <summary>
    /// Only DROP_ITEM drops are drawn: the item icon, then the name followed by '*' and the count,
    /// for example Potion*3. Any other type only logs a warning.
    /// </summary>
    private void SetDropInfo(GameObject obj, Cfg.DropTable Data)
    {
        UISprite Icon = obj.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();
        UILabel name = obj.transform.FindChild("Gift").GetComponent<UILabel>();

        switch (Data.dropType)
        {
            case Cfg.DropType.DROP_ITEM:
                Cfg.Item itemCfg = ConfigManager.I.getByEntry<Cfg.Item>(Data.itemEntry);
                Icon.spriteName = itemCfg.icon;
                name.text = itemCfg.name + "*" + Data.ItemCount;
                break;

            default:
                Debug.LogWarning("UnnkowType!");
                break;
        }
    }

    /// <summary>
    /// Scans every DropTable row and keeps the rows whose template matches, in config order.
    /// Returns an empty list when none match.
    /// </summary>
    private List<Cfg.DropTable> GetDrapTable(int _templabte)
    {
        List<Cfg.DropTable> list = new List<Cfg.DropTable>();

        ArrayList DropTableList = ConfigManager.I.getList<Cfg.DropTable>();
        foreach (Cfg.DropTable data in DropTableList)
        {
            if (_templabte == data.template)
            {
                list.Add(data);
            }
        }

        return list;
    }

    /// <summary>
    /// Skips items below openLevel. For the rest, a positive stored time is formatted by
    /// GetTimeByZhCn. An empty result counts as ready and makes the item clickable; a non-empty
    /// result shows the countdown and removes the click handler. A time of zero or less makes the
    /// item clickable and hides both the open-level tag and the timer.
    /// </summary>
    private void UpdateItemTime(List<GameObject> _Cache)
    {
        foreach (GameObject obj in _Cache)
        {
            ItemData data = (ItemData)GUIDataHolder.getData(obj);

            if (Singleton<PlayerModel>.I.Level >= data.CfgData.openLevel)
            {
                GameObject OpenLevTagObj = obj.transform.FindChild("OpenLev").gameObject;
                GameObject SpriteObj = obj.transform.FindChild("BtnSp").gameObject;
                GameObject TimeObj = obj.transform.FindChild("Time").gameObject;
                if (data.time > 0)
                {
                    UILabel timelb = obj.transform.FindChild("Time/Label").GetComponent<UILabel>();

                    string result = Singleton<TimeManager>.I.GetTimeByZhCn(data.time);

                    timelb.text = result;

                    if (result == string.Empty)
                    {
                        UIEventListener.Get(obj).onClick = OnClickListItem;
                        SpriteObj.SetActive(true);
                        TimeObj.SetActive(false);
                    }
                    else
                    {
                        TimeObj.SetActive(true);
                        SpriteObj.SetActive(false);
                        // Uses -= so that only this handler is removed while the countdown runs.
                        UIEventListener.Get(obj).onClick -= OnClickListItem;
                    }
                }
                else
                {
                    UIEventListener.Get(obj).onClick = OnClickListItem;
                    OpenLevTagObj.SetActive(false);
                    TimeObj.SetActive(false);
                }
            }
        }
    }


    /// <summary>
    /// FixedUpdate feeds Tick with fixedDeltaTime, and the lists below are refreshed only when Tick
    /// returns true.
    /// </summary>
    DeltaTimer deltaTimer = new DeltaTimer(1f);
    /// <summary>
    /// One list per tab. InitList fills them, ResetPanel and UpdateItemTime read them, and each
    /// keeps its items across tab switches.
    /// </summary>
    List<GameObject> NormalObjList = new List<GameObject>();
    List<GameObject> EliteObjList = new List<GameObject>();

    void FixedUpdate()
    {
        if (deltaTimer.Tick(Time.fixedDeltaTime))
        {
            if (NormalObjList.Count > 0)
            {
                UpdateItemTime(NormalObjList);
            }

            if (EliteObjList.Count > 0)
            {
                UpdateItemTime(EliteObjList);
            }
        }
    }

    /// <summary>
    /// Shows the scroll view and background texture of the chosen difficulty. The elite list is
    /// built the first time Hard is shown, while EliteObjList is still empty.
    /// </summary>
    private void ShowMap(Difficult _type)
    {
        GameObject tex1 = transform.FindChild("ListPanel/tex").gameObject;
        GameObject tex2 = transform.FindChild("ListPanel/texEilte").gameObject;

        if ((int)_type == (int)Difficult.Normal)
        {
            NormalMap.SetActive(true);
            EliteMap.SetActive(false);

            tex1.SetActive(true);
            tex2.SetActive(false);
        }
        else if (_type == Difficult.Hard)
        {
            NormalMap.SetActive(false);
            EliteMap.SetActive(true);

            tex1.SetActive(false);
            tex2.SetActive(true);
            if (EliteObjList.Count <= 0)
                StartCoroutine(InitList());
        }
    }

    /// <summary>
    /// On the list page, opens PVEActivityListPanel and closes this panel; on the info page, just
    /// returns to the list.
    /// </summary>
    private void OnClickCancel(GameObject obj)
    {
        if (MainPage)
        {
            Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel>();
            Singleton<UIManager>.I.ClosePanel<ExpeditionPanel>();
        }
        else
        {
            MainPage = true;
        }
    }

    /// <summary>
    /// Below 10 stamina, opens the stamina purchase instead of fighting. Otherwise clears the
    /// battle temp data and starts the quest whose entry OnClickListItem stored in PlayerModel.
    /// </summary>
    private void OnClickFight(GameObject obj)
    {
        if (Singleton<PlayerModel>.I.Stamina.generateVal < 10)
        {
            CommonFunc.I.BuyTili();
            return;
        }

        Singleton<PlayerModel>.I.ResetBattleTmpData();

        Singleton<StageManager>.I.Setup();
        Singleton<StageManager>.I.BeginQuest(Singleton<PlayerModel>.I.mCurQuestEntry, null);
    }

    private void OnClickLockListItem(GameObject obj)
    {
        TipsDlg.I.SetText(447);
    }

    /// <summary>
    /// Ignores clicks until InitList finishes. A record with is_open false shows tip 447. Otherwise
    /// the chosen quest is written into PlayerModel, where OnClickFight reads it, and GetReadyPanel
    /// opens with the record's status.
    /// </summary>
    private void OnClickListItem(GameObject obj)
    {
        if (mCanClickItem == false) return;

        ItemData data = (ItemData)GUIDataHolder.getData(obj);
        //cd中则不能进入
        if (data.NetData.is_open == false)
        {
            TipsDlg.I.SetText(447);
            return;
        }

        CurData = data.CfgData;

        Singleton<PlayerModel>.I.mQuestCategory = Cfg.QuestCategory.Expedition;
        Singleton<PlayerModel>.I.mCurQuestEntry = CurData.questEntry;
        Singleton<PlayerModel>.I.mCurExpeditionEntry = CurData.entry;
        Singleton<UIManager>.I.CreatePanel<GetReadyPanel>().UpdateExpedition(data.NetData.status);
    }

    /// <summary>
    /// Applies the same difficulty and level filters as UpdateRushCost but does not filter on
    /// is_finish, and keeps the entries whose expiredTime has passed. An empty list shows word 60;
    /// otherwise all entries go to the server in one request.
    /// </summary>
    private void OnClickPickReward(GameObject obj)
    {
        List<int> EntryList = new List<int>();
        foreach (Net.Expedition data in Singleton<PlayerModel>.I.mExpeditions)
        {
            Cfg.Expedition cfgData = ConfigManager.I.getByEntry<Cfg.Expedition>(data.entry);
            if ((int)mCurDiff != cfgData.difficute_type) continue;
            if (cfgData.openLevel > Singleton<PlayerModel>.I.Level) continue;
            if (Singleton<TimeManager>.I.TimeIsPass(data.expiredTime))
            {
                EntryList.Add(data.entry);
            }
        }

        if (EntryList.Count == 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(60));
            return;
        }

        Singleton<SocketMgr>.I.RequestExpeditionTakenReward(EntryList);
    }

    private void OnClickNormalTab(GameObject obj)
    {
        // Each tab handler sets mCurDiff first, because ShowMap and UpdateRushCost both read it.
        mCurDiff = Difficult.Normal;
        ShowMap(mCurDiff);
        UpdateRushCost();
    }

    private void OnClickHardTab(GameObject obj)
    {
        mCurDiff = Difficult.Hard;
        ShowMap(mCurDiff);
        UpdateRushCost();
    }
}
