/*
 * Shows the player's friend features on three pages: friends, blacklist and pending requests. Tabs
 * set Page, which activates one PanelGroups entry and rebuilds its contents from cached lists.
 * InitPanel stores the three server lists and must run before any rebuild, since UpdateFriend
 * reads FriendsData without a null check. The friends page fills scrollContent with FriendItemData
 * entries and has two modes chosen by FriendState: all friends, or only those whose energy can be
 * taken. The other two pages are built row by row in coroutines from FriendPerfab; row buttons
 * carry their player record through GUIDataHolder, and click handlers only send SocketMgr
 * requests.
 */
using System.Collections.Generic;
using UnityEngine;

public class FriendsPanel : UI_Panel
{
	[HideInInspector]
	public enum PageType { FriendsList, BlackList, ApplyList, Count };

	/// <summary>
	/// Tab buttons in PageType order; onStart wires indexes 0 to 2 to the three tab handlers.
	/// </summary>
	public GameObject[] TabGroups = new GameObject[(int)PageType.Count];

	/// <summary>
	/// Starts as FriendsList (value 0), so a click on the friends tab is ignored until another page
	/// has been chosen.
	/// </summary>
	PageType Curpage;

	private PageType Page
	{
		get
		{
			return Curpage;
		}
		set
		{
			// Hides the auto-add button on every switch; only UpdateRecommendFriends shows it
			// again.
			Curpage = value;
			AutoAddBtn.SetActive(false);

			// Activates only the matching PanelGroups entry and rebuilds that page from the cached
			// lists.
			if (Curpage == PageType.FriendsList)
			{
				PanelGroups[0].SetActive(true);
				PanelGroups[1].SetActive(false);
				PanelGroups[2].SetActive(false);
				UpdateFriend();
			}
			else if (Curpage == PageType.BlackList)
			{
				PanelGroups[0].SetActive(false);
				PanelGroups[1].SetActive(true);
				PanelGroups[2].SetActive(false);
				UpdateBadGuyList();
			}
			else if (Curpage == PageType.ApplyList)
			{
				PanelGroups[0].SetActive(false);
				PanelGroups[1].SetActive(false);
				PanelGroups[2].SetActive(true);
				UpdateApplyList();
			}
		}
	}

	/// <summary>
	/// Page containers in PageType order; onStart looks up named children under each, so all three
	/// must be assigned.
	/// </summary>
	public GameObject[] PanelGroups = new GameObject[(int)PageType.Count];
	public GameObject FriendPerfab;
	/// <summary>
	/// Scroll list of the friends page, used both for the friend list and for recommendations; it
	/// receives FriendItemData objects.
	/// </summary>
	public AdvenceListContent scrollContent;
	/// <summary>
	/// Object that UpdateAddFriendSocket hides after a single friend request, showing the Label
	/// under the same parent instead.
	/// </summary>
	public GameObject ClickApplyObj;

	private List<Net.FriendPlayer> FriendsData;
	private List<Net.Friend> BadguysData;
	private List<Net.FriendPlayer> ApplyfriendsData;
	/// <summary>
	/// Player ids that got a friend request through UpdateAddFriendSocket; entries are only
	/// appended in this file.
	/// </summary>
	public List<int> ApplyedPlayerIdCache = new List<int>();

	private GameObject FriendsInfoObj;
	private GameObject PhysicInfoObj;		// 能量領取區塊
	private GameObject AutoAddBtn;		// 自動添加好友按鈕


	UIGrid BadGuyListGrid;	//黑名單Gird
	UIGrid ApplyListGrid;	//請求Gird
	/// <summary>
	/// Number of rows put into the scroll list by the last UpdateFriend; shown as the pick count in
	/// energy mode.
	/// </summary>
	int CanPickCount = 0;

	/// <summary>
	/// True shows every friend with the friend count; false shows only friends with can_taken set,
	/// with the pick count.
	/// </summary>
	bool FriendState = true;

	/// <summary>
	/// Recommended players not yet applied to; OnClickFriendAdd sends all ids still in it.
	/// </summary>
	private List<Net.Friend> mRecommendFriends = new List<Net.Friend>();

	public List<GameObject> mRecommendFriendsObjs = new List<GameObject>();

	public bool IsNormalState
	{
		get
		{
			return FriendState;
		}
	}

	/// <summary>
	/// Caches child objects and wires every button before base.onStart. A missing child path makes
	/// the lookup throw. The ChangeMainUITop(false) call here is undone by ChangeMainUITop(true) in
	/// OnClose.
	/// </summary>
	public override void onStart()
	{
		CommonFunc.I.ChangeMainUITop(false);

		CheckDot();

		UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = OnClickClose;
		UIEventListener.Get(TabGroups[0]).onClick = OnClickFriendTab;
		UIEventListener.Get(TabGroups[1]).onClick = OnClickBlackListTab;
		UIEventListener.Get(TabGroups[2]).onClick = OnClickApplyListTab;

		FriendsInfoObj = PanelGroups[0].transform.FindChild("FriendsInfo").gameObject;
		PhysicInfoObj = PanelGroups[0].transform.FindChild("PhysicInfo").gameObject;

		GameObject InfoToggle1Btn = PanelGroups[0].transform.FindChild("InfoType/Toggle1").gameObject;
		GameObject InfoToggle2Btn = PanelGroups[0].transform.FindChild("InfoType/Toggle2").gameObject;

		//請求清單按鈕相關
		GameObject AllAgreeBtn = PanelGroups[2].transform.FindChild("Btn").gameObject;
		GameObject RejectAllBtn = PanelGroups[2].transform.FindChild("Btnject").gameObject;
		UIEventListener.Get(AllAgreeBtn).onClick = OnClickAgreementAll;
		UIEventListener.Get(RejectAllBtn).onClick = OnClickRejectAll;

		UIEventListener.Get(InfoToggle1Btn).onClick = OnClickFriendInfoTab;
		UIEventListener.Get(InfoToggle2Btn).onClick = OnClickTakenEnergyTab;
		AutoAddBtn = FriendsInfoObj.transform.FindChild("Btn2").gameObject;
		UIEventListener.Get(FriendsInfoObj.transform.FindChild("Btn1").gameObject).onClick = OnClickFriendRecommend;				//取得推薦好友名單
		UIEventListener.Get(AutoAddBtn).onClick = OnClickFriendAdd;														//自動添加好友
		UIEventListener.Get(PhysicInfoObj.transform.FindChild("Btn").gameObject).onClick = OnClickTakenEnergyAuto;


		BadGuyListGrid = PanelGroups[1].transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		ApplyListGrid = PanelGroups[2].transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		base.onStart();
	}

	public override void OnClose()
	{
		CommonFunc.I.ChangeMainUITop(true);
		base.OnClose();
	}

	/// <summary>
	/// Fills one FriendPerfab row with guild (word 423 when the guild name is empty), name, level,
	/// battle point, last-seen text and card icon.
	/// </summary>
	void UpdatePerfabData(GameObject obj, Net.Friend data)
	{
		UILabel GuildNameLabel = obj.transform.FindChild("Guild/Label").GetComponent<UILabel>();
		UILabel NameLabel = obj.transform.FindChild("Name/Label").GetComponent<UILabel>();
		UILabel LvLabel = obj.transform.FindChild("Lv/Label").GetComponent<UILabel>();
		UILabel PowerLabel = obj.transform.FindChild("Power/Label").GetComponent<UILabel>();
		UILabel StateLabel = obj.transform.FindChild("State/Label").GetComponent<UILabel>();
		UISprite Icon = obj.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();

		if (data.guildname == string.Empty)
		{
			GuildNameLabel.text = ConfigManager.I.GetWord(423);
		}
		else
		{
			GuildNameLabel.text = data.guildname;
		}


		NameLabel.text = data.name;
		LvLabel.text = "LV." + data.level;

		PowerLabel.text = data.battle_point.ToString();
		//計算和當前時間 的差
		int TimeOffset = Singleton<TimeManager>.I.ServerStampTime - data.lastTime;

		// Seconds since data.lastTime on the server clock pick the text: e.g. 7200 is over 3600,
		// so hour = 2 goes into word 734; 432000 is over 259200, so day = 5 goes into word 737.
		if (TimeOffset > 2592000)	//大於一個月
		{
			StateLabel.text = ConfigManager.I.GetWord(738);
		}
		else if (TimeOffset > 259200)		//大於3天
		{
			// Integer division rounds down, so 3.9 days prints as 3.
			int day = TimeOffset / 86400;
			StateLabel.text = string.Format(ConfigManager.I.GetWord(737), day);
		}
		else if (TimeOffset > 172800)		//大於2天
		{
			StateLabel.text = ConfigManager.I.GetWord(736);
		}
		else if (TimeOffset > 86400)		//大於1天
		{
			StateLabel.text = ConfigManager.I.GetWord(735);
		}
		else if (TimeOffset > 3600)		//大於1小時
		{
			int hour = TimeOffset / 3600;
			StateLabel.text = string.Format(ConfigManager.I.GetWord(734), hour);
		}
		else if (TimeOffset > 600)		//大於10分
		{
			int minite = TimeOffset / 60;
			StateLabel.text = string.Format(ConfigManager.I.GetWord(733), minite);
		}
		else
		{
			StateLabel.text = ConfigManager.I.GetWord(732);
		}

		// The icon is the one in the card config entry for data.card.card.entry.
		Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
		Cfg.Card CardData = ConfigManager.I.getByEntry<Cfg.Card>(data.card.card.entry);
		Icon.spriteName = CardData.icon;
	}

	/// <summary>
	/// Keeps references to the server's lists rather than copies and draws the friends page. The
	/// request list is sorted newest first here, so CreateApplyList shows it in that order.
	/// </summary>
	public void InitPanel(Net.S2C_FriendGetList _data)
	{
		FriendsData = _data.friends;
		BadguysData = _data.badguys;
		ApplyfriendsData = _data.apply_friends;

		ApplyfriendsData.Sort(SortApplyAFriend);

		UpdateFriend();
		UpdateTakenDot();
	}

	// 將加好友請求排序（用申請時間排）
	static int SortApplyAFriend(Net.FriendPlayer _data1, Net.FriendPlayer _data2)
	{
		// Descending by create_time: for (100, 200) the result is 100, which is positive, so the
		// request at 200 sorts first.
		return _data2.create_time - _data1.create_time;
	}

	/// <summary>
	/// Shows the request tab's dot from the PlayerModel NewFriend flag.
	/// </summary>
	void CheckDot()
	{
		GameObject dot = transform.FindChild("Tab/Toggle3/Dot").gameObject;
		dot.SetActive(Singleton<PlayerModel>.I.NewFriend);
	}

	/// <summary>
	/// Only edits the cache; the list is redrawn on the next UpdateFriend.
	/// </summary>
	public void AddFriend(Net.FriendPlayer _newData)
	{
		FriendsData.Add(_newData);
	}

	/// <summary>
	/// 刪除好友的data
	/// </summary>
	public void DeleteFriendData(int _PlayerId)
	{
		// Removes every entry with this id, not just the first.
		FriendsData.RemoveAll(x => x.player.playerid == _PlayerId);
	}

	/// <summary>
	/// Clears can_taken on the first friend with this id; no row, count or dot is refreshed here.
	/// </summary>
	public void SetFriendTaken(int _PlayerId)
	{
		foreach (var item in FriendsData)
		{
			if (item.player.playerid == _PlayerId)
			{
				item.can_taken = false;
				break;
			}
		}
	}

	/// <summary>
	/// Clears can_give on the first matching friend, then refreshes the give marker on every
	/// buffered row.
	/// </summary>
	public void SetFriendGive(int _PlayerId)
	{
		foreach (var item in FriendsData)
		{
			if (item.player.playerid == _PlayerId)
			{
				item.can_give = false;
				break;
			}
		}

		UpdateFriendBuffers();
	}

	/// <summary>
	/// Each object in FriendListBuffer must hold a Net.FriendPlayer through GUIDataHolder for the
	/// cast and the can_give read; the GiveTL marker is shown when can_give is true.
	/// </summary>
	private void UpdateFriendBuffers()
	{
		foreach (var friend in FriendListBuffer)
		{
			var npcData = (Net.FriendPlayer)GUIDataHolder.getData(friend);
			var giveFlag = friend.transform.FindChild("Type/Nomal/GiveTL").gameObject;
			if (npcData.can_give)
			{
				giveFlag.SetActive(true);
			}
			else
			{
				giveFlag.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Rebuilds the scroll list from FriendsData in the current FriendState mode. With no friends
	/// it clears the list and shows the empty tip, then returns before the counts and dots are
	/// updated.
	/// </summary>
	public void UpdateFriend()
	{
		if (FriendsData.Count == 0)
		{
			var list = new List<object>();
			scrollContent.setData(list);
			ShowNullFriendTips(true);

			return;
		}
		ShowNullFriendTips(false);
		// Stops the row-building coroutines of the blacklist and request pages so they add no more
		// rows while this page is shown.
		StopAllCoroutines();
		var data = new List<object>();

		// Reset because it counts only the rows added in this pass: in energy mode with 5 friends,
		// 2 of them with can_taken set, it ends at 2.
		CanPickCount = 0;
		FriendListBuffer.Clear();

		foreach (var item in FriendsData)
		{
			if (!FriendState)				//如果是領取能量tab
			{
				if (!item.can_taken)		// 取得好友贈送能量的冷卻時間已完成
				{
					continue;
				}

			}

			FriendItemData list = new FriendItemData();

			list.Data = item;
			list.UseFriendPlayerData = true;
			
			CanPickCount++;
			data.Add(list);
		}

		scrollContent.setData(data);

		// Only the count label of the visible mode is refreshed.
		if (FriendState)
		{
			UpdateFriendCount();
		}
		else
		{
			UpdateEnergyPickCount();
		}
		UpdateTakenDot();
	}

	/// <summary>
	/// True as soon as any friend has can_taken set, whichever mode is shown.
	/// </summary>
	private bool CanTakenTip()
	{
		foreach (var item in FriendsData)
		{
			if (item.can_taken)		// 取得好友贈送能量的冷卻時間已完成
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Keeps the friends tab dot and the energy sub-tab dot in step; both follow CanTakenTip.
	/// </summary>
	private void UpdateTakenDot()
	{
		GameObject dot1 = transform.FindChild("Tab/Toggle1/Dot").gameObject;
		GameObject dot2 = transform.FindChild("FriendsList/InfoType/Toggle2/Dot").gameObject;

		if (CanTakenTip())
		{
			dot1.SetActive(true);
			dot2.SetActive(true);
		}
		else
		{
			dot1.SetActive(false);
			dot2.SetActive(false);
		}
	}

	private void ShowNullFriendTips(bool show)
	{
		var nullfriendTips = PanelGroups[0].transform.FindChild("Tips").gameObject;
		nullfriendTips.SetActive(show);
	}

	[HideInInspector]
	public List<GameObject> FriendListBuffer = new List<GameObject>();

	#region Recommend Friend

	/// <summary>
	/// Replaces the friends page's scroll contents with recommended players. Each item has
	/// UseFriendPlayerData set to false, so it carries FriendData, and the auto-add button is shown
	/// until the next page switch.
	/// </summary>
	public void UpdateRecommendFriends(List<Net.Friend> _datas)
	{
		ShowNullFriendTips(false);
		var data = new List<object>();
		mRecommendFriends.Clear();
		mRecommendFriendsObjs.Clear();
		
		foreach (var item in _datas)
		{
			var list = new FriendItemData();
			list.FriendData = item;
			list.UseFriendPlayerData = false;
			data.Add(list);
		}

		// mRecommendFriends now refers to the caller's list, so the Removes in
		// UpdateAddFriendSocket edit that same list.
		mRecommendFriends = _datas;

		AutoAddBtn.SetActive(true);
		scrollContent.setData(data);
	}

	void UpdateFriendCount()
	{
		UILabel CountLabel = FriendsInfoObj.transform.FindChild("Count/Label").GetComponent<UILabel>();
		CountLabel.text = FriendsData.Count.ToString();
	}

	void UpdateEnergyPickCount()
	{
		UILabel CountLabel = PhysicInfoObj.transform.FindChild("PickCount/Label").GetComponent<UILabel>();
		CountLabel.text = CanPickCount.ToString();
	}

	/// <summary>
	/// Marks recommended players as applied to after a friend request. With _AutoAdd, every row in
	/// mRecommendFriendsObjs that holds data is handled; otherwise only the row of ClickApplyObj.
	/// Each handled id is cached and dropped from mRecommendFriends, so OnClickFriendAdd won't send
	/// it again, and its Apply button is swapped for the Label.
	/// </summary>
	public void UpdateAddFriendSocket(bool _AutoAdd)
	{
		if (_AutoAdd)
		{
			foreach (var item in mRecommendFriendsObjs)
			{
				Net.Friend data = (Net.Friend)GUIDataHolder.getData(item);
				if (data == null)
				{
					continue;	// no data, means not available yet.
				}

				ApplyedPlayerIdCache.Add(data.playerid);
				mRecommendFriends.Remove(data);	//刪除裡面的data
				item.transform.FindChild("Type/Apply/Btn").gameObject.SetActive(false);
				item.transform.FindChild("Type/Apply/Label").gameObject.SetActive(true);
			}	
		}
		else
		{
			//刪除點選物件中的物件並且切換文字
			if (ClickApplyObj == null)
			{
				return;
			}

			Net.Friend data = (Net.Friend)GUIDataHolder.getData(ClickApplyObj);
			if (data == null)
			{
				return;
			}

			ApplyedPlayerIdCache.Add(data.playerid);

			mRecommendFriends.Remove(data);	//刪除裡面的data
			ClickApplyObj.SetActive(false);
			ClickApplyObj.transform.parent.FindChild("Label").gameObject.SetActive(true);
		}
	}


	#endregion

	#region BadGuyList

   
	/// <summary>
	/// 增加黑名單清單
	/// </summary>
	public void AddBadGuy(Net.Friend _newData)
	{
		// Only edits the cache; UpdateBadGuyList redraws the page.
		BadguysData.Add(_newData);
	}

	/// <summary>
	/// 刪除黑名單清單
	/// </summary>
	public void DeleteBadguyData(int _PlayerId)
	{
		BadguysData.RemoveAll(x => x.playerid == _PlayerId);
	}

	/// <summary>
	/// Clears the grid first, so a null or empty list leaves the page empty.
	/// </summary>
	public void UpdateBadGuyList()
	{
		CommonFunc.I.DeleteChildItem(BadGuyListGrid.transform);

		if (BadguysData == null)
		{
			return;
		}

		if (BadguysData.Count == 0)
		{
			return;
		}

		StartCoroutine(CreateBadguyList());
	}

	/// <summary>
	/// Adds one row per blacklisted player, waiting LIST_ITEM_INTERVAL between rows; the button
	/// carries the Net.Friend that OnClickRemoveBadGuy reads back.
	/// </summary>
	private System.Collections.IEnumerator CreateBadguyList()
	{
		foreach (var item in BadguysData)
		{
			GameObject obj = CommonFunc.I.CreateNewObject(FriendPerfab, BadGuyListGrid.transform);
			obj.transform.FindChild("Type/BlackList").gameObject.SetActive(true);
			var btn1 = obj.transform.FindChild("Type/BlackList/Btn").gameObject;

			UpdatePerfabData(obj, item);
			GUIDataHolder.setData(btn1, item);
			UIEventListener.Get(btn1).onClick = OnClickRemoveBadGuy;
			// Asks the grid to lay out again after every added row.
			BadGuyListGrid.repositionNow = true;
			CommonFunc.I.PlayListItemAnim(obj);

			yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
		}
		yield return null;
	}
	#endregion

	#region ApplyList

	/// <summary>
	/// 刪除好友請求清單
	/// </summary>
	public void DeleteApplyListData(int _PlayerId)
	{
		ApplyfriendsData.RemoveAll(x => x.player.playerid == _PlayerId);
	}

	/// <summary>
	/// Refreshes the request tab dot, stops any running row coroutine, clears the grid and sets the
	/// count label (0 for a null or empty list) before building rows.
	/// </summary>
	public void UpdateApplyList()
	{
		CheckDot();
		StopAllCoroutines();
		CommonFunc.I.DeleteChildItem(ApplyListGrid.transform);

		if (ApplyfriendsData == null)
		{
			UpdateApplyListCount(0);
			return;
		}

		if (ApplyfriendsData.Count == 0)
		{
			UpdateApplyListCount(0);
			return;
		}
		UpdateApplyListCount(ApplyfriendsData.Count);
		StartCoroutine(CreateApplyList());
	}

	/// <summary>
	/// The row itself holds the Net.FriendPlayer that OnClickFriendOper reads, while both buttons
	/// hold its player record for the accept and reject handlers.
	/// </summary>
	private System.Collections.IEnumerator CreateApplyList()
	{
		foreach (var item in ApplyfriendsData)
		{
			GameObject obj = CommonFunc.I.CreateNewObject(FriendPerfab, ApplyListGrid.transform);
			obj.transform.FindChild("Type/Agreement").gameObject.SetActive(true);
			var btn1 = obj.transform.FindChild("Type/Agreement/Btn1").gameObject;
			var btn2 = obj.transform.FindChild("Type/Agreement/Btn2").gameObject;

			UIEventListener.Get(obj).onClick = OnClickFriendOper;	// 添加點選事件
			GUIDataHolder.setData(obj, item);
			UpdatePerfabData(obj, item.player);
			// Overwrites the last-seen text set by UpdatePerfabData with the request date,
			// formatted into word 731 as year, month and day.
			UILabel StateLabel = obj.transform.FindChild("State/Label").GetComponent<UILabel>();
			System.DateTime DT = Singleton<TimeManager>.I.GetDataTime(item.create_time);
			StateLabel.text = string.Format(ConfigManager.I.GetWord(731), DT.Year, DT.Month, DT.Day);
			GUIDataHolder.setData(btn1, item.player);
			UIEventListener.Get(btn1).onClick = OnClickFriendAgreement;
			GUIDataHolder.setData(btn2, item.player);
			UIEventListener.Get(btn2).onClick = OnClickFriendReject;
			ApplyListGrid.repositionNow = true;
			CommonFunc.I.PlayListItemAnim(obj);

			yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
		}
		yield return null;
	}

	private void UpdateApplyListCount(int _Count)
	{
		UILabel CountLabel = PanelGroups[2].transform.FindChild("Count/Label").GetComponent<UILabel>();
		CountLabel.text = _Count.ToString();
	}

	#endregion

	/// <summary>
	/// Refreshes the town icon dot before closing this panel.
	/// </summary>
	void OnClickClose(GameObject obj)
	{
		CommonFunc.I.CheckTownIconDot();
		Singleton<UIManager>.I.ClosePanel<FriendsPanel>();
	}

	/// <summary>
	/// Setting Page rebuilds the page, so a click on the page already shown is ignored.
	/// </summary>
	void OnClickFriendTab(GameObject obj)
	{
		if (Page == PageType.FriendsList)
		{
			return;
		}
		Page = PageType.FriendsList;
	}

	void OnClickBlackListTab(GameObject obj)
	{
		if (Page == PageType.BlackList)
		{
			return;
		}
		Page = PageType.BlackList;
	}

	void OnClickApplyListTab(GameObject obj)
	{
		if (Page == PageType.ApplyList)
		{
			return;
		}
		Page = PageType.ApplyList;
	}

	/// <summary>
	/// Switches the friends page to list mode and rebuilds it; OnClickTakenEnergyTab does the same
	/// for energy mode.
	/// </summary>
	void OnClickFriendInfoTab(GameObject obj)
	{
		AutoAddBtn.SetActive(false);
		FriendsInfoObj.SetActive(true);
		PhysicInfoObj.SetActive(false);
		FriendState = true;
		UpdateFriend();
	}

	void OnClickTakenEnergyTab(GameObject obj)
	{
		AutoAddBtn.SetActive(false);
		FriendsInfoObj.SetActive(false);
		PhysicInfoObj.SetActive(true);
		FriendState = false;
		UpdateFriend();
	}

	/// <summary>
	/// 要求推薦好友名單
	/// </summary>
	void OnClickFriendRecommend(GameObject obj)
	{
		// Only sends the request; nothing on screen changes here.
		Singleton<SocketMgr>.I.RequestFriendGetRecommend();
	}

	/// <summary>
	/// 自動添加好友
	/// </summary>
	void OnClickFriendAdd(GameObject obj)
	{
		// Sends one request with every remaining recommended id; when none remain, tip 10702 is
		// shown instead.
		var list = new List<int>();

		foreach (var item in mRecommendFriends)
		{
			list.Add(item.playerid);
		}

		if (list.Count == 0)
		{
			TipsDlg.I.SetText(10702);		//推薦清單沒任何名單
			return;
		}

		Singleton<SocketMgr>.I.RequestFriendApplyAuto(list);
	}

	void OnClickRemoveFriend(GameObject obj)
	{
		var Data = (Net.FriendPlayer)GUIDataHolder.getData(obj);
		Singleton<SocketMgr>.I.RequestFriendRemoveFriend(Data.player.playerid);
	}

	void OnClickAddBadguy(GameObject obj)
	{
		var Data = (Net.FriendPlayer)GUIDataHolder.getData(obj);
		Singleton<SocketMgr>.I.RequestFriendAddBadguy(Data.player.playerid);
	}

	void OnClickRemoveBadGuy(GameObject obj)
	{
		var Data = (Net.Friend)GUIDataHolder.getData(obj);
		Singleton<SocketMgr>.I.RequestFriendRemoveBadguy(Data.playerid);
	}

	void OnClickGiveEnergy(GameObject obj)
	{
		var Data = (Net.FriendPlayer)GUIDataHolder.getData(obj);
		Singleton<SocketMgr>.I.RequestFriendGiveEnergy(Data.player.playerid);
	}

	void OnClickTakenEnergy(GameObject obj)
	{
		var Data = (Net.FriendPlayer)GUIDataHolder.getData(obj);
		Singleton<SocketMgr>.I.RequestFriendTakenEnergy(Data.player.playerid);
	}

	void OnClickTakenEnergyAuto(GameObject obj)
	{
		Singleton<SocketMgr>.I.RequestFriendTakenEnergyAuto();
	}

	void OnClickAgreementAll(GameObject obj)
	{
		Singleton<SocketMgr>.I.RequestFriendAgreementAll(true);
	}

	void OnClickRejectAll(GameObject obj)
	{
		Singleton<SocketMgr>.I.RequestFriendAgreementAll(false);
	}

	void OnClickFriendAgreement(GameObject obj)
	{
		var data = (Net.Friend)GUIDataHolder.getData(obj);
		Singleton<SocketMgr>.I.RequestFriendAgreement(data.playerid, true);
	}

	void OnClickFriendReject(GameObject obj)
	{
		var data = (Net.Friend)GUIDataHolder.getData(obj);
		Singleton<SocketMgr>.I.RequestFriendAgreement(data.playerid, false);
	}

	void OnClickTalk(GameObject obj)
	{
		// Closes this panel before opening a private chat with the stored Net.Friend.
		var newdata = (Net.Friend)GUIDataHolder.getData(obj);

		Singleton<UIManager>.I.ClosePanel<FriendsPanel>();
		var chatPanel = Singleton<UIManager>.I.CreatePanel<ChatPanel>() as ChatPanel;
		chatPanel.OpenPrivate(newdata);
	}

	void OnClickFriendOper(GameObject obj)
	{
		// Opens PlayerOperatePanel for the request row's player; _isFriend stays false, so its
		// add-friend button is shown.
		var friendData = (Net.FriendPlayer)GUIDataHolder.getData(obj);
		var Gn = Singleton<UIManager>.I.CreatePanel<PlayerOperatePanel>() as PlayerOperatePanel;
		Gn.UpdateFriendData(friendData.player);
	}
}
