/*
 * Drives the combine screen. A tab picks a templateType, the list shows the Cfg.DuoBao configs
 * with that templateId, and the selected config fills the Combine area with its main item and up
 * to five cost items. A config counts as ready when the player owns a positive count of every cost
 * item that has an Item config, and this drives the dots on the tabs and list rows. Clicking a
 * cost item stores the selection in PlayerModel and requests the opponent list that
 * DuobaoListPanel shows. Combine clicks are gated by enableRequestCombine, and UpdateCombineSocket
 * and UpdateDataPanel refresh the view from PlayerModel.
 */
using UnityEngine;
using System.Collections.Generic;
using Cfg;

public class DuobaoPanel : UI_Panel
{
    public GameObject EffectObj;
    public GameObject ItemPerfab;
    /// <summary>
    /// Values start at 1 so that the casts match Cfg.DuoBao.templateId. Toggle1 to Toggle3 select
    /// them in order.
    /// </summary>
    enum templateType
    {
        WenZhang = 1,
        ShuiJing,
        KuangShi
    }

    /// <summary>
    /// Seconds accumulated since the countdown label was last refreshed. It is reset to 0 after
    /// each refresh.
    /// </summary>
    private float mTime;
    private int DuoBaoEntry;
    private templateType CurPage = templateType.WenZhang;
    private UIGrid mGrid;
    /// <summary>
    /// Holds the Dot child of each list row, each tagged with its DuoBao config, so CheckListCache
    /// can recompute the dots without rebuilding the list.
    /// </summary>
    private List<GameObject> ListCache = new List<GameObject>();
    /// <summary>
    /// Config of the selected row. It stays null until UpdateList selects its first row, and
    /// UpdateDataPanel skips the combine refresh while it is null.
    /// </summary>
    private DuoBao CurSelectData;
    /// <summary>
    /// Row GameObject of the current selection, which UpdateCombineSocket uses to refresh that
    /// row's icon.
    /// </summary>
    private GameObject CurObjCache;
    //免战
    private GameObject MianZhanObj;
    private UILabel MianZhanLabel;
    /// <summary>
    /// Cleared when a combine request is sent and set again only by resetEnableRequestCombine, so
    /// clicks made in between send nothing.
    /// </summary>
    bool enableRequestCombine = true;

    #region Base Func
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = OnClickClose;
        UIEventListener.Get(transform.FindChild("BtnCombine").gameObject).onClick = OnClickCombine;
        UIEventListener.Get(transform.FindChild("BtnCombineAuto").gameObject).onClick = OnClickCombineAuto;
        UIEventListener.Get(transform.FindChild("BtnPeace").gameObject).onClick = OnClickMianZhan;
        UIEventListener.Get(transform.FindChild("Tab/Toggle1").gameObject).onClick = OnClickWenZhangTab;
        UIEventListener.Get(transform.FindChild("Tab/Toggle2").gameObject).onClick = OnClickShuiJingTab;
        UIEventListener.Get(transform.FindChild("Tab/Toggle3").gameObject).onClick = OnClickKuangShiTab;
        UIEventListener.Get(transform.FindChild("BtnShop").gameObject).onClick = OnClickShop;
        mGrid = transform.FindChild("Part1/Scroll View/Grid").GetComponent<UIGrid>();
        MianZhanObj = transform.FindChild("Time").gameObject;
        MianZhanLabel = MianZhanObj.transform.FindChild("Label").GetComponent<UILabel>();
        CommonFunc.I.ChangeMainUITop(false);
        CommonFunc.I.ChangeTopLiTiOrJingLi(false);
        CheckToggleDot();
        UpdateList();
        base.onStart();
    }
    public override void OnClose()
    {
        // Undoes the two calls made in onStart, including the parts that DuobaoListPanel also
        // hides.
        CommonFunc.I.ChangeTopLiTiOrJingLi(true);
        CommonFunc.I.ChangeMainUITop(true);
        base.OnClose();
    }
    #endregion
    #region Check
    void CheckToggleDot()
    {
        var WenZhangDot = transform.FindChild("Tab/Toggle1/Dot").gameObject;
        var ShuijingDot = transform.FindChild("Tab/Toggle2/Dot").gameObject;
        var KuangshiDot = transform.FindChild("Tab/Toggle3/Dot").gameObject;
        if (CheckToggleItem( templateType.WenZhang))
            WenZhangDot.SetActive(true);
        else
            WenZhangDot.SetActive(false);
        if ( CheckToggleItem( templateType.ShuiJing))
            ShuijingDot.SetActive( true);
        else
            ShuijingDot.SetActive( false);
        if ( CheckToggleItem( templateType.KuangShi))
            KuangshiDot.SetActive( true);
        else
            KuangshiDot.SetActive( false);
    }
    /// <summary>
    /// Returns true if at least one config of this template has every cost item available.
    /// </summary>
    bool CheckToggleItem(templateType _type)
    {
        foreach (Cfg.DuoBao entry in ConfigManager.I.getList<Cfg.DuoBao>())
        {
            if (((int)_type) == entry.templateId)
            {
                var itemcfg = ConfigManager.I.getByEntry<Cfg.Item>(entry.mainItemEntry);
                if (CheckEnunoughChip(entry))
                {
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// 检测碎片够不够 true 有，false 没有
    /// </summary>
    bool CheckEnunoughChip(DuoBao cfg)
    {
        // All five slots must pass. EnenoughChip treats an entry with no Item config as passing,
        // so such a slot never blocks. For example, if only slots 1 and 2 have configs, the result
        // is true once both have a count above zero.
        bool item1 = EnenoughChip(cfg.costItemEntry1); 
        bool item2 = EnenoughChip(cfg.costItemEntry2);
        bool item3 = EnenoughChip(cfg.costItemEntry3);
        bool item4 = EnenoughChip(cfg.costItemEntry4);
        bool item5 = EnenoughChip(cfg.costItemEntry5);
        if (item1 && item2 && item3 && item4 && item5)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Re-evaluates every cached dot from its attached config and leaves the rows themselves as
    /// they are.
    /// </summary>
    void CheckListCache()
    {
        foreach (var obj in ListCache)
        {
            var cfg = (DuoBao)GUIDataHolder.getData(obj);
            if (CheckEnunoughChip(cfg))
                obj.SetActive(true);
            else
                obj.SetActive(false);
        }
    }
    /// <summary>
    /// 碎片或主物品> 0
    /// </summary>
    bool showDuoBaoItem(DuoBao cfg)
    {
        // Holding any ItemModel for the main item is enough, whatever its count. Otherwise any
        // positive cost entry that passes EnenoughChip makes the row visible.
        var item = Singleton<PlayerModel>.I.GetItemByEntry(cfg.mainItemEntry);
        if( item != null)
        {
            return true;
        }
        if (cfg.costItemEntry1 > 0 && EnenoughChip(cfg.costItemEntry1))
        {
            return true;
        }
        if (cfg.costItemEntry2 > 0 && EnenoughChip(cfg.costItemEntry2))
        {
            return true;
        }
        if (cfg.costItemEntry3 > 0 && EnenoughChip(cfg.costItemEntry3))
        {
            return true;
        }
        if (cfg.costItemEntry4 > 0 && EnenoughChip(cfg.costItemEntry4))
        {
            return true;
        }
        if (cfg.costItemEntry5 > 0 && EnenoughChip(cfg.costItemEntry5))
        {
            return true;
        }
        return false;
    }
    #endregion
    #region Update
    /// <summary>
    /// Rebuilds the list for CurPage and always selects the first created row, replacing
    /// CurSelectData.
    /// </summary>
    void UpdateList()
    {
        CommonFunc.I.DeleteChildItem(mGrid.transform);
        bool FirstIndex = false;
        ListCache.Clear();
        foreach (Cfg.DuoBao entry in ConfigManager.I.getList<Cfg.DuoBao>())
        {
            if (((int)CurPage) == entry.templateId)
            {
                var itemcfg = ConfigManager.I.getByEntry<Cfg.Item>(entry.mainItemEntry);
                bool ShowItem = showDuoBaoItem(entry);
                // The first matching config is shown even when showDuoBaoItem is false, so a tab
                // that has configs never shows an empty list. Later configs are skipped when they
                // fail the check. Example: config X with nothing owned, followed by config Y whose
                // main item is owned, gives rows X and Y with X selected.
                if (!ShowItem && FirstIndex)
                    continue;
                GameObject obj = CommonFunc.I.CreateNewObject(ItemPerfab.gameObject, mGrid.transform);
                UILabel LabelName = obj.transform.FindChild("Label").GetComponent<UILabel>();
                LabelName.text = itemcfg.name;
                if (!FirstIndex)
                {
                    CurObjCache = obj;
                    obj.GetComponent<UIToggle>().value = true;
                    UpdateCombineData(entry);
                    FirstIndex = true;
                }
                GameObject objDot = obj.transform.FindChild("Dot").gameObject;
                if (CheckEnunoughChip(entry))
                    objDot.SetActive(true);
                else
                    objDot.SetActive(false);
                // Both the dot and the row carry the config: the dot for CheckListCache, and the
                // row for OnClickItem and UpdateCombineSocket.
                GUIDataHolder.setData(objDot, entry);
                ListCache.Add(objDot);
                GUIDataHolder.setData(obj, entry);
                UIEventListener.Get(obj).onClick = OnClickItem;
                UpdateItemData(obj, itemcfg, false);
            }
        }
        mGrid.repositionNow = true;
        
    }
    /// <summary>
    /// Sets the icon and rarity frame, and returns true only when the player holds the item with a
    /// count above zero. With showCnt the count label uses word 49 with the count (0 when the item
    /// is not held); without it the label is blank.
    /// </summary>
    bool UpdateItemData(GameObject obj,Item data,bool showCnt)
    {
        bool enenough = true;
        UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UILabel countLabel = obj.transform.FindChild("Count").GetComponent<UILabel>();
        UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();

        CommonFunc.I.SetItemIcon(icon, null, data);
        CommonFunc.I.SetCubeFrameColor(frame, data.rarity, ObjectType.Item);
        ItemModel model = Singleton<PlayerModel>.I.GetItemByEntry(data.entry);
        if (model == null)
        {
            enenough = false;
            if (showCnt)
            {
                countLabel.text = string.Format(ConfigManager.I.GetWord(49), 0);
            }
            else
            {
                countLabel.text = string.Empty;
            }
        }
        else
        {
            if (showCnt)
            {
                countLabel.text = string.Format(ConfigManager.I.GetWord(49), model.NetItem.count);
            }
            else
            {
                countLabel.text = string.Empty;
            }
            if (model.NetItem.count > 0)
            {
               enenough = true;
            }
            else
            {
                enenough = false;
            }
        }
        return enenough;
    }
    /// <summary>
    /// Sets DuoBaoEntry, which the combine buttons and OnClickDuobao use. Then it shows the main
    /// item with its count at Combine/Root and fills slots 1 to 5.
    /// </summary>
    void UpdateCombineData(DuoBao _data)
    {
        DuoBaoEntry = _data.entry;
        CurSelectData = _data;
        GameObject obj = transform.FindChild("Combine/Root").gameObject;
        GameObject objChip1 = transform.FindChild("Combine/1").gameObject;
        GameObject objChip2 = transform.FindChild("Combine/2").gameObject;
        GameObject objChip3 = transform.FindChild("Combine/3").gameObject;
        GameObject objChip4 = transform.FindChild("Combine/4").gameObject;
        GameObject objChip5 = transform.FindChild("Combine/5").gameObject;
        
        Cfg.Item mainItem = ConfigManager.I.getByEntry<Cfg.Item>(_data.mainItemEntry);
        UpdateItemData(obj, mainItem,true);
        CommonFunc.I.SetItemViewInfo(obj,ObjectType.Item, mainItem);
        SetCostItemData(objChip1, _data.costItemEntry1);
        SetCostItemData(objChip2, _data.costItemEntry2);
        SetCostItemData(objChip3, _data.costItemEntry3);
        SetCostItemData(objChip4, _data.costItemEntry4);
        SetCostItemData(objChip5, _data.costItemEntry5);
    }
    /// <summary>
    /// When the entry has no Item config, hides the slot and returns true. Otherwise it shows the
    /// slot, wires OnClickDuobao with the int entry, and returns whether the player holds the item.
    /// </summary>
    bool SetCostItemData(GameObject obj, int entry)
    {
        bool ret = true;
        Cfg.Item item = ConfigManager.I.getByEntry<Cfg.Item>(entry);
        if (item == null)
        {
            obj.SetActive(false);
            return ret;
        }
        obj.SetActive(true);
        GameObject itemobj = obj.transform.FindChild("Item").gameObject;
        ret = UpdateItemData(itemobj, item, true);
        UIEventListener.Get(obj).onClick = OnClickDuobao;
        GUIDataHolder.setData(obj, entry);
        return ret;
    }
    /// <summary>
    /// Returns true for an entry with no Item config, and false when the player has no ItemModel or
    /// a count of zero or less. All other cases return true.
    /// </summary>
    bool EnenoughChip(int entry)
    {
        bool ret = true;
        Cfg.Item item = ConfigManager.I.getByEntry<Cfg.Item>(entry);
        if (item == null)
        {
            return ret;
        }
        ItemModel model = Singleton<PlayerModel>.I.GetItemByEntry(entry);
        if (model == null)
        {
            ret = false;
        }
        else
        {
            if (model.NetItem.count > 0)
            {
                ret = true;
            }
            else
            {
                ret = false;
            }
        }
        return ret;
    }
    /// <summary>
    /// Refreshes the dots and combine slots without rebuilding the list. DuobaoListPanel calls this
    /// when it closes.
    /// </summary>
    public void UpdateDataPanel()
    {
        CheckToggleDot();
        CheckListCache();
        if (CurSelectData != null)
        {
            UpdateCombineData(CurSelectData);
        }
        
    }
    #endregion
    public void PlayEffect()
    {
        CommonFunc.I.PlayGUIEffect(EffectObj, transform,1.3f);
    }
    public void resetEnableRequestCombine()
    {
        enableRequestCombine = true;
    }
    /// <summary>
    /// Tab dots are always refreshed. If the selection still passes showDuoBaoItem, the row dots,
    /// combine slots and the selected row's icon are updated in place. Otherwise the list is
    /// rebuilt, which selects the first row.
    /// </summary>
    public void UpdateCombineSocket()
    {
        CheckToggleDot();
        bool ShowItem = showDuoBaoItem(CurSelectData);
        if (ShowItem)
        {
            CheckListCache();
            UpdateCombineData(CurSelectData);
            var cfg = (DuoBao)GUIDataHolder.getData(CurObjCache);
            Cfg.Item itemcfg = ConfigManager.I.getByEntry<Cfg.Item>(cfg.mainItemEntry);
            UpdateItemData(CurObjCache, itemcfg, false);
        }
        else
        {
            UpdateList();
        }
    }
    /// <summary>
    /// Hides the label while there is no DuoBaoData or un_fight_time is zero or less. Otherwise the
    /// label is refreshed once every Formula.Interval seconds and hidden when GetTimeAtHour returns
    /// an empty string.
    /// </summary>
    void FixedUpdate()
    {
        if (Singleton<PlayerModel>.I.DuoBaoData == null)
        {
            MianZhanObj.SetActive(false);
            return;
        }
        if (Singleton<PlayerModel>.I.DuoBaoData.un_fight_time <= 0)
        {
            MianZhanObj.SetActive(false);
            return;
        }
        mTime += Time.deltaTime;
        if (mTime >= Formula.Interval)
        {
            var strTime = Singleton<TimeManager>.I.GetTimeAtHour(Singleton<PlayerModel>.I.DuoBaoData.un_fight_time);
            if (strTime == string.Empty)
            {
                MianZhanObj.SetActive(false);
            }
            else
            {
                MianZhanObj.SetActive(true);
                MianZhanLabel.text = strTime;
            }
            mTime = 0;
        }
    }
    #region Button Func
    /// <summary>
    /// Closing also opens PVPListPanel.
    /// </summary>
    void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<DuobaoPanel>();
        Singleton<UIManager>.I.CreatePanel<PVPListPanel>();
    }
    /// <summary>
    /// Each tab switch rebuilds the list, which also moves the selection to the new tab's first
    /// row.
    /// </summary>
    void OnClickWenZhangTab(GameObject obj)
    {
        CurPage = templateType.WenZhang;
        UpdateList();
    }
    void OnClickShuiJingTab(GameObject obj)
    {
        CurPage = templateType.ShuiJing;
        UpdateList();
    }
    void OnClickKuangShiTab(GameObject obj)
    {
        CurPage = templateType.KuangShi;
        UpdateList();
    }
    void OnClickItem(GameObject obj)
    {
        var data = (DuoBao)GUIDataHolder.getData(obj);
        CurObjCache = obj;
        UpdateCombineData(data);
    }
    void OnClickCombine(GameObject obj)
    {
        if (!enableRequestCombine)
        {
            return;
        }
        enableRequestCombine = false;
        Singleton<SocketMgr>.I.RequestDuoBaoCombine(DuoBaoEntry);
    }
    void OnClickCombineAuto(GameObject obj)
    {
        if (!enableRequestCombine)
        {
            return;
        }
        enableRequestCombine = false;
        Singleton<SocketMgr>.I.RequestDuoBaoCombineAuto(DuoBaoEntry);
    }
    void OnClickMianZhan(GameObject obj)
    {
        Singleton<UIManager>.I.CreatePanel<DuobaoMianZhanPanel>();
    }
    /// <summary>
    /// Stores the selection in PlayerModel before requesting, because DuobaoListPanel reads
    /// DuobaoEntry and DuobaoItemEntry from there in onStart and UpdateAfterSocket.
    /// </summary>
    void OnClickDuobao(GameObject obj)
    {
        int Item = (int)GUIDataHolder.getData(obj);
        Singleton<PlayerModel>.I.DuobaoEntry = DuoBaoEntry;
        Singleton<PlayerModel>.I.DuobaoItemEntry = Item;
        Singleton<SocketMgr>.I.RequestDuoBaoGetList(DuoBaoEntry, Item );
    }
    void OnClickShop(GameObject obj)
    {
        Singleton<SocketMgr>.I.RequestGetMallList(MallType.PVP);
    }
    #endregion
}
