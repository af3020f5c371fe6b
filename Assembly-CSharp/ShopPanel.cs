/*
 * Runs a shop screen with three pages (summons, a mall item list and VIP packages) and a model
 * stage that plays back what a summon returned. onStart caches scene and panel transforms, binds
 * click handlers, requests both mall lists and starts a looping hero showcase coroutine. The
 * public Init and Update methods take list data, store it in MallItems or VipMallItems and rebuild
 * or patch the grid rows that carry the same records through GUIDataHolder. A summon result starts
 * two coroutines together: PlayEffect presents each reward on the stage, and CreateShopCards
 * spawns clickable reward icons and queues rewards of rarity or star 4 and up in TreasureCache.
 * FixedUpdate spins the weapon mount, opens one queued treasure panel at a time and, on timer
 * ticks, refreshes the free-summon badges. DestroyModel, ClearShopCardCache and StopAllCoroutines
 * form the shared reset between rounds.
 */
using ShopCard = Net.ShopCard;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Net;
using Cfg;



/// <summary>
/// A UI_Panel whose setup runs in the onStart override, which calls base.onStart only after all
/// lookups, bindings and the showcase start are done.
/// </summary>
public class ShopPanel : UI_Panel
{
    /// <summary>
    /// Instantiated under a reward icon's Effect child when that reward reaches rarity or star 4,
    /// the same threshold that queues it for the treasure panel.
    /// </summary>
    public GameObject TX_TeamPanel_Hero_CurEquip;       // 出售 特效
    /// <summary>
    /// Reward icon prefab that CreateItemUIdata instantiates under ModelPart, one per reward field
    /// in a summon result.
    /// </summary>
    public GameObject GetItemPerfab;
    /// <summary>
    /// Shared row prefab: CreateItemList uses it for mall rows and InitPackageList for VIP package
    /// rows, so both fillers expect the same Label, Label1, Icon, Cost and Count children.
    /// </summary>
    public GameObject MallItemPerfab;
    /// <summary>
    /// Prefab for each must-show drop entry drawn inside a package row's Drop child, at most six
    /// per row.
    /// </summary>
    public GameObject PackedDropItemPerfab;

    /// <summary>
    /// Built with 1.0f and fed Time.fixedDeltaTime in FixedUpdate; the free-summon check runs only
    /// on steps where its Tick returns true, not on every physics step.
    /// </summary>
    private DeltaTimer deltaTimer = new DeltaTimer(1.0f);

    /// <summary>
    /// Uniform scale for characters placed on the stage; CreatShowHero also scales their particles
    /// by it, PlayEffect does not.
    /// </summary>
    private const float ScaleParm = 1.5f;

    /// <summary>
    /// Public but hidden in the inspector; OnClickContine resends this count and mShopCardType
    /// unchanged in RequestShopCard, and nothing in this class assigns either one after
    /// initialisation.
    /// </summary>
    [HideInInspector]
    public int PickCount = 1;

    [HideInInspector]
    public ShopCardType mShopCardType = ShopCardType.Gold;

    /// <summary>
    /// Indexed by PageType, sized by PageType.Count (3) and filled in the inspector; UpdatePanel
    /// activates only the entry for the chosen page.
    /// </summary>
    public GameObject[] PageList = new GameObject[(int)PageType.Count];

    /// <summary>
    /// World anchor found under ObjectRoot in the scene; its position is where stage characters are
    /// spawned. ShowModelScene declares a local of the same name that refers to a different object.
    /// </summary>
    private Transform SceneRoot;
    /// <summary>
    /// Scene object spun around Y by RotWeapon; its named children are the mount points that
    /// MountWeaponModel parents weapon models under.
    /// </summary>
    private Transform WeaponRoot;
    private UILabel TipsName;
    private GameObject TipsStarObj;
    /// <summary>
    /// Currency of the last summon click: true after the gold button, false after the diamond
    /// button; ShowModelScene uses it to choose between the Putong and Gaoji effect sets.
    /// </summary>
    private bool UseMoneyPick = true;
    /// <summary>
    /// Recomputed on timer ticks in FixedUpdate and read only by UpdateFreeTag.
    /// </summary>
    private bool FreeGoldSummon;
    private bool FreeDiamondSummon;
    /// <summary>
    /// Every reward icon from CreateItemUIdata is recorded here so ClearShopCardCache can destroy
    /// the whole set at the start of the next round or on return.
    /// </summary>
    private List<GameObject> ShopCardCache = new List<GameObject>();
    /// <summary>
    /// Y angle in degrees, raised by one per FixedUpdate and wrapped back to 0 at 360.
    /// </summary>
    private float WeaponRotParm = 0;
    /// <summary>
    /// The one character on the stage; the showcase and PlayEffect both replace it, and
    /// DestroyModel hands it back to CharacterManager.
    /// </summary>
    private Player scenePlayer;
    /// <summary>
    /// The two halves produced by Weapon.CreateWeaponModel; only hammers and daggers have the
    /// second half mounted.
    /// </summary>
    private GameObject[] ModelObjects = new GameObject[2];
    private GameObject ModelPart;
    private Transform AxeRoot, HammerLRoot, HammerRRoot, SwordRoot, StaffRoot, BowRoot, DaggerLRoot, DaggerRRoot;
    private GameObject TabFreeTag, GoldFreeTag, DiamondFreeTag;
    private GameObject TabPackageTag;
    private GameObject TabObj;
    // -----------------------------
    private List<GameObject> ItemBuffers = new List<GameObject>();
    /// <summary>
    /// Package rows currently in the grid, each tagged with its VipMallItem, so
    /// UpdateVipPackageBuffer can find a row by vip_mall_entry.
    /// </summary>
    private List<GameObject> VipItemBuffers = new List<GameObject>();
    /// <summary>
    /// Mall list as last passed to InitItemList; UpdateItemBuffer writes new sold counts into it by
    /// matching mall_entry.
    /// </summary>
    private List<MallItem> MallItems = new List<MallItem>();
    /// <summary>
    /// VIP package list as last passed to InitVipPackage; it drives the package rows and the
    /// package badge, and OnClickCharge hands it to VIPPanel.
    /// </summary>
    private List<VipMallItem> VipMallItems = new List<VipMallItem>();

    /// <summary>
    /// Set by the continue button so CreateShopCards skips its 2 second wait on the next round;
    /// OnClickReturn sets it back to false.
    /// </summary>
    private bool UseContinePick = false;
    private UILabel Tips;
    /// <summary>
    /// True while a TreasurePanel is open; the panel's close callback clears it, and until then
    /// FixedUpdate leaves the rest of TreasureCache waiting, so panels open one after another.
    /// </summary>
    private bool PausePopTreasurePanel = false;

    #region TreasurePanel

    /// <summary>
    /// One queued showcase entry: an ObjectType tag with the matching config record (card, weapon,
    /// equip or item config) boxed in Data.
    /// </summary>
    public struct TreasureItem
    {
        public ObjectType type;
        public System.Object Data;
    }
    /// <summary>
    /// First-in first-out queue that CreateShopCards fills with rewards of rarity or star 4 and up,
    /// and FixedUpdate drains one at a time. OnClickReturn does not empty it.
    /// </summary>
    private Queue<TreasureItem> TreasureCache = new Queue<TreasureItem>();

    #endregion

    /// <summary>
    /// Sends both mall list requests first, then caches transforms and binds clicks. HeroShow(true)
    /// comes after SceneRoot is assigned because the showcase spawns characters at its position.
    /// Every path looked up here must exist in the panel or the scene.
    /// </summary>
    public override void onStart()
    {
        UpdateShopCount();

        Singleton<SocketMgr>.I.RequestGetMallList(MallType.Normal);
        Singleton<SocketMgr>.I.RequestVipMallList();

        // SceneRoot and WeaponRoot are scene objects found globally by path, not children of this
        // panel.
        SceneRoot = GameObject.Find("ObjectRoot/Root").transform;
        WeaponRoot = GameObject.Find("ObjectRoot/WeaponRoot").transform;
        Tips = transform.FindChild("ModelPart/Tips").GetComponent<UILabel>();

        // One mount point per weapon shape, and separate left and right points for the paired
        // hammer and dagger models.
        AxeRoot = WeaponRoot.transform.FindChild("axe").transform;
        HammerLRoot = WeaponRoot.transform.FindChild("hammer_left").transform;
        HammerRRoot = WeaponRoot.transform.FindChild("hammer_right").transform;
        SwordRoot = WeaponRoot.transform.FindChild("sword").transform;
        StaffRoot = WeaponRoot.transform.FindChild("staff").transform;
        BowRoot = WeaponRoot.transform.FindChild("bow").transform;
        DaggerLRoot = WeaponRoot.transform.FindChild("dagger_left").transform;
        DaggerRRoot = WeaponRoot.transform.FindChild("dagger_right").transform;

        TabObj = transform.FindChild("BtnTab").gameObject;
        ModelPart = transform.FindChild("ModelPart").gameObject;
        GameObject BtnSummonTap = transform.FindChild("BtnTab/BtnSummon").gameObject;
        GameObject BtnItemTap = transform.FindChild("BtnTab/BtnItem").gameObject;
        GameObject BtnPackageTap = transform.FindChild("BtnTab/BtnPackage").gameObject;
        GameObject BtnChargeTap = transform.FindChild("BtnTab/Btncharge").gameObject;

        // Badges on the summon and package tabs, shown or hidden by UpdateFreeTag and
        // UpdatePackageTag.
        TabFreeTag = BtnSummonTap.transform.FindChild("Tag").gameObject;
        TabPackageTag = BtnPackageTap.transform.FindChild("Tag").gameObject;

        // BtnTab
        UIEventListener.Get(transform.FindChild("Partroot/BtnShop").gameObject).onClick = OnClickLuckShop;
        UIEventListener.Get(BtnSummonTap).onClick = OnClickSummonTab;
        UIEventListener.Get(BtnItemTap).onClick = OnClickItemTab;
        UIEventListener.Get(BtnPackageTap).onClick = OnClickPackageTab;
        UIEventListener.Get(BtnChargeTap).onClick = OnClickCharge;
        // ModelPart
        UIEventListener.Get(ModelPart.transform.FindChild("BtnReturn").gameObject).onClick = OnClickReturn;
        UIEventListener.Get(ModelPart.transform.FindChild("BtnContine").gameObject).onClick = OnClickContine;

        // Each summon button has a "tag" child that UpdateFreeTag shows while that summon is free.
        GameObject GoldSummon = transform.FindChild("Partroot/Summon/BtnGlod").gameObject;
        GameObject DiamondSummon = transform.FindChild("Partroot/Summon/BtnDiamond").gameObject;
        GameObject SummonView = transform.FindChild("Partroot/Summon/BtnView").gameObject;
        GoldFreeTag = GoldSummon.transform.FindChild("tag").gameObject;
        DiamondFreeTag = DiamondSummon.transform.FindChild("tag").gameObject;
        UIEventListener.Get(GoldSummon).onClick = OnClickMoneySummon;
        UIEventListener.Get(DiamondSummon).onClick = OnClickDiamondSummon;
        UIEventListener.Get(SummonView).onClick = OnClickSummonView;

        // Name label and star row on the stage that PlayEffect fills for the reward being shown.
        TipsName = ModelPart.transform.FindChild("Info/Label").GetComponent<UILabel>();
        TipsStarObj = ModelPart.transform.FindChild("Info/Star").gameObject;

        UpdateSummonDesc();

        // HeroShow does nothing when the prompt card list is null or empty, so no showcase runs in
        // that case.
        HeroShow(true);

        base.onStart();
    }
    /// <summary>
    /// Removes the stage character and any mounted weapon models when the panel is destroyed.
    /// </summary>
    void OnDestroy()
    {
        DestroyModel();
    }

    #region GUI Static
    /// <summary>
    /// Shows the shopcard_cd count through the format word 10756, or the fixed word 10757 when it
    /// is zero or below; for example, a count of 3 is formatted into word 10756.
    /// </summary>
    private void UpdateShopCount()
    {
        UILabel label = transform.FindChild("Partroot/Summon/ShopCount/Label").GetComponent<UILabel>();
        int Count = Singleton<PlayerModel>.I.UserInfo.mUserInfo.shopcard_cd;
        if (Count <= 0)
        {
            label.text = ConfigManager.I.GetWord(10757);
        }
        else
        {
            label.text = string.Format(ConfigManager.I.GetWord(10756), Count);
        }
    }
    /// <summary>
    /// Endless showcase over HomePage.PromptCardEntryList: for each entry it clears the stage,
    /// spawns the card at SceneRoot scaled by 1.5, waits out its stage-in animation, switches to
    /// idle and holds 3 seconds. It exits as soon as a singleton, SceneRoot or the spawned player
    /// is missing, and HeroShow stops it by name.
    /// </summary>
    private IEnumerator CreatShowHero()
    {
        // Exits at once if UIManager has no ShopPanel registered.
        ShopPanel gui = Singleton<UIManager>.I.GetPanel<ShopPanel>();
        if (gui == null)
        {
            yield break;
        }

        // 数据
        if (Singleton<CharacterManager>.I == null || Singleton<HomePage>.I == null || SceneRoot == null)
        {
            yield break;
        }

        // The count is read once, so entries added to the list after the showcase starts are not
        // cycled.
        int ShowCount = Singleton<HomePage>.I.PromptCardEntryList.Count;

        // 跑马灯
        for (int index = 0; index < ShowCount; index++)
        {
            PromtShop ps = Singleton<HomePage>.I.PromptCardEntryList[index];
            CardModel card = new CardModel(ps.card_entry, ps.weapon_entry);
            // The showcase card is set to CardModel.MaxEvolLevel rather than keeping the evolution
            // level it was built with.
            card.NetCard.evolevel = CardModel.MaxEvolLevel;

            // 订着检测
            DestroyModel();

            // 数据
            if (Singleton<CharacterManager>.I == null || Singleton<HomePage>.I == null || SceneRoot == null)
            {
                yield break;
            }

            scenePlayer = Singleton<CharacterManager>.I.PopOutGamePlayer(card, SceneRoot.position);
            if (scenePlayer == null || scenePlayer.transform == null)
            {
                yield break;
            }

            scenePlayer.transform.localScale = new Vector3(ScaleParm, ScaleParm, ScaleParm);
            scenePlayer.SetParticleScale(ScaleParm);
            scenePlayer.PlayMotionStageIn();//入场动作
            // The player is checked after every frame because the stage can be cleared while this
            // coroutine waits.
            while (scenePlayer.IsPlaying(Character.StageInAnim))
            {
                yield return null;
                // 订着检测
                if (scenePlayer == null || scenePlayer.transform == null)
                {
                    yield break;
                }
            }

            // 数据
            if (Singleton<CharacterManager>.I == null || Singleton<HomePage>.I == null || SceneRoot == null || scenePlayer == null)
            {
                yield break;
            }

            scenePlayer.PlayMotionIdle();

            // Setting index to -1 lets the loop's index++ bring it back to 0, so with 3 entries
            // the order is 0, 1, 2, 0, 1, and so on without end.
            if ((index + 1) == ShowCount)
            {
                index = -1;
            }

            yield return new WaitForSeconds(3.0f);

            // 数据
            if (Singleton<CharacterManager>.I == null || Singleton<HomePage>.I == null || SceneRoot == null)
            {
                yield break;
            }
        }
    }
    /// <summary>
    /// Starts or stops the showcase. It returns early when there are no prompt cards, so hiding
    /// then destroys no model either.
    /// </summary>
    private void HeroShow(bool _show)
    {
        if (Singleton<HomePage>.I.PromptCardEntryList == null || Singleton<HomePage>.I.PromptCardEntryList.Count == 0)
        {
            return;
        }

        if (_show)
        {
            // The string overload is used because StopCoroutine with a name only stops coroutines
            // that were started by that name.
            StartCoroutine("CreatShowHero");
        }
        else
        {
            StopCoroutine("CreatShowHero");
            DestroyModel();
        }
    }
    /// <summary>
    /// Sets the summon description to the configured word 6002.
    /// </summary>
    private void UpdateSummonDesc()
    {
        UILabel LabelDesc = transform.FindChild("Partroot/Summon/Desc/Label").GetComponent<UILabel>();
        LabelDesc.text = ConfigManager.I.GetWord(6002);
    }
    // 礼包
    public void InitVipPackage(List<VipMallItem> _datas)
    {
        // Keeps the passed list itself rather than a copy, refreshes the package badge, then
        // rebuilds the rows one per 0.05 seconds.
        VipMallItems = _datas;
        UpdatePackageTag();
        StartCoroutine("InitPackageList");
    }
    // 商城
    public void InitItemList(List<MallItem> _datas)
    {
        // Keeps the passed list itself and rebuilds the mall grid from it one row at a time.
        MallItems = _datas;
        StartCoroutine(CreateItemList(_datas));
    }

    /// <summary>
    /// Clears the row list and grid children, then creates one row per entry, tags it with its
    /// MallItem for OnClickItem and UpdateItemBuffer, and waits 0.01 seconds between rows while the
    /// grid repositions. An empty list just leaves the grid empty.
    /// </summary>
    private IEnumerator CreateItemList(List<MallItem> _datas)
    {
        UIGrid grid = transform.FindChild("Partroot/Item/Scroll View/Grid").GetComponent<UIGrid>();

        ItemBuffers.Clear();
        CommonFunc.I.DeleteChildItem(grid.transform);

        // 创建商城数据
        foreach (MallItem data in _datas)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(MallItemPerfab, grid.transform);
            UpdateItemData(obj, data);
            GUIDataHolder.setData(obj, data);
            UIEventListener.Get(obj).onClick = OnClickItem;
            ItemBuffers.Add(obj);

            grid.repositionNow = true;
            yield return new WaitForSeconds(0.01f);
        }

        yield return null;
    }

    /// <summary>
    /// Finds the cached MallItem by mall_entry, stores the new sold count, then refreshes the cost
    /// and remaining-count labels of every row tagged with that entry. The remaining count uses the
    /// same max rule as UpdateItemData: with maxBuyCount 5, a VIP right of 8 and BuyCount 3, the
    /// row shows 5.
    /// </summary>
    public void UpdateItemBuffer(int MallEntry, int BuyCount)
    {
        // A null list is the only case guarded here; it is logged and the update is dropped.
        if (MallItems == null)
        {
            Debug.LogWarning("Socket Error!");
            return;
        }
        int Index = 0;

        foreach (MallItem data in MallItems)
        {
            if (MallEntry == data.mall_entry)
            {
                break;
            }
            Index++;
        }
        // 缓存
        MallItems[Index].item_sell_count = BuyCount;
        // 界面
        foreach (GameObject obj in ItemBuffers)
        {
            MallItem Data = (MallItem)GUIDataHolder.getData(obj);

            if (Data.mall_entry == MallEntry)
            {
                // 更新购买数量
                Cfg.Mall mallcfg = ConfigManager.I.getByEntry<Cfg.Mall>(Data.mall_entry);
                // For Normal mall entries a VIP right for the player's VIP level and this entry
                // replaces the configured maximum; keep this in step with UpdateItemData.
                int MaxBuyCount = mallcfg.maxBuyCount;
                if (mallcfg.mallType == MallType.Normal)
                {
                    VIPRight _data = ConfigManager.I.getVipRightByLevelAndMallEntry(Singleton<PlayerModel>.I.VIPLevel, mallcfg.entry);
                    if (_data != null)
                    {
                        MaxBuyCount = _data.mall_count;
                    }
                }
                // The cost is computed from item_sell_count on the row's own tagged MallItem,
                // while the remaining count below is computed from the BuyCount argument.
                UpdateItemCost(obj, Data, mallcfg);
                UpdateItemCount(obj, MaxBuyCount - BuyCount);
            }
        }
    }

    /// <summary>
    /// Writes the remaining count into the format word 420; the value is passed through as
    /// computed, with no clamping.
    /// </summary>
    private void UpdateItemCount(GameObject obj, int _Count)
    {
        UILabel LabelCount = obj.transform.FindChild("Count").GetComponent<UILabel>();
        LabelCount.text = string.Format(ConfigManager.I.GetWord(420), _Count);
    }
    /// <summary>
    /// A zero cost1Num shows the word 42 in green. Otherwise the price stays cost1Num up to
    /// riseCout sales and then grows by riseValue for each sale past that: with cost1Num 50,
    /// riseCout 2, riseValue 10 and 5 sold, 50 + (5 - 2) * 10 = 80, and with 2 sold it stays 50.
    /// </summary>
    private void UpdateItemCost(GameObject obj, MallItem Data, Cfg.Mall mallcfg)
    {
        UILabel LabelCost = obj.transform.FindChild("Cost").GetComponent<UILabel>();
        if (mallcfg.cost1Num == 0)
        {
            LabelCost.text = ConfigManager.I.GetWord(42);
            LabelCost.color = Color.green;
        }
        else
        {
            int MallCost = 0;
            if (Data.item_sell_count <= mallcfg.riseCout)
            {
                MallCost = mallcfg.cost1Num;
            }
            else
            {
                MallCost += mallcfg.cost1Num;
                MallCost += (Data.item_sell_count - mallcfg.riseCout) * mallcfg.riseValue;
            }
            LabelCost.text = MallCost.ToString();
        }
    }
    /// <summary>
    /// Fills one mall row from its Mall and Item configs: name colored by rarity, cost,
    /// description, icon, frame color and remaining purchases. If the item config is missing it
    /// logs and returns, leaving the row's labels unfilled.
    /// </summary>
    private void UpdateItemData(GameObject obj, MallItem Data)
    {
        // 刷新UI
        Cfg.Mall mallcfg = ConfigManager.I.getByEntry<Cfg.Mall>(Data.mall_entry);
        Cfg.Item ItemCfg = ConfigManager.I.getByEntry<Cfg.Item>(mallcfg.itemEntry);
        if (ItemCfg == null)
        {
            Debug.LogWarning("Item is Null !entry " + mallcfg.itemEntry);
            return;
        }

        UILabel LabelName = obj.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel LabelDesc = obj.transform.FindChild("Label1").GetComponent<UILabel>();
        UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite Frame = obj.transform.FindChild("Frame").GetComponent<UISprite>();

        LabelName.text = ItemCfg.name;
        UpdateItemCost(obj, Data, mallcfg);
        LabelDesc.text = ItemCfg.description;

        CommonFunc.I.SetLabelNameColor(LabelName, ItemCfg.rarity, ObjectType.Item);

        CommonFunc.I.SetItemIcon(Icon, null, ItemCfg);
        CommonFunc.I.SetCubeFrameColor(Frame, ItemCfg.rarity, ObjectType.Item);

        // Remaining = maximum - sold. Normal mall entries take their maximum from the VIP right
        // when one exists for the player's level.
        int MaxBuyCount = mallcfg.maxBuyCount;
        if (mallcfg.mallType == MallType.Normal)
        {
            VIPRight _data = ConfigManager.I.getVipRightByLevelAndMallEntry(Singleton<PlayerModel>.I.VIPLevel, mallcfg.entry);
            if (_data != null)
            {
                MaxBuyCount = _data.mall_count;
            }
        }
        UpdateItemCount(obj, MaxBuyCount - Data.item_sell_count);
    }
    /// <summary>
    /// Linear search of VipMallItems; it returns the first entry with that vip_mall_entry, or null.
    /// </summary>
    private VipMallItem GetNetVipMallData(int _vip_mall_entry)
    {
        foreach (VipMallItem data in VipMallItems)
        {
            if (data.vip_mall_entry == _vip_mall_entry)
            {
                return data;
            }
        }
        return null;
    }
    /// <summary>
    /// Comparison for List.Sort that orders packages by ascending VIP level.
    /// </summary>
    private static int SortVipMallCfg(VIP_Mall _data1, VIP_Mall _data2)
    {
        return _data1.level - _data2.level;
    }
    /// <summary>
    /// Resolves each server package to its VIP_Mall config and logs and skips unknown entries, then
    /// sorts by level and adds visible packages as rows one per 0.05 seconds. A one-time package
    /// (maxBuyCount 0) is hidden once bought; a limited package (maxBuyCount above 0) appears only
    /// at exactly the player's VIP level; a negative maximum is never filtered.
    /// </summary>
    private IEnumerator InitPackageList()
    {
        UIGrid grid = transform.FindChild("Partroot/Package/Scroll View/Grid").GetComponent<UIGrid>();
        CommonFunc.I.DeleteChildItem(grid.transform);
        VipItemBuffers.Clear();

        List<VIP_Mall> ListCfg = new List<VIP_Mall>();

        foreach (VipMallItem data in VipMallItems)
        {
            VIP_Mall cfg = ConfigManager.I.getByEntry<VIP_Mall>(data.vip_mall_entry);
            if (cfg != null)
            {
                ListCfg.Add(cfg);
            }
            else
            {
                Debug.LogWarning("Entry Error " + data.vip_mall_entry);
            }
        }
        ListCfg.Sort(SortVipMallCfg);

        foreach (var Cfgdata in ListCfg)
        {
            // Maps the sorted config back to its server record; a config with no record is
            // skipped.
            VipMallItem data = GetNetVipMallData(Cfgdata.entry);
            if (data == null)
            {
                continue;
            }
            // 终生查错 - 空间换时间
            if (Cfgdata.maxBuyCount == 0)
            {
                if (data.buy_count > 0)
                {
                    continue;
                }
            }
            else if (Cfgdata.maxBuyCount > 0)
            {
                if (Cfgdata.level != Singleton<PlayerModel>.I.VIPLevel)
                {
                    continue;
                }
            }
            GameObject obj = CommonFunc.I.CreateNewObject(MallItemPerfab, grid.transform);
            // Looks up the same entry as Cfgdata, because data was found by Cfgdata.entry.
            VIP_Mall cfg = ConfigManager.I.getByEntry<VIP_Mall>(data.vip_mall_entry);
            UpdatePackageData(obj, cfg, data.buy_count);
            GUIDataHolder.setData(obj, data);
            VipItemBuffers.Add(obj);
            UIEventListener.Get(obj).onClick = OnCLickPackage;
            grid.repositionNow = true;
            yield return new WaitForSeconds(0.05f);
        }
        yield return null;
    }
    /// <summary>
    /// Replaces the cached record with the new object, redraws every row tagged with that entry and
    /// re-tags it, so later clicks see the new buy_count, then recomputes the package badge. Rows
    /// are neither added nor removed, so a package that has just sold out stays listed with its
    /// sold-out label.
    /// </summary>
    public void UpdateVipPackageBuffer(VipMallItem _data)
    {
        int Index = 0;

        foreach (VipMallItem data in VipMallItems)
        {
            if (data.vip_mall_entry == _data.vip_mall_entry)
            {
                break;
            }
            Index++;
        }
        // 缓存
        VipMallItems[Index] = _data;
        // 界面
        foreach (GameObject obj in VipItemBuffers)
        {
            VipMallItem Data = (VipMallItem)GUIDataHolder.getData(obj);
            if (Data.vip_mall_entry == _data.vip_mall_entry)
            {
                VIP_Mall Cfgdata = ConfigManager.I.getByEntry<VIP_Mall>(Data.vip_mall_entry);
                UpdatePackageData(obj, Cfgdata, _data.buy_count);
                GUIDataHolder.setData(obj, _data);
            }
        }
        UpdatePackageTag();
    }

    /// <summary>
    /// Fills one package row. For one-time packages the count label shows word 10739 in green while
    /// unbought, or word 1309 in red after a purchase. For limited packages word 421 gets 0 (red)
    /// when nothing remains, otherwise 1 (green): with a maximum of 3 and 1 bought, it shows 1, not
    /// 2. A zero constDiamond shows the word 42 in green.
    /// </summary>
    private void UpdatePackageData(GameObject obj, VIP_Mall Data, int _BuyCount)
    {
        Cfg.Item ItemCfg = ConfigManager.I.getByEntry<Cfg.Item>(Data.itemEntry);
        if (ItemCfg == null)
        {
            Debug.LogWarning("Item is Null !entry " + Data.itemEntry);
            return;
        }

        UILabel LabelName = obj.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel LabelCost = obj.transform.FindChild("Cost").GetComponent<UILabel>();
        UILabel LabelDesc = obj.transform.FindChild("Label1").GetComponent<UILabel>();
        UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UILabel LabelCount = obj.transform.FindChild("Count").GetComponent<UILabel>();
        GameObject DropObj = obj.transform.FindChild("Drop").gameObject;
        DropObj.SetActive(true);

        if (Data.maxBuyCount == 0)
        {
            if (_BuyCount == 0)
            {
                LabelCount.text = ConfigManager.I.GetWord(10739);
                LabelCount.color = ClientDefine.FontGreenColor;
            }
            else
            {
                LabelCount.text = ConfigManager.I.GetWord(1309);
                LabelCount.color = ClientDefine.FontRedColor;
            }
        }
        else
        {
            if (Data.maxBuyCount - _BuyCount <= 0)
            {
                LabelCount.text = string.Format(ConfigManager.I.GetWord(421), 0);
                LabelCount.color = ClientDefine.FontRedColor;
            }
            else
            {
                LabelCount.text = string.Format(ConfigManager.I.GetWord(421), 1);
                LabelCount.color = ClientDefine.FontGreenColor;
            }
        }

        LabelName.text = ItemCfg.name;
        if (Data.constDiamond == 0)
        {
            LabelCost.text = ConfigManager.I.GetWord(42);
            LabelCost.color = Color.green;
        }
        else
        {
            LabelCost.text = Data.constDiamond.ToString();
        }

        // The description is left empty; the Drop child below shows the package contents instead.
        LabelDesc.text = "";
        // Uses the item's own atlas when it names one, otherwise ClientDefine.ItemAtlas.
        if (!string.IsNullOrEmpty(ItemCfg.Altas))
        {
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ItemCfg.Altas);
        }
        else
        {
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.ItemAtlas);
        }
        Icon.spriteName = ItemCfg.icon;

        System.Collections.LiteCollections.LiteList<Cfg.DropTable> DropTables = ConfigManager.I.GetDropTables(ItemCfg.dropTemplate, false);
        if (DropTables == null)
            return;

        int TableCount = 0;
        // Drop icons sit 65 units apart on x, so the third shown entry (TableCount 2) is placed at
        // x = 130.
        float Paddingoffset = 65;
        for (int i = 0; i < DropTables.Count; i++)
        {
            DropTable _Data = DropTables[i];

            if (!_Data.isMustShow)
                continue;

            // At most six must-show entries are drawn (x from 0 to 325); at the seventh the method
            // logs and returns.
            if (TableCount >= 6)
            {
                Debug.LogWarning("Drop Too More!");
                return;
            }

            GameObject DropItem = CommonFunc.I.CreateNewObject(PackedDropItemPerfab, DropObj.transform);
            DropItem.transform.localPosition = new Vector3(TableCount * Paddingoffset, 0, 0);
            UISprite IconDrop = DropItem.transform.FindChild("Icon").GetComponent<UISprite>();
            GameObject ChipObj = DropItem.transform.FindChild("chip").gameObject;
            UISprite frame = DropItem.transform.FindChild("frame").GetComponent<UISprite>();
            UILabel LabelDrop = DropItem.transform.FindChild("Label").GetComponent<UILabel>();
            CommonFunc.I.SetDropInfo(IconDrop, frame, null, LabelDrop, ChipObj, _Data, false);
            CommonFunc.I.SetItemViewInfoByDropTable(DropItem, _Data);
            TableCount++;
        }
    }
    #endregion
    /// <summary>
    /// Returns the stage character to CharacterManager, empties the Tips label and destroys both
    /// weapon model halves. Both coroutines call it before placing a new model, so only one reward
    /// is on stage at a time.
    /// </summary>
    private void DestroyModel()
    {
        if (scenePlayer != null)
        {
            Singleton<CharacterManager>.I.DestroyStageObject(scenePlayer);
        }
        Tips.text = "";
        if (ModelObjects[0] != null)
        {
            Destroy(ModelObjects[0]);
        }
        if (ModelObjects[1] != null)
        {
            Destroy(ModelObjects[1]);
        }
    }
    /// <summary>
    /// Turns the weapon mount one degree per FixedUpdate, so its speed follows the fixed timestep;
    /// after 360 calls the angle is back to 0.
    /// </summary>
    private void RotWeapon()
    {
        if (WeaponRoot == null)
        {
            return;
        }

        WeaponRoot.transform.localRotation = Quaternion.Euler(new Vector3(0, WeaponRotParm, 0));
        WeaponRotParm++;

        if (WeaponRotParm >= 360)
        {
            WeaponRotParm = 0;
        }
    }
    /// <summary>
    /// Turns the package badge on if any package passes the same visibility rule as InitPackageList
    /// and can still be bought at or below the player's VIP level: a one-time package with no
    /// purchase, or a limited one with some left. With VIP 3, a level 3 package with a maximum of 2
    /// and 1 bought lights the badge. A negative maximum never lights it, and entries without
    /// config are ignored.
    /// </summary>
    public void UpdatePackageTag()
    {
        bool Vip_GeneralGift = false;

        foreach (VipMallItem data in VipMallItems)
        {
            VIP_Mall mallcfg = ConfigManager.I.getByEntry<VIP_Mall>(data.vip_mall_entry);

            if (mallcfg != null)
            {
                // 终生查错 - 空间换时间
                if (mallcfg.maxBuyCount == 0)
                {
                    if (data.buy_count > 0)
                    {
                        continue;
                    }
                }
                else if (mallcfg.maxBuyCount > 0)
                {
                    if (mallcfg.level != Singleton<PlayerModel>.I.VIPLevel)
                    {
                        continue;
                    }
                }

                // 是否可买
                if (mallcfg.level > Singleton<PlayerModel>.I.VIPLevel)
                {
                    continue;
                }

                if (mallcfg.maxBuyCount == 0)
                {
                    if (data.buy_count == 0)
                    {
                        Vip_GeneralGift = true;
                    }
                }
                else
                {
                    if (mallcfg.maxBuyCount - data.buy_count <= 0)
                    {
                        continue;
                    }
                    Vip_GeneralGift = true;
                }
            }
        }
        if (Vip_GeneralGift)
        {
            TabPackageTag.SetActive(true);
        }
        else
        {
            TabPackageTag.SetActive(false);
        }
    }
    /// <summary>
    /// The summon tab badge shows when either summon is free; each button's own badge follows its
    /// own flag.
    /// </summary>
    private void UpdateFreeTag()
    {
        if (FreeGoldSummon || FreeDiamondSummon)
        {
            TabFreeTag.SetActive(true);
        }
        else
        {
            TabFreeTag.SetActive(false);
        }

        if (FreeGoldSummon)
        {
            GoldFreeTag.SetActive(true);
        }
        else
        {
            GoldFreeTag.SetActive(false);
        }

        if (FreeDiamondSummon)
        {
            DiamondFreeTag.SetActive(true);
        }
        else
        {
            DiamondFreeTag.SetActive(false);
        }
    }
    /// <summary>
    /// Dequeue throws on an empty queue, so FixedUpdate only calls this when the queue has items;
    /// the pause flag stays set until the panel's callback runs.
    /// </summary>
    private void PopTreasurePanel()
    {
        TreasureItem TItem = TreasureCache.Dequeue();
        PausePopTreasurePanel = true;
        Singleton<UIManager>.I.CreatePanel<TreasurePanel>().UpdateData(TItem, delegate() { PausePopTreasurePanel = false; });
    }
    /// <summary>
    /// Spins the weapon mount every physics step, opens the next treasure panel when none is open,
    /// and recomputes the free-summon flags on timer ticks.
    /// </summary>
    void FixedUpdate()
    {
        RotWeapon();

        if (TreasureCache.Count > 0 && !PausePopTreasurePanel)
        {
            PopTreasurePanel();
        }

        if (deltaTimer.Tick(Time.fixedDeltaTime))
        {
            // 金币
            string Free = Singleton<TimeManager>.I.GetShopMoneyFreeTime(Singleton<PlayerModel>.I.mTimeInfo.shopmoneycardtime);
            // RemCount is 2 minus DayLimit.shop_moneycard. When it reaches 0 or below (for example
            // shop_moneycard 2), the gold summon is not free whatever the timer says.
            int RemCount = 2 - Singleton<PlayerModel>.I.DayLimit.shop_moneycard;
            if (RemCount <= 0)
            {
                FreeGoldSummon = false;
            }
            else
            {
                // The formatted free-time string is compared with the word 42, the same word this
                // panel shows for zero costs; a match means the timer has run out and the summon
                // is free.
                if (Free == ConfigManager.I.GetWord(42))
                {
                    FreeGoldSummon = true;
                }
                else
                {
                    FreeGoldSummon = false;
                }
            }
            // 钻石
            string FreeDiamond = Singleton<TimeManager>.I.GetShopDiamondFreeTime(Singleton<PlayerModel>.I.mTimeInfo.shopcardtime);
            if (FreeDiamond == ConfigManager.I.GetWord(42))
            {
                FreeDiamondSummon = true;
            }
            else
            {
                FreeDiamondSummon = false;
            }

            // UI 
            UpdateFreeTag();
        }
    }
    /// <summary>
    /// Shows the lucky amount through word 10937 when it is positive; zero or negative clears the
    /// label.
    /// </summary>
    private void UpdateLuckyLabel(int _getLucky)
    {
        UILabel mLabel = transform.FindChild("ModelPart/LuckyTips").GetComponent<UILabel>();
        if (_getLucky > 0)
        {
            mLabel.text = string.Format(ConfigManager.I.GetWord(10937), _getLucky);
        }
        else
        {
            mLabel.text = string.Empty;
        }
    }
    // 数据
    public void UpdateAfterSocket(List<ShopCard> datas, int _getLucky)
    {
        // 刷新商店数量
        UpdateShopCount();
        // ModelPart的按钮
        showModelPartBtn(false);
        // 更新 幸运提示
        UpdateLuckyLabel(_getLucky);

        // StopAllCoroutines ends everything on this component: the showcase, a previous round and
        // any grid build still in progress. PlayEffect and CreateShopCards then start in the same
        // frame and run side by side over the same list.
        StopAllCoroutines();
        StartCoroutine(PlayEffect(datas));
        StartCoroutine(CreateShopCards(datas));
    }

    /// <summary>
    /// Shows or hides MainUI's lower menu, and only when that panel exists.
    /// </summary>
    private void ShowDownMenu(bool _show)
    {
        MainUI mainUI = Singleton<UIManager>.I.GetPanel<MainUI>();
        if (mainUI != null)
        {
            mainUI.ShowDownMenu(_show);
        }
    }
    /// <summary>
    /// Toggles the scene chest under ObjectRoot/texiao_dian/BoxRoot; PlayEffect shows it for the
    /// first 2 seconds of a round.
    /// </summary>
    private void ShowBoxDrop(bool _show)
    {
        GameObject BoxRoot = GameObject.Find("ObjectRoot/texiao_dian/BoxRoot").gameObject;
        GameObject SceneBox = BoxRoot.transform.FindChild("Scene_Chest02").gameObject;
        SceneBox.SetActive(_show);
    }
    /// <summary>
    /// True when any reward reaches 4 on its own scale (card rarity, equipment EquipStar, weapon
    /// starLv, item rarity); a null list or no such reward gives false. The threshold matches the
    /// one that queues treasure panels.
    /// </summary>
    private bool RareCard(List<ShopCard> datas = null)
    {
        if (datas == null)
        {
            return false;
        }

        foreach (ShopCard data in datas)
        {
            if (data.card != null)
            {
                CardModel cardM = new CardModel(data.card.card.entry);

                if (cardM.CfgCard.rarity >= 4)
                {
                    return true;
                }
            }
            if (data.equipment != null)
            {
                EquipModel EquM = new EquipModel(data.equipment);
                if (EquM.EquipStar >= 4)
                {
                    return true;
                }
            }
            if (data.weapon != null)
            {
                WeaponModel WeaponM = new WeaponModel(data.weapon.weapon);
                if (WeaponM.CfgWeapon.starLv >= 4)
                {
                    return true;
                }
            }
            if (data.item != null)
            {
                ItemModel itemM = new ItemModel(data.item);
                if (itemM.CfgItem.rarity >= 4)
                {
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// With show true it stops the showcase, switches on one effect chosen by currency and rarity
    /// (gold gives Putong when rare and Putong01 otherwise, diamond gives Gaoji or Gaoji01), hides
    /// the pages and tabs, shows the stage and hides MainUI's lower menu. With show false it
    /// switches all four effects off and restores the pages, tabs, showcase and menu.
    /// </summary>
    private void ShowModelScene(bool show, List<ShopCard> datas = null)
    {
        // This local SceneRoot is the panel's Partroot and hides the field of the same name inside
        // this method.
        GameObject SceneRoot = transform.FindChild("Partroot").gameObject;
        GameObject EffectPCRoot = GameObject.Find("ObjectRoot/texiao_dian").gameObject;
        GameObject GaojiEffect = EffectPCRoot.transform.FindChild("Gaoji").gameObject;
        GameObject PutongEffect = EffectPCRoot.transform.FindChild("Putong").gameObject;

        GameObject PutongEffect1 = EffectPCRoot.transform.FindChild("Putong01").gameObject;
        GameObject GaojiEffect1 = EffectPCRoot.transform.FindChild("Gaoji01").gameObject;

        // 回复界面
        if (show)
        {
            HeroShow(false);
            // 隐藏控制显示
            if (UseMoneyPick)
            {
                if (RareCard(datas))
                {
                    PutongEffect.SetActive(true);
                }
                else
                {
                    PutongEffect1.SetActive(true);
                }
            }
            else
            {
                if (RareCard(datas))
                {
                    GaojiEffect.SetActive(true);
                }
                else
                {
                    GaojiEffect1.SetActive(true);
                }
            }

            SceneRoot.SetActive(false);
            ModelPart.SetActive(true);
            TabObj.SetActive(false);

            ShowDownMenu(false);
        }
        else
        {
            GaojiEffect.SetActive(false);
            PutongEffect.SetActive(false);
            PutongEffect1.SetActive(false);
            GaojiEffect1.SetActive(false);
            TabObj.SetActive(true);
            HeroShow(true);
            SceneRoot.SetActive(true);
            ModelPart.SetActive(false);

            ShowDownMenu(true);
        }
    }
    /// <summary>
    /// Instantiates a reward icon, records it in ShopCardCache for later cleanup, places it at
    /// ModelPart's origin at 0.01 scale, binds its click, then PopAnim grows it and flies it to the
    /// target slot.
    /// </summary>
    private GameObject CreateItemUIdata(GameObject _Target)
    {
        GameObject obj = Instantiate(GetItemPerfab) as GameObject;
        ShopCardCache.Add(obj);
        obj.transform.parent = ModelPart.transform;
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
        UIEventListener.Get(obj).onClick = OnClickShopCard;
        // 动画
        PopAnim(obj, _Target);
        return obj;
    }
    /// <summary>
    /// Destroys every cached reward icon and empties the list, so icons from a previous round never
    /// pile up.
    /// </summary>
    private void ClearShopCardCache()
    {
        ShopCardCache.ForEach(delegate(GameObject obj)
        {
            Destroy(obj);
        });
        ShopCardCache.Clear();
    }
    /// <summary>
    /// Clears old icons, then goes through each ShopCard's card, weapon, equipment and item fields
    /// in that order, so one ShopCard can yield several icons. Each icon flies to the next numbered
    /// slot under ModelPart/Root, 0.2 seconds apart, and the return and continue buttons appear
    /// once all are placed.
    /// </summary>
    private IEnumerator CreateShopCards(List<ShopCard> datas)
    {
        ClearShopCardCache();

        // On a first round this 2 second wait matches PlayEffect's chest time; on a continued
        // round icons start at once.
        if (!UseContinePick)
        {
            yield return new WaitForSeconds(2.0f);
        }

        float t_time = 0.2f;
        // Slot names are 1-based child names: three cards followed by one item use slots "1", "2",
        // "3" and "4", so Root needs as many numbered children as a result can produce.
        int index = 1;
        GameObject Root = ModelPart.transform.FindChild("Root").gameObject;

        foreach (ShopCard data in datas)
        {
            // 卡牌
            if (data.card != null)
            {
                CardModel card = new CardModel(data.card.card.entry);

                GameObject ObjTarget = Root.transform.FindChild(index.ToString()).gameObject;

                GameObject obj = CreateItemUIdata(ObjTarget);
                UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
                UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();

                UILabel CntLabel = obj.transform.FindChild("Cnt").GetComponent<UILabel>();
                // Cards, weapons and equipment always show a count of 1; an item's count is
                // written from add_item after its wait.
                CntLabel.text = "1";
                CommonFunc.I.SetCubeFrameColor(frame, card.CfgCard.rarity, ObjectType.Card);
                icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
                icon.spriteName = card.CfgCard.icon;
                GUIDataHolder.setData(obj, card);
                // 出售 - 第二层
                if (card.CfgCard.rarity >= 4)
                {
                    // Queued for FixedUpdate to open as a TreasurePanel with the card config, and
                    // marked on the icon with the effect prefab.
                    TreasureItem TCard;
                    TCard.type = ObjectType.Card;
                    TCard.Data = card.CfgCard;
                    TreasureCache.Enqueue(TCard);

                    GameObject EffectRoot = obj.transform.FindChild("Effect").gameObject;
                    CommonFunc.I.CreateNewObject(TX_TeamPanel_Hero_CurEquip, EffectRoot.transform);
                }
                index++;
                yield return new WaitForSeconds(t_time);

            }
            // 武器
            if (data.weapon != null)
            {

                WeaponModel weaponModel = new WeaponModel(data.weapon.weapon);
                GameObject ObjTarget = Root.transform.FindChild(index.ToString()).gameObject;

                GameObject obj = CreateItemUIdata(ObjTarget);
                UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
                UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
                UILabel CntLabel = obj.transform.FindChild("Cnt").GetComponent<UILabel>();
                CntLabel.text = "1";
                CommonFunc.I.SetCubeFrameColor(frame, weaponModel.CfgWeapon.starLv, ObjectType.Weapon);
                icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
                icon.spriteName = weaponModel.CfgWeapon.icon;
                GUIDataHolder.setData(obj, weaponModel);
                // 出售 - 第二层
                if (weaponModel.CfgWeapon.starLv >= 4)
                {
                    TreasureItem TWeapon;
                    TWeapon.type = ObjectType.Weapon;
                    TWeapon.Data = weaponModel.CfgWeapon;
                    TreasureCache.Enqueue(TWeapon);
                    GameObject EffectRoot = obj.transform.FindChild("Effect").gameObject;
                    CommonFunc.I.CreateNewObject(TX_TeamPanel_Hero_CurEquip, EffectRoot.transform);
                }
                index++;
                yield return new WaitForSeconds(t_time);
            }
            // 装备
            if (data.equipment != null)
            {
                EquipModel EquModel = new EquipModel(data.equipment);
                GameObject ObjTarget = Root.transform.FindChild(index.ToString()).gameObject;

                GameObject obj = CreateItemUIdata(ObjTarget);
                UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
                UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
                UILabel CntLabel = obj.transform.FindChild("Cnt").GetComponent<UILabel>();
                CntLabel.text = "1";

                CommonFunc.I.SetCubeFrameColor(frame, EquModel.EquipStar, ObjectType.Equip);
                icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
                icon.spriteName = EquModel.CfgEquip.icon;
                GUIDataHolder.setData(obj, EquModel);

                // 出售 - 第二层
                if (EquModel.EquipStar >= 4)
                {
                    TreasureItem TWeapon;
                    TWeapon.type = ObjectType.Equip;
                    TWeapon.Data = EquModel.CfgEquip;
                    TreasureCache.Enqueue(TWeapon);
                    GameObject EffectRoot = obj.transform.FindChild("Effect").gameObject;
                    CommonFunc.I.CreateNewObject(TX_TeamPanel_Hero_CurEquip, EffectRoot.transform);
                }
                index++;
                yield return new WaitForSeconds(t_time);
            }
            // 道具
            if (data.item != null)
            {
                // UI 
                ItemModel itemM = new ItemModel(data.item);
                GameObject ObjTarget = Root.transform.FindChild(index.ToString()).gameObject;

                GameObject obj = CreateItemUIdata(ObjTarget);
                UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
                UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
                UILabel CntLabel = obj.transform.FindChild("Cnt").GetComponent<UILabel>();
                GameObject ChipObj = obj.transform.FindChild("Chip").gameObject;

                CommonFunc.I.SetCubeFrameColor(frame, itemM.CfgItem.rarity, ObjectType.Item);
                CommonFunc.I.SetItemIcon(icon, ChipObj, itemM.CfgItem);

                GUIDataHolder.setData(obj, itemM);

                // 出售 - 第二层
                if (itemM.CfgItem.rarity >= 4)
                {
                    TreasureItem TItem;
                    TItem.type = ObjectType.Item;
                    TItem.Data = itemM.CfgItem;
                    TreasureCache.Enqueue(TItem);

                    GameObject EffectRoot = obj.transform.FindChild("Effect").gameObject;
                    CommonFunc.I.CreateNewObject(TX_TeamPanel_Hero_CurEquip, EffectRoot.transform);
                }

                index++;
                yield return new WaitForSeconds(t_time);
                // The item's count label is filled only after its 0.2 second wait.
                CntLabel.text = data.add_item.ToString();
            }
        }
        // ModelPart的按钮
        showModelPartBtn(true);
    }

    /// <summary>
    /// Shows the chest for 2 seconds while the stage and effects switch on, then presents each
    /// ShopCard's card, weapon, item and equipment fields in that order, which differs from the
    /// icon order in CreateShopCards. Cards and card-transform items spawn a character and play its
    /// skills, weapons are mounted and held for 2.5 seconds, and other items and equipment only set
    /// the name and stars.
    /// </summary>
    private IEnumerator PlayEffect(List<ShopCard> datas)
    {
        ShowBoxDrop(true);
        ShowModelScene(true, datas);
        yield return new WaitForSeconds(2.0f);
        ShowBoxDrop(false);

        foreach (ShopCard data in datas)
        {
            if (data.card != null)
            {
                CardModel card = new CardModel(data.card.card.entry);
                TipsName.text = card.Name;

                CommonFunc.I.SetLabelNameColor(TipsName, card.CfgCard.rarity, ObjectType.Card);
                CommonFunc.I.UpdateStar(TipsStarObj, card.NetCard.evolevel);

                // 订着检测
                DestroyModel();

                // The character is taken from CharacterManager at the scene anchor and scaled by
                // 1.5, without the particle scaling the showcase applies.
                scenePlayer = Singleton<CharacterManager>.I.PopOutGamePlayer(card, SceneRoot.position);
                scenePlayer.transform.localScale = new Vector3(ScaleParm, ScaleParm, ScaleParm);
                scenePlayer.PlayMotionStageIn();//入场动作
                Tips.text = "";
                while (scenePlayer != null && scenePlayer.IsPlaying(Character.StageInAnim))
                {
                    yield return null;
                }

                // Plays whichever of skill1 to skill10 exist, in order, waiting for each to
                // finish; with clips skill1, skill2 and skill4 it plays 1, 2 and 4, then the steps
                // below cross-fade to skill2 and skill3 again.
                for (int i = 1; i <= 10; i++)
                {
                    string animName = "skill" + i;
                    if (scenePlayer != null && scenePlayer.HasAnimClip(animName))
                    {
                        scenePlayer.CrossFade(animName);//等待动作
                        while (scenePlayer != null && scenePlayer.IsPlaying(animName))
                        {
                            yield return null;
                        }
                    }
                }
                if (scenePlayer != null)
                {
                    scenePlayer.CrossFade("skill2");//等待动作
                }
                while (scenePlayer != null && scenePlayer.IsPlaying("skill2"))
                {
                    yield return null;
                }
                if (scenePlayer != null)
                {
                    scenePlayer.CrossFade("skill3");//等待动作
                }
                while (scenePlayer != null && scenePlayer.IsPlaying("skill3"))
                {
                    yield return null;
                }
                if (scenePlayer != null)
                {
                    scenePlayer.PlayMotionIdle();
                }
                yield return new WaitForSeconds(0.2f);
            }

            if (data.weapon != null)
            {
                DestroyModel();//回收原来的武器模型

                WeaponModel weaponModel = new WeaponModel(data.weapon.weapon);
                TipsName.text = weaponModel.CfgWeapon.name;

                CommonFunc.I.SetLabelNameColor(TipsName, weaponModel.CfgWeapon.starLv, ObjectType.Weapon);
                CommonFunc.I.UpdateStar(TipsStarObj, weaponModel.CfgWeapon.starLv);

                // Both halves go into ModelObjects so the next DestroyModel removes them.
                Weapon.CreateWeaponModel(weaponModel.CfgWeapon, out ModelObjects[0], out ModelObjects[1]);
                MountWeaponModel(ModelObjects[0], ModelObjects[1], weaponModel.CfgWeapon.weaponType);
                Tips.text = "";
                yield return new WaitForSeconds(2.5f);
            }

            if (data.item != null)
            {
                DestroyModel();

                ItemModel itemM = new ItemModel(data.item);

                // 片
                if (itemM.CfgItem.itemType == ItemType.CardTransform)
                {
                    ShopCardTransform st = ConfigManager.I.getByEntry<ShopCardTransform>(itemM.CfgItem.cardEntry);
                    // Word 101 is used when the ShopCardTransform config's itemNum equals
                    // add_item, otherwise word 100; both are formatted with add_item.
                    if (st != null && st.itemNum == data.add_item)
                    {
                        Tips.text = string.Format(ConfigManager.I.GetWord(101), data.add_item);
                    }
                    else
                    {
                        Tips.text = string.Format(ConfigManager.I.GetWord(100), data.add_item);
                    }

                    // A card-transform item without a card entry is logged, and continue moves
                    // straight to the next ShopCard, skipping any equipment field in this one.
                    if (itemM.CfgItem.cardEntry <= 0)
                    {
                        Debug.LogWarning("Card Etnry Is null!" + itemM.CfgItem.cardEntry);
                        continue;
                    }
                    CardModel card = new CardModel(itemM.CfgItem.cardEntry);
                    TipsName.text = card.Name;

                    CommonFunc.I.SetLabelNameColor(TipsName, card.CfgCard.rarity, ObjectType.Card);
                    CommonFunc.I.UpdateStar(TipsStarObj, card.NetCard.evolevel);
                    // 动画
                    scenePlayer = Singleton<CharacterManager>.I.PopOutGamePlayer(card, SceneRoot.position);
                    scenePlayer.transform.localScale = new Vector3(ScaleParm, ScaleParm, ScaleParm);
                    scenePlayer.PlayMotionStageIn();//入场动作
                    while (scenePlayer.IsPlaying(Character.StageInAnim))
                    {
                        yield return null;
                    }

                    for (int i = 1; i <= 10; i++)
                    {
                        string animName = "skill" + i;
                        if (scenePlayer.HasAnimClip(animName))
                        {
                            scenePlayer.CrossFade(animName);//等待动作
                            while (scenePlayer.IsPlaying(animName))
                            {
                                yield return null;
                            }
                        }
                    }
                    scenePlayer.PlayMotionIdle();
                    yield return new WaitForSeconds(0.2f);
                }
                // 其他道具
                else
                {
                    TipsName.text = itemM.CfgItem.name;

                    CommonFunc.I.SetLabelNameColor(TipsName, itemM.CfgItem.rarity, ObjectType.Item);
                    CommonFunc.I.UpdateStar(TipsStarObj, itemM.CfgItem.rarity);
                    yield return new WaitForSeconds(0.2f);
                }
            }
            if (data.equipment != null)
            {
                DestroyModel();

                EquipModel equ = new EquipModel(data.equipment);
                TipsName.text = equ.CfgEquip.name;

                CommonFunc.I.SetLabelNameColor(TipsName, equ.EquipStar, ObjectType.Equip);
                CommonFunc.I.UpdateStar(TipsStarObj, equ.EquipStar);
                yield return new WaitForSeconds(0.2f);
            }
        }
        yield return null;
    }
    /// <summary>
    /// Returns the first model whose NetItem.itemid equals id, or null if none matches.
    /// </summary>
    public ItemModel GetItemById(List<ItemModel> Items, int id)
    {
        foreach (ItemModel data in Items)
        {
            if (id == data.NetItem.itemid)
            {
                return data;
            }
        }
        return null;
    }
    /// <summary>
    /// Parents the first half under the mount for the weapon type; hammers and daggers also put the
    /// second half on the left mount. Types not listed keep their current parent. The first half is
    /// always reset and popped in by ObjIdentity.
    /// </summary>
    private void MountWeaponModel(GameObject obj1, GameObject obj2, WeaponType _type)
    {
        switch (_type)
        {
            case WeaponType.AXE:
                obj1.transform.parent = AxeRoot;
                break;
            case WeaponType.Sword:
                obj1.transform.parent = SwordRoot;
                break;
            case WeaponType.Scepter:
                obj1.transform.parent = StaffRoot;
                break;
            case WeaponType.Bow:
                obj1.transform.parent = BowRoot;
                break;
            case WeaponType.Hammer:
                obj1.transform.parent = HammerRRoot;
                obj2.transform.parent = HammerLRoot;
                ObjIdentity(obj2);
                break;
            case WeaponType.Dagger:
                obj1.transform.parent = DaggerRRoot;
                obj2.transform.parent = DaggerLRoot;
                ObjIdentity(obj2);
                break;
        }
        ObjIdentity(obj1);
    }
    /// <summary>
    /// Zeroes local position and rotation and tweens scale from 0.01 to 1 over 0.3 seconds with a
    /// bounce, so the model appears on its mount point.
    /// </summary>
    private void ObjIdentity(GameObject obj)
    {
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
        TweenScale.Begin(obj, 0.3f, Vector3.one).method = UITweener.Method.BounceOut;

        obj.transform.localRotation = Quaternion.identity;
    }
    /// <summary>
    /// Activates the PageList entry for the given page and deactivates all others.
    /// </summary>
    private void UpdatePanel(PageType _type)
    {
        GameObject focobj = PageList[(int)_type];
        foreach (GameObject obj in PageList)
        {
            if (obj == focobj)
            {
                obj.SetActive(true);
            }
            else
            {
                obj.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Shows or hides the stage's return and continue buttons together.
    /// </summary>
    private void showModelPartBtn(bool show)
    {
        GameObject Btn1 = ModelPart.transform.FindChild("BtnReturn").gameObject;
        GameObject Btn2 = ModelPart.transform.FindChild("BtnContine").gameObject;

        if (show)
        {
            Btn1.SetActive(true);
            Btn2.SetActive(true);
        }
        else
        {
            Btn1.SetActive(false);
            Btn2.SetActive(false);
        }
    }
    /// <summary>
    /// Sets the three tab toggles to match a page; only OnClickItemTab calls it, while the other
    /// tab clicks only switch the page.
    /// </summary>
    private void CheckTabState(PageType _type)
    {
        UIToggle Summon = transform.FindChild("BtnTab/BtnSummon").GetComponent<UIToggle>();
        UIToggle Item = transform.FindChild("BtnTab/BtnItem").GetComponent<UIToggle>();
        UIToggle Package = transform.FindChild("BtnTab/BtnPackage").GetComponent<UIToggle>();
        if (_type == PageType.Summon)
        {
            Summon.value = true;
            Item.value = false;
            Package.value = false;
        }
        else if (_type == PageType.Item)
        {
            Summon.value = false;
            Item.value = true;
            Package.value = false;
        }
        else if (_type == PageType.Package)
        {
            Summon.value = false;
            Item.value = false;
            Package.value = true;
        }
    }
    /// <summary>
    /// Fades the icon in from 0.15 to 1 alpha over 0.8 seconds and moves it along three points in
    /// 0.15 seconds while it scales to 1. The end point is the slot's x and y at z = -15; the
    /// middle point sits at y = 0.3 and a random 30 to 70 percent of the way from the slot back to
    /// the start, so a start at x 0, a slot at x 2 and a factor of 0.5 give a middle x of 1.
    /// </summary>
    private void PopAnim(GameObject go, GameObject _goRoot)
    {
        TweenAlpha ts1 = go.AddComponent<TweenAlpha>();
        ts1.duration = 0.8f;
        ts1.from = 0.15f;
        ts1.to = 1f;
        ts1.method = UITweener.Method.EaseIn;

        Vector3 OriPos = _goRoot.transform.position;
        Vector3[] Paths = new Vector3[3];
        Paths[0] = go.transform.position;
        Paths[2] = new Vector3(OriPos.x, OriPos.y, -15);
        Vector3 Mid = Vector3.zero;
        Mid.x = Mathf.Lerp(Paths[2].x, Paths[0].x, UnityEngine.Random.Range(0.3f, 0.7f));
        Mid.y = 0.3f;
        Mid.z = Paths[2].z;
        Paths[1] = Mid;

        float isTime = 0.15f;

        TweenScale ts = TweenScale.Begin(go, isTime, Vector3.one);
        ts.method = UITweener.Method.BounceOut;
        iTween.MoveTo(go, iTween.Hash("path", Paths, "time", isTime, "easetype", iTween.EaseType.linear));
    }
    #region BtnTabClick
    /// <summary>
    /// Values index PageList, and Count gives its length.
    /// </summary>
    private enum PageType
    {
        Summon = 0,
        Item   = 1,
        Package= 2,
        Count  = 3,
    }
    private void OnClickSummonTab(GameObject obj)
    {
        UpdatePanel(PageType.Summon);
    }
    public void OnClickItemTab(GameObject obj)
    {
        CheckTabState(PageType.Item);
        UpdatePanel(PageType.Item);
    }
    private void OnClickPackageTab(GameObject obj)
    {
        UpdatePanel(PageType.Package);
    }
    #endregion
    #region SummonClick
    private void OnClickSummonView(GameObject obj)
    {
        Singleton<UIManager>.I.CreatePanel<SummonViewPanel>();
    }
    /// <summary>
    /// Records gold as the currency for the effect choice in ShowModelScene, then opens SummonPanel
    /// in gold mode.
    /// </summary>
    private void OnClickMoneySummon(GameObject obj)
    {
        UseMoneyPick = true;
        Singleton<UIManager>.I.CreatePanel<SummonPanel>().GoldSummon = true;
    }
    private void OnClickDiamondSummon(GameObject obj)
    {
        UseMoneyPick = false;
        Singleton<UIManager>.I.CreatePanel<SummonPanel>().GoldSummon = false;
    }
    #endregion
    #region ToolClick
    /// <summary>
    /// Asks for the Lucky mall list.
    /// </summary>
    private void OnClickLuckShop(GameObject obj)
    {
        Singleton<SocketMgr>.I.RequestGetMallList(MallType.Lucky);
    }

    /// <summary>
    /// Sets InitShowRechargePanel on the player model before opening VIPPanel with the cached
    /// package list.
    /// </summary>
    public void OnClickCharge(GameObject obj)
    {
        Singleton<PlayerModel>.I.InitShowRechargePanel = true;
        Singleton<UIManager>.I.CreatePanel<VIPPanel>().UpdateData(VipMallItems);
    }
    #endregion
    #region ModelClick

    /// <summary>
    /// Ends the round: stops all coroutines, clears the stage and icons, and hides the stage, which
    /// also brings back the pages and restarts the showcase, then hides every star child. Treasure
    /// panels already queued still open.
    /// </summary>
    private void OnClickReturn(GameObject obj)
    {
        showModelPartBtn(true);
        UseContinePick = false;
        TipsName.text = "";
        StopAllCoroutines();

        DestroyModel();
        ClearShopCardCache();
        ShowModelScene(false);

        // 隐藏星级
        foreach (Transform child in TipsStarObj.transform)
        {
            child.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Keeps the stage open, clears the current model and icons, and requests another summon with
    /// the same count and card type; the continue flag makes the next round's icons appear without
    /// the 2 second wait.
    /// </summary>
    private void OnClickContine(GameObject obj)
    {
        UseContinePick = true;
        TipsName.text = "";
        StopAllCoroutines();
        DestroyModel();

        ClearShopCardCache();
        Singleton<SocketMgr>.I.RequestShopCard(PickCount, mShopCardType);
    }
    /// <summary>
    /// Dispatches on the exact runtime type of the model CreateShopCards stored on the icon: cards
    /// and weapons open SummonInfoPanel, equipment and items show view info. A derived type does
    /// not match and reaches the warning.
    /// </summary>
    private void OnClickShopCard(GameObject obj)
    {
        System.Object data = GUIDataHolder.getData(obj);

        if (typeof(CardModel) == data.GetType())
        {
            CardModel card = (CardModel)data;
            Singleton<UIManager>.I.CreatePanel<SummonInfoPanel>().UpdateCardData(card);
        }
        else if (typeof(WeaponModel) == data.GetType())
        {
            WeaponModel WeaponM = (WeaponModel)data;
            Singleton<UIManager>.I.CreatePanel<SummonInfoPanel>().UpdateWeaponData(WeaponM);
        }
        else if (typeof(EquipModel) == data.GetType())
        {
            EquipModel EquM = (EquipModel)data;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Equip, EquM.CfgEquip);
        }
        else if (typeof(ItemModel) == data.GetType())
        {
            ItemModel itemM = (ItemModel)data;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Item, itemM.CfgItem);
        }
        else
        {
            Debug.LogWarning("Data is Error!");
        }
    }
    #endregion
    #region CreatPackageItem
    /// <summary>
    /// Opens the buy panel with the MallItem stored on the row.
    /// </summary>
    private void OnClickItem(GameObject obj)
    {
        MallItem Data = (MallItem)GUIDataHolder.getData(obj);
        Singleton<UIManager>.I.CreatePanel<MallItemBuyPanel>().UpdateMallItemData(Data);
    }
    /// <summary>
    /// Uses the same rule as the package label: a one-time package can be bought only while
    /// unbought, and a limited one only while something remains, including when the maximum is
    /// negative; otherwise the word 75 tip is shown.
    /// </summary>
    private void OnCLickPackage(GameObject obj)
    {
        VipMallItem _data = (VipMallItem)GUIDataHolder.getData(obj);
        VIP_Mall ConfigData = ConfigManager.I.getByEntry<VIP_Mall>(_data.vip_mall_entry);
        // 终生查错 - 空间换时间
        if (ConfigData.maxBuyCount == 0)
        {
            if (_data.buy_count == 0)
            {
                Singleton<UIManager>.I.CreatePanel<MallItemBuyPanel>().UpdatePackageData(ConfigData);
            }
            else
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(75));
            }
        }
        else
        {
            if (ConfigData.maxBuyCount - _data.buy_count <= 0)
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(75));
                return;
            }
            Singleton<UIManager>.I.CreatePanel<MallItemBuyPanel>().UpdatePackageData(ConfigData);
        }
    }
    #endregion
}
