/*
 * Shows the stage list for one of two PVE activities, WenZhang or TieKuang, together with the
 * remaining attempts, the purchases left, the cost and a cooldown timer. A caller creates the
 * panel and then calls UpdateWenZhang or UpdateTieKuang. That call runs UpdateNetData to copy the
 * activity's counters from PlayerModel into fields, and then makes one item per config row, each
 * storing its row on its buttons. The Fight, Swipe, ClearCD and BuyCnt handlers check the copied
 * cooldown, the attempts left, stamina, VIP right and diamonds before they start a stage or send a
 * socket request. UpdateNewData and UpdateSocketBuyCnt reread the counters after the server
 * changes them. FixedUpdate refreshes the cooldown text from cool_down_timer.
 */
using UnityEngine;
using System.Collections;
using Cfg;

public class PVEDifficultyPanel : UI_Panel
{
    /// <summary>
    /// The buy-attempts button is shown only while LeftTimes is at or below this value: 3 attempts
    /// left shows it, 4 hides it.
    /// </summary>
    private const int ShowBuyBtnCount = 3;
    /// <summary>
    /// 设置关卡details类型的item预制件
    /// </summary>
    public GameObject ItemPerfab;
    /// <summary>
    /// 游戏元素区用来生成游戏元素item UIGrid组件
    /// </summary>
    private UIGrid grid;
    /// <summary>
    /// 消灭副本耗资
    /// </summary>
    private UILabel CostLabel;
    /// <summary>
    /// 冷却计时器
    /// </summary>
    private GameObject TimerObj;
    /// <summary>
    /// 冷却时间
    /// </summary>
    private UILabel CDTime;
    /// <summary>
    /// cool_down_timer
    /// </summary>
    private int cool_down_timer;
    /// <summary>
    /// left_times
    /// </summary>
    private int LeftTimes;
    /// <summary>
    /// more and more time
    /// </summary>
    private float mTime = 1f;
    /// <summary>
    /// Is WenZhang Activity
    /// </summary>
    private bool mIsWenZhang;
    /// <summary>
    /// BtnBuyCnt
    /// </summary>
    private GameObject BtnBuyCnt;
    /// <summary>
    /// Set from VIPRight.buyWenzhangMax for both activities; if GetVipRight returns null it keeps
    /// its previous value, 0 on a fresh panel.
    /// </summary>
    private int MaxBuyTimes;
    /// <summary>
    /// 已Buy过剩余次数
    /// </summary>
    private int BuyTimes;

    /// <summary>
    /// Caches the child widgets that UpdateNetData, UpdateWenZhang and FixedUpdate use, so those
    /// methods depend on this having run first.
    /// </summary>
    public override void onStart()
    {

        UIEventListener.Get(transform.FindChild("CloseBtn").gameObject).onClick = OnClickClose;

        BtnBuyCnt = transform.FindChild("BtnBuyCnt").gameObject;

        UIEventListener.Get(BtnBuyCnt).onClick = OnClickBuyCnt;
        CostLabel = transform.FindChild("Cost/Label").GetComponent<UILabel>();


        grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        TimerObj = transform.FindChild("Time").gameObject;
        CDTime = TimerObj.transform.FindChild("Label").GetComponent<UILabel>();

        base.onStart();
    }
    public override void OnClose()
    {
        base.OnClose();
    }
    void FixedUpdate()
    {
        // mTime starts at 1 rather than 0, so fewer seconds must build up before the first
        // cooldown refresh.
        mTime += Time.deltaTime;
        if (mTime >= Formula.Interval)
        {
            var str = Singleton<TimeManager>.I.GetTimeAtMinute(cool_down_timer);
            // An empty string from TimeManager is taken as an expired cooldown. cool_down_timer is
            // then zeroed, which lets the Fight and Swipe checks pass, and mTime is not reset, so
            // the check repeats on every tick.
            if (str == string.Empty)
            {
                cool_down_timer = 0;
                TimerObj.SetActive(false);
                return;
            }
            TimerObj.SetActive(true);
            CDTime.text = str;
            mTime = 0f;
        }
    }

    #region 文章 铁匠总数据
    public void GetNewData(bool _wenzhang)
    {
        // Refreshes only the attempts label, the cooldown and LeftTimes. UpdateNetData does the
        // same work and also sets the purchase count, the cost and the buy button.
        var lableNum = transform.FindChild("Count/Label").GetComponent<UILabel>();

        if (_wenzhang)
        {
            // The denominator is the fixed number 5, not a configured maximum.
            lableNum.text = Singleton<PlayerModel>.I.WenzhangData.left_times + "/" + 5;
            cool_down_timer = Singleton<PlayerModel>.I.WenzhangData.cool_down_timer;
            LeftTimes = Singleton<PlayerModel>.I.WenzhangData.left_times;
        }
        else
        {
            lableNum.text = Singleton<PlayerModel>.I.TieKuangData.left_times + "/" + 5;
            cool_down_timer = Singleton<PlayerModel>.I.TieKuangData.cool_down_timer;
            LeftTimes = Singleton<PlayerModel>.I.TieKuangData.left_times;
        }
    }
    #endregion

    /// <summary>
    /// 更新面板数据
    /// </summary>
    public void UpdateWenZhang()
    {

        // Must come first: it sets mIsWenZhang and the counters that the click handlers of the
        // rows created below rely on.
        UpdateNetData(true);

        foreach (WenZhang data in ConfigManager.I.getList<WenZhang>())
        {
            GameObject Item = CommonFunc.I.CreateNewObject(ItemPerfab, grid.transform);
            GameObject FightBtn = Item.transform.FindChild("Fight").gameObject;
            GameObject SwipeBtn = Item.transform.FindChild("SwipeBtn").gameObject;

            UIEventListener.Get(FightBtn).onClick = OnClickWenZhang;
            UIEventListener.Get(SwipeBtn).onClick = OnClickSwipeWenZhang;
            // The config row is stored on both buttons, so the click handlers can read it back
            // with GUIDataHolder.getData and cast it to WenZhang.
            GUIDataHolder.setData(FightBtn, data);
            GUIDataHolder.setData(SwipeBtn, data);
            UpdateCfgData(Item, data.name, data.description, (int)data.difficulty, data.playerLevel, data.recommendBattlePoint);
        }
        // Items are only appended as children, so the grid is flagged to lay them out again.
        grid.repositionNow = true;
    }
    public void UpdateTieKuang()
    {

        UpdateNetData(false);

        // Same as UpdateWenZhang, but the rows come from the TieKuang config and are wired to the
        // TieKuang handlers.
        foreach (TieKuang data in ConfigManager.I.getList<TieKuang>())
        {
            GameObject Item = CommonFunc.I.CreateNewObject(ItemPerfab, grid.transform);
            GameObject FightBtn = Item.transform.FindChild("Fight").gameObject;
            GameObject SwipeBtn = Item.transform.FindChild("SwipeBtn").gameObject;

            UIEventListener.Get(FightBtn).onClick = OnClickTieKuang;
            UIEventListener.Get(SwipeBtn).onClick = OnClickSwipeTieKuang;
            GUIDataHolder.setData(FightBtn, data);
            GUIDataHolder.setData(SwipeBtn, data);
            UpdateCfgData(Item, data.name, data.description, (int)data.difficulty, data.playerLevel, data.recommendBattlePoint);
        }
        grid.repositionNow = true;
    }
    /// <summary>
    /// 更新单个Item数据
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="name"></param>
    /// <param name="desc"></param>
    /// <param name="diff"></param>
    private void UpdateCfgData(GameObject obj, string name, string desc, int diff, int openlev, int BattlePoint)
    {
        GameObject FightBtn = obj.transform.FindChild("Fight").gameObject;
        GameObject SwipeBtn = obj.transform.FindChild("SwipeBtn").gameObject;

        UILabel LabelOpen = obj.transform.FindChild("State/Open").GetComponent<UILabel>();
        UILabel LabelLock = obj.transform.FindChild("State/Lock").GetComponent<UILabel>();

        GameObject point = obj.transform.FindChild("Point").gameObject;
        UILabel pointLabel = point.transform.FindChild("Label").GetComponent<UILabel>();

        GameObject objLock = obj.transform.FindChild("Lock").gameObject;

        UISprite sprite = obj.transform.FindChild("DiffTag").GetComponent<UISprite>();

        // A row unlocks when the player level is at least the row's level. For example, at level
        // 20 a row that needs 25 hides Fight and Swipe and shows word 430 formatted with 25.
        if (Singleton<PlayerModel>.I.Level >= openlev)
        {
            FightBtn.SetActive(true);
            SwipeBtn.SetActive(true);
            LabelOpen.gameObject.SetActive(true);
            LabelLock.gameObject.SetActive(false);
            point.SetActive(true);
            pointLabel.text = BattlePoint.ToString();

            objLock.SetActive(false);
        }
        else
        {
            SwipeBtn.SetActive(false);
            FightBtn.SetActive(false);
            LabelOpen.gameObject.SetActive(false);
            LabelLock.gameObject.SetActive(true);

            LabelLock.text = string.Format(ConfigManager.I.GetWord(430), openlev);

            point.SetActive(false);
            objLock.SetActive(true);
        }

        // Difficulty 1 to 5 maps to the Hd_icon sprites; any other value leaves the prefab's
        // sprite unchanged.
        switch(diff)
        {
            case 1:
                sprite.spriteName = "Hd_icon";
                break;
            case 2:
                sprite.spriteName = "Hd_icon1";
                break;
            case 3:
                sprite.spriteName = "Hd_icon2";
                break;
            case 4:
                sprite.spriteName = "Hd_icon3";
                break;
            case 5:
                sprite.spriteName = "Hd_icon4";
                break;
        }

	}

    #region 设置数据 文章 铁匠 新数据
    private void UpdateNetData(bool WenZhang)
    {
        mIsWenZhang = WenZhang;
        // Runs after mIsWenZhang is set, because UpdateClearCD branches on it.
        UpdateClearCD();

        var lableNum = transform.FindChild("Count/Label").GetComponent<UILabel>();
        var lable_BuyNum = transform.FindChild("BuyCount/Label").GetComponent<UILabel>();
        

		Cfg.VIPRight VipRight = Singleton<PlayerModel>.I.GetVipRight(-1);
		if (VipRight != null)
        {
			MaxBuyTimes = VipRight.buyWenzhangMax;
        }

		if(WenZhang)
		{
			// Shows the purchases left against the maximum: a maximum of 3 with 1 already bought
			// gives "2/3".
			lable_BuyNum.text = (MaxBuyTimes - Singleton<PlayerModel>.I.WenzhangData.buy_times) + "/" + MaxBuyTimes;
			lableNum.text = Singleton<PlayerModel>.I.WenzhangData.left_times + "/" + 5;
			cool_down_timer = Singleton<PlayerModel>.I.WenzhangData.cool_down_timer;
			LeftTimes = Singleton<PlayerModel>.I.WenzhangData.left_times;
			BuyTimes = Singleton<PlayerModel>.I.WenzhangData.buy_times;
			CostLabel.text = 5 + "";
		}
		else
		{
			lable_BuyNum.text = (MaxBuyTimes - Singleton<PlayerModel>.I.TieKuangData.buy_times) + "/" + MaxBuyTimes;
			lableNum.text = Singleton<PlayerModel>.I.TieKuangData.left_times + "/" + 5;
			cool_down_timer = Singleton<PlayerModel>.I.TieKuangData.cool_down_timer;
			LeftTimes = Singleton<PlayerModel>.I.TieKuangData.left_times;
			BuyTimes = Singleton<PlayerModel>.I.TieKuangData.buy_times;
			CostLabel.text = 5 + "";
		}

		// Decided after LeftTimes has been copied from the chosen activity's data.
		if (LeftTimes <= ShowBuyBtnCount)
		{
			BtnBuyCnt.SetActive(true);
		}
		else
		{
			BtnBuyCnt.SetActive(false);
		}
	}

    public void UpdateNewData()
    {
        // Rereads the counters for the mode this panel was last filled with.
        UpdateNetData(mIsWenZhang);
    }

    public void UpdateSocketBuyCnt(bool _IsWenZhang)
    {
        UpdateNetData(_IsWenZhang);
    }

    private void UpdateClearCD()
    {
        var ClearBtn = transform.FindChild("Time/ClearBtn").gameObject;
        var ClearNum = ClearBtn.transform.FindChild("Label").GetComponent<UILabel>();

        if (mIsWenZhang)
        {
            ClearNum.text = 50.ToString();
        }
        else
        {
            ClearNum.text = 50.ToString();
        }
		// onClick is assigned rather than added to, so repeated calls leave a single handler.
		UIEventListener.Get(ClearBtn).onClick = OnClickClearCD;
    }
	#endregion

	/// <summary>
	/// 关闭按钮回调
	/// </summary>
	/// <param name="obj"></param>
	void OnClickClose(GameObject obj)
    {
        UIManager.I.ClosePanel<PVEDifficultyPanel>();
    }

    #region Btn
    void OnClickWenZhang(GameObject obj)
    {
        // The checks run in a fixed order: cooldown, attempts left, then at least 5 stamina, which
        // matches the cost shown in CostLabel. If stamina is short, the stamina purchase flow
        // opens instead of the battle.
        if (cool_down_timer > 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(207));
            return;
        }
        if (LeftTimes <= 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(75));
            return;
        }
        if (5 > Singleton<PlayerModel>.I.Stamina.generateVal)
        {
            CommonFunc.I.BuyTili();
            return;
        }

        var data = (WenZhang)GUIDataHolder.getData(obj);
        // The quest category and entries are written to PlayerModel before StageManager starts the
        // quest, and BeginQuest receives the mCurQuestEntry just set here.
        Singleton<PlayerModel>.I.mQuestCategory = Cfg.QuestCategory.WENZHANG;
        Singleton<PlayerModel>.I.mCurQuestEntry = data.questEntry;
        Singleton<PlayerModel>.I.mCurWenZhangEntry = data.entry;

        Singleton<PlayerModel>.I.ResetBattleTmpData();

        Singleton<StageManager>.I.Setup();
        Singleton<StageManager>.I.BeginQuest(Singleton<PlayerModel>.I.mCurQuestEntry);
    }

    private int GetVipRightLevel()
    {
        // Returns the level of the first VIPRight row, in config list order, that has
        // resourcesSwipe above 0, or 0 if no row does. The swipe handlers format it into tip 316.
        System.Collections.ArrayList list = ConfigManager.I.getList<VIPRight>();
        foreach (var vr in list)
        {
            VIPRight vipRight = (VIPRight)vr;
            if (vipRight.resourcesSwipe > 0)
            {
                return vipRight.level;
            }

        }
        return 0;
    }
    void OnClickSwipeWenZhang(GameObject obj)
    {
        var Temp = Singleton<PlayerModel>.I.GetVipRight(-1);
        // The VIP swipe right is checked before the cooldown, attempts and stamina checks that the
        // Fight handler also makes. A passing swipe sends a socket request instead of starting a
        // stage.
        if (Temp.resourcesSwipe <= 0)
        {
            TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(316), GetVipRightLevel()));
            return;
        }
        if (cool_down_timer > 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(207));
            return;
        }
        if (LeftTimes <= 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(75));
            return;
        }
        if (5 > Singleton<PlayerModel>.I.Stamina.generateVal)
        {
            CommonFunc.I.BuyTili();
            return;
        }
        var data = (WenZhang)GUIDataHolder.getData(obj);
        Singleton<SocketMgr>.I.RequestWenZhangSwipe((int)data.entry);
    }

    void OnClickTieKuang(GameObject obj)
    {
        if (cool_down_timer > 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(207));
            return;
        }
        if (LeftTimes <= 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(75));
            return;
        }
        if (5 > Singleton<PlayerModel>.I.Stamina.generateVal)
        {
            CommonFunc.I.BuyTili();
            return;
        }
        var data = (TieKuang)GUIDataHolder.getData(obj);
		Singleton<PlayerModel>.I.mQuestCategory = Cfg.QuestCategory.TIEKUANG;
		Singleton<PlayerModel>.I.mCurQuestEntry = data.questEntry;
		Singleton<PlayerModel>.I.mCurTieKuangEntry = data.entry;
		Singleton<PlayerModel>.I.ResetBattleTmpData();

        Singleton<StageManager>.I.Setup();
        Singleton<StageManager>.I.BeginQuest(Singleton<PlayerModel>.I.mCurQuestEntry);
    }

    void OnClickSwipeTieKuang(GameObject obj)
    {
        var Temp = Singleton<PlayerModel>.I.GetVipRight(-1);
        if (Temp.resourcesSwipe <= 0)
        {
            TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(316), GetVipRightLevel()));
            return;
        }
        if (cool_down_timer > 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(207));
            return;
        }
        if (LeftTimes <= 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(75));
            return;
        }
        if (5 > Singleton<PlayerModel>.I.Stamina.generateVal)
        {
            CommonFunc.I.BuyTili();
            return;
        }

        var data = (TieKuang)GUIDataHolder.getData(obj);
        Singleton<SocketMgr>.I.RequestTieKuangSwipe((int)data.entry);
    }

    void OnClickClearCD(GameObject obj)
    {
		// Both branches require 50 diamonds, the number UpdateClearCD shows on the button, and
		// differ only in which clear-cooldown request they send.
		if (mIsWenZhang)
        {
			if (Singleton<PlayerModel>.I.Diamond < 50)
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(45));
                return;
            }
			Singleton<SocketMgr>.I.RequestWenZhangClearCd();
        }
        else
        {
			if (Singleton<PlayerModel>.I.Diamond < 50)
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(45));
                return;
            }
			Singleton<SocketMgr>.I.RequestTieKuangClearCd();
        }
    }

    void OnClickBuyCnt(GameObject obj)
    {
        // With MaxBuyTimes at 0, any BuyTimes value of 0 or more ends here with tip 10707.
        if (BuyTimes >= MaxBuyTimes)
        {
            TipsDlg.I.SetText(10707);
            return;
        }
        // The cost is based on how many purchases were already made, and it is captured now for
        // both the dialog text and the diamond check.
        int Cost = Formula.I.GetBuyCountCost(BuyTimes);

        var Des = string.Format(ConfigManager.I.GetWord(10601), Cost);
        UIManager.I.CreatePanel<MessageBox>().SetMsgDialog(Des, () =>
        {
            // Diamonds are checked only when the player confirms the dialog, against the Cost
            // captured when the dialog was opened.
            if (Cost > Singleton<PlayerModel>.I.Diamond)
            {
                TipsDlg.I.SetText(TipCode.No_Diamond);
                return;
            }
            // mIsWenZhang is passed so that the same request serves both activities.
            Singleton<SocketMgr>.I.RequestBuyWenZhangLeftTimes(mIsWenZhang);

        });
    }
    #endregion
}
