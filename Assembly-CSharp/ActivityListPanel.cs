/*
 * Runs an activity screen with a row of tab buttons, one per entry of the Page enum. Each tab
 * opens its own sub-panel through the UIManager singleton. onStart caches each tab's "Dot" child
 * and the frame and mask objects, then wires the click handlers. It then opens the month card
 * page, shows or hides tabs depending on which PlayerModel activity fields are non-null, and lays
 * the visible tabs out in configured order. Switching pages always goes through the mPage setter,
 * which closes every sub-panel before creating the chosen one. UpdateDot and UpdateRecharge
 * refresh the red-dot markers from CommonFunc checks.
 */
using UnityEngine;
using System.Collections;

using Newbie;
using Cfg;

public class ActivityListPanel : UI_Panel
{
    /// <summary>
    /// Each value's integer is also its index into TabBtns and DotCache, so the order here must
    /// match the order of the tab objects. Count is not a page; it only sizes those arrays, giving
    /// 16 slots.
    /// </summary>
    private enum Page
    {
        LogionReward,
        StartServerReward,
        CheckInReward,
        LevelReward,
        AddStamina,
        SevenDay,
        MonthCard,
        SingleBuyTaken,
        AllBuyTaken,
        CostDiamond,
        TurnTable,

        ServerCompetition,
        Mining,
        KeyBox,
        AllLogin,
        DiamondReturn,
        Count
    }
	
	private GameObject frameObj;
	private GameObject maskObj;
    /// <summary>
    /// Entry i must be the tab for Page value i, because onStart binds TabBtns[0] to the login
    /// reward handler, TabBtns[6] to the month card handler, and so on.
    /// </summary>
    public GameObject[] TabBtns = new GameObject[(int)Page.Count];
    /// <summary>
    /// Filled in onStart with each tab's child named "Dot". It is indexed by the same Page
    /// integers, so DotCache[6] is the month card marker.
    /// </summary>
    private GameObject[] DotCache = new GameObject[(int)Page.Count];

    /// <summary>
    /// Backing field for mPage. onStart reads it directly to pick which tab's UIToggle to turn on
    /// after a page change.
    /// </summary>
    Page Curpage = Page.MonthCard;
    /// <summary>
    /// Assigning a page is the only place sub-panels are created. It sets the field, calls
    /// CloseAllPanel so at most one activity panel stays open, then creates the matching panel. The
    /// getter has no side effects, which lets click handlers compare against it cheaply.
    /// </summary>
    Page mPage
    {
        get { return Curpage; }
        set
        {
            Curpage = value;
            // Closing before creating matters. Without it, the previous page's panel would stay
            // open underneath the new one.
            CloseAllPanel();
            // The frame and mask are shown for most pages. AddStamina, Mining, KeyBox and
            // DiamondReturn hide both. Count, or any value without a case, creates nothing and
            // leaves the frame and mask as they were.
            switch (Curpage)
            {
                case Page.LogionReward:
                    {
                        Singleton<UIManager>.I.CreatePanel<LoginRewardPanel>();
						frameObj.SetActive(true);
						maskObj.SetActive(true);
                        break;
                    }
                case Page.StartServerReward:
                    {
                        Singleton<UIManager>.I.CreatePanel<StartServerRewardPanel>();
						frameObj.SetActive(true);
						maskObj.SetActive(true);
                        break;
                    }
                case Page.CheckInReward:
                    {
                        Singleton<UIManager>.I.CreatePanel<CheckInRewardPanel>();
						frameObj.SetActive(true);
						maskObj.SetActive(true);
                        break;
                    }
                case Page.LevelReward:
                    {
                        Singleton<UIManager>.I.CreatePanel<LevelRewardPanel>();
						frameObj.SetActive(true);
						maskObj.SetActive(true);
                        break;
                    }
                // One of the four pages that turns the shared frame and mask off rather than on.
                case Page.AddStamina:
                    {
                        Singleton<UIManager>.I.CreatePanel<AddStaminaByEatPanel>();
						frameObj.SetActive(false);
						maskObj.SetActive(false);
                        break;
                    }
                case Page.SevenDay:
                    {
                        Singleton<UIManager>.I.CreatePanel<SevenDayTargetPanel>();
						frameObj.SetActive(true);
						maskObj.SetActive(true);
                        break;
                    }
                case Page.MonthCard:
                    {
                        Singleton<UIManager>.I.CreatePanel<MonthCardPanel>();
						frameObj.SetActive(true);
						maskObj.SetActive(true);
                        break;
                    }
                case Page.SingleBuyTaken:
                    {
                        Singleton<UIManager>.I.CreatePanel<SingleBuyTakenPanel>();
						frameObj.SetActive(true);
						maskObj.SetActive(true);
                        break;
                    }
                case Page.AllBuyTaken:
                    {
                        Singleton<UIManager>.I.CreatePanel<AllBuyTakenPanel>();
						frameObj.SetActive(true);
						maskObj.SetActive(true);
                        break;
                    }
                case Page.CostDiamond:
                    {
                        Singleton<UIManager>.I.CreatePanel<CostDiamondPanel>();
						frameObj.SetActive(true);
						maskObj.SetActive(true);
                        break;
                    }
                case Page.TurnTable:
                    {
                        Singleton<UIManager>.I.CreatePanel<TurnTablePanel>();
						frameObj.SetActive(true);
						maskObj.SetActive(true);
                        break;
                    }
                case Page.ServerCompetition:
                    {
                        Singleton<UIManager>.I.CreatePanel<ServerCompetitionPanel>();
						frameObj.SetActive(true);
						maskObj.SetActive(true);
                        break;
                    }
                case Page.Mining:
                    {
                        Singleton<UIManager>.I.CreatePanel<MiningPanel>();
						frameObj.SetActive(false);
						maskObj.SetActive(false);
                        break;
                    }
                case Page.KeyBox:
                    {
                        Singleton<UIManager>.I.CreatePanel<KeyBoxPanel>();
						frameObj.SetActive(false);
						maskObj.SetActive(false);
                        break;
                    }
                case Page.AllLogin:
                    {
                        Singleton<UIManager>.I.CreatePanel<AllLoginPanel>();
						frameObj.SetActive(true);
						maskObj.SetActive(true);
                        break;
                    }
                case Page.DiamondReturn:
                    {
                        Singleton<UIManager>.I.CreatePanel<DiamondReturnPanel>();
						frameObj.SetActive(false);
						maskObj.SetActive(false);
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Order matters here. The frame and mask must be found before the first mPage assignment,
    /// because the setter calls SetActive on them. DotCache must be filled before UpdateDot runs at
    /// the end. Tab visibility must be settled before RePosition, which only places active tabs.
    /// </summary>
    public override void onStart()
    {
		// Paired with the call in OnClose, which passes true.
		CommonFunc.I.ChangeMainUITop(false);
        UIGrid grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        // Local aliases for the 16 tabs. This assumes TabBtns has every slot filled, since each is
        // dereferenced below.
        GameObject Btn1 = TabBtns[0];
        GameObject Btn2 = TabBtns[1];
        GameObject Btn3 = TabBtns[2];
        GameObject Btn4 = TabBtns[3];
        GameObject Btn5 = TabBtns[4];
        GameObject Btn6 = TabBtns[5];
        GameObject Btn7 = TabBtns[6];
        GameObject Btn8 = TabBtns[7];
        GameObject Btn9 = TabBtns[8];
        GameObject Btn10 = TabBtns[9];
        GameObject Btn11 = TabBtns[10];
        GameObject Btn12 = TabBtns[11];
        GameObject Btn13 = TabBtns[12];
        GameObject Btn14 = TabBtns[13];
        GameObject Btn15 = TabBtns[14];
        GameObject Btn16 = TabBtns[15];
        DotCache[0] = Btn1.transform.FindChild("Dot").gameObject;
        DotCache[1] = Btn2.transform.FindChild("Dot").gameObject;
        DotCache[2] = Btn3.transform.FindChild("Dot").gameObject;
        DotCache[3] = Btn4.transform.FindChild("Dot").gameObject;
        DotCache[4] = Btn5.transform.FindChild("Dot").gameObject;
        DotCache[5] = Btn6.transform.FindChild("Dot").gameObject;
        DotCache[6] = Btn7.transform.FindChild("Dot").gameObject;
        DotCache[7] = Btn8.transform.FindChild("Dot").gameObject;
        DotCache[8] = Btn9.transform.FindChild("Dot").gameObject;
        DotCache[9] = Btn10.transform.FindChild("Dot").gameObject;
        DotCache[10] = Btn11.transform.FindChild("Dot").gameObject;
        DotCache[11] = Btn12.transform.FindChild("Dot").gameObject;
        DotCache[12] = Btn13.transform.FindChild("Dot").gameObject;
        DotCache[13] = Btn14.transform.FindChild("Dot").gameObject;
        DotCache[14] = Btn15.transform.FindChild("Dot").gameObject;
        DotCache[15] = Btn16.transform.FindChild("Dot").gameObject;
		// Looked up here, ahead of the first page assignment at the month card step, so the setter
		// never touches unset references.
		frameObj = transform.FindChild("Frame/Frame").gameObject;
		maskObj = transform.FindChild("Mask").gameObject;
        UIEventListener.Get(Btn1).onClick = OnClickLoginReward;
        UIEventListener.Get(Btn2).onClick = OnClickStartServerReward;
        UIEventListener.Get(Btn3).onClick = OnClickCheckInReward;
        UIEventListener.Get(Btn4).onClick = OnClickLevelReward;
        UIEventListener.Get(Btn5).onClick = OnClickAddStaminaByEat;
        UIEventListener.Get(Btn6).onClick = OnClickSevenDay;
        UIEventListener.Get(Btn7).onClick = OnClickMonthCard;
        UIEventListener.Get(Btn8).onClick = OnClickSingleBuyTaken;
        UIEventListener.Get(Btn9).onClick = OnClickAllBuyTaken;
        UIEventListener.Get(Btn10).onClick = OnClickCostDiamond;
        UIEventListener.Get(Btn11).onClick = OnClickTurnTable;
        UIEventListener.Get(Btn12).onClick = OnclickServerCompetition;
        UIEventListener.Get(Btn13).onClick = OnClickMining;
        UIEventListener.Get(Btn14).onClick = OnClickKeyBox;
        UIEventListener.Get(Btn15).onClick = OnClickAllLogin;
        UIEventListener.Get(Btn16).onClick = OnClickDiamondReturn;

        bool isOpenPanel = false;

        // The month card tab is forced visible and opened first. isOpenPanel records that a page
        // is already showing, so the fallback branches below only open their page when nothing is
        // open yet.
        Btn7.SetActive(true);
        isOpenPanel = true;
        mPage = Page.MonthCard;
        // The setter does not move the tab highlight, so the matching UIToggle is turned on by
        // hand after each page change made here.
        TabBtns[(int)Curpage].GetComponent<UIToggle>().value = true;

        // The pattern repeats for each activity below. A null PlayerModel field hides its tab. A
        // non-null one keeps the tab and may open its page if none is open.
        if (Singleton<PlayerModel>.I.mLoginReward == null)
        {
            Btn1.SetActive(false);
        }
        else if (!isOpenPanel)
        {
            mPage = Page.LogionReward;
            TabBtns[(int)Curpage].GetComponent<UIToggle>().value = true;
            isOpenPanel = true;
        }

        if (Singleton<PlayerModel>.I.mStartServerReward == null)
        {
            Btn2.SetActive(false);
        }
        else if (!isOpenPanel)
        {
            mPage = Page.StartServerReward;
            TabBtns[(int)Curpage].GetComponent<UIToggle>().value = true;
            isOpenPanel = true;
        }

        if (Singleton<PlayerModel>.I.mCheckinReward == null)
        {
            Btn3.SetActive(false);
        }
        else if (!isOpenPanel)
        {
            mPage = Page.CheckInReward;
            TabBtns[(int)Curpage].GetComponent<UIToggle>().value = true;
            isOpenPanel = true;
        }

        if (Singleton<PlayerModel>.I.mLevelReward == null)
        {
            Btn4.SetActive(false);
        }
        else if (!isOpenPanel)
        {
            mPage = Page.LevelReward;
            TabBtns[(int)Curpage].GetComponent<UIToggle>().value = true;
            isOpenPanel = true;
        }

        // AddStamina has no PlayerModel check, so it is the last fallback page when no earlier
        // page opened.
        if (!isOpenPanel)
        {
            mPage = Page.AddStamina;
            TabBtns[(int)Curpage].GetComponent<UIToggle>().value = true;
            isOpenPanel = true;
        }

        // When the seven-day data exists, a fresh seven-day info request is sent as the tab is
        // shown.
        if (Singleton<PlayerModel>.I.mSevenDay == null)
        {
            Btn6.SetActive(false);
        }
        else
        {
            Singleton<SocketMgr>.I.RequestSeventDayInfo();
            Btn6.SetActive(true);
        }

        if (Singleton<PlayerModel>.I.SingleBuy == null)
        {
            Btn8.SetActive(false);
        }
        else
        {
            Btn8.SetActive(true);
        }

        if (Singleton<PlayerModel>.I.AllBuy == null)
        {
            Btn9.SetActive(false);
        }
        else
        {
            Btn9.SetActive(true);
        }

        // Same as the seven-day case: a cost-diamond request goes out only when that activity
        // exists.
        if (Singleton<PlayerModel>.I.CostDiamond == null)
        {
            Btn10.SetActive(false);
        }
        else
        {
            Singleton<SocketMgr>.I.RequestCostDiamond();
            Btn10.SetActive(true);
        }

        if (Singleton<PlayerModel>.I.mTurnTable == null)
        {
            Btn11.SetActive(false);
        }
        else
        {
            Btn11.SetActive(true);
        }

        if (Singleton<PlayerModel>.I.TopLevelEvent == null)
        {
            Btn12.SetActive(false);
        }
        else
        {
            Btn12.SetActive(true);
        }

        if (Singleton<PlayerModel>.I.AllLoginEvent == null)
        {
            Btn15.SetActive(false);
        }
        else
        {
            Btn15.SetActive(true);
        }

        if (Singleton<PlayerModel>.I.MoonLightEvent == null)
        {
            Btn16.SetActive(false);
        }
        else
        {
            Btn16.SetActive(true);
        }

        // The mining tab is checked last, but its order here does not affect layout. RePosition
        // uses the configured order, not the order of these checks.
        if (Singleton<PlayerModel>.I.MineEvent == null)
        {
            Btn13.SetActive(false);
        }
        else
        {
            Btn13.SetActive(true);
        }

        // Runs after all SetActive calls so hidden tabs leave no gaps in the row.
        RePosition();
        UpdateDot();
        base.onStart();
    }

    /// <summary>
    /// Walks the ActivityOrder config list in order and packs the active tabs left to right, 108
    /// units apart. Entries whose name matches no tab, or whose tab is hidden, are skipped and do
    /// not use a slot. For example, if the config lists tabs A, B, C and B is hidden, A goes to x 0
    /// and C to x 108. Only x is set; y and z become 0.
    /// </summary>
    void RePosition()
    {
        ArrayList activity = ConfigManager.I.getList<Cfg.ActivityOrder>();
        int index = 0;
        foreach (Cfg.ActivityOrder i in activity)
        {
            GameObject obj = GetObjectByName(i.name);
            if (obj != null && obj.activeSelf)
            {
                obj.transform.localPosition = new Vector3(index * 108, 0, 0);
                index++;
            }
        }
    }

    /// <summary>
    /// Linear search of TabBtns by GameObject name. The config names must match the tab object
    /// names exactly. It returns the first match, or null when no tab has that name.
    /// </summary>
    GameObject GetObjectByName(string name)
    {
        for (int i = 0; i < (int)Page.Count; i++)
        {
            GameObject obj = TabBtns[i];
            if (obj.name == name)
            {
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// Closes all 16 sub-panel types, whichever is open. The mPage setter calls it before creating
    /// a new panel.
    /// </summary>
    public void CloseAllPanel()
    {
        Singleton<UIManager>.I.ClosePanel<LoginRewardPanel>();
        Singleton<UIManager>.I.ClosePanel<StartServerRewardPanel>();
        Singleton<UIManager>.I.ClosePanel<LevelRewardPanel>();
        Singleton<UIManager>.I.ClosePanel<CheckInRewardPanel>();
        Singleton<UIManager>.I.ClosePanel<AddStaminaByEatPanel>();
        Singleton<UIManager>.I.ClosePanel<SevenDayTargetPanel>();
        Singleton<UIManager>.I.ClosePanel<MonthCardPanel>();
        Singleton<UIManager>.I.ClosePanel<SingleBuyTakenPanel>();
        Singleton<UIManager>.I.ClosePanel<AllBuyTakenPanel>();
        Singleton<UIManager>.I.ClosePanel<CostDiamondPanel>();
        Singleton<UIManager>.I.ClosePanel<TurnTablePanel>();
        Singleton<UIManager>.I.ClosePanel<ServerCompetitionPanel>();
        Singleton<UIManager>.I.ClosePanel<MiningPanel>();
        Singleton<UIManager>.I.ClosePanel<KeyBoxPanel>();
        Singleton<UIManager>.I.ClosePanel<AllLoginPanel>();
        Singleton<UIManager>.I.ClosePanel<DiamondReturnPanel>();
    }

    /// <summary>
    /// Refreshes every red dot. When the seven-day activity exists, it also asks the server again
    /// for seven-day info.
    /// </summary>
    public void UpdateRecharge()
    {
        UpdateDot();
        if (Singleton<PlayerModel>.I.mSevenDay != null)
        {
            Singleton<SocketMgr>.I.RequestSeventDayInfo();
        }
    }

    /// <summary>
    /// Each dot is turned on or off from one CommonFunc check, so calling this again always brings
    /// every marker up to date. The checks run in a different order from the indices; SevenDay's
    /// index 5 is set after TurnTable's index 10. Each index still matches its Page value.
    /// </summary>
    public void UpdateDot()
    {
        //登录礼包
        if (CommonFunc.I.Activity_LogionReward())
        {
            // Index 0 is Page.LogionReward; every index in this method follows the enum's
            // integers.
            DotCache[0].SetActive(true);
        }
        else
        {
            DotCache[0].SetActive(false);
        }
        //开服礼包
        if (CommonFunc.I.Activity_StartServerReward())
        {
            DotCache[1].SetActive(true);
        }
        else
        {
            DotCache[1].SetActive(false);
        }
        //签到礼包
        if (CommonFunc.I.Activity_CheckInReward())
        {
            DotCache[2].SetActive(true);
        }
        else
        {
            DotCache[2].SetActive(false);
        }
        //等级礼包
        if (CommonFunc.I.Activity_LevelReward())
        {
            DotCache[3].SetActive(true);
        }
        else
        {
            DotCache[3].SetActive(false);
        }
        //吃药补体下方小红点
        if (CommonFunc.I.Activity_AddStamina())
        {
            DotCache[4].SetActive(true);
        }
        else
        {
            DotCache[4].SetActive(false);
        }
        //月卡赞助
        if (CommonFunc.I.Activity_MonthCard())
        {
            // Index 6 matches Page.MonthCard, which comes after SevenDay's slot 5 in the enum.
            DotCache[6].SetActive(true);
        }
        else
        {
            DotCache[6].SetActive(false);
        }
        //单笔充值
        if (CommonFunc.I.Activity_SingleBuyTaken())
        {
            DotCache[7].SetActive(true);
        }
        else
        {
            DotCache[7].SetActive(false);
        }
        //累计充值
        if (CommonFunc.I.Activity_AllBuyTaken())
        {
            DotCache[8].SetActive(true);
        }
        else
        {
            DotCache[8].SetActive(false);
        }
        //消费钻石
        if (CommonFunc.I.Activity_CostDiamond())
        {
            DotCache[9].SetActive(true);
        }
        else
        {
            DotCache[9].SetActive(false);
        }
        //转盘领奖
        if (CommonFunc.I.Activity_TurnTable())
        {
            DotCache[10].SetActive(true);
        }
        else
        {
            DotCache[10].SetActive(false);
        }
        //七日目标
        if (CommonFunc.I.Activity_SevenDay())
        {
            // Index 5 is Page.SevenDay, handled here although its slot lies between AddStamina and
            // MonthCard.
            DotCache[5].SetActive(true);
        }
        else
        {
            DotCache[5].SetActive(false);
        }
        //全服竞赛
        if (CommonFunc.I.Activity_ServerCompetition())
        {
            DotCache[11].SetActive(true);
        }
        else
        {
            DotCache[11].SetActive(false);
        }
        //全民挖矿
        if (CommonFunc.I.Activity_Mining())
        {
            DotCache[12].SetActive(true);
        }
        else
        {
            DotCache[12].SetActive(false);
        }
        //钥匙宝箱
        if (CommonFunc.I.Activity_KeyBox())
        {
            DotCache[13].SetActive(true);
        }
        else
        {
            DotCache[13].SetActive(false);
        }
        // The all-login dot, index 14, matches Page.AllLogin.
        if (CommonFunc.I.Activity_AllLogin())
        {
            DotCache[14].SetActive(true);
        }
        else
        {
            DotCache[14].SetActive(false);
        }
        // The diamond-return dot uses the last slot, index 15, just below Count.
        if (CommonFunc.I.Activity_DiamondReturn())
        {
            DotCache[15].SetActive(true);
        }
        else
        {
            DotCache[15].SetActive(false);
        }
    }

    /// <summary>
    /// Undoes the false passed to ChangeMainUITop in onStart before the base close logic runs.
    /// </summary>
    public override void OnClose()
    {
		CommonFunc.I.ChangeMainUITop(true);
		base.OnClose();
    }
    
    #region OnClick
    /// <summary>
    /// Every handler below follows one pattern. It ignores a click on the page already showing, so
    /// the setter does not close and recreate the same panel. Otherwise it assigns the page, which
    /// swaps the panel and the frame and mask.
    /// </summary>
    void OnClickLoginReward(GameObject obj)
    {
        if (mPage == Page.LogionReward)
        {
            return;
        }
        mPage = Page.LogionReward;
    }
    void OnClickStartServerReward(GameObject obj)
    {
        if (mPage == Page.StartServerReward)
        {
            return;
        }
        mPage = Page.StartServerReward;
    }
    void OnClickCheckInReward(GameObject obj)
    {
        if (mPage == Page.CheckInReward)
        {
            return;
        }
        mPage = Page.CheckInReward;
    }
    void OnClickLevelReward(GameObject obj)
    {
        if (mPage == Page.LevelReward)
        {
            return;
        }
        mPage = Page.LevelReward;
    }
    /// <summary>
    /// Selecting this page hides the shared frame and mask through the setter.
    /// </summary>
    void OnClickAddStaminaByEat(GameObject obj)
    {
        if (mPage == Page.AddStamina)
        {
            return;
        }
        mPage = Page.AddStamina;
    }
    void OnClickSevenDay(GameObject obj)
    {
        if (mPage == Page.SevenDay)
        {
            return;
        }
        mPage = Page.SevenDay;
    }
    /// <summary>
    /// Month card is the page opened by onStart, so clicking its tab right after opening does
    /// nothing.
    /// </summary>
    void OnClickMonthCard(GameObject obj)
    {
        if (mPage == Page.MonthCard)
        {
            return;
        }
        mPage = Page.MonthCard;
    }
    void OnClickSingleBuyTaken(GameObject obj)
    {
        if (mPage == Page.SingleBuyTaken)
        {
            return;
        }
        mPage = Page.SingleBuyTaken;
    }
    void OnClickAllBuyTaken(GameObject obj)
    {
        if (mPage == Page.AllBuyTaken)
        {
            return;
        }
        mPage = Page.AllBuyTaken;
    }
    void OnClickCostDiamond(GameObject obj)
    {
        if (mPage == Page.CostDiamond)
        {
            return;
        }
        mPage = Page.CostDiamond;
    }
    void OnClickTurnTable(GameObject obj)
    {
        if (mPage == Page.TurnTable)
        {
            return;
        }
        mPage = Page.TurnTable;
    }
    void OnclickServerCompetition(GameObject obj)
    {
        if (mPage == Page.ServerCompetition)
        {
            return;
        }
        mPage = Page.ServerCompetition;
    }
    /// <summary>
    /// Mining is another page that hides the frame and mask when selected.
    /// </summary>
    void OnClickMining(GameObject obj)
    {
        if (mPage == Page.Mining)
        {
            return;
        }
        mPage = Page.Mining;
    }
    /// <summary>
    /// Selecting KeyBox also hides the frame and mask.
    /// </summary>
    void OnClickKeyBox(GameObject obj)
    {
        if (mPage == Page.KeyBox)
        {
            return;
        }
        mPage = Page.KeyBox;
    }
    void OnClickAllLogin(GameObject obj)
    {
        if (mPage == Page.AllLogin)
        {
            return;
        }
        mPage = Page.AllLogin;
    }
    /// <summary>
    /// The last tab in the enum. Its page also hides the frame and mask.
    /// </summary>
    void OnClickDiamondReturn(GameObject obj)
    {
        if (mPage == Page.DiamondReturn)
        {
            return;
        }
        mPage = Page.DiamondReturn;
    }
    #endregion

}
