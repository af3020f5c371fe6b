/*
 * Shows the player's items in pages of twelve, either for browsing or, after UpdateSelectModel,
 * for picking up to SelectCount items whose ids are handed to a callback. UpdateData rebuilds
 * everything. GetLocalData filters and sorts PlayerModel.I.Items into ItemDict pages, InitItemList
 * lays out the current page one item at a time, and two labels show the item total and the page
 * position. Swipes and the arrow buttons go through MoveList, which slides the grid out; ResetList
 * then rebuilds the new page and slides it back in. CanChange blocks paging while a page is still
 * being built, and the ids in mSelectDatas survive page changes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Cfg;

public class BagPanel : UI_Panel
{
    /// <summary>
    /// Receives the selected item ids when OK is pressed in select mode.
    /// </summary>
    public delegate void DelegateSelectData(List<int> mDatas);
	private enum ItemFilter{
		All,
		Crystal,
		CardShip,
		Other,
		Count
	}
    #region UI
    public GameObject ItemPerfab;
    /// <summary>
    /// Items per page; GetLocalData opens a new page once the current one holds this many.
    /// </summary>
    private const int PageCount = 12;
    #endregion
    #region FilterAndSelect

    /// <summary>
    /// Zero-based key into ItemDict for the page on screen; the page label shows it plus one.
    /// </summary>
    private int ItemPage = 0;
    /// <summary>
    /// outOffset is how far the grid slides sideways when a page leaves, and where the next page
    /// starts from; ListHeight is the y kept fixed during those tweens.
    /// </summary>
    private float outOffset = 800;
    private float ListHeight = 217;
    /// <summary>
    /// Set false by MoveList and true only when InitItemList finishes a page, so swipes during a
    /// slide or a partial build are ignored.
    /// </summary>
    private bool CanChange = false;
    public DelegateSelectData SelectAct = null;
	/// <summary>
	/// Holds item ids rather than grid objects, so choices survive the grid being rebuilt when
	/// pages change.
	/// </summary>
	private List<int> mSelectDatas = new List<int>();
    private int SelectCount = 1;
	/// <summary>
	/// Item ids that are left out of the select-mode list.
	/// </summary>
	private List<int> ExceptIds = new List<int>();
    #endregion
    #region SelectModel
    private bool SelectModel = false;
    private ShowType CurShowType = ShowType.All;
	private ItemType ShowItemType = ItemType.Crystal;
	private ItemFilter Filter = ItemFilter.All;
    private UIGrid mGrid = null;

    /// <summary>
    /// Finds the grid child once and caches it; returns null once the panel's transform is gone,
    /// which lets IsBreakGame stop the coroutine.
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
    #endregion
    /// <summary>
    /// Maps a page index to the items on that page; GetLocalData always adds page 0, so after it
    /// runs Count is at least 1 and the page label never reads 1/0.
    /// </summary>
    private Dictionary<int, List<ItemModel>> ItemDict = new Dictionary<int ,List<ItemModel>>();
	// Use this for initialization
	void Start () {
		GameObject btnClose = transform.FindChild("ButtonClose").gameObject;
        //list
		UIEventListener.Get(transform.FindChild("BagList/Left").gameObject).onClick = OnClickLeftBtn;
		UIEventListener.Get(transform.FindChild("BagList/Right").gameObject).onClick = OnClickRightBtn;
        UIEventListener.Get(transform.FindChild("ButtonOK").gameObject).onClick = OnClickOk;
        UIEventListener.Get(transform.FindChild("Top/Sort/Btn").gameObject).onClick = OnClickFilter;
        UIEventListener.Get(btnClose).onClick += OnClickClose;
		// Swipe is a static event, so OnClose has to remove this handler.
		TouchManager.Swipe += OnChangeList;
	}
	
	public override void OnClose ()
	{
		TouchManager.Swipe -= OnChangeList;
		base.OnClose ();
	}
    /// <summary>
    /// Switches to pick mode: only items of _type that are not in _ExceptIds are listed, item
    /// toggles become active, the sort button is hidden and OK is shown; _SelCnt caps how many
    /// items can be checked.
    /// </summary>
    public void UpdateSelectModel(ItemType _type, List<int> _ExceptIds, DelegateSelectData _act , int _SelCnt= 1)
    {
        SelectModel = true;
        SelectCount = _SelCnt;
        ShowItemType = _type;
        SelectAct = _act;
		ExceptIds = _ExceptIds;
		transform.FindChild("Top/Sort").gameObject.SetActive(false);
        transform.FindChild("ButtonOK").gameObject.SetActive(true);
        UpdateData();
    }

    /// <summary>
    /// GetLocalData must run first because the coroutine and both labels read ItemDict.
    /// </summary>
    public void UpdateData()
    {
        GetLocalData();
		StartCoroutine(InitItemList());
        UpdateBagPage();
        UpdatePageCount();
    }
	
	/// <summary>
	/// Only stores the filter and returns to page 0; the caller must then call UpdateData to
	/// rebuild, as FilterItemPanel does.
	/// </summary>
	public void SetFilter(ShowType _type)
	{
		CurShowType = _type;
        ItemPage = 0;
	}



    private void UpdatePageCount()
    {
        UILabel label = transform.FindChild("BagList/Count/Label").GetComponent<UILabel>();
        // For example, page index 1 of 3 pages reads 2/3.
        label.text = (ItemPage + 1) + "/" + ItemDict.Count;
    }

    /// <summary>
    /// Shows how many items passed the filters, summed over all pages, not the raw inventory size.
    /// </summary>
    private void UpdateBagPage()
    {
        UILabel label = transform.FindChild("Top/BagSize/Label").GetComponent<UILabel>();

        int count = 0;
        foreach (List<ItemModel> datalist in ItemDict.Values)
        {
            count += datalist.Count;
        }
        label.text = count.ToString();
    }

    /// <summary>
    /// Returns data2 minus data1 so a higher showWeight sorts first; weights 5 and 9 give 9 before
    /// 5.
    /// </summary>
    private static int SortItem(ItemModel data1,ItemModel data2)
    {
        return data2.CfgItem.showWeight - data1.CfgItem.showWeight;
    }

    private void GetLocalData()
    {
        // Starts over on each call; page 0 is added even when no item passes the filters.
        ItemDict.Clear();
        List<ItemModel> crystallist = new List<ItemModel>();
        int index = 0;
        ItemDict.Add(index, crystallist);
		List<ItemModel> alllist = new List<ItemModel>();
        foreach (var item in PlayerModel.I.Items)
        {
            if (item.CfgItem == null)
            {
                continue;
            }
            // ShowType.All skips the category check.
            if (CurShowType != ShowType.All)
            {
                if (item.CfgItem.showType != CurShowType)
                {
                    continue;
                }
            }
            // Items of these three types are never listed.
            if (item.CfgItem.itemType == ItemType.ItemType_Pack 
                || item.CfgItem.itemType == ItemType.white_card
                || item.CfgItem.itemType == ItemType.ItemType_CrystalStone)
            {
				continue;
            }
            // In select mode an item must also match ShowItemType and must not be in ExceptIds.
            if (SelectModel)
            {
                if (item.CfgItem.itemType != ShowItemType)
                {
                    continue;
                }
				if(ExceptIds.Contains(item.NetItem.itemid))
				{
					continue;
				}
				alllist.Add(item);
				continue;
            }
			alllist.Add(item);
        }
		// Sorting the whole list before paging keeps the order continuous from one page to the
		// next.
		alllist.Sort(SortItem);
		foreach(var item in alllist)
		{
			if(Filter == ItemFilter.All)
			{
				// When the current page is full, a new list is opened under the next key; 25 items
				// give pages 0 and 1 with 12 each and page 2 with 1.
				if (crystallist.Count == PageCount)
				{
					index++;
					crystallist = new List<ItemModel>();
					ItemDict.Add(index, crystallist);
					crystallist.Add(item);
				}
				else
				{
					crystallist.Add(item);
				}
				continue;
			}
		}
    }
    /// <summary>
    /// Returns true when a singleton, this panel's registration, ItemDict or the grid is gone,
    /// telling InitItemList to stop; it is checked again after every wait because the panel can
    /// close mid-build.
    /// </summary>
    private bool IsBreakGame()
    {
        if (UIManager.I == null)
        {
            return true;
        }
        if (PlayerModel.I == null)
        {
            return true;
        }
        if (CommonFunc.I == null)
        {
            return true;
        }
        BagPanel _BagPanel = UIManager.I.GetPanel<BagPanel>();
        if (_BagPanel == null)
        {
            return true;
        }
        if (ItemDict == null)
        {
            return true;
        }
        if (Grid == null)
        {
            return true;
        }
        return false;
    }

	private IEnumerator InitItemList()
    {
       
        if (IsBreakGame())
        {
            yield break;
        }
        int index = 0;
        int Count = 0;
        GameObject CurRoot = null;
        // Removes the previous page's objects before building.
        CommonFunc.I.DeleteChildItem(Grid.transform);
        // A page index past the last page builds nothing and leaves CanChange as it was.
        if (ItemPage >= ItemDict.Count)
        {
            yield break;
        }
        List<ItemModel> data = ItemDict[ItemPage];
        foreach (ItemModel item in data)
        {
            if (IsBreakGame())
            {
                yield break;
            }
            // index and Count are passed by ref. A non-null return is a new row, and later items
            // keep going into CurRoot until the next non-null return.
            GameObject NewRoot = CommonFunc.I.CreateRowObject(Grid.transform, ref index, ref Count, 3, 220);
            if (NewRoot != null)
            {
                CurRoot = NewRoot;
            }

            GameObject obj = CommonFunc.I.CreateNewObject(ItemPerfab, CurRoot.transform);
            // For index 0, 1 and 2 this gives x positions of -200, 0 and 200 within the row.
            obj.transform.localPosition = new Vector3(-200 + (index * 200), 0, 0);
            UIToggle toggle = obj.GetComponent<UIToggle>();
            // Toggles only work in select mode; ids already in mSelectDatas show as checked when
            // their page is rebuilt.
            if (SelectModel)
            {
                toggle.enabled = true;
                if (mSelectDatas.Contains(item.NetItem.itemid))
                {
                    toggle.value = true;
                }
            }
            else
            {
                toggle.enabled = false;
            }
            // OnClickItem reads the ItemModel back from this holder.
            GUIDataHolder.setData(obj, item);
            UIEventListener.Get(obj).onClick += OnClickItem;
            CommonFunc.I.UpdateBagItemData(obj, item, false);

            // Items appear one every 0.05 seconds, and the grid is repositioned after each one so
            // rows settle as they fill.
            yield return new WaitForSeconds(0.05f);
            if (IsBreakGame())
            {
                yield break;
            }
            Grid.repositionNow = true;

            index++;
        }
		// Reached only after every item of the page has been placed.
		CanChange = true;
	}
	

    
    #region UI 动作，点击事件	
	private void OnChangeList(SwipeGesture e)
	{
		if(!CanChange)
		{
			return;
		}
        // Ignores swipes when another panel is on top of this one.
        if (!UIManager.I.PanelIsTop<BagPanel>())
        {
            return;	
        }

		switch (e.Direction) 
		{
		// Swiping left shows the next page; swiping right shows the previous one.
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
		float endX = 0;
		bool _outLeft = false;
		if(_left)
		{
			// At either end nothing moves and no tween starts.
			if(ItemPage < ItemDict.Count - 1)
			{
				ItemPage ++;
			}
			else
			{
				return;
			}
			_outLeft = false;
			endX = -outOffset;
		}
		else
		{
			if(ItemPage > 0)
			{
				ItemPage --;
			}
			else
			{
				return;
			}
			_outLeft = true;
			endX = outOffset;
		}
		// Stops the build still running for the old page before the slide begins.
		StopAllCoroutines();
		CanChange = false;




		// Slides the grid off over 0.1 seconds, and the callback at 0.11 seconds runs just after
		// the slide ends. Going forward, the grid leaves to x -800, then ResetList places it at
		// +800 and slides it in to 0.
		TweenPosition.Begin(Grid.gameObject,0.1f,new Vector3(endX,ListHeight,0));
        ScheduleMgr.I.schedule(0.11f, delegate(int event_id)
		{
			// The panel may have been destroyed during the delay.
			if(transform != null)
			{
				ResetList(_outLeft);
                UpdatePageCount();
			}
        }
        );
	}
	
	private void ResetList(bool _outleft)
	{
		if(Grid==null)
		{
			return;
		}
		if(_outleft)
		{
			Grid.transform.localPosition = new Vector3(-outOffset,ListHeight,0);
			
		}
		else
		{
			Grid.transform.localPosition = new Vector3(outOffset,ListHeight,0);
			
		}
		// Rebuilds the page while the grid slides back to x 0.
		StopAllCoroutines();
		StartCoroutine(InitItemList());
		TweenPosition.Begin(Grid.gameObject,0.1f,new Vector3(0,ListHeight,0));
	}
	
	private void OnClickClose(GameObject obj)
	{
		UIManager.I.ClosePanel<BagPanel>();
	}
	
	private void OnClickCrystal(GameObject obj)
	{
		
	}
	
	private void OnClickItem(GameObject obj)
	{
		ItemModel _ItemData = (ItemModel)GUIDataHolder.getData(obj);
		if(SelectModel)
		{
            UIToggle toggle = obj.transform.GetComponent<UIToggle>();
            // The code reads toggle.value as the state after the click. Checking one more item
            // when SelectCount are already chosen unchecks it again and shows a tip; with
            // SelectCount 1 and one item chosen, checking a second item is undone.
            if (toggle.value && mSelectDatas.Count >= SelectCount)
            {
                toggle.value = false;
                TipsDlg.I.SetText(623);
                return;
            }
			if (toggle.value)
			{
				if (mSelectDatas.Contains(_ItemData.NetItem.itemid))
				{
					Debug.LogWarning("State Is Error!");
				}
				else
				{
					mSelectDatas.Add(_ItemData.NetItem.itemid);
				}
			}
			else
			{
				if (mSelectDatas.Contains(_ItemData.NetItem.itemid))
				{
					mSelectDatas.Remove(_ItemData.NetItem.itemid);
				}
				else
				{
					Debug.LogWarning("un State is Error!");
				}
			}
		}
        else
        {
            // Outside select mode, a click opens the item's detail panel.
            UIManager.I.CreatePanel<HeroInfoPanel>().UpdateItemData(_ItemData);
        }
	}

    private void OnClickRightBtn(GameObject obj)
    {
        MoveList(true);
    }

    private void OnClickLeftBtn(GameObject obj)
    {
        MoveList(false);
    }
	
	private void OnClickOk(GameObject obj)
    {
        // Refuses to close while nothing is chosen; otherwise the callback receives the live list
        // and the panel closes.
        if (mSelectDatas.Count == 0)
        {
            TipsDlg.I.SetText(624);
            return;
        }
        if (SelectAct != null)
        {
            SelectAct(mSelectDatas);
        }
        UIManager.I.ClosePanel<BagPanel>();
    }


	void OnClickFilter(GameObject obj)
	{
		// The filter panel applies its choice back through SetFilter and UpdateData.
		UIManager.I.CreatePanel<FilterItemPanel>().InitSelect(CurShowType);
	}

	#endregion
}
