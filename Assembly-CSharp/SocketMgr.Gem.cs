/*
 * Sends the hero gem slot requests and applies the server's replies for them. Each Request method
 * wraps a request object in a Packet under its opcode and passes it to Send. The matching handler
 * is registered through PacketHandler with the reply opcode and type, and it does nothing unless
 * CheckErrorCode accepts the reply's error code. On success it overwrites the player's totals and
 * items with the values the server sent, then hands the returned CardFull to UpdateGemCard, which
 * stores the card and refreshes whichever hero panels are open. Gem combining is the exception: it
 * touches no card, so it only refreshes the gem list.
 */
using Net;
using UnityEngine;
using System;
using System.Collections.Generic;
public partial class SocketMgr : Singleton<SocketMgr>
{
    #region 英雄宝石
    //开启宝石槽
    public void RequestSelvevanUnlockSlot(int cardid, int slot)
    {
        // The opcode chosen here must match a handler below, or the reply is never read back.
        Packet pak = new Packet(OpcodeType.C2S_SELVEVAN_UNLOCK_SLOT);
        C2S_SelvevanUnlockSlot req = new C2S_SelvevanUnlockSlot();
        req.cardid = cardid;
        req.slot = slot;
        pak.PacketObject = req;
        Send(pak);
    }
    /// <summary>
    /// The attribute pairs the reply opcode with S2C_SelvevanUnlockSlot, so PacketObject can be
    /// cast to that type without a check.
    /// </summary>
    [PacketHandler(OpcodeType.S2C_SELVEVAN_UNLOCK_SLOT, typeof(S2C_SelvevanUnlockSlot))]
    public void ReceiveSelvevanUnlockSlot(Packet pak)
    {
        S2C_SelvevanUnlockSlot info = (S2C_SelvevanUnlockSlot)pak.PacketObject;
        // A rejected reply leaves the model and every panel as they were.
        if (CheckErrorCode(info.errorCode))
        {
            // The server sends the new money total after the unlock cost, so it is assigned rather
            // than subtracted.
            PlayerModel.I.Money = info.money;
            UpdateGemCard(info.cardfull);
        }
    }

    //镶嵌宝石
    public void RequestSelvevanGemAdd(int cardid, int itemid, int slot)
    {
        Packet pak = new Packet(OpcodeType.C2S_SELVEVAN_GEM_ADD);
        C2S_SelvevanGemAdd req = new C2S_SelvevanGemAdd();
        req.cardid = cardid;
        req.itemid = itemid;
        req.slot = slot;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_SELVEVAN_GEM_ADD, typeof(S2C_SelvevanGemAdd))]
    public void ReceiveSelvevanGemAdd(Packet pak)
    {
        S2C_SelvevanGemAdd info = (S2C_SelvevanGemAdd)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            // A reply without prompt_dot keeps the earlier prompt dots instead of clearing them.
            if (info.prompt_dot != null)
                PlayerModel.I.PromptDot = info.prompt_dot;
            // The bag is updated before UpdateGemCard reinitialises the panels.
            PlayerModel.I.UpdateItems(info.items);
            UpdateGemCard(info.cardfull);
        }
    }

    //锁定宝石槽 (刷新时保留)
    int gemLockSlot;
    bool gemLocked;
    public void RequestSelvevanLockSlot(int cardid, int slot, bool islocked)
    {
        Packet pak = new Packet(OpcodeType.C2S_SELVEVAN_LOCK_SLOT);
        C2S_SelvevanLockSlot req = new C2S_SelvevanLockSlot();
        req.cardid = cardid;
        req.selveVanSlot = slot;
        req.islocked = islocked;
        // These are stored before Send, so they are already set when the reply arrives.
        gemLockSlot = slot;
        gemLocked = islocked;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_SELVEVAN_LOCK_SLOT, typeof(S2C_SelvevanLockSlot))]
    public void ReceiveSelvevanLockSlot(Packet pak)
    {
        S2C_SelvevanLockSlot info = (S2C_SelvevanLockSlot)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            HeroGemPanel panel = Singleton<UIManager>.I.GetPanel<HeroGemPanel>();
            if (panel != null)
                panel.SetSlotLock(gemLockSlot, gemLocked);
            UpdateGemCard(info.cardfull);
        }
    }

    //刷新宝石
    public void RequestSelvevanRefresh(int cardid)
    {
        Packet pak = new Packet(OpcodeType.C2S_SELVEVAN_REFRESH);
        C2S_SelvevanRefresh req = new C2S_SelvevanRefresh();
        req.cardid = cardid;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_SELVEVAN_REFRESH, typeof(S2C_SelvevanRefresh))]
    public void ReceiveSelvevanRefresh(Packet pak)
    {
        S2C_SelvevanRefresh info = (S2C_SelvevanRefresh)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            // A refresh can change diamonds, money, stones and items, so all four are overwritten
            // with the server's totals.
            PlayerModel.I.Diamond = info.diamond;
            PlayerModel.I.Money = info.money;
            PlayerModel.I.Stone = info.stone;
            PlayerModel.I.UpdateItems(info.items);
            UpdateGemCard(info.cardfull);
        }
    }

    //重置宝石 (全部卸下)
    public void RequestSelvevanReset(int cardid)
    {
        Packet pak = new Packet(OpcodeType.C2S_SELVEVAN_RESET);
        C2S_SelvevanReset req = new C2S_SelvevanReset();
        req.cardid = cardid;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_SELVEVAN_RESET, typeof(S2C_SelvevanReset))]
    public void ReceiveSelvevanReset(Packet pak)
    {
        S2C_SelvevanReset info = (S2C_SelvevanReset)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.Stone = info.stone;
            PlayerModel.I.Money = info.money;
            // A reset leaves no slot locked, so the panel's lock marks are cleared along with the
            // card update.
            HeroGemPanel panel = Singleton<UIManager>.I.GetPanel<HeroGemPanel>();
            if (panel != null)
                panel.ClearSlotLocks();
            UpdateGemCard(info.cardfull);
        }
    }

    //宝石升阶
    public void RequestSelvevanFinish(int cardid, int slot)
    {
        Packet pak = new Packet(OpcodeType.C2S_SELVEVAN_FINISH);
        C2S_SelvevanFinish req = new C2S_SelvevanFinish();
        req.cardid = cardid;
        req.selveVanSlot = slot;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_SELVEVAN_FINISH, typeof(S2C_SelvevanFinish))]
    public void ReceiveSelvevanFinish(Packet pak)
    {
        S2C_SelvevanFinish info = (S2C_SelvevanFinish)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.Stone = info.stone;
            // When no cost item came back, the bag is left as it is. Otherwise the single item is
            // wrapped in a list because UpdateItems takes a list.
            if (info.costItem != null)
                PlayerModel.I.UpdateItems(new List<Item>() { info.costItem });
            UpdateGemCard(info.cardfull);
        }
    }

    //宝石合成
    public void RequestSelvevanGemCombine(int gemEntry, int count)
    {
        Packet pak = new Packet(OpcodeType.C2S_SELVEVAN_GEM_COMBINE);
        C2S_SelvevanGemCombine req = new C2S_SelvevanGemCombine();
        req.gem_entry = gemEntry;
        req.gem_count = count;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_SELVEVAN_GEM_COMBINE, typeof(S2C_SelvevanGemCombine))]
    public void ReceiveSelvevanGemCombine(Packet pak)
    {
        S2C_SelvevanGemCombine info = (S2C_SelvevanGemCombine)pak.PacketObject;
        // Combining works on the bag alone, so UpdateGemCard is not called and only the gem list
        // is rebuilt.
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.Money = info.money;
            PlayerModel.I.UpdateItems(info.items);
            GemPanel panel = Singleton<UIManager>.I.GetPanel<GemPanel>();
            if (panel != null)
                panel.UpdateList();
        }
    }

    // 宝石变化后刷新英雄和打开的界面
    void UpdateGemCard(CardFull card)
    {
        // This runs before UpdateFullCard, so whatever it records comes from the card as it was
        // before this change.
        PlayerModel.I.GetOldBattlePointData();
        PlayerModel.I.UpdateFullCard(card);
        // The model is looked up after the update, so every panel below receives the card that was
        // just stored.
        CardModel model = PlayerModel.I.GetCardById(card.card.cardid);
        HeroGemPanel panel = Singleton<UIManager>.I.GetPanel<HeroGemPanel>();
        if (panel != null)
            panel.InitPanel(model, false);
        HeroCubePanel cube = Singleton<UIManager>.I.GetPanel<HeroCubePanel>();
        if (cube != null)
            cube.InitPanel(model);
        TeamPanel tm = Singleton<UIManager>.I.GetPanel<TeamPanel>();
        if (tm != null)
            tm.UpdateGem();
        AttributePanel ap = Singleton<UIManager>.I.GetPanel<AttributePanel>();
        if (ap != null)
            ap.mCard = model;
    }
    #endregion
}
