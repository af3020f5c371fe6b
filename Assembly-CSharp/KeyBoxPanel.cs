/*
 * Shows how many boxes and matching keys the player holds for three box slots, and opens a box
 * when its slot is clicked. Each slot is tied to a box entry and a key entry, picked by a type
 * index of 0, 1 or 2. UpdateBoxState reads both counts from PlayerModel into the slot's labels,
 * and UpdateBox repeats that for all three slots. A click looks up the same pair again and passes
 * it to UsetItem, which either offers a jump to the shop or sends a use-item request for the box.
 */
using UnityEngine;


public class KeyBoxPanel : UI_Panel {

	GameObject GoldObj;
	GameObject SilverObj;
	GameObject CopperObj;

	/// <summary>
	/// Box and key item entries for each slot; UpdateBoxState and the click handlers both look
	/// items up by these pairs.
	/// </summary>
	int GoldBoxEntry = 3003;
	int GoldKeyEntry = 4003;

	int SilverBoxEntry = 3002;
	int SilverKeyEntry = 4002;
	
	int CopperBoxEntry = 3001;
	int CopperKeyEntry = 4001;

	public override void onStart() {

		GoldObj = transform.FindChild ("Box/GoldBox").gameObject;
		SilverObj = transform.FindChild ("Box/Silver").gameObject;
		CopperObj = transform.FindChild ("Box/Copper").gameObject;

		UIEventListener.Get (GoldObj).onClick = OnClickGoldBox;
		UIEventListener.Get (SilverObj).onClick = OnClickSilverBox;
		UIEventListener.Get (CopperObj).onClick = OnClickCopperBox;

		UpdateBoxState (GoldObj, 0);
		UpdateBoxState (SilverObj, 1);
		UpdateBoxState (CopperObj, 2);

		base.onStart ();
	}
	
	public override void OnClose() {

		base.OnClose();
	}

	//更新宝箱状态
	public void UpdateBox()
	{
		// Public refresh of all three slots, in the same order as onStart, so the labels show
		// current counts after the items change.
		UpdateBoxState (GoldObj, 0);
		UpdateBoxState (SilverObj, 1);
		UpdateBoxState (CopperObj, 2);
	}


	void UpdateBoxState(GameObject obj, int type)
	{
		UILabel BoxCnt = obj.transform.FindChild ("Bottom/BoxCnt").GetComponent<UILabel>();
		UILabel KeyCnt = obj.transform.FindChild ("Bottom/KeyCnt").GetComponent<UILabel> ();

		// A type other than 0, 1 or 2 leaves both entries at 0, and the lookups then use entry 0.
		int boxEntry = 0;
		int keyEntry = 0;

		if (type == 0) {
			boxEntry = GoldBoxEntry;
			keyEntry = GoldKeyEntry;
		} else if (type == 1) {
			boxEntry = SilverBoxEntry;
			keyEntry = SilverKeyEntry;
		} else if (type == 2) {
			boxEntry = CopperBoxEntry;
			keyEntry = CopperKeyEntry;
		}

		ItemModel BoxItem = Singleton<PlayerModel>.I.GetItemByEntry (boxEntry);
		ItemModel KeyItem = Singleton<PlayerModel>.I.GetItemByEntry (keyEntry);
		// A missing item shows as x0. Otherwise the count comes from the item's network data; for
		// example, 5 boxes shows x5.
		if (BoxItem == null) {
			BoxCnt.text = "x0";
		} else {
			BoxCnt.text = "x" + BoxItem.NetItem.count;
		}

		if (KeyItem == null) {
			KeyCnt.text = "x0";
		} else {
			KeyCnt.text = "x" + KeyItem.NetItem.count;
		}
	}


	void UsetItem(ItemModel BoxItem, ItemModel KeyItem)
	{
		// The box is checked before the key, so a player with neither item sees only the box
		// message. Both dialogs use the shop jump as their confirm action.
		if (BoxItem == null) {
			Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(ConfigManager.I.GetWord(10820), () => CommonFunc.I.GoToShopItem());	
			return;
		}

        if (KeyItem == null)
        {
            Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(ConfigManager.I.GetWord(10544), () => CommonFunc.I.GoToShopItem());	
			return;
        }
		Singleton<SoundManager>.I.PlaySFX (ClientDefine.OpenBoxWav);
		// Only the box's item id is sent, with a count of 1; the key item does not appear in the
		// request.
		Singleton<SocketMgr>.I.RequestUseItem (BoxItem.NetItem.itemid, 1);
	}


	void OnClickGoldBox(GameObject obj)
	{
		ItemModel BoxItem = Singleton<PlayerModel>.I.GetItemByEntry (GoldBoxEntry);
		ItemModel KeyItem = Singleton<PlayerModel>.I.GetItemByEntry (GoldKeyEntry);
		UsetItem (BoxItem, KeyItem);
	}

	void OnClickSilverBox(GameObject obj)
	{
		ItemModel BoxItem = Singleton<PlayerModel>.I.GetItemByEntry (SilverBoxEntry);
		ItemModel KeyItem = Singleton<PlayerModel>.I.GetItemByEntry (SilverKeyEntry);
		UsetItem (BoxItem, KeyItem);
	}


	void OnClickCopperBox(GameObject obj)
	{
		ItemModel BoxItem = Singleton<PlayerModel>.I.GetItemByEntry (CopperBoxEntry);
		ItemModel KeyItem = Singleton<PlayerModel>.I.GetItemByEntry (CopperKeyEntry);
		UsetItem (BoxItem, KeyItem);
	}

}
