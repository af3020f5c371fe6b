using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Net;

/// <summary>
/// A hero's gem slots: one row per GemSlot config row ("Slots/Slot" + entry), showing the gem
/// set in it (NetSelveVanCard.slots, matched by slot_index = GemSlot.entry) or, for a slot the
/// card has not reached yet, the level and evolution it opens at. A slot the card has reached but
/// not opened is opened for its costMoney; an open slot takes a gem of the bag; each open slot can
/// be locked against Refresh and its gem raised to the next one (Up); Reset takes all gems out.
/// </summary>
public class HeroGemPanel : UI_Panel
{
    UILabel nameLabel;
    CardModel CurCard;
    // 刷新时保留的槽
    List<int> LockSlots = new List<int>();

    public override void onStart()
    {
        nameLabel = transform.FindChild("Info/Name/Label").GetComponent<UILabel>();

        GameObject btnClose = transform.FindChild("ButtonCancel").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickCancel;
        UIEventListener.Get(transform.FindChild("BtnRefresh").gameObject).onClick = OnClickRefresh;
        UIEventListener.Get(transform.FindChild("BtnReset").gameObject).onClick = OnClickReset;

        base.onStart();
    }

    /// <summary>
    /// _first is false when the panel is filled again for another card.
    /// </summary>
    public void InitPanel(CardModel _data, bool _first = true)
    {
        // the server keeps the locks per card
        if (CurCard == null || CurCard.NetCard.cardid != _data.NetCard.cardid)
            LockSlots.Clear();
        CurCard = _data;
        nameLabel.text = _data.Name;
        ShowGemSlots(transform.FindChild("Slots"), _data);
        foreach (Cfg.GemSlot cfg in ConfigManager.I.getList<Cfg.GemSlot>())
        {
            Transform slotObj = transform.FindChild("Slots/Slot" + cfg.entry);
            UIEventListener.Get(slotObj.gameObject).onClick = OnClickSlot;
            GUIDataHolder.setData(slotObj.gameObject, cfg.entry);
            GameObject lockBtn = slotObj.FindChild("LockBtn").gameObject;
            GameObject upBtn = slotObj.FindChild("UpBtn").gameObject;
            bool open = GetSlot(_data, cfg.entry) != null;
            lockBtn.SetActive(open);
            upBtn.SetActive(open && GetGemEntry(_data, cfg.entry) > 0);
            lockBtn.GetComponent<UIToggle>().value = LockSlots.Contains(cfg.entry);
            GUIDataHolder.setData(lockBtn, cfg.entry);
            GUIDataHolder.setData(upBtn, cfg.entry);
            UIEventListener.Get(lockBtn).onClick = OnClickLock;
            UIEventListener.Get(upBtn).onClick = OnClickUp;
            if (!open && !slotObj.FindChild("Lock").gameObject.activeSelf)
                slotObj.FindChild("Label").GetComponent<UILabel>().text = "+" + cfg.costMoney;
        }
    }

    public void SetSlotLock(int slot, bool locked)
    {
        LockSlots.Remove(slot);
        if (locked)
            LockSlots.Add(slot);
    }

    public void ClearSlotLocks()
    {
        LockSlots.Clear();
    }

    /// <summary>
    /// Fills the slot rows under root for the card; shared with HeroCubePanel.
    /// </summary>
    public static void ShowGemSlots(Transform root, CardModel _data)
    {
        ArrayList slotCfgs = ConfigManager.I.getList<Cfg.GemSlot>();
        foreach (Cfg.GemSlot cfg in slotCfgs)
        {
            Transform slotObj = root.FindChild("Slot" + cfg.entry);
            slotObj.gameObject.SetActive(true);

            bool lowLevel = _data.NetCard.level < cfg.openLevel;
            bool locked = lowLevel || _data.NetCard.evolevel < cfg.costEvolLevel;
            slotObj.FindChild("Lock").gameObject.SetActive(locked);

            UILabel label = slotObj.FindChild("Label").GetComponent<UILabel>();
            if (locked)
            {
                // short of its level the slot names the level, else the awakening it waits for
                label.text = lowLevel ? "Lv." + cfg.openLevel : string.Format(ConfigManager.I.GetWord(1320), cfg.costEvolLevel);
                continue;
            }

            int gemEntry = GetGemEntry(_data, cfg.entry);
            Cfg.Item gemCfg = gemEntry > 0 ? ConfigManager.I.getByEntry<Cfg.Item>(gemEntry) : null;
            label.text = gemCfg != null ? gemCfg.name : string.Empty;
            GUIDataHolder.setData(slotObj.gameObject, cfg.entry);
        }
    }

    /// <summary>
    /// The item entry of the gem set in the slot, 0 for an empty slot.
    /// </summary>
    static int GetGemEntry(CardModel _data, int slotIndex)
    {
        selveVanSlot slot = GetSlot(_data, slotIndex);
        return slot == null ? 0 : slot.item_entry;
    }

    /// <summary>
    /// The opened slot of that index, null while it is not opened.
    /// </summary>
    static selveVanSlot GetSlot(CardModel _data, int slotIndex)
    {
        if (_data.NetSelveVanCard == null)
            return null;
        foreach (selveVanSlot slot in _data.NetSelveVanCard.slots)
        {
            if (slot.slot_index == slotIndex)
                return slot;
        }
        return null;
    }

    // 点击宝石槽: 未开启的付费开启, 已开启的从背包选宝石镶嵌
    void OnClickSlot(GameObject obj)
    {
        int slotIndex = (int)GUIDataHolder.getData(obj);
        Cfg.GemSlot cfg = ConfigManager.I.getByEntry<Cfg.GemSlot>(slotIndex);
        if (obj.transform.FindChild("Lock").gameObject.activeSelf)
        {
            if (CurCard.NetCard.level < cfg.openLevel)
                TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(10754), cfg.openLevel));
            else
                TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(1320), cfg.costEvolLevel));
            return;
        }
        if (GetSlot(CurCard, slotIndex) == null)
        {
            if (PlayerModel.I.Money < cfg.costMoney)
            {
                TipsDlg.I.SetText(ConfigManager.I.GetError((int)Net.ErrorCode.ErrorCode_NotEnoughMoney));
                return;
            }
            Singleton<SocketMgr>.I.RequestSelvevanUnlockSlot(CurCard.NetCard.cardid, slotIndex);
            return;
        }
        int cardid = CurCard.NetCard.cardid;
        Singleton<UIManager>.I.CreatePanel<BagPanel>().UpdateSelectModel(Cfg.ItemType.Gem, new List<int>(), delegate(List<int> ids)
        {
            Singleton<SocketMgr>.I.RequestSelvevanGemAdd(cardid, ids[0], slotIndex);
        });
    }

    void OnClickLock(GameObject obj)
    {
        int slotIndex = (int)GUIDataHolder.getData(obj);
        Singleton<SocketMgr>.I.RequestSelvevanLockSlot(CurCard.NetCard.cardid, slotIndex, !LockSlots.Contains(slotIndex));
    }

    void OnClickUp(GameObject obj)
    {
        int slotIndex = (int)GUIDataHolder.getData(obj);
        Singleton<SocketMgr>.I.RequestSelvevanFinish(CurCard.NetCard.cardid, slotIndex);
    }

    void OnClickRefresh(GameObject obj)
    {
        Singleton<SocketMgr>.I.RequestSelvevanRefresh(CurCard.NetCard.cardid);
    }

    void OnClickReset(GameObject obj)
    {
        Singleton<SocketMgr>.I.RequestSelvevanReset(CurCard.NetCard.cardid);
    }

    void OnClickCancel(GameObject obj)
    {
        if (Singleton<UIManager>.I.GetPanel<AttributePanel>() != null)
            Singleton<UIManager>.I.ShowPanel<AttributePanel>(true);
        Singleton<UIManager>.I.ClosePanel<HeroGemPanel>();
    }
}
