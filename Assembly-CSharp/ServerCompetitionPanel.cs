/*
 * Builds the full-server competition panel: three ranking blocks from one prefab, each with six
 * reward rows whose items come from drop tables, plus a countdown label. onStart finds the time
 * label and runs InitData once. InitData creates blocks for types 0, 1 and 2, UpdateTopInfo fills
 * each block's rank, title and rows, and UpdateRankInfo chooses a drop template that UpdateDrop
 * turns into item icons. FixedUpdate refreshes the countdown from TopLevelEvent.expired_time.
 * Without a TopLevelEvent no blocks are built and NullTips is shown instead.
 */
using UnityEngine;
using System.Collections.LiteCollections;

using jxClientCore.Entity;
using jxClientCore;
using jxClientCore.DataTable;

using Cfg;

/// <summary>
/// 功能：全服竞技菜单面板
/// 
/// 说明：1，顶部3个
///       2，全服的领袖/军团/神将领袖
/// </summary>
public class ServerCompetitionPanel : UI_Panel
{
    // 顶部3个预设
    public GameObject TopPerfab;
    // 奖励预设
    public GameObject ItemPerfab;

    // 面板倒计时
    private UILabel TimeLabel;
    /// <summary>
    /// Built with 1f; FixedUpdate feeds it the fixed time step and refreshes the countdown only
    /// when Tick returns true.
    /// </summary>
    private DeltaTimer deltaTimer = new DeltaTimer(1f);

    public ServerCompetitionPanel()
    {
    }

    // 开始时
    public override void onStart()
    {
        // Until this lookup runs, FixedUpdate sees TimeLabel as null and skips the refresh.
        TimeLabel = transform.FindChild("Frame/Time/Label").GetComponent<UILabel>();

        InitData();

        base.onStart();
    }

    // 关闭按钮事件
    public override void OnClose()
    {
        base.OnClose();
    }

    void FixedUpdate()
    {
        if(deltaTimer.Tick(Time.fixedDeltaTime))
        {
            if (TimeLabel == null)
            {
                return;
            }
            // Word 10810 is shown both when there is no event and when GetTimeByZhCn returns null
            // or empty for expired_time.
            if(Singleton<PlayerModel>.I.TopLevelEvent == null)
            {
                TimeLabel.text = ConfigManager.I.GetWord(10810);
                return;
            }
            string str = Singleton<TimeManager>.I.GetTimeByZhCn(Singleton<PlayerModel>.I.TopLevelEvent.expired_time);
            if (string.IsNullOrEmpty(str))
            {
                TimeLabel.text = ConfigManager.I.GetWord(10810);
            }
            else
            {
                TimeLabel.text = str;
            }
        }
    }
    
    // 初始化数据
    private void InitData()
    {
        // No event means only NullTips is enabled and the grid gets no children.
        if(Singleton<PlayerModel>.I.TopLevelEvent == null)
        {
            transform.FindChild("NullTips").gameObject.SetActive(true);
            return;
        }
        // 获取Grid
        UIGrid Grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

        // 所有
        GameObject obj = CommonFunc.I.CreateNewObject(TopPerfab, Grid.transform);
        // Blocks are created in type order 0, 1, 2, each filled right after creation.
        UpdateTopInfo(obj, 0);

        // 军团
        GameObject obj1 = CommonFunc.I.CreateNewObject(TopPerfab, Grid.transform);
        UpdateTopInfo(obj1, 1);

        // 名将
        GameObject obj2 = CommonFunc.I.CreateNewObject(TopPerfab, Grid.transform);
        UpdateTopInfo(obj2, 2);

        // Asks the grid to lay out the three new children.
        Grid.repositionNow = true;
    }

    // 更新顶部3个信息
    private void UpdateTopInfo(GameObject obj, int type)
    {
        UILabel MyRankLabel = obj.transform.FindChild("MyRank/Label").GetComponent<UILabel>();
        UILabel TitleLabel = obj.transform.FindChild("Title/Label").GetComponent<UILabel>();

        // 更新奖励信息
        for (int i = 1; i <= 6; i++)
        {
            // Rows are prefab children named Rank/1 to Rank/6, and each row's index is passed on
            // as its rank slot.
            GameObject obj1 = obj.transform.FindChild("Rank/" + i).gameObject;
            UpdateRankInfo(obj1, i, type);
        }

        // Type 0 shows level_rank, type 1 battlepoint_rank and type 2 arena_rank; any other type
        // leaves the rank and title labels untouched.
        if (type == 0)
        {
            MyRankLabel.text = Singleton<PlayerModel>.I.TopLevelEvent.level_rank.ToString();
            // 全服领袖排名
            TitleLabel.text = ConfigManager.I.GetWord(10780);
        }
        else if (type == 1)
        {
            MyRankLabel.text = Singleton<PlayerModel>.I.TopLevelEvent.battlepoint_rank.ToString();
            // 全服军团领袖排名
            TitleLabel.text = ConfigManager.I.GetWord(10811);
        }
        else if (type == 2)
        {
            MyRankLabel.text = Singleton<PlayerModel>.I.TopLevelEvent.arena_rank.ToString();
            // 全服神将领袖榜排名
            TitleLabel.text = ConfigManager.I.GetWord(10812);
        }
    }

    // 更新奖励信息()
    private void UpdateRankInfo(GameObject obj, int rank, int type)
    {
        UILabel Label = obj.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel Label1 = obj.transform.FindChild("Label1").GetComponent<UILabel>();
        GameObject TopObj = obj.transform.FindChild("TopIcon").gameObject;
        UISprite Icon = TopObj.transform.FindChild("Icon").GetComponent<UISprite>();
        UILabel TopLabel = TopObj.transform.FindChild("Label").GetComponent<UILabel>();

        // 默认
        TopObj.SetActive(false);
        string mRank = string.Empty;
        // Stays -1 for any type other than 0 to 2.
        int Template = -1;
        if (type == 0)
        {
            Template = 300011;
        }
        else if (type == 1)
        {
            Template = 300021;
        }
        else if (type == 2)
        {
            Template = 300001;
        }
        // Each row's template is the type base plus rank - 1: type 1, rank 4 gives 300021 + 3 =
        // 300024, and type 0 rows 1 to 6 cover 300011 to 300016.
        Template += (rank - 1);

        // Both labels are cleared so only one gets text: rows 1 to 3 write Label and show the top
        // icon, while rows 4 to 6 write Label1 with a range and keep the icon hidden.
        Label.text = string.Empty;
        Label1.text = string.Empty;

        if (rank == 1)
        {
            TopObj.SetActive(true);
            mRank = "1";
            Icon.spriteName = "Jj_icon1";
            TopLabel.text = mRank;
            
            // 获得第1名奖励
            Label.text = string.Format(ConfigManager.I.GetWord(10781), mRank);
        }
        else if (rank  == 2)
        {
            TopObj.SetActive(true);
            mRank = "2";
            Icon.spriteName = "Jj_icon2";
            TopLabel.text = mRank;
            
            // 获得第2名奖励
            Label.text = string.Format(ConfigManager.I.GetWord(10781), mRank);
        }
        else if (rank  == 3)
        {
            TopObj.SetActive(true);
            mRank = "3";
            Icon.spriteName = "Jj_icon3";
            TopLabel.text = mRank;

            // 获得第3名奖励
            Label.text = string.Format(ConfigManager.I.GetWord(10781), mRank);
        }
        else if (rank == 4)
        {
            mRank = "4-10";
            Label1.text = string.Format(ConfigManager.I.GetWord(10781), mRank);
        }
        else if (rank == 5)
        {
            mRank = "11-50";
            Label1.text = string.Format(ConfigManager.I.GetWord(10781), mRank);
        }
        else if (rank == 6)
        {
            mRank = "51-100";
            Label1.text = string.Format(ConfigManager.I.GetWord(10781), mRank);
        }

        // Update Drop
        GameObject DropRoot = obj.transform.FindChild("Root").gameObject;
        // Drop items are placed under the row's Root child.
        UpdateDrop(DropRoot, Template);
    }

    // 更新掉落
    private void UpdateDrop(GameObject root, int template)
    {
        // 获得掉落表
        LiteList<DropTable> droptables = ConfigManager.I.GetDropTables(template, false);
        // A null drop list leaves the row with no items.
        if (droptables == null)
        {
            return;
        }

        int i = 0;
        // Each entry adds a new item under root, placed 50 units further right than the previous
        // one, so the third entry sits at x = 100.
        foreach (DropTable dropTable in droptables)
        {
            GameObject obj1 = CommonFunc.I.CreateNewObject(ItemPerfab, root.transform);
            obj1.transform.localPosition = new Vector3(i * 50, 0, 0);

            UISprite equipSprite1 = obj1.transform.FindChild("Icon").GetComponent<UISprite>();
            GameObject chipObj1 = obj1.transform.FindChild("chip").gameObject;
            UISprite levelSprite1 = obj1.transform.FindChild("frame").GetComponent<UISprite>();
            UILabel countLabel1 = obj1.transform.FindChild("Label").GetComponent<UILabel>();

            // SetDropInfo fills the icon, frame, count label and chip object from the entry, with
            // null as its third argument; SetItemViewInfoByDropTable is then called with the same
            // object and entry.
            CommonFunc.I.SetDropInfo(equipSprite1, levelSprite1, null, countLabel1, chipObj1, dropTable, false);

            CommonFunc.I.SetItemViewInfoByDropTable(obj1, dropTable);

            i++;
        }
    }

}
