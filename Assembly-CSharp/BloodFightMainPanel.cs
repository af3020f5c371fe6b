/*
 * Lobby screen for the blood-fight event: it shows the player's counts and ranks from
 * PlayerModel.BloodFightEvent and hosts two overlay views, a ranking list (Ranker) and a reward
 * ranking (RankerGift). While the panel is open it hides the main UI top elements through
 * CommonFunc, and OnClose restores them. The enter and ranker buttons only send requests through
 * SocketMgr. ShowRanker takes an S2C_BloodfightChart, caches it in ChartData and draws one of its
 * two lists; the level and star tabs redraw from that cache without a new request. Closing goes
 * back to PVPListPanel.
 */
using UnityEngine;
using Net;

public class BloodFightMainPanel : UI_Panel
{
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("ButtonExit").gameObject).onClick = OnClickClose;
        UIEventListener.Get(transform.FindChild("BtnEnter").gameObject).onClick = OnClickEnter;
        UIEventListener.Get(transform.FindChild("RankerGiftBtn").gameObject).onClick = OnClickRankGift;
        UIEventListener.Get(transform.FindChild("RankerBtn").gameObject).onClick = OnClickRanker;
        UIEventListener.Get(transform.FindChild("StarGift").gameObject).onClick = OnClickStarGift;

        // These are cached once here because the ranker methods and the tab handlers all toggle
        // and search inside these two objects.
        RankerGiftObj = transform.FindChild("RankerGift").gameObject;
        RankerObj = transform.FindChild("Ranker").gameObject;

        UIEventListener.Get(RankerObj.transform.FindChild("ButtonOK").gameObject).onClick = OnClickCloseRanker;
        UIEventListener.Get(RankerGiftObj.transform.FindChild("ButtonOK").gameObject).onClick = OnClickCloseGiftRanker;

        UIEventListener.Get(RankerObj.transform.FindChild("Type/Toggle1").gameObject).onClick = OnClickLevelTab;
        UIEventListener.Get(RankerObj.transform.FindChild("Type/Toggle2").gameObject).onClick = OnClickStarTab;

        // OnClose undoes both calls in reverse order.
        CommonFunc.I.ChangeMainUITop(false);
		CommonFunc.I.ChangeTopLiTiOrJingLi(false);

        InitPanel();

        base.onStart();
    }
    public override void OnClose()
    {
		CommonFunc.I.ChangeTopLiTiOrJingLi(true);
        CommonFunc.I.ChangeMainUITop(true);

        base.OnClose();
    }
    void InitPanel()
    {
        // Kept in EventData so that UpdateLevelView can read level_rank from it later.
        EventData = Singleton<PlayerModel>.I.BloodFightEvent;
        UILabel Cnt1 = transform.FindChild("Info/Cnt1/Label").GetComponent<UILabel>();
        UILabel Cnt2 = transform.FindChild("Info/Cnt2/Label").GetComponent<UILabel>();
        UILabel CurLevel = transform.FindChild("Info/CurLevelRank/Label").GetComponent<UILabel>();
        UILabel TopLevel = transform.FindChild("Info/TopLevel/Label").GetComponent<UILabel>();
        UILabel TopStar = transform.FindChild("Info/TopStar/Label").GetComponent<UILabel>();
        UILabel CurStarRank = transform.FindChild("Info/CurStarRank/Label").GetComponent<UILabel>();

        Cnt1.text = EventData.fight_times.ToString();
        // The second counter is 3 minus fight_times; for example, fight_times 1 shows 1 and 2.
        Cnt2.text = (3 - EventData.fight_times).ToString();
        CurLevel.text = EventData.level_rank.ToString();
        CurStarRank.text = EventData.star_rank.ToString();
        TopLevel.text = EventData.level.ToString();
        TopStar.text = EventData.star.ToString();

        UpdateStartMoney();
    }
    void UpdateStartMoney()
    {
        UILabel StarCost = transform.FindChild("StarGift/Label").GetComponent<UILabel>();
    }
    // 进入排行界面
    public void ShowRanker(S2C_BloodfightChart data)
    {
        RankerObj.SetActive(true);
        ChartData = data;
        // RankerType is Level on a new panel, so the first chart shown is the level list. A later
        // ShowRanker reuses whichever tab was picked last.
        if (RankerType == RankType.Level)
        {
            UpdateRanker(data.level_ranks, data.level_rank);
            return;
        }
        if (RankerType == RankType.Star)
        {
            UpdateRanker(data.star_ranks, data.star_rank);
            return;
        }
    }
    /// <summary>
    /// Rebuilds the list from scratch: the old rows are deleted, one RankPerfab copy is made per
    /// entry, and repositionNow asks the grid to lay out the new rows. MyRank is shown as given.
    /// </summary>
    void UpdateRanker(System.Collections.Generic.List<Net.BloodFight_Rank> _datas, int MyRank)
    {
        UILabel My = RankerObj.transform.FindChild("My/Label").GetComponent<UILabel>();
        My.text = MyRank.ToString();

        UIGrid GridObj = RankerObj.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        CommonFunc.I.DeleteChildItem(GridObj.transform);
        int Index = 1;
        foreach (BloodFight_Rank Ranker in _datas)
        {
            GameObject perfab = CommonFunc.I.CreateNewObject(RankPerfab, GridObj.transform);
            UILabel Name = perfab.transform.FindChild("Name").GetComponent<UILabel>();
            UILabel Level = perfab.transform.FindChild("Level").GetComponent<UILabel>();
            UILabel Star = perfab.transform.FindChild("Star").GetComponent<UILabel>();
            UISprite IconBg = perfab.transform.FindChild("tag").GetComponent<UISprite>();
            UILabel IconLabel = perfab.transform.FindChild("tag/Label").GetComponent<UILabel>();

            Name.text = Ranker.playerName+" Lv"+Ranker.playerLevel;
            Level.text = Ranker.level.ToString();
            Star.text = Ranker.star.ToString();
            // The rank shown is the position in _datas counting from 1, not a field of the entry,
            // so the order of the list decides it. Positions 1 to 3 each get their own tag sprite
            // and every later one shares Jj_icon4; with five entries, rows 4 and 5 both use it.
            IconLabel.text = Index.ToString();
            if (Index == 1)
            {
                IconBg.spriteName = "Jj_icon1";
            }
            else if (Index == 2)
            {
                IconBg.spriteName = "Jj_icon2";
            }
            else if (Index == 3)
            {
                IconBg.spriteName = "Jj_icon3";
            }
            else
            {
                IconBg.spriteName = "Jj_icon4";
            }
            Index++;
        }
        GridObj.repositionNow = true;
    }
    void ShowGiftView()
    {
        RankerGiftObj.SetActive(true);
        // GiftRankType is only read in this class, so it keeps its default value, Level.
        if (GiftRankType == RankType.Level)
        {
            UpdateLevelView();
            return;
        }
        if (GiftRankType == RankType.Star)
        {
            UpdateStarView();
            return;
        }
    }
    void UpdateLevelView()
    {
        UILabel My = RankerGiftObj.transform.FindChild("My/Label").GetComponent<UILabel>();
        My.text = EventData.level_rank.ToString();

        UIGrid GridObj = RankerGiftObj.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        // Clears any rows left from an earlier opening before the grid is repositioned.
        CommonFunc.I.DeleteChildItem(GridObj.transform);
        GridObj.repositionNow = true;
    }
    void UpdateStarView()
    {

    }
    void OnClickStarTab(GameObject obj)
    {
        // Tabs act only while the ranking view is open. In this class only ShowRanker activates
        // that view, and it sets ChartData first, so the cached chart is present here.
        if (RankerObj.activeSelf)
        {
            RankerType = RankType.Star;
            UpdateRanker(ChartData.star_ranks, ChartData.star_rank);
            return;
        }
        if (RankerGiftObj.activeSelf)
        {
            return;
        }
    }
    void OnClickLevelTab(GameObject obj)
    {
        if (RankerObj.activeSelf)
        {
            if (RankerObj.activeSelf)
            {
                RankerType = RankType.Level;
                UpdateRanker(ChartData.level_ranks, ChartData.level_rank);
                return;
            }
            if (RankerGiftObj.activeSelf)
            {
                return;
            }
        }
    }
    void OnClickCloseRanker(GameObject obj)
    {
        RankerObj.SetActive(false);
    }
    void OnClickCloseGiftRanker(GameObject obj)
    {
        RankerGiftObj.SetActive(false);
    }
    void OnClickClose(GameObject obj)
    {
        // Closing the lobby returns to the PVP list by creating PVPListPanel.
        UIManager.I.ClosePanel<BloodFightMainPanel>();
        UIManager.I.CreatePanel<PVPListPanel>();
    }
    void OnClickEnter(GameObject obj)
    {
        // This only sends the request; this panel itself changes nothing here.
        Singleton<SocketMgr>.I.RequestBloodFightMatch();
    }
    void OnClickRankGift(GameObject obj)
    {
        ShowGiftView();
    }
    void OnClickRanker(GameObject obj)
    {
        // The chart is drawn only when ShowRanker is called; this handler just requests it.
        Singleton<SocketMgr>.I.RequestBloodFightChart();
    }
    void OnClickStarGift(GameObject obj)
    {
        TipsDlg.I.SetText(11102);
    }
    public GameObject ItemPerrab;
    public GameObject RankPerfab;
    public GameObject RankGiftPerfab;
    private GameObject RankerGiftObj;
    private GameObject RankerObj;
    enum RankType
    {
        Level,
        Star,
    }
    /// <summary>
    /// Selects which list the ranking view shows; the tab handlers switch it and it defaults to
    /// Level.
    /// </summary>
    RankType RankerType;
    RankType GiftRankType;
    S2C_BloodfightChart ChartData;
    BloodFight_Event EventData;
}
