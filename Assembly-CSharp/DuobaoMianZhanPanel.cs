/*
 * Shows three buttons for item entries 29, 30 and 31, each with the item's name and owned count. A
 * button lets the player use the item through RequestDuoBaoUseMianZhan, and its Buy child asks for
 * confirmation before sending RequestBuyMianzhanItem. Counts are read only when UpdatePanel runs,
 * so UpdatePanel has to run again to show new counts.
 */
using UnityEngine;
using Cfg;
public class DuobaoMianZhanPanel : UI_Panel
{
    #region Base Func
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = OnClickClose;
        UpdatePanel();
        base.onStart();
    }
    public override void OnClose()
    {
        base.OnClose();
    }
    #endregion
    
    #region Update
    /// <summary>
    /// 更新Panel
    /// </summary>
    public void UpdatePanel()
    {
        //DataItem
        var Btn1 = transform.FindChild("Btn1").gameObject;
        var Btn2 = transform.FindChild("Btn2").gameObject;
        var Btn3 = transform.FindChild("Btn3").gameObject;
        // The entries are fixed. A button whose entry has no Item config gets no click handler and
        // no label text.
        UpdateBtnState(Btn1, 29);
        UpdateBtnState(Btn2, 30);
        UpdateBtnState(Btn3, 31);
    }
    /// <summary>
    /// 更新按钮状态
    /// </summary>
    void UpdateBtnState(GameObject obj,int _itemEntry)
    {
        Cfg.Item ItemCfg = ConfigManager.I.getByEntry<Cfg.Item>(_itemEntry);
        if (ItemCfg == null) return;
        // The button itself carries the int entry used for using the item, while its Buy child
        // carries the whole Item config used for buying.
        GUIDataHolder.setData(obj, _itemEntry);
        UIEventListener.Get(obj).onClick = OnClickUseMianZhan;
        //Label
        UILabel LabName = obj.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel CountName = obj.transform.FindChild("Count").GetComponent<UILabel>();
        //Btn
        GameObject BtnBuy = obj.transform.FindChild("Buy").gameObject;
        GUIDataHolder.setData(BtnBuy, ItemCfg);
        UIEventListener.Get(BtnBuy).onClick = OnClickBuyItem;
        LabName.text = ItemCfg.name;
        ItemModel ItemUse = Singleton<PlayerModel>.I.GetItemByEntry(_itemEntry);
        // No ItemModel means the player holds none of the item, shown as "0".
        if (ItemUse == null)
        {
            CountName.text = "0";
        }
        else
        {
            CountName.text = ItemUse.NetItem.count.ToString();
        }
    }
    #endregion
    #region Button
    /// <summary>
    /// Shows tip word 343 when the item is absent or its count is zero or less. The use request is
    /// sent only when the count is positive.
    /// </summary>
    void OnClickUseMianZhan(GameObject obj)
    {
        int ItemEntry = (int)GUIDataHolder.getData(obj);
        ItemModel itemUse = Singleton<PlayerModel>.I.GetItemByEntry(ItemEntry);
        if (itemUse == null)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(343));
            return;
        }
        if (itemUse.NetItem.count <= 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(343));
            return;
        }
        else
        {
            Singleton<SocketMgr>.I.RequestDuoBaoUseMianZhan(ItemEntry);
        }
    }
    void OnClickBuyItem(GameObject obj)
    {
        // Reads back the Item config that UpdateBtnState attached to the Buy child.
        Cfg.Item ItemCfg = (Cfg.Item)GUIDataHolder.getData(obj);
        if (ItemCfg != null)
        {
            string Str = string.Format(ConfigManager.I.GetWord(10752), ItemCfg.addStamina, ItemCfg.name);//增加$U免战时间，是否确认购买
            Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(
                Str,
                delegate()
                {
                    // The lambda captures ItemCfg, so the entry is sent only when the dialog runs
                    // its confirm callback.
                    Singleton<SocketMgr>.I.RequestBuyMianzhanItem(ItemCfg.entry);
                });
        }
    }
    void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<DuobaoMianZhanPanel>();
    }
    #endregion
}
