/*
 * Shows a purchase dialog for one shop entry, either a mall item or a VIP package, and sends the
 * buy request over SocketMgr. onStart must run first, because it caches the labels and buttons
 * that every other method writes to. UpdateMallItemData or UpdatePackageData then fills the
 * dialog. For mall items, UpdateMallItemData sets BuyCount to 1 and MaxCount to the remaining
 * purchase allowance. The four step buttons raise BuyCount up to MaxCount or lower it to 0, and
 * they recompute the price through UpdateCost after each change.
 */
using UnityEngine;
using Cfg.Define;
using Cfg;
using Net;

public class MallItemBuyPanel : UI_Panel
{
    UILabel item_name;
    UISprite Icon;
    UILabel haveCnt;
    UILabel SelCount;
    UILabel Tips;
    UILabel Cost;
    UISprite CostIcon;
    /// <summary>
    /// Set by UpdateMallItemData. While it is null the step buttons do nothing and the confirm
    /// button falls back to VipMallItem.
    /// </summary>
    Net.MallItem mMallItem;
    /// <summary>
    /// Set by UpdatePackageData. OnClickOkBtn uses it only when mMallItem is null.
    /// </summary>
    Cfg.VIP_Mall VipMallItem;
    /// <summary>
    /// Remaining purchases: the config or VIP limit minus item_sell_count, clamped so it is never
    /// below 0.
    /// </summary>
    int MaxCount;

    /// <summary>
    /// Quantity chosen for a mall item. It starts at 1 in UpdateMallItemData and only the step
    /// buttons change it after that.
    /// </summary>
    int BuyCount;

    GameObject BuyBtn = null;
    GameObject BuyUseBtn = null;

    /// <summary>
    /// UpdatePackageData hides these by index 0 to 3, so at least four entries are expected.
    /// </summary>
    public GameObject[] SelBtns = new GameObject[4];
    public override void onStart()
    {
        // Each child path must exist under this panel. FindChild returns null for a missing path,
        // and the following .gameObject or GetComponent access then throws.
        BuyBtn = transform.FindChild("Button").gameObject;
        BuyUseBtn = transform.FindChild("BtnBuyUse").gameObject;

        UIEventListener.Get(transform.FindChild("CloseBtn").gameObject).onClick = OnClickCancel;
        UIEventListener.Get(BuyBtn).onClick = OnClickOkBtn;
        UIEventListener.Get(BuyUseBtn).onClick = OnClickOkUseBtn;
        UIEventListener.Get(transform.FindChild("SelCount/R1").gameObject).onClick = OnClickR1;
        UIEventListener.Get(transform.FindChild("SelCount/R10").gameObject).onClick = OnClickR10;
        UIEventListener.Get(transform.FindChild("SelCount/L1").gameObject).onClick = OnClickL1;
        UIEventListener.Get(transform.FindChild("SelCount/L10").gameObject).onClick = OnClickL10;

        item_name = transform.FindChild("Label").GetComponent<UILabel>();
        Icon = transform.FindChild("Icon/Sprite").GetComponent<UISprite>();
        haveCnt = transform.FindChild("Have/Label").GetComponent<UILabel>();
        SelCount = transform.FindChild("SelCount/Label").GetComponent<UILabel>();
        Tips = transform.FindChild("Count/Label").GetComponent<UILabel>();
        Cost = transform.FindChild("Cost/Label").GetComponent<UILabel>();
        CostIcon = transform.FindChild("Cost/Icon").GetComponent<UISprite>();

        base.onStart();
    }

    /// <summary>
    /// With CanUse true both buttons show, Buy at the PosRoot/Left anchor and Buy-and-use at
    /// PosRoot/Right. With false, only Buy shows, at PosRoot/Middle.
    /// </summary>
    void SetBtnType(bool CanUse)//计算两个按钮的位置
    {
        Transform MiddleS = transform.FindChild("PosRoot/Middle");
        Transform RightS = transform.FindChild("PosRoot/Left");
        Transform LeftS = transform.FindChild("PosRoot/Right");
        if (CanUse)
        {
            BuyUseBtn.SetActive(true);
            BuyBtn.transform.localPosition = RightS.localPosition;
            BuyUseBtn.transform.localPosition = LeftS.localPosition;
        }
        else
        {
            BuyBtn.transform.localPosition = MiddleS.localPosition;
            BuyUseBtn.SetActive(false);
        }
    }

    public void UpdateMallItemData(Net.MallItem data)
    {
        mMallItem = data;
        Cfg.Mall cfgMall = ConfigManager.I.getByEntry<Mall>(data.mall_entry);
        Cfg.Item cfgItem = ConfigManager.I.getByEntry<Cfg.Item>(cfgMall.itemEntry);
        Cfg.Equipment cfgEquip = ConfigManager.I.getByEntry<Cfg.Equipment>(cfgMall.equipEntry);
        Cfg.Weapon cfgWeapon = ConfigManager.I.getByEntry<Cfg.Weapon>(cfgMall.weaponEntry);

        // When the entry matches none of the three configs, mMallItem is already stored, but the
        // labels, BuyCount and MaxCount keep their previous values.
        if (cfgItem == null && cfgEquip == null && cfgWeapon == null)
        {
            return;
        }

        if (cfgItem != null)
        {
            item_name.text = cfgItem.name;
            CommonFunc.I.SetItemIcon(Icon, null, cfgItem);
            ItemModel itemModel = Singleton<PlayerModel>.I.GetItemByEntry(cfgItem.entry);
            if (itemModel == null)
            {
                haveCnt.text = "0";
            }
            else
            {
                haveCnt.text = itemModel.NetItem.count.ToString();
            }

            // && binds tighter than ||, so this reads: a chest needing no key, or any card chest.
            // Only these call SetBtnType. This method never passes false, so other items keep
            // whatever button layout the panel already has.
            if (cfgItem.itemType == ItemType.AIRES_CHEST && cfgItem.needChestKeyEntry == 0 || cfgItem.itemType == ItemType.CARD_CHEST)//判断种类1
            {
                SetBtnType(true);
            }
        }
        else if (cfgEquip != null)
        {
            item_name.text = cfgEquip.name;
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
            Icon.spriteName = cfgEquip.icon;
            int haveCnt1 = Singleton<PlayerModel>.I.GetEquipCntByEntry(cfgEquip.entry);
            haveCnt.text = haveCnt1.ToString();
        }
        else if (cfgWeapon != null)
        {
            item_name.text = cfgWeapon.name;
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
            Icon.spriteName = cfgWeapon.icon;
            int haveCnt2 = Singleton<PlayerModel>.I.GetWeaponNumByEntry(cfgWeapon.entry, null, true);
            haveCnt.text = haveCnt2.ToString();
        }

        BuyCount = 1;

        SelCount.text = BuyCount.ToString();

        // UpdateCost reads both mMallItem and BuyCount, so both must be set before this call.
        UpdateCost();

        // The limit starts at the config maximum. For MallType.MallItem rows, a VIP rule matching
        // the player's VIP level replaces it when one exists.
        int canBuy = cfgMall.maxBuyCount;//根据vip可购买物品数量判断可买数量2

        if (cfgMall.mallType == MallType.MallItem)
        {
            Cfg.VIPRight vipRight = ConfigManager.I.getVipRightByLevelAndMallEntry(Singleton<PlayerModel>.I.VIPLevel, cfgMall.entry);
            if (vipRight != null)
            {
                canBuy = vipRight.mall_count;
            }
        }
        // For example, a limit of 10 with 3 already sold leaves 7. A sold count above the limit is
        // clamped to 0 and logs a warning.
        MaxCount = canBuy - data.item_sell_count;
        if (MaxCount < 0)
        {
            MaxCount = 0;
            Debug.LogWarning("SellCountError!");
        }

        Tips.text = string.Format(ConfigManager.I.GetWord(420), MaxCount);
    }

    /// <summary>
    /// Prices BuyCount units, indexed from the number already sold. Indexes up to and including
    /// riseCout cost cost1Num each; a later index i adds (i - riseCout) * riseValue on top. For
    /// example, with cost1Num 10, riseCout 2, riseValue 5, 1 sold and BuyCount 3, indexes 1, 2 and
    /// 3 cost 10, 10 and 15, a total of 35. A BuyCount of 0 costs 0.
    /// </summary>
    void UpdateCost()
    {
        Cfg.Mall cfgMall = ConfigManager.I.getByEntry<Cfg.Mall>(mMallItem.mall_entry);
        int BuyCost = 0;
        for (int i = mMallItem.item_sell_count; i < mMallItem.item_sell_count + BuyCount; i++)
        {
            if (i <= cfgMall.riseCout)
            {
                BuyCost += cfgMall.cost1Num;
            }
            else
            {
                BuyCost += cfgMall.cost1Num;
                BuyCost += (i - cfgMall.riseCout) * cfgMall.riseValue;
            }
        }

        GameObject tips = transform.FindChild("Tips").gameObject;
        // The hint shows only when riseCout is positive. It shows riseCout minus the sold count
        // while that is above 0, and word 11002 after that.
        if (cfgMall.riseCout > 0)
        {
            tips.SetActive(true);
            UILabel label = tips.transform.FindChild("Label").GetComponent<UILabel>();
            int lefCount = cfgMall.riseCout - mMallItem.item_sell_count;
            if (lefCount > 0)
            {
                label.text = string.Format(ConfigManager.I.GetWord(11001), lefCount);
            }
            else
            {
                label.text = ConfigManager.I.GetWord(11002);
            }
        }
        else
        {
            tips.SetActive(false);
        }

        Cost.text = BuyCost.ToString();
        // Cost types not listed here leave the previous icon sprite in place.
        if (cfgMall.cost1Type == MallCostType.Diamond)
        {
            CostIcon.spriteName = ClientDefine.Diamond;
        }
        else if (cfgMall.cost1Type == MallCostType.Money)
        {
            CostIcon.spriteName = ClientDefine.MoneyIcon;
        }
        else if (cfgMall.cost1Type == MallCostType.Prestige)
        {
            CostIcon.spriteName = ClientDefine.PrestigeIcon;
        }
        else if (cfgMall.cost1Type == MallCostType.Conquer)
        {
            CostIcon.spriteName = ClientDefine.ConquerIcon;
        }
        else if (cfgMall.cost1Type == MallCostType.Duobao)
        {
            CostIcon.spriteName = ClientDefine.DuoBaoCostIcon;
        }
        else if (cfgMall.cost1Type == MallCostType.Lucky)
        {
            CostIcon.spriteName = ClientDefine.LuckyCostIcon;
        }
    }


    /// <summary>
    /// Fills the dialog for a VIP package. It hides the step buttons, shows the item with its fixed
    /// diamond price, and displays the quantity as 1 without touching BuyCount.
    /// </summary>
    public void UpdatePackageData(Cfg.VIP_Mall data)
    {
        for (int i = 0; i < 4; i++)
        {
            SelBtns[i].SetActive(false);
        }

        VipMallItem = data;
        Cfg.Item cfgItem = ConfigManager.I.getByEntry<Cfg.Item>(data.itemEntry);

        // A missing item config returns with VipMallItem stored and the buttons hidden, while the
        // other labels keep their old text.
        if (cfgItem == null)
        {
            return;
        }

        item_name.text = cfgItem.name;
        CommonFunc.I.SetItemIcon(Icon, null, cfgItem);

        ItemModel itemModel = Singleton<PlayerModel>.I.GetItemByEntry(cfgItem.entry);

        if (itemModel == null)
        {
            haveCnt.text = "0";
        }
        else
        {
            haveCnt.text = itemModel.NetItem.count.ToString();
        }

        Tips.text = string.Empty;

        SelCount.text = "1";

        Cost.text = data.constDiamond.ToString();
    }

    void OnClickR1(GameObject obj)
    {
        // Every step handler acts only on mall items.
        if (mMallItem == null)
        {
            return;
        }
        // Adds one only while below MaxCount, so a MaxCount of 0 blocks it.
        if (BuyCount >= MaxCount)
        {
            return;
        }
        BuyCount++;
        SelCount.text = BuyCount.ToString();
        UpdateCost();
    }

    void OnClickR10(GameObject obj)
    {
        if (mMallItem == null)
        {
            return;
        }
        // Adds 10 and then clamps. For example, 5 with MaxCount 12 becomes 15 and then 12.
        BuyCount += 10;
        if (BuyCount >= MaxCount)
        {
            BuyCount = MaxCount;
        }
        SelCount.text = BuyCount.ToString();
        UpdateCost();
    }
    void OnClickL1(GameObject obj)
    {
        if (mMallItem == null)
        {
            return;
        }
        // Stops at 0. A quantity of 0 is allowed here and rejected on confirm.
        if (BuyCount <= 0)
        {
            return;
        }
        BuyCount--;
        SelCount.text = BuyCount.ToString();
        UpdateCost();
    }
    void OnClickL10(GameObject obj)
    {
        if (mMallItem == null)
        {
            return;
        }
        // For example, 7 becomes -3 and is then raised to 0.
        BuyCount -= 10;
        if (BuyCount <= 0)
        {
            BuyCount = 0;
        }
        SelCount.text = BuyCount.ToString();
        UpdateCost();
    }

    /// <summary>
    /// A mall item is sent with BuyCount, after a count of 0 is rejected with tip 537. Otherwise a
    /// stored VIP package is bought by its entry, with no quantity.
    /// </summary>
    void OnClickOkBtn(GameObject obj)
    {
        if (mMallItem != null)
        {
            if (BuyCount <= 0)  //购买数量为0  给提示
            {
                TipsDlg.I.SetText(537);
                return;
            }
            Singleton<SocketMgr>.I.RequestMallBuyItem(mMallItem.mall_entry, BuyCount);
        }
        else if (VipMallItem != null)
        {
            Singleton<SocketMgr>.I.RequestVipMallBuyItem(VipMallItem.entry);
        }
    }

    /// <summary>
    /// Only mall items offer buy-and-use. With no mMallItem the click does nothing.
    /// </summary>
    void OnClickOkUseBtn(GameObject obj)//新添加购买并使用
    {
        if (mMallItem != null)
        {
            if (BuyCount <= 0)
            {
                TipsDlg.I.SetText(537);
                return;
            }
            Singleton<SocketMgr>.I.RequestMallBuyUseItem(mMallItem.mall_entry, BuyCount);
        }
    }


    void OnClickCancel(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<MallItemBuyPanel>();
    }
}
