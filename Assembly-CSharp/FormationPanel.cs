/*
 * Lets the player edit a card formation: a paged bag grid shows the player's cards, and a row of
 * slots holds the deck being edited. CardDict splits the cards into pages, and CreateBagList fills
 * the grid from the current page, so CardDict must be built before that coroutine runs. Each slot
 * object stores a SlotData through GUIDataHolder, and each bag icon stores its CardModel. An
 * icon's Mask is shown while its card sits in a slot. Releasing an icon over a slot places or
 * swaps a card, and swipes page the bag, switch decks or clear a slot. OK copies slot card ids
 * into mCurEditorDeck and sends it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class FormationPanel : UI_Panel
{
    /// <summary>
    /// Instantiated once per bag card; CreateBagList and the mask methods expect Icon, Job/Sprite,
    /// Star and Mask children under it.
    /// </summary>
    public GameObject HeroIconPerfab;

	/// <summary>
	/// Slot objects in display order; GetEditorDeck maps positions 1 to 4 onto slot1 to slot4, and
	/// each slot's data is a SlotData or null when empty.
	/// </summary>
	public List<GameObject> SlotList = new List<GameObject>();
	/// <summary>
	/// Ids from SnapCharacter for characters currently drawn into slots; ClearPlayerOnUI removes
	/// one, DestoryUIPlayer destroys them all.
	/// </summary>
	private List<int> fakeIDList = new List<int>();

	private int CardPage = 0;
	/// <summary>
	/// Cards per bag page, e.g. 45 cards give pages 0, 1 and 2 holding 20, 20 and 5.
	/// </summary>
	private const int PageCount = 20;

	private const int LineCount = 5;

	private List<GameObject> BagListBuffer = new List<GameObject>();

	/// <summary>
	/// Bag page index to cards; GetLocalCardData adds key 0 before any card, so after it runs there
	/// is at least one page even with no cards.
	/// </summary>
	private Dictionary<int, List<CardModel>> CardDict = new Dictionary<int, List<CardModel>>();

	/// <summary>
	/// Slot last pressed down; OnChangeTeam reads it for the next swipe and resets it.
	/// </summary>
	private GameObject CurSlot = null;

	private Net.Deck mCurEditorDeck;

	private GameObject FormatRoot;

	private int TeamPage = 0;
	private int MinTeamPage = 0;
	/// <summary>
	/// TeamPage is kept within MinTeamPage..MaxTeamPage by MoveFormation.
	/// </summary>
	private int MaxTeamPage = 4;

	/// <summary>
	/// Set by slot edits so a deck switch asks for confirmation first; MoveFormation clears it,
	/// dropping unsent edits.
	/// </summary>
	private bool Dirty = false;

	/// <summary>
	/// Set when a bag icon is pressed, so the next swipe pages the bag; OnChangeTeam resets it.
	/// </summary>
	private bool CanChangeBag = false;

	private struct SlotData
	{
		public CardModel cardData;
		public int FakeID;
	}

	public override void onStart ()
	{
		int deck = Singleton<SaveDataManager>.I.deckNo;

		// A saved deck number outside Decks is reset to 0 and written back before it becomes
		// TeamPage.
		if(deck < 0 || deck >= Singleton<PlayerModel>.I.Decks.Count)
		{
			Singleton<SaveDataManager>.I.deckNo = deck = 0;
		}

		TeamPage = deck;

		var Button1 = transform.FindChild("SelectTeam/Button1").gameObject;
		var Button2 = transform.FindChild("SelectTeam/Button2").gameObject;
		var Button3 = transform.FindChild("SelectTeam/Button3").gameObject;

		FormatRoot = transform.FindChild("SelectTeam/Formaton").gameObject;

		UIEventListener.Get(Button1).onClick += OnClickCancelBtn;
		UIEventListener.Get(Button2).onClick += OnClickOKBtn;
		UIEventListener.Get(Button3).onClick += OnClickFilterBtn;

		// Removed again in OnClose.
		TouchManager.Swipe += OnChangeTeam;

		var deckData = Singleton<PlayerModel>.I.currentDeck;
		mCurEditorDeck = deckData.createNetDeck();


		// Must come before CreateBagList, which indexes CardDict[CardPage].
		GetLocalCardData();

		StartCoroutine("CreateBagList");

		UpdateBagCount();
		UpdateBagPage();

		InitDeck(deckData);
		
		// A press on a slot records it as CurSlot for a following down swipe.
		foreach(var node in SlotList)
		{
			UIEventListener.Get(node).onPress += OnClickPressSlot;
		}

		base.onStart();
	}

	public override void OnClose ()
	{
		TouchManager.Swipe -= OnChangeTeam;
	}

	private UIGrid Grid
	{
		get
		{
			// Returns null once the panel's object is gone, so delayed callbacks can test it.
			if(transform == null)
				return null;

			if(null == mGrid)
			{
				mGrid = base.gameObject.transform.FindChild("SelectTeam/BagList/Scroll View/Grid").GetComponent<UIGrid>();
			}

			return mGrid;
		}
	}

	private UIGrid mGrid = null;

	private float outOffset = 800.0f;

	private float ListHeight = 178.9219f;
	private float FormatObjHeight = 316.0f;

	/// <summary>
	/// Swiping left (_left true) goes to the next page. The grid tweens 0.1s to the far side, and
	/// 0.11s later ResetList puts it on the opposite side and slides it back. E.g. page 0 of 3:
	/// CardPage becomes 1, the grid slides to x = -800, jumps to +800, then slides to 0. The first
	/// and last pages return without moving.
	/// </summary>
	void MoveList (bool _left)
	{
		float posX = 0.0f;
		bool _outLeft = false;

		if(_left)
		{
			if(CardPage < CardDict.Count - 1)
				CardPage++;
			else
				return;


			_outLeft = false;
			posX = -outOffset;
		}
		else
		{
			if(CardPage > 0)
				CardPage--;
			else
				return;

			_outLeft = true;
			posX = outOffset;
		}

		TweenPosition.Begin(this.Grid.gameObject, 0.1f, new Vector3(posX, ListHeight, 0));

		Singleton<ScheduleMgr>.I.schedule(0.11f, delegate {

			// The scheduled call may fire after the panel closed; nothing is touched then.
			if(this.transform != null) {
				ResetList(_outLeft);

				UpdateBagCount();
			}

		});
	}

	void ResetList(bool _outleft)
	{
		if(Grid == null)
		{
			return;
		}

		if(_outleft)
		{
			this.Grid.transform.localPosition = new Vector3(-outOffset, ListHeight, 0);
		}
		else
		{
			this.Grid.transform.localPosition = new Vector3(outOffset, ListHeight, 0);
		}

		// Stopping first keeps two runs from filling the grid at once.
		this.StopCoroutine("CreateBagList");
		this.StartCoroutine("CreateBagList");

		TweenPosition.Begin(this.Grid.gameObject, 0.1f, new Vector3(0, ListHeight, 0));
	}

	private void ClearBagList ()
	{
		BagListBuffer.Clear();
		CommonFunc.I.DeleteChildItem(Grid.transform);
	}

	/// <summary>
	/// A new page starts only when a card arrives and the current one holds PageCount, so no empty
	/// trailing page appears: 40 cards give 2 pages, 41 give 3.
	/// </summary>
	private void GetLocalCardData ()
	{
		CardDict.Clear();

		List<CardModel> cardlist = new List<CardModel>();

		int token = 0;
		
		CardDict.Add(token, cardlist);

		foreach (var card in Singleton<PlayerModel>.I.Cards) 
		{
			if(cardlist.Count == PageCount)
			{
				token ++;
				
				cardlist = new List<CardModel>();
				CardDict.Add(token, cardlist);
				
				cardlist.Add(card);
			}
			else
				cardlist.Add(card);
		}
	}

	//首页显示初始化
	private IEnumerator CreateBagList()
	{
		// Rebuilds the grid from CardDict[CardPage], one icon per yield of 0.01s, so icons appear
		// gradually over frames.
		BagListBuffer.Clear();

		int index = 0;
		int Count = 0;
		GameObject CurRoot = null;

		CommonFunc.I.DeleteChildItem(Grid.transform);

		var data = CardDict[CardPage];

		foreach(var card in data)
		{
			// A non-null result starts a new row; otherwise the icon goes into the last row.
			GameObject NewRoot = CommonFunc.I.CreateRowObject(Grid.transform, ref index, ref Count, LineCount, 115);
			
			if(NewRoot != null)
			{
				CurRoot = NewRoot;
			}

			var go = CommonFunc.I.CreateNewObject(HeroIconPerfab, CurRoot.transform);

			// Icons sit 115 apart; index 0 to 4 gives x = -230, -115, 0, 115, 230.
			go.transform.localPosition = new Vector3(-230 + index*115, 0, 0);

			// A null card leaves a blank icon with no handlers that is not added to BagListBuffer.
			if(card == null)
			{
				yield return new WaitForSeconds(0.01f);
				Grid.repositionNow = true;
				index++;
			}
			else
			{
				var icon = go.transform.FindChild("Icon").GetComponent<UISprite>();
				var Job = go.transform.FindChild("Job/Sprite").GetComponent<UISprite>();

				var starObj = go.transform.FindChild("Star").gameObject;

				CommonFunc.I.UpdateStar(starObj, card.NetCard.evolevel);

				CommonFunc.I.SetJobName(Job, card.CfgCard.weaponType, null);
				
				icon.spriteName = card.CfgCard.icon;
				
				UIEventListener.Get(go).onClick += OnClickBagListIcon;
				UIEventListener.Get(go).onPress += OnPressBagList;
				
				BagListBuffer.Add(go);
				
				GUIDataHolder.setData(go, card);

				// Recomputed after each icon so icons already built show masks for cards in slots.
				UpdateBagAllCheckState();

				yield return new WaitForSeconds(0.01f);
				Grid.repositionNow = true;
				
				index++;
			}
		}
		
		yield return null;
	}

	private void DestoryUIPlayer ()
	{
		fakeIDList.ForEach((id) => {
			Singleton<FakeCharacter>.I.DestroyCharater(id);
		});
		
		fakeIDList.Clear();
	}

	//显示布阵数据
	private void InitDeck (DeckModel Deck)
	{
		// A card's slot is its position in the deck list, so CardList must not be longer than
		// SlotList.
		int index = 0;

		foreach(var card in Deck.CardList)
		{
			// an empty slot (null in the deck's list) keeps its place
			if(card != null)
				CreatePlayerOnUI(SlotList[index], card);
			index++;
		}
	}

	/// <summary>
	/// Returns the first slot with no data, or null when every slot is filled.
	/// </summary>
	private GameObject GetNullSlot ()
	{
		foreach(var node in SlotList)
		{
			var data = GUIDataHolder.getData(node);

			if(data == null)
			{
				return node;
			}
		}

		return null;
	}

	/// <summary>
	/// Runs when a bag icon is released; UICamera.lastCollider is taken as the object under the
	/// release, and only slots are handled. On an empty slot the card goes into the first empty
	/// slot, not necessarily the one dropped on. On a filled slot the card replaces the one there.
	/// </summary>
	private void UpdateDeck (GameObject obj)
	{
		// 1. 检查拖动是否落在YES区域
		if(UICamera.lastCollider == null)
			return;

		var go = UICamera.lastCollider.gameObject;

		if(go == null)
			return;
		
		bool processed = false;

		foreach(var node in SlotList)
		{
			if(go == node)
			{
				processed = true;
			}
		}

		if(!processed)  return;
	
		var curSlotData = GUIDataHolder.getData(go);
		var curCardData = (CardModel)GUIDataHolder.getData(obj);
		
		// An active Mask means this card already sits in a slot, so it is not placed again.
		var Mask = obj.transform.FindChild("Mask").gameObject;
	
		GameObject NullSlot = null;

		// 2. 判断状态 放置 or 替换 or 移动 
		if(curSlotData == null)
		{
			// 2.1 放置
			if(Mask.activeSelf)
			{
				Debug.LogWarning("Tips To user!!");
			}
			else
			{
				NullSlot = GetNullSlot();
			}

			// Null when the card is masked or no slot is free.
			if(NullSlot == null)
			{
				return;
			}

			CreatePlayerOnUI(NullSlot, curCardData);
		}
		else
		{
			var sloadataData = (SlotData)curSlotData;
			
			// Dropping a card onto its own slot changes nothing and leaves Dirty as it was.
			if(sloadataData.cardData == curCardData)
			{
				// same object
				return;
			}
			else
			{
				// 2.2 替换
				ClearPlayerOnUI(go, sloadataData.cardData);
				CreatePlayerOnUI(go, curCardData);
				
				// If the new card was already in another slot, that slot receives the displaced
				// card, turning the drop into a swap.
				foreach(var node in SlotList)
				{
					var _slodata = GUIDataHolder.getData(node);

					if(_slodata != null)
					{
						var slot = (SlotData)_slodata;

						if(slot.cardData != null && node != go)
						{
							if((CardModel)curCardData == slot.cardData)
							{
								ClearPlayerOnUI(node, slot.cardData);
								
								CreatePlayerOnUI(node, sloadataData.cardData);
							}
						}
					}
				}

				// The swap clears the new card's other slot, which unmasks that card even though
				// it now sits in go, so every mask is recomputed from the slots.
				UpdateBagAllCheckState();
			}
		}
		
		Dirty = true;
	}

	//创建布阵数据
	private void CreatePlayerOnUI (GameObject _root, CardModel _card)
	{
		// Callers clear any existing slot content first; this draws the card into the slot's
		// texture, shows its info, stores SlotData and masks the card's bag icon.
		UITexture cur_tex = _root.transform.FindChild("Character").GetComponent<UITexture>();

		SlotData _slotData = new SlotData();

		int fakeID = Singleton<FakeCharacter>.I.SnapCharacter(_card, cur_tex, string.Empty);

		fakeIDList.Add(fakeID);

		var infoobj = _root.transform.FindChild("Info");

		infoobj.gameObject.SetActive(true);

		UpdatePlayerInfo(_card, infoobj);


		_slotData.cardData = _card;
		_slotData.FakeID = fakeID;

		GUIDataHolder.setData(_root.gameObject, _slotData);

		UpdateBagCheckState(_card);
	}

	private void UpdatePlayerInfo (CardModel _card, Transform _root)
	{
		var lv = _root.transform.FindChild("LV/Label").GetComponent<UILabel>();
		var hp = _root.transform.FindChild("HP/Label").GetComponent<UILabel>();
		var sp = _root.transform.FindChild("SP/Label").GetComponent<UILabel>();
		var atk = _root.transform.FindChild("ATK/Label").GetComponent<UILabel>();
		var def = _root.transform.FindChild("DEF/Label").GetComponent<UILabel>();
		var crit = _root.transform.FindChild("CRIT/Label").GetComponent<UILabel>();
		var cost = _root.transform.FindChild("COST/Label").GetComponent<UILabel>();

		// Attack, defence, crit, HP and SP are filled by SetCardData; level and cost are set here.
		lv.text = _card.NetCard.level.ToString();
		cost.text = _card.Cost.ToString();

		CommonFunc.I.SetCardData(_card, atk, def, crit, null, hp, sp);
	}

	private void ClearPlayerOnUI (GameObject obj, CardModel _data)
	{
		object data = GUIDataHolder.getData(obj);


		if(data != null)
		{
			SlotData slotData = (SlotData)data;

			// A FakeID of 0 or less is not destroyed.
			if(slotData.FakeID > 0)
			{
				fakeIDList.Remove(slotData.FakeID);
				Singleton<FakeCharacter>.I.DestroyCharater(slotData.FakeID);
			}
		}

		GUIDataHolder.setData(obj, null);

		var infoobj = obj.transform.FindChild("Info");

		infoobj.gameObject.SetActive(false);
		
		// Unmasks _data's bag icon, which can differ from the card the slot held.
		UpdateBagUnCheckState(_data);
	}

	/// <summary>
	/// Fills slot1 to slot4 from the first four slots, using -1 for empty ones, and returns whether
	/// any slot got an id of 0 or more. E.g. [card id 12, empty, empty, empty] gives slot1 = 12,
	/// the rest -1, and true.
	/// </summary>
	private bool GetEditorDeck ()
	{
		int line = 1;

		bool leastOne = false;

		foreach(var slot in SlotList)
		{
			var data = GUIDataHolder.getData(slot);

			switch(line)
			{
			case 1:
				if(data == null)
				{
					mCurEditorDeck.slot1 = -1;
				}
				else
				{
					var heroData = (SlotData)data;

					mCurEditorDeck.slot1 = heroData.cardData.NetCard.cardid;
				}

				if(mCurEditorDeck.slot1 >= 0)
				{
					leastOne = true;
				}

				break;

			case 2:
				if(data == null)
				{
					mCurEditorDeck.slot2 = -1;
				}
				else
				{
					var heroData = (SlotData)data;
					
					mCurEditorDeck.slot2 =  heroData.cardData.NetCard.cardid;
				}

				if(mCurEditorDeck.slot2 >= 0)
				{
					leastOne = true;
				}

				break;

			case 3:
				if(data == null)
				{
					mCurEditorDeck.slot3 = -1;
				}
				else
				{
					var heroData = (SlotData)data;
					
					mCurEditorDeck.slot3 = heroData.cardData.NetCard.cardid;
				}

				if(mCurEditorDeck.slot3 >= 0)
				{
					leastOne = true;
				}

				break;

			case 4:
				if(data == null)
				{
					mCurEditorDeck.slot4 = -1;
				}
				else
				{
					var heroData = (SlotData)data;
					
					mCurEditorDeck.slot4 = heroData.cardData.NetCard.cardid;
				}

				if(mCurEditorDeck.slot4 >= 0)
				{
					leastOne = true;
				}

				break;
			}

			line++;
		}

		return leastOne;
	}

	/// <summary>
	/// Hides every mask, then shows it again for icons whose card, compared by reference, is in any
	/// slot.
	/// </summary>
	private void UpdateBagAllCheckState ()
	{
		foreach(var node in BagListBuffer)
		{
			CardModel _data = (CardModel)GUIDataHolder.getData(node);
			
			var objMask = node.transform.FindChild("Mask").gameObject;
			
			objMask.SetActive(false);
			
			if(_data != null)
			{
				foreach(var _node in SlotList)
				{
					var data = GUIDataHolder.getData(_node);
					
					if(data != null)
					{
						if(((SlotData)data).cardData == _data)
						{
							objMask.SetActive(true);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Masks only this card's icons and leaves the others unchanged.
	/// </summary>
	private void UpdateBagCheckState (CardModel _Data)
	{
		foreach(var node in BagListBuffer)
		{
			CardModel _data = (CardModel)GUIDataHolder.getData(node);
			
			
			var Mask = node.transform.FindChild("Mask").gameObject;
			
			if(_data != null)
			{
				if(_Data == _data)
				{
					Mask.SetActive(true);
				}
			}
		}
	}

	private void UpdateBagUnCheckState (CardModel _data)
	{
		foreach(var node in BagListBuffer)
		{
			CardModel card = (CardModel)GUIDataHolder.getData(node);
			
			
			var Mask = node.transform.FindChild("Mask").gameObject;
			
			if(card != null)
			{
				if(card == _data)
				{
					Mask.SetActive(false);
				}
			}
		}
	}

	private bool HasProcessed (GameObject _obj, List<GameObject> _list)
	{
		foreach(var node in _list)
		{
			if(_obj == node)
			{
				return true;
			}
		}

		return false;
	}

	//重新调整布阵顺序
	private void UpdateSlotListOrder ()
	{
		List<GameObject> slotO = new List<GameObject>();

		int line = 0;
		int _idx = 0;

		foreach(var node in SlotList)
		{
			line++;
			_idx = 0;

			var objData = GUIDataHolder.getData(node);

			if(objData == null)
			{
				foreach(var _node in SlotList)
				{
					_idx++;

					// Only slots after the current position are searched.
					if(_idx <= line) continue;
					
					if(HasProcessed(_node, slotO)) continue;
					var _objData = GUIDataHolder.getData(_node);
					
					if(_objData != null)
					{
						SlotData _slotData	= (SlotData)_objData;

						ClearPlayerOnUI(_node, _slotData.cardData);

						CreatePlayerOnUI(node, _slotData.cardData);

						slotO.Add(node);
						
						break;
					}
				}
			}
		}

	}

	private void UpdateBagCount ()
	{
		var label = transform.FindChild("SelectTeam/BagList/Count/Label").GetComponent<UILabel>();

		// Shows the 1-based page over the page count, e.g. "2/3" on CardPage 1 of three pages.
		label.text = (CardPage + 1).ToString()+"/"+CardDict.Count;
	}

	private void UpdateBagPage ()
	{
		var label = transform.FindChild("SelectTeam/BagList/Page/Label").GetComponent<UILabel>();

		label.text = "1/1";
	}

	private void UpdateFormatPage ()
	{
		var label = transform.FindChild("SelectTeam/FormatInfo/Page/Label").GetComponent<UILabel>();
		
		label.text = (TeamPage + 1).ToString();
	}


	private int GetCurrentCost ()
	{
		int cost = 0;

		foreach(var node in SlotList)
		{
			var card = (CardModel)GUIDataHolder.getData(node);

			if(card != null)
			{
				cost += card.Cost;
			}
		}

		return cost;
	}

	private void UpdateCost ()
	{
		var label = transform.FindChild("SelectTeam/FormatInfo/Cost/Label").GetComponent<UILabel>();

		int cost = GetCurrentCost();

		label.text = cost+"/99";
	}

	/// <summary>
	/// Runs after the formation slid out: it places FormatRoot on the opposite side, loads deck
	/// TeamPage, clears every filled slot, fills slots from the deck and slides back in over 0.3s.
	/// </summary>
	void ResetFormat (bool _outleft)
	{
		if(_outleft)
		{
			this.FormatRoot.transform.localPosition = new Vector3(-outOffset, FormatObjHeight, 0);
		}
		else
		{
			this.FormatRoot.transform.localPosition = new Vector3(outOffset, FormatObjHeight, 0);
		}

		DeckModel data = Singleton<PlayerModel>.I.GetDeckByIndex(TeamPage);

		if(data == null)
		{
			Debug.LogWarning("Deck Data is Null!");

			return;
		}

		// The net deck is rebuilt so OK sends the deck now shown.
		mCurEditorDeck = data.createNetDeck();

		int index = 0;

		foreach(var node in SlotList)
		{
			var slodata = GUIDataHolder.getData(node);

			if(slodata != null)
			{
				SlotData i_slodata = (SlotData)GUIDataHolder.getData(node);
				
				ClearPlayerOnUI(node, i_slodata.cardData);
				
			}


			// Slots beyond the deck's card count, and its empty slots (null in its list), stay empty.
			if(index < data.CardList.Count && data.CardList[index] != null)
			{
				CreatePlayerOnUI(node, data.CardList[index]);
			}

			index++;
		}

		UpdateBagAllCheckState();
		
		TweenPosition.Begin(FormatRoot, 0.3f, new Vector3(0.0f, FormatObjHeight, 0));
	}

	/// <summary>
	/// Swiping left moves to the next deck, up to MaxTeamPage. The 0.3s delay matches the slide-out
	/// tween before ResetFormat rebuilds the slots.
	/// </summary>
	void MoveFormation (bool _left)
	{
		float posX = 0.0f;
		bool _outLeft = false;
		
		if(_left)
		{
			if(TeamPage < MaxTeamPage)
				TeamPage++;
			else
				return;

			_outLeft = false;
			posX = -outOffset;
		}
		else
		{
			if(TeamPage > MinTeamPage)
				TeamPage--;
			else
				return;

			_outLeft = true;
			posX = outOffset;
		}

		Dirty = false;

		TweenPosition.Begin(FormatRoot, 0.3f, new Vector3(posX, FormatObjHeight, 0));
		
		Singleton<ScheduleMgr>.I.schedule(0.3f, delegate { 
			
			ResetFormat(_outLeft);
			
			UpdateFormatPage();
		});
	}

	//////////////////////Event/Delegate///////////////////////
    
    //退出
    private void OnClickCancelBtn(GameObject obj)
	{
        Singleton<UIManager>.I.ClosePanel<FormationPanel>();

		// Bag icons and drawn characters are destroyed before returning to TeamPanel.
		ClearBagList();
		DestoryUIPlayer();
		
        Singleton<UIManager>.I.ShowPanel<TeamPanel>(true);

		TeamPanel team_panel = Singleton<UIManager>.I.GetPanel<TeamPanel>();
		
		if(null != team_panel)
		{
			team_panel.ShowMainUITop(true);
		}

    }

    //确认
    private void OnClickOKBtn(GameObject obj)
	{
		// Sends the deck only when at least one slot holds a card; otherwise a tip text is shown.
		if(GetEditorDeck())
		{
			Singleton<SocketMgr>.I.RequestSetDeckSlot(mCurEditorDeck);
		}
		else
		{
			TipsDlg.I.SetText(ConfigManager.I.GetWord(4));
		}
    }
    
    //过滤
    private void OnClickFilterBtn(GameObject obj)
	{

    }

	private void OnPressBagList (GameObject obj, bool state)
	{

		// Release tries a drop onto a slot; press arms bag paging for a swipe that starts on the
		// bag.
		if(!state)
		{
			UpdateDeck(obj);
		}

		if(state)
		{
			CanChangeBag = true;
		}

	}

	//查看一级武将详情
    private void OnClickBagListIcon(GameObject obj)
	{
		CardModel data = (CardModel) GUIDataHolder.getData(obj);
		
		HeroFuncGroup heroFuncGroup = Singleton<UIManager>.I.CreatePanel<HeroFuncGroup>();
		
		heroFuncGroup.data = data;
    }

    
    //切换阵容
    private void OnChangeTeam (SwipeGesture e)
	{
		// Bag paging is handled first, and the slot actions below still run if a slot was pressed
		// too.
		if(CanChangeBag)
		{
			switch(e.Direction)
			{
			case FingerGestures.SwipeDirection.Left:
				MoveList(true);
				break;
				
			case FingerGestures.SwipeDirection.Right:
				MoveList(false);
				break;
				
			default:
				break;
			}

			CanChangeBag = false;

		}

		// 下滑，清除
		if(CurSlot == null)
		{
			return;
		}
		
		// Deck switching and slot clearing need a slot press first; a down swipe clears the
		// pressed slot and closes the gap, and left or right switches decks.
		switch(e.Direction)
		{
		case FingerGestures.SwipeDirection.Down:
			{
				var data = GUIDataHolder.getData(CurSlot);
				
				if(data == null)
					return;
				
				SlotData _slodata = (SlotData)data;
				
				ClearPlayerOnUI(CurSlot, _slodata.cardData);
				
				UpdateSlotListOrder();
				
				Dirty = true;
			}
			break;
		case FingerGestures.SwipeDirection.Left:
			if(Dirty)
			{
				var messageBox = Singleton<UIManager>.I.CreatePanel<MessageBox>();
				
				// When edits are unsent, the switch runs only through the dialog's callback.
				messageBox.SetMsgDialog(ConfigManager.I.GetWord(3), ()=>{
					
					MoveFormation(true);
				
				}, false);
			}
			else
			{	
				MoveFormation(true);
			}
			
			
			break;
		case FingerGestures.SwipeDirection.Right:
				if(Dirty)
				{
					var messageBox = Singleton<UIManager>.I.CreatePanel<MessageBox>();

					messageBox.SetMsgDialog(ConfigManager.I.GetWord(3), ()=>{
	
							MoveFormation(false);

					}, false);
				}
				else
				{	
					MoveFormation(false);					
				}
			break;
		default:
			break;
		}
		
		// Each slot press drives at most one swipe action.
		CurSlot = null;
	}

	
	private void OnClickPressSlot (GameObject obj, bool state) 
	{
		// Only press-down records the slot; release leaves CurSlot as it is.
		if(state)
		{
			CurSlot = obj;
		}
	}
}
