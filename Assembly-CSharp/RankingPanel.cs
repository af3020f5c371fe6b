/*
 * Shows three leaderboards in tabs: battle point, star and guild. The battle-point tab has two
 * views: one row per level range, and after choosing a range, the full ranking for that range.
 * Data comes from caches on PlayerModel. When a star or guild tab's cache is empty, the click
 * sends a chart request through SocketMgr instead of drawing; the public UpdatePanel and
 * UpdateLevRangePanel draw once data is present. Lists are built by coroutines that add one row
 * per Formula.LIST_ITEM_INTERVAL, and the star, guild and level-range builders lock tab clicks
 * through CanClickTab while running. OnClose clears all four caches.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Net;
using Cfg;

public class RankingPanel : UI_Panel
{
    /// <summary>
    /// Values 0 to 2 index PanelObjs and TabBtns in this order; Count sizes both arrays.
    /// </summary>
    enum RankType
    {
        BattlePoint,
        Star,
        Guild,
        Count,
    }

    public GameObject RangePerfab;
    public GameObject RankingPerfab;
    /// <summary>
    /// The battle-point panel holds two children, "LevRange" and "BattlePoint"; the code activates
    /// one and hides the other.
    /// </summary>
    public GameObject[] PanelObjs = new GameObject[(int)RankType.Count];
    public GameObject[] TabBtns = new GameObject[(int)RankType.Count];

    RankType CurPanelType = RankType.BattlePoint;
    /// <summary>
    /// True while the level-range list is showing, and false after drilling into a range. The
    /// battle-point tab click uses it to return to the range list.
    /// </summary>
    bool IntRangePanel = true;
    /// <summary>
    /// Set false only by CreateRangeList, CreateStarList and CreateGuildList while they run. Tab
    /// clicks in that time only re-assert the toggles.
    /// </summary>
    bool CanClickTab = true;
    /// <summary>
    /// Each tab's list is set to the PlayerModel cache list itself on its first draw. While a list
    /// is non-empty the tab is not rebuilt, and its existing rows are reused.
    /// </summary>
    List<ChartBattlePointPlayer> ChartBattlePointPlayerDatas = new List<ChartBattlePointPlayer>();
    List<ChartPlayer> ChartPlayerStarDatas = new List<ChartPlayer>();
    List<ChartGuild> ChartGuildDatas = new List<ChartGuild>();
    /// <summary>
    /// Filled by TryGetValue in UpdateLevRangePanel, so it is null when the range key is absent.
    /// </summary>
    List<ChartPlayer> ChartBattlePointByLevDatas = new List<ChartPlayer>();

    public override void onStart()
    {
        // Called with false here and with true in OnClose.
        CommonFunc.I.ChangeMainUITop(false);

        UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = OnClickClose;
        UIEventListener.Get(TabBtns[0]).onClick = OnClickBattlePointTab;
        UIEventListener.Get(TabBtns[1]).onClick = OnClickStarTab;
        UIEventListener.Get(TabBtns[2]).onClick = OnClickGuildTab;

        // Opens on the battle-point tab, drawn straight from the cache with no request.
        UpdateBattlePointPanel();

        base.onStart();
    }
    public override void OnClose()
    {
        CommonFunc.I.ChangeMainUITop(true);
        // Clearing the caches makes the star and guild tabs request fresh data the next time the
        // panel opens.
        Singleton<PlayerModel>.I.ChartPlayerStarCache.Clear();
        Singleton<PlayerModel>.I.ChartBattlePointPlayerCache.Clear();
        Singleton<PlayerModel>.I.ChartGuildCache.Clear();
        Singleton<PlayerModel>.I.ChartRangePlayerCache.Clear();

        base.OnClose();
    }
    /// <summary>
    /// Hides all three panels, then shows the current one. A tab whose list is already filled is
    /// only re-shown, not rebuilt.
    /// </summary>
    public void UpdatePanel()
    {
        PanelObjs[0].SetActive(false);
        PanelObjs[1].SetActive(false);
        PanelObjs[2].SetActive(false);

        if (CurPanelType == RankType.BattlePoint)
        {
            UpdateBattlePointPanel();
        }
        else if (CurPanelType == RankType.Star)
        {
            UpdateStarPanel();
        }
        else if (CurPanelType == RankType.Guild)
        {
            UpdateGuildPanel();
        }
    }
    /// <summary>
    /// Fills one row; index is the 1-based rank shown in the "Rank" column.
    /// </summary>
    private void UpdateRankingData(GameObject obj, string name, string Param1, string Param2, int index)
    {
        UILabel rank = obj.transform.FindChild("Rank").GetComponent<UILabel>();
        UILabel play_name = obj.transform.FindChild("Name").GetComponent<UILabel>();
        UILabel param1 = obj.transform.FindChild("Param1").GetComponent<UILabel>();
        UILabel param2 = obj.transform.FindChild("Param2").GetComponent<UILabel>();

        rank.text = index.ToString();
        play_name.text = name;
        param1.text = Param1;
        param2.text = Param2;
    }
    /// <summary>
    /// Re-asserts the toggles from CurPanelType, so a tab clicked while CanClickTab is false does
    /// not stay looking selected.
    /// </summary>
    private void UpdateCheckState()
    {
        if (CurPanelType == RankType.BattlePoint)
        {
            TabBtns[(int)RankType.BattlePoint].GetComponent<UIToggle>().value = true;
            TabBtns[(int)RankType.Star].GetComponent<UIToggle>().value = false;
            TabBtns[(int)RankType.Guild].GetComponent<UIToggle>().value = false;
        }
        else if (CurPanelType == RankType.Star)
        {
            TabBtns[(int)RankType.BattlePoint].GetComponent<UIToggle>().value = false;
            TabBtns[(int)RankType.Star].GetComponent<UIToggle>().value = true;
            TabBtns[(int)RankType.Guild].GetComponent<UIToggle>().value = false;
        }
        else if (CurPanelType == RankType.Guild)
        {
            TabBtns[(int)RankType.BattlePoint].GetComponent<UIToggle>().value = false;
            TabBtns[(int)RankType.Star].GetComponent<UIToggle>().value = false;
            TabBtns[(int)RankType.Guild].GetComponent<UIToggle>().value = true;
        }
    }
    public void UpdateBattlePointPanel()
    {
        PanelObjs[0].SetActive(true);
        PanelObjs[0].transform.FindChild("BattlePoint").gameObject.SetActive(false);
        PanelObjs[0].transform.FindChild("LevRange").gameObject.SetActive(true);

        IntRangePanel = true;

        // Builds the range list only once. StopAllCoroutines also stops any other list build that
        // is still in progress.
        if (ChartBattlePointPlayerDatas.Count == 0)
        {
            ChartBattlePointPlayerDatas = Singleton<PlayerModel>.I.ChartBattlePointPlayerCache;
            StopAllCoroutines();
            StartCoroutine("CreateRangeList");
        }
    }
    private IEnumerator CreateRangeList()
    {
        CanClickTab = false;
        UIGrid grid = PanelObjs[0].transform.FindChild("LevRange/Scroll View/Grid").GetComponent<UIGrid>();

        int Cnt = ChartBattlePointPlayerDatas.Count;
        // Rows are added from the last cache entry to the first.
        for (int i = Cnt; i > 0; i--)
        {
            ChartBattlePointPlayer data = ChartBattlePointPlayerDatas[i - 1];
            GameObject obj = CommonFunc.I.CreateNewObject(RangePerfab, grid.transform);
            UpdateRangeData(obj, data);
            // Repositions the grid after each row so it lays out while rows arrive over several
            // frames.
            grid.repositionNow = true;
            CommonFunc.I.PlayListItemAnim(obj);
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }

        CanClickTab = true;
        yield return null;
    }
    private void UpdateRangeData(GameObject obj, ChartBattlePointPlayer data)
    {
        UILabel LevLabel = obj.transform.FindChild("Label").GetComponent<UILabel>();
        GameObject PlayerObj = obj.transform.FindChild("Player").gameObject;
        GameObject TipsObj = obj.transform.FindChild("NullTips").gameObject;
        UISprite Sprite = obj.transform.FindChild("Tag").GetComponent<UISprite>();

        // level_range values 0 to 3 map to levels 1–20, 21–40, 41–60 and 61–80, using word 433 as
        // a two-argument format. Any other value leaves the label and tag sprite as they are in
        // the prefab.
        if (data.level_range == 0)
        {
            LevLabel.text = string.Format(ConfigManager.I.GetWord(433), 1, 20);
            Sprite.spriteName = "Ph_icon1";
        }
        else if (data.level_range == 1)
        {
            LevLabel.text = string.Format(ConfigManager.I.GetWord(433), 21, 40);
            Sprite.spriteName = "Ph_icon1";
        }
        else if (data.level_range == 2)
        {
            LevLabel.text = string.Format(ConfigManager.I.GetWord(433), 41, 60);
            Sprite.spriteName = "Ph_icon2";
        }
        else if (data.level_range == 3)
        {
            LevLabel.text = string.Format(ConfigManager.I.GetWord(433), 61, 80);
            Sprite.spriteName = "Ph_icon3";
        }

        // A range without a leading player shows the tips object instead of the player block.
        if (null == data.player)
        {
            PlayerObj.SetActive(false);
            TipsObj.SetActive(true);
        }
        else
        {
            PlayerObj.SetActive(true);
            TipsObj.SetActive(false);

            GameObject btnObj = PlayerObj.transform.FindChild("Button").gameObject;
            UILabel name = PlayerObj.transform.FindChild("Name/Label").GetComponent<UILabel>();
            UILabel lev = PlayerObj.transform.FindChild("Lev/Label").GetComponent<UILabel>();
            UILabel battlePoint = PlayerObj.transform.FindChild("BattlePoint/Label").GetComponent<UILabel>();

            name.text = data.player.player_name;
            lev.text = data.player.level.ToString();
            battlePoint.text = data.player.point.ToString();
            // Stores the range on the button for OnClickView to read back.
            GUIDataHolder.setData(btnObj, data.level_range);
            UIEventListener.Get(btnObj).onClick = OnClickView;
        }
    }
    /// <summary>
    /// Switches the battle-point panel to the per-range ranking, reading its list from
    /// ChartRangePlayerCache keyed by range.
    /// </summary>
    public void UpdateLevRangePanel(int LevRange)
    {
        PanelObjs[0].SetActive(true);
        PanelObjs[0].transform.FindChild("BattlePoint").gameObject.SetActive(true);
        PanelObjs[0].transform.FindChild("LevRange").gameObject.SetActive(false);

        IntRangePanel = false;
        Singleton<PlayerModel>.I.ChartRangePlayerCache.TryGetValue(LevRange, out ChartBattlePointByLevDatas);

        UpdateMyBattlePointInfo();
        // It was started by name, so it can be stopped by name here. This restarts the list when
        // another range is chosen.
        StopCoroutine("CreateRangeBattlePointList");
        StartCoroutine("CreateRangeBattlePointList");
    }
    private IEnumerator CreateRangeBattlePointList()
    {
        UIGrid grid = PanelObjs[0].transform.FindChild("BattlePoint/Scroll View/Grid").GetComponent<UIGrid>();
        // Removes the previous range's rows first, because this list is rebuilt on every call,
        // unlike the other lists.
        CommonFunc.I.DeleteChildItem(grid.transform);

        int index = 1;
        foreach (ChartPlayer data in ChartBattlePointByLevDatas)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(RankingPerfab, grid.transform);
            UpdateRankingData(obj, data.player_name, data.level.ToString(), data.point.ToString(), index);

            // Stores the player id on the row for OnClickQueryPlayerDetail.
            GUIDataHolder.setData(obj, data.playerid);
            UIEventListener.Get(obj).onClick = OnClickQueryPlayerDetail;

            ++index;
            grid.repositionNow = true;
            CommonFunc.I.PlayListItemAnim(obj);
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }

        yield return null;
    }
    private void UpdateMyBattlePointInfo()
    {
        UILabel name = PanelObjs[0].transform.FindChild("BattlePoint/My/Label1").GetComponent<UILabel>();
        UILabel number = PanelObjs[0].transform.FindChild("BattlePoint/My/Label2").GetComponent<UILabel>();

        name.text = Singleton<PlayerModel>.I.myBattlePoint.ToString();
        number.text = Singleton<PlayerModel>.I.myBattlePointRank.ToString();
    }
    private void UpdateStarPanel()
    {
        PanelObjs[1].SetActive(true);
        // Builds the star list only on the first draw. Later visits show the rows already built.
        if (ChartPlayerStarDatas.Count == 0)
        {
            ChartPlayerStarDatas = Singleton<PlayerModel>.I.ChartPlayerStarCache;
            UpdateMyStarInfo();
            StartCoroutine(CreateStarList());
        }
    }
    private IEnumerator CreateStarList()
    {
        UIGrid grid = PanelObjs[1].transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        int index = 1;

        CanClickTab = false;
        foreach (ChartPlayer data in ChartPlayerStarDatas)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(RankingPerfab, grid.transform);
            UpdateRankingData(obj, data.player_name, data.level.ToString(), data.point.ToString(), index);

            GUIDataHolder.setData(obj, data.playerid);
            UIEventListener.Get(obj).onClick = OnClickQueryPlayerDetail;

            ++index;
            grid.repositionNow = true;
            CommonFunc.I.PlayListItemAnim(obj);
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }

        CanClickTab = true;
        yield return null;
    }
    private void UpdateMyStarInfo()
    {
        UILabel name = PanelObjs[1].transform.FindChild("My/Label1").GetComponent<UILabel>();
        UILabel number = PanelObjs[1].transform.FindChild("My/Label2").GetComponent<UILabel>();

        name.text = Singleton<PlayerModel>.I.myQuestStar.ToString();
        number.text = Singleton<PlayerModel>.I.myQuestStarRank.ToString();
    }
    private void UpdateGuildPanel()
    {
        PanelObjs[2].SetActive(true);
        // Builds the guild list and header only on the first draw.
        if (ChartGuildDatas.Count == 0)
        {
            ChartGuildDatas = Singleton<PlayerModel>.I.ChartGuildCache;
            UpdateMyGuildInfo();
            StartCoroutine(CreateGuildList());
        }
    }
    private IEnumerator CreateGuildList()
    {
        UIGrid grid = PanelObjs[2].transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        int index = 1;

        CanClickTab = false;
        foreach (ChartGuild data in ChartGuildDatas)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(RankingPerfab, grid.transform);
            // Guild rows show level and member count in the two parameter columns, and get no
            // click handler.
            UpdateRankingData(obj, data.guild_name, data.level.ToString(), data.member_count.ToString(), index);

            ++index;
            grid.repositionNow = true;
            CommonFunc.I.PlayListItemAnim(obj);
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }

        CanClickTab = true;
        yield return null;
    }
    private void UpdateMyGuildInfo()
    {
        UILabel name = PanelObjs[2].transform.FindChild("My/Label1").GetComponent<UILabel>();

        // Without a guild, word 339 is shown; otherwise the guild name and the player's guild
        // rank.
        if (null == Singleton<PlayerModel>.I.guildInfo)
        {
            name.text = ConfigManager.I.GetWord(339);
        }
        else
        {

            name.text = Singleton<PlayerModel>.I.guildInfo.name + " " +Singleton<PlayerModel>.I.myGuildRank.ToString();
        }
    }

    void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<RankingPanel>();
    }
    void OnClickBattlePointTab(GameObject obj)
    {
        // While a list is building, the click is ignored apart from restoring the toggles.
        if (!CanClickTab)
        {
            UpdateCheckState();
            return;
        }

        // From the per-range view, this returns to the range list even when the battle-point tab
        // is already current.
        if (!IntRangePanel)
        {
            UpdateBattlePointPanel();
        }

        if (CurPanelType == RankType.BattlePoint)
            return;

        CurPanelType = RankType.BattlePoint;
        UpdatePanel();
    }
    void OnClickStarTab(GameObject obj)
    {
        if (!CanClickTab)
        { 
            UpdateCheckState();
            return;
        }

        if (CurPanelType == RankType.Star)
            return;

        CurPanelType = RankType.Star;
        // CurPanelType is set before the request, so a later UpdatePanel draws the star tab.
        // Nothing is drawn here until then.
        if (Singleton<PlayerModel>.I.ChartPlayerStarCache.Count == 0)
        {
            Singleton<SocketMgr>.I.RequestChartGetList(ChartType.chart_type_quest_point, 0);
        }
        else
        {
            UpdatePanel();
        }
    }
    void OnClickGuildTab(GameObject obj)
    {
        if (!CanClickTab)
        {
            UpdateCheckState();
            return;
        }

        if (CurPanelType == RankType.Guild)
            return;

        CurPanelType = RankType.Guild;
        // Same as the star tab: request when the cache is empty, draw directly otherwise.
        if (Singleton<PlayerModel>.I.ChartGuildCache.Count == 0)
        {
            Singleton<SocketMgr>.I.RequestChartGetList(ChartType.chart_type_guild_level, 0);
        }
        else
        {
            UpdatePanel();
        }
    }
    void OnClickView(GameObject obj)
    {
        // The range value stored by UpdateRangeData.
        int Level = (int)GUIDataHolder.getData(obj);

        // A cached range is drawn at once; otherwise a player chart request is sent for that
        // range.
        if (Singleton<PlayerModel>.I.ChartRangePlayerCache.ContainsKey(Level))
        {
            UpdateLevRangePanel(Level);
        }
        else
        {
            Singleton<SocketMgr>.I.RequestChartGetList(ChartType.chart_type_player, Level);
        }
    }
    void OnClickQueryPlayerDetail(GameObject obj)
    {
        int id = (int)GUIDataHolder.getData(obj);
        // Opens PlayerOperatePanel and passes the player id stored on the row.
        PlayerOperatePanel Panel = Singleton<UIManager>.I.CreatePanel<PlayerOperatePanel>();
        Panel.UpdateData(id);
    }
}
