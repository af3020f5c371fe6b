/*
 * Shows a seven-day target panel: a grid of day cells, three task tabs per day, a task list with
 * rewards, and a summary panel of overall progress. onStart wires the buttons and tab indices,
 * takes the player's seven-day event from PlayerModel and calls InitPanel, which builds the day
 * cells, selects the current server day and fills the task list. Day-cell and tab clicks call
 * UpdateTask and UpdateTabDot with the selected day and tab. Red dots and row states come from
 * checking config rows against the event's taken_entries, finish_entries and finish_counts. Pick
 * and buy clicks remember the clicked row and entry and send a request through SocketMgr, and
 * UpdateSockedPick later re-reads the event and redraws that row and the dots.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Extension;
using Cfg;
using Net;
using Config_Enum;
using NetProto;
using Config_Type;

public class SevenDayTargetPanel : UI_Panel
{
    #region  ---- 七日任务 ----
    /// <summary>
    /// Number of day cells built; days are 0-based elsewhere, so cell i carries day i - 1.
    /// </summary>
    private const int TargetDay = 7;
    public UnityEngine.GameObject DayPerfab;
    public UnityEngine.GameObject TaskPerfab;
    public UnityEngine.GameObject DropItemPerfab;

    /// <summary>
    /// Set by the pick and buy handlers so UpdateSockedPick knows whether to redraw the clicked row
    /// as a purchase row or a normal task row.
    /// </summary>
    bool IsBuyItem = false;
    private GameObject AllTargetRewardPanel = null;
    /// <summary>
    /// Event snapshot from PlayerModel, re-read in UpdateSockedPick and when the summary panel is
    /// hidden; other methods read whatever was last stored here.
    /// </summary>
    private Net.SevenDayEvent mSevenDayEvent = null;
    private DeltaTimer mDeltaTime = new DeltaTimer(1);
    /// <summary>
    /// The three tab toggles in order; the list index matches the tab value in config rows and the
    /// data stored on each tab.
    /// </summary>
    private List<UIToggle> Tabs = new List<UIToggle>();
    private UIGrid mGrid;
    /// <summary>
    /// Selected day cell, used by UpdateSockedPick to hide its dot.
    /// </summary>
    private GameObject ClickDayObj = null;
    /// <summary>
    /// Task row of the last pick or buy button (the button's parent), redrawn by UpdateSockedPick.
    /// </summary>
    private GameObject ClickObj = null;

    private int ClickEntry = 0;
    /// <summary>
    /// Stays -1 until a day is selected; OnClickTaskTab ignores clicks while it is negative.
    /// </summary>
    private int CurSelectDay = -1;

    private UILabel TimeLabel = null;


    public override void onStart()
    {
        AllTargetRewardPanel = base.transform.FindChild("AllTargetRewardPanel").gameObject;
        // mGrid must be found before InitPanel runs, because InitPanel calls UpdateTask, which
        // fills this grid.
        mGrid = base.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        TimeLabel = base.transform.FindChild("Bottom/Time1/Label").GetComponent<UILabel>();

        UIEventListener.Get(base.transform.FindChild("Bottom/PickBtn").gameObject).onClick = OnClickShowAllTargetPanel;
        UIEventListener.Get(AllTargetRewardPanel.transform.FindChild("Mask").gameObject).onClick = OnClickHideAllTargetPanel;
        UIEventListener.Get(AllTargetRewardPanel.transform.FindChild("PickBtn").gameObject).onClick = OnClickPickFinal;

        GameObject Task1Tab = base.transform.FindChild("ToggleGroup/Toggle1").gameObject;
        GameObject Task2Tab = base.transform.FindChild("ToggleGroup/Toggle2").gameObject;
        GameObject Task3Tab = base.transform.FindChild("ToggleGroup/Toggle3").gameObject;

        UIEventListener.Get(Task1Tab).onClick = OnClickTaskTab;
        UIEventListener.Get(Task2Tab).onClick = OnClickTaskTab;
        UIEventListener.Get(Task3Tab).onClick = OnClickTaskTab;

        // Indices 0 to 2 are read back in OnClickTaskTab and passed to UpdateTask as the tab to
        // filter on.
        GUIDataHolder.setData(Task1Tab, 0);
        GUIDataHolder.setData(Task2Tab, 1);
        GUIDataHolder.setData(Task3Tab, 2);

        Tabs.Add(Task1Tab.GetComponent<UIToggle>());
        Tabs.Add(Task2Tab.GetComponent<UIToggle>());
        Tabs.Add(Task3Tab.GetComponent<UIToggle>());

        // The event is set before InitPanel, which returns early when it is null.
        mSevenDayEvent = PlayerModel.I.mSevenDay;
        InitPanel();

        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    private void FixedUpdate()
    {
        // The label is rewritten only when Tick reports true, not on every fixed step; with no
        // event the label keeps its old text.
        if (mDeltaTime.Tick(Time.fixedDeltaTime))
        {
            if (mSevenDayEvent == null)
            {
                return;
            }

            TimeLabel.text = TimeManager.I.GetTimeByZhCn(mSevenDayEvent.end_time);
        }
    }

    /// <summary>
    /// Clears every toggle and then turns on the first, so the highlighted tab matches the
    /// UpdateTask(day, 0) call in OnClickDay.
    /// </summary>
    private void ReseteTab()
    {
        Tabs.ForEach(obj =>
            {
                obj.value = false;
            });
        Tabs[0].value = true;
    }


    /// <summary>
    /// Hides all three tab dots, then lights a tab's dot if any row on it is a Today_Buy row with
    /// finish count below requireCount, or any other row that is finished but not taken. For
    /// example, a tab 1 row in finish_entries but not in taken_entries lights the second dot. Rows
    /// whose tab is outside 0 to 2 light nothing.
    /// </summary>
    private void UpdateTabDot(int Day)
    {

        UnityEngine.GameObject tabdot1 = Tabs[0].transform.FindChild("Dot").gameObject;
        UnityEngine.GameObject tabdot2 = Tabs[1].transform.FindChild("Dot").gameObject;
        UnityEngine.GameObject tabdot3 = Tabs[2].transform.FindChild("Dot").gameObject;
        tabdot1.SetActive(false);
        tabdot2.SetActive(false);
        tabdot3.SetActive(false);

        List<Cfg.SevenDay> list = GetSevenDays(Day);
        foreach (Cfg.SevenDay data in list)
        {
            // Purchase rows are judged only by their count, and continue skips the taken and
            // finished check below.
            if (SevenDayType.Today_Buy == (SevenDayType)data.sevenDay)
            {
                int finishCount = GetEventFinishCount(data.entry);
                if (finishCount < data.requireCount) // 未达成
                {
                    if (data.tab == 0)
                    {
                        tabdot1.SetActive(true);
                    }
                    if (data.tab == 1)
                    {
                        tabdot2.SetActive(true);
                    }
                    if (data.tab == 2)
                    {
                        tabdot3.SetActive(true);
                    }
                }
                continue;
            }
            bool isTakened = GetEventTakened(data.entry);
            bool isFinished = GetEventFinished(data.entry);
            if (!isTakened && isFinished)
            {
                if (data.tab == 0)
                {
                    tabdot1.SetActive(true);
                }
                if (data.tab == 1)
                {
                    tabdot2.SetActive(true);
                }
                if (data.tab == 2)
                {
                    tabdot3.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Scans the whole config list on every call and returns matching rows in config order, or an
    /// empty list if none match.
    /// </summary>
    private List<Cfg.SevenDay> GetSevenDays(int day)
    {
        List<Cfg.SevenDay> Result = new List<Cfg.SevenDay>();
        ArrayList rList = ConfigManager.I.getList<Cfg.SevenDay>();
        foreach (Cfg.SevenDay data in rList)
        {
            if (data.day == day)
            {
                Result.Add(data);
            }
        }
        return Result;
    }

    /// <summary>
    /// Same scan as GetSevenDays, but both day and tab must match.
    /// </summary>
    private List<Cfg.SevenDay> GetSevenDayTask(int day, int tab)
    {
        List<Cfg.SevenDay> Result = new List<Cfg.SevenDay>();
        ArrayList rList = ConfigManager.I.getList<Cfg.SevenDay>();
        foreach (Cfg.SevenDay data in rList)
        {
            if (data.day == day && data.tab == tab)
            {
                Result.Add(data);
            }
        }
        return Result;
    }

    /// <summary>
    /// Maps days 1 to 7 to word ids 10513 to 10519; any other value returns an empty string.
    /// </summary>
    private string GetDay(int day)
    {
        string result = string.Empty;

        switch (day)
        {
            case 1:
                result = ConfigManager.I.GetWord(10513);
                break;
            case 2:
                result = ConfigManager.I.GetWord(10514);
                break;
            case 3:
                result = ConfigManager.I.GetWord(10515);
                break;
            case 4:
                result = ConfigManager.I.GetWord(10516);
                break;
            case 5:
                result = ConfigManager.I.GetWord(10517);
                break;
            case 6:
                result = ConfigManager.I.GetWord(10518);
                break;
            case 7:
                result = ConfigManager.I.GetWord(10519);
                break;
        }
        return result;
    }

    /// <summary>
    /// Returns true when any singleton this panel uses is missing or UIManager has no
    /// SevenDayTargetPanel; callers then do nothing.
    /// </summary>
    private bool IsBreakGame()
    {
        if (UIManager.I == null)
            return true;

        if (PlayerModel.I == null)
            return true;

        if (CommonFunc.I == null)
            return true;

        SevenDayTargetPanel targetPanel = UIManager.I.GetPanel<SevenDayTargetPanel>();
        if (targetPanel == null)
            return true;

        return false;
    }

    private void InitPanel()
    {
        if (mSevenDayEvent == null)
        {
            base.transform.FindChild("NullTips").gameObject.SetActive(false);
            return;
        }

        if (IsBreakGame())
            return;

        if (DayPerfab == null) return;

        UnityEngine.Transform T = base.transform.FindChild("DayRoot").transform;

        // X is the column and Y the row of the next cell to place.
        int X = 0, Y = 0;
        bool IsSetDefaultSelect = false;
        GameObject LastObject = null;

        for (int i = 1; i <= TargetDay; i++)
        {
            UnityEngine.GameObject DayCube = CommonFunc.I.CreateNewObject(DayPerfab, T);
            LastObject = DayCube;
            DayCube.transform.localPosition = new Vector3(X * 132, -Y * 94, 0);
            // Wraps after every fourth cell: day 4 sits at X 3, then X resets and Y becomes 1, so
            // day 5 lands at (0, -94) and days 5 to 7 fill the second row.
            if (i % 4 == 0 && i != 1)
            {
                X = 0;
                Y++;
            }
            else
            {
                X++;
            }
            UILabel dayLabel = DayCube.transform.FindChild("Day").GetComponent<UILabel>();
            UILabel contextLabel = DayCube.transform.FindChild("Label").GetComponent<UILabel>();
            GameObject DayDot = DayCube.transform.FindChild("Dot").gameObject;
            // The dot uses the 0-based day, so cell 1 checks day 0.
            if (DayCanPick(i - 1))
            {
                DayDot.SetActive(true);
            }
            else
            {
                DayDot.SetActive(false);
            }

            dayLabel.text = i.ToString();
            contextLabel.text = GetDay(i);

            // server_day is 0-based: a server_day of 2 selects the third cell and loads its tab 0
            // tasks and tab dots.
            if (mSevenDayEvent.server_day == i - 1)
            {
                IsSetDefaultSelect = true;
                ClickDayObj = DayCube;
                CurSelectDay = mSevenDayEvent.server_day;
                DayCube.GetComponent<UIToggle>().value = true;
                UpdateTask(i - 1, 0);
                UpdateTabDot(i - 1);

            }

            GameObject LockObj = DayCube.transform.FindChild("Lock").gameObject;
            // Days up to and including server_day get a click handler and their day index. Later
            // days are locked, their dot is hidden and their collider is turned off so they cannot
            // be clicked.
            if (mSevenDayEvent.server_day >= i - 1)
            {
                GUIDataHolder.setData(DayCube, i - 1);
                UIEventListener.Get(DayCube).onClick = OnClickDay;
                LockObj.SetActive(false);
            }
            else
            {
                DayDot.SetActive(false);
                LockObj.SetActive(true);
                DayCube.GetComponent<UnityEngine.BoxCollider>().enabled = false;
            }
        }

        // When server_day matched no cell (for example 7 or more), the last cell, day 6, is
        // selected instead.
        if (!IsSetDefaultSelect)
        {
            IsSetDefaultSelect = true;
            ClickDayObj = LastObject;
            CurSelectDay = 6;
            LastObject.GetComponent<UIToggle>().value = true;
            UpdateTask(6, 0);
            UpdateTabDot(6);
        }

    }

    /// <summary>
    /// Applies the same rules as UpdateTabDot across all tabs of a day and returns true on the
    /// first row that qualifies.
    /// </summary>
    private bool DayCanPick(int day)
    {
        List<Cfg.SevenDay> SDayList = GetSevenDays(day);
        foreach (Cfg.SevenDay data in SDayList)
        {
            if (SevenDayType.Today_Buy == (SevenDayType)data.sevenDay)
            {
                int finishCount = GetEventFinishCount(data.entry);
                if (finishCount < data.requireCount) // 未达成
                {
                    return true;
                }
            }
            else
            {
                if (!GetEventTakened(data.entry) && GetEventFinished(data.entry))
                {
                    return true;
                }
            }
        }
        return false;
    }

    private bool GetEventTakened(int _Entry)
    {
        if (mSevenDayEvent.taken_entries.Contains(_Entry))
        {
            return true;
        }

        return false;
    }

    private bool GetEventFinished(int _Entry)
    {
        if (mSevenDayEvent.finish_entries.Contains(_Entry))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Counts rows not on tab 2 that appear in finish_entries or taken_entries; a row in both lists
    /// is counted once.
    /// </summary>
    private int GetFinishCount()
    {
        int Count = 0;
        ArrayList AllList = ConfigManager.I.getList<Cfg.SevenDay>();
        foreach (Cfg.SevenDay data in AllList)
        {
            if (data.tab == 2) // 不算当日任务
            {
                continue;
            }
            if (mSevenDayEvent.finish_entries.Contains(data.entry) || mSevenDayEvent.taken_entries.Contains(data.entry))
            {
                Count += 1;
            }
        }
        return Count;
    }

    /// <summary>
    /// finish_counts is read by position, so entry n gets the nth element: entry 4 returns the
    /// fourth value. An entry beyond the list length returns 0.
    /// </summary>
    private int GetEventFinishCount(int _Entry)
    {
        int EntryIndex = 1;
        foreach (int finishCount in mSevenDayEvent.finish_counts)
        {
            if (EntryIndex == _Entry)
            {
                return finishCount;
            }
            ++EntryIndex;
        }
        return 0;
    }

    /// <summary>
    /// Rebuilds the task list for one day and tab. Rows are split into finished-but-not-taken, not
    /// finished, and taken groups, then created in that order. Within each group the config order
    /// is kept.
    /// </summary>
    private void UpdateTask(int day, int tab)
    {
        List<Cfg.SevenDay> list = GetSevenDayTask(day, tab);
        List<Cfg.SevenDay> CanPickList = new List<SevenDay>();
        List<Cfg.SevenDay> CanNotPickList = new List<SevenDay>();
        List<Cfg.SevenDay> AlreadyList = new List<SevenDay>();

        // Old rows are removed first so switching days or tabs does not stack lists.
        CommonFunc.I.DeleteChildItem(mGrid.transform);
        foreach (Cfg.SevenDay data in list)
        {

            if (!GetEventTakened(data.entry))
            {
                // 已完成
                if (GetEventFinished(data.entry))
                {
                    CanPickList.Add(data);
                }
                else
                {
                    CanNotPickList.Add(data);
                }
            }
            else
            {
                AlreadyList.Add(data);
            }
        }

        List<Cfg.SevenDay> SortList = new List<SevenDay>();
        CanPickList.ForEach(Obj =>
            {
                SortList.Add(Obj);
            });
        CanNotPickList.ForEach(Obj =>
            {
                SortList.Add(Obj);
            });
        AlreadyList.ForEach(Obj =>
            {
                SortList.Add(Obj);
            });

        foreach (Cfg.SevenDay data in SortList)
        {
            UnityEngine.GameObject obj = CommonFunc.I.CreateNewObject(TaskPerfab, mGrid.transform);
            UILabel labelTitle = obj.transform.FindChild("Label").GetComponent<UILabel>();
            UILabel labelCount = obj.transform.FindChild("Count").GetComponent<UILabel>();
            // Picks a text template for the row type, which is filled with values below.
            string countlabel = GetSevenDayType((SevenDayType)data.sevenDay);
            // 任务完成类型 特殊处理
            if (data.sevenDay == SevenDayType.Quest)
            {
                Cfg.Quest quest = ConfigManager.I.getByEntry<Cfg.Quest>(data.param);
                // If the quest entry is not found, the template is shown without formatting.
                if (quest != null)
                    countlabel = string.Format(countlabel, quest.name, data.requireCount);
            }
            else if (data.sevenDay == SevenDayType.CampLevelUp)
            {
                countlabel = string.Format(countlabel, data.param, data.requireCount);
            }
            else
            {
                countlabel = string.Format(countlabel, data.requireCount);
            }

            // Purchase rows use their own state and count display; all other rows show progress
            // and pick state.
            if (data.sevenDay == SevenDayType.Today_Buy)
            {
                UpdateBuyItemState(obj, data.entry);
            }
            else
            {
                int finishCount = GetEventFinishCount(data.entry);
                if (finishCount < data.requireCount) // 未达成
                {
                    // Shows progress, for example finish count 2 of 5 gives "(2/5)".
                    labelCount.text = "(" + finishCount + "/" + data.requireCount + ")";
                }
                else // 已达成 不显示计数
                {
                    labelCount.text = string.Empty;
                }
                UpdateItemState(obj, data.entry);
            }

            // 刷新文本
            labelTitle.text = countlabel;

            UnityEngine.GameObject Reward = obj.transform.FindChild("Reward").gameObject;
            UpdateDrop(Reward, data.dropTemplate);
        }
        // Makes the grid lay out the newly created rows.
        mGrid.repositionNow = true;
    }


    /// <summary>
    /// Shows param as the cost. While finishCount is below requireCount, the buy button and cost
    /// are shown and the count is the number remaining: requireCount 3 and finishCount 1 give
    /// "(2/3)". Otherwise only Picked is shown.
    /// </summary>
    private void UpdateBuyItemState(GameObject obj, int entry)
    {
        GameObject BuyBtn = obj.transform.FindChild("BuyBtn").gameObject;
        GameObject Cost = obj.transform.FindChild("Cost").gameObject;
        UILabel CostLabel = Cost.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel CountLabel = obj.transform.FindChild("Count").GetComponent<UILabel>();
        SevenDay data = ConfigManager.I.getByEntry<SevenDay>(entry);
        CostLabel.text = data.param.ToString();
        // The entry is stored on the button for OnClickBuyItem to read.
        GUIDataHolder.setData(BuyBtn, entry);
        int finishCount = GetEventFinishCount(entry);
        GameObject PickedObj = obj.transform.FindChild("Picked").gameObject;
        if (finishCount < data.requireCount)
        {
            BuyBtn.SetActive(true);
            Cost.SetActive(true);
            CountLabel.text = "(" + (data.requireCount - finishCount) + "/" + data.requireCount + ")";
            UIEventListener.Get(BuyBtn).onClick = OnClickBuyItem;
            PickedObj.SetActive(false);
            return;
        }
        PickedObj.SetActive(true);
        BuyBtn.SetActive(false);
        Cost.SetActive(false);
        CountLabel.text = string.Empty;
    }

    /// <summary>
    /// Taken rows show only Picked. Finished rows show the pick button with the entry attached.
    /// Other rows show neither, and may show Invalid.
    /// </summary>
    private void UpdateItemState(GameObject obj, int entry)
    {
        GameObject PickedObj = obj.transform.FindChild("Picked").gameObject;
        GameObject PickButton = obj.transform.FindChild("PickBtn").gameObject;
        GameObject Invalid = obj.transform.FindChild("Invalid").gameObject;
        // Invalid is hidden first, so reusing a row never leaves it shown from an earlier state.
        Invalid.SetActive(false);
        if (GetEventTakened(entry))
        {
            // 已领取
            PickedObj.SetActive(true);
            PickButton.SetActive(false);
        }
        else
        {
            PickedObj.SetActive(false);
            if (GetEventFinished(entry))
            {
                // 可领取
                PickButton.SetActive(true);
                UIEventListener.Get(PickButton).onClick = OnClickPick;
                GUIDataHolder.setData(PickButton, entry);
            }
            else
            {
                SevenDay data = ConfigManager.I.getByEntry<SevenDay>(entry);
                // An unfinished DailyChallenge row whose day differs from server_day is marked
                // Invalid.
                if (data.sevenDay == SevenDayType.DailyChallenge)
                {
                    if (data.day != mSevenDayEvent.server_day)
                    {
                        Invalid.SetActive(true);
                    }
                }
                // 未领取
                PickButton.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Creates one drop cell per drop table row, spaced 95 units apart in a line; a null table list
    /// creates nothing.
    /// </summary>
    private void UpdateDrop(GameObject Root, int template)
    {
        System.Collections.LiteCollections.LiteList<Cfg.DropTable> DropTables = ConfigManager.I.GetDropTables(template, false);
        if (DropTables == null) return;
        int x = 0;
        for (int i = 0; i < DropTables.Count; i++)
        {
            Cfg.DropTable dataTable = DropTables[i];

            UnityEngine.GameObject Drop = CommonFunc.I.CreateNewObject(DropItemPerfab, Root.transform);
            Drop.transform.localPosition = new Vector3(x * 95, 0, 0);

            UISprite Icon = Drop.transform.FindChild("Icon").GetComponent<UISprite>();
            UISprite IconFrame = Drop.transform.FindChild("frame").GetComponent<UISprite>();
            GameObject ChipObj = Drop.transform.FindChild("Chip").gameObject;
            UILabel CountLabel = Drop.transform.FindChild("Count").GetComponent<UILabel>();
            UILabel NameLabel = Drop.transform.FindChild("Name").GetComponent<UILabel>();
            CommonFunc.I.SetDropInfo(Icon, IconFrame, NameLabel, CountLabel, ChipObj, dataTable, false);
            CommonFunc.I.SetItemViewInfoByDropTable(Drop, dataTable);
            x++;
        }
    }

    private void GoSevenDayType(SevenDayType _type)
    {
        if (_type < SevenDayType.Quest || _type >= SevenDayType.Today_Buy)
        {
            Debug.LogWarning("Unknow Type!");
        }
    }

    /// <summary>
    /// Returns the word for id 10633 plus the enum's ordinal. For example, ordinal 3 gives id
    /// 10636. A type outside 0 to Today_Buy keeps id 10633.
    /// </summary>
    private string GetSevenDayType(SevenDayType _type)
    {
        int StartValue = 10633;
        int Number = StartValue;
        for (int i = 0; i < (int)SevenDayType.Today_Buy + 1; i++)
        {
            if (_type == (SevenDayType)i)
            {
                Number = StartValue + i;
                continue;
            }
        }
        return ConfigManager.I.GetWord(Number);
    }

    /// <summary>
    /// Fills the summary panel: counts and a percent from the non tab 2 rows, and two amounts
    /// scaled from the event's percent fields against a fixed 5000.
    /// </summary>
    private void UpdateFinalRewardPanel()
    {
        UILabel AllRewardLabel = AllTargetRewardPanel.transform.FindChild("final/ItemCubePerfab/Label").GetComponent<UILabel>();
        UILabel TotalValueLabel = AllTargetRewardPanel.transform.FindChild("Process/Pro/Label").GetComponent<UILabel>();
        UILabel PerValueLabel = AllTargetRewardPanel.transform.FindChild("Process/Pro/LabelPer").GetComponent<UILabel>();

        UILabel PickValueLabel = AllTargetRewardPanel.transform.FindChild("Process/Pick1/Label").GetComponent<UILabel>();
        UILabel PickPerValueLabel = AllTargetRewardPanel.transform.FindChild("Process/Pick1/LabelPer").GetComponent<UILabel>();

        UILabel PickPassed = AllTargetRewardPanel.transform.FindChild("Process/Pick2/Label").GetComponent<UILabel>();
        UILabel PickPassedPerValue = AllTargetRewardPanel.transform.FindChild("Process/Pick2/LabelPer").GetComponent<UILabel>();

        AllRewardLabel.text = 5000.ToString();

        int AllRewardNumber = GetSevenDayAlLCount();
        int FinishCount = GetFinishCount();
        TotalValueLabel.text = FinishCount + "/" + AllRewardNumber;
        // Integer percent: 12 finished of 40 gives 30.
        int Per = FinishCount * 100 / AllRewardNumber;
        PerValueLabel.text = Per + "%";

        // A last_finish_percent of 30 gives round(0.30 * 5000) = 1500.
        int LastShouldPick = UnityEngine.Mathf.RoundToInt((((float)mSevenDayEvent.last_finish_percent / 100f) * 5000f));
        PickPassed.text = LastShouldPick.ToString();
        PickPassedPerValue.text = mSevenDayEvent.last_finish_percent + "%";

        // Only the gain since last_finish_percent is scaled: a finish_percent of 50 with a last
        // value of 30 gives 20, which gives 1000.
        float FinishPercentNew = ((float)mSevenDayEvent.finish_percent - (float)mSevenDayEvent.last_finish_percent);
        int ShouldPick = UnityEngine.Mathf.RoundToInt((((FinishPercentNew) / 100f) * 5000f));
        PickValueLabel.text = ShouldPick.ToString();

        PickPerValueLabel.text = mSevenDayEvent.finish_percent + "%";

    }

    /// <summary>
    /// Uses the same tab 2 filter as GetFinishCount, so both sides of the ratio cover the same
    /// rows.
    /// </summary>
    private int GetSevenDayAlLCount()
    {
        int Count = 0;
        ArrayList AllList = ConfigManager.I.getList<Cfg.SevenDay>();
        foreach (Cfg.SevenDay data in AllList)
        {
            if (data.tab == 2)
            {
                continue;
            }
            Count += 1;
        }
        return Count;
    }

    /// <summary>
    /// Re-reads the event and redraws the row stored by the last pick or buy click, so one of those
    /// handlers must have run first. The selected day's dot is hidden once nothing on that day can
    /// be picked, but it is never lit again here.
    /// </summary>
    public void UpdateSockedPick()
    {
        mSevenDayEvent = PlayerModel.I.mSevenDay;
        if (!DayCanPick(CurSelectDay))
        {
            ClickDayObj.transform.FindChild("Dot").gameObject.SetActive(false);
        }
        UpdateTabDot(CurSelectDay);

        if (IsBuyItem)
        {
            UpdateBuyItemState(ClickObj, ClickEntry);
        }
        else
        {
            UpdateItemState(ClickObj, ClickEntry);
        }
    }

    #region Btn
    /// <summary>
    /// Opens the summary panel only when the singletons, the event and the panel object all exist,
    /// and refreshes its numbers before showing it.
    /// </summary>
    private void OnClickShowAllTargetPanel(GameObject obj)
    {
        if (IsBreakGame())
            return;

        if (mSevenDayEvent == null)
            return;

        if (AllTargetRewardPanel == null)
            return;

        UpdateFinalRewardPanel();
        AllTargetRewardPanel.SetActive(true);
    }

    public void OnClickHideAllTargetPanel(GameObject obj)
    {
        AllTargetRewardPanel.SetActive(false);
        // Hiding the panel also refreshes the event snapshot from the model.
        mSevenDayEvent = PlayerModel.I.mSevenDay;
    }

    private void OnClickPick(GameObject obj)
    {
        // The entry was stored on the button by UpdateItemState.
        int entry = (int)GUIDataHolder.getData(obj);
        ClickObj = obj.transform.parent.gameObject;
        ClickEntry = entry;
        IsBuyItem = false;
        SocketMgr.I.RequestSeventDayTaken(entry);
    }

    /// <summary>
    /// Sends the final reward request without any local check on progress.
    /// </summary>
    private void OnClickPickFinal(GameObject obj)
    {
        SocketMgr.I.RequestSeventDayFinalReward();
    }

    private void OnClickDay(GameObject obj)
    {
        // The day index was stored on the cell in InitPanel, so only unlocked days reach here.
        int Day = (int)GUIDataHolder.getData(obj);
        ClickDayObj = obj;
        CurSelectDay = Day;
        // The tabs reset to the first one, matching the tab 0 list loaded below.
        ReseteTab();
        UpdateTabDot(CurSelectDay);
        UpdateTask(Day, 0);
    }

    private void OnClickTaskTab(GameObject obj)
    {
        if (CurSelectDay < 0)
        {
            return;
        }
        int Type = (int)GUIDataHolder.getData(obj);
        UpdateTask(CurSelectDay, Type);
    }

    /// <summary>
    /// Mirrors OnClickPick but flags a purchase, so UpdateSockedPick redraws the row with
    /// UpdateBuyItemState.
    /// </summary>
    private void OnClickBuyItem(GameObject obj)
    {
        int entry = (int)GUIDataHolder.getData(obj);
        ClickObj = obj.transform.parent.gameObject;
        ClickEntry = entry;
        IsBuyItem = true;
        SocketMgr.I.RequestSeventDayTaken(entry);
    }
    #endregion

    #endregion
}
