/*
 * Shows a diamond-spending reward event from PlayerModel.CostDiamond: the spent total in an
 * inspector-assigned label, the date range, and one row per slot. A slot can be claimed once
 * cost_diamond reaches its threshold. Each row stores its CostDiamondSlot in GUIDataHolder and is
 * kept in ListCache. UpdateData can then find fresh slots by costdiamond_id and restyle rows in
 * place. Clicking Pick sends only the slot id to the server; the refresh depends on an external
 * call to UpdateData.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections.LiteCollections;
using Cfg;
using Net;

public class CostDiamondPanel : UI_Panel
{
    public GameObject FramePerfab;

    public GameObject DropItemPerfab;

    /// <summary>
    /// Assigned in the inspector; UpdateCost writes the spent total here as a plain number.
    /// </summary>
    public UILabel CurCostLabel;

    /// <summary>
    /// Rows created by InitList, in slot order; UpdateData iterates only these.
    /// </summary>
    List<GameObject> ListCache = new List<GameObject>();
    public override void onStart()
    {

        // With no event record, the total label and the list stay unfilled, and UpdateTime shows a
        // fallback word.
        if (Singleton<PlayerModel>.I.CostDiamond == null)
        {
            transform.FindChild("NullTips").gameObject.SetActive(false);
        }
        else
        {
            UpdateCost();
            InitList();
        }
        UpdateTime();
        base.onStart();
    }
    /// <summary>
    /// Timestamps are converted by TimeManager.GetDataTime and each formatted through word 10848
    /// with month then day, joined by "-".
    /// </summary>
    void UpdateTime()
    {
        UILabel timeLbl = transform.FindChild("Frame/Time/Label").GetComponent<UILabel>();
        if (Singleton<PlayerModel>.I.CostDiamond == null)
        {
            timeLbl.text = ConfigManager.I.GetWord(10810);
            return;
        }
        System.DateTime start_time = Singleton<TimeManager>.I.GetDataTime(Singleton<PlayerModel>.I.CostDiamond.start_time);
        System.DateTime end_time = Singleton<TimeManager>.I.GetDataTime(Singleton<PlayerModel>.I.CostDiamond.end_time);
        string start = string.Format(ConfigManager.I.GetWord(10848), start_time.Month, start_time.Day);
        string end = string.Format(ConfigManager.I.GetWord(10848), end_time.Month, end_time.Day);
        timeLbl.text = start + "-" + end;
    }
    public override void OnClose()
    {
        base.OnClose();
    }
    void UpdateCost()
    {
        CurCostLabel.text = Singleton<PlayerModel>.I.CostDiamond.cost_diamond.ToString();
    }
    /// <summary>
    /// Slots whose template has no drop tables get no row and are left out of ListCache. Row titles
    /// use word 10584 with the threshold.
    /// </summary>
    void InitList()
    {
        UIGrid grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        ListCache.Clear();
        foreach (CostDiamondSlot ds in Singleton<PlayerModel>.I.CostDiamond.costdiamond_list)
        {
            LiteList<DropTable> dsList = ConfigManager.I.GetDropTables(ds.drop_template);
            if (dsList == null)
            {
                continue;
            }
            GameObject itemObj = CommonFunc.I.CreateNewObject(FramePerfab, grid.transform);
            UILabel name = itemObj.transform.FindChild("Name").GetComponent<UILabel>();
            name.text = string.Format(ConfigManager.I.GetWord(10584), ds.diamond);
            UpdateItemState(itemObj, ds);
            InitDrop(itemObj, ds.drop_template);
            GUIDataHolder.setData(itemObj, ds);
            ListCache.Add(itemObj);
        }
        grid.repositionNow = true;
    }
    /// <summary>
    /// Exactly one of Rewarded, Pick or Lock is shown. Taken gives Rewarded; otherwise spent &gt;=
    /// threshold gives Pick, else Lock. Example: spent 1200, threshold 1000, not taken -&gt; Pick
    /// with counter "1200/1000".
    /// </summary>
    void UpdateItemState(GameObject Obj, CostDiamondSlot data)
    {
        UILabel state = Obj.transform.FindChild("Cnt/Label").GetComponent<UILabel>();
        GameObject Pick = Obj.transform.FindChild("Pick").gameObject;
        GameObject Lock = Obj.transform.FindChild("Lock").gameObject;
        GameObject Rewarded = Obj.transform.FindChild("Rewarded").gameObject;

        state.text = Singleton<PlayerModel>.I.CostDiamond.cost_diamond + "/" + data.diamond;
        if (data.is_taken)
        {
            Pick.SetActive(false);
            Rewarded.SetActive(true);
            Lock.SetActive(false);
        }
        else
        {
            if (Singleton<PlayerModel>.I.CostDiamond.cost_diamond >= data.diamond)
            {
                Pick.SetActive(true);
                Rewarded.SetActive(false);
                Lock.SetActive(false);
                // Pick carries only the slot id, read back as int in OnClickPick.
                GUIDataHolder.setData(Pick, data.costdiamond_id);
                // Plain assignment replaces any previous handler, so repeated refreshes add no
                // duplicates.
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
    /// Index allows 0..3, so at most four icons are created, spaced 100 apart from x = 0. A fifth
    /// drop logs a warning and is dropped.
    /// </summary>
    void InitDrop(GameObject Obj, int Template)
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
            CommonFunc.I.SetDropInfo(icon, frame, null, nuber, flagGO, drop, false);
            CommonFunc.I.SetItemViewInfoByDropTable(obj, drop); Index++;
        }
    }
    /// <summary>
    /// Linear search of the current costdiamond_list; null when the id is no longer present.
    /// </summary>
    CostDiamondSlot GetNewData(int id)
    {
        foreach (CostDiamondSlot all in Singleton<PlayerModel>.I.CostDiamond.costdiamond_list)
        {
            if (id == all.costdiamond_id)
            {
                return all;
            }
        }
        return null;
    }
    /// <summary>
    /// Restyles each cached row from current data and rebinds it to the fresh slot. CurCostLabel is
    /// only written by UpdateCost.
    /// </summary>
    public void UpdateData()
    {
        foreach (GameObject item in ListCache)
        {
            CostDiamondSlot data = (CostDiamondSlot)GUIDataHolder.getData(item);
            CostDiamondSlot newData = GetNewData(data.costdiamond_id);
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
        // Sends the id stored on Pick in UpdateItemState; the row is left unchanged until
        // UpdateData runs.
        int id = (int)GUIDataHolder.getData(obj);
        Singleton<SocketMgr>.I.RequestCostDiamondTaken(id);
    }
    void OnClickRecharge(GameObject obj)
    {
        Singleton<SocketMgr>.I.RequestVipMallList();
    }
}
