/*
 * Handles requests and replies for the tower rush mode and the quest shop: fetching tower data and
 * rankings, sweeping, reporting a finished tower fight, resetting, and buying from or refreshing
 * the quest shop. Requests only build and send a packet. Replies pass CheckErrorCode before
 * anything changes. Every tower reply except the rank reply replaces PlayerModel.TowerData as a
 * whole, and TowerPanel is refreshed only when it is open. Quest-shop replies update PlayerModel
 * and refresh MythShopPanel using the same update methods as mythic shop replies.
 */
using SyraVio;
using Net;
using UnityEngine;

public partial class SocketMgr : Singleton<SocketMgr>
{
    public void RequestGetTowerRush()
    {
        Packet pak = new Packet((int)OpcodeType.C2S_GetTowerRush);

        C2S_GetTowerRush proto = new C2S_GetTowerRush();

        pak.PacketObject = proto;
        Send(pak);

    }

    [PacketHandler(OpcodeType.S2C_GetTowerRush, typeof(S2C_GetTowerRush))]
    public void ReceiveGetTowerRush(Packet pak)
    {
        S2C_GetTowerRush res = (S2C_GetTowerRush)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            // The whole tower record is replaced, and the panel redraws from it if it is open.
            Singleton<PlayerModel>.I.TowerData = res.tower_rush;

            TowerPanel TowerP = Singleton<UIManager>.I.GetPanel<TowerPanel>();
            if (TowerP != null)
                TowerP.UpdateData();
        }
    }

    public void RequestGetRushRank()
    {
        Packet pak = new Packet((int)OpcodeType.C2S_GetRushRank);

        C2S_GetRushRank proto = new C2S_GetRushRank();

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GetRushRank, typeof(S2C_GetRushRank))]
    public void ReceiveGetRushRank(Packet pak)
    {
        S2C_GetRushRank res = (S2C_GetRushRank)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            // Ranks are not stored in PlayerModel; they go only to an open TowerPanel and are
            // dropped otherwise.
            TowerPanel TowerP = Singleton<UIManager>.I.GetPanel<TowerPanel>();
            if (TowerP != null)
                TowerP.ShowRank(res.ranks);
        }
    }

    // 扫荡
    public void RequestSwipeTowerFight()
    {
        Packet pak = new Packet((int)OpcodeType.C2S_SwipeTowerFight);

        C2S_SwipeTowerFight proto = new C2S_SwipeTowerFight();

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_SwipeTowerFight, typeof(S2C_SwipeTowerFight))]
    public void ReceiveSwipeTowerFight(Packet pak)
    {
        S2C_SwipeTowerFight res = (S2C_SwipeTowerFight)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            // Money, prompt dot and tower data are stored before any panel work, so the model is
            // current even when no panel is open.
            Singleton<PlayerModel>.I.Money = res.money;
            Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
            Singleton<PlayerModel>.I.TowerData = res.tower_rush;
            TowerPanel towerP = Singleton<UIManager>.I.GetPanel<TowerPanel>();
            if (towerP != null)
                towerP.UpdateRushSocket(delegate
                {
                    UIManager.I.CreatePanel<RushQuestPanel>().UpdateData(res.swipe_rewards, false);
                });
        }
    }

    // 战斗后
    public void RequestAfterTowerFight(int _usedTime)
    {
        Packet pak = new Packet((int)OpcodeType.C2S_AfterTowerFight);

        C2S_AfterTowerFight proto = new C2S_AfterTowerFight();
        // used_time is sent exactly as the caller passes it.
        proto.used_time = _usedTime;

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_AfterTowerFight, typeof(S2C_AfterTowerFight))]
    public void ReceiveAfterTowerFight(Packet pak)
    {
        S2C_AfterTowerFight res = (S2C_AfterTowerFight)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
            Singleton<PlayerModel>.I.TowerData = res.tower_rush;

            // The result panel receives the reward before UpdateReward applies it to the player
            // model.
            UIManager.I.CreatePanel<BattleResultPanel>().UpdateTower(res.reward);

            Singleton<PlayerModel>.I.UpdateReward(res.reward, "TowerRush");
        }
        else
        {
            // On an error reply the tower data stays unchanged and the battle is ended through
            // BattleFinished with null.
            CommonFunc.I.BattleFinished(null);
        }
    }

    // 重置
    public void RequestTowerRushReset()
    {
        Packet pak = new Packet((int)OpcodeType.C2S_TowerRushReset);

        C2S_TowerRushReset proto = new C2S_TowerRushReset();

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_TowerRushReset, typeof(S2C_TowerRushReset))]
    public void ReceiveTowerRushReset(Packet pak)
    {
        S2C_TowerRushReset res = (S2C_TowerRushReset)pak.PacketObject;

        if (CheckErrorCode(res.errorCode))
        {
            // Besides the tower data, a reset also replaces stamina and the diamond total.
            Singleton<PlayerModel>.I.TowerData = res.tower_rush;
            Singleton<PlayerModel>.I.Stamina = res.staminainfo;
            Singleton<PlayerModel>.I.Diamond = res.diamond;

            TowerPanel towerP = Singleton<UIManager>.I.GetPanel<TowerPanel>();
            if (towerP != null)
                towerP.UpdateData();
        }
    }

    //任务商店
    public void RequestQuestShopBuy(int _Entry)
    {
        Packet pak = new Packet((int)OpcodeType.C2S_QuestShopBuy);

        C2S_QuestShopBuy proto = new C2S_QuestShopBuy();
        proto.entry = _Entry;

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_QuestShopBuy, typeof(S2C_QuestShopBuy))]
    public void ReceiveQuestShopBuy(Packet pak)
    {
        S2C_QuestShopBuy res = (S2C_QuestShopBuy)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            // The diamond total is reported to BralezaBI under the questshop tag before being
            // stored.
            BralezaBI.I.Economy(res.diamond, "questshop");

            Singleton<PlayerModel>.I.Diamond = res.diamond;
            Singleton<PlayerModel>.I.Dust = res.dust;

            if (null != res.item)
            {
                Singleton<PlayerModel>.I.UpdateItem(new ItemModel(res.item));
            }

            if (null != res.equip)
            {
                Singleton<PlayerModel>.I.UpdateEquipment(res.equip);
            }
            if (null != res.weapon)
            {
                // Quest-shop weapons go through UpdateFullWeapon, whereas mythic shop purchases
                // use UpdateWeapon.
                Singleton<PlayerModel>.I.UpdateFullWeapon(res.weapon);
            }

            // The shop item is passed on without a presence check, unlike the item, equipment and
            // weapon. MythShopPanel is then refreshed with the same buy handler the mythic shop
            // uses.
            Singleton<PlayerModel>.I.UpdateQuestMythShopItem(res.shopitem);

            MythShopPanel mythShopP = Singleton<UIManager>.I.GetPanel<MythShopPanel>();
            if (mythShopP != null)
                mythShopP.UpdatebuyItemReceiveSocket();
        }
    }

    public void RequestQuestShopRefresh()
    {
        Packet pak = new Packet((int)OpcodeType.C2S_QuestShopRefresh);

        C2S_QuestShopRefresh proto = new C2S_QuestShopRefresh();

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_QuestShopRefresh, typeof(S2C_QuestShopRefresh))]
    public void ReceiveQuestShopRefresh(Packet pak)
    {
        S2C_QuestShopRefresh res = (S2C_QuestShopRefresh)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            BralezaBI.I.Economy(res.diamond, "qsrefresh");

            Singleton<PlayerModel>.I.Diamond = res.diamond;
            // The quest shop event is replaced as a whole, then an open MythShopPanel redraws
            // through its refresh handler.
            Singleton<PlayerModel>.I.mQuestShopEvent = res.quest_shop;

            MythShopPanel mythShopP = Singleton<UIManager>.I.GetPanel<MythShopPanel>();
            if (mythShopP != null)
                mythShopP.UpdateRefreshReceiveSocket();
        }
    }

}
