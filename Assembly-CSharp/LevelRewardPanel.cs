/*
 * Lists level rewards from the LevelRewardDrop config. Each row shows its required level, up to
 * three drop items and one of three states: locked, claimable or claimed. InitList builds the rows
 * one by one with a delay between them, first every entry not in taken_list and then every taken
 * one, so claimed rewards sit at the end. A claim button carries its entry. Clicking it stores the
 * row and sends the request, and UpdateAfterSocket later marks only that stored row as claimed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class LevelRewardPanel : UI_Panel {
	
	public GameObject LevelRewardPerfab;

	UIGrid mGrid;

	//当前点击的Obj
	GameObject CurClickObj;

	
	public override void onStart() {

		mGrid = transform.FindChild ("Scroll View/Grid").GetComponent<UIGrid> ();
		// The rows are built over several frames by the coroutine, so the list fills in after
		// onStart has returned.
		StartCoroutine ("InitList");
		base.onStart ();
	}
	
	public override void OnClose() {

		base.OnClose();
	}
	
	IEnumerator InitList()
	{
		// Without level reward data no rows are built.
		if (Singleton<PlayerModel>.I.mLevelReward == null) {
			transform.FindChild("NullTips").gameObject.SetActive(false);

			yield break;
		}

		ArrayList list = ConfigManager.I.getList<Cfg.LevelRewardDrop>();

		foreach (Cfg.LevelRewardDrop cfg in list)
		{
			// First pass adds only the entries not yet taken.
			if (!Singleton<PlayerModel>.I.mLevelReward.taken_list.Contains(cfg.entry))
			{
				GameObject obj = CommonFunc.I.CreateNewObject (LevelRewardPerfab, mGrid.transform);
				GUIDataHolder.setData (obj, cfg.entry);
				
				UpdateItemData (obj, cfg);
				CommonFunc.I.PlayListItemAnim (obj);
				// Asks the grid to lay itself out again after each new row.
				mGrid.repositionNow = true;
				yield return new WaitForSeconds (Formula.LIST_ITEM_INTERVAL);
			}
		}

		// Second pass over the same list adds the taken entries after all the untaken ones.
		foreach (Cfg.LevelRewardDrop cfg in list) {
						if (Singleton<PlayerModel>.I.mLevelReward.taken_list.Contains (cfg.entry)) {
								GameObject obj = CommonFunc.I.CreateNewObject (LevelRewardPerfab, mGrid.transform);
								GUIDataHolder.setData (obj, cfg.entry);
				
								UpdateItemData (obj, cfg);
								CommonFunc.I.PlayListItemAnim (obj);
								mGrid.repositionNow = true;
								yield return new WaitForSeconds (Formula.LIST_ITEM_INTERVAL);
						}
				}

		

		yield return null;
	}


	void UpdateItemData(GameObject obj, Cfg.LevelRewardDrop _data)
	{
		UILabel Level = obj.transform.FindChild ("Name").GetComponent<UILabel> ();
		GameObject Lock = obj.transform.FindChild ("Lock").gameObject;
		GameObject Rewarded = obj.transform.FindChild ("Rewarded").gameObject;
		GameObject Pick = obj.transform.FindChild ("Pick").gameObject;

		Level.text = string.Format (ConfigManager.I.GetWord (602), _data.playerLevel);

		// Below the required level the row shows Lock. At or above it, a taken entry shows
		// Rewarded and an untaken one shows Pick, which gets the click handler and the entry as
		// its data. For example, player level 20 with playerLevel 15 not yet taken shows Pick.
		if (Singleton<PlayerModel>.I.Level >= _data.playerLevel) {

			if(Singleton<PlayerModel>.I.mLevelReward.taken_list.Contains(_data.entry))
			{
				Lock.SetActive(false);
				Rewarded.SetActive(true);
				Pick.SetActive(false);
			}else
			{
				Lock.SetActive(false);
				Rewarded.SetActive(false);
				Pick.SetActive(true);
				UIEventListener.Get(Pick).onClick = OnClickPick;
				GUIDataHolder.setData(Pick, _data.entry);
			}
		} else {
			Lock.SetActive(true);
			Rewarded.SetActive(false);
			Pick.SetActive(false);
		}
		// Drop items are filled whatever the row's state.
		UpdateDropItem (obj, _data.dropTemplate);
	}



	void UpdateDropItem(GameObject Obj, int DropTemplate)
	{
		LiteList<Cfg.DropTable> list = ConfigManager.I.GetDropTables (DropTemplate);
		// Drop slots are children named 1, 2 and 3, and num counts from 1. A template with more
		// than three drops shows the first three and logs a warning when it reaches the fourth.
		int num = 1;
		for(int i =0;i<list.Count;i++)
		{
			Cfg.DropTable data = list[i];
			if(num > 3)
			{
				Debug.LogWarning("Drop Too More!");
				return;
			}
			// Only slots that receive a drop are switched on; the rest keep their prefab state.
			GameObject DropItemObj = Obj.transform.FindChild("Drop/"+num).gameObject;
			DropItemObj.SetActive(true);
			UpdateDropData(DropItemObj, data);
			num++;
		}
	}


	void UpdateDropData(GameObject obj, Cfg.DropTable _data)
	{
		UISprite Sp_Bg = obj.transform.FindChild ("frame").GetComponent<UISprite> ();
		UISprite Sp_Icon = obj.transform.FindChild ("Icon").GetComponent<UISprite> ();
		UILabel Lbl_Cnt = obj.transform.FindChild ("Label").GetComponent<UILabel> ();
		GameObject Obj_Chip = obj.transform.FindChild ("Chip").gameObject;
		CommonFunc.I.SetItemViewInfoByDropTable (obj, _data);
		CommonFunc.I.SetDropInfo (Sp_Icon, Sp_Bg, null, Lbl_Cnt, Obj_Chip, _data);
	}

	//Socket成功以后只更新已点击的Item
	public void UpdateAfterSocket()
	{
		// Acts only on the row stored by OnClickPick; before any click it does nothing.
		if(CurClickObj != null)
		{
			GameObject Lock = CurClickObj.transform.FindChild("Lock").gameObject;
			GameObject Rewarded = CurClickObj.transform.FindChild("Rewarded").gameObject;
			GameObject Pick = CurClickObj.transform.FindChild("Pick").gameObject;
			
			Lock.SetActive(false);
			Rewarded.SetActive(true);
			Pick.SetActive(false);
		}
	}

	
	void OnClickPick(GameObject obj)
	{
		// Reads the entry stored on Pick by UpdateItemData. Pick's parent is the row, which is
		// kept for UpdateAfterSocket.
		int id = (int)GUIDataHolder.getData (obj);
		CurClickObj = obj.transform.parent.gameObject;
		Singleton<SocketMgr>.I.RequestLevelReward (id);
	}
	
}
