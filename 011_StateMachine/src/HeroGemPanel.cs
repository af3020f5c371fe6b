using UnityEngine;
using System.Collections;
using Net;

/// <summary>
/// A hero's gem slots: one row per GemSlot config row ("Slots/Slot" + entry), showing the gem
/// set in it (NetSelveVanCard.slots, matched by slot_index = GemSlot.entry) or, for a slot the
/// card has not reached yet, the level and evolution it opens at.
/// </summary>
public class HeroGemPanel : UI_Panel
{
    UILabel nameLabel;
    CardModel CurCard;

    public override void onStart()
    {
        nameLabel = transform.FindChild("Info/Name/Label").GetComponent<UILabel>();

        GameObject btnClose = transform.FindChild("ButtonCancel").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickCancel;

        base.onStart();
    }

    /// <summary>
    /// _first is false when the panel is filled again for another card.
    /// </summary>
    public void InitPanel(CardModel _data, bool _first = true)
    {
        CurCard = _data;
        nameLabel.text = _data.Name;
        ShowGemSlots(transform.FindChild("Slots"), _data);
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

            bool locked = _data.NetCard.level < cfg.openLevel || _data.NetCard.evolevel < cfg.costEvolLevel;
            slotObj.FindChild("Lock").gameObject.SetActive(locked);

            UILabel label = slotObj.FindChild("Label").GetComponent<UILabel>();
            if (locked)
            {
                label.text = "Lv." + cfg.openLevel;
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
        if (_data.NetSelveVanCard == null)
            return 0;
        foreach (selveVanSlot slot in _data.NetSelveVanCard.slots)
        {
            if (slot.slot_index == slotIndex)
                return slot.item_entry;
        }
        return 0;
    }

    void OnClickCancel(GameObject obj)
    {
        if (Singleton<UIManager>.I.GetPanel<AttributePanel>() != null)
            Singleton<UIManager>.I.ShowPanel<AttributePanel>(true);
        Singleton<UIManager>.I.ClosePanel<HeroGemPanel>();
    }
}
