/*
 * Runs one UI panel with two pages: a shop page that lists purchasable rows and a disassembly page
 * that turns selected weapons, cards, card chips or equipment into resources, or resets a card.
 * The shop path is: an outside caller picks normal or quest mode, InitShopList fills the grid one
 * row at a time from PlayerModel, and a buy or refresh goes through a confirm box to SocketMgr.
 * The matching Update...ReceiveSocket method then redraws the rows. On the disassembly page the
 * UpdateSelect... methods fill DisassemblyBuffers with grid items, or with the fake-character
 * texture for one card or weapon, and UpdateGetRes sums the expected yield. The confirm buttons
 * then rebuild DisassemblyList from those buffers before sending the request. Switching
 * DisPanelType, or reassigning it after a server reply, wipes all of that selection state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Net;
using Cfg;
using Item = Cfg.Item;
using Equipment = Cfg.Equipment;
using System;

/// <summary>
/// A UI_Panel whose child objects are all found by path in onStart, so onStart must run before the
/// page setters, tab handlers or select methods are used.
/// </summary>
public class MythShopPanel : UI_Panel
{
    /// <summary>
    /// Shown while a selection is displayed. It is hidden while a bag panel is open on top and
    /// shown again by that panel's cancel callback.
    /// </summary>
    public GameObject EffectObj;
    public GameObject ItemPerfab;
    public GameObject ShopItem;

    private GameObject ShopPanel;
    private GameObject DisPanel;
    private UIGrid ShopGrid;
    private UIGrid DisGrid;
    /// <summary>
    /// Server ids sent with a disassembly or reset request. It is rebuilt from DisassemblyBuffers
    /// by GetDisassemblyList right before each confirm and stays empty whenever chip ids are
    /// selected.
    /// </summary>
    private List<int> DisassemblyList = new List<int>();
    /// <summary>
    /// Handle returned by FakeCharacter when a single card or weapon is rendered into fakeTex.
    /// ClearFakeChar only destroys it when it is above zero, so the starting -1 means nothing to
    /// destroy.
    /// </summary>
    private int FakeId = -1;   //假model ID

    /// <summary>
    /// Set by GetDisassemblyList and the chip display paths when any selected entry has a star
    /// level or rarity of 3 or more. It adds an extra warning word to the confirm text.
    /// </summary>
    bool HavePurpleData = false;//是否有稀有卡牌或稀有武器

    UILabel HaveReslabel;
    UILabel FreeTimeLabel;
    UILabel EndTimeLabel;
    UILabel TitleLabel;
    UILabel RefreshCost;
    GameObject CostTag;
    GameObject FreeTag;

    UITexture fakeTex;
    /// <summary>
    /// Guards the automatic refresh in FixedUpdate, so only one list request is sent.
    /// UpdateRefreshReceiveSocket clears it when the new list arrives.
    /// </summary>
    public bool AutoRefreshing = false;
    /// <summary>
    /// Gates the timer text updates in FixedUpdate to the interval this timer was built with,
    /// rather than every fixed step.
    /// </summary>
    DeltaTimer deltaTimer = new DeltaTimer(1.0f);

    /// <summary>
    /// Chooses between the normal shop data, limits and requests and the quest-event shop. It is
    /// read by almost every shop method, so it must be set before InitShopList or UpdateBtnRefresh
    /// run.
    /// </summary>
    private bool IsNormalShop = true;

    /// <summary>
    /// Shop rows created by InitShopList, each holding its MythShopItem through GUIDataHolder.
    /// UpdatebuyItemReceiveSocket walks them to redraw the rows in place.
    /// </summary>
    List<GameObject> ItemBuffers = new List<GameObject>();
    /// <summary>
    /// Objects whose GUIDataHolder data is the selected WeaponModel, CardModel, EquipModel or
    /// ItemModel. They are either grid items or the single fakeTex object. UpdateGetRes and
    /// GetDisassemblyList read them by casting according to DisPanelType, so every entry must match
    /// the current type.
    /// </summary>
    List<GameObject> DisassemblyBuffers = new List<GameObject>();
    /// <summary>
    /// Item ids of the selected card chips. When this list is non-empty it takes precedence:
    /// UpdateGetRes gets totals from Formula.GetDisassemblyChipCardRes, and GetDisassemblyList
    /// leaves DisassemblyList empty.
    /// </summary>
    List<int> DisassmblyChipCardIDs = new List<int>();
    /// <summary>
    /// Disassembly tabs in the same order as the Toggle1 to Toggle4 handlers wired in onStart.
    /// </summary>
    enum DisassemblyPanelType
    {
        WeaponDisassembly = 0,
        HeroDisassembly = 1,
        EquipDisassembly = 2,
        HeroReset = 3
    }
    DisassemblyPanelType mDisPanelType = DisassemblyPanelType.WeaponDisassembly;
    /// <summary>
    /// Assigning this resets the page even when the value is unchanged.
    /// UpdateDisassemblyReceiveSocket relies on that to clear the page after a server reply.
    /// </summary>
    DisassemblyPanelType DisPanelType
    {
        get { return mDisPanelType; }
        set
        {
            // Stored before UpdateGetRes runs, because UpdateGetRes reads DisPanelType to pick its
            // icon and its per-item formula.
            mDisPanelType = value;
            // The buffers are emptied before UpdateGetRes, so the yield labels drop to 0 unless
            // chip ids are still selected.
            DisassemblyBuffers.Clear();
            HideBtnTag(true);
            ClearFakeChar();
            UpdateGetRes();

            // Grid children are deleted after the buffers are cleared, so nothing still refers to
            // destroyed grid items.
            CommonFunc.I.DeleteChildItem(DisGrid.transform);

            GameObject Group1 = DisPanel.transform.FindChild("Group1").gameObject;
            GameObject Group2 = DisPanel.transform.FindChild("Group2").gameObject;

            // Group1 holds the disassemble buttons and Group2 the reset buttons. The diamond
            // disassemble button appears only for the weapon and equipment tabs, and its label is
            // set to 100 each time.
            if (mDisPanelType == DisassemblyPanelType.WeaponDisassembly)
            {
                DiamondDisBtn.SetActive(true);
                int DisassibyDiamond = 100;
                DiamondDisBtn.transform.FindChild("Label").GetComponent<UILabel>().text = DisassibyDiamond.ToString();
                Group1.SetActive(true);
                Group2.SetActive(false);
            }
            else if (mDisPanelType == DisassemblyPanelType.HeroDisassembly)
            {
                DiamondDisBtn.SetActive(false);
                Group1.SetActive(true);
                Group2.SetActive(false);
            }
            else if (mDisPanelType == DisassemblyPanelType.EquipDisassembly)
            {
                DiamondDisBtn.SetActive(true);
                int DisassibyDiamond = 100;
                DiamondDisBtn.transform.FindChild("Label").GetComponent<UILabel>().text = DisassibyDiamond.ToString();
                Group1.SetActive(true);
                Group2.SetActive(false);
            }
            else if (mDisPanelType == DisassemblyPanelType.HeroReset)
            {
                Group1.SetActive(false);
                Group2.SetActive(true);
                DiamondDisBtn.SetActive(false);
            }
        }
    }
    bool InShopPage = true;
    /// <summary>
    /// Write-only switch between pages. Both branches call StopAllCoroutines, which also stops a
    /// half-built disassembly grid. Going to the shop always rebuilds the row list from scratch.
    /// </summary>
    public bool ShopPage
    {
        set
        {
            InShopPage = value;
            if (InShopPage)
            {
                ShopPanel.SetActive(true);
                DisPanel.SetActive(false);

                // InitShopList is stopped first so two coroutines never fill ShopGrid at once.
                StopAllCoroutines();
                CommonFunc.I.DeleteChildItem(ShopGrid.transform);
                StartCoroutine("InitShopList");
            }
            else
            {
                ShopPanel.SetActive(false);
                DisPanel.SetActive(true);
                StopAllCoroutines();
            }
        }
    }

    /// <summary>
    /// Caches labels and grids by child path and wires every button. DiamondDisBtn must be assigned
    /// here before any DisPanelType assignment, which uses it.
    /// </summary>
    public override void onStart()
    {
        ShopPanel = transform.FindChild("ShopPanel").gameObject;
        DisPanel = transform.FindChild("DisassemblyPanel").gameObject;

        HaveReslabel = ShopPanel.transform.FindChild("HaveRes/Label").GetComponent<UILabel>();
        FreeTimeLabel = ShopPanel.transform.FindChild("FreeTime/RefreshTime/Label").GetComponent<UILabel>();
        EndTimeLabel = ShopPanel.transform.FindChild("FreeTime/EndTime/Label").GetComponent<UILabel>();
        RefreshCost = ShopPanel.transform.FindChild("BtnRefresh/Cost/Label").GetComponent<UILabel>();
        CostTag = ShopPanel.transform.FindChild("BtnRefresh/Cost").gameObject;
        FreeTag = ShopPanel.transform.FindChild("BtnRefresh/Label").gameObject;
        TitleLabel = transform.FindChild("Title/Label").GetComponent<UILabel>();

        ShopGrid = ShopPanel.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        DisGrid = DisPanel.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        fakeTex = DisPanel.transform.FindChild("FakeRoot").GetComponent<UITexture>();

        GameObject BtnCancel = transform.FindChild("ButtonCancel").gameObject;
        UIEventListener.Get(BtnCancel).onClick = OnClickCancel;

        GameObject BtnToDisassembly = ShopPanel.transform.FindChild("BtnGoDisassmbly").gameObject;
        UIEventListener.Get(BtnToDisassembly).onClick = OnClickGotoWeapon;

        GameObject BtnRefresh = ShopPanel.transform.FindChild("BtnRefresh").gameObject;
        UIEventListener.Get(BtnRefresh).onClick = OnClickRefresh;       // 刷新商店

        GameObject BtnCommDis = DisPanel.transform.FindChild("Group1/Button").gameObject;

        UIEventListener.Get(BtnCommDis).onClick = OnClickDisassembly;     //普通分解

        // DiamondDisBtn is enabled or disabled by UpdateSelectWeapons and UpdateSelectEquips and
        // shown or hidden by the DisPanelType setter.
        DiamondDisBtn = DisPanel.transform.FindChild("Group1/ButtonDiamond").gameObject;
        UIEventListener.Get(DiamondDisBtn).onClick = OnClickDiamondDisassembly;// 钻石分解

        GameObject BtnToShop = DisPanel.transform.FindChild("BtnGoShop").gameObject;
        UIEventListener.Get(BtnToShop).onClick = OnClickGoToShop;

        UIEventListener.Get(DisPanel.transform.FindChild("Type/Toggle1").gameObject).onClick = OnClickWeaponDisassmblyTab;
        UIEventListener.Get(DisPanel.transform.FindChild("Type/Toggle2").gameObject).onClick = OnClickCardDisassmblyTab;
        UIEventListener.Get(DisPanel.transform.FindChild("Type/Toggle3").gameObject).onClick = OnClickEquipDisassmblyTab;
        UIEventListener.Get(DisPanel.transform.FindChild("Type/Toggle4").gameObject).onClick = OnClickCardRebronTab;

        GameObject BtnAutoAdd = DisPanel.transform.FindChild("Group1/AutoBtn").gameObject;
        UIEventListener.Get(BtnAutoAdd).onClick = OnClickAutoAddWeapon;

        GameObject BtnWeaponAdd = DisPanel.transform.FindChild("AddBtn").gameObject;
        UIEventListener.Get(BtnWeaponAdd).onClick = OnClickAddData;

        GameObject BtnReset = DisPanel.transform.FindChild("Group2/Button").gameObject;
        UIEventListener.Get(BtnReset).onClick = OnClickReset;

        GameObject DiamondReset = DisPanel.transform.FindChild("Group2/ButtonDiamond").gameObject;
        UIEventListener.Get(DiamondReset).onClick = OnClickDiamondReset;

        GameObject BtnSpecialView = ShopPanel.transform.FindChild("BtnView").gameObject;

        UIEventListener.Get(BtnSpecialView).onClick = OnClickSpecialView;

        //洗炼花费钻石
        UILabel CostLabel = DisPanel.transform.FindChild("Group2/Cost/Label").GetComponent<UILabel>();
        // This shown cost of 200 matches the diamond check in OnClickDiamondReset.
        CostLabel.text = 200 + string.Empty;

        // Passes false when the panel opens; OnClose passes true again.
        CommonFunc.I.ChangeMainUITop(false);

        UpdateDust();

        base.onStart();
    }

    /// <summary>
    /// Enters normal-shop mode: it shows the refresh countdown, tip and refresh-item widgets, sets
    /// IsNormalShop, then draws the refresh button and starts the row list. IsNormalShop is set
    /// first because both following calls read it.
    /// </summary>
    public void UpdateNormalShop()
    {
        TitleLabel.text = ConfigManager.I.GetWord(520);
        ShopPanel.transform.FindChild("FreeTime/RefreshTime").gameObject.SetActive(true);
        ShopPanel.transform.FindChild("FreeTime/LabelTips").gameObject.SetActive(true);
        ShopPanel.transform.FindChild("FreeTime/RefreshItem").gameObject.SetActive(true);

        // Set before UpdateBtnRefresh and InitShopList, which read it.
        IsNormalShop = true;

        UpdateBtnRefresh();

      // Started by name, which is what lets UpdateRefreshReceiveSocket stop it with
      // StopCoroutine("InitShopList").
      StartCoroutine("InitShopList");
    }

    /// <summary>
    /// Enters quest-shop mode: it shows the event end time, clears IsNormalShop and then draws the
    /// button and rows from mQuestShopEvent, which must be non-null by then.
    /// </summary>
    public void UpdateQuestShop()
    {
        TitleLabel.text = ConfigManager.I.GetWord(10700);
        ShopPanel.transform.FindChild("FreeTime/EndTime").gameObject.SetActive(true);

        IsNormalShop = false;

        UpdateBtnRefresh();

        StartCoroutine("InitShopList");
    }

    public override void OnClose()
    {
        ClearFakeChar();
        CommonFunc.I.ChangeMainUITop(true);
        base.OnClose();
    }

    /// <summary>
    /// Destroys the rendered card or weapon model when one exists. FakeId keeps its value
    /// afterwards, so a repeated call passes the same handle again.
    /// </summary>
    void ClearFakeChar()
    {
        if (FakeId > 0)
        {
            Singleton<FakeCharacter>.I.DestroyCharater(FakeId);
        }
    }

    /// <summary>
    /// Recomputes the two yield labels from DisassemblyBuffers. For weapons, cards and equipment it
    /// sums a per-entry formula over every buffered object. When chip ids are selected it replaces
    /// both totals with Formula.GetDisassemblyChipCardRes. For HeroReset nothing is summed, so both
    /// labels show 0.
    /// </summary>
    void UpdateGetRes(int _id = 0)
    {
        int Dust = 0;
        int ItemCount = 0;
        UILabel DustLabel = DisPanel.transform.FindChild("Group1/GetRes/1/Label").GetComponent<UILabel>();
        UILabel ItemLabel = DisPanel.transform.FindChild("Group1/GetRes/2/Label").GetComponent<UILabel>();
        UISprite SpecialIcon = DisPanel.transform.FindChild("Group1/GetRes/2/Sprite").GetComponent<UISprite>();

        // The second icon shows an item config for weapon and equipment disassembly and a common
        // stone sprite for cards. The reset branch loads the config but leaves the icon as it was.
        Item cfg = null;
        if (DisPanelType == DisassemblyPanelType.WeaponDisassembly)
        {
            cfg = ConfigManager.I.getByEntry<Item>(22);//精铁
            SpecialIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.ItemAtlas);
            SpecialIcon.spriteName = cfg.icon;
        }
        else if (DisPanelType == DisassemblyPanelType.HeroDisassembly)
        {
            SpecialIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
            SpecialIcon.spriteName = ClientDefine.StoneIcon;
        }
        else if (DisPanelType == DisassemblyPanelType.EquipDisassembly)
        {
            cfg = ConfigManager.I.getByEntry<Item>(22);//精铁 分解暂时修改为精铁
            SpecialIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.ItemAtlas);
            SpecialIcon.spriteName = cfg.icon;
        }
        else
        {
            cfg = ConfigManager.I.getByEntry<Item>(22);//精铁
        }


        // Each buffered object is cast to the model type of the current tab, so the buffers must
        // have been filled under the same DisPanelType.
        foreach (GameObject obj in DisassemblyBuffers)
        {
            if (DisPanelType == DisassemblyPanelType.WeaponDisassembly)
            {
                WeaponModel data = (WeaponModel)GUIDataHolder.getData(obj);
                int Star = data.CfgWeapon.starLv;
                Dust += Formula.I.GetDisassemblyWeaponDust(Star);//精华数量
                ItemCount += Formula.I.GetDisassemblyWeaponItem(Star);
            }
            else if (DisPanelType == DisassemblyPanelType.HeroDisassembly)
            {
                // When chips are selected the per-card sums are skipped, because the chip formula
                // below overwrites the totals anyway.
                if (DisassmblyChipCardIDs.Count <= 0)
                {
                    CardModel data = (CardModel)GUIDataHolder.getData(obj);
                    int Rarity = data.CfgCard.rarity;
                    Dust += Formula.I.GetDisassemblyCardDust(Rarity);//精华数量
                    ItemCount += Formula.I.GetDisassemblyCardStone(Rarity);
                }
                
            }
            else if (DisPanelType == DisassemblyPanelType.EquipDisassembly)
            {
                EquipModel data = (EquipModel)GUIDataHolder.getData(obj);
                int Star = data.EquipStar;
                Dust += GetDisassemblyEquipDust(Star);//精华数量
                ItemCount += Formula.I.GetDisassemblyEquipItem(Star);
            }
        }

        // The out parameters overwrite whatever the loop summed, so chip totals never mix with the
        // card totals.
        if (DisassmblyChipCardIDs.Count > 0)
        {
            Formula.I.GetDisassemblyChipCardRes(DisassmblyChipCardIDs, out Dust, out ItemCount);
        }
        DustLabel.text = Dust.ToString();
        ItemLabel.text = ItemCount.ToString();
    }

    /// <summary>
    /// Equipment dust per item from its star count. For star 1: max(-60,0)=0, then 0+20=20, then
    /// 20×1=20. For star 3: (60+20)×3=240. For star 5: (180+20)×5=1000.
    /// </summary>
    int GetDisassemblyEquipDust(int _star)
    {
        return (Mathf.Max((_star - 2) * 60, 0) + 20) * _star;
    }

    /// <summary>
    /// Rebuilds DisassemblyList and HavePurpleData from DisassemblyBuffers just before a confirm
    /// dialog. Weapons and equipment count as rare at star 3 or more and cards at rarity 3 or more.
    /// In the reset tab only the card id is collected.
    /// </summary>
    void GetDisassemblyList()
    {
        HavePurpleData = false;
        DisassemblyList.Clear();
        // With chips selected the request is made from DisassmblyChipCardIDs instead, so
        // DisassemblyList stays empty and HavePurpleData stays false.
        if (DisassmblyChipCardIDs.Count > 0)
        {
            return;
        }

        foreach (GameObject obj in DisassemblyBuffers)
        {
            if (DisPanelType == DisassemblyPanelType.WeaponDisassembly)
            {
                WeaponModel data = (WeaponModel)GUIDataHolder.getData(obj);
                if (data.CfgWeapon.starLv >= 3)
                {
                    HavePurpleData = true;
                }
                DisassemblyList.Add(data.NetWeapon.weaponid);
            }
            else if (DisPanelType == DisassemblyPanelType.HeroDisassembly)
            {
                CardModel data = (CardModel)GUIDataHolder.getData(obj);
                if (data.CfgCard.rarity >= 3)
                {
                    HavePurpleData = true;
                }
                DisassemblyList.Add(data.NetCard.cardid);
            }
            else if (DisPanelType == DisassemblyPanelType.EquipDisassembly)
            {
                EquipModel data = (EquipModel)GUIDataHolder.getData(obj);
                if (data.EquipStar >= 3)
                {
                    HavePurpleData = true;
                }
                DisassemblyList.Add(data.NetEquip.equip_id);
            }
            else if(DisPanelType == DisassemblyPanelType.HeroReset)
            {
                CardModel data = (CardModel)GUIDataHolder.getData(obj);
                DisassemblyList.Add(data.NetCard.cardid);
            }
        }
    }

    void UpdateDust()
    {
        HaveReslabel.text = Singleton<PlayerModel>.I.Dust.ToString();
    }

    /// <summary>
    /// Coroutine that adds one shop row per entry, with a LIST_ITEM_INTERVAL pause between rows so
    /// each row's entry animation plays. It stops as soon as IsBreakGame reports the panel or a
    /// required singleton is gone.
    /// </summary>
    IEnumerator InitShopList()
    {
        ItemBuffers.Clear();
        // Checked before the first row and again before every later one, because the panel can
        // close during the waits between rows.
        if(IsBreakGame () == true)
        {
            yield break;
        }
        // Picks the row source by mode: MythShopEntries for the normal shop, or the quest event's
        // shoplist otherwise.
        List<MythShopItem> ListData = new List<MythShopItem>();
        if (IsNormalShop)
        {
             ListData = Singleton<PlayerModel>.I.MythShopEntries;
        }
        else
        {
            ListData = Singleton<PlayerModel>.I.mQuestShopEvent.shoplist;
        }
        
        foreach (MythShopItem Sitem in ListData)
        {
            // Re-checked on each iteration because several seconds may pass between the first and
            // the last row.
            if( IsBreakGame () == true )
            {
                yield break;
            }
            GameObject obj = CommonFunc.I.CreateNewObject(ShopItem, ShopGrid.transform);
            UpdateShopData(obj, Sitem);
            GUIDataHolder.setData(obj, Sitem);
            ItemBuffers.Add(obj);
            CommonFunc.I.PlayListItemAnim(obj);
            ShopGrid.repositionNow = true;
            // repositionNow above asks UIGrid to lay the rows out again once the new row has been
            // added.
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
        yield return null;
    }
  
   /// <summary>
   /// Returns true when UIManager, PlayerModel, CommonFunc or ConfigManager is missing, or when
   /// UIManager no longer has a MythShopPanel. Coroutines and row updates use it to stop touching
   /// UI that has been torn down.
   /// </summary>
   bool IsBreakGame ()
    {
      
        if (Singleton<UIManager> .I == null)
       {
            return true;
        }
       if(Singleton<PlayerModel> .I  == null)
        {
            return true;
        }
       if(CommonFunc.I == null)
        {
            return true;
        }
       if(ConfigManager .I == null)
        {
            return true;
        }
      // This covers a closed panel even when every singleton still exists.
      MythShopPanel  Panel  = Singleton <UIManager > .I.GetPanel<MythShopPanel > ();
      if (Panel == null)
       {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Draws one shop row from its MythShopItem and the MythShop config row. It is used both on
    /// first build and after a purchase, so it sets every field again, including the sold-out
    /// state. It returns early, leaving the row unchanged, when the data or the config entry is
    /// missing.
    /// </summary>
    void UpdateShopData(GameObject obj, MythShopItem data )
    {
        if (IsBreakGame () == true)
        {
            return;
        }
      
        if (data == null)
        {
            return;
        }

        // A row with no matching config entry is only logged and left blank.
        MythShop ShopEntry = ConfigManager.I.getByEntry<MythShop>(data.mythshop_entry);
        if (ShopEntry == null)
        {
            Debug.LogWarning("Shop Entry Is null! " + data.mythshop_entry);
            return;
        }

        // A shop entry may point at an item, a weapon or equipment. All three are looked up, and
        // the first non-null one in that order decides the icon, name and owned count.
        Item itemCfg = ConfigManager.I.getByEntry<Item>(ShopEntry.itemEntry);
        Cfg.Weapon weaponCfg = ConfigManager.I.getByEntry<Cfg.Weapon>(ShopEntry.weaponEntry);
        Equipment equipCfg = ConfigManager.I.getByEntry<Equipment>(ShopEntry.equipmentEntry);

        UISprite Icon = obj.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();
        UILabel Name = obj.transform.FindChild("Name/Label").GetComponent<UILabel>();
        UILabel Count = obj.transform.FindChild("Count/Label").GetComponent<UILabel>();
        UILabel Cost = obj.transform.FindChild("Cost/Label").GetComponent<UILabel>();
        UILabel Desc = obj.transform.FindChild("Name/Desc").GetComponent<UILabel>();
        UISprite Frame = obj.transform.FindChild("Icon/frame").GetComponent<UISprite>();
        GameObject chip = obj.transform.FindChild("Icon/Chip").gameObject;
        Count.text = ShopEntry.itemCount.ToString();

        GameObject BtnBuy = obj.transform.FindChild("BtnBuy").gameObject;
        // The buy button carries the same MythShopItem, which OnClickShopItem reads back.
        GUIDataHolder.setData(BtnBuy, data);
        UIEventListener.Get(BtnBuy).onClick = OnClickShopItem;

        GameObject SellOut = obj.transform.FindChild("SellOut").gameObject;

        // Remaining stock is maxCount minus buy_count. With maxCount 3 and buy_count 3 the
        // remainder is 0, so SellOut shows and the buy button hides.
        if (ShopEntry.maxCount - data.buy_count <= 0)
        {
            SellOut.SetActive(true);
            BtnBuy.SetActive(false);
        }
        else
        {
            SellOut.SetActive(false);
            BtnBuy.SetActive(true);
        }

        UISprite costType = obj.transform.FindChild("Cost/Icon/Sprite").GetComponent<UISprite>();
        // Dust takes priority over diamonds. When both costs are 0 the label is blank and the
        // currency sprite is left as it was.
        if (ShopEntry.dust > 0)
        {
            Cost.text = ShopEntry.dust.ToString();
            costType.spriteName = ClientDefine.DustIcon;
        }
        else if (ShopEntry.costDiamond > 0)
        {
            Cost.text = ShopEntry.costDiamond.ToString();
            costType.spriteName = ClientDefine.Diamond;
        }
        else
        {
            Cost.text = string.Empty;
        }

        GameObject iconRoot = obj.transform.FindChild("Icon").gameObject;
        int have_count = 0;
        // The Special marker uses the same unique flag that OnClickSpecialView filters on.
        if (itemCfg != null)
        {
            CommonFunc.I.SetCubeFrameColor(Frame, itemCfg.rarity, ObjectType.Item);
            CommonFunc.I.SetItemIcon(Icon, chip, itemCfg);
            Name.text = itemCfg.name;

            GameObject special = obj.transform.FindChild("Icon/Special").gameObject;
            if (itemCfg.unique > 0)
            {
                special.SetActive(true);
            }
            else
            {
                special.SetActive(false);
            }
            CommonFunc.I.SetItemViewInfo(iconRoot, ObjectType.Item, itemCfg);

            ItemModel NetItem = Singleton<PlayerModel>.I.GetItemByEntry(itemCfg.entry);
            if (NetItem != null)
            {
                have_count = NetItem.NetItem.count;
            }
        }
        else if (weaponCfg != null)
        {
            Name.text = weaponCfg.name;
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
            Icon.spriteName = weaponCfg.icon;
            CommonFunc.I.SetCubeFrameColor(Frame, weaponCfg.starLv, ObjectType.Weapon);
            CommonFunc.I.SetItemViewInfo(iconRoot, ObjectType.Weapon, weaponCfg);
            have_count = Singleton<PlayerModel>.I.GetWeaponNumByEntry(weaponCfg.entry, null, true);
        }
        else if (equipCfg != null)
        {
            Name.text = equipCfg.name;
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
            Icon.spriteName = equipCfg.icon;
            CommonFunc.I.SetCubeFrameColor(Frame, equipCfg.starLv, ObjectType.Equip);
            CommonFunc.I.SetItemViewInfo(iconRoot, ObjectType.Equip, equipCfg);
            have_count = Singleton<PlayerModel>.I.GetEquipCntByEntry(equipCfg.entry, true, null);
        }

        // The owned count defaults to 0 when none of the three configs was found or the player has
        // none.
        Desc.text = ConfigManager.I.GetWord(10362) + ":" + have_count;
    }

    /// <summary>
    /// Shows remaining refreshes as remaining/max. In the normal shop the limit comes from the VIP
    /// right: with mythShopCount 10 and 3 used today, the label reads 7/10.
    /// </summary>
    void UpdateCount()
    {
        UILabel CountLabel = transform.FindChild("ShopPanel/FreeTime/LabelTime").GetComponent<UILabel>();
        if (IsNormalShop)
        {
            CountLabel.text = (Singleton<PlayerModel>.I.GetVipRight(-1).mythShopCount - Singleton<PlayerModel>.I.DayLimit.mythshop) +
            "/" + Singleton<PlayerModel>.I.GetVipRight(-1).mythShopCount;
        }
        else
        {
            int CountMax = 50;
            // The quest shop has a fixed limit of 50, the same one OnClickRefresh checks. With
            // refresh_time 12 the label reads 38/50.
            CountLabel.text = (CountMax - Singleton<PlayerModel>.I.mQuestShopEvent.refresh_time) + "/" + CountMax;
        }
    }

    /// <summary>
    /// Shows and returns how many of item entry 32 the player holds, or 0 when the player has none.
    /// UpdateBtnRefresh uses the result to choose between the free tag and the diamond cost.
    /// </summary>
    int UpdateItemCount()
    {
        UILabel ItemLabel = transform.FindChild("ShopPanel/FreeTime/RefreshItem/LabelCount").GetComponent<UILabel>();
        int Count = 0;
        ItemModel data = Singleton<PlayerModel>.I.GetItemByEntry(32);
        if (data == null)
        {
            Count = 0;
        }
        else
        {
            Count = data.NetItem.count;
        }
        ItemLabel.text = Count.ToString();

        return Count;
    }

    /// <summary>
    /// Refreshes the remaining-count label, the item count and the refresh price. In the normal
    /// shop holding at least one refresh item shows the free tag. Otherwise it shows a cost of 20,
    /// the same amount OnClickRefresh checks.
    /// </summary>
    void UpdateBtnRefresh()
    {
        UpdateCount();
        int ItemCount = UpdateItemCount();
        if (IsNormalShop)
        {
            if (ItemCount > 0)
            {
                CostTag.SetActive(false);
                FreeTag.SetActive(true);
            }
            else
            {
                CostTag.SetActive(true);
                FreeTag.SetActive(false);
                RefreshCost.text = 20 + string.Empty;
            }
        }
        else
        {
            // The quest shop only updates the cost text and does not touch CostTag or FreeTag.
            RefreshCost.text = GetQuestShopCost().ToString();
        }
    }

    /// <summary>
    /// Quest refresh price grows by 100 per refresh already used and is capped at 500. With
    /// refresh_time 0 it is 100, with 2 it is 300, and with 5 it is 600, capped to 500.
    /// </summary>
    int GetQuestShopCost()
    {
        int Cost = Singleton<PlayerModel>.I.mQuestShopEvent.refresh_time * 100 + 100;
        if(Cost > 500)
        {
            Cost = 500;
        }
        return Cost;
    }

    /// <summary>
    /// Updates the countdown labels on the deltaTimer interval. In the normal shop an empty
    /// refresh-time string triggers one automatic list request. In the quest shop an empty end-time
    /// string means the event is over, so it clears the event and closes the panel.
    /// </summary>
    void FixedUpdate()
    {
        if (deltaTimer.Tick(Time.fixedDeltaTime))
        {
            if (IsNormalShop)
            {
                string ShopRefreshTime = Singleton<TimeManager>.I.GetMythShopRefreshTime(Singleton<PlayerModel>.I.mTimeInfo.mythshop_nextrefresh_time);
                FreeTimeLabel.text = ShopRefreshTime;
                // AutoRefreshing makes sure the empty countdown only causes one request until the
                // reply arrives.
                if (ShopRefreshTime == string.Empty && AutoRefreshing == false)
                {
                    AutoRefreshing = true;
                    Singleton<SocketMgr>.I.RequestGetMythShopList(false);
                }
            }
            else
            {
                if(Singleton<PlayerModel>.I.mQuestShopEvent == null)
                {
                    return;
                }
                string EndTime = Singleton<TimeManager>.I.GetMythShopRefreshTime(Singleton<PlayerModel>.I.mQuestShopEvent.end_time);
                EndTimeLabel.text = EndTime;
                // mQuestShopEvent is set to null before closing, and the null check above stops
                // later ticks from reading it.
                if (EndTime == string.Empty)
                {
                    TipsDlg.I.SetText(10698);
                    Singleton<PlayerModel>.I.mQuestShopEvent = null;
                    Singleton<UIManager>.I.ClosePanel<MythShopPanel>();

                }
            }

        }
    }

    /// <summary>
    /// Called when a new shop list arrives from the server. It clears AutoRefreshing, redraws the
    /// refresh button and rebuilds every row.
    /// </summary>
    public void UpdateRefreshReceiveSocket()
    {
        AutoRefreshing = false;
        UpdateBtnRefresh();
        // Stopping by name works because every InitShopList start uses the string overload. Unlike
        // StopAllCoroutines, this leaves a disassembly-grid coroutine running.
        StopCoroutine("InitShopList");
        CommonFunc.I.DeleteChildItem(ShopGrid.transform);
        StartCoroutine("InitShopList");
    }

    /// <summary>
    /// Called after a purchase reply. It refreshes the dust label and redraws each existing row
    /// from the latest PlayerModel entry, without recreating the rows.
    /// </summary>
    public void UpdatebuyItemReceiveSocket()
    {
        UpdateDust();

        foreach (GameObject obj in ItemBuffers)
        {
            MythShopItem data = (MythShopItem)GUIDataHolder.getData(obj);
            if (data == null)
            {
                continue;
            }

            // The placeholder is replaced by the lookup below. A null lookup result makes
            // UpdateShopData leave the row unchanged.
            MythShopItem UpdateData = new MythShopItem();
            if (IsNormalShop)
            {
                UpdateData = Singleton<PlayerModel>.I.GetMythShopItem(data.mythshop_entry);
            }
            else
            {
                UpdateData = Singleton<PlayerModel>.I.GetQuestMythShopItem(data.mythshop_entry);
            }
            UpdateShopData(obj, UpdateData);
        }
    }

    /// <summary>
    /// Called after a disassembly or reset reply. It hides the fake texture, clears both id lists,
    /// and reassigns the current tab so the setter wipes the buffers, the grid and the yield
    /// labels.
    /// </summary>
    public void UpdateDisassemblyReceiveSocket()
    {
        fakeTex.gameObject.SetActive(false);
        DisassemblyList.Clear();
        DisassmblyChipCardIDs.Clear();
        // Chip ids are cleared before this, so the UpdateGetRes inside the setter shows 0 instead
        // of chip totals.
        DisPanelType = mDisPanelType;
        UpdateDust();
    }

    //控制特效显示
    public void ShowEffect(bool _show)
    {
        EffectObj.SetActive(_show);
    }

    /// <summary>
    /// Clears all selection state on the disassembly page. DisassmblyChipCardIDs may be the
    /// caller's list assigned in UpdateSelectChipCard, so clearing it also clears that caller's
    /// list object.
    /// </summary>
    void ResetPanel()
    {
        DisassmblyChipCardIDs.Clear();
        DisassemblyBuffers.Clear();
        ClearFakeChar();
        CommonFunc.I.DeleteChildItem(DisGrid.transform);
    }

    /// <summary>
    /// Enabled or disabled by the level check in UpdateSelectWeapons and UpdateSelectEquips.
    /// </summary>
    GameObject DiamondDisBtn;
    //选中要分解的装备（前3个星级）
    public void UpdateSelectEquips(List<int> EquipId)
    {
        // The flag stays true only if every id has level 1 or lower, and a true flag disables the
        // button. So diamond disassembly is enabled only when at least one selected piece is above
        // level 1, and an empty list leaves it disabled.
        bool CanDisassemblyByDiamond = true;//需要满级的才能钻石分解
        foreach (int id in EquipId)
        {
            EquipModel Equip = Singleton<PlayerModel>.I.GetEquipment(id);
            if (Equip.NetEquip.level > 1)
            {
                CanDisassemblyByDiamond = false;
                break;
            }
        }

        // GetEquipment is dereferenced without a null check, so each id must belong to the player.
        if(CanDisassemblyByDiamond)
        {
            DiamondDisBtn.GetComponent<UIButton>().isEnabled = false;
        }
        else
        {
            DiamondDisBtn.GetComponent<UIButton>().isEnabled = true;
        }

        ResetPanel();
        EffectObj.SetActive(true);
        HideBtnTag(false);
        // InitDisassemblyList is started from an IEnumerator rather than by name, so only
        // StopAllCoroutines can stop it. That call also stops any shop-row coroutine.
        StopAllCoroutines();
        StartCoroutine(InitDisassemblyList(EquipId));       // 显示
    }

    /// <summary>
    /// 选中要分解的碎片  (10个碎片对应1张卡)
    /// </summary>
    public void UpdateSelectChipCard(List<int> ChipCardIds)
    {
        ResetPanel();
        EffectObj.SetActive(true);
        HideBtnTag(false);

        // Keeps the caller's list itself rather than a copy, so later Clear calls on this field
        // empty that list too.
        DisassmblyChipCardIDs = ChipCardIds;
        // One chip id is drawn at once without the row coroutine. More than one goes through
        // InitDisassemblyList with isChip set.
        if (ChipCardIds.Count == 1) // 碎片 再分解
        {
            CommonFunc.I.DeleteChildItem(DisGrid.transform);
            HavePurpleData = false;
            GameObject  obj  = CommonFunc.I.CreateNewObject(ItemPerfab, DisGrid.transform);
            obj.GetComponent<Collider>().enabled = false;
            // The single item is placed directly at a fixed offset, with no row root from
            // CreateRowObject.
            obj.transform.localPosition = new Vector3(0, -125, 0);
     
            UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
            UISprite Frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
            GameObject chip = obj.transform.FindChild("chip").gameObject;
            UILabel CountLabel = obj.transform.FindChild("Label").GetComponent<UILabel>();
            ItemModel data = Singleton<PlayerModel>.I.GetItemById(ChipCardIds[0]);
            GUIDataHolder.setData(obj, data);

            CommonFunc.I.SetItemIcon(Icon, chip, data.CfgItem);
            CommonFunc.I.SetCubeFrameColor(Frame, data.CfgItem.rarity, ObjectType.Item);

            if (data.CfgItem.rarity >= 3)
            {
                HavePurpleData = true;
            }

            // The displayed count is the smaller of the owned count and ChipNum. Owning 25 with
            // ChipNum 10 shows 10, and owning 4 shows 4.
            int ItemCount = data.NetItem.count <= data.CfgItem.ChipNum ? data.NetItem.count : data.CfgItem.ChipNum;
            CountLabel.text = ItemCount.ToString();

            UpdateGetRes();
        }
        else
        {
            StopAllCoroutines();
            // isChip makes the hero branch of InitDisassemblyList treat the ids as item ids rather
            // than card ids.
            StartCoroutine(InitDisassemblyList(ChipCardIds, true));      //显示
        }
    }

    //选中要分解的卡牌
    public void UpdateSelectCards(List<int> CardId)
    {
        ResetPanel();
        EffectObj.SetActive(true);
        HideBtnTag(false);

        // For a single card the model is rendered into fakeTex instead of a grid item. The texture
        // object then stands in as the only buffer entry, so UpdateGetRes and GetDisassemblyList
        // read the CardModel from it like any grid item.
        if (CardId.Count == 1)  // 单卡分解时显示fake角色
        {
            DisassemblyBuffers.Clear();
            fakeTex.gameObject.SetActive(true);
            CardModel model = Singleton<PlayerModel>.I.GetCardById(CardId[0]);
            // The returned handle is kept so ClearFakeChar can destroy the model when the
            // selection changes or the panel closes.
            FakeId = Singleton<FakeCharacter>.I.SnapCharacter(model, fakeTex);

            DisassemblyBuffers.Add(fakeTex.gameObject);
            GUIDataHolder.setData(fakeTex.gameObject, model);
            UpdateGetRes();
        }
        else
        {
            StopAllCoroutines();
            StartCoroutine(InitDisassemblyList(CardId));       // // 多卡
        }
    }

    // 选中要分解的武器
    public void UpdateSelectWeapons(List<int> WeaponsId)
    {
        ResetPanel();
        EffectObj.SetActive(true);
       HideBtnTag(false);

        // Same rule as in UpdateSelectEquips: the button is disabled unless some selected weapon
        // is above level 1, and unknown ids would throw on the dereference.
        bool CanDisassemblyByDiamond = true;//需要满级的才能钻石分解
        foreach (int id in WeaponsId)
        {
            WeaponModel Weapon = Singleton<PlayerModel>.I.GetWeaponById(id);
            if (Weapon.NetWeapon.level > 1)
            {
                CanDisassemblyByDiamond = false;
                break;
            }
        }

        if (CanDisassemblyByDiamond)
        {
            DiamondDisBtn.GetComponent<UIButton>().isEnabled = false;
        }
        else
        {
            DiamondDisBtn.GetComponent<UIButton>().isEnabled = true;
        }


        //单武器 单独处理
        if (WeaponsId.Count == 1)
        {
            // A single weapon is rendered into fakeTex like a single card, with the WeaponModel
            // stored on the texture object.
            DisassemblyBuffers.Clear();
            fakeTex.gameObject.SetActive(true);
            WeaponModel Model = Singleton<PlayerModel>.I.GetWeaponById(WeaponsId[0]);
            FakeId = Singleton<FakeCharacter>.I.SnapWeapon(Model, fakeTex, Color.white);

            DisassemblyBuffers.Add(fakeTex.gameObject);
            GUIDataHolder.setData(fakeTex.gameObject, Model);
            UpdateGetRes();
        }
        else
        {
            StopAllCoroutines();
            StartCoroutine(InitDisassemblyList(WeaponsId));
        }
    }

    /// <summary>
    /// The add button's background being active is the "empty, add something" state. OnClickAddData
    /// reads it to decide whether a click adds or clears.
    /// </summary>
    void HideBtnTag(bool _hide)
    {
        DisPanel.transform.FindChild("AddBtn/Background").gameObject.SetActive(_hide);
    }

    /// <summary>
    /// Builds disassembly grid items for the given ids, three per row, and stores the matching
    /// model on each item. It calls UpdateGetRes only after the last item, so stopping it midway
    /// leaves the yield labels as they were. isChip only matters in the hero tab.
    /// </summary>
    IEnumerator InitDisassemblyList(List<int> _datas, bool isChip = false)//true chip card
    {
        CommonFunc.I.DeleteChildItem(DisGrid.transform);
        DisassemblyBuffers.Clear();

        int index = 0;
        int Count = 0;
        GameObject CurRoot = null;
        HavePurpleData = false;

        // Each id is looked up as a weapon, card, chip item or equipment according to
        // DisPanelType. In the reset tab an item is created with no data and no icon.
        foreach (int id in _datas)
        {
            //controll row
            GameObject NewRoot = CommonFunc.I.CreateRowObject(DisGrid.transform, ref index, ref Count, 3, 300);//固定一行3个
            // CreateRowObject returns a new row root when one is needed, and null otherwise, so
            // items keep going into the last row. The first call must return a root, since CurRoot
            // starts as null.
            if (NewRoot != null)
            {
                CurRoot = NewRoot;
            }

            // index and Count are passed by reference so the row helper can move them between
            // rows.
            GameObject obj = CommonFunc.I.CreateNewObject(ItemPerfab, CurRoot.transform);
            // Items are spaced 110 apart around the row centre. For index 0, 1 and 2 the x
            // positions are -110, 0 and 110.
            obj.transform.localPosition = new Vector3(-110 + index * 110, 0, 0);
            obj.GetComponent<Collider>().enabled = false;
            DisassemblyBuffers.Add(obj);
            UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
            UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();

            if (DisPanelType == DisassemblyPanelType.WeaponDisassembly)
            {
                WeaponModel data = Singleton<PlayerModel>.I.GetWeaponById(id);
                GUIDataHolder.setData(obj, data);
                icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
                icon.spriteName = data.CfgWeapon.icon;
                CommonFunc.I.SetCubeFrameColor(frame, data.CfgWeapon.starLv, ObjectType.Weapon);
            }
            //英雄分解 显示 英雄还是碎片
            else if (DisPanelType == DisassemblyPanelType.HeroDisassembly)
            {
                // Chip items get the same clamped count label as the single-chip path in
                // UpdateSelectChipCard.
                if (isChip)
                {
                    GameObject ChipObj = obj.transform.FindChild("chip").gameObject;
                    UILabel CountLabel = obj.transform.FindChild("Label").GetComponent<UILabel>();
                    ItemModel data = Singleton<PlayerModel>.I.GetItemById(id);
                    GUIDataHolder.setData(obj, data);

                    CommonFunc.I.SetItemIcon(icon, ChipObj , data.CfgItem);
                    CommonFunc.I.SetCubeFrameColor(frame, data.CfgItem.rarity, ObjectType.Item);

                    if (data.CfgItem.rarity >= 3)
                    {
                        HavePurpleData = true;
                    }

                    // As in UpdateSelectChipCard, the shown count is min(owned count, ChipNum).
                    int ItemCount = data.NetItem.count <= data.CfgItem.ChipNum ? data.NetItem.count : data.CfgItem.ChipNum;
                    CountLabel.text = ItemCount.ToString();
                }
                else
                {
                    CardModel data = Singleton<PlayerModel>.I.GetCardById(id);
                    GUIDataHolder.setData(obj, data);
                    icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
                    icon.spriteName = data.CfgCard.icon;
                    CommonFunc.I.SetCubeFrameColor(frame, data.CfgCard.rarity, ObjectType.Card);
                }
            }
            else if (DisPanelType == DisassemblyPanelType.EquipDisassembly)
            {
                EquipModel data = Singleton<PlayerModel>.I.GetEquipment(id);
                GUIDataHolder.setData(obj, data);
                icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
                icon.spriteName = data.CfgEquip.icon;
                CommonFunc.I.SetCubeFrameColor(frame, data.EquipStar, ObjectType.Equip);
            }
            index++;
            CommonFunc.I.PlayListItemAnim(obj);
            DisGrid.repositionNow = true;
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
        // The yield labels are computed once, after every item has been added to
        // DisassemblyBuffers.
        UpdateGetRes();
        yield return null;
    }

    /// <summary>
    /// Checks stock and currency on the client, then asks for confirmation before sending the buy
    /// request. Each failed check shows a tip and sends nothing.
    /// </summary>
    private void OnClickShopItem(GameObject obj)
    {
        MythShopItem data = (MythShopItem)GUIDataHolder.getData(obj);
        MythShop ShopData = ConfigManager.I.getByEntry<MythShop>(data.mythshop_entry);
        // Uses the same remaining-stock rule as UpdateShopData.
        if (ShopData.maxCount - data.buy_count <= 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(75));
            return;
        }

        // The currency checked follows the same priority as the displayed price: dust when the
        // dust cost is above 0, otherwise diamonds. A diamond cost of 0 always passes.
        if (ShopData.dust > 0)
        {
            if (Singleton<PlayerModel>.I.Dust < ShopData.dust)
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(74));
                return;
            }
        }
        else
        {
            if (Singleton<PlayerModel>.I.Diamond < ShopData.costDiamond)
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(45));
                return;
            }
        }

        // IsNormalShop is read when the box is confirmed, not when it opens, to choose the normal
        // or quest buy request.
        Action YesFunc = delegate()
        {
            if(IsNormalShop)
            {
                Singleton<SocketMgr>.I.RequestBuyMythShopItem(data.mythshop_entry);
            }
            else
            {
                Singleton<SocketMgr>.I.RequestQuestShopBuy(data.mythshop_entry);
            }
        };

        // Nothing is sent until the player confirms in the message box.
        MessageBox box = Singleton<UIManager>.I.CreatePanel<MessageBox>();
        box.SetMsgDialog(ConfigManager.I.GetWord(73), YesFunc);
    }

    //刷新
    void OnClickRefresh(GameObject obj)
    {
        // Normal-shop refresh is refused once today's count reaches the VIP limit. If the player
        // holds none of item 32, at least 20 diamonds are required.
        if (IsNormalShop)
        {
            VIPRight RightVip = Singleton<PlayerModel>.I.GetVipRight(-1);
            //刷新次数已达最大值
            if (Singleton<PlayerModel>.I.DayLimit.mythshop >= RightVip.mythShopCount)
            {
                TipsDlg.I.SetText(ConfigManager.I.GetError(62));
                return;
            }

            ItemModel Item = Singleton<PlayerModel>.I.GetItemByEntry(32);// 刷新药水
            // A missing item and a zero count are treated the same.
            if (Item == null || Item.NetItem.count == 0)
            {
                if (Singleton<PlayerModel>.I.Diamond < 20)
                {
                    TipsDlg.I.SetText(ConfigManager.I.GetWord(45));
                    return;
                }
            }
            // true marks a refresh the player asked for. FixedUpdate passes false for the
            // automatic one.
            Singleton<SocketMgr>.I.RequestGetMythShopList(true);
         }
        else
        {
            // The quest shop is limited to 50 refreshes, the same limit shown by UpdateCount, and
            // its price comes from GetQuestShopCost.
            if (Singleton<PlayerModel>.I.mQuestShopEvent.refresh_time  >= 50)
            {
                TipsDlg.I.SetText(ConfigManager.I.GetError(62));
                return;
            }
            if (Singleton<PlayerModel>.I.Diamond < GetQuestShopCost())
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(45));
                return;
            }
            
            // The cost prompt appears only while ShowMythShopRefreshTips is set. Otherwise the
            // refresh is sent immediately.
            if (Singleton<PlayerModel>.I.ShowMythShopRefreshTips)
            {
                MessageBox gui = Singleton<UIManager>.I.CreatePanel<MessageBox>();
                string StrTips = string.Format(ConfigManager.I.GetWord(10717), GetQuestShopCost());
                gui.ShowCheckFunc();
                gui.SetMsgDialog(StrTips, delegate() {
                    Singleton<SocketMgr>.I.RequestQuestShopRefresh();
                    // The "don't show again" checkbox is applied only when the player confirms. A
                    // cancel leaves the setting unchanged.
                    Singleton<PlayerModel>.I.ShowMythShopRefreshTips = !gui.CheckVal;
                });
            }
            else
            {
                Singleton<SocketMgr>.I.RequestQuestShopRefresh();
            }
        }
    }

    void OnClickCancel(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<MythShopPanel>();
    }

    void OnClickGotoWeapon(GameObject obj)
    {
        ShopPage = false;
    }

   /// <summary>
   /// Sends the disassembly request for the current tab using the already built DisassemblyList.
   /// The card request also carries the chip ids and ignores _useDiamond. The reset tab sends
   /// nothing here; it has its own buttons.
   /// </summary>
   void Disassembly(bool _useDiamond)
    {
        if (DisPanelType == DisassemblyPanelType.WeaponDisassembly)
        {
            Singleton<SocketMgr>.I.RequestWeaponDisassembly(DisassemblyList, _useDiamond);
        }
        else if (DisPanelType == DisassemblyPanelType.HeroDisassembly)
        {
            // For chips DisassemblyList is empty and the chip ids carry the selection. For cards
            // the chip list is empty.
            Singleton<SocketMgr>.I.RequesCardDisassembly(DisassemblyList, DisassmblyChipCardIDs);
        }
        else if (DisPanelType == DisassemblyPanelType.EquipDisassembly)
        {
            Singleton<SocketMgr>.I.RequesEquipDisassembly(DisassemblyList, _useDiamond);
        }
    }

    /// <summary>
    /// Normal disassembly: GetDisassemblyList must run first to fill DisassemblyList and
    /// HavePurpleData. With no ids and no chips it does nothing.
    /// </summary>
    void OnClickDisassembly(GameObject obj)
    {
        GetDisassemblyList();
        if (DisassemblyList.Count == 0 && DisassmblyChipCardIDs.Count  == 0)
        {
            return;
        }
        string Word = ConfigManager.I.GetWord(10761);

        // A selection with a star level or rarity of 3 or more appends an extra warning word to
        // the prompt.
        if (HavePurpleData)
       {
            Word += " . " + ConfigManager.I.GetWord(10556);
        }

        MessageBox gui = Singleton<UIManager>.I.CreatePanel<MessageBox>();
        // The callback reads DisassemblyList when confirmed, so the list built above is what gets
        // sent.
        gui.SetMsgDialog(Word, delegate()
         {
            Disassembly (false) ;
        });
    }

    void OnClickDiamondDisassembly(GameObject obj)
    {
        GetDisassemblyList();
        if (DisassemblyList.Count == 0 && DisassmblyChipCardIDs.Count == 0)
        {
            return;
        }

        string Word = ConfigManager.I.GetWord(10762);

        if (HavePurpleData)
        {
           Word += "." + ConfigManager.I.GetWord(10556);
        }

        MessageBox gui = Singleton<UIManager>.I.CreatePanel<MessageBox>();
        gui.SetMsgDialog(Word, delegate()
         {
             Disassembly(true);
        });
    }

    void OnClickGoToShop(GameObject obj)
    {
        ShopPage = true;
    }

    //武器分解时，监听
    void OnClickWeaponDisassmblyTab(GameObject obj)
    {
        // Each tab handler returns on the current tab, because assigning DisPanelType always wipes
        // the selection.
        if (DisPanelType == DisassemblyPanelType.WeaponDisassembly)
        {
            return;
        }
        DisPanelType = DisassemblyPanelType.WeaponDisassembly;
    }

    void OnClickCardDisassmblyTab(GameObject obj)
    {
        if (DisPanelType == DisassemblyPanelType.HeroDisassembly)
        {
            return;
        }
        DisPanelType = DisassemblyPanelType.HeroDisassembly;
    }



    void OnClickEquipDisassmblyTab(GameObject obj)
    {
        if (DisPanelType == DisassemblyPanelType.EquipDisassembly)
        {
            return;
        }
        DisPanelType = DisassemblyPanelType.EquipDisassembly;
    }

    void OnClickCardRebronTab(GameObject obj)
    {
        if (DisPanelType == DisassemblyPanelType.HeroReset)
        {
            return;
        }
        DisPanelType = DisassemblyPanelType.HeroReset;
    }


    /// <summary>
    /// Toggles the add button. When the background is hidden, a selection exists and a click clears
    /// it the same way the DisPanelType setter does. Otherwise the click opens the bag panel
    /// matching the tab.
    /// </summary>
    void OnClickAddData(GameObject obj)
    {
        // A hidden background means one of the UpdateSelect methods has run, since they all call
        // HideBtnTag(false).
        if (!DisPanel.transform.FindChild("AddBtn/Background").gameObject.activeSelf)    // 移除
        {
            DisassemblyBuffers.Clear();
            HideBtnTag(true);
            ClearFakeChar();
            UpdateGetRes();
            CommonFunc.I.DeleteChildItem(DisGrid.transform);

        }
        else// 添加
        {
            if (DisPanelType == DisassemblyPanelType.WeaponDisassembly)
            {
                // The effect is hidden while the bag panel covers this one, and OnCancelAct brings
                // it back if the player cancels.
                EffectObj.SetActive(false);
                WeaponBagPanel panel = Singleton<UIManager>.I.CreatePanel<WeaponBagPanel>();// 武器背包界面
                panel.UpdateSelectData();
                panel.OnCancelAct = delegate()
                {
                    EffectObj.SetActive(true);
                };
            }
            else if (DisPanelType == DisassemblyPanelType.HeroDisassembly)
            {
                EffectObj.SetActive(false);
                HeroBagPanel panel = Singleton<UIManager>.I.CreatePanel<HeroBagPanel>();
                // Card disassembly opens the hero bag with the Chip_Card display and the same 9
                // used by AutoSelCard.
                panel.UpdateSelectData(9, HeroBagPanel.PanelOpenType.Normal, (int)HeroBagPanel.DisplayType.Chip_Card, true);
                panel.OnCancelAct = delegate()
                {
                    EffectObj.SetActive(true);
                };
            }
            else if (DisPanelType == DisassemblyPanelType.EquipDisassembly)
            {
                EffectObj.SetActive(false);
                EquipBagPanel panel = Singleton<UIManager>.I.CreatePanel<EquipBagPanel>();
                panel.UpdateMoreSelectData();
                panel.OnCancelAct = delegate()
                {
                    EffectObj.SetActive(true);
                };
            }
            else if (DisPanelType == DisassemblyPanelType.HeroReset)
            {
                EffectObj.SetActive(false);
                HeroBagPanel panel = Singleton<UIManager>.I.CreatePanel<HeroBagPanel>();
                // Reset opens the hero bag with a limit of 1, because reset sends only the first
                // selected card.
                panel.UpdateSelectData(1, HeroBagPanel.PanelOpenType.Normal, (int)HeroBagPanel.DisplayType.Card, false);
                panel.OnCancelAct = delegate()
                {
                    EffectObj.SetActive(true);
                };
            }
        }
    }

    /// <summary>
    /// Lets the player pick a quality, then auto-selects matching weapons, cards or equipment and
    /// passes their ids to the same UpdateSelect methods used by manual selection. An empty result
    /// shows a tip and changes nothing. In the reset tab the callback does nothing.
    /// </summary>
    void OnClickAutoAddWeapon(GameObject obj)
    {
        // The callback checks DisPanelType when the quality is chosen, not when the filter panel
        // opens.
        Singleton<UIManager>.I.CreatePanel<FilterQualityPanel>().ActOk = delegate (Quality _type)
        {
            if (DisPanelType == DisassemblyPanelType.WeaponDisassembly)
            {
                List<WeaponModel> List = CommonFunc.I.AutoSelWeapon(9, _type);
                //没有达到条件武器
                if (List.Count == 0)
                {
                    TipsDlg.I.SetText(439);
                    return;
                }
                //显示武器
                List<int> ids = new List<int>();
                List.ForEach(delegate(WeaponModel data)
                {
                    ids.Add(data.NetWeapon.weaponid);
                });

                UpdateSelectWeapons(ids);
            }
            else if (DisPanelType == DisassemblyPanelType.HeroDisassembly)
            {
                List<CardModel> List = CommonFunc.I.AutoSelCard(9, _type);
                //没有达到条件卡牌
                if (List.Count == 0)
                {
                    TipsDlg.I.SetText(438);
                    return;
                }
                //显示卡牌
                List<int> ids = new List<int>();
                List.ForEach(delegate(CardModel data)
                {
                    ids.Add(data.NetCard.cardid);
                });

                UpdateSelectCards(ids);
            }
            else if (DisPanelType == DisassemblyPanelType.EquipDisassembly)
            {
                List<EquipModel> List = CommonFunc.I.AutoSelEquip(9, _type);
                //没有达到条件装备
                if (List.Count == 0)
                {
                    TipsDlg.I.SetText(437);
                    return;
                }
                //显示装备
                List<int> ids = new List<int>();
                List.ForEach(delegate(EquipModel data)
                {
                    ids.Add(data.NetEquip.equip_id);
                });

                UpdateSelectEquips(ids);
            }
        };
    }

    /// <summary>
    /// Normal card reset: only the first collected card id is sent, with true. The diamond variant
    /// sends false.
    /// </summary>
    void OnClickReset(GameObject obj)
    {
        GetDisassemblyList();
        if (DisassemblyList.Count == 0)
        {
            return;
        }

        string Word = ConfigManager.I.GetWord(10721);
        MessageBox gui = Singleton<UIManager>.I.CreatePanel<MessageBox>();
        gui.SetMsgDialog(Word, delegate()
        {
            // DisassemblyList is read when confirmed, so it must still hold the id collected
            // above.
            Singleton<SocketMgr>.I.RequestCardReset(DisassemblyList[0], true);
        });
    }

    void OnClickDiamondReset(GameObject obj)
    {
        GetDisassemblyList();
        if (DisassemblyList.Count == 0)
        {
            return;
        }

        // 200 is the same diamond cost written into the reset cost label in onStart.
        if (200 > Singleton<PlayerModel>.I.Diamond)
        {
            TipsDlg.I.SetText(TipCode.No_Diamond);
            return;
        }

        string Word = ConfigManager.I.GetWord(10722);

        MessageBox gui = Singleton<UIManager>.I.CreatePanel<MessageBox>();
        gui.SetMsgDialog(Word, delegate()
        {
            Singleton<SocketMgr>.I.RequestCardReset(DisassemblyList[0], false);
        });
    }

    /// <summary>
    /// 打开 特殊道具 预览
    /// </summary>
    void OnClickSpecialView(GameObject obj)
    {
        // Collects every item config with unique above 0, the same flag that turns on the Special
        // marker on shop rows, and shows them in a DropViewPanel.
        List<Cfg.Item> _ItemLis = new List<Cfg.Item>();
        foreach (Cfg.Item item in ConfigManager.I.getList<Cfg.Item>())
        {
            if (item.unique > 0)
            {
                _ItemLis.Add(item);
            }
        }
        DropViewPanel gui  =  Singleton<UIManager>.I.CreatePanel<DropViewPanel>();
        gui.UpdateViewItem(_ItemLis);
    }
}
