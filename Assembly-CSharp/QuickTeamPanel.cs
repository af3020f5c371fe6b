/*
 * Lets the player pick team members from their card collection by tapping list entries and team
 * slots. UpdateData copies the given deck into EditorDeck, draws it into TeamSlots, and starts a
 * coroutine that builds the card list a few cards at a time. Clicks on list cards and slots change
 * EditorDeck through SetEditorData, and the team and check marks are redrawn afterwards. OK checks
 * the team and hands EditorDeck to the callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class QuickTeamPanel : UI_Panel {
	
	/// <summary>
	/// Entries are matched by cardid, and null entries mark empty slots. Index 0 is the leader.
	/// </summary>
	private List<CardModel> EditorDeck = new List<CardModel>();
	public delegate void QUICK_SELECT(List<CardModel> _newData);
	public QUICK_SELECT QuickSelectAct;
	
	//Card List
	private List<GameObject> ListCache = new List<GameObject>();
	private List<CardModel> BagDatas = new List<CardModel>();
	
	public GameObject CardPerfab;
	public GameObject[] TeamSlots = new GameObject[4];
	
	public override void onStart()
	{	
		UIEventListener.Get(transform.FindChild("CloseBtn").gameObject).onClick = OnClickOk;
		
		foreach(GameObject obj in TeamSlots)
		{
			UIEventListener.Get(obj).onClick = OnClickTeamSlot;
		}
		base.onStart();
	}
	
	public override void OnClose()
	{
		base.OnClose();
	}

	/// <summary>
	/// The given deck is copied entry by entry, so edits here do not change the caller's list until
	/// OK.
	/// </summary>
	public void UpdateData(List<CardModel> _Deck, QUICK_SELECT _Act)
	{
		QuickSelectAct = _Act;
		_Deck.ForEach(delegate(CardModel obj) {
			EditorDeck.Add(obj);
		});
		
		UpdateTeam();
		StartCoroutine("InitCardList");
	}

	#region TeamSlot Function
	/// <summary>
	/// EditorDeck must have no more entries than TeamSlots, since each entry i is drawn into
	/// TeamSlots[i]. Slot data is stored on each slot object so that OnClickTeamSlot can find the
	/// card.
	/// </summary>
	private void UpdateTeam()
	{	
		int i = 0;
		foreach(CardModel _model in EditorDeck)
		{
			GameObject _obj = TeamSlots[i];
			
			GameObject CardInfo = _obj.transform.FindChild("Card").gameObject;
			if(_model == null)
			{
				CardInfo.SetActive(false);
				GUIDataHolder.setData(_obj, null);
			}
			else
			{
				CardInfo.SetActive(true);
				GUIDataHolder.setData(_obj, _model);
				UpdateCardData(CardInfo, _model);
				
				GameObject obj = CardInfo.transform.FindChild("Leader").gameObject;
				// Only the first slot shows the leader marker.
				if(i == 0)
				{
					obj.SetActive(true);
				}
				else
				{
					obj.SetActive(false);
				}
			}
			
			i++;
		}
	}
	
	#region UpdateCardData	
	private void UpdateCardData(GameObject obj, CardModel data)
	{
		UISprite Frame = obj.transform.FindChild("Frame").GetComponent<UISprite>();
		UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
		UISprite Job = obj.transform.FindChild("Job").GetComponent<UISprite>();
		UILabel Name = obj.transform.FindChild("Name").GetComponent<UILabel>();
		UILabel Lv = obj.transform.FindChild("Lv").GetComponent<UILabel>();
		
		CommonFunc.I.SetCubeFrameColor(Frame,data.CfgCard.rarity,ObjectType.Card);
		Icon.spriteName = data.CfgCard.icon;
		CommonFunc.I.SetJobName(Job, data.CfgCard.weaponType, null);
		CommonFunc.I.SetLabelNameColor(Name, data.CfgCard.rarity, ObjectType.Card);
		Name.text = data.Name;
		Lv.text = "Lv"+ data.NetCard.level;
	}
	#endregion
	
	//Return True = In Deck,False = Not in Deck
	private bool CardInDeck(CardModel data)
	{
		foreach(CardModel _model in EditorDeck)
		{
			if(_model == null)
			{
				continue;
			}
			if(_model.NetCard.cardid == data.NetCard.cardid)
			{
				return true;	
			}
		}
		return false;
	}
	#endregion
	
	
	#region Repeat Task
	
	#region Sort List
	/// <summary>
	/// Sorts by level, highest first, and on a level tie by rarity, highest first. With data1 at
	/// level 10 and data2 at level 12, it returns 12 - 10 = 2, so data2 comes before data1.
	/// </summary>
	static int SortDatas(CardModel data1, CardModel data2)
	{
		if(data2.NetCard.level != data1.NetCard.level)
		{
			return data2.NetCard.level - data1.NetCard.level;
		}
		else
		{
			return data2.CfgCard.rarity - data1.CfgCard.rarity;
		}
	}
	#endregion
		
	//------------------------------------------------------------
	// Description:    Init List
	//------------------------------------------------------------	
	#region InitCardList
	private IEnumerator InitCardList()
	{
		int index 		= 0;
		int Count 		= 0;
		GameObject CurRoot = null;
		
		UIGrid grid = transform.FindChild("CardList/Scroll View/Grid").GetComponent<UIGrid>();
		
		ListCache.Clear();
		
		foreach( CardModel data  in Singleton<PlayerModel>.I.Cards)
		{
			BagDatas.Add(data);
		}
		
		BagDatas.Sort(SortDatas);
		
		foreach( CardModel data  in BagDatas)
		{
			// index is shared by reference with CreateRowObject, and a non-null result starts a
			// new row that later cards are added to.
			GameObject NewRoot = CommonFunc.I.CreateRowObject(grid.transform,ref index, ref Count,4,125);	
			
			if(NewRoot != null)
			{
				CurRoot = NewRoot;
			}
			
			GameObject obj = CommonFunc.I.CreateNewObject(CardPerfab, CurRoot.transform);
			UIEventListener.Get(obj).onClick = OnClickCardList;
			GUIDataHolder.setData( obj, data );
			ListCache.Add( obj );
			
			// Cards sit 121 units apart within their row. With index 2 a card is placed at x =
			// 242.
			obj.transform.localPosition = new Vector3(index*121,0,0);
			UpdateCardData(obj, data);
			GameObject CheckObj = obj.transform.FindChild("Check").gameObject;
				
			if(CardInDeck(data))
			{
				CheckObj.SetActive(true);
			}
			else
			{
				CheckObj.SetActive(false);
			}
				
			index++;	
			
			// Waits 0.005 seconds after each card, which spreads the list creation over several
			// frames.
			yield return new WaitForSeconds(0.005f);
		}
		yield return null;
	}
	#endregion
	
	private void UpdateListState()
	{
		foreach(GameObject obj in ListCache)
		{
			CardModel data = (CardModel)GUIDataHolder.getData( obj );
			if(data != null)
			{
				GameObject CheckObj = obj.transform.FindChild("Check").gameObject;
				
				if(CardInDeck(data))
				{
					CheckObj.SetActive(true);
				}
				else
				{
					CheckObj.SetActive(false);
				}
			}
		}	
	}
	
	/// <summary>
	/// Finds the first entry whose cardid matches _OldData, or the first empty slot when _OldData
	/// is null, and puts _NewData there. Passing null as _NewData clears the slot. With no match,
	/// only a warning is logged and the deck stays as it was.
	/// </summary>
	private void SetEditorData(CardModel _OldData, CardModel _NewData)
	{
		int i = 0;
		bool Succ = false;
		
		foreach(CardModel _model in EditorDeck)
		{
			if(_model != null)
			{
				if( _OldData != null)
				{
					if(_model.NetCard.cardid == _OldData.NetCard.cardid)
					{
						Succ = true;
						break;
					}
				}
			}
			else
			{
				if(_OldData == null)
				{
					Succ = true;
					break;
				}
			}
			i++;
		}
		
		if(Succ)
		{
			EditorDeck[i] = _NewData;
		}
		else
		{
			Debug.LogWarning("State Error!");	
		}
	}
	#endregion
	
	#region OnClick Event
	private void OnClickCardList(GameObject obj)
	{
		CardModel data = (CardModel)GUIDataHolder.getData( obj );
		if(data == null)
			return;
		
		// A card not yet in the team is added only if an empty slot exists. When no null entry is
		// found, tip 10815 is shown and the deck is left unchanged.
		bool EditLimit = true;
		
		if(CardInDeck(data))
		{
			SetEditorData( data, null );
		}
		else
		{
			foreach(CardModel _model in EditorDeck)
			{
				if(_model == null)
				{
					EditLimit = false;	
				}
			}
			
			if(EditLimit)
			{
				TipsDlg.I.SetText( 10815 );
				return;
			}
			
			// The card fills the first empty slot, which becomes the leader slot when slot 0 is
			// empty.
			SetEditorData( null, data );
		}
		
		UpdateTeam();
		UpdateListState();
	}
	
	private void OnClickTeamSlot(GameObject obj)
	{
		CardModel data = (CardModel)GUIDataHolder.getData( obj );
		if(data == null)
			return;
		
		GUIDataHolder.setData(obj, null);
		// The slot is hidden directly here rather than through UpdateTeam, so the other slots are
		// not redrawn.
		GameObject CardInfo = obj.transform.FindChild("Card").gameObject;
		
		CardInfo.SetActive(false);
		
		SetEditorData( data, null );
		UpdateListState();
	}
	
	private void OnClickOk(GameObject obj)
	{
		// A team without a leader in slot 0 is rejected with tip 10817.
		if(EditorDeck[0] == null)
		{
			TipsDlg.I.SetText( 10817 );
			return;	
		}
		
		bool MemberLimit = true;
		foreach(CardModel _model in EditorDeck)
		{
			if(_model != null)
			{
				MemberLimit = false;	
			}
		}
		
		if(MemberLimit)
		{
			TipsDlg.I.SetText( 10816 );
			return;	
		}
		
		if(QuickSelectAct  != null)
		{
			// The same EditorDeck list, not a copy, is stored in PlayerModel and passed to the
			// callback, and only when a callback was set.
			Singleton<PlayerModel>.I.EditorTeamCache = EditorDeck;
			QuickSelectAct.Invoke(EditorDeck);	
		}
		
		Singleton<UIManager>.I.ClosePanel<QuickTeamPanel>();
	}
	#endregion
}
