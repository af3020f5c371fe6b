/*
 * Lists login rewards from the LoginRewardDrop config, one row per entry that has a drop table.
 * Each row shows its day, up to three drops and a locked, claimable or claimed state. InitList
 * builds the rows one at a time with a delay between them, and OnClose stops it partway if needed.
 * Clicking a claim button stores its row and sends the entry to the server, and UpdateAfterSocket
 * then marks only that row as claimed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class LoginRewardPanel : UI_Panel {
	
	public GameObject LoginRewardPerfab;
	
	UIGrid mGrid;
	
	//当前点击的Obj
	GameObject CurClickObj;

	/// <summary>
	/// Rows created by InitList; the list is cleared at the start of each build.
	/// </summary>
	List<GameObject> Buffers = new List<GameObject>();
	
	public override void onStart() {
		
		mGrid = transform.FindChild ("Scroll View/Grid").GetComponent<UIGrid> ();
		StartCoroutine ("InitList");
		base.onStart ();
	}
	
	public override void OnClose() {
		// Stops the row-building coroutine so no rows are added after closing; stopping by name
		// works because the coroutine was started by name.
		StopCoroutine ("InitList");
		base.OnClose();
	}
	
	IEnumerator InitList()
	{
			Buffers.Clear();

			ArrayList list = ConfigManager.I.getList<Cfg.LoginRewardDrop>();
			foreach (Cfg.LoginRewardDrop cfg in list)
			{
				LiteList<Cfg.DropTable> Droplist = ConfigManager.I.GetDropTables(cfg.dropTemplate);
				// An entry whose drop template gives null gets no row at all.
				if(Droplist == null)
				{
					continue;
				}else
				{
					GameObject obj = CommonFunc.I.CreateNewObject (LoginRewardPerfab, mGrid.transform);
					Buffers.Add(obj);
					
					UpdateItemData (obj, cfg);
					CommonFunc.I.PlayListItemAnim (obj);
					mGrid.repositionNow = true;
					yield return new WaitForSeconds (Formula.LIST_ITEM_INTERVAL);
				}
			}
		yield return null;
	}
	
	
	void UpdateItemData(GameObject obj, Cfg.LoginRewardDrop _data)
	{
		UILabel Day = obj.transform.FindChild ("Name").GetComponent<UILabel> ();
		GameObject Lock = obj.transform.FindChild ("Lock").gameObject;
		GameObject Rewarded = obj.transform.FindChild ("Rewarded").gameObject;
		GameObject Pick = obj.transform.FindChild ("Pick").gameObject;
		
		Day.text = string.Format (ConfigManager.I.GetWord (601), _data.day);
		// With no login reward data every row shows as claimed. Otherwise a row is claimable or
		// claimed once current_day reaches its day, and locked before that. For example,
		// current_day 3 leaves days 1 to 3 open and day 4 locked.
		if(Singleton<PlayerModel>.I.mLoginReward == null)
		{
			Lock.SetActive(false);
			Rewarded.SetActive(true);
			Pick.SetActive(false);
		}else if (Singleton<PlayerModel>.I.mLoginReward.current_day >= _data.day) {
			
			if(Singleton<PlayerModel>.I.mLoginReward.taken_list.Contains(_data.entry))
			{
				Lock.SetActive(false);
				Rewarded.SetActive(true);
				Pick.SetActive(false);
			}else
			{
				Lock.SetActive(false);
				Rewarded.SetActive(false);
				Pick.SetActive(true);
				// Pick carries the entry that OnClickPick sends.
				UIEventListener.Get(Pick).onClick = OnClickPick;
				GUIDataHolder.setData(Pick, _data.entry);
			}
		} else {
			Lock.SetActive(true);
			Rewarded.SetActive(false);
			Pick.SetActive(false);
		}
		UpdateDropItem (obj, _data.dropTemplate);
	}
	
	
	
	void UpdateDropItem(GameObject Obj, int DropTemplate)
	{
		LiteList<Cfg.DropTable> list = ConfigManager.I.GetDropTables (DropTemplate);
		// Drop slots are children named 1 to 3. With more than three drops, only the first three
		// are shown and a warning is logged.
		int num = 1;
		for(int i =0;i<list.Count;i++)
		{
			Cfg.DropTable data = list[i];
			if(num > 3)
			{
				Debug.LogWarning("Drop Too More!");
				return;
			}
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
		// Changes only the row stored by the last click; before any click it does nothing.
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
		int id = (int)GUIDataHolder.getData (obj);
		// Pick's parent is the row; it is stored so that UpdateAfterSocket can mark it claimed
		// after the server replies.
		CurClickObj = obj.transform.parent.gameObject;
		Singleton<SocketMgr>.I.RequestLogionReward (id);
	}
	
}
