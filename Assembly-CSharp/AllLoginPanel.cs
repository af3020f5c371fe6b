/*
 * Shows the cumulative-login event: the date range and login-day count at the top, then one row
 * per AllLogin config entry with its day, claim state and up to three drop icons. A coroutine adds
 * rows one at a time, waiting LIST_ITEM_INTERVAL between them and playing an entry animation, and
 * OnClose stops it. Clicking Pick remembers the clicked row and requests the claim.
 * UpdateAfterSocket, called from outside after the reply, marks that remembered row as rewarded.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Collections.LiteCollections;
using Cfg;
using Net;

public class AllLoginPanel : UI_Panel {

    public GameObject LoginRewardPerfab;

    UILabel TimeLabel;
    UILabel AllLoginDaylabel;
    UIGrid mGrid;

    /// <summary>
    /// Row whose Pick was clicked last; set by OnClickPick and read by UpdateAfterSocket.
    /// </summary>
    GameObject CurClickObj;
    /// <summary>
    /// Cleared and filled by InitList; nothing else in this panel reads it.
    /// </summary>
    List<GameObject> Buffers = new List<GameObject>();

    public override void onStart()
    {
        TimeLabel = transform.FindChild("Frame/Time1/Label").GetComponent<UILabel>();
        AllLoginDaylabel = transform.FindChild("Frame/AllLogin/Label").GetComponent<UILabel>();
        mGrid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();


        // Started by name so that OnClose can stop the same coroutine by its string.
        StartCoroutine("InitList");

        UpdateTime();
        
        base.onStart();
    }

    public override void OnClose()
    {
        StopCoroutine("InitList");        
        base.OnClose();
    }

    /// <summary>
    /// Dates are shown as Year/Month/Day joined by "-". With no event, the label gets a fallback
    /// word and the day count is blank.
    /// </summary>
    void UpdateTime()
    {
        if (Singleton<PlayerModel>.I.AllLoginEvent == null)
        {
            TimeLabel.text = ConfigManager.I.GetWord(10810);
            AllLoginDaylabel.text = string.Empty;
            return;
        }
        System.DateTime start_time = Singleton<TimeManager>.I.GetDataTime(Singleton<PlayerModel>.I.AllLoginEvent.start_time);
        System.DateTime end_time = Singleton<TimeManager>.I.GetDataTime(Singleton<PlayerModel>.I.AllLoginEvent.end_time);
        string start = start_time.Year + "/" + start_time.Month + "/" + start_time.Day;
        string end = end_time.Year + "/" + end_time.Month + "/" + end_time.Day;
        TimeLabel.text = start + "-" + end;
        AllLoginDaylabel.text = Singleton<PlayerModel>.I.AllLoginEvent.login_days.ToString();
    }

    /// <summary>
    /// Config entries without drop tables produce no row. The grid is repositioned after each row,
    /// so the list grows visibly while the coroutine waits between rows.
    /// </summary>
    IEnumerator InitList()
    {
        Buffers.Clear();
        foreach (AllLogin cfg in ConfigManager.I.getList<AllLogin>())
        {
            LiteList<DropTable> Droplist = ConfigManager.I.GetDropTables(cfg.dropTemplate);
            if (Droplist == null)
                continue;
            GameObject obj = CommonFunc.I.CreateNewObject(LoginRewardPerfab, mGrid.transform);
            Buffers.Add(obj);
            GUIDataHolder.setData(obj, cfg.entry);
            UpdateItemData(obj, cfg);
            CommonFunc.I.PlayListItemAnim(obj);
            mGrid.repositionNow = true;
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
        yield return null; 
    }

    /// <summary>
    /// With no event record, every row appears rewarded. Otherwise login_days &gt;= day with the
    /// entry in taken_list gives Rewarded, and login_days &gt;= day without it gives Pick bound to
    /// the entry id. Fewer days gives Lock; for example, login_days 5 and day 7 shows Lock.
    /// </summary>
    void UpdateItemData(GameObject obj, AllLogin _data)
    {
        UILabel labelComponent = obj.transform.FindChild("Name").GetComponent<UILabel>();
        GameObject Lock = obj.transform.FindChild("Lock").gameObject;
        GameObject Rewarded = obj.transform.FindChild("Rewarded").gameObject;
        GameObject Pick = obj.transform.FindChild("Pick").gameObject;

        labelComponent.text = string.Format(ConfigManager.I.GetWord(601), _data.day);

        if (Singleton<PlayerModel>.I.AllLoginEvent == null)
        {
            Lock.SetActive(false);
            Rewarded.SetActive(true);
            Pick.SetActive(false);
        }
        else
        {
            if (Singleton<PlayerModel>.I.AllLoginEvent.login_days >= _data.day)
            {
                if (Singleton<PlayerModel>.I.AllLoginEvent.taken_list.Contains(_data.entry))
                {
                    Lock.SetActive(false);
                    Rewarded.SetActive(true);
                    Pick.SetActive(false);
                }
                else
                {
                    Lock.SetActive(false);
                    Rewarded.SetActive(false);
                    Pick.SetActive(true);
                    UIEventListener.Get(Pick).onClick = OnClickPick;
                    GUIDataHolder.setData(Pick, _data.entry);
                }
            }
            else
            {
                Lock.SetActive(true);
                Rewarded.SetActive(false);
                Pick.SetActive(false);
            }
        }

        UpdateDropItem(obj, _data.dropTemplate);
    }
    /// <summary>
    /// Fills the prefab's fixed children "Drop/1" to "Drop/3". Index starts at 1, so a fourth drop
    /// trips the &gt; 3 check and the method returns.
    /// </summary>
    void UpdateDropItem(GameObject Obj,int DropTemplate)
    {
        LiteList<DropTable> dsList = ConfigManager.I.GetDropTables(DropTemplate);
        int Index = 1;
        for (int i = 0; i < dsList.Count; i++)
        {
            DropTable drop = dsList[i];
            if (Index > 3)
            {
                UnityEngine.Debug.LogWarning("Drop Too More!");
                return;
            }
            GameObject dropObj = Obj.transform.FindChild("Drop/" + Index).gameObject;
            // A slot is activated only when a drop fills it; unfilled slots keep their prefab
            // state.
            dropObj.SetActive(true);
            UpdateDropData(dropObj, drop);
            Index++;
        }
    }
    void UpdateDropData(GameObject obj, DropTable _data)
    {
        UISprite Frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
        UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UILabel Number = obj.transform.FindChild("Label").GetComponent<UILabel>();
        GameObject Chip = obj.transform.FindChild("Chip").gameObject;
        CommonFunc.I.SetItemViewInfoByDropTable(obj, _data);
        CommonFunc.I.SetDropInfo(Icon, Frame, null, Number, Chip, _data, false);
    }

    /// <summary>
    /// Only changes visibility on the remembered row; Pick keeps its click handler.
    /// </summary>
    public void UpdateAfterSocket()
    {
        if (CurClickObj != null)
        {
            GameObject Lock = CurClickObj.transform.FindChild("Lock").gameObject;
            GameObject Rewarded = CurClickObj.transform.FindChild("Rewarded").gameObject;
            GameObject Pick = CurClickObj.transform.FindChild("Pick").gameObject;

            Lock.SetActive(false);
            Rewarded.SetActive(true);
            Pick.SetActive(false);
        }
    }

    void OnClickPick(GameObject obj)
    {
        int id = (int)GUIDataHolder.getData(obj);
        // Pick is a direct child of the row, so its parent is the row UpdateAfterSocket will
        // restyle.
        CurClickObj = obj.transform.parent.gameObject;
        Singleton<SocketMgr>.I.RequestAllLoginTaken(id);
    }
}
