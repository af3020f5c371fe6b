/*
 * Shows the player's equipment in a paged list with three modes: the bag, equipment chips (items
 * of type EQUIPMENT_CHIP) and a sell list. Each mode's Update*Data method rebuilds a page
 * dictionary (EquipDict or ItemDict) from PlayerModel, starts a coroutine that creates one prefab
 * per entry of the current page into that mode's grid, and refreshes the count labels. Callers set
 * the mode first through UpdateData with a hero, UpdateSelectModel, UpdateMoreSelectData or
 * SetFilter; the flags they set decide what GetLocalEquipData keeps and which buttons
 * InitEquipList wires. Swipes and arrow buttons slide the grid out, then a scheduled callback
 * refills it and slides it back in. Normal and sell modes share EquipDict and EquipPage.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System;
using System.Collections.Generic;

public class EquipBagPanel : UI_Panel {

	/// <summary>
	/// Picks which child list UpdatePanel shows (BagList, ChipList or SellList) and which page
	/// counter MoveList moves.
	/// </summary>
	public enum PageType
	{
		Normal,
		ChipModel,		//碎片合成模式
		SellModel,		//装备出售模式
	}
	
	/// <summary>
	/// Page size for the bag list: with 20 matching items GetLocalEquipData builds pages 0, 1 and 2
	/// holding 9, 9 and 2 entries.
	/// </summary>
	private const int PageCount = 9;				// 一页装备数目
	private const int ChipPageCount = 12;			// 一页碎片数目
	private const int SellPageCount = 6;			// 一页出售装备数
	
	public delegate void SelectDelegate(EquipModel data);
	/// <summary>
	/// Called by OnClickSelect with the chosen equipment just before the panel closes;
	/// UpdateSelectModel sets it.
	/// </summary>
	public SelectDelegate SelectAct = null;	// 点击装备处理函数(Not Must)
	
	/// <summary>
	/// Invoked first thing in OnClickCancel, before the remembered pages are reset and the panel is
	/// closed.
	/// </summary>
	public System.Action OnCancelAct = null;

	[HideInInspector]
	private CardModel bEquipHero = null;			// 参数英雄对象(非空，提供锁操作且不用过滤)
	
	/// <summary>
	/// Copied into EquipTypeFilter during GetLocalEquipData whenever a hero is set or single-select
	/// mode is on.
	/// </summary>
	private Cfg.EquipmentType EquipType = Cfg.EquipmentType.ALL;		// 装备类型(非All，提供类型过滤(界面同上)，只在关联英雄时用)
	[HideInInspector]
	public PageType PanelType = PageType.Normal;    // 面板类型
	
	// page pool
	private List<GameObject> ListBuffer = new List<GameObject>();
	/// <summary>
	/// Item objects created for the current page; each Init coroutine clears its buffer before it
	/// refills it, and IsShowRefineInfo walks ListBuffer.
	/// </summary>
	private List<GameObject> ChipListBuffer = new List<GameObject>();
	private List<GameObject> SellListBuffer = new List<GameObject>();

	public GameObject ItemPerfab = null;
	public GameObject ItemChipPerfab = null;
	public GameObject SellPerfab = null;
	
	// Filter
	private bool SelectModel = false;							// Mult Select Mode
	/// <summary>
	/// Set by UpdateSelectModel: the list hides used equipment and NotShowData, and each item shows
	/// its Button3 select button.
	/// </summary>
	private bool SingleSelModel = false;
	private EquipModel NotShowData = null;						// 不显示的物品
	/// <summary>
	/// Index into EquipDict in both normal and sell mode; GetLocalEquipData clamps it and
	/// GetLocalSellData resets it to 0.
	/// </summary>
	private int EquipPage = 0;
	private int EquipChipPage = 0;
	/// <summary>
	/// Read by GetLocalEquipData and GetLocalSellData; hero and single-select modes overwrite it
	/// with EquipType, and the new value stays and also shows in the sort label.
	/// </summary>
	private Cfg.EquipmentType EquipTypeFilter = Cfg.EquipmentType.ALL;		// 装备类型(Sell Model)
	private LevelSort lSort = LevelSort.HighToLow;				// Lv
	/// <summary>
	/// Distance the grids slide sideways when the page changes; ListHeight and ChipListHeight keep
	/// the grid's y fixed during those tweens.
	/// </summary>
	private float outOffset = 800;
	private float ListHeight = 196;
	private float ChipListHeight = 217;
	private SortType sType = SortType.Default;
	// sell
	private List<int> mSellEquips = new List<int>();
	/// <summary>
	/// Page index to entries. Every rebuild adds page 0 first, so Count is at least 1 and an empty
	/// list still reads "1/1".
	/// </summary>
	private Dictionary<int, List<EquipModel>> EquipDict = new Dictionary<int, List<EquipModel>>();
	private Dictionary<int, List<ItemModel>> ItemDict = new Dictionary<int, List<ItemModel>>();	// 碎片
	private UILabel SortLabel = null;
	private UILabel Pagelabel = null;
	// Grid
	private UIGrid mGrid = null;
	/// <summary>
	/// Finds and caches the bag grid on first use; it returns null when transform is null, which
	/// IsBreakGame checks.
	/// </summary>
	private UIGrid Grid
	{
		get
		{
			if(transform == null)
				return null;
			if (mGrid == null)
			{
				mGrid = transform.FindChild("BagList/Scroll View/Grid").GetComponent<UIGrid>();
			}
			return mGrid;
		}
	}
	private UIGrid mChipGrid = null;
	/// <summary>
	/// Finds and caches the chip grid on first use.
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
	
	private UIGrid mSellGrid = null;
	/// <summary>
	/// Finds and caches the sell grid on first use.
	/// </summary>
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
	
	#region 筛选条件
	
	// 武器未锻造条件
	private bool ShowRefineInfo = false;							// SelectModel = true 生效 设置强化信息是否显示
	
	// 直接关联英雄
	private int MaxSelectCount = 9;									// 最大选择武器数量
	/// <summary>
	/// Equip ids picked in multi-select mode, capped at MaxSelectCount (9) by OnClickWeaponItem and
	/// passed to MythShopPanel by OnClickOk.
	/// </summary>
	private List<int> mSelectDatas = new List<int>();				// 已经选择的武器
	[HideInInspector]
	public bool SelectAllOneStarWeapon = false;						// 全部1星武器(Set不生效)
	[HideInInspector]
	public bool SelectAllTwoStarWeapon = false;						// 全部2星武器(Set不生效)
	[HideInInspector]
	public bool SelectAllThreeStarWeapon = false;					// 全部3星武器(Set不生效)
	
	#endregion
	
	/// <summary>
	/// Wires every button once. A Left arrow calls MoveList(false), the previous page, and a Right
	/// arrow calls MoveList(true). The empty-bag tip is then set from the player's equipment count.
	/// </summary>
	public override void onStart()
	{
		GameObject btnCancel = transform.FindChild("ButtonCancel").gameObject;		// 点击界面外部隐藏界面

		UIEventListener.Get(transform.FindChild("ButtonOK").gameObject).onClick = OnClickOk;
		UIEventListener.Get(transform.FindChild("ButtonRefine").gameObject).onClick = OnClickRefineInfo;
		UIEventListener.Get(transform.FindChild("Tab/Toggle1").gameObject).onClick = OnClickWeaponTab;
		UIEventListener.Get(transform.FindChild("Tab/Toggle2").gameObject).onClick = OnCLickChipTab;
		UIEventListener.Get(transform.FindChild("Tab/Toggle3").gameObject).onClick = OnClickSellTab;
		UIEventListener.Get(transform.FindChild("SellList/Left").gameObject).onClick = OnClickLeft;
		UIEventListener.Get(transform.FindChild("SellList/Right").gameObject).onClick = OnClickRight;
		UIEventListener.Get(transform.FindChild("ChipList/Left").gameObject).onClick = OnClickLeft;
		UIEventListener.Get(transform.FindChild("ChipList/Right").gameObject).onClick = OnClickRight;
		UIEventListener.Get(transform.FindChild("BagList/Left").gameObject).onClick = OnClickLeft;
		UIEventListener.Get(transform.FindChild("BagList/Right").gameObject).onClick = OnClickRight;
		UIEventListener.Get(transform.FindChild("Top/Sort/Btn").gameObject).onClick = OnClickSortBtn;
		UIEventListener.Get(transform.FindChild("SellList/SellBtn").gameObject).onClick = OnClickSell;
		UIEventListener.Get(transform.FindChild("SellList/SelectBtn").gameObject).onClick = OnClickSellFilter;
		
		SortLabel = transform.FindChild("Top/Sort/Label").GetComponent<UILabel>();
		Pagelabel = transform.FindChild("BagList/Count/Label").GetComponent<UILabel>();
		
		UIEventListener.Get(btnCancel).onClick += OnClickCancel;
		
		// Subscribes to a static swipe event; OnClose removes the handler again.
		TouchManager.Swipe += OnChangeList;
		
		UpdateDot();
		
		ShowNullTips(true);
		
		base.onStart();
	}

	public override void OnClose()
	{
		TouchManager.Swipe -= OnChangeList;
		base.OnClose();
	}
	
	#region 界面更新
	
	/// <summary>
	/// update Equip
	/// </summary>
	public void UpdateDot()
	{
		// The chip tab shows a dot while PlayerModel reports a new chip mix; UpdateChipSocket
		// calls this again after a chip action.
		GameObject DotGo = transform.FindChild("Tab/Toggle2/Dot").gameObject;
		if (Singleton<PlayerModel>.I.NewEquipChipMix() == true)
		{
			DotGo.SetActive(true);
		}
		else
		{
			DotGo.SetActive(false);
		}
	}
	
	/// <summary>
	/// Turns on exactly one of the three lists; all three enum values are handled.
	/// </summary>
	public void UpdatePanel(PageType _type)
	{
		GameObject Bag = transform.FindChild("BagList").gameObject;
		GameObject Chip = transform.FindChild("ChipList").gameObject;
		GameObject Sell = transform.FindChild("SellList").gameObject;
		switch (_type)
		{
		case PageType.ChipModel:
			Bag.SetActive(false);
			Chip.SetActive(true);
			Sell.SetActive(false);
			break;
		case PageType.Normal:
			Bag.SetActive(true);
			Chip.SetActive(false);
			Sell.SetActive(false);
			break;
		case PageType.SellModel:
			Bag.SetActive(false);
			Chip.SetActive(false);
			Sell.SetActive(true);
			break;
		}
	}
	
	
	/// <summary>
	/// switchTo selectModel
	/// </summary>
	public void UpdateSelectModel(EquipModel NotShowEqu,SelectDelegate act, bool _showRefineInfo = false)
	{
		// NotShowEqu must be non-null because its equipment type is read. The chip and sell tabs
		// and the sort button are hidden. The list reopens at PlayerModel.mCurEquipPage, which
		// OnClickSelect stores, so the user comes back to the same page.
		SelectAct = act;
		ShowRefineInfo = _showRefineInfo;
		transform.FindChild("Tab/Toggle2").gameObject.SetActive(false);
		transform.FindChild("Tab/Toggle3").gameObject.SetActive(false);
		transform.FindChild("Top/Sort").gameObject.SetActive(false);
		SingleSelModel = true;
		NotShowData = NotShowEqu;
		EquipType = NotShowEqu.CfgEquip.equipmentType;
		UpdateData(Singleton<PlayerModel>.I.mCurEquipPage);
		
		// The refine button is only turned on here; this method never hides it.
		if(_showRefineInfo == true)
		{
			transform.FindChild("ButtonRefine").gameObject.SetActive(true);
		}
	}
	
	// 单选武器，是否显示 强化信息
	private void UpdateRefineInfo(GameObject obj, EquipModel equData)
	{
		// Fills up to five labels named "1" to "5" under the item's Refine node with the
		// equipment's refactors and skips any further ones; slots without a refactor keep their
		// prefab state.
		int Count = 1;
		GameObject RootObj = obj.transform.FindChild("Refine").gameObject;

		foreach(Net.EquipRefactor refactor in equData.NetEquip.refactors)
		{
			if(Count > 5)
				break;
			
			GameObject tmpobj = RootObj.transform.FindChild(Count.ToString()).gameObject;
			tmpobj.SetActive(true);
			UILabel label = tmpobj.GetComponent<UILabel>();
			CommonFunc.I.UpdateEquipAttribute(label, refactor, equData.CfgEquip.refactorColors);
			Count ++;
		}
		
		if(ShowRefineInfo == true)
		{
			RootObj.SetActive(true);
		}
		else
		{
			RootObj.SetActive(false);
		}
	}

	// single Select
	private void IsShowRefineInfo()
	{
		// Shows or hides the Refine node on items already built, without rebuilding the page;
		// objects with no attached data are skipped.
		foreach(GameObject obj in ListBuffer)
		{
			EquipModel equData = (EquipModel) GUIDataHolder.getData(obj);
			if(equData == null)
				continue;
			
			GameObject RootObj = obj.transform.FindChild("Refine").gameObject;
			if(ShowRefineInfo == false)
			{
				RootObj.SetActive(false);
			}
			else
			{
				RootObj.SetActive(true);
			}
			
		}
	}
	
	/// <summary>
	/// switchTo battleModel
	/// </summary>
	public void UpdateData(CardModel _EquipHero, Cfg.EquipmentType _type = Cfg.EquipmentType.ALL,int _page = 0)
	{
		// With a hero the chip and sell tabs and the sort button are hidden; both cases then
		// rebuild the bag list at the given page.
		bEquipHero = _EquipHero;
		
		EquipType = _type;
		
		
		if(_EquipHero != null)
		{
			transform.FindChild("Tab/Toggle2").gameObject.SetActive(false);
			transform.FindChild("Tab/Toggle3").gameObject.SetActive(false);
			transform.FindChild("Top/Sort").gameObject.SetActive(false);
		}
		UpdateData(_page);
	}
	
	public void UpdateFilterData()
	{
		// Rebuilds the active mode from page 0, so values stored by SetFilter take effect.
		if(PanelType == PageType.Normal)
		{
			UpdateData(0);
		}
		else if(PanelType == PageType.ChipModel)
		{
			UpdateChipData(0);
		}
		else if(PanelType == PageType.SellModel)
		{
			UpdateSellData();
		}
	}
	
	/// <summary>
	/// GetLocalEquipData must run before the coroutine, which reads EquipDict[EquipPage] and relies
	/// on the page being clamped. The labels are updated at once while the items keep appearing
	/// over later frames.
	/// </summary>
	public void UpdateData(int _page = 0)
	{
		EquipPage = _page;
		
		GetLocalEquipData();
		
		StartCoroutine(InitEquipList());
		
		UpdateBagPage();
		UpdatePageCount();
		UpdateFilterLabel();
	}
	
	public void UpdateChipData(int _page = 0)
	{
		EquipChipPage = _page;
		
		GetChipLocalData();
		StartCoroutine(InitChipItemList());
		UpdateChipPage();
		UpdateChipCount();
	}
	
	/// <summary>
	/// Always starts at page 0; UpdatePageCount also writes the bag-list counter from the same
	/// EquipDict.
	/// </summary>
	public void UpdateSellData()
	{
		EquipPage = 0;
		
		GetLocalSellData();
		StartCoroutine(InitSellWeaponList());
		UpdateSellPageCount();
		UpdatePageCount();
		UpdateFilterLabel();
	}

	
	#endregion
	
	#region 排序分析
	// [优先级]@未使用状态 -> @等级 -> @品质
	static int SortEquipDefault(EquipModel data1, EquipModel data2)
	{
		// Comparer for List.Sort, where a negative result puts data1 first. Used equipment comes
		// first (data1 used, data2 not: 0 - 1 = -1), then the higher used-card id, then the higher
		// level (levels 5 and 8: 8 - 5 = 3, so level 8 comes first), then the higher starLv.
		int sortlevelbyhol = data2.NetEquip.level - data1.NetEquip.level;
		int sortqualitybyhol = data2.CfgEquip.starLv - data1.CfgEquip.starLv;
		int used1 = Singleton<PlayerModel>.I.EquipAreUsed(data1, null)? 1:0;
		int used2 = Singleton<PlayerModel>.I.EquipAreUsed(data2, null)? 1:0;
		int sortcardid1 = Singleton<PlayerModel>.I.GetEquipUsedCardId(data1);
		int sortcardid2 = Singleton<PlayerModel>.I.GetEquipUsedCardId(data2);
		// 使用状态
		int sortequipused =  used2 - used1;
		// card排序 优先于-> 等级
		int sortcard = sortcardid2 - sortcardid1;
		
		if(sortequipused != 0)
		{
			return sortequipused;
		}
		
		if(sortcard != 0)
		{
			return sortcard;
		} 
		
		if(sortlevelbyhol != 0)
		{
			return sortlevelbyhol;
		}
		
		if(sortqualitybyhol != 0)
		{
			return sortqualitybyhol;
		}
		
		return 0;
	}
	
	static int SortEquipByLevelHtoL(EquipModel data1,EquipModel data2)
	{
		// Orders by level high to low, then used equipment first, then starLv high to low.
		int sortbyhol = data2.NetEquip.level - data1.NetEquip.level;
		int sortqualitybyhol = data2.CfgEquip.starLv - data1.CfgEquip.starLv;
		int used1 = Singleton<PlayerModel>.I.EquipAreUsed(data1, null)? 1:0;
		int used2 = Singleton<PlayerModel>.I.EquipAreUsed(data2, null)? 1:0;
		// 使用状态
		int sortequipused =  used2 - used1;
		
		// 高->低
		if (sortbyhol != 0)
		{
			return sortbyhol;
		}
		if (sortequipused != 0)
		{
			return sortequipused;
		}
		if (sortqualitybyhol != 0)
		{
			return sortqualitybyhol;
		}
		
		return 0;
	}
	
	static int SortEquipByLevelLtoH(EquipModel data1, EquipModel data2)
	{
		// Orders by level low to high (data1 minus data2), then used equipment first, then starLv
		// high to low.
		int sortbyhol = data1.NetEquip.level - data2.NetEquip.level;
		int sortqualitybyhol = data2.CfgEquip.starLv - data1.CfgEquip.starLv;
		int used1 = Singleton<PlayerModel>.I.EquipAreUsed(data1, null)? 1:0;
		int used2 = Singleton<PlayerModel>.I.EquipAreUsed(data2, null)? 1:0;
		// 使用状态
		int sortequipused =  used2 - used1;
		
		if (sortbyhol != 0)
		{
			return sortbyhol;
		}
		if (sortequipused != 0)
		{
			return sortequipused;
		}
		if (sortqualitybyhol != 0)
		{
			return sortqualitybyhol;
		}
		
		return 0;
	}
	
	static int SortEquipByQualityHToL(EquipModel data1, EquipModel data2)
	{
		// Orders by starLv high to low, then level high to low, then used equipment first.
		int sortbyhol = data2.NetEquip.level - data1.NetEquip.level;
		int sortqualitybyhol = data2.CfgEquip.starLv - data1.CfgEquip.starLv;
		int used1 = Singleton<PlayerModel>.I.EquipAreUsed(data1, null)? 1:0;
		int used2 = Singleton<PlayerModel>.I.EquipAreUsed(data2, null)? 1:0;
		// 使用状态
		int sortequipused =  used2 - used1;
		
		if (sortqualitybyhol != 0)
		{
			return sortqualitybyhol;
		}
		if (sortbyhol != 0)
		{
			return sortbyhol;
		}
		if (sortequipused != 0)
		{
			return sortequipused;
		}
		return 0;
	}
	
	static int SortEquipByQualityLToH(EquipModel data1, EquipModel data2)
	{
		// Orders by starLv low to high, then level high to low, then used equipment first.
		int sortbyhol = data2.NetEquip.level - data1.NetEquip.level;
		int sortqualitybyhol = data1.CfgEquip.starLv - data2.CfgEquip.starLv;
		int used1 = Singleton<PlayerModel>.I.EquipAreUsed(data1, null)? 1:0;
		int used2 = Singleton<PlayerModel>.I.EquipAreUsed(data2, null)? 1:0;
		// 使用状态
		int sortequipused =  used2 - used1;
		
		if (sortqualitybyhol != 0)
		{
			return sortqualitybyhol;
		}
		if (sortbyhol != 0)
		{
			return sortbyhol;
		}
		if (sortequipused != 0)
		{
			return sortequipused;
		}
		return 0;
	}
	
	#endregion
	

	
	#region Filter
	
	/// <summary>
	/// Sets the filter.
	/// </summary>
	/// <param name="_EType">装备类型.</param>
	/// <param name="_stype">SortType.</param>
	/// <param name="_lsort">等级排序.</param>
	public void SetFilter(Cfg.EquipmentType _EType, SortType _stype, LevelSort _lsort)
	{
		// Only stores the values; nothing is rebuilt until UpdateFilterData or an Update*Data
		// method runs.
		EquipTypeFilter = _EType;
		sType = _stype;
		lSort = _lsort;
	}
	
	#endregion

	void RegisterWeaponEvent(GameObject obj)
	{
		// Uses += on objects that InitEquipList has just created, so each item gets one handler
		// per build.
		UIEventListener.Get(obj).onClick += OnClickWeaponItem;
		UIEventListener.Get(obj).onPress += OnClickPressWeaponSlot;
	}

	public void UpdateDataReceiveSocket(int getMoney)
	{
		// The sale ids are cleared before the rebuild so that UpdateEquipData does not re-check
		// items by stale ids; word 52 is formatted with getMoney.
		mSellEquips.Clear();
		UpdateSellCost();
		UpdateSellData();
		
		TipsDlg.I.SetText(String.Format(ConfigManager.I.GetWord(52), getMoney));
	}
	
	// 装备武器 成功后
	public void UpdateEquipSocket()
	{
		// Goes through the cancel path, so OnCancelAct runs and the earlier panel is shown again.
		OnClickCancel(null);
	}

	public void UpdateChipSocket()
	{
		UpdateDot();
		// 清理协程
		StopAllCoroutines();
		// The coroutines are stopped and the other two grids emptied before the chip list is
		// redrawn at the remembered chip page.
		CommonFunc.I.DeleteChildItem(Grid.transform);
		CommonFunc.I.DeleteChildItem(SellGrid.transform);
		UpdatePanel(PanelType);
		UpdateChipData(Singleton<PlayerModel>.I.mCurEquipChipPage);
		ShowNullTips(false);
	}


	public void UpdateListData() {}

	void UpdateFilterLabel()
	{
		// Builds "type-sort-order" from three word lookups; a value with no branch here adds
		// nothing between its dashes.
		string lableStr = string.Empty;
		
		if(EquipTypeFilter == Cfg.EquipmentType.WEAPON)
		{
			lableStr += ConfigManager.I.GetWord(151);
		}
		else if(EquipTypeFilter == Cfg.EquipmentType.MANTLE)
		{
			lableStr +=  ConfigManager.I.GetWord(152);
		}
		else if(EquipTypeFilter == Cfg.EquipmentType.HATS)
		{
			lableStr += ConfigManager.I.GetWord(153);
		}
		else if(EquipTypeFilter == Cfg.EquipmentType.GLOVES)
		{
			lableStr += ConfigManager.I.GetWord(154);
		}
		else if(EquipTypeFilter == Cfg.EquipmentType.ALL)
		{
			lableStr += ConfigManager.I.GetWord(123);
		}
		
		lableStr += "-";
		if(sType == SortType.Level)
		{
			lableStr += ConfigManager.I.GetWord(130);
		}
		else if(sType == SortType.Quality)
		{
			lableStr += ConfigManager.I.GetWord(131);
		}
		else if(sType == SortType.Default)
		{
			lableStr += ConfigManager.I.GetWord(155);
		}
		lableStr += "-";
		if(lSort == LevelSort.HighToLow)
		{
			lableStr += ConfigManager.I.GetWord(132);
		}
		else if(lSort == LevelSort.LowToHigh)
		{
			lableStr += ConfigManager.I.GetWord(133);
		}
		SortLabel.text = lableStr;
	}
	
	
	/// <summary>
	/// 选中装备
	/// </summary>
	public void UpdateMoreSelectData()
	{
		// reset
		SelectModel = true;
		// Multi-select: GetLocalEquipData keeps only unused equipment with canAutoEquip, each
		// item's toggle is enabled, and the OK button sends the picks.
		transform.FindChild("ButtonOK").gameObject.SetActive(true);
		transform.FindChild("Tab/Toggle2").gameObject.SetActive(false);
		transform.FindChild("Tab/Toggle3").gameObject.SetActive(false);
		transform.FindChild("Top/Sort").gameObject.SetActive(false);
		
		UpdateData(0);
	}
	#region other event
	private void OnClickOk(GameObject obj)
	{
		// With nothing picked a tip is shown and the panel stays open.
		if (mSelectDatas.Count == 0)
		{
			TipsDlg.I.SetText(624);
			return;
		}
		
		
		MythShopPanel panel = Singleton<UIManager>.I.GetPanel<MythShopPanel>();
		if (panel != null)
		{
			// The picks are handed over only if MythShopPanel exists; the bag panel closes either
			// way.
			panel.UpdateSelectEquips(mSelectDatas);
		}
	
		Singleton<UIManager>.I.ClosePanel<EquipBagPanel>();
	}
	
	#region 左右平移切换列表
	
	private void OnChangeList(SwipeGesture e)
	{
		// Ignores swipes unless this panel is on top of the UI stack.
		if(!Singleton<UIManager>.I.PanelIsTop<EquipBagPanel>())
			return;
		
		switch(e.Direction)
		{
		case FingerGestures.SwipeDirection.Left:
			MoveList(true);
			break;
		case FingerGestures.SwipeDirection.Right:
			MoveList(false);
			break;
		}
	}
	
	private void MoveList(bool _left)
	{
		// A tutorial panel being present blocks paging entirely.
		TutorialPanel tutorial = Singleton<UIManager>.I.GetPanel<TutorialPanel>();
		//如果教学面板在,不让换页...
		if (tutorial != null)
		{
			return;
		}
		
		float offset = 0;
		bool outLeft = false;
		// _left means the next page: the grid slides to -outOffset, and ResetList(false) then
		// places it at +outOffset and tweens it to 0, so the new page comes in from the right. At
		// the first or last page the method returns with nothing changed.
		if(_left)
		{
			// Sell mode pages through the same EquipDict and EquipPage as normal mode.
			if(PanelType == PageType.Normal || PanelType == PageType.SellModel)
			{
				if(EquipPage < EquipDict.Count - 1)
				{
					EquipPage += 1;
				}
				else
				{
					return;
				}
			}
			else if(PanelType == PageType.ChipModel)
			{
				if(EquipChipPage < ItemDict.Count - 1)
				{
					EquipChipPage += 1;
				}
				else
				{
					return;
				}
			}
			outLeft = false;
			offset = -outOffset;
		}
		else
		{
			if(PanelType == PageType.ChipModel)
			{
				if(EquipChipPage > 0)
				{
					EquipChipPage -= 1;
				}
				else
				{
					return;
				}
			}
			else
			{
				if(EquipPage > 0)
				{
					EquipPage -= 1;
				}
				else
				{
					return;
				}
			}
			outLeft = true;
			offset = outOffset;
		}
		// Stops a half-built page so it doesn't keep adding items to the grid that is sliding out.
		StopAllCoroutines();
		
		if(PanelType == PageType.Normal)
		{
			TweenPosition.Begin(Grid.gameObject, 0.1f, new Vector3(offset, ListHeight, 0));
		}
		else if(PanelType == PageType.ChipModel)
		{
			TweenPosition.Begin(ChipGrid.gameObject, 0.1f, new Vector3(offset, ChipListHeight, 0));
		}
		else if(PanelType == PageType.SellModel)
		{
			TweenPosition.Begin(SellGrid.gameObject, 0.1f, new Vector3(offset, ListHeight, 0));
		}
		
	
		// 0.11 s is just past the 0.1 s slide-out, so the refill starts after the grid is
		// off-screen.
		Singleton<ScheduleMgr>.I.schedule(0.11f, delegate(int event_id) {
			// Unity's null check for a destroyed object, because the scheduled callback can fire
			// after the panel is gone.
			if (this != null) 
			{
				StopAllCoroutines();
				ResetList(outLeft);
				// Normal mode only refreshes its page counter here; the bag total does not change
				// when the page changes.
				if(PanelType == PageType.Normal)
				{
					UpdatePageCount();
				}
				else if(PanelType == PageType.ChipModel)
				{
					UpdateChipCount();
					UpdateChipPage();
				}
				else if(PanelType == PageType.SellModel)
				{
					UpdateSellPageCount();
				}
			}				
		});
	}
	
	/// <summary>
	/// Places the grid on the side opposite to where it left, restarts that mode's fill coroutine
	/// by name and tweens the grid back to x 0.
	/// </summary>
	private void ResetList(bool _outleft)
	{
		if (Grid == null)
			return ;
			
		if(PanelType == PageType.Normal)
		{
			if(_outleft)
			{
				Grid.transform.localPosition = new Vector3(-outOffset, ListHeight, 0);
			}
			else
			{
				Grid.transform.localPosition = new Vector3(outOffset, ListHeight, 0);
			}
			StartCoroutine("InitEquipList");
			TweenPosition.Begin(Grid.gameObject, 0.1f, new Vector3(0, ListHeight, 0));
		}
		else if(PanelType == PageType.ChipModel)
		{
			if(_outleft)
			{
				ChipGrid.transform.localPosition = new Vector3(-outOffset, ChipListHeight, 0);
			}
			else
			{
				ChipGrid.transform.localPosition = new Vector3(outOffset, ChipListHeight, 0);
			}
			StartCoroutine("InitChipItemList");
			TweenPosition.Begin(ChipGrid.gameObject, 0.1f, new Vector3(0, ChipListHeight, 0));
		}
		else if(PanelType == PageType.SellModel)
		{
			if(_outleft)
			{
				SellGrid.transform.localPosition = new Vector3(-outOffset, ListHeight, 0);
			}
			else
			{
				SellGrid.transform.localPosition = new Vector3(outOffset, ListHeight, 0);
			}
			StartCoroutine("InitSellWeaponList");
			TweenPosition.Begin(SellGrid.gameObject, 0.1f, new Vector3(0, ListHeight, 0));
		}
	}
	#endregion
	
	#region 装备列表
	
	void GetLocalEquipData()
	{
		// Page 0 is added before any filtering, so the dictionary is never empty; later pages are
		// created only when an item overflows the current one, so they are never empty.
		EquipDict.Clear();
		List<EquipModel> tmpData = new List<EquipModel>();
		int Curpage = 0;
		EquipDict.Add(Curpage, tmpData);
		
		List<EquipModel> c_data = new List<EquipModel>();
		foreach (var data in Singleton<PlayerModel>.I.Equips)
		{
			// Multi-select keeps only unused equipment whose CfgEquip allows auto-equip.
			if(SelectModel == true)
			{
				if(data.CfgEquip.canAutoEquip == false)
					continue;
				if(Singleton<PlayerModel>.I.EquipAreUsed(data, null) == false)
				{
					c_data.Add(data);
				}
			}
			else
			{
				c_data.Add(data);
			}
		}
		
		// 再排序
		if(sType == SortType.Level)
		{
			if(lSort == LevelSort.HighToLow)
			{
				c_data.Sort(SortEquipByLevelHtoL);
			}
			else
			{
				c_data.Sort(SortEquipByLevelLtoH);
			}
		}
		else if(sType == SortType.Quality)
		{
			if(lSort == LevelSort.HighToLow)
			{
				c_data.Sort(SortEquipByQualityHToL);
			}
			else
			{
				c_data.Sort(SortEquipByQualityLToH);
			}
		}
		else
		{
			c_data.Sort(SortEquipDefault);
		}
		
		// 分离出类型分类，默认全部显示
		// 再分页
		foreach (var data in c_data)
		{
			// Hero mode drops equipment that EquipAreUsed reports for this hero and equipment that
			// can't be auto-equipped.
			if(bEquipHero != null)
			{
				// 不显示佩戴中的装备
				if (Singleton<PlayerModel>.I.EquipAreUsed(data, bEquipHero) == true)
				{
					continue;
				}
				if(data.CfgEquip.canAutoEquip == false)
				{
					continue;
				}
		

				EquipTypeFilter = EquipType;
			}
			// 更换武器界面
			if(SingleSelModel == true)
			{
				if(Singleton<PlayerModel>.I.EquipAreUsed(data, null) == true)
					continue;
				if(NotShowData == data)
					continue;
				
				EquipTypeFilter = EquipType;
			}
			
			if (EquipTypeFilter == data.CfgEquip.equipmentType 
			    || EquipTypeFilter == Cfg.EquipmentType.ALL)
			{
				// A full page starts a new one: with 10 matches, page 0 gets 9 and page 1 gets the
				// 10th.
				if (tmpData.Count == PageCount)
				{
					Curpage += 1;
					tmpData = new List<EquipModel>();
					EquipDict.Add(Curpage, tmpData);
					tmpData.Add(data);
				}
				else
				{
					tmpData.Add(data);
				}
			}

		}
		// 限定装备页范围
		if (EquipPage >= EquipDict.Count)
		{
			EquipPage = EquipDict.Count - 1;
		}
	}

	/// <summary>
	/// true shows the tip and its quest button only when the player owns no equipment; false always
	/// hides it.
	/// </summary>
	private void ShowNullTips(bool _show)
	{
		GameObject nullGo = transform.FindChild("NullTip").gameObject;
		if(_show == true)
		{
			if(Singleton<PlayerModel>.I.Equips.Count > 0)
			{
				nullGo.SetActive(false);
			}
			else
			{
				nullGo.SetActive(true);
				UIEventListener.Get(nullGo.transform.FindChild("ButtonGo").gameObject).onClick = OnClickQuest;
			}
		}
		else
		{
			nullGo.SetActive(false);
		}

	}
	
	/// <summary>
	/// Reports true when a singleton, this panel's UIManager entry, EquipDict or the grid is
	/// missing, so InitEquipList stops after a wait if the panel or game has been torn down.
	/// </summary>
	private bool IsBreakGame()
	{
		if (Singleton<UIManager>.I == null)
		{
			return true;
		}
		if (Singleton<PlayerModel>.I == null)
		{
			return true;
		}
		if (CommonFunc.I == null)
		{
			return true;
		}
		
		EquipBagPanel panel = Singleton<UIManager>.I.GetPanel<EquipBagPanel>();
		if (panel == null)
		{
			return true;
		}
		if(EquipDict == null)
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
	/// Creates one item per entry of the current page. index and Count go by reference into
	/// CreateRowObject with 3 per row, which returns a new row root or null; x = -207 + index * 207
	/// gives -207, 0 and 207 for indices 0, 1 and 2. Each item waits 0.05 s so the page fills
	/// gradually.
	/// </summary>
	IEnumerator InitEquipList()
	{
		ListBuffer.Clear();
		
		int index = 0;
		int Count = 0;
		GameObject CurRoot = null;
		
		if(IsBreakGame() == true)
		{
			yield break;
		}
		CommonFunc.I.DeleteChildItem(Grid.transform);
		
		// Returns with an empty grid if the page index is past the dictionary.
		if(EquipPage >= EquipDict.Count)
		{
			yield break;
		}
		List<EquipModel> data = EquipDict[EquipPage];
		foreach(var weapon in data)
		{
			// 是否退出游戏
			if(IsBreakGame() == true)
			{
				yield break;
			}
			GameObject NewRoot = CommonFunc.I.CreateRowObject(Grid.transform, ref index,ref Count,3,300);
			if (NewRoot != null)
			{
				CurRoot = NewRoot;
			}
			
			GameObject obj = CommonFunc.I.CreateNewObject(ItemPerfab, CurRoot.transform);
			obj.name = "Perfab" + index;
			obj.transform.localPosition = new Vector3(-207 + index * 207, 0,0);
			
			// A null entry still takes a slot and an index step but gets no buttons or data.
			if(weapon == null)
			{
				yield return new WaitForSeconds(0.01f);
				
				if(IsBreakGame() == true)
				{
					yield break;
				}
				Grid.repositionNow = true;
				
				index++;
			}
			else
			{
				
				// btn
				GameObject btn1 = obj.transform.FindChild("Btn/Button1").gameObject;
				// 去掉按钮
				GameObject btn2 = obj.transform.FindChild("Btn/Button2").gameObject;
				GameObject SelBtn = obj.transform.FindChild("Btn/Button3").gameObject;
				
				if(bEquipHero != null)
				{
					// equip && unEquip
					if (Singleton<PlayerModel>.I.EquipAreUsed(weapon, null))
					{
						btn1.SetActive(false);
						btn2.SetActive(true);
						UIEventListener.Get(btn2).onClick = OnClickUnloadEquip;
					}
					else
					{
						btn1.SetActive(true);
						btn2.SetActive(false);
						UIEventListener.Get(btn1).onClick = OnClickEquip;
					}
				}
				else
				{
					if(SingleSelModel == true)
					{
						SelBtn.SetActive(true);
						UIEventListener.Get(SelBtn).onClick = OnClickSelect;
					}
					else
					{
						// 详细信息
						RegisterWeaponEvent(obj);
					}
				}
	
				ListBuffer.Add(obj);
				
				// The data goes on the item and on all three buttons because each click handler
				// reads it back from the object it was given.
				GUIDataHolder.setData(obj, weapon);
				GUIDataHolder.setData(btn1, weapon);
				GUIDataHolder.setData(btn2, weapon);
				GUIDataHolder.setData(SelBtn, weapon);
				
				UpdateEquipData(obj, weapon);
				
				UpdateRefineInfo(obj, weapon);
				yield return new WaitForSeconds(0.05f);
				
				if(IsBreakGame() == true)
				{
					yield break;
				}
				Grid.repositionNow = true;
				index ++;  
			}
		}
		
		yield return null;
	}
	
	// update bagItem
	private void UpdateEquipData(GameObject _obj, EquipModel _data)
	{
		// Shows the wearer's icon and name only when no hero is set. The toggle is enabled in sell
		// and multi-select modes and is re-checked from mSellEquips or mSelectDatas, so picks
		// survive page changes and rebuilds.
		GameObject by = _obj.transform.FindChild("EquipBy").gameObject;
		// bag and hero
		_obj.GetComponent<EquipPerfabScript>().UpdateData(_data);
		CardModel cardData = Singleton<PlayerModel>.I.GetEquipCard(_data.NetEquip.equip_id);
		
		if(cardData == null)
		{
			by.SetActive(false);
		}
		else if(bEquipHero == null)
		{
			by.SetActive(true);
			UILabel label = by.transform.FindChild("Label").GetComponent<UILabel>();
			
			UISprite icon = by.transform.FindChild("Icon").GetComponent<UISprite>();
			icon.spriteName = cardData.CfgCard.icon;
			label.text = cardData.CfgCard.name;
			CommonFunc.I.SetLabelNameColor(label, cardData.CfgCard.rarity, ObjectType.Card);
		}
		
		UIToggle check = _obj.GetComponent<UIToggle>();
		if(PanelType == PageType.SellModel)
		{
			// 出售模式
			check.enabled = true;
			
			if (mSellEquips.Contains(_data.NetEquip.equip_id) == true)
			{
				_obj.GetComponent<UIToggle>().value = true;
			}
		}
		else if (SelectModel == true)
		{
			// 筛选模式
			check.enabled = true;
			if (mSelectDatas.Contains(_data.NetEquip.equip_id) == true)
			{
				_obj.GetComponent<UIToggle>().value = true;
			}
		}
		else
		{
			check.enabled = false;
		}
		
	}
	
	// -page bagCount
	void UpdateBagPage()
	{
		// The total counts every item listed on all pages after filtering, not only the current
		// page.
		UILabel label = transform.FindChild("Top/BagSize/Label").GetComponent<UILabel>();
		int Size = 0;
		foreach (List<EquipModel> list in EquipDict.Values)
		{
			Size += list.Count;
		}
		label.text = Size.ToString() ;
	}
	
	// -page EquipCount
	void UpdatePageCount()
	{
		// Shown 1-based, for example "2/3" for EquipPage 1 of three pages.
		Pagelabel.text = (EquipPage + 1) + "/" + EquipDict.Count;
	}
	#endregion
	
	#region 碎片

	static int SortChip(ItemModel data1, ItemModel data2)
	{
		// Sorts by stack count, largest first.
		return data2.NetItem.count - data1.NetItem.count;
	}
	void GetChipLocalData()
	{
		// Same paging as GetLocalEquipData with 12 per page, keeping only items whose CfgItem type
		// is EQUIPMENT_CHIP; EquipChipPage is clamped to the last page.
		ItemDict.Clear();
		int Curpage = 0;
		List<ItemModel> tmpData = new List<ItemModel>();
		ItemDict.Add(Curpage, tmpData);
		List<ItemModel> c_data = new List<ItemModel>();
		foreach (var data in Singleton<PlayerModel>.I.Items)
		{
			c_data.Add(data);
		}
		
		c_data.Sort(SortChip);
		foreach (var data in c_data)
		{
			if(data.CfgItem.itemType == Cfg.ItemType.EQUIPMENT_CHIP)
			{
				if (tmpData.Count == ChipPageCount)
				{
					Curpage += 1;
					tmpData = new List<ItemModel>();
					ItemDict.Add(Curpage, tmpData);
					tmpData.Add(data);
				}
				else
				{
					tmpData.Add(data);
				}
			}
		}
		
		if (EquipChipPage >= ItemDict.Count)
		{
			EquipChipPage = ItemDict.Count - 1;
		}
	}
	
	/// <summary>
	/// Creates the chip items for the current page at x = -200 + index * 200, 3 per row, with 0.01
	/// s between items; the data goes on each item for OnClickChipItem.
	/// </summary>
	IEnumerator InitChipItemList()
	{
		ChipListBuffer.Clear();
		
		int index = 0;
		int Count = 0;
		GameObject CurRoot = null;
		
		CommonFunc.I.DeleteChildItem(ChipGrid.transform);
		List<ItemModel> data = ItemDict[EquipChipPage];
		
		foreach(var item in data)
		{
			GameObject NewRoot = CommonFunc.I.CreateRowObject(ChipGrid.transform,ref index,ref Count,3,220);
			if (NewRoot != null)
			{
				CurRoot = NewRoot;
			}
			
			GameObject obj = CommonFunc.I.CreateNewObject(ItemChipPerfab, CurRoot.transform);
			obj.transform.localPosition = new Vector3(-200 + index * 200, 0,0);
			ChipListBuffer.Add(obj);
			GUIDataHolder.setData(obj, item);
			UIEventListener.Get(obj).onClick += OnClickChipItem;
			
			CommonFunc.I.UpdateBagItemData(obj, item, true);
			yield return new WaitForSeconds(0.01f);
			Grid.repositionNow = true;
			index ++;  
		}
	}
	
	void UpdateChipPage()
	{
		UILabel Bagpage = transform.FindChild("ChipList/Count/Label").GetComponent<UILabel>();
		Bagpage.text = (EquipChipPage + 1) + "/" + ItemDict.Count;
	}
	// -page bagCount
	void UpdateChipCount()
	{
		UILabel label = transform.FindChild("Top/BagSize/Label").GetComponent<UILabel>();
		int Size = 0;
		foreach (List<ItemModel> list in ItemDict.Values)
		{
			Size += list.Count;
		}
		label.text = Size.ToString() ;
	}
	
	#endregion
	
	#region 装备回收
	void GetLocalSellData(){
		// Unworn equipment is listed first and worn equipment after it, each in PlayerModel order
		// with no sort and both filtered by EquipTypeFilter, then split into pages of 6.
		EquipDict.Clear();
		EquipPage = 0;
		List<EquipModel> c_data = new List<EquipModel>();
		
		foreach(EquipModel data in Singleton<PlayerModel>.I.Equips)
		{
			if(Singleton<PlayerModel>.I.GetEquipCard(data.NetEquip.equip_id) == null)
			{
				if (EquipTypeFilter == data.CfgEquip.equipmentType 
				    || EquipTypeFilter == Cfg.EquipmentType.ALL)
				{
					c_data.Add(data);
				}
			}
		}
		
		foreach(EquipModel data in Singleton<PlayerModel>.I.Equips)
		{
			CardModel cData = Singleton<PlayerModel>.I.GetEquipCard(data.NetEquip.equip_id);
			
			if(cData != null)
			{
				if (EquipTypeFilter == data.CfgEquip.equipmentType 
				    || EquipTypeFilter == Cfg.EquipmentType.ALL)
				{
					c_data.Add(data);
				}
			}
		}

		List<EquipModel> tmpData = new List<EquipModel>();
		int Curpage = 0;
		EquipDict.Add(Curpage, tmpData);
		foreach(EquipModel data in c_data)
		{
			if (tmpData.Count == SellPageCount)
			{
				Curpage += 1;
				tmpData = new List<EquipModel>();
				EquipDict.Add(Curpage, tmpData);
				tmpData.Add(data);
			}
			else
			{
				tmpData.Add(data);
			}
		}
	}
	
	/// <summary>
	/// Walks a copy of the page's list. Worn items get the Btn/Sprite tag, a tip on click and a
	/// disabled toggle, so only unworn items can be picked for sale.
	/// </summary>
	IEnumerator InitSellWeaponList()
	{
		SellListBuffer.Clear();
		
		int index = 0;
		int Count = 0;
		
		CommonFunc.I.DeleteChildItem(SellGrid.transform);
		GameObject CurRoot = null;
		// First
		List<EquipModel> data = EquipDict[EquipPage];
		
		List<EquipModel> newTmpData = new List<EquipModel>();
		foreach (EquipModel equ in data)
		{
			newTmpData.Add(equ);
		}
		
		foreach (EquipModel equ in newTmpData)
		{
			GameObject NewRoot = CommonFunc.I.CreateRowObject(SellGrid.transform,ref index,ref Count,3,300);
			if (NewRoot != null)
			{
				CurRoot = NewRoot;
			}
			
			GameObject obj = CommonFunc.I.CreateNewObject(SellPerfab, CurRoot.transform);
			obj.transform.localPosition = new Vector3(-207 + index * 207, 0,0);
			
			SellListBuffer.Add(obj);
			GUIDataHolder.setData(obj, equ);
			UpdateEquipData(obj, equ);
			
			CardModel card = Singleton<PlayerModel>.I.GetEquipCard(equ.NetEquip.equip_id);
			UIToggle check = obj.GetComponent<UIToggle>();
			
			if(card == null)
			{
				// 出售界面
				UIEventListener.Get(obj).onClick += OnClickSellWeapon;
			}
			else
			{
				GameObject TagSp = obj.transform.FindChild("Btn/Sprite").gameObject;
				TagSp.SetActive(true);
				
				UIEventListener.Get(obj).onClick += OnClickSellTips;
				check.enabled = false;
			}
			
			yield return new WaitForSeconds(0.01f);
			Grid.repositionNow = true;
			index ++;  
		}
		
		yield return null;
	}
	
	void UpdateSellWeaponData(GameObject _obj, EquipModel _data, string _byEquip)
	{
		// 弃置与选中
		GameObject RootObj = _obj.transform.FindChild("Root").gameObject;
		RootObj.SetActive(true);

		UILabel label =  RootObj.transform.FindChild("EquipBy/Label").GetComponent<UILabel>();
		GameObject by = RootObj.transform.FindChild("EquipBy").gameObject;
		
		if(_byEquip != string.Empty)
		{
			by.SetActive(true);
			UISprite icon = by.transform.FindChild("Icon").GetComponent<UISprite>();
		
			icon.spriteName = _byEquip;
		}
		else
		{
			by.SetActive(false);
			label.text = string.Empty;
		}
	}

	/// <summary>
	/// Sell-list counter, 1-based over EquipDict.
	/// </summary>
	void UpdateSellPageCount()
	{
		UILabel Bagpage = transform.FindChild("SellList/Count/Label").GetComponent<UILabel>();
		Bagpage.text = (EquipPage + 1) + "/" + EquipDict.Count;
	}
	
	/// <summary>
	/// 武器出售
	/// </summary>
	void UpdateSellCost()
	{
		UILabel cellCount = transform.FindChild("SellList/SellInfo/Count/Label").GetComponent<UILabel>();
		UILabel cost = transform.FindChild("SellList/SellInfo/Get/Label").GetComponent<UILabel>();
		
		// Shows how many ids are in mSellEquips.
		cellCount.text = mSellEquips.Count.ToString();
		int count = 0;
		cost.text = count.ToString();
	}
	
	public void AutoSelectSellWeapon(bool OneStar,bool TwoStar,bool ThreeStar)
	{
		// 清除出售状态
		mSellEquips.Clear();
		UpdateSellCost();
		
		if(mSellEquips.Count == 0)
		{
			TipsDlg.I.SetText(ConfigManager.I.GetWord(605));
		}
	}
	
	#endregion
	
	#region 点击事件
	
	// 武器Tab
	void OnClickWeaponTab(GameObject obj)
	{
		// PanelType is set first because UpdatePanel and UpdateEquipData read it. The coroutines
		// are stopped and the other two grids emptied before the bag list is rebuilt from page 0.
		if(PanelType == PageType.Normal)
		{
			return;
		}
		
		PanelType = PageType.Normal;
		
		// 清理协程
		StopAllCoroutines();
	
		CommonFunc.I.DeleteChildItem(ChipGrid.transform);
		CommonFunc.I.DeleteChildItem(SellGrid.transform);
		
		UpdatePanel(PanelType);
		UpdateData(0);
		ShowNullTips(true);
	}
	
	// item Tab
	void OnCLickChipTab(GameObject obj)
	{
		// Switches to chip mode the same way, and hides the empty-bag tip.
		if(PanelType == PageType.ChipModel)
		{
			return;
		}
		
		PanelType = PageType.ChipModel;
		// 清理协程
		StopAllCoroutines();

		CommonFunc.I.DeleteChildItem(Grid.transform);
		CommonFunc.I.DeleteChildItem(SellGrid.transform);
		
		UpdatePanel(PanelType);
		UpdateChipData(0);
		
		ShowNullTips(false);
	}
	// Sell Tab
	void OnClickSellTab(GameObject obj)
	{
		// Switches to sell mode the same way, and hides the empty-bag tip.
		if(PanelType == PageType.SellModel)
		{
			return;
		}
		
		PanelType = PageType.SellModel;
		// 清理协程
		StopAllCoroutines();
		CommonFunc.I.DeleteChildItem(Grid.transform);
		CommonFunc.I.DeleteChildItem(ChipGrid.transform);
		
		UpdatePanel(PanelType);
		UpdateSellData();
		
		ShowNullTips(false);
	}

	void OnClickSellTips(GameObject obj)
	{
		TipsDlg.I.SetText(ConfigManager.I.GetWord(604));
	}
	
	
	
	void OnClickSellWeapon(GameObject obj)
	{
		// Refreshes the sell count label from mSellEquips.
		UpdateSellCost();
	}
	
	void OnClickSellFilter(GameObject obj)
	{
		Singleton<UIManager>.I.CreatePanel<FilterStarPanel>();
	}
	
	void OnClickSell(GameObject obj)
	{
		// Sends every id in mSellEquips when there is at least one; nothing is cleared here.
		if(mSellEquips.Count > 0)
		{
			Singleton<SocketMgr>.I.RequestSellWeapon(mSellEquips);
		}
		else
		{
			TipsDlg.I.SetText(ConfigManager.I.GetWord(51));
		}
	}
	
	// Details
	void OnClickWeaponItem(GameObject obj)
	{
		// In multi-select mode, check.value is taken as the toggle's state after this click. true
		// adds the id and false removes it, and equipment that can't auto-equip or a tenth pick is
		// unchecked again with a tip. Otherwise the page is remembered and the info panel opens.
		EquipModel data = (EquipModel)GUIDataHolder.getData(obj);
		if(SelectModel == true)
		{
			// Filter
			UIToggle check = obj.transform.GetComponent<UIToggle>();

			if(data.CfgEquip.canAutoEquip == false)
			{
				check.value = false;
				TipsDlg.I.SetText(10751);
				return;
			}
			// click
			if(check.value == true)
			{
				if(mSelectDatas.Count >= MaxSelectCount)
				{
					check.value = false;
					TipsDlg.I.SetText(623);
					return;
				}
				else
				{
					if(mSelectDatas.Contains(data.NetEquip.equip_id) == true)
					{
						Debug.LogWarning("State Is Error!");
					}
					else
					{
						mSelectDatas.Add(data.NetEquip.equip_id);
					}
				}
			}
			else
			{
				if(mSelectDatas.Contains(data.NetEquip.equip_id) == true)
				{
					mSelectDatas.Remove(data.NetEquip.equip_id);
				}
				else
				{
					Debug.LogWarning("un State is Error!");
				}
			}
		}
		else
		{
			Singleton<PlayerModel>.I.mCurEquipPage = EquipPage;
			
			
			EquipInfoPanel infoPanel = Singleton<UIManager>.I.CreatePanel<EquipInfoPanel>();
			infoPanel.UpdateData(data, true);
		}
	}
	
	// 状态一致于targetData,或者targetData == Null
	void OnClickEquip(GameObject obj)
	{
		EquipModel equData = (EquipModel)GUIDataHolder.getData(obj);
		// Only wired in hero mode, where bEquipHero is set.
		Singleton<SocketMgr>.I.RequestEquipmentSlot(bEquipHero.NetCard.cardid, equData.NetEquip.equip_id, true);
	}

	// 状态与TargetData一致
	void OnClickUnloadEquip(GameObject obj)
	{
		EquipModel equData = (EquipModel)GUIDataHolder.getData(obj);
		Singleton<SocketMgr>.I.RequestEquipmentSlot(bEquipHero.NetCard.cardid, equData.NetEquip.equip_id, false);
	}
	
	void OnClickCancel(GameObject obj)
	{
		// OnCancelAct runs first, then the remembered pages are reset so the next opening starts
		// at page 0. Single-select returns to EquipRefactorPanel and other modes to
		// SmithyListPanel, and TeamPanel is reactivated if it exists.
		if (OnCancelAct != null)
			OnCancelAct();

		Singleton<PlayerModel>.I.mCurEquipPage = 0;
		Singleton<PlayerModel>.I.mCurEquipChipPage = 0;
		Singleton<UIManager>.I.ClosePanel<EquipBagPanel>();
		
		if(SingleSelModel == true)
		{
			Singleton<UIManager>.I.ShowPanel<EquipRefactorPanel>(true);
		}
		else
		{
			Singleton<UIManager>.I.ShowPanel<SmithyListPanel>(true);
		}
		// TeamsCrew Panel Show
		TeamPanel panel = Singleton<UIManager>.I.GetPanel<TeamPanel>();
		if (panel != null)
		{
			panel.gameObject.SetActive(true);
		}
	}
	
	void OnClickPressWeaponSlot(GameObject obj, bool state)
	{}
	
	void OnClickRight(GameObject obj)
	{
		MoveList(true);
	}
	
	void OnClickLeft(GameObject obj)
	{
		MoveList(false);
	}
	
	void OnClickSortBtn(GameObject obj)
	{
		
		// Opens FilterPanel seeded with the current type, sort and order.
		Singleton<UIManager>.I.CreatePanel<FilterPanel>().InitEquipSelect(EquipTypeFilter, sType, lSort);
	}
	
	void OnClickChipItem(GameObject obj)
	{
		ItemModel data = (ItemModel)GUIDataHolder.getData(obj);
		// Remembers the chip page so UpdateChipSocket can redraw it.
		Singleton<PlayerModel>.I.mCurEquipChipPage = EquipChipPage;
	
		HeroInfoPanel infoPanel = Singleton<UIManager>.I.CreatePanel<HeroInfoPanel>();
		infoPanel.UpdateEquipChipData(data);
	}

	void OnClickQuest(GameObject obj)
	{
		MainUI panel = Singleton<UIManager>.I.GetPanel<MainUI>();
		// Does nothing when MainUI is absent; otherwise it starts the battle guide with an empty
		// callback.
		if (panel == null)
			return ;
		panel.AutoGuide(MainUI.MainUIFuncType.Battle, delegate() {
			
			// do nothing.
		});
	}
	
	void OnClickSelect(GameObject obj)
	{
		// Runs the callback, remembers the page for UpdateSelectModel, then shows
		// EquipRefactorPanel before closing this panel.
		EquipModel data = (EquipModel)GUIDataHolder.getData(obj);
		if(SelectAct != null)
		{
			SelectAct(data);
		}
		Singleton<PlayerModel>.I.mCurEquipPage = EquipPage;
		Singleton<UIManager>.I.ShowPanel<EquipRefactorPanel>(true);
		Singleton<UIManager>.I.ClosePanel<EquipBagPanel>();
	}
	
	void OnClickRefineInfo(GameObject obj)
	{
		// Flips the flag and applies it to the items already built; new builds read it in
		// UpdateRefineInfo.
		ShowRefineInfo = !ShowRefineInfo;
		IsShowRefineInfo();
	}
	
	#endregion
	#endregion
}
