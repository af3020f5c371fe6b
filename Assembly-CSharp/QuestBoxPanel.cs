/*
 * Shows a chest's drop rewards and lets the player claim them. It is filled in one of two ways:
 * UpdateDropReward takes a title and a callback, while UpdateData works out the star threshold for
 * chest 1 to 3 of the current location, normal or hard, and records the chest index. On Pick, a
 * stored callback runs and the panel closes. Without a callback, a chest-open request for the
 * current location, chest index and hard flag goes to the socket manager.
 */
using UnityEngine;
/// <summary>
/// Quest box panel.
/// 地图宝箱领取界面
/// </summary>
public class QuestBoxPanel : UI_Panel
{
    public GameObject ItemPerfab;
    UILabel StarLabel;
    bool CanPick = true;
    bool IsHard;
    /// <summary>
    /// Chest index set by UpdateData and sent unchanged in the open request.
    /// </summary>
    int State;

    UIButton btnPick;

    /// <summary>
    /// Only UpdateDropReward sets this, and UpdateData does not clear it. Which Pick path runs
    /// therefore depends on whether a callback was stored earlier on this instance.
    /// </summary>
    public System.Action ActOk;

    public override void onStart()
    {
        StarLabel = transform.FindChild("StarLabel").GetComponent<UILabel>();
        btnPick = transform.FindChild("Pick").GetComponent<UIButton>();

        GameObject goClose = transform.FindChild("Close").gameObject;

        UIEventListener.Get(btnPick.gameObject).onClick = OnClickPick;
        UIEventListener.Get(goClose).onClick = OnClickClose;
        base.onStart();
    }

    public void UpdateDropReward(int DropTemplate, string TitleStr, System.Action Act)
    {
        StarLabel.text = TitleStr;
        ActOk = Act;
        UpdateDrop(DropTemplate);
    }
    /// <summary>
    /// Updates the data.不用获得全部星星也可以领取奖励
    /// </summary>
    /// <param name="index">Index.</param>
    public void UpdateData(int DropTemplate,int index, bool Reward, bool _IsHard)
    {
        // index selects chest 1 to 3. Any other value leaves stars at 0, so the label shows 0 stars
        // and CanPick becomes true unless Reward is set.
        IsHard = _IsHard;
        //显示目前章节宝箱剩余可领取奖励星星
        Cfg.Location location = ConfigManager.I.getByEntry<Cfg.Location>(Singleton<PlayerModel>.I.CurLocationEntry);
        int stars = 0;
        if (index == 1)
        {
            if (IsHard)
            {
                stars = location.hard_star1;
            }
            else
            {
                stars = location.star1;
            }
        }
        else if (index == 2)
        {
            if (IsHard)
            {
                stars = location.hard_star2;
            }
            else
            {
                stars = location.star2;
            }
        }
        else if (index == 3)
        {
            if (IsHard)
            {
                stars = location.hard_star3;
            }
            else
            {
                stars = location.star3;
            }
        }

        State = index;

        // The star threshold is formatted into word-table entry 93 as argument {0}.
        StarLabel.text = string.Format(ConfigManager.I.GetWord(93), stars);

        // The current star count uses the player model's category, while the threshold above was
        // chosen by _IsHard. Example: threshold 15, current 12 and Reward false give CanPick
        // false; a current count of 15 gives true.
        int _cur = QuestFunc.I.GetLocationStar(Singleton<PlayerModel>.I.CurLocationEntry, Singleton<PlayerModel>.I.mQuestCategory);
        //有没有领取过 有没有达到领取条件
        if (Reward)
        {
            CanPick = false;
        }
        else if (_cur >= stars)
        {
            CanPick = true;
        }
        else
        {
            CanPick = false;
        }

        UpdateDrop(DropTemplate);
    }

    void UpdateDrop(int DropTemplate)
    {
        // One item object is created under the grid for each drop-table row, and repositionNow
        // then asks the grid to lay its children out again.
        System.Collections.LiteCollections.LiteList<Cfg.DropTable> ItemCfgList = ConfigManager.I.GetDropTables(DropTemplate, false);

        UIGrid grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        for (int i = 0; i < ItemCfgList.Count; i++)
        {
            Cfg.DropTable cfgItem = ItemCfgList[i];
            GameObject itemObj = CommonFunc.I.CreateNewObject(ItemPerfab, grid.transform);
            UISprite Icon = itemObj.transform.FindChild("Icon").GetComponent<UISprite>();
            UISprite frame = itemObj.transform.FindChild("frame").GetComponent<UISprite>();
            UILabel num = itemObj.transform.FindChild("Count").GetComponent<UILabel>();
            UILabel Name = itemObj.transform.FindChild("Name").GetComponent<UILabel>();
            GameObject chipRoot = itemObj.transform.FindChild("Chip").gameObject;
            CommonFunc.I.SetDropInfo(Icon, frame, Name, num, chipRoot, cfgItem, false);
        }
        grid.repositionNow = true;
    }


    void OnClickPick(GameObject obj)
    {
        if (ActOk == null)
        {
            Singleton<SocketMgr>.I.RequestOpenQuestBox(Singleton<PlayerModel>.I.CurLocationEntry, State, IsHard);
        }
        else
        {
            ActOk();
            Singleton<UIManager>.I.ClosePanel<QuestBoxPanel>();
        }
    }

    void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<QuestBoxPanel>();
    }
}
