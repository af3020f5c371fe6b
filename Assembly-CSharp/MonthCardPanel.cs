/*
 * Shows the month card and season card sections of the panel. Each section has a description and
 * exactly one of four buttons: pick today's reward, already picked, use a card from the bag, or
 * buy. UpdatePanel reads the card event and bag counts from the PlayerModel singleton and reward
 * amounts and ids from the HomePage singleton. It then toggles the buttons and binds their click
 * handlers. The handlers only send socket requests, and the sections are redrawn only when
 * UpdatePanel runs again.
 */
using UnityEngine;

using jxClientCore.Entity;
using jxClientCore;
using jxClientCore.DataTable;

using Cfg;

/// <summary>
/// 功能：月卡菜单面板
/// 
/// 说明：1，点击领取月卡/季卡奖励
///       2，点击购买月卡/季卡奖励
/// </summary>
public class MonthCardPanel : UI_Panel
{
    // 月卡
    public GameObject MonthObj;
    // 季卡
    public GameObject SeasonObj;

    public MonthCardPanel()
    {
    }

    // 开始时
    public override void onStart()
    {
        // Buttons and the description are set before the base start logic runs.
        UpdatePanel();

        base.onStart();
    }

    // 更新月卡面板状态
    public void UpdatePanel()
    {
        // Both sections read the same mMonthCardEvent; if it is null, each logs a warning and
        // leaves its widgets as they were.
        UpdateMonthCard();
        UpdateSeasonCard();
    }

    // 设置月卡信息
    private void UpdateMonthCard()
    {
        // The five children are found by name under MonthObj, so renaming BtnPick, BtnBuy,
        // BtnPicked, BtnUse or Desc in the prefab breaks these lookups.
        GameObject PickObj = MonthObj.transform.FindChild("BtnPick").gameObject;
        GameObject BuyObj = MonthObj.transform.FindChild("BtnBuy").gameObject;
        GameObject PickedObj = MonthObj.transform.FindChild("BtnPicked").gameObject;
        GameObject UseObj = MonthObj.transform.FindChild("BtnUse").gameObject;
        UILabel DescLabel = MonthObj.transform.FindChild("Desc").GetComponent<UILabel>();

        if (Singleton<PlayerModel>.I.mMonthCardEvent == null)
        {
            Debug.LogWarning("MonthEvent Is Null! ");
            return;
        }

        // 获取剩下的月数
        int Month_LeftDay = Singleton<PlayerModel>.I.mMonthCardEvent.month_left;

        // 设置描述
        DescLabel.text = string.Format(ConfigManager.I.GetWord(10553),
                                       Singleton<HomePage>.I.monthCard.month_daimond,
                                       Month_LeftDay);

        // 获取可用月卡
        int count = 0;
        // The bag count for item entry 300001 only matters once no days remain, where it decides
        // between Use and Buy; a missing item counts as zero.
        ItemModel mItem = Singleton<PlayerModel>.I.GetItemByEntry(300001);
        if (mItem != null)
        {
            count = mItem.NetItem.count;
        }

        // 剩余时间大于0
        if (Month_LeftDay > 0)
        {
            // With days remaining, a card in the bag is never offered for use, even if its count
            // is above zero.
            UseObj.SetActive(false);

            // Pick shows only while month_can_taken is true; otherwise Picked shows, and it gets
            // no handler here.
            if (Singleton<PlayerModel>.I.mMonthCardEvent.month_can_taken)
            {
                PickObj.SetActive(true);
                BuyObj.SetActive(false);
                PickedObj.SetActive(false);

                // onClick is assigned with =, so a later UpdatePanel replaces the handler instead
                // of stacking another one.
                UIEventListener.Get(PickObj).onClick = OnClickPickMontyCard;
            }
            else
            {
                PickObj.SetActive(false);
                BuyObj.SetActive(false);
                PickedObj.SetActive(true);
            }
        }
        // 如果没有则看看背包里面有没有月卡
        else
        {
            // 如果有月卡则可以使用
            if (count > 0)
            {
                // No days left but at least one card in the bag: only Use shows.
                UseObj.SetActive(true);
                PickObj.SetActive(false);
                BuyObj.SetActive(false);
                PickedObj.SetActive(false);

                UIEventListener.Get(UseObj).onClick = OnClickUseMonthCard;
            }
            else
            {
                // No days left and no card in the bag: only Buy shows.
                PickObj.SetActive(false);
                BuyObj.SetActive(true);
                PickedObj.SetActive(false);
                UseObj.SetActive(false);

                UIEventListener.Get(BuyObj).onClick = OnClickBuyMonthCard;
            }
        }
    }

    // 设置季卡信息
    private void UpdateSeasonCard()
    {
        // Follows the same four-way choice as UpdateMonthCard on SeasonObj, using season_left,
        // season_can_taken and bag entry 300002.
        GameObject PickObj = SeasonObj.transform.FindChild("BtnPick").gameObject;
        GameObject BuyObj = SeasonObj.transform.FindChild("BtnBuy").gameObject;
        GameObject PickedObj = SeasonObj.transform.FindChild("BtnPicked").gameObject;
        GameObject UseObj = SeasonObj.transform.FindChild("BtnUse").gameObject;
        UILabel DescLabel = SeasonObj.transform.FindChild("Desc").GetComponent<UILabel>();

        if (Singleton<PlayerModel>.I.mMonthCardEvent == null)
        {
            Debug.LogWarning("MonthEvent Is Null! ");
            return;
        }

        // 获取剩余的季数
        int Season_LeftDay = Singleton<PlayerModel>.I.mMonthCardEvent.season_left;
        // Word 10553 gets the season card's month_daimond as argument 0 and season_left as
        // argument 1, so values 300 and 2 are passed in that order.
        DescLabel.text = string.Format(ConfigManager.I.GetWord(10553),
                                       Singleton<HomePage>.I.seasonCard.month_daimond,
                                       Season_LeftDay);

        // 获取可用季卡
        int count = 0;
        ItemModel mItem = Singleton<PlayerModel>.I.GetItemByEntry(300002);
        if (mItem != null)
        {
            count = mItem.NetItem.count;
        }

        if (Season_LeftDay > 0)
        {
            UseObj.SetActive(false);

            if (Singleton<PlayerModel>.I.mMonthCardEvent.season_can_taken)
            {
                PickObj.SetActive(true);
                BuyObj.SetActive(false);
                PickedObj.SetActive(false);

                UIEventListener.Get(PickObj).onClick = OnClickPickSeasonCard;
            }
            else
            {
                PickObj.SetActive(false);
                BuyObj.SetActive(false);
                PickedObj.SetActive(true);
            }
        }
        else
        {
            // 如果有季卡则可以使用
            if (count > 0)
            {
                UseObj.SetActive(true);
                PickObj.SetActive(false);
                BuyObj.SetActive(false);
                PickedObj.SetActive(false);

                UIEventListener.Get(UseObj).onClick = OnClickUseSeasonCard;
            }
            else
            {
                PickObj.SetActive(false);
                BuyObj.SetActive(true);
                PickedObj.SetActive(false);
                UseObj.SetActive(false);

                // The season Buy button is bound to the same handler as the month card.
                UIEventListener.Get(BuyObj).onClick = OnClickBuyMonthCard;
            }
        }
    }


    // 关闭按钮事件
    public override void OnClose()
    {
        base.OnClose();
    }


    // 领取月卡按钮
    private void OnClickPickMontyCard(GameObject obj)
    {
        // Sends RequestUseMonthCard with the month card id from HomePage; the season handler sends
        // the same request with the season card id.
        Singleton<SocketMgr>.I.RequestUseMonthCard(Singleton<HomePage>.I.monthCard.id);
    }

    // 领取季卡按钮
    private void OnClickPickSeasonCard(GameObject obj)
    {
        Singleton<SocketMgr>.I.RequestUseMonthCard(Singleton<HomePage>.I.seasonCard.id);
    }

    // 购买月卡/季卡将跳转到购买界面
    private void OnClickBuyMonthCard(GameObject obj)
    {
        // The flag is set before the mall list request goes out.
        Singleton<PlayerModel>.I.InitShowRechargePanel = true;
        Singleton<SocketMgr>.I.RequestVipMallList();
    }

    // 使用月卡
    private void OnClickUseMonthCard(GameObject obj)
    {
        // The item is looked up again at click time rather than reusing the count drawn earlier;
        // if it is gone, nothing is sent, otherwise one unit of its item id is used.
        ItemModel mItem = Singleton<PlayerModel>.I.GetItemByEntry(300001);
        if(mItem == null)
        {
            return;
        }

        Singleton<SocketMgr>.I.RequestUseItem(mItem.NetItem.itemid, 1);
    }

    // 使用季卡
    private void OnClickUseSeasonCard(GameObject obj)
    {
        ItemModel mItem = Singleton<PlayerModel>.I.GetItemByEntry(300002);
        if (mItem == null)
        {
            return;
        }

        Singleton<SocketMgr>.I.RequestUseItem(mItem.NetItem.itemid, 1);
    }

}
