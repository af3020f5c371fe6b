/*
 * Shows the player's weapons in one of three paged lists, a bag view, a chip view of debris-type
 * items and a sell view, chosen by PanelType and each drawn into its own UIGrid. Every Update*Data
 * method first rebuilds a page dictionary from PlayerModel, then starts a coroutine that spawns
 * one prefab per entry on the current page, then refreshes the page and count labels. WeaponPage
 * is shared by all three views and indexes WeaponDict or ItemDict; swipes and the arrow buttons
 * change it and slide the grid out and back in. SelectType and bEquipHero are set by the public
 * entry points before a list is built, and they decide which weapons are listed and what a click
 * on an item does: open a detail panel, return one pick, toggle a multi-pick, or send an equip
 * request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cfg;
using UnityEngine;

public class WeaponBagPanel : UI_Panel
{
    /// <summary>
    /// Weapons per page in the bag view; GetLocalWeaponData starts a new page once the current page
    /// holds this many.
    /// </summary>
    private const int PageCount = 9;
    /// <summary>
    /// Chip items per page; GetChipLocalData splits its sorted debris list into pages of this size.
    /// </summary>
    private const int ChipPageCount = 12;
    /// <summary>
    /// Weapons per page in the sell view, used only by GetLocalSellData.
    /// </summary>
    private const int SellPageCount = 6;

    /// <summary>
    /// Normal browses and opens a detail panel on click, Single hands one weapon to SelectAct and
    /// closes, Multi toggles up to MaxSelectCount weapons into mSelectWeapons for the OK button.
    /// </summary>
    public enum SelectModel
    {
        Normal,
        Single,
        Multi,
    }

    /// <summary>
    /// Which of the three lists is visible; UpdatePanel shows the matching child list, and
    /// MoveList, ResetList and UpdateFilterData branch on it.
    /// </summary>
    public enum PageType
    {
        Normal,
        ChipModel,
        SellModel,
    }

    public delegate void DelegateSelect(WeaponModel _Data);

    /// <summary>
    /// Called in Single mode with the clicked weapon just before the panel closes; it may stay
    /// null, in which case the click only closes.
    /// </summary>
    public DelegateSelect SelectAct;
    /// <summary>
    /// Run first by OnClickCancel, before any panel is reshown or this one is closed.
    /// </summary>
    public Action OnCancelAct;
    [HideInInspector]
    private CardModel bEquipHero = null;
    /// <summary>
    /// Set to Multi by UpdateSelectData and to Single by UpdateSingleSelectData; any value other
    /// than Normal makes GetLocalWeaponData drop excluded and in-use weapons.
    /// </summary>
    private SelectModel SelectType = SelectModel.Normal;
    /// <summary>
    /// In the select modes, the weapon with this id and every id in ExceptIds are left out of the
    /// bag list.
    /// </summary>
    private WeaponModel ExceptData = null;
    private List<int> ExceptIds = new List<int>();
    /// <summary>
    /// Current view; the tab handlers change it and then rebuild the matching list.
    /// </summary>
    [HideInInspector]
    public PageType PanelType = PageType.Normal;

    /// <summary>
    /// Prefab for a bag item; it must carry a Weapon3DPerfabScript, a UIToggle, an EquipBy child
    /// and Btn/Button1 and Btn/Button2.
    /// </summary>
    public GameObject weaponItemPerfab = null;

    public GameObject ItemChipPerfab = null;

    public GameObject SellweaponPerfab = null;

    /// <summary>
    /// Bag item objects spawned for the current page, refilled by InitWeaponList; UpdateListData
    /// walks it to redraw items in place.
    /// </summary>
    private List<GameObject> ListBuffer = new List<GameObject>();
    private List<GameObject> ChipListBuffer = new List<GameObject>();

    /// <summary>
    /// Sell item objects for the current page; AutoSelectSellWeapon ticks the toggles of these
    /// objects directly.
    /// </summary>
    private List<GameObject> SellListBuffer = new List<GameObject>();

    /// <summary>
    /// Ids returned by Weapon3DPerfabScript.UpdateData for each drawn item; Clear3DWeapon destroys
    /// the positive ones through FakeCharacter and empties the list.
    /// </summary>
    private List<int> Fakes = new List<int>();
    /// <summary>
    /// Weapon ids ticked for selling, kept across page changes and rebuilds of the sell view, and
    /// sent as a whole by OnClickSell.
    /// </summary>
    private List<int> mSellWeapons = new List<int>();
    /// <summary>
    /// Weapon ids picked in Multi mode, kept across pages and handed to MythShopPanel by OnClickOk.
    /// </summary>
    private List<int> mSelectWeapons = new List<int>();

    /// <summary>
    /// Zero-based page index into WeaponDict in the bag and sell views and into ItemDict in the
    /// chip view.
    /// </summary>
    private int WeaponPage = 0;
    /// <summary>
    /// Sort direction; the static SortWeaponDefault reads it through the panel instance fetched
    /// from UIManager, so that comparer only works while this panel is registered there.
    /// </summary>
    public LevelSort lSort = LevelSort.HighToLow;

    /// <summary>
    /// Cap on picks in Multi mode; UpdateSingleSelectData lowers it to 1, and UpdateSelectData
    /// keeps whatever value it already holds, 9 by default.
    /// </summary>
    private int MaxSelectCount = 9;

    /// <summary>
    /// Page index to the weapons on that page; a rebuild always adds key 0 first, so an empty
    /// result still has one empty page and the label reads 1/1.
    /// </summary>
    private Dictionary<int, List<WeaponModel>> WeaponDict = new Dictionary<int, List<WeaponModel>>();

    /// <summary>
    /// Page index to the chip items on that page, built the same way as WeaponDict so key 0 always
    /// exists.
    /// </summary>
    private Dictionary<int, List<ItemModel>> ItemDict = new Dictionary<int, List<ItemModel>>();

    /// <summary>
    /// Horizontal distance a grid slides out on a page change; the grid is later placed at the
    /// opposite offset and tweened back to x 0.
    /// </summary>
    private float outOffset = 800f;
    /// <summary>
    /// Local y of the bag and sell grids, kept in every tween so that only x moves.
    /// </summary>
    private float ListHeight = 196f;
    private float ChipListHeight = 217f;

    private UILabel SortLabel;

    private UIGrid mGrid = null;
    private UIGrid mChipGrid = null;
    private UIGrid mSellGrid = null;
    /// <summary>
    /// Lazily finds and caches the bag grid; returns null once the panel's transform is gone, which
    /// IsBreakGame and ResetList rely on to stop work on a closed panel.
    /// </summary>
    private UIGrid Grid
    {
        get
        {
            if (transform == null)
            {
                return null;
            }

            if (mGrid == null)
            {
                mGrid = transform.FindChild("BagList/Scroll View/Grid").GetComponent<UIGrid>();
            }

            return mGrid;
        }
    }

    /// <summary>
    /// Lazily finds and caches the chip grid; unlike Grid it does not check the transform first.
    /// </summary>
    private UIGrid ChipGrid
    {
        get
        {
            if (mChipGrid == null)
            {
                mChipGrid = transform.FindChild("ChipList/Scroll View/Grid").GetComponent<UIGrid>();
            }

            return mChipGrid;
        }
    }

    private UIGrid SellGrid
    {
        get
        {
            if (mSellGrid == null)
            {
                mSellGrid = transform.FindChild("SellList/Scroll View/Grid").GetComponent<UIGrid>();
            }

            return mSellGrid;
        }
    }

    private UILabel Pagelabel;

    /// <summary>
    /// All lists every type; GetLocalWeaponData overwrites it with the hero's type when bEquipHero
    /// is set, and UpdateSingleSelectData locks it to the excepted weapon's type.
    /// </summary>
    private WeaponType WeaponTypeFilter = WeaponType.All;
    /// <summary>
    /// Picks the comparer in GetLocalWeaponData and one segment of the sort label.
    /// </summary>
    private SortType sType = SortType.Default;

    [HideInInspector]
    public bool SelectAllOneStarWeapon;
    [HideInInspector]
    public bool SelectAllTwoStarWeapon;
    [HideInInspector]
    public bool SelectAllThreeStarWeapon;

    /// <summary>
    /// Wires every button once, then subscribes to swipes. Each list's Left arrow calls
    /// MoveList(false), the previous page, and each Right arrow calls MoveList(true), the next
    /// page.
    /// </summary>
    public override void onStart()
    {
        GameObject btnCancel = transform.FindChild("ButtonCancel").gameObject;

        UIEventListener.Get(transform.FindChild("Tab/Toggle1").gameObject).onClick = OnClickWeaponTab;
        UIEventListener.Get(transform.FindChild("Tab/Toggle2").gameObject).onClick = OnCLickChipTab;
        UIEventListener.Get(transform.FindChild("Tab/Toggle3").gameObject).onClick = OnClickSellTab;

        //      切换列表
        UIEventListener.Get(transform.FindChild("SellList/Left").gameObject).onClick = OnClickLeft;
        UIEventListener.Get(transform.FindChild("SellList/Right").gameObject).onClick = OnClickRight;
        UIEventListener.Get(transform.FindChild("ChipList/Left").gameObject).onClick = OnClickLeft;
        UIEventListener.Get(transform.FindChild("ChipList/Right").gameObject).onClick = OnClickRight;
        UIEventListener.Get(transform.FindChild("BagList/Left").gameObject).onClick = OnClickLeft;
        UIEventListener.Get(transform.FindChild("BagList/Right").gameObject).onClick = OnClickRight;

        //      筛选排序
        UIEventListener.Get(transform.FindChild("Top/Sort/Btn").gameObject).onClick = OnClickSortBtn;
        //      一键分解
        UIEventListener.Get(transform.FindChild("SellList/SellBtn").gameObject).onClick = OnClickSell;

        UIEventListener.Get(transform.FindChild("SellList/SelectBtn").gameObject).onClick = OnClickSellFilter;

        SortLabel = transform.FindChild("Top/Sort/Label").GetComponent<UILabel>();
        Pagelabel = transform.FindChild("BagList/Count/Label").GetComponent<UILabel>();

        UIEventListener.Get(transform.FindChild("ButtonOK").gameObject).onClick = OnClickOk;

        // Cancel is appended with += while the other buttons replace their handler, so any
        // listener already on the cancel button is kept.
        UIEventListener.Get(btnCancel).onClick += OnClickCancel;

        // The chip tab's dot is set once here; UpdateChipSocket refreshes it after a chip change.
        UpdateDot();

        // The swipe event lives outside this panel, so OnClose must remove this handler or it
        // would keep calling into a closed panel.
        TouchManager.Swipe += this.OnChangeList;

        base.onStart();
    }

    /// <summary>
    /// Undoes the swipe subscription from onStart and destroys every 3D model still listed in
    /// Fakes.
    /// </summary>
    public override void OnClose()
    {
        TouchManager.Swipe -= this.OnChangeList;
		Clear3DWeapon();
    }

    /// <summary>
    /// Shows the chip tab's dot only while PlayerModel.NewWeaponChipMix reports true.
    /// </summary>
    public void UpdateDot()
    {
        GameObject go = transform.FindChild("Tab/Toggle2/Dot").gameObject;
        if (Singleton<PlayerModel>.I.NewWeaponChipMix())
        {
            go.SetActive(true);
        }
        else
        {
            go.SetActive(false);
        }
    }

    /// <summary>
    /// Only switches which list is visible and hides the sort control in the chip view; it leaves
    /// PanelType and all list data unchanged.
    /// </summary>
    public void UpdatePanel(PageType _type)
    {
        GameObject bagList = transform.FindChild("BagList").gameObject;
        GameObject chipList = transform.FindChild("ChipList").gameObject;
        GameObject sellList = transform.FindChild("SellList").gameObject;
        GameObject sortObj = transform.FindChild("Top/Sort").gameObject;

        switch (_type)
        {
            case PageType.Normal:

                bagList.SetActive(true);
                chipList.SetActive(false);
                sellList.SetActive(false);
                sortObj.SetActive(true);
                break;
            case PageType.ChipModel:

                bagList.SetActive(false);
                chipList.SetActive(true);
                sellList.SetActive(false);
                sortObj.SetActive(false);
                break;
            case PageType.SellModel:

                bagList.SetActive(false);
                chipList.SetActive(false);
                sellList.SetActive(true);
                sortObj.SetActive(true);
                break;
        }
    }

    /// <summary>
    /// Entry point for equipping a weapon on a hero: with a hero given, the chip and sell tabs and
    /// the sort control are hidden, then the bag is built at _Page, which GetLocalWeaponData clamps
    /// to the last page.
    /// </summary>
    public void UpdateData(CardModel _EquipHero, int _Page = 0)
    {
        bEquipHero = _EquipHero;

        if (_EquipHero != null)
        {
            transform.FindChild("Tab/Toggle2").gameObject.SetActive(false);
            transform.FindChild("Tab/Toggle3").gameObject.SetActive(false);

            transform.FindChild("Top/Sort").gameObject.SetActive(false);
        }

        UpdateBagData(_Page);
    }

    /// <summary>
    /// Rebuilds whichever view PanelType names; the do/while(false) only lets each break skip the
    /// remaining checks.
    /// </summary>
    public void UpdateFilterData()
    {
        do
        {
            if (PanelType == PageType.Normal)
            {
                UpdateBagData();
                break;
            }

            if (PanelType == PageType.ChipModel)
            {
                UpdateChipData();
                break;
            }

            if (PanelType == PageType.SellModel)
            {
                UpdateSellData();
            }
        } while (false);
    }

    /// <summary>
    /// Order matters: GetLocalWeaponData must fill WeaponDict and clamp WeaponPage before the
    /// coroutine reads WeaponDict[WeaponPage] and before the labels read WeaponDict.Count. The
    /// coroutine runs up to its first yield right away, so the labels are set after the first item
    /// is spawned.
    /// </summary>
    public void UpdateBagData(int _page = 0)
    {
        WeaponPage = _page;

        GetLocalWeaponData();

        base.StartCoroutine(InitWeaponList());

        UpdateBagPage();

        UpdatePageCount();

        UpdateFilterLabel();
    }

    /// <summary>
    /// Always restarts at the first chip page, then sets the page label and the total label.
    /// </summary>
    public void UpdateChipData()
    {
        WeaponPage = 0;

        GetChipLocalData();

        base.StartCoroutine(InitChipItemList());

        UpdateChipPage();
        UpdateChipCount();
    }

    /// <summary>
    /// Restarts at the first sell page; mSellWeapons is not cleared here, so ticks survive a
    /// rebuild and UpdateWeaponData shows them again.
    /// </summary>
    public void UpdateSellData()
    {
        WeaponPage = 0;

        GetLocalSellData();

        base.StartCoroutine(InitSellWeaponList());

        UpdateSellPageCount();

        // Also writes the bag view's page label from the same WeaponDict, keeping it in step with
        // the sell view.
        UpdatePageCount();

        UpdateFilterLabel();
    }

    /// <summary>
    /// Default order: weapons in use first, then level in the lSort direction, then more stars
    /// first. A result below zero puts data1 before data2.
    /// </summary>
    private static int SortWeaponDefault(WeaponModel data1, WeaponModel data2)
    {
        int level_diff = 0;

        WeaponBagPanel panel = Singleton<UIManager>.I.GetPanel<WeaponBagPanel>();
        if (panel.lSort == LevelSort.HighToLow)
        {
            // HighToLow example: levels 12 and 8 give 8 - 12 = -4, so the level 12 weapon comes
            // first.
            level_diff = data2.NetWeapon.level - data1.NetWeapon.level;
        }
        else
        {
            level_diff = data1.NetWeapon.level - data2.NetWeapon.level;
        }

        int quality_diff = data2.CfgWeapon.starLv - data1.CfgWeapon.starLv;

//      优先按地位 在按品阶 最后按等级
        int used_diff = (Singleton<PlayerModel>.I.WeaponsAreUsed(data1, null) ? 0:1) - (Singleton<PlayerModel>.I.WeaponsAreUsed(data2, null) ? 0 : 1);

        if(used_diff != 0)
        {
            return used_diff;
        }

        if(level_diff != 0)
        {
            return level_diff;
        }

        if (quality_diff != 0)
        {
            return quality_diff;
        }

		return 0;
    }

    /// <summary>
    /// Level high to low, then in-use weapons first, then more stars first.
    /// </summary>
    private static int SortWeaponByLevelHtoL(WeaponModel data1, WeaponModel data2)
    {
        // Levels 10 and 7 give 7 - 10 = -3, so the level 10 weapon comes first.
        int level_diff = data2.NetWeapon.level - data1.NetWeapon.level;

        int quality_diff = data2.CfgWeapon.starLv - data1.CfgWeapon.starLv;

        int used_diff = (Singleton<PlayerModel>.I.WeaponsAreUsed(data1, null) ? 0 : 1) - (Singleton<PlayerModel>.I.WeaponsAreUsed(data2, null) ? 0 : 1);

        if (level_diff != 0)
        {
            return level_diff;
        }

        if (used_diff != 0)
        {
            return used_diff;
        }

        if (quality_diff != 0)
        {
            return quality_diff;
        }

        return 0;
    }

    /// <summary>
    /// Level low to high, then in-use weapons first, then more stars first.
    /// </summary>
    private static int SortWeaponByLevelLtoH(WeaponModel data1, WeaponModel data2)
    {
        // Levels 10 and 7 give 10 - 7 = 3, so the level 7 weapon comes first.
        int level_diff =  data1.NetWeapon.level - data2.NetWeapon.level;

        int quality_diff = data2.CfgWeapon.starLv - data1.CfgWeapon.starLv;

        int used_diff = (Singleton<PlayerModel>.I.WeaponsAreUsed(data1, null) ? 0 : 1) - (Singleton<PlayerModel>.I.WeaponsAreUsed(data2, null) ? 0 : 1);

        if (level_diff != 0)
        {
            return level_diff;
        }

        if (used_diff != 0)
        {
            return used_diff;
        }

        if (quality_diff != 0)
        {
            return quality_diff;
        }

        return 0;
    }

    /// <summary>
    /// Stars high to low, then in-use weapons first, then level high to low.
    /// </summary>
    private static int SortWeaponByQualityHToL(WeaponModel data1, WeaponModel data2)
    {
        int level_diff = data2.NetWeapon.level - data1.NetWeapon.level;

        int quality_diff = data2.CfgWeapon.starLv - data1.CfgWeapon.starLv;

        int used_diff = (Singleton<PlayerModel>.I.WeaponsAreUsed(data1, null) ? 0 : 1) - (Singleton<PlayerModel>.I.WeaponsAreUsed(data2, null) ? 0 : 1);

        if (quality_diff != 0)
        {
            return quality_diff;
        }

        if (used_diff != 0)
        {
            return used_diff;
        }

        if (level_diff != 0)
        {
            return level_diff;
        }

        return 0;
    }

    /// <summary>
    /// Stars low to high, then in-use weapons first, then level high to low.
    /// </summary>
    private static int SortWeaponByQualityLToH(WeaponModel data1, WeaponModel data2)
    {
        int level_diff = data2.NetWeapon.level - data1.NetWeapon.level;

        // Stars 2 and 4 give 2 - 4 = -2, so the two-star weapon comes first.
        int quality_diff = data1.CfgWeapon.starLv - data2.CfgWeapon.starLv;

        int used_diff = (Singleton<PlayerModel>.I.WeaponsAreUsed(data1, null) ? 0 : 1) - (Singleton<PlayerModel>.I.WeaponsAreUsed(data2, null) ? 0 : 1);

        if (quality_diff != 0)
        {
            return quality_diff;
        }

        if (used_diff != 0)
        {
            return used_diff;
        }

        if (level_diff != 0)
        {
            return level_diff;
        }

        return 0;
    }

    /// <summary>
    /// Only stores the new settings; nothing is rebuilt until UpdateFilterData or another
    /// Update*Data call runs.
    /// </summary>
    public void SetFilter(WeaponType _WType, SortType _stype, LevelSort _lsort)
    {
        WeaponTypeFilter = _WType;
        sType = _stype;
        lSort = _lsort;
    }

    /// <summary>
    /// Ids of zero or below are skipped and not destroyed; the list is emptied either way so the
    /// next page starts with no tracked models.
    /// </summary>
    private void Clear3DWeapon()
    {
        foreach(int id in Fakes)
        {
            if(id > 0)
            {
                Singleton<FakeCharacter>.I.DestroyCharater(id);
            }
        }

        Fakes.Clear();
    }

	/// <summary>
	/// Uses += on an object InitWeaponList has just created, so each bag item gets the click
	/// handler and the press handler once.
	/// </summary>
	private void RegisterWeaponEvent(GameObject obj)
    {
        UIEventListener.Get(obj).onClick += OnClickWeaponItem;

        UIEventListener.Get(obj).onPress += OnClickPressWeaponSlot;
    }

    /// <summary>
    /// Handles a finished sale: clears the ticked ids, so the labels show 0 and 0, rebuilds the
    /// sell view from page 0 and shows config word 52 formatted with getMoney.
    /// </summary>
    public void UpdateDataReceiveSocket(long getMoney)
    {
        this.mSellWeapons.Clear();

        this.UpdateSellCost();

        this.UpdateSellData();

        TipsDlg.I.SetText(String.Format(ConfigManager.I.GetWord(52), getMoney));
    }

    /// <summary>
    /// An equip reply closes the panel the same way the cancel button does, including OnCancelAct
    /// and the reshowing of other panels.
    /// </summary>
    public void UpdateEquipSocket()
    {
        this.OnClickCancel(null);
    }

    /// <summary>
    /// Rebinds every spawned bag item to the current WeaponModel with the same id from PlayerModel
    /// and redraws it without rebuilding pages. Each redraw adds another id to Fakes.
    /// </summary>
    public void UpdateListData()
    {
        foreach(GameObject obj in ListBuffer)
        {
            WeaponModel data1 = (WeaponModel)GUIDataHolder.getData(obj);

            WeaponModel data2 = Singleton<PlayerModel>.I.GetWeaponById(data1.NetWeapon.weaponid);

            GUIDataHolder.setData(obj, data2);

            UpdateWeaponData(obj, data2);
        }
    }

    /// <summary>
    /// Builds the sort label as three config words joined by "-": weapon type, sort kind and
    /// direction. For example All, Level and HighToLow give words 123, 130 and 132. A value
    /// matching no branch leaves its segment empty.
    /// </summary>
    private void UpdateFilterLabel()
    {
        string str = string.Empty;

        do
        {
            if (WeaponTypeFilter == WeaponType.All)
            {
                str += ConfigManager.I.GetWord(123);
                break;
            }

            if (WeaponTypeFilter == WeaponType.Assassin)
            {
                str += ConfigManager.I.GetWord(129);
                break;
            }

            if (WeaponTypeFilter == WeaponType.Fire)
            {
                str += ConfigManager.I.GetWord(125);
                break;
            }

            if (WeaponTypeFilter == WeaponType.Ice)
            {
                str += ConfigManager.I.GetWord(127);
                break;
            }

            if (WeaponTypeFilter == WeaponType.Light)
            {
                str += ConfigManager.I.GetWord(124);
                break;
            }

            if (WeaponTypeFilter == WeaponType.Posion)
            {
                str += ConfigManager.I.GetWord(128);
                break;
            }

            if (WeaponTypeFilter == WeaponType.Wind)
            {
               str += ConfigManager.I.GetWord(126);
            }

        } while (false);

        str += "-";


        if (sType == SortType.Level)
        {
            str += ConfigManager.I.GetWord(130);
        }
        else if (sType == SortType.Quality)
        {
            str += ConfigManager.I.GetWord(131);
        }
        else if (sType == SortType.Default)
        {
            str += ConfigManager.I.GetWord(155);
        }

        str += "-";

        if (lSort == LevelSort.HighToLow)
        {
            str += ConfigManager.I.GetWord(132);
        }
        else if (lSort == LevelSort.LowToHigh)
        {
            str += ConfigManager.I.GetWord(133);
        }

        SortLabel.text = str;
    }

    /// <summary>
    /// Refreshes after a chip change: updates the tab dot, stops any list build, clears the bag and
    /// sell grids, shows the current view and rebuilds the chip list from page 0.
    /// </summary>
    public void UpdateChipSocket()
    {
        UpdateDot();

        // Stopping coroutines first keeps an unfinished list build from adding items to a grid
        // that is about to be cleared.
        base.StopAllCoroutines();

        CommonFunc.I.DeleteChildItem(Grid.transform);
        CommonFunc.I.DeleteChildItem(SellGrid.transform);

        UpdatePanel(PanelType);

        UpdateChipData();
    }

    /// <summary>
    /// A left swipe goes to the next page and a right swipe to the previous one; swipes are ignored
    /// unless this panel is the top panel in UIManager.
    /// </summary>
    private void OnChangeList(SwipeGesture e)
    {
        //      如果不是最上层则不处理
        if (!Singleton<UIManager>.I.PanelIsTop<WeaponBagPanel>())
        {
            return;
        }

        switch (e.Direction)
        {
            case FingerGestures.SwipeDirection.Left: //      向左
            {
                MoveList(true);
            }
                break;

            case FingerGestures.SwipeDirection.Right:
            {
                MoveList(false);
            }
                break;
        }
    }

    /// <summary>
    /// Changes page within bounds, slides the current grid out over 0.1 s, and after 0.11 s refills
    /// it and slides it back in. Nothing happens while a TutorialPanel exists. Example: with three
    /// pages and WeaponPage 2, a forward move returns without changing anything.
    /// </summary>
    private void MoveList(bool _left)
    {
        TutorialPanel tt = Singleton<UIManager>.I.GetPanel<TutorialPanel>();

        if(tt != null)
            return;

        float move_dis = 0f;

        bool  outLeft = false;

        if (_left)
        {
            if (PanelType == PageType.Normal || PanelType == PageType.SellModel)
            {
                if (WeaponPage < WeaponDict.Count - 1)
                {
                    WeaponPage++;
                }
                else
                {
                    return;
                }
            }
            else if (PanelType == PageType.ChipModel)
            {
                if (WeaponPage < ItemDict.Count - 1)
                {
                    WeaponPage++;
                }
                else
                {
                    return;
                }
            }

            // Going forward, the old page slides left to -800 and the new one later enters from
            // +800; going back, the old page slides right and the new one enters from the left.
            outLeft = false; 

            move_dis = -outOffset;
        }
        else
        {
            if (WeaponPage > 0)
            {
                WeaponPage--;
            }
            else
            {
                return;
            }

            outLeft = true;

            move_dis = outOffset;
        }

        // Stops the current page build so it does not keep spawning items into a grid that is
        // sliding away.
        base.StopAllCoroutines();

        if (PanelType == PageType.Normal)
        {
            TweenPosition.Begin(Grid.gameObject, 0.1f, new Vector3(move_dis, ListHeight, 0f));
        }
        else if (PanelType == PageType.ChipModel)
        {
            TweenPosition.Begin(ChipGrid.gameObject, 0.1f, new Vector3(move_dis, ChipListHeight, 0f));
        }
        else if (PanelType == PageType.SellModel)
        {
            TweenPosition.Begin(SellGrid.gameObject, 0.1f, new Vector3(move_dis, ListHeight, 0f));
        }


        // Runs just after the 0.1 s slide-out ends. The panel may have closed during the wait, so
        // the UIManager and the panel are checked before the grid is reset and the labels are
        // updated.
        Singleton<ScheduleMgr>.I.schedule(0.11f, (int event_id) => 
        {
            if (Singleton<UIManager>.I != null)
            {
                WeaponBagPanel panel = Singleton<UIManager>.I.GetPanel<WeaponBagPanel>();

                if (panel != null)
                {
                    base.StopAllCoroutines();
                    ResetList(outLeft);

                    if (PanelType == PageType.Normal)
                    {
                        UpdatePageCount();
                    }
                    else if (PanelType == PageType.ChipModel)
                    {
                        UpdateChipCount();
                    }
                    else if (PanelType == PageType.SellModel)
                    {
                        UpdateSellPageCount();
                    }
                }
            }
        });

        return;
    }

    /// <summary>
    /// Jumps the visible grid to the side it enters from, starts the build coroutine by name and
    /// tweens the grid back to x 0 while the new items are spawned. The Grid null check ends the
    /// call for every view, not only the bag view.
    /// </summary>
    private void ResetList(bool _outleft)
    {
        if (Grid == null)
        {
            return;
        }

        if (PanelType == PageType.Normal)
        {
            if (_outleft)
            {
                Grid.transform.localPosition = new Vector3(-outOffset, ListHeight, 0f);
            }
            else
            {
                Grid.transform.localPosition = new Vector3(outOffset, ListHeight, 0f);
            }

            base.StartCoroutine("InitWeaponList");

            TweenPosition.Begin(Grid.gameObject, 0.1f, new Vector3(0f, ListHeight, 0f));
        }
        else if (PanelType == PageType.ChipModel)
        {
            if (_outleft)
            {
                ChipGrid.transform.localPosition = new Vector3(-outOffset, ChipListHeight, 0f);
            }
            else
            {
                ChipGrid.transform.localPosition = new Vector3(outOffset, ChipListHeight, 0f);
            }

            base.StartCoroutine("InitChipItemList");

            TweenPosition.Begin(ChipGrid.gameObject, 0.1f, new Vector3(0f, ChipListHeight, 0f));
        }
        else if (PanelType == PageType.SellModel)
        {
            if (_outleft)
            {
                SellGrid.transform.localPosition = new Vector3(-outOffset, ListHeight, 0f);
            }
            else
            {
                SellGrid.transform.localPosition = new Vector3(outOffset, ListHeight, 0f);
            }

            base.StartCoroutine("InitSellWeaponList");

            TweenPosition.Begin(SellGrid.gameObject, 0.1f, new Vector3(0f, ListHeight, 0f));
        }
    }

    /// <summary>
    /// Switches to multi-pick with the OK button shown and the chip tab, sell tab and sort control
    /// hidden, then builds the bag from page 0.
    /// </summary>
    public void UpdateSelectData()
    {
        SelectType = SelectModel.Multi;

        transform.FindChild("ButtonOK").gameObject.SetActive(true);

		transform.FindChild("Tab/Toggle2").gameObject.SetActive(false);
		transform.FindChild("Tab/Toggle3").gameObject.SetActive(false);

		transform.FindChild("Top/Sort").gameObject.SetActive(false);

		UpdateBagData(0);
    }

    /// <summary>
    /// Switches to a single pick restricted to the weapon type of _ExceptData, which must be
    /// non-null because it is read here. The caller's list is stored as the same reference, so
    /// later changes to it affect the next rebuild.
    /// </summary>
    public void UpdateSingleSelectData(WeaponModel _ExceptData, List<int> _ExceptIds, DelegateSelect _act)
    {
        SelectAct = _act;

        MaxSelectCount = 1;

        SelectType = SelectModel.Single;

        WeaponTypeFilter = _ExceptData.CfgWeapon.weaponType;

        ExceptData = _ExceptData;

        ExceptIds = _ExceptIds;

        //      单选状态下不展示芯片
        transform.FindChild("Tab/Toggle2").gameObject.SetActive(false);
        transform.FindChild("Tab/Toggle3").gameObject.SetActive(false);
        //      单選状态下 清除筛选和排序按钮
        transform.FindChild("Top/Sort").gameObject.SetActive(false);

        UpdateBagData(0);
    }

    /// <summary>
    /// Rebuilds WeaponDict for the bag view: select modes drop excluded and in-use weapons, the
    /// rest are sorted by sType and lSort, and those matching the type filter are split into pages
    /// of PageCount. Example: 20 matching weapons give pages 0, 1 and 2 holding 9, 9 and 2.
    /// </summary>
    private void GetLocalWeaponData()
    {
        WeaponDict.Clear();

        //      默认填充大一个
        List<WeaponModel> data = new List<WeaponModel>();

        int i = 0;

        WeaponDict.Add(i, data);

//      先做筛选

        List<WeaponModel> tmpweapon = new List<WeaponModel>();
        foreach (WeaponModel weapon in Singleton<PlayerModel>.I.Weapons)
        {
            //      如果是选择情景 就不需要  已经有的以及 例外的数据
            if (SelectType != SelectModel.Normal)
            {
                if (ExceptData != null)
                {
                    if (ExceptData.NetWeapon.weaponid == weapon.NetWeapon.weaponid)
                    {
                        continue;
                    }
                }

                if (ExceptIds.Contains(weapon.NetWeapon.weaponid))
                {
                    continue;
                }

                // In a select mode only weapons that are not in use are offered.
                if (Singleton<PlayerModel>.I.WeaponsAreUsed(weapon, null) == false)
                {
                    tmpweapon.Add(weapon);
                }
            }
            else
            {
                tmpweapon.Add(weapon);
            }
        }


        if (sType == SortType.Level)
        {
            if (lSort == LevelSort.HighToLow)
            {
                tmpweapon.Sort(SortWeaponByLevelHtoL);
            }
            else
            {
                tmpweapon.Sort(SortWeaponByLevelLtoH);
            }
        }
        else if (sType == SortType.Quality)
        {
            if (lSort == LevelSort.HighToLow)
            {
                tmpweapon.Sort(SortWeaponByQualityHToL);
            }
            else
            {
                tmpweapon.Sort(SortWeaponByQualityLToH);
            }
        }
        else if (sType == SortType.Default)
        {
            tmpweapon.Sort(SortWeaponDefault);
        }


        foreach (WeaponModel weapon in tmpweapon)
        {
            // With a hero set, the filter is overwritten by the hero's weapon type on every pass,
            // and the new value stays in WeaponTypeFilter after this call.
            if(bEquipHero != null)
            {
                WeaponTypeFilter = bEquipHero.CfgCard.weaponType;
            }

            if (WeaponTypeFilter == WeaponType.All ||                  //      全部
                WeaponTypeFilter == weapon.CfgWeapon.weaponType)          //      属性相同
            {
                // The ninth weapon still goes on the current page; the tenth opens page 1, because
                // the check runs before the add.
                if (data.Count == PageCount)
                {
                    i++;
                    data = new List<WeaponModel>();
                    WeaponDict.Add(i, data);

                    data.Add(weapon);
                }
                else
                {
                    data.Add(weapon);
                }
            }
        }

        //      检查上次记载的页数     防止删除后的错误

        if (WeaponPage >= WeaponDict.Count)
            WeaponPage = WeaponDict.Count - 1;
    }

    /// <summary>
    /// Reports true when any singleton the list build needs, this panel, WeaponDict or the bag grid
    /// is gone; InitWeaponList checks it before starting and after each wait so it stops if the
    /// panel closed meanwhile.
    /// </summary>
    private bool IsBreakGame()
    {
        if(Singleton<UIManager>.I == null)
        {
            return true;
        }

        if(Singleton<PlayerModel>.I == null)
        {
            return true;
        }

        if(ReferenceEquals(CommonFunc.I, null))
        {
            return true;
        }

        WeaponBagPanel panel = Singleton<UIManager>.I.GetPanel<WeaponBagPanel>();

        if(panel == null)
        {
            return true;
        }

        if(ReferenceEquals(WeaponDict, null))
        {
            return true;
        }

        if(Grid == null)
        {
            return true;
        }
          
        return false;
    }
        
    /// <summary>
    /// Spawns the current bag page one item at a time with a short wait between items, checking
    /// IsBreakGame each time so the build stops if the panel went away.
    /// </summary>
    private IEnumerator InitWeaponList()
    {
        ListBuffer.Clear();

        if(IsBreakGame())
        {
            yield break;
        }


        int index = 0;

        int Count = 0;

        GameObject CurRoot = null;

        //      清除3D 皮肤
        CommonFunc.I.DeleteChildItem(Grid.transform);
        Clear3DWeapon();

        //      检查上次记载的页数     防止删除后的错误
        if(WeaponPage >= WeaponDict.Count)
            yield break;

        // WeaponPage was checked against WeaponDict.Count just above, so this lookup finds the
        // page.
        List<WeaponModel> data = WeaponDict[WeaponPage];

        int name_suffix_index = 0;

        foreach(WeaponModel weapon in data)
        {
            if(IsBreakGame())
            {
                yield break;
            }

            GameObject NewRoot = CommonFunc.I.CreateRowObject(Grid.transform, ref index, ref Count, 3, 300);

            if(NewRoot != null)
            {
                CurRoot = NewRoot;
            }

            // x is -207 + index * 207, so index 0, 1 and 2 give -207, 0 and 207.
            GameObject obj = CommonFunc.I.CreateNewObject(weaponItemPerfab, CurRoot.transform);
			// Appends a running number to the name with its clone suffix removed, so each item on
			// the page gets a distinct name.
			obj.name = Util.GetWithoutClone(obj.name) + name_suffix_index++;
            obj.transform.localPosition = new Vector3(-207 + index * 207, 0, 0);

            // A null entry still takes a slot and advances index, but gets no data, handlers or
            // drawing.
            if(weapon == null)
            {
                yield return new WaitForSeconds(0.01f);

                if(IsBreakGame())
                {
                    yield break;
                }

                Grid.repositionNow = true;
                index++;
            }
            else
            {
                // With a hero set, a weapon already in use has both buttons hidden, and any other
                // weapon shows Button1 wired to OnClickEquipWeapon; without a hero the whole item
                // gets the click handlers instead.
                GameObject btn1 = obj.transform.FindChild("Btn/Button1").gameObject;
                GameObject btn2 = obj.transform.FindChild("Btn/Button2").gameObject;
//              具体的情况
                if(bEquipHero != null)
                {
                    //      如果是已经装备过该武器的英雄就把按钮关闭
                    if(Singleton<PlayerModel>.I.WeaponsAreUsed(weapon, null) == true)
                    {
                        btn1.SetActive(false);
                        btn2.SetActive(false);
                    }
                    else
                    {
                        btn1.SetActive(true);
                        UIEventListener.Get(btn1).onClick += OnClickEquipWeapon;
                    }
                }
                else
                    RegisterWeaponEvent(obj);

                ListBuffer.Add(obj);
                GUIDataHolder.setData(obj, weapon);
                // The weapon is also stored on Button1 because OnClickEquipWeapon reads it from
                // the button, not from the item.
                GUIDataHolder.setData(btn1, weapon);

                UpdateWeaponData(obj, weapon);

                // The 0.05 s pause spreads the spawning over several frames; the panel may close
                // during it, hence the check that follows.
                yield return new WaitForSeconds(0.05f);

                if(IsBreakGame())
                {
                    yield break;
                }

                Grid.repositionNow = true;
                index++;
            }
        }
    }

    /// <summary>
    /// Draws one weapon item: the 3D model, whose id goes into Fakes, and an owner badge with the
    /// equipped hero's icon and name when the weapon is equipped. In the sell view and in Multi
    /// mode the toggle is enabled and ticked again if the id is already selected, so ticks survive
    /// page changes.
    /// </summary>
    private void UpdateWeaponData(GameObject _obj, WeaponModel _data)
    {
		int fakeid = _obj.GetComponent<Weapon3DPerfabScript>().UpdateData(_data);

        GameObject by_equip = _obj.transform.FindChild("EquipBy").gameObject;

		Fakes.Add(fakeid);

        CardModel card = CommonFunc.I.GetWeaponEquipCard(_data.NetWeapon.weaponid);

        if(card == null)
        {
            by_equip.SetActive(false);
        }
        else
        {
            by_equip.SetActive(true);

            UILabel equip_label = by_equip.transform.FindChild("Label").GetComponent<UILabel>();

            UISprite equip_icon = by_equip.transform.FindChild("Icon").GetComponent<UISprite>();
            equip_icon.spriteName = card.CfgCard.icon;
            equip_label.text = card.CfgCard.name;


            CommonFunc.I.SetLabelNameColor(equip_label, card.CfgCard.rarity, ObjectType.Card);

            // In equip mode the badge also shows an exchange button carrying the owning card,
            // which OnClickExChangeWeapon reads.
            if(bEquipHero != null)
            {
                GameObject exchange = by_equip.transform.FindChild("ExChange").gameObject;

                exchange.SetActive(true);

                GUIDataHolder.setData(exchange, card);

                UIEventListener.Get(exchange).onClick = OnClickExChangeWeapon;
            }
        }

        UIToggle toggle = _obj.GetComponent<UIToggle>();

        if (PanelType == PageType.SellModel)
        {
            toggle.enabled = true;
            if (mSellWeapons.Contains(_data.NetWeapon.weaponid))
            {
                // Toggles are only ever set to true here; new item objects keep the prefab's
                // starting value otherwise.
                _obj.GetComponent<UIToggle>().value = true;
            }
        }
        else if (SelectType == SelectModel.Multi)
        {
            toggle.enabled = true;
            if (mSelectWeapons.Contains(_data.NetWeapon.weaponid))
            {
                _obj.GetComponent<UIToggle>().value = true;
            }
        }
        else
        {
            toggle.enabled = false;
        }
    }

    /// <summary>
    /// Writes the number of weapons across all pages after filtering, not the number of pages.
    /// </summary>
    private void UpdateBagPage()
    {
        UILabel numberLabel = transform.FindChild("Top/BagSize/Label").GetComponent<UILabel>();

        int count = 0;
        foreach (List<WeaponModel> data in WeaponDict.Values)
        {
            count += data.Count;
        }

        numberLabel.text = count.ToString();
    }

    /// <summary>
    /// WeaponPage 1 with three pages shows 2/3.
    /// </summary>
    private void UpdatePageCount()
    {
        Pagelabel.text = (WeaponPage + 1) + "/" + WeaponDict.Count;
    }

    /// <summary>
    /// Most items first: counts 5 and 12 give 12 - 5 = 7, so the item with 12 comes first.
    /// </summary>
    private static int SortChip(ItemModel data1, ItemModel data2)
    {
        return data2.NetItem.count - data1.NetItem.count;
    }

    //芯片
    private void GetChipLocalData()
    {
        // Rebuilds ItemDict from every player item, sorted by count before the debris-type filter,
        // so each page stays in count order.
        ItemDict.Clear();

        List<ItemModel> data = new List<ItemModel>();

        int i = 0;

        ItemDict.Add(i, data);

        List<ItemModel> tmpData = new List<ItemModel>();
        foreach(ItemModel item in Singleton<PlayerModel>.I.Items)
        {
            tmpData.Add(item);
        }

        tmpData.Sort(SortChip);


        foreach (ItemModel item in tmpData)
        {
            if (item.CfgItem.itemType == Cfg.ItemType.DebrisType)
            {
                // As in the bag view, the thirteenth debris item opens a new page because the
                // check runs before the add.
                if (data.Count == ChipPageCount)
                {
                    i++;
                    data = new List<ItemModel>();
                    ItemDict.Add(i, data);

                    data.Add(item);
                }
                else
                {
                    data.Add(item);
                }
            }
        }
    }

    /// <summary>
    /// Spawns the current chip page with a 0.01 s pause per item; x is -200 + index * 200, so three
    /// slots land at -200, 0 and 200. It reads ItemDict[WeaponPage] directly, so the page must
    /// exist when it starts.
    /// </summary>
    private IEnumerator InitChipItemList()
    {
        ChipListBuffer.Clear();

        int index = 0;

        int Count = 0;

        GameObject CurRoot = null;

        CommonFunc.I.DeleteChildItem(ChipGrid.transform);

        List<ItemModel> data = ItemDict[WeaponPage];

        foreach (ItemModel item in data)
        {
            GameObject NewRoot = CommonFunc.I.CreateRowObject(ChipGrid.transform, ref index, ref Count, 3, 220);

            if (NewRoot != null)
            {
                CurRoot = NewRoot;
            }

            GameObject obj = CommonFunc.I.CreateNewObject(ItemChipPerfab, CurRoot.transform);
            obj.transform.localPosition = new Vector3(-200 + index * 200, 0, 0);

            ChipListBuffer.Add(obj);
            GUIDataHolder.setData(obj, item);

            // A chip click opens HeroInfoPanel for the item stored on the object.
            UIEventListener.Get(obj).onClick += OnClickChipItem;

            CommonFunc.I.UpdateBagItemData(obj, item, true);

            yield return new WaitForSeconds(0.01f);

            Grid.repositionNow = true;

            index++;
        }
    }

    /// <summary>
    /// Page label of the chip view, for example 1/4 on the first of four pages.
    /// </summary>
    private void UpdateChipPage()
    {
        UILabel pagelabel = transform.FindChild("ChipList/Count/Label").GetComponent<UILabel>();

        pagelabel.text = (WeaponPage + 1) + "/" + ItemDict.Count;
    }

    /// <summary>
    /// Writes the total number of debris items listed into the same label that UpdateBagPage uses
    /// in the bag view.
    /// </summary>
    private void UpdateChipCount()
    {
        UILabel numberLabel = transform.FindChild("Top/BagSize/Label").GetComponent<UILabel>();

        int count = 0;
        foreach (List<ItemModel> data in ItemDict.Values)
        {
            count += data.Count;
        }

        numberLabel.text = count.ToString();
    }

    // 出售
    private void GetLocalSellData()
    {
        // Rebuilds WeaponDict for the sell view: unequipped weapons of the filtered type come
        // first, then equipped ones, each group in PlayerModel order with no sorting, split into
        // pages of SellPageCount.
        WeaponDict.Clear();

        WeaponPage = 0;

        //      先填充未装备武器
        List<WeaponModel> unEquipWeapon = new List<WeaponModel>();

        // First pass takes only weapons no hero has equipped.
        foreach (WeaponModel weapon in Singleton<PlayerModel>.I.Weapons)
        {
            CardModel card = CommonFunc.I.GetWeaponEquipCard(weapon.NetWeapon.weaponid);

            if (card != null)
            {
                continue;
            }
            if (WeaponTypeFilter == WeaponType.All ||                  //      全部
                WeaponTypeFilter == weapon.CfgWeapon.weaponType)          //      属性相同
            {
                unEquipWeapon.Add(weapon);
            }
        }


        //      再填充已装备武器
        foreach (WeaponModel weapon in Singleton<PlayerModel>.I.Weapons)
        {
            // Second pass adds the equipped weapons after every unequipped one, so they end up on
            // the last pages.
            CardModel card = CommonFunc.I.GetWeaponEquipCard(weapon.NetWeapon.weaponid);
            if (card != null)
            {
                if (WeaponTypeFilter == WeaponType.All ||                  //      全部
                    WeaponTypeFilter == weapon.CfgWeapon.weaponType)          //      属性相同
                {
                    unEquipWeapon.Add(weapon);
                }
            }
        }


        // Example: 14 weapons give pages holding 6, 6 and 2; with none, page 0 stays empty.
        List<WeaponModel> data = new List<WeaponModel>();

        int i = 0;

        WeaponDict.Add(i, data);

        foreach (WeaponModel weapon in unEquipWeapon)
        {
            if (data.Count == SellPageCount)
            {
                i++;
                data = new List<WeaponModel>();
                WeaponDict.Add(i, data);

                data.Add(weapon);
            }
            else
            {
                data.Add(weapon);
            }
        }
   }

    /// <summary>
    /// Spawns the current sell page. Unequipped weapons toggle into the sale list on click;
    /// equipped ones show a tag, keep their toggle disabled and show config word 604 when clicked.
    /// </summary>
    private IEnumerator InitSellWeaponList()
    {
        SellListBuffer.Clear();

        int index = 0;

        int Count = 0;

        Clear3DWeapon();

        CommonFunc.I.DeleteChildItem(SellGrid.transform);

        GameObject CurRoot = null;

        List<WeaponModel> data = WeaponDict[WeaponPage];

        // The loop runs over a copy of the page list, so a change to WeaponDict's list during the
        // waits cannot break the foreach.
        List<WeaponModel> newTmpData = new List<WeaponModel>();
        foreach (WeaponModel weapon in data)
        {
            newTmpData.Add(weapon);
        }


        foreach (WeaponModel weapon in newTmpData)
        {
            GameObject NewRoot = CommonFunc.I.CreateRowObject(SellGrid.transform, ref index, ref Count, 3, 300);

            if (NewRoot != null)
            {
                CurRoot = NewRoot;
            }

            GameObject obj = CommonFunc.I.CreateNewObject(SellweaponPerfab, CurRoot.transform);
            // x is -207 + index * 207, the same column spacing as the bag view.
            obj.transform.localPosition = new Vector3(-207 + index * 207, 0, 0);
            SellListBuffer.Add(obj);
            GUIDataHolder.setData(obj, weapon);

            UpdateWeaponData(obj, weapon);

            CardModel card = CommonFunc.I.GetWeaponEquipCard(weapon.NetWeapon.weaponid);

            UIToggle check = obj.GetComponent<UIToggle>();

            if (card == null)
            {
                UIEventListener.Get(obj).onClick += OnClickSellWeapon;
            }
            else
            {
                GameObject TagSp = obj.transform.FindChild("Btn/Sprite").gameObject;

                TagSp.SetActive(true);
                // Equipped weapons cannot be ticked, which keeps them out of mSellWeapons.
                check.enabled = false;

                UIEventListener.Get(obj).onClick += OnClickSellTips;
            }

            yield return new WaitForSeconds(0.01f);

            Grid.repositionNow = true;

            index++;
        }

        yield return null;
    }

    /// <summary>
    /// Fills a sell row's Root child with icon, name, level, sell price, stars and type icon; a
    /// non-empty _byEquip shows the owner badge with that sprite name, and an empty one hides the
    /// badge and clears its label.
    /// </summary>
    private void UpdateSellWeaponData(GameObject _obj, WeaponModel _data, string _byEquip)
    {
        GameObject Root = _obj.transform.FindChild("Root").gameObject;

        Root.SetActive(true);

        UILabel name = Root.transform.FindChild("Name/Label").GetComponent<UILabel>();
        UILabel lv = Root.transform.FindChild("Lv/Label").GetComponent<UILabel>();
        UILabel byequip = Root.transform.FindChild("EquipBy/Label").GetComponent<UILabel>();
        UILabel cost = Root.transform.FindChild("Cost/Label").GetComponent<UILabel>();

        GameObject equip = Root.transform.FindChild("EquipBy").gameObject;

        UISprite skilljobIcon = Root.transform.FindChild("Type/Icon").GetComponent<UISprite>();

        UISprite Icon = Root.transform.FindChild("Icon").GetComponent<UISprite>();

        Icon.spriteName = _data.CfgWeapon.icon;

        name.text = _data.CfgWeapon.name;

        lv.text = _data.NetWeapon.level.ToString();

        if (_byEquip != string.Empty)
        {
            equip.SetActive(true);

            UISprite sp = equip.transform.FindChild("Icon").GetComponent<UISprite>();

            sp.spriteName = _byEquip;
        }
        else
        {
            equip.SetActive(false);
            byequip.text = string.Empty;
        }

        cost.text = _data.CfgWeapon.sellMoney.ToString();
 
        GameObject star = Root.transform.FindChild("Star").gameObject;

        CommonFunc.I.UpdateStar(star, _data.CfgWeapon.starLv);

        CommonFunc.I.SetJobName(skilljobIcon, _data.CfgWeapon.weaponType, null);
    }

    /// <summary>
    /// Page label of the sell view, built from the same WeaponDict as the bag view's label.
    /// </summary>
    private void UpdateSellPageCount()
    {
        UILabel lb = transform.FindChild("SellList/Count/Label").GetComponent<UILabel>();

        lb.text = (WeaponPage + 1) + "/" + WeaponDict.Count;
    }

    /// <summary>
    /// Shows how many weapons are ticked and their total sell price. Example: ticks worth 100 and
    /// 250 show 2 and 350. An id no longer found in PlayerModel is logged and left out of the sum
    /// but still counted.
    /// </summary>
    private void UpdateSellCost()
    {
        UILabel count = transform.FindChild("SellList/SellInfo/Count/Label").GetComponent<UILabel>();

        UILabel get = transform.FindChild("SellList/SellInfo/Get/Label").GetComponent<UILabel>();

        count.text = mSellWeapons.Count.ToString();

        int totalCost = 0;

        foreach(int weaponid in mSellWeapons)
        {
            WeaponModel data = Singleton<PlayerModel>.I.GetWeaponById(weaponid);

            if (data == null)
            {
                UnityEngine.Debug.LogWarning("Data Is Error id is " + weaponid);
                continue;
            }

            totalCost += data.CfgWeapon.sellMoney;
        }

        get.text = totalCost.ToString();
    }

    /// <summary>
    /// Replaces the sale list with every unequipped weapon whose star level matches a true flag.
    /// The first pass ticks matching items on the visible page; the second walks every page and
    /// adds the remaining ids, skipping ones already added.
    /// </summary>
    public void AutoSelectSellWeapon(bool OneStar, bool TwoStar, bool ThreeStar)
    {
        mSellWeapons.Clear();

        foreach (GameObject obj in SellListBuffer)
        {
            WeaponModel data = (WeaponModel)GUIDataHolder.getData(obj);

            CardModel card = CommonFunc.I.GetWeaponEquipCard(data.NetWeapon.weaponid);

            if (card != null)
            {
                continue;
            }

            if (OneStar == true)
            {
                // Each weapon has one star level, so at most one of these three branches adds its
                // id in this pass.
                if (data.CfgWeapon.starLv == 1)
                {
                    mSellWeapons.Add(data.NetWeapon.weaponid);
                    obj.GetComponent<UIToggle>().value = true;
                }
            }
            if (TwoStar == true)
            {
                if (data.CfgWeapon.starLv == 2)
                {
                    mSellWeapons.Add(data.NetWeapon.weaponid);
                    obj.GetComponent<UIToggle>().value = true;
                }
            }
            if (ThreeStar == true)
            {
                if (data.CfgWeapon.starLv == 3)
                {
                    mSellWeapons.Add(data.NetWeapon.weaponid);
                    obj.GetComponent<UIToggle>().value = true;
                }
            }
        }

        foreach(List<WeaponModel> datas in WeaponDict.Values)
        {
            foreach(WeaponModel data in datas)
            {
                CardModel card = CommonFunc.I.GetWeaponEquipCard(data.NetWeapon.weaponid);

                if (card != null)
                {
                    continue;
                }

                if (OneStar == true)
                {
                    if (data.CfgWeapon.starLv == 1)
                    {
                        if (mSellWeapons.Contains(data.NetWeapon.weaponid) == false)
                        {
                            mSellWeapons.Add(data.NetWeapon.weaponid);
                        }
                    }
                }

                if (TwoStar == true)
                {
                    if (data.CfgWeapon.starLv == 2)
                    {
                        if (mSellWeapons.Contains(data.NetWeapon.weaponid) == false)
                        {
                            mSellWeapons.Add(data.NetWeapon.weaponid);
                        }
                    }
                }

                if (ThreeStar == true)
                {
                    if (data.CfgWeapon.starLv == 3)
                    {
                        if (mSellWeapons.Contains(data.NetWeapon.weaponid) == false)
                        {
                            mSellWeapons.Add(data.NetWeapon.weaponid);
                        }
                    }
                }
            }
        }

        UpdateSellCost();

        // Config word 605 is shown when no weapon matched the chosen stars.
        if(mSellWeapons.Count == 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(605));
        }
    }

    /// <summary>
    /// Switching to the bag tab: nothing happens when it is already shown; otherwise list builds
    /// stop, the chip and sell grids are cleared and the bag is rebuilt from page 0.
    /// </summary>
    private void OnClickWeaponTab(GameObject obj)
    {
        if(PanelType == PageType.Normal)
        {
            return;
        }

        PanelType = PageType.Normal;

        base.StopAllCoroutines();

        CommonFunc.I.DeleteChildItem(ChipGrid.transform);

        CommonFunc.I.DeleteChildItem(SellGrid.transform);

        UpdatePanel(PanelType);

        UpdateBagData(0);
    }

    /// <summary>
    /// Switching to the chip tab works the same way: it clears the bag and sell grids and rebuilds
    /// the chips from page 0.
    /// </summary>
    private void OnCLickChipTab(GameObject obj)
    {
        if (PanelType == PageType.ChipModel)
        {
            return;
        }

        PanelType = PageType.ChipModel;

        base.StopAllCoroutines();

        CommonFunc.I.DeleteChildItem(Grid.transform);

        CommonFunc.I.DeleteChildItem(SellGrid.transform);

        UpdatePanel(PanelType);

        UpdateChipData();
    }

    /// <summary>
    /// Switching to the sell tab clears the bag and chip grids and rebuilds the sell view from page
    /// 0; ticks already in mSellWeapons are kept.
    /// </summary>
    private void OnClickSellTab(GameObject obj)
    {
        if (PanelType == PageType.SellModel)
        {
            return;
        }

        PanelType = PageType.SellModel;

        base.StopAllCoroutines();

        CommonFunc.I.DeleteChildItem(Grid.transform);

        CommonFunc.I.DeleteChildItem(ChipGrid.transform);

        UpdatePanel(PanelType);

        UpdateSellData();
    }

    private void OnClickSellTips(GameObject obj)
    {
        TipsDlg.I.SetText(ConfigManager.I.GetWord(604));
    }

    /// <summary>
    /// Brings mSellWeapons in line with the toggle's value after the click; a mismatch, such as
    /// ticking an id already in the list, is only logged and the list is left as it is.
    /// </summary>
    private void OnClickSellWeapon(GameObject obj)
    {
        UIToggle check = obj.transform.GetComponent<UIToggle>();

        WeaponModel data = (WeaponModel)GUIDataHolder.getData(obj);

        if (check.value == true)
        {
            if (mSellWeapons.Contains(data.NetWeapon.weaponid) == true)
            {
                Debug.LogWarning("State Is Error!");
            }
            else
            {
                mSellWeapons.Add(data.NetWeapon.weaponid);
            }
        }
        else
        {
            if (mSellWeapons.Contains(data.NetWeapon.weaponid) == true)
            {
                mSellWeapons.Remove(data.NetWeapon.weaponid);
            }
            else
            {
                Debug.LogWarning("un State is Error!");
            }
        }

        //      更新出售的数量
        UpdateSellCost();
    }

    /// <summary>
    /// Opens the star filter panel for automatic sale selection.
    /// </summary>
    private void OnClickSellFilter(GameObject obj)
    {
        Singleton<UIManager>.I.CreatePanel<FilterStarPanel>();
    }

    /// <summary>
    /// Sends every ticked id across all pages in one request; with nothing ticked it shows config
    /// word 51 instead.
    /// </summary>
    private void OnClickSell(GameObject obj)
    {
        if (mSellWeapons.Count > 0)
        {
            Singleton<SocketMgr>.I.RequestSellWeapon(mSellWeapons);
        }
        else
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(51));
        }
    }

    private void OnClickFilter(GameObject obj)
    {
    }

    /// <summary>
    /// Needs at least one pick, otherwise it shows tip 624 and stays open. The picks go to
    /// MythShopPanel when that panel exists, and this panel closes either way.
    /// </summary>
    private void OnClickOk( GameObject obj )
    {
        if( mSelectWeapons.Count == 0 )
        {
            TipsDlg.I.SetText( 624 );
            return;
        }

        MythShopPanel myshop = Singleton<UIManager>.I.GetPanel<MythShopPanel>();
        if( myshop != null )
            myshop.UpdateSelectWeapons( mSelectWeapons );

        Singleton<UIManager>.I.ClosePanel<WeaponBagPanel>();
    }

    /// <summary>
    /// Multi mode keeps mSelectWeapons in line with the toggle, Single mode hands the weapon to
    /// SelectAct and closes, and Normal mode remembers the page in PlayerModel and opens
    /// WeaponMgrPanel for the weapon.
    /// </summary>
    private void OnClickWeaponItem(GameObject obj)
    {
        WeaponModel data = (WeaponModel)GUIDataHolder.getData(obj);
        
        if(SelectType == SelectModel.Multi)
        {
            UIToggle check = obj.transform.GetComponent<UIToggle>();

            if (check.value == true)
            {
                // Example: with MaxSelectCount 9 and nine picks, ticking a tenth weapon resets its
                // toggle to false and shows tip 623.
                if (mSelectWeapons.Count >= MaxSelectCount)
                {
                    check.value = false;

                    TipsDlg.I.SetText(623);

                    return;
                }

                if (mSelectWeapons.Contains(data.NetWeapon.weaponid) == true)
                {
                    Debug.LogWarning("State Is Error!");
                }
                else
                {
                    mSelectWeapons.Add(data.NetWeapon.weaponid);
                }
            }
            else
            {
                if (mSelectWeapons.Contains(data.NetWeapon.weaponid) == true)
                {
                    mSelectWeapons.Remove(data.NetWeapon.weaponid);
                }
                else
                {
                    Debug.LogWarning("un State is Error!");
                }
            }
        }
        else if(SelectType == SelectModel.Single)
        {
            if(SelectAct != null)
            {
                SelectAct(data);
            }

            Singleton<UIManager>.I.ClosePanel<WeaponBagPanel>();
        }
        else
        {
            Singleton<PlayerModel>.I.mCurWeaponPage = WeaponPage;

            Singleton<UIManager>.I.CreatePanel<WeaponMgrPanel>().WeaponData = data;
        }
    }

    /// <summary>
    /// Reads the weapon stored on Button1 and asks the server to equip it on bEquipHero, which is
    /// set whenever this button is wired.
    /// </summary>
    private void OnClickEquipWeapon(GameObject obj)
    {
        WeaponModel curwp = (WeaponModel)GUIDataHolder.getData(obj);

        Singleton<SocketMgr>.I.RequestEquipWeapon(bEquipHero.NetCard.cardid, curwp.NetWeapon.weaponid);
    }

    /// <summary>
    /// Runs OnCancelAct, reshows SmithyListPanel and any TeamPanel only when browsing in Normal
    /// mode, then closes this panel.
    /// </summary>
    private void OnClickCancel(GameObject obj)
    {
        if(OnCancelAct != null)
        {
            OnCancelAct();
        }

        if(SelectType == SelectModel.Normal)
        {
            Singleton<UIManager>.I.ShowPanel<SmithyListPanel>(true);

            TeamPanel tm = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if( tm != null )
                tm.gameObject.SetActive(true);
        }

        Singleton<UIManager>.I.ClosePanel<WeaponBagPanel>();
    }

    private void OnClickPressWeaponSlot(GameObject obj, bool state)
    {

    }

    /// <summary>
    /// The right arrow moves to the next page, like a left swipe.
    /// </summary>
    private void OnClickRight(GameObject obj)
    {
        MoveList(true);
    }

    /// <summary>
    /// The left arrow moves to the previous page, like a right swipe.
    /// </summary>
    private void OnClickLeft(GameObject obj)
    {
        MoveList(false);
    }

    /// <summary>
    /// Opens FilterPanel set to the current type, sort kind and direction.
    /// </summary>
    private void OnClickSortBtn(GameObject obj)
    {
        FilterPanel panel = Singleton<UIManager>.I.CreatePanel<FilterPanel>();
        panel.InitSelect(WeaponTypeFilter, sType, lSort);
    }

    private void OnClickChipItem(GameObject obj)
    {
        ItemModel item = (ItemModel)GUIDataHolder.getData(obj);
        Singleton<UIManager>.I.CreatePanel<HeroInfoPanel>().UpdateWeaponChipData(item);
    }

    /// <summary>
    /// Reads the card stored on the exchange button by UpdateWeaponData and requests a weapon
    /// exchange between bEquipHero and that card.
    /// </summary>
    private void OnClickExChangeWeapon(GameObject obj)
    {
        CardModel card = (CardModel)GUIDataHolder.getData(obj);

        Singleton<SocketMgr>.I.RequestWeaponExChange(bEquipHero.NetCard.cardid, card.NetCard.cardid);
    }
}
