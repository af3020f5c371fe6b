/*
 * Displays the two guild shops, a normal one and a treasure one, as a scrolling grid and handles
 * purchases. onStart requests the shop list from the server and caches guildInfo. InitList or the
 * type toggles then run one of two coroutines that rebuild the grid from PlayerModel's
 * GuildNormalItems or GuildAdvanceItems, adding one item per LIST_ITEM_INTERVAL. Each built item
 * carries its Net.ShopItem through GUIDataHolder, so the click handlers can re-read its config,
 * check guild points and remaining stock, and send RequestGuildShopBuy. Each start of a list
 * coroutine first stops the other by name.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GuildShopPanel : UI_Panel 
{
    /// <summary>
    /// Treasure selects the advance shop and Item the normal shop; Count is not used in this file.
    /// </summary>
    enum CheckType
    {
        Treasure,
        Item,
        Count,
    }
    public UnityEngine.GameObject GuildShopItem;
    public UILabel ViewLabel;

    private UIPanel mPanel;
    private UIGrid mgrid;
    private Net.Guild guildInfo;
    private GuildSceneCtrl gsc;
    private Vector3 panelPosition = Vector3.zero;
    /// <summary>
    /// Both stay zero, so ResetPanel scrolls the list back to its origin whenever the shop type
    /// changes.
    /// </summary>
    private Vector2 panelOffset = Vector3.zero;
    /// <summary>
    /// Starts on the normal shop, so a first click on the Item toggle does nothing.
    /// </summary>
    CheckType CurType = CheckType.Item;
	public override void onStart ()
	{
		gsc = UnityEngine.Object.FindObjectOfType<GuildSceneCtrl>();
        mPanel = transform.FindChild("Shop/Scroll View").GetComponent<UIPanel>();

        GameObject btnClose = transform.FindChild("BtnClose").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickClose;

        GameObject TypeBtn1 = transform.FindChild("Check/Toggle1").gameObject;
        GameObject TypeBtn2 = transform.FindChild("Check/Toggle2").gameObject;

        mgrid = transform.FindChild("Shop/Scroll View/Grid").GetComponent<UIGrid>();
        GUIDataHolder.setData(TypeBtn1, CheckType.Treasure);
        GUIDataHolder.setData(TypeBtn2, CheckType.Item);
        // Each toggle carries its CheckType through GUIDataHolder, and both toggles share
        // OnClickType.
        UIEventListener.Get(TypeBtn1).onClick += OnClickType;
        UIEventListener.Get(TypeBtn2).onClick += OnClickType;

        UIEventListener.Get(transform.FindChild("BtnView").gameObject).onClick = OnClickView;
        Singleton<SocketMgr>.I.RequestGuildShopList();
        guildInfo = Singleton<PlayerModel>.I.guildInfo;
        base.onStart();
	}

    void ResetPanel()
    {
        mPanel.transform.localPosition = panelPosition;
        mPanel.clipOffset = panelOffset;
    }
    public void InitList()
    {
        if (CurType == CheckType.Item)
        {
            // StopCoroutine with a string only stops coroutines started with that same string,
            // which is why both list coroutines are always started by name.
            StopCoroutine("UpdateAdvanceList");
            StartCoroutine("UpdateNormalList");
        }
        else if (CurType == CheckType.Treasure)
        {
            StopCoroutine("UpdateNormalList");
            StartCoroutine("UpdateAdvanceList");
        }
    }

    void UpdateItemData(GameObject obj, Cfg.Item item, int BuildPoint, int BuyCnt, int _Count)
    {
        UILabel nameLabel = obj.transform.FindChild("Name/Label").GetComponent<UILabel>();
        UILabel buildCost = obj.transform.FindChild("Cost/Label").GetComponent<UILabel>();
        UILabel count = obj.transform.FindChild("Count/Label").GetComponent<UILabel>();
        UISprite sprite = obj.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();
        UISprite frame = obj.transform.FindChild("Icon/Frame").GetComponent<UISprite>();
        GameObject chip = obj.transform.FindChild("Icon/Chip").gameObject;


        // _Count is the number of purchases left. Above zero it is shown in white after the name,
        // so 3 gives the name plus (3); zero or less appends the sold-out word in red.
        if (_Count > 0)
            nameLabel.text = item.name + "([ffffff]" + _Count + "[-])";
        else
            nameLabel.text = item.name + "(" + ClientDefine.FontRedColorStr + ConfigManager.I.GetWord(TipCode.ClearOut) + "[-])";

        // The Count label shows the config's itemCount, passed in as BuyCnt, not the remaining
        // purchases.
        count.text = BuyCnt.ToString();

        CommonFunc.I.SetCubeFrameColor(frame, item.rarity, ObjectType.Item);

        CommonFunc.I.SetItemIcon(sprite, chip, item);

        buildCost.text = BuildPoint.ToString();
    }

    /// <summary>
    /// Creates an empty row holder parented to the grid; the list coroutines place up to two shop
    /// items inside each one.
    /// </summary>
    GameObject CreateNullGameObject(Transform root)
    {
        GameObject obj = new GameObject();
        obj.transform.parent = root;
        obj.transform.localScale = Vector3.one;
        return obj;
    }

    IEnumerator UpdateNormalList()
    {
        CommonFunc.I.DeleteChildItem(mgrid.transform);

        //初始化tag 为第一个
        int Tag = 1;
        GameObject Root = null;
        foreach (Net.ShopItem item in Singleton<PlayerModel>.I.GuildNormalItems)
        {
            Cfg.GuildNormalShop nsCfg = ConfigManager.I.getByEntry<Cfg.GuildNormalShop>(item.entry);
            // Normal items whose required guild level is above the guild's level are skipped and
            // take no slot; the advance list has no such filter.
            if (guildInfo.level < nsCfg.guildLevel)
                continue;

            if (Tag == 1)
            {
                Root = CreateNullGameObject(mgrid.transform);
            }

            GameObject obj = CommonFunc.I.CreateNewObject(GuildShopItem, Root.transform);
            if (Tag == 1)
            {
                obj.transform.localPosition = new Vector3(-154, 0, 0);
                Tag++;
            }
            else if (Tag == 2)
            {
                obj.transform.localPosition = new Vector3(154, 0, 0);
                Tag = 1;
            }

            GUIDataHolder.setData(obj, item);
            UIEventListener.Get(obj).onClick += OnClickNormalItem;
            Cfg.Item itemCfg = ConfigManager.I.getByEntry<Cfg.Item>(nsCfg.itemEntry);

            // Remaining count is buyCount minus the bought item.count, for example 5 - 2 = 3 left.
            UpdateItemData(obj, itemCfg, nsCfg.buildPoint, nsCfg.itemCount, nsCfg.buyCount - item.count);
            CommonFunc.I.PlayListItemAnim(obj);
            mgrid.repositionNow = true;
            // Waiting between items lets each entry animate in one by one; repositionNow asks the
            // grid to lay out again after each addition.
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
        yield return null;
    }

    IEnumerator UpdateAdvanceList()
    {
        CommonFunc.I.DeleteChildItem(mgrid.transform);


        //初始化tag 为第一个
        int Tag = 1;
        GameObject Root = null;
        foreach (Net.ShopItem item in Singleton<PlayerModel>.I.GuildAdvanceItems)
        {
            Cfg.GuildAdvanceShop asCfg = ConfigManager.I.getByEntry<Cfg.GuildAdvanceShop>(item.entry);

            if (Tag == 1)
            {
                Root = CreateNullGameObject(mgrid.transform);
            }

            GameObject obj = CommonFunc.I.CreateNewObject(GuildShopItem, Root.transform);
            if (Tag == 1)
            {
                obj.transform.localPosition = new Vector3(-154, 0, 0);
                Tag++;
            }
            else if (Tag == 2)
            {
                obj.transform.localPosition = new Vector3(154, 0, 0);
                Tag = 1;
            }

            GUIDataHolder.setData(obj, item);
            UIEventListener.Get(obj).onClick += OnClickAdvanceItem;
            Cfg.Item itemCfg = ConfigManager.I.getByEntry<Cfg.Item>(asCfg.itemEntry);


            UpdateItemData(obj, itemCfg, asCfg.buildPoint, asCfg.itemCount, asCfg.buyCount - item.count);
            CommonFunc.I.PlayListItemAnim(obj);
            mgrid.repositionNow = true;
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
        yield return null;
    }

    void OnClickAdvanceItem(GameObject obj)
    {
        Net.ShopItem item = (Net.ShopItem)GUIDataHolder.getData(obj);
        Cfg.GuildAdvanceShop origin = ConfigManager.I.getByEntry<Cfg.GuildAdvanceShop>(item.entry);
        if (Singleton<PlayerModel>.I.GetGuildPoint() < origin.buildPoint)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(320));
            return;
        }
        // Same checks as OnClickNormalItem: guild points below the cost, then no purchases left.
        // Each failure shows a tip and sends nothing.
        if (origin.buyCount - item.count <= 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(319));
            return;
        }

        // The advance entry goes in the second argument with 0 in the first; the normal shop uses
        // the opposite slots.
        Singleton<SocketMgr>.I.RequestGuildShopBuy(0, item.entry);
    }

    void OnClickNormalItem(GameObject obj)
    {
        Net.ShopItem item = (Net.ShopItem)GUIDataHolder.getData(obj);
        Cfg.GuildNormalShop origin = ConfigManager.I.getByEntry<Cfg.GuildNormalShop>(item.entry);
        if (Singleton<PlayerModel>.I.GetGuildPoint() < origin.buildPoint)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(320));
            return;
        }
        if (origin.buyCount - item.count <= 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(319));
            return;
        }

        Singleton<SocketMgr>.I.RequestGuildShopBuy(item.entry, 0);
    }

    void OnClickType(GameObject obj)
    {
        CheckType type = (CheckType)GUIDataHolder.getData(obj);
        // Clicking the toggle of the shop already shown returns early, so the list isn't rebuilt.
        if (type == CurType)
            return;

        CurType = type;
        ResetPanel();

        switch (type)
        {
            case CheckType.Treasure:
                ViewLabel.text = ConfigManager.I.GetWord(10847);
                StopCoroutine("UpdateNormalList");
                StartCoroutine("UpdateAdvanceList");
                break;
            case CheckType.Item:
                ViewLabel.text = ConfigManager.I.GetWord(10846);
                StopCoroutine("UpdateAdvanceList");
                StartCoroutine("UpdateNormalList");
                break;
        }
    }

    void OnClickClose(GameObject obj)
    {
        gsc.ResetCamera(2);
        GuildMainPanel mainpanel = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
        if(mainpanel !=null)
            mainpanel.ShowRes(false);
        Singleton<UIManager>.I.ClosePanel<GuildShopPanel>();
    }

    void OnClickView(GameObject obj)
    {
        bool IsAdvance = false;
        // IsAdvance is true only for the treasure shop.
        if (CurType == CheckType.Item)
            IsAdvance = false;
        else if (CurType == CheckType.Treasure)
            IsAdvance = true;

        Singleton<UIManager>.I.CreatePanel<DropViewPanel>().UpdateGuildShopView(IsAdvance);
    }
}
