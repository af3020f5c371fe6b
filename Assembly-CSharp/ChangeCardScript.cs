/*
 * Lets a panel step left or right through a loop of cards and report each newly shown card through
 * a callback. Awake fills the loop once: all of the player's cards outside the team scene, only
 * the current deck's cards inside it. UpdateData sets the callback and finds where the shown card
 * sits. The arrow handlers wrap around the ends, skip null slots and pass the new card to
 * ChangeAct.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Cfg;
using Protocol;
using Net;

public class ChangeCardScript : MonoBehaviour {

	public delegate void OnChangeData (CardModel _data);
	public OnChangeData ChangeAct;

	private CardModel CurShowData;
	private int Index;
	private bool InitPanel;
	private List<CardModel> LoopData = new List<CardModel>();
	[HideInInspector] public bool ShowAllData;
	
	void Awake() {
		if(!InitPanel){
			UIEventListener.Get(transform.FindChild("R").gameObject).onClick = OnClickRight;
			UIEventListener.Get(transform.FindChild("L").gameObject).onClick = OnClickLeft;
			if(Singleton<SceneManager>.I.currentSceneType==SceneManager.Scene.TeamScene){
				ShowAllData=false;
			}else{
				ShowAllData=true;
			}
			
			LoopData.Clear();
			if(ShowAllData){
				for(int i =0;i<Singleton<PlayerModel>.I.Cards.Count;i++){
					LoopData.Add(Singleton<PlayerModel>.I.Cards[i]);
				}
			}else{
				LoopData = Singleton<PlayerModel>.I.currentDeck.CardList;
			}
			InitPanel = true;
		}
	}
	
	/// <summary>
	/// Gets the index.
	/// </summary>
	/// <returns>The index.</returns>
	int GetIndex(){
		// Position 0 is used both when no card is set and when its cardid matches no loop entry.
		if(CurShowData == null){
			return 0;
		}
		for (int i = 0; i < LoopData.Count; i++){
			var _data = LoopData[i];
			if(_data == null){
				continue;
			}
			if (CurShowData.NetCard.cardid == _data.NetCard.cardid){
				return i;
			}
		}
		return 0;
	}
	
	public void UpdateData(CardModel _data, OnChangeData _act){
		ChangeAct = _act;
		CurShowData = _data;
		Index = GetIndex();
	}
	
	void OnClickLeft(GameObject obj){
		if(Index>0){
			--Index;
		}else{
			// The index wraps: with 4 cards, Left from index 0 goes to index 3, and Right from
			// index 3 goes back to 0.
			Index = LoopData.Count-1;
		}
		CardModel newData = LoopData[Index];
		if(newData == null){
			OnClickLeft(null);
			return;
		}
		CurShowData = newData;
		UpdateOtherPanelData();
	}
	
	void OnClickRight(GameObject obj){
		if(Index<LoopData.Count-1){
			++Index;
		}else{
			Index = 0;
		}
		CardModel newData = LoopData[Index];
		if(newData == null){
			OnClickRight(null);
			return;
		}
		CurShowData = newData;
		UpdateOtherPanelData();
	}
	
	/// <summary>
	/// Updates the other panel data.
	/// </summary>
	void UpdateOtherPanelData(){
		if(ChangeAct != null){
			ChangeAct(CurShowData);
		}
	}
}
