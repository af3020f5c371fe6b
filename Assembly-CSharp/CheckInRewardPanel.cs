/*
 * Shows the check-in calendar with one cell per CheckInDrop entry, grouped into rows of four. Each
 * cell's VIP badge, today marker, lock and checked mark are driven by mCheckinReward.current_day
 * and checked_list. Only today's cell, when not yet checked, gets a click handler. The click sends
 * a check-in request without an id. UpdateAfterSocket, called after the reply, shows a tip, marks
 * the remembered cell as checked and removes its handler.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Collections.LiteCollections;
using Cfg;
using Net;

public class CheckInRewardPanel : UI_Panel
{

    public GameObject CheckInRewardPerfab;

    UIGrid mGrid;

    /// <summary>
    /// Cell clicked last; set by OnClickPick and used by UpdateAfterSocket.
    /// </summary>
    GameObject CurClickObj;
    public override void onStart()
    {
        mGrid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        StartCoroutine("InitList");
        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }
    
    /// <summary>
    /// index and Count are passed by ref, so CreateRowObject, called with 4 per row and a 125
    /// spacing, can change the column index. A non-null result becomes the parent for following
    /// cells. Cells sit at x = -197 + index*129; for example, index 0..3 gives -197, -68, 61 and
    /// 190. The loop finishes before the single yield.
    /// </summary>
    IEnumerator InitList()
    {
        int index = 0;
        int Count = 0;
        GameObject CurRoot = null;
        foreach (CheckInDrop cfg in ConfigManager.I.getList<CheckInDrop>())
        {
            GameObject NewRoot = CommonFunc.I.CreateRowObject(mGrid.transform,ref index,ref Count,4,125);
            if(NewRoot!=null)
            {
                CurRoot = NewRoot;
            }
            GameObject obj = CommonFunc.I.CreateNewObject(CheckInRewardPerfab, CurRoot.transform);
            obj.transform.localPosition = new Vector3(-197 + index * 129, 0f);
            GUIDataHolder.setData(obj, cfg.entry);
            UpdateItemData(obj, cfg);
            index++;
        }
        mGrid.repositionNow = true;
        yield return null;
    }

    void UpdateItemData(GameObject obj, CheckInDrop _data)
    {
        UISprite icon = obj.transform.FindChild("FrameObj/Sprite").GetComponent<UISprite>();
        GameObject Lock = obj.transform.FindChild("Lock").gameObject;
        GameObject VIP = obj.transform.FindChild("VIP/").gameObject;
        GameObject CheckIn = obj.transform.FindChild("CheckIn").gameObject;
        GameObject Today = obj.transform.FindChild("Today").gameObject;

        Today.SetActive(false);

        // The VIP badge appears only when vip > 0, labelled "V" plus the level, e.g. "V3".
        if (_data.vip > 0)
        {
            VIP.SetActive(true);
            UILabel vip = VIP.transform.FindChild("Label").GetComponent<UILabel>();
            vip.text = "V" + _data.vip;
        }
        else
        {
            VIP.SetActive(false);
        }
        // Today's unchecked cell skips the drop view info and becomes clickable. Every other cell
        // gets the view info from its first drop.
        if(Singleton<PlayerModel>.I.mCheckinReward.current_day==_data.entry)
        {
            if (Singleton<PlayerModel>.I.mCheckinReward.checked_list.Contains(_data.entry))
            {
                UpdateDropViewData(obj, _data.dropTemplate);
            }
            else
            {
                Today.SetActive(true);
                GUIDataHolder.setData(obj, _data.entry);
                UIEventListener.Get(obj).onClick = OnClickPick;
            }
        }
        else
        {
            UpdateDropViewData(obj, _data.dropTemplate);
        }
        

        // Days up to current_day use sprite "Hd_qiandao2" and later days use "Hd_qiandao1". With
        // current_day 3: entry 2 unchecked shows Lock, entry 3 unchecked leaves Lock untouched and
        // is clickable, and entry 4 shows Lock.
        if (Singleton<PlayerModel>.I.mCheckinReward.current_day >= _data.entry)
        {
            icon.spriteName = "Hd_qiandao2";
            if (Singleton<PlayerModel>.I.mCheckinReward.checked_list.Contains(_data.entry))
            {
                Lock.SetActive(false);
                CheckIn.SetActive(true);
                
            }
            else
            {
                if(Singleton<PlayerModel>.I.mCheckinReward.current_day!=_data.entry)
                {
                    Lock.SetActive(true);
                }
                CheckIn.SetActive(false);
            }
        }
        else
        {
            icon.spriteName = "Hd_qiandao1";
            Lock.SetActive(true);
            CheckIn.SetActive(false);
        }
        UpdateDropItem(obj, _data.dropTemplate);
    }
    /// <summary>
    /// Index &gt; 1 stops after the first drop table, so only one drop is ever applied to the view;
    /// extras log a warning.
    /// </summary>
    void UpdateDropViewData(GameObject obj,int DropTemplate)
    {
        LiteList<DropTable> dsList = ConfigManager.I.GetDropTables(DropTemplate);
        int Index = 1;
        for (int i = 0; i < dsList.Count; i++)
        {
            DropTable drop = dsList[i];
            if (Index > 1)
            {
                UnityEngine.Debug.LogWarning("Drop Too More!");
                return;
            }
            CommonFunc.I.SetItemViewInfoByDropTable(obj, drop);
            Index++;
        }
    }
    /// <summary>
    /// Same one-drop limit, filling the cell's own frame, icon, count and chip children.
    /// </summary>
    void UpdateDropItem(GameObject Obj, int DropTemplate)
    {
        LiteList<DropTable> dsList = ConfigManager.I.GetDropTables(DropTemplate);
        int Index = 1;
        for (int i = 0; i < dsList.Count; i++)
        {
            DropTable drop = dsList[i];
            if (Index > 1)
            {
                UnityEngine.Debug.LogWarning("Drop Too More!");
                return;
            }
            UpdateDropData(Obj, drop);
            Index++;
        }
    }
    void UpdateDropData(GameObject obj, DropTable _data)
    {
        UISprite Frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
        UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UILabel Number = obj.transform.FindChild("Label").GetComponent<UILabel>();
        GameObject Chip = obj.transform.FindChild("Chip").gameObject;
        CommonFunc.I.SetDropInfo(Icon, Frame, null, Number, Chip, _data, false);
    }
    /// <summary>
    /// Word 92 is shown as a tip even when no cell is remembered; -= removes the handler that
    /// UpdateItemData attached.
    /// </summary>
    public void UpdateAfterSocket()
    {
        TipsDlg.I.SetText(ConfigManager.I.GetWord(92));

        if (CurClickObj != null)
        {
            GameObject Lock = CurClickObj.transform.FindChild("Lock").gameObject;
            GameObject CheckIn = CurClickObj.transform.FindChild("CheckIn").gameObject;
            GameObject Today = CurClickObj.transform.FindChild("Today").gameObject;

            Lock.SetActive(false);
            CheckIn.SetActive(true);
            Today.SetActive(false);

            UIEventListener.Get(CurClickObj).onClick -= OnClickPick;
        }
    }

    void OnClickPick(GameObject obj)
    {
        
        // The handler sits on the cell itself, so the clicked object is the cell to update later.
        CurClickObj = obj.gameObject;
        Singleton<SocketMgr>.I.RequestCheckinReward();
    }
}
