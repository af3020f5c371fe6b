/*
 * Shows a cumulative-purchase reward event from PlayerModel.AllBuy, with one row per slot that can
 * be claimed once the accumulated diamond total reaches the slot's threshold. onStart wires the
 * recharge button and, when the event record exists, fills the progress label and builds the list;
 * it then fills the date range. Each row stores its AllBuySlot in GUIDataHolder and is kept in
 * ListCache. This lets UpdateData look up fresh slots by allbuy_id and restyle existing rows
 * without rebuilding them. Clicking Pick only sends the slot id to the server; the visible refresh
 * comes from a later external call to UpdateData.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections.LiteCollections;
using Cfg;
using Net;

public class AllBuyTakenPanel : UI_Panel
{
    public GameObject FramePerfab;

    public GameObject DropItemPerfab;

    /// <summary>
    /// Rows created by InitList, in slot order; UpdateData walks only this list, so a row missing
    /// here is never refreshed.
    /// </summary>
    List<GameObject> ListCache = new List<GameObject>();
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("Frame/ReCharge").gameObject).onClick = OnClickRecharge;

        // With no event record, neither the progress label nor the list is built, and UpdateTime
        // shows a fallback word instead of dates.
        if (Singleton<PlayerModel>.I.AllBuy == null)
        {
            transform.FindChild("NullTips").gameObject.SetActive(false);
        }
        else
        {
            UpdateProcess();
            InitList();
        }
        UpdateTime();
        base.onStart();
    }
    /// <summary>
    /// Start and end timestamps are converted by TimeManager.GetDataTime, each formatted through
    /// word 10848 with month then day as arguments, and joined by "-".
    /// </summary>
    void UpdateTime()
    {
        UILabel timeLbl = transform.FindChild("Frame/Time/Label").GetComponent<UILabel>();
        if (Singleton<PlayerModel>.I.AllBuy == null)
        {
            timeLbl.text = ConfigManager.I.GetWord(10810);
            return;
        }
        System.DateTime start_time = Singleton<TimeManager>.I.GetDataTime(Singleton<PlayerModel>.I.AllBuy.start_time);
        System.DateTime end_time = Singleton<TimeManager>.I.GetDataTime(Singleton<PlayerModel>.I.AllBuy.end_time);
        string start = string.Format(ConfigManager.I.GetWord(10848), start_time.Month, start_time.Day);
        string end = string.Format(ConfigManager.I.GetWord(10848), end_time.Month, end_time.Day);
        timeLbl.text = start + "-" + end;
    }
    public override void OnClose()
    {
        base.OnClose();
    }
    /// <summary>
    /// Label text is word 10576 formatted with the accumulated all_diamond; needs AllBuy to be
    /// non-null, which onStart checks first.
    /// </summary>
    void UpdateProcess()
    {
        UILabel process = transform.FindChild("Frame/ReCharge/Label").GetComponent<UILabel>();
        process.text = string.Format(ConfigManager.I.GetWord(10576), Singleton<PlayerModel>.I.AllBuy.all_diamond);
    }
    /// <summary>
    /// Slots whose drop template has no drop tables are skipped, so they get no row and never enter
    /// ListCache.
    /// </summary>
    void InitList()
    {
        UIGrid grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        ListCache.Clear();
        foreach (AllBuySlot ds in Singleton<PlayerModel>.I.AllBuy.allbuy_list)
        {
            LiteList<DropTable> dsList = ConfigManager.I.GetDropTables(ds.drop_template);
            if (dsList == null)
            {
                continue;
            }
            GameObject itemObj = CommonFunc.I.CreateNewObject(FramePerfab, grid.transform);
            UILabel name = itemObj.transform.FindChild("Name").GetComponent<UILabel>();
            name.text = string.Format(ConfigManager.I.GetWord(10970), ds.diamond);
            UpdateItemState(itemObj, ds);
            InitDrop(itemObj, ds.drop_template);
            // The slot stored on the row is what UpdateData later reads to get its allbuy_id.
            GUIDataHolder.setData(itemObj, ds);
            ListCache.Add(itemObj);
        }
        // Layout is requested once through repositionNow after all rows exist.
        grid.repositionNow = true;
    }
    /// <summary>
    /// Exactly one of Rewarded, Pick or Lock is shown. Taken slots get Rewarded; otherwise Pick
    /// when total &gt;= threshold, else Lock. Example: total 300, threshold 500, not taken -&gt;
    /// Lock with counter "300/500".
    /// </summary>
    void UpdateItemState(GameObject Obj, AllBuySlot data)
    {
        UILabel state = Obj.transform.FindChild("Cnt/Label").GetComponent<UILabel>();
        GameObject Pick = Obj.transform.FindChild("Pick").gameObject;
        GameObject Lock = Obj.transform.FindChild("Lock").gameObject;
        GameObject Rewarded = Obj.transform.FindChild("Rewarded").gameObject;
    
        state.text = Singleton<PlayerModel>.I.AllBuy.all_diamond+"/" + data.diamond;
        if (data.is_taken)
        {
            Pick.SetActive(false);
            Rewarded.SetActive(true);
            Lock.SetActive(false);
        }
        else
        {
            if (Singleton<PlayerModel>.I.AllBuy.all_diamond >= data.diamond)
            {
                Pick.SetActive(true);
                Rewarded.SetActive(false);
                Lock.SetActive(false);
                // Pick carries only the slot id, which OnClickPick casts back to int.
                GUIDataHolder.setData(Pick, data.allbuy_id);
                // Plain assignment replaces any earlier handler, so repeated UpdateData calls do
                // not stack click listeners.
                UIEventListener.Get(Pick).onClick = OnClickPick;
            }
            else
            {
                Pick.SetActive(false);
                Rewarded.SetActive(false);
                Lock.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index allows 0..3, so at most four icons are created, at x = 0, 100, 200 and 300. Any
    /// further drop logs a warning and is not shown. InitList has already checked that tables exist
    /// for Template.
    /// </summary>
    void InitDrop(GameObject Obj,int Template)
    {
        GameObject itemRoot = Obj.transform.FindChild("Drop").gameObject;
        LiteList<DropTable> dsList = ConfigManager.I.GetDropTables(Template);
        int Index = 0;
        for (int i = 0; i < dsList.Count; i++)
        {
            DropTable drop = dsList[i];

            if (Index > 3)
            {
                UnityEngine.Debug.LogWarning("Drop Tool More!");
                break;
            }
            GameObject obj = CommonFunc.I.CreateNewObject(DropItemPerfab, itemRoot.transform);
            obj.transform.localPosition = new Vector3(Index * 100, 0, 0);
            UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
            UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
            GameObject flagGO = obj.transform.FindChild("Chip").gameObject;
            UILabel nuber = obj.transform.FindChild("Label").GetComponent<UILabel>();
            CommonFunc.I.SetDropInfo(icon,frame,null,nuber,flagGO, drop,false);
            CommonFunc.I.SetItemViewInfoByDropTable(obj, drop); Index++;
        }
    }
    /// <summary>
    /// Linear search of the current allbuy_list; returns null when no slot has that id.
    /// </summary>
    AllBuySlot GetNewData(int id)
    {
        foreach(AllBuySlot all in Singleton<PlayerModel>.I.AllBuy.allbuy_list)
        {
            if(id==all.allbuy_id)
            {
                return all;
            }
        }
        return null;
    }
    /// <summary>
    /// Refreshes progress, then restyles each cached row from current PlayerModel data and rebinds
    /// the row to the fresh slot. A row whose id is gone keeps its old look and logs a warning.
    /// </summary>
    public void UpdateData()
    {
        UpdateProcess();
        foreach(GameObject item in ListCache)
        {
            AllBuySlot data = (AllBuySlot)GUIDataHolder.getData(item);
            AllBuySlot newData = GetNewData(data.allbuy_id);
            if (newData == null)
            {
                UnityEngine.Debug.LogWarning("Data Error!");
                continue;
            }
            UpdateItemState(item, newData);
            GUIDataHolder.setData(item, newData);
        }
    }
    void OnClickPick(GameObject obj)
    {
        // Reads the id set in UpdateItemState; the row itself is not changed here.
        int id = (int)GUIDataHolder.getData(obj);
        Singleton<SocketMgr>.I.RequestAllBuyTaken(id);
    }
    void OnClickRecharge(GameObject obj)
    {
        // The recharge button only requests the VIP mall list from the server.
        Singleton<SocketMgr>.I.RequestVipMallList();
    }

}
