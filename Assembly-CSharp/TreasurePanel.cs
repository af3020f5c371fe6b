/*
 * Fills the reward panel from a ShopPanel.TreasureItem, choosing the config type, atlas and frame
 * colour from the item's type. The share dialog is opened in onStart and destroyed in OnClose. OK
 * runs the stored callback and then closes the panel.
 */
using System;
using UnityEngine;

/// <summary>
/// Shows one won card, weapon, equipment or item, with a share dialog, and runs a callback when the player
/// confirms.
/// </summary>
public class TreasurePanel : UI_Panel
{
    public GameObject ItemPerfab;
    /// <summary>
    /// Set by UpdateData, and may be null. It is invoked only from the OK button.
    /// </summary>
    private Action actOk;
    public UISprite icon;
    public UISprite frame;
    public UILabel lbl_name;
    public GameObject ChipObj;

    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("Ok").gameObject).onClick = OnClickClose;
        ShareDlg.I.Show("TreasurePanel", false);
        base.onStart();
        
    }

    public override void OnClose()
    {
        ShareDlg.I.DestoryDlg();
        base.OnClose();
    }

    /// <summary>
    /// data.Data must be the config class that matches data.type, because each branch casts it
    /// directly. A type outside the four handled ones leaves the name, icon and frame unchanged,
    /// but the callback is still stored.
    /// </summary>
    public void UpdateData(ShopPanel.TreasureItem data, Action action)
    {
        actOk = action;
        
        if (data.type == ObjectType.Card)
        {
            Cfg.Card cardCfg = (Cfg.Card)data.Data;
            lbl_name.text = cardCfg.name;
            CommonFunc.I.SetCubeFrameColor(frame, cardCfg.rarity, ObjectType.Card);
            icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.CardAtlas);
            icon.spriteName = cardCfg.icon;
            CommonFunc.I.SetItemViewInfo(ItemPerfab, ObjectType.Card, cardCfg);
        }
        else if (data.type == ObjectType.Weapon)
        {
            Cfg.Weapon weaponCfg = (Cfg.Weapon)data.Data;
            lbl_name.text = weaponCfg.name;
            CommonFunc.I.SetCubeFrameColor(frame, weaponCfg.starLv, ObjectType.Weapon);
            icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
            icon.spriteName = weaponCfg.icon;
            CommonFunc.I.SetItemViewInfo(ItemPerfab, ObjectType.Weapon, weaponCfg);
        }
        else if (data.type == ObjectType.Equip)
        {
            Cfg.Equipment equipCfg = (Cfg.Equipment)data.Data;
            lbl_name.text = equipCfg.name;
            CommonFunc.I.SetCubeFrameColor(frame, equipCfg.starLv, ObjectType.Equip);
            icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.EquipAtlas);
            icon.spriteName = equipCfg.icon;
            CommonFunc.I.SetItemViewInfo(ItemPerfab, ObjectType.Equip, equipCfg);
        }
        else if (data.type == ObjectType.Item)
        {
            Cfg.Item itemCfg = (Cfg.Item)data.Data;
            lbl_name.text = itemCfg.name;
            // Items set their icon through SetItemIcon, which is also given ChipObj, and not
            // through an atlas load like the other three types.
            CommonFunc.I.SetItemIcon(icon, ChipObj, itemCfg);
            CommonFunc.I.SetCubeFrameColor(frame, itemCfg.rarity, ObjectType.Item);
            CommonFunc.I.SetItemViewInfo(ItemPerfab, ObjectType.Item, itemCfg);
        }
    }

    void OnClickClose(GameObject obj)
    {
        // The callback runs before the panel closes, so it can still reach the open panel.
        if (actOk != null)
            actOk.Invoke();
        UIManager.I.ClosePanel<TreasurePanel>();
    }
}
