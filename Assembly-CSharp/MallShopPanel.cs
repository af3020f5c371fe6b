/*
 * Lists the goods of one mall type. InitShop stores the server item list and the mall type,
 * refreshes the header currency and starts the CreateShop coroutine. CreateShop adds one row per
 * item, waiting between rows. Each row keeps its Net.MallItem through GUIDataHolder. A click
 * passes that item to MallItemBuyPanel, and after a purchase UpdateItemBuffer finds rows by mall
 * entry and rewrites their remaining count. Row text and icons come from the Mall config plus the
 * item, equipment or weapon config it points to.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Net;
using Cfg;

public class MallShopPanel : UI_Panel
{
    public GameObject Perfab;

    private List<Net.MallItem> ShopDatas;
    /// <summary>
    /// Rows made by CreateShop. UpdateItemBuffer searches them by mall entry.
    /// </summary>
    private List<GameObject> ItemBuffers = new List<GameObject>();

    private Cfg.MallType MallType;

    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = OnClickCancel;
        base.onStart();
    }

    public override void OnClose()
    {
        // Stops a row build still in progress. The coroutine is started by name in InitShop, and
        // this stop uses the same name.
        StopCoroutine("CreateShop");
        base.OnClose();
    }

    public void InitShop(List<Net.MallItem> Datas, Cfg.MallType _type)
    {
        ShopDatas = Datas;
        MallType = _type;
        UpdateResTitle();
        // ShopDatas and MallType must be set before the coroutine reads them.
        StartCoroutine("CreateShop");
    }

    void UpdateResTitle()
    {
        UILabel tLabel1 = transform.FindChild("Top/Label1").GetComponent<UILabel>();
        UILabel tLabel = transform.FindChild("Top/Label").GetComponent<UILabel>();
        UISprite tIcon = transform.FindChild("Top/Icon").GetComponent<UISprite>();
        // The header is written only for the DUOBAO and LUCKY types. Other types leave it
        // unchanged.
        if (MallType == Cfg.MallType.MALL_TYPE_DUOBAO)
        {
            tLabel1.text = ConfigManager.I.GetWord(10890);
            tLabel.text = Singleton<PlayerModel>.I.DuoBaoRes.ToString();
            tIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas("Common");
            tIcon.spriteName = ClientDefine.DuoBaoCostIcon;
        }
        else if (MallType == Cfg.MallType.MALL_TYPE_LUCKY)
        {
            tLabel1.text = ConfigManager.I.GetWord(10938);
            tLabel.text = Singleton<PlayerModel>.I.Lucky.ToString();
            tIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas("Item Atlas");
            tIcon.spriteName = ClientDefine.LuckyCostIcon;
        }
    }

    IEnumerator CreateShop() {
        ItemBuffers.Clear();
        var grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>(); 
        foreach (Net.MallItem data in ShopDatas)
        {
            var obj = CommonFunc.I.CreateNewObject(Perfab, grid.transform);
            UpdateCfgData(obj, data);
            UIEventListener.Get(obj).onClick = OnClickItem;
            GUIDataHolder.setData(obj, data);

            ItemBuffers.Add(obj);
            CommonFunc.I.PlayListItemAnim(obj);
            grid.repositionNow = true;
            // The wait between rows staggers the row animations. Closing the panel mid-build keeps
            // only the rows already added.
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
        yield return null;
    }

    /// <summary>
    /// Picks the cost icon from cost1Type. A type not listed keeps the prefab's icon. The cost
    /// number is always written.
    /// </summary>
    void UpdateCost(UISprite icon, UILabel label,Cfg.Mall CfgData){
        if (CfgData.cost1Type == Cfg.MallCostType.Diamond)
        {
            icon.spriteName = ClientDefine.Diamond;
        }
        else if (CfgData.cost1Type == Cfg.MallCostType.Money)
        {
            icon.spriteName = ClientDefine.MoneyIcon;
        }
        else if (CfgData.cost1Type == Cfg.MallCostType.Prestige)
        {
            icon.spriteName = ClientDefine.PrestigeIcon;
        }
        else if (CfgData.cost1Type == Cfg.MallCostType.Conquer)
        {
            icon.spriteName = ClientDefine.ConquerIcon;
        }
        else if (CfgData.cost1Type == Cfg.MallCostType.DuoBao)
        {
            icon.spriteName = ClientDefine.DuoBaoCostIcon;
        }
        else if (CfgData.cost1Type == Cfg.MallCostType.Lucky)
        {
            icon.spriteName = ClientDefine.LuckyCostIcon;
        }
        label.text = CfgData.cost1Num.ToString();
    }

    void UpdateItemCount(GameObject obj,int _Count)
    {
        UILabel label = obj.transform.FindChild("Count").GetComponent<UILabel>();
        // Lucky malls hide the remaining count. Other malls show it through word 421.
        if (MallType == Cfg.MallType.MALL_TYPE_LUCKY)
        {
            label.text = string.Empty;
        }
        else {
            label.text = string.Format(ConfigManager.I.GetWord(421), _Count);
        }
    }

    void UpdateCfgData(GameObject obj, Net.MallItem data)
    {
        // With no Mall config the row keeps its prefab defaults.
        Mall mall = ConfigManager.I.getByEntry<Mall>(data.mall_entry);
        if (mall == null) {
            return;
        }

        UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite frame = obj.transform.FindChild("Frame").GetComponent<UISprite>();
        GameObject chip = obj.transform.FindChild("Chip").gameObject;

        UILabel nameLabel = obj.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel descLabel = obj.transform.FindChild("Label1").GetComponent<UILabel>();
        UILabel costLabel = obj.transform.FindChild("Cost").GetComponent<UILabel>();
        UISprite costIcon = obj.transform.FindChild("CostIcon").GetComponent<UISprite>();

        UILabel haveLabel = obj.transform.FindChild("Have").GetComponent<UILabel>();

        Cfg.Item item = ConfigManager.I.getByEntry<Cfg.Item>(mall.itemEntry);
        Cfg.Equipment equip = ConfigManager.I.getByEntry<Cfg.Equipment>(mall.equipEntry);
        Cfg.Weapon weap = ConfigManager.I.getByEntry<Cfg.Weapon>(mall.weaponEntry);
        // Item config takes precedence over equipment, and equipment over weapon.
        if (item == null && equip == null && weap == null)
        {
            Debug.LogWarning("Mall Config is Null !entry " + mall.itemEntry);
            return;
        }
        haveLabel.text = mall.itemNum.ToString();
        UpdateCost(costIcon, costLabel, mall);
        // Remaining purchases are maxBuyCount minus sold count, so 5 minus 2 shows 3.
        UpdateItemCount(obj, mall.maxBuyCount-data.item_sell_count);

        if (item != null)
        {
            nameLabel.text = item.name;
            descLabel.text = item.description;
            CommonFunc.I.SetItemIcon(icon, chip, item);
            CommonFunc.I.SetCubeFrameColor(frame, item.rarity, ObjectType.Item);

        }
        else if (equip != null)
        {
            nameLabel.text = equip.name;
            descLabel.text = equip.description;
            icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
            icon.spriteName = equip.icon;
            CommonFunc.I.SetCubeFrameColor(frame, equip.starLv, ObjectType.Equip);
        }
        else if (weap != null)
        {
            nameLabel.text = weap.name;
            descLabel.text = weap.description;
            icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
            icon.spriteName = weap.icon;
            CommonFunc.I.SetCubeFrameColor(frame, weap.starLv, ObjectType.Weapon);
        }
    }

    /// <summary>
    /// Called after a purchase. It refreshes the header, stores the new sold count in the list and
    /// rewrites the count on matching rows.
    /// </summary>
    public void UpdateItemBuffer(int MallEntry,int BuyCount)
    {
        UpdateResTitle();
        if (ShopDatas == null) {
            Debug.LogWarning("Socket Error!");
            return;
        }

        // index ends at the position of the first item whose mall_entry matches.
        int index = 0;
        foreach (Net.MallItem data in ShopDatas)
        {
            if (MallEntry == data.mall_entry) {
                break;
            }

            index++;
        }

        ShopDatas[index].item_sell_count = BuyCount;

        foreach (GameObject item in ItemBuffers)
        {
            Net.MallItem data = (Net.MallItem)GUIDataHolder.getData(item);
            if (data.mall_entry == MallEntry)
            {
                Mall mall = ConfigManager.I.getByEntry<Mall>(data.mall_entry);
                // Remaining is recomputed from the new count, so a limit of 10 with 4 bought shows
                // 6.
                UpdateItemCount(item, mall.maxBuyCount-BuyCount);
            }
        }
    }

    void OnClickItem(GameObject obj)
    {
        Net.MallItem data = (Net.MallItem)GUIDataHolder.getData(obj);
        UIManager.I.CreatePanel<MallItemBuyPanel>().UpdateMallItemData(data);
    }

    void OnClickCancel(GameObject obj)
    {
        UIManager.I.ClosePanel<MallShopPanel>();
        
    }
}
