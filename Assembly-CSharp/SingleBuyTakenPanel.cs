/*
 * Builds a scrolling list of reward slots from the player's SingleBuy data and writes the event's
 * start and end dates into a header label. InitList creates one row per slot that has a drop
 * table, stores the slot on the row and keeps the row in ListCache; UpdateItemState decides which
 * of Pick, ReCharge or Rewarded is visible. Clicking Pick sends the slot id to the server.
 * UpdateData later re-reads the model and refreshes the existing rows in place, matching them by
 * singlebuy_id.
 */
using UnityEngine;
using System.Collections.Generic;
using Net;

public class SingleBuyTakenPanel : UI_Panel 
{
    public GameObject FramePerfab;
    public GameObject DropItemPerfab;

    
    /// <summary>
    /// Rows created by InitList, in creation order. UpdateData walks only these rows, so it never
    /// adds or removes any.
    /// </summary>
    private List<GameObject> ListCache = new List<GameObject>();
    
    public override void onStart()
    {
        // InitList runs before UpdateTime; both read the same SingleBuy data and each handles it
        // being null on its own.
        InitList();
        UpdateTime();

        base.onStart();
    }

    public override void OnClose() 
    {
        base.OnClose();
    }

    void UpdateTime() 
    {
        UILabel Time = transform.FindChild("Frame/Time/Label").GetComponent<UILabel>();
        if (Singleton<PlayerModel>.I.SingleBuy == null) 
        {
            Time.text = ConfigManager.I.GetWord(10810);
            return;
        }

        // Both stored times become DateTime values, and only month and day go into word 10848. The
        // two formatted strings are then joined by a dash.
        System.DateTime SBuyStart = Singleton<TimeManager>.I.GetDataTime(Singleton<PlayerModel>.I.SingleBuy.start_time);
        System.DateTime SBuyEnd = Singleton<TimeManager>.I.GetDataTime(Singleton<PlayerModel>.I.SingleBuy.end_time);

        string StartTime = string.Format(ConfigManager.I.GetWord(10848), SBuyStart.Month, SBuyStart.Day);
        string EndTime = string.Format(ConfigManager.I.GetWord(10848), SBuyEnd.Month, SBuyEnd.Day);

        Time.text = StartTime + "-" + EndTime;
    }

    void InitList() 
    {
        if (Singleton<PlayerModel>.I.SingleBuy == null)
        {
            transform.FindChild("NullTips").gameObject.SetActive(false);
            return;
        }

        UIGrid Grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        ListCache.Clear();

        foreach (SingleBuySlot data in Singleton<PlayerModel>.I.SingleBuy.singlebuy_list)
        {
            // A slot whose drop template has no drop table gets no row at all, which also keeps
            // InitDrop from reading a null table.
            System.Collections.LiteCollections.LiteList<Cfg.DropTable> DropTable = ConfigManager.I.GetDropTables(data.drop_template);
            if (DropTable == null)
            {
                continue;
            }

            GameObject Obj = CommonFunc.I.CreateNewObject(FramePerfab, Grid.transform);
            UILabel Name = Obj.transform.FindChild("Name").GetComponent<UILabel>();

            Name.text = string.Format(ConfigManager.I.GetWord(10568), data.diamond);

            UpdateItemState(Obj, data);
            InitDrop(Obj, data.drop_template);
            // The row holds the whole slot so UpdateData can later read its singlebuy_id.
            GUIDataHolder.setData(Obj, data);
            ListCache.Add(Obj);
        }

        // Asks the grid to lay out the rows added above.
        Grid.repositionNow = true;
    }

    void UpdateItemState(GameObject Obj, SingleBuySlot data) 
    {
        UILabel Cnt = Obj.transform.FindChild("Cnt/Label").GetComponent<UILabel>();
        GameObject Pick = Obj.transform.FindChild("Pick").gameObject;
        GameObject ReCharge = Obj.transform.FindChild("ReCharge").gameObject;
        GameObject Rewarded = Obj.transform.FindChild("Rewarded").gameObject;

        Cnt.text = data.taken_count + "/" + data.total_count;
        // The can_taken test wins over the count check, so a slot at 3/3 that is still can_taken
        // shows Pick. Otherwise a full count shows Rewarded, and anything below it, such as 1/3,
        // shows ReCharge.
        if (data.can_taken)
        {
            Pick.SetActive(true);
            ReCharge.SetActive(false);
            Rewarded.SetActive(false);

            // The id stored on the Pick button is what OnClickPick casts back to int and sends.
            GUIDataHolder.setData(Pick, data.singlebuy_id);
            UIEventListener.Get(Pick).onClick = OnClickPick;
        }
        else if(data.taken_count >= data.total_count)
        {
            Pick.SetActive(false);
            ReCharge.SetActive(false);
            Rewarded.SetActive(true);
        }
        else 
        {
            Pick.SetActive(false);
            ReCharge.SetActive(true);
            Rewarded.SetActive(false);
            UIEventListener.Get(ReCharge).onClick = OnClickRecharge;
        }

    }

    void InitDrop(GameObject Obj,int Template) 
    {
        GameObject Drop = Obj.transform.FindChild("Drop").gameObject;
        System.Collections.LiteCollections.LiteList<Cfg.DropTable> DropTable = ConfigManager.I.GetDropTables(Template);

        int Index = 0;
        for (int i = 0; i < DropTable.Count; i++) 
        {
            Cfg.DropTable _data = DropTable[i];

            // Index counts the icons placed, so at most four appear, at x = 0, 100, 200 and 300; a
            // fifth entry logs a warning and stops the loop.
            if (Index > 3) 
            {
                Debug.LogWarning("Drop Tool More!");
                break;
            }

            GameObject Item = CommonFunc.I.CreateNewObject(DropItemPerfab, Drop.transform);
            Item.transform.localPosition = new Vector3(Index * 100, 0f, 0f);
            UISprite Icon = Item.transform.FindChild("Icon").GetComponent<UISprite>();
            UISprite Frame = Item.transform.FindChild("frame").GetComponent<UISprite>();
            GameObject Chip = Item.transform.FindChild("Chip").gameObject;
            UILabel Count = Item.transform.FindChild("Label").GetComponent<UILabel>();

            CommonFunc.I.SetDropInfo(Icon, Frame, null, Count, Chip, _data);
            CommonFunc.I.SetItemViewInfoByDropTable(Item, _data);

            Index += 1;
        }
    }

    /// <summary>
    /// Linear search of the current slot list by id; returns null when the id is no longer present.
    /// </summary>
    SingleBuySlot GetNewData(int id) 
    {
        foreach (SingleBuySlot data in Singleton<PlayerModel>.I.SingleBuy.singlebuy_list)
        {
            if (id == data.singlebuy_id) 
            {
                return data;
            }
        }

        return null;
    }

    public void UpdateData() 
    {
        foreach (GameObject Item in ListCache) 
        {
            // Each cached row carries the slot saved when it was built, and that slot's id is
            // looked up in the fresh model data.
            SingleBuySlot BData = (SingleBuySlot)GUIDataHolder.getData(Item);
            SingleBuySlot NewData = GetNewData(BData.singlebuy_id);

            if (NewData == null)
            {
                Debug.LogWarning("Data Error!");
                continue;
            }

            UpdateItemState(Item, NewData);
            // Replaces the row's stored slot so the next refresh starts from the latest data.
            GUIDataHolder.setData(Item, NewData);
        }
    }

    void OnClickPick(GameObject obj) 
    {
        // The int read here is the singlebuy_id that UpdateItemState stored, not a drop template.
        int Template = (int)GUIDataHolder.getData(obj);
        Singleton<SocketMgr>.I.RequestSingleBuyTaken(Template);
    }

    void OnClickRecharge(GameObject obj)
    {
        Singleton<SocketMgr>.I.RequestVipMallList();
    }
}
