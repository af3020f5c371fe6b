/*
 * Lists day-numbered rewards from the StartServerRewardDrop config, each with up to three drop
 * icons. A coroutine builds the rows one at a time with an item animation and a short delay. It
 * first adds every entry not in taken_list and then the taken ones, so unclaimed rewards sit above
 * claimed ones. Each row is locked, claimable or claimed depending on since_start_server_day and
 * taken_list. Clicking Pick sends the entry id and remembers the row, and UpdateAfterSocket then
 * switches that one row to its claimed look.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class StartServerRewardPanel : UI_Panel 
{
    public GameObject StartServerRewardPerfab;

    private UIGrid mGrid;
    /// <summary>
    /// Row of the last Pick clicked; OnClickPick sets it and UpdateAfterSocket reads it.
    /// </summary>
    private GameObject CurClickObj;

    public override void onStart()
    {
        mGrid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        // The coroutine is started by name, so the list keeps filling over several frames after
        // onStart returns.
        StartCoroutine("InitList");

        base.onStart();
    }

    public override void OnClose() 
    {
        base.OnClose();
    }

    IEnumerator InitList() 
    {
        if (Singleton<PlayerModel>.I.mStartServerReward == null)
        {
            transform.FindChild("NullTips").gameObject.SetActive(false);
            yield break;
        }

		ArrayList ArrayList = ConfigManager.I.getList<Cfg.StartServerRewardDrop>();
		// Both loops walk the same config list with opposite taken tests, so each config entry
		// gets exactly one row.
		foreach (Cfg.StartServerRewardDrop cfg in ArrayList) {
			if (!Singleton<PlayerModel>.I.mStartServerReward.taken_list.Contains(cfg.entry))
            {
				GameObject obj = CommonFunc.I.CreateNewObject (StartServerRewardPerfab, this.mGrid.transform);
				GUIDataHolder.setData (obj, cfg.entry);
				UpdateItemData(obj, cfg);
				CommonFunc.I.PlayListItemAnim(obj);
				// The grid is repositioned after each row so it stays laid out while rows keep
				// arriving.
				mGrid.repositionNow = true;

				yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
            }
		}

		foreach (Cfg.StartServerRewardDrop cfg in ArrayList) {
			if (Singleton<PlayerModel>.I.mStartServerReward.taken_list.Contains(cfg.entry))
            {
				GameObject obj = CommonFunc.I.CreateNewObject (StartServerRewardPerfab, this.mGrid.transform);
				GUIDataHolder.setData (obj, cfg.entry);
				UpdateItemData(obj, cfg);
				CommonFunc.I.PlayListItemAnim(obj);
				mGrid.repositionNow = true;

				yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
            }
		}

        yield return null;
    }

    void UpdateItemData(GameObject obj, Cfg.StartServerRewardDrop _data) 
    {
        UILabel Name = obj.transform.FindChild("Name").GetComponent<UILabel>();
        GameObject Lock = obj.transform.FindChild("Lock").gameObject;
        GameObject Rewarded = obj.transform.FindChild("Rewarded").gameObject;
        GameObject Pick = obj.transform.FindChild("Pick").gameObject;


        Name.text = string.Format(ConfigManager.I.GetWord(601), _data.day);
        // A reward unlocks once the days since server start reach its day. A day-3 reward stays
        // Locked while the count is 2 and becomes claimable at 3.
        if (Singleton<PlayerModel>.I.mStartServerReward.since_start_server_day >= _data.day)
        {
            if (Singleton<PlayerModel>.I.mStartServerReward.taken_list.Contains(_data.entry))
            {
                Lock.SetActive(false);
                Rewarded.SetActive(true);
                Pick.SetActive(false);
            }
            else 
            {
                Lock.SetActive(false);
                Rewarded.SetActive(false);
                Pick.SetActive(true);
                UIEventListener.Get(Pick).onClick = OnClickPick;

                // The entry id stored on Pick is what OnClickPick casts back to int.
                GUIDataHolder.setData(Pick, _data.entry);
            }
        }
        else 
        {
            Lock.SetActive(true);
            Rewarded.SetActive(false);
            Pick.SetActive(false);
        }

        UpdateDropItem(obj, _data.dropTemplate);
    }


    void UpdateDropItem(GameObject Obj, int DropTemplate) 
    {
        System.Collections.LiteCollections.LiteList<Cfg.DropTable> DropTable = ConfigManager.I.GetDropTables(DropTemplate);
        // Count names the fixed child slots Drop/1 to Drop/3. A fourth drop entry logs a warning
        // and returns, so at most three are shown.
        int Count = 1;
        for (int i = 0; i < DropTable.Count; i++) 
        {
            Cfg.DropTable _data = DropTable[i];
            if (Count > 3) 
            {
                Debug.LogWarning("Drop Too More!");
                return;
            }

            GameObject target = Obj.transform.FindChild("Drop/" + Count).gameObject;
            // Slots beyond the number of drops are not touched and keep the state the prefab gives
            // them.
            target.SetActive(true);
            UpdateDropData(target, _data);

            Count += 1;
        }
    }

    void UpdateDropData(GameObject obj, Cfg.DropTable _data) 
    {
        UISprite Frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
        UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UILabel Label = obj.transform.FindChild("Label").GetComponent<UILabel>();
        GameObject Chip = obj.transform.FindChild("Chip").gameObject;

        CommonFunc.I.SetItemViewInfoByDropTable(obj, _data);
        CommonFunc.I.SetDropInfo(Icon, Frame, null, Label, Chip, _data);
    }


    public void UpdateAfterSocket()
    {
        // Only the remembered row changes; its position in the list stays the same.
        if (CurClickObj != null)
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
        int EntryId = (int)GUIDataHolder.getData(obj);

        // Pick is a direct child of the row, so its parent is the row that UpdateAfterSocket will
        // update.
        CurClickObj = obj.transform.parent.gameObject;
        Singleton<SocketMgr>.I.RequestStartServerReward(EntryId);
    }
}
