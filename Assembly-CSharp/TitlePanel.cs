/*
 * Lists every title config as a row marked Lock, UnLock or Using, from the player's current title
 * and the unlocked entries passed to InitData. InitData stores those entries, copies and sorts the
 * configs, then starts CreateList, which adds one animated row per interval. Each row's object
 * holds its config, so UpdateCache can re-run UpdateState on all rows after the unlocked set or
 * the current title changes. Clicking an unlocked row's button sends a request to make that title
 * current.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System;

public class TitlePanel : UI_Panel 
{
    public GameObject ItemPerfab;

    List<Cfg.Title> CfgList = new List<Cfg.Title>();
    /// <summary>
    /// Entries of unlocked titles; a null list makes every title except the current one count as
    /// locked.
    /// </summary>
    List<int> NetList = new List<int>();
    /// <summary>
    /// Rows created by CreateList, kept so UpdateCache can refresh their states without rebuilding
    /// the list.
    /// </summary>
    List<GameObject> ObjCache = new List<GameObject>();

    public enum TitleState
    {
        Lock = 0,
        UnLock,
        Using,
    }

    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = this.OnClickClose;
        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    public void InitData(List<int> _Datas)
    {
        // NetList must be set before sorting, because the comparer reads title states through
        // GetTitleState.
        NetList = _Datas;
        ArrayList CfgDatas = ConfigManager.I.getList<Cfg.Title>();
        CfgList = new List<Cfg.Title>();
        foreach (Cfg.Title item in CfgDatas)
        {
            CfgList.Add(item);
        }
        CfgList.Sort(SortTitle);
        StartCoroutine(CreateList());
    }

    /// <summary>
    /// Static, so it reaches the panel through UIManager; the panel must already be registered
    /// there. Higher states sort first: Using, then UnLock, then Lock. For example, UnLock (1)
    /// against Using (2) returns 2-1=1, which puts the Using title first. Two locked titles sort by
    /// sortWeight, highest first; two unlocked titles compare equal.
    /// </summary>
    static int SortTitle(Cfg.Title cfg1, Cfg.Title cfg2)
    {
        TitlePanel panel = UIManager.I.GetPanel<TitlePanel>();
        TitleState cur1 = panel.GetTitleState(cfg1.entry);
        TitleState cur2 = panel.GetTitleState(cfg2.entry);
        if (cur1 == TitleState.Lock && cur2 == TitleState.Lock)
        {
            return cfg2.sortWeight - cfg1.sortWeight;
        }
        return (int)cur2 - (int)cur1;
    }

    IEnumerator CreateList()
    {
        UIGrid grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

        ObjCache.Clear();
        foreach (Cfg.Title cfg in CfgList)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(ItemPerfab, grid.transform);
            UpdateTitleData(obj, cfg);
            ObjCache.Add(obj);
            GUIDataHolder.setData(obj, cfg);
            grid.repositionNow = true;
            CommonFunc.I.PlayListItemAnim(obj);
            // Waits Formula.LIST_ITEM_INTERVAL seconds between rows, so rows appear one by one
            // with their animation.
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
        yield return null;
    }

    public TitleState GetTitleState(int _entry)
    {

        // Checked before NetList, so the current title shows as Using even when NetList is null or
        // lacks it.
        if (PlayerModel.I.CurTitleEntry == _entry)
        {
            return TitleState.Using;
        }

        if (NetList == null)
        {
            return TitleState.Lock;
        }

        foreach (int i in NetList)
        {
            if (i == _entry)
            {
                return TitleState.UnLock;
            }
        }        

        return TitleState.Lock;
    }

    void UpdateTitleData(GameObject _obj, Cfg.Title _cfg)
    {
        UILabel name_label = _obj.transform.FindChild("Name/Label").GetComponent<UILabel>();
        UITexture lanName = _obj.transform.FindChild("Name/Sprite").GetComponent<UITexture>();
        UILabel desc_label = _obj.transform.FindChild("Desc/Label").GetComponent<UILabel>();
        name_label.text = _cfg.name;
        desc_label.text = _cfg.description;
        lanName.mainTexture = ResourceManager.I.LoadLangTexture(_cfg.icon);
        lanName.MakePixelPerfect();

        UpdateState(_obj, _cfg);
    }

    void UpdateState(GameObject _obj,Cfg.Title _cfg)
    {
        GameObject btn = _obj.transform.FindChild("Button").gameObject;
        GameObject state = _obj.transform.FindChild("Type").gameObject;
        GameObject lock_obj = state.transform.FindChild("Lock").gameObject;
        GameObject use_obj = state.transform.FindChild("Use").gameObject;

        TitleState cur = GetTitleState(_cfg.entry);
        if (cur == TitleState.Lock)
        {
            btn.SetActive(false);
            state.SetActive(true);
            lock_obj.SetActive(true);
            use_obj.SetActive(false);
        }
        else if (cur == TitleState.UnLock)
        {
            btn.SetActive(true);
            // The whole "Type" group is hidden here, so its Lock and Use children are left as they
            // were.
            state.SetActive(false);

            // The button carries the config so SetTitle knows which entry to request.
            GUIDataHolder.setData(btn, _cfg);
            UIEventListener.Get(btn).onClick = SetTitle;
        }
        else if (cur == TitleState.Using)
        {
            btn.SetActive(false);
            state.SetActive(true);
            lock_obj.SetActive(false);
            use_obj.SetActive(true);
        }

    }

    public void UpdateCache()
    {
        // Each cached row holds its config from CreateList, so its state can be recomputed from
        // the latest data.
        foreach (GameObject obj in ObjCache)
        {
            Cfg.Title cfg = (Cfg.Title)GUIDataHolder.getData(obj);
            UpdateState(obj, cfg);
        }
    }

    private void OnClickClose(GameObject obj)
    {
        UIManager.I.ClosePanel<TitlePanel>();
    }

    void SetTitle(GameObject obj)
    {
        Cfg.Title cfg = (Cfg.Title)GUIDataHolder.getData(obj);
        // Only sends the request; the rows here change only when UpdateCache runs.
        SocketMgr.I.RequestSetCurrentTitle(cfg.entry);
    }
}
