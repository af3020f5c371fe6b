/*
 * Shows one row for each recovery slot the player model holds, so the player can reclaim missed
 * resources for free or for diamonds. Each row lists the slot's money, stone and item rewards, or
 * a "picked" mark once it is taken. A pick click records the slot entry and the clicked button in
 * CurEntry and CurObj, then asks for confirmation before sending the recovery request. UpdatePanel
 * later uses those two fields to redraw only that row from fresh player data.
 */
using UnityEngine;

public class ResFindBackPanel : UI_Panel 
{
    public GameObject ResPerfab;

    /// <summary>
    /// Entry and button of the most recent pick click; UpdatePanel reads both, so it has no row to
    /// refresh until a pick handler has run.
    /// </summary>
    int CurEntry;
    GameObject CurObj;


    public override void onStart()
    {

        UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = this.OnClickClose;
        InitPanel();
        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    void InitPanel()
    {
        UIGrid grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

         foreach (Net.RecoverySlot _data in PlayerModel.I.RecoveryEvent.recoveries)
         {
             GameObject NewObi = CommonFunc.I.CreateNewObject(ResPerfab, grid.transform);
             UpdatePerfabData(NewObi, _data);
         }
        grid.repositionNow = true;
    }

    /// <summary>
    /// Wires the row's buttons and shows either the reward buttons or the "picked" mark. A null
    /// slot is shown as picked with buttons hidden. A slot whose config is missing is logged and
    /// left with its name, rewards and listeners unset.
    /// </summary>
    void UpdatePerfabData(GameObject obj, Net.RecoverySlot data)
    {
        GameObject Picked = obj.transform.FindChild("Picked").gameObject;
        GameObject Btn = obj.transform.FindChild("Btn").gameObject;
        GameObject FreeBtn = Btn.transform.FindChild("FreeBtn").gameObject;
        GameObject DiamondBtn = Btn.transform.FindChild("DiamondBtn").gameObject;
        if (data == null) {
            Picked.SetActive(true);
            Btn.SetActive(false);
            return;
        }

        Cfg.Recovery CfgData = ConfigManager.I.getByEntry<Cfg.Recovery>(data.entry);
        if (CfgData == null)
        {
            Debug.LogWarning("Recovery Cfg Error! " + data.entry);
            return;
        }
        UILabel Name = obj.transform.FindChild("Name").GetComponent<UILabel>();
        GameObject Res = obj.transform.FindChild("Res").gameObject;

        // Both buttons carry the slot entry so the click handlers know which slot to recover.
        GUIDataHolder.setData(FreeBtn, data.entry);
        GUIDataHolder.setData(DiamondBtn, data.entry);
        UIEventListener.Get(FreeBtn).onClick = this.OnClickFreePick;
        UIEventListener.Get(DiamondBtn).onClick = this.OnClickDiamondPick;

        Name.text = CfgData.name;
        // Taken slots hide both buttons, so the same slot cannot be requested twice from this row.
        if (data.is_taken) {
            Picked.SetActive(true);
            Btn.SetActive(false);
        } else {
            Picked.SetActive(false);
            Btn.SetActive(true);
        }
        UpdateDrop(Res, data);
    }

    /// <summary>
    /// Fills numbered reward children "1", "2", "3" in order: money, stone, item, skipping empty
    /// ones. For example, with money 0, stone 50 and an item, stone goes to "1" and the item to
    /// "2". Only the filled slots are activated here.
    /// </summary>
    void UpdateDrop(GameObject obj, Net.RecoverySlot data)
    {
        int index = 1;
        if (data.money > 0)
        {
            UpdateItemUI(obj, (index++), ClientDefine.MoneyIcon, data.money);
        }
        if (data.stone > 0)
        {
            UpdateItemUI(obj, (index++), ClientDefine.StoneIcon, data.stone);
        }
        if (data.item != null)
        {
            UpdateItemUI(obj, (index++), string.Empty, 0 ,data.item);
        }
    }

    /// <summary>
    /// Item rewards use the item atlas and the item config's icon and count. Money and stone use
    /// the common atlas with the given icon and Cnt. If the item config is missing, the slot is
    /// activated but its icon and label keep whatever they held before.
    /// </summary>
    void UpdateItemUI(GameObject obj,int index, string iconName, int Cnt, Net.Item item = null)
    {
        GameObject Item =  obj.transform.FindChild(index.ToString()).gameObject;
        UISprite Icon = Item.transform.FindChild("Icon").GetComponent<UISprite>();
        UILabel Name = Item.transform.FindChild("Label").GetComponent<UILabel>();

        Item.SetActive(true);
        if (item != null)
        {
            Cfg.Item ItemCfg = ConfigManager.I.getByEntry<Cfg.Item>(item.item_entry);
            if (ItemCfg != null)
            {
                Icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.ItemAtlas);
                Icon.spriteName = ItemCfg.icon;
                Name.text = "x" + item.count;
            }
        }
        else
        {
            Icon.atlas  = ResourceManager.I.LoadUIAtlas(ClientDefine.CommonAtlas);
            Icon.spriteName = iconName;
            Name.text = "x" + Cnt;
        }
 
    }


    public void UpdatePanel()
    {
        Net.RecoverySlot NewData = PlayerModel.I.GetRecoverySlot(CurEntry);
        // CurObj is a FreeBtn or DiamondBtn, whose parent is "Btn"; one more parent gives the row
        // root that UpdatePerfabData expects.
        GameObject Obj = CurObj.transform.parent.parent.gameObject;

        UpdatePerfabData(Obj, NewData);

    }

    void OnClickFreePick(GameObject obj)
    {
        int entry = (int)GUIDataHolder.getData(obj);
        CurEntry = entry;
        CurObj = obj;
        UIManager.I.CreatePanel<MessageBox>().SetMsgDialog(ConfigManager.I.GetWord(11070), () =>
        {
            SocketMgr.I.RequestRecoveryStart(entry,true);
        });
    }

    void OnClickDiamondPick(GameObject obj)
    {
        int entry = (int)GUIDataHolder.getData(obj);
        CurEntry = entry;
        CurObj = obj;
        Cfg.Recovery cfg = ConfigManager.I.getByEntry<Cfg.Recovery>(entry);
        if (cfg == null)
        {
            return;
        }

        // The diamond cost is shown in the prompt, but the balance is checked only when the player
        // confirms.
        string Text = string.Format(ConfigManager.I.GetWord(11071), cfg.diamond);
        UIManager.I.CreatePanel<MessageBox>().SetMsgDialog(Text, delegate () 
        {
            // Checked inside the callback, so the balance is read at confirm time; too few
            // diamonds shows a tip and sends no request.
            if (PlayerModel.I.Diamond < cfg.diamond)
            {
                TipsDlg.I.SetText(TipCode.No_Diamond);
                return;
            }
            SocketMgr.I.RequestRecoveryStart(entry, false);
        });
    }


    void OnClickClose(GameObject obj)
    {
        UIManager.I.ClosePanel<ResFindBackPanel>();
    }
}
