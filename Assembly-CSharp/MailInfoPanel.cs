/*
 * Shows one mail. onStart caches the grid, body label and pick button and wires close and pick.
 * UpdateData then fills the body and adds one ItemPerfab cell under the grid for each positive
 * currency amount and for each attached card, item, weapon or equipment whose id is above zero.
 * Currency cells go through UpdateResData; object cells go through UpdateItemData and then
 * SetItemViewInfo with the config taken from a model. Pick sends this mail's id to the server, and
 * close first refreshes MailPanel's list if that panel is open.
 */
using Card = Net.Card; using Item = Net.Item; using Equipment = Net.Equipment;
using UnityEngine;
using System.Collections.Generic;

using Net;
using Cfg;

public class MailInfoPanel : UI_Panel
{
	public GameObject ItemPerfab;
	private GameObject PickBtn;
	/// <summary>
	/// Copied from the mail in UpdateData; it controls both whether the pick button is visible and
	/// whether OnClickPickMail sends anything.
	/// </summary>
	private bool Attatched;
	private int MailId;
	private UIGrid grid;
	private UILabel MailBody;
	/// <summary>
	/// Selects the branch in UpdateItemData and so the network type that its Data argument is cast
	/// to.
	/// </summary>
	private enum pickType
	{
		Card,
		Item,
		Weapon,
		Equip
	}


	/// <summary>
	/// These lookups have to run before UpdateData, which dereferences PickBtn, MailBody and grid.
	/// </summary>
	public override void onStart()
	{
		grid = transform.FindChild ("Scroll View/Grid").GetComponent<UIGrid> ();
		GameObject Btn = transform.FindChild ("ButtonCancel").gameObject;
		UIEventListener.Get(Btn).onClick = OnClickClose;
		PickBtn = transform.FindChild ("ButtonPick").gameObject;
		UIEventListener.Get(PickBtn).onClick = OnClickPickMail;
		MailBody = transform.FindChild ("Desc/Label").GetComponent<UILabel> ();
		base.onStart();
	}

	/// <summary>
	/// Cells are only ever added, never cleared, so a second call on the same panel appends a
	/// second set. Cells come in code order: money, stone, diamond, dust, prestige, then card,
	/// item, weapon, equipment. Example: money 100, diamond 0 and a card with id 5 give two cells.
	/// </summary>
	public void UpdateData(Mail data)
	{
		Attatched = data.attached;
		MailId = data.mailid;
		if (data.attached) PickBtn.SetActive (true);
		else PickBtn.SetActive (false);

		MailBody.text = CommonFunc.I.ProcessMaillStr (data.body);
		if (data.money > 0) {
			GameObject view1 = CommonFunc.I.CreateNewObject(ItemPerfab,grid.transform);
			UpdateResData(view1, data.money,ClientDefine.MoneyIcon);
		}

		if (data.stone > 0) {
			GameObject view2 = CommonFunc.I.CreateNewObject(ItemPerfab,grid.transform);
			UpdateResData(view2, data.stone,ClientDefine.StoneIcon);
		}

		if (data.diamond > 0) {
			GameObject view3 = CommonFunc.I.CreateNewObject(ItemPerfab,grid.transform);
			UpdateResData(view3, data.diamond,ClientDefine.Diamond);
		}

		if (data.dust > 0) {
			GameObject view4 = CommonFunc.I.CreateNewObject(ItemPerfab,grid.transform);
			UpdateResData(view4, data.dust,ClientDefine.DustIcon);
		}
		if (data.prestige > 0) {
			GameObject view5 = CommonFunc.I.CreateNewObject(ItemPerfab,grid.transform);
			UpdateResData(view5, data.prestige,ClientDefine.PrestigeIcon);
		}

		// Object view info is set inside UpdateItemData and then again from the model's config.
		// This second call still happens when UpdateItemData returned early for a missing config.
		if (data.card != null && data.card.cardid > 0) {
			GameObject view1 = CommonFunc.I.CreateNewObject(ItemPerfab,grid.transform);
			UpdateItemData (view1, data.card,pickType.Card);
			CardModel model = new CardModel (data.card.entry);
			CommonFunc.I.SetItemViewInfo (view1, ObjectType.Card,model.CfgCard);
		}

		if (data.item != null && data.item.itemid > 0) {
			GameObject view2 = CommonFunc.I.CreateNewObject(ItemPerfab,grid.transform);
			UpdateItemData (view2, data.item,pickType.Item);
			ItemModel model = new ItemModel (data.item);
			CommonFunc.I.SetItemViewInfo (view2, ObjectType.Item, model.CfgItem);
		}

		if (data.weapon != null && data.weapon.weaponid > 0) {
			GameObject view3 = CommonFunc.I.CreateNewObject(ItemPerfab,grid.transform);
			UpdateItemData (view3, data.weapon,pickType.Weapon);
			WeaponModel model = new WeaponModel (data.weapon);
			CommonFunc.I.SetItemViewInfo (view3, ObjectType.Weapon, model.CfgWeapon);
		}

		if (data.equipment != null && data.equipment.equip_id > 0) {
			GameObject view4 = CommonFunc.I.CreateNewObject(ItemPerfab,grid.transform);
			UpdateItemData (view4, data.equipment,pickType.Equip);
			EquipModel model = new EquipModel (data.equipment);
			CommonFunc.I.SetItemViewInfo (view4, ObjectType.Equip, model.CfgEquip);
		}
	}

	/// <summary>
	/// Data must be the network type that matches _type, or the cast throws InvalidCastException. A
	/// missing config logs a warning and leaves the cell as instantiated. Card, weapon and
	/// equipment always read "*1". Frame colour comes from rarity for cards and items and from
	/// starLv for weapons and equipment.
	/// </summary>
	private void UpdateItemData(GameObject obj, System.Object Data,pickType _type) {

		UISprite Icon = obj.transform.FindChild ("Icon").GetComponent<UISprite> ();
		UISprite frame = obj.transform.FindChild ("frame").GetComponent<UISprite> ();
		GameObject chipObj = obj.transform.FindChild ("Chip").gameObject;
		UILabel countlbl = obj.transform.FindChild ("Label").GetComponent<UILabel> ();
		switch (_type) {
		case pickType.Card:
			{
				Card card = (Card)Data;
				Cfg.Card cfgCard = ConfigManager.I.getByEntry<Cfg.Card> (card.entry);
				if (cfgCard == null) {
					Debug.LogWarning ("Card Entry is Null !~~" + card.entry);
					return;
				}
				Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.CardAtlas);
				Icon.spriteName = cfgCard.icon;
				countlbl.text = string.Format ("*1");
				CommonFunc.I.SetCubeFrameColor (frame, cfgCard.rarity, ObjectType.Card);
				CommonFunc.I.SetItemViewInfo (obj, ObjectType.Card, cfgCard);
			}
			break;
		case pickType.Item:
			{
				Item item = (Item)Data;
				Cfg.Item cfgItem = ConfigManager.I.getByEntry<Cfg.Item> (item.item_entry);
				if (cfgItem == null) {
					Debug.LogWarning ("Item Entry is Null !~~" + item.item_entry);
					return;
				}
				
				// Example: count 3 reads "*3". Items set their icon through SetItemIcon with the
				// chip object instead of loading an atlas here.
				countlbl.text = string.Format ("*" + item.count);
				
				CommonFunc.I.SetCubeFrameColor (frame, cfgItem.rarity, ObjectType.Item);
				CommonFunc.I.SetItemIcon (Icon, chipObj, cfgItem);
				CommonFunc.I.SetItemViewInfo (obj, ObjectType.Item, cfgItem);
			}
			break;
		case pickType.Weapon:
			{
				Net.Weapon weapon = (Net.Weapon)Data;
				Cfg.Weapon cfgWeapon = ConfigManager.I.getByEntry<Cfg.Weapon> (weapon.entry);
				if (cfgWeapon == null) {
					Debug.LogWarning ("Item Entry is Null !~~" + weapon.entry);
					return;
				}
				Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.WeaponAtlas);
				Icon.spriteName = cfgWeapon.icon;
				countlbl.text = string.Format ("*1");
				CommonFunc.I.SetCubeFrameColor (frame, cfgWeapon.starLv, ObjectType.Weapon);
				CommonFunc.I.SetItemViewInfo (obj, ObjectType.Weapon, cfgWeapon);
			}
			break;
		case pickType.Equip:
			{
				Equipment equip = (Equipment)Data;
				Cfg.Equipment cfgEquip = ConfigManager.I.getByEntry<Cfg.Equipment> (equip.equip_entry);
				if (cfgEquip == null) {
					Debug.LogWarning ("Equip Entry is Null !~~" + equip.equip_entry);
					return;
				}
				Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.EquipAtlas);
				Icon.spriteName = cfgEquip.icon;
				countlbl.text = string.Format ("*1");
				CommonFunc.I.SetCubeFrameColor (frame, cfgEquip.starLv, ObjectType.Equip);
				CommonFunc.I.SetItemViewInfo (obj, ObjectType.Equip, cfgEquip);
			}
			break;
		}

	}

	/// <summary>
	/// Currency cells use the common atlas and the given sprite name. They show the plain number
	/// without the "*" prefix, and their frame colour comes from ClientDefine.ResLev.
	/// </summary>
	void UpdateResData(GameObject obj,int value,string icon)
	{
		UISprite Icon = obj.transform.FindChild ("Icon").GetComponent<UISprite> ();
		UISprite frame = obj.transform.FindChild ("frame").GetComponent<UISprite> ();
		UILabel countlbl = obj.transform.FindChild ("Label").GetComponent<UILabel> ();

		Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.CommonAtlas);
		Icon.spriteName = icon;
		countlbl.text = value.ToString ();
		CommonFunc.I.SetCubeFrameColor (frame, ClientDefine.ResLev, ObjectType.Money);
	}
	

	/// <summary>
	/// The mail list is rebuilt, if that panel is open, before this panel closes.
	/// </summary>
	void OnClickClose(GameObject obj)
	{
		MailPanel pan = Singleton<UIManager>.I.GetPanel<MailPanel>();
		if(pan != null)
			pan.InitMailList ();
		Singleton<UIManager>.I.ClosePanel<MailInfoPanel>();
	}

	/// <summary>
	/// Sends a one-element list holding this mail's id. Nothing local changes here, so the pick
	/// button stays visible.
	/// </summary>
	void OnClickPickMail(GameObject obj)
	{
		if (Attatched)
		{
			List<int> picks = new List<int> ();
			picks.Add (MailId);
			Singleton<SocketMgr>.I.RequestPickMailItem (picks);

		}
	}

}
