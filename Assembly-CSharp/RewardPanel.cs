/*
 * Turns rewards from several input shapes (drop-table rows, a server DropReward, or loose amounts
 * plus lists) into private RewardItem entries of type plus payload. It then clones one prefab per
 * entry under the scroll grid and fills each clone's icon, name, count and frame by type. Most
 * public update methods first call ShowEffect, which schedules a delayed effect reveal, then call
 * CreateItemList. Several also ask ShareDlg to offer sharing when particular other panels are
 * open. OnClose removes that share dialog and cancels the scheduled reveal, and ViewModel, set
 * only by the drop-table path, changes how item counts are shown.
 */
using System.Collections.Generic;
using UnityEngine;
using Cfg;
using System;

public class RewardPanel :UI_Panel {
	
	/// <summary>
	/// Prefab cloned once per reward entry; it must contain the Item and frame children and the
	/// child widgets that UpdateData looks up.
	/// </summary>
	public GameObject RewardItemPerfab;

	/// <summary>
	/// Targets of the delayed reveal in ShowEffect: EffectObj is switched on and MaskObj faded, and
	/// if either is unassigned the reveal is skipped.
	/// </summary>
	public GameObject MaskObj;
	public GameObject EffectObj;

	/// <summary>
	/// Set true only by UpdateDropTableView and never reset in this class; when true, item entries
	/// show their own count instead of the difference from the player's held count.
	/// </summary>
	private bool ViewModel;
	/// <summary>
	/// Optional callback run by OnClickOk just before ClosePanel is called.
	/// </summary>
	public Action ActionOk;
	/// <summary>
	/// Id of the pending ShowEffect schedule, kept so OnClose can cancel it; each ShowEffect call
	/// overwrites it.
	/// </summary>
	private int event_id;

	public override void onStart()
	{
		var Close = transform.FindChild("Ok").gameObject;
		UIEventListener.Get(Close).onClick = OnClickOk;

		base.onStart();
	}

	public override void OnClose ()
	{
		// The share dialog lives under the UI camera rather than under this panel, so it is
		// destroyed here explicitly; cancelling the schedule keeps the reveal from firing after
		// close.
		ShareDlg.I.DestoryDlg();
		base.OnClose ();
		Singleton<ScheduleMgr>.I.cancel(event_id);
	}

	void ShowEffect()
	{
		// After 0.3 seconds the callback looks up the open RewardPanel through UIManager instead
		// of using this instance, so it does nothing if none is open. Otherwise it switches the
		// effect on and uses NGUI TweenAlpha to fade the mask to alpha 0.3 over 0.1 seconds.
		event_id = Singleton<ScheduleMgr>.I.schedule(0.3f,(id) =>{

			RewardPanel _Panel = Singleton<UIManager>.I.GetPanel<RewardPanel>();
			if(_Panel != null)
			{
				if(_Panel.EffectObj != null && _Panel.MaskObj != null)
				{
					_Panel.EffectObj.SetActive(true);

					TweenAlpha.Begin(_Panel.MaskObj,0.1f,0.3f);
				}
			}
		});
	}

	/// <summary>
	/// Previews configured drop-table rows: it swaps the header to Label1, sets ViewModel and maps
	/// each row to an entry, but unlike the other entry points it starts no effect and offers no
	/// share. Amount-like drops store dropCount as the payload, so a Gold row with dropCount 500
	/// becomes a Money entry showing 500. Cards, weapons, items and equipment wrap itemEntry in a
	/// model, and rows of any other drop type are skipped without an entry.
	/// </summary>
	public void UpdateDropTableView(System.Collections.LiteCollections.LiteList<DropTable> _datas)
	{
		transform.FindChild("Label").gameObject.SetActive(false);
		transform.FindChild("Label1").gameObject.SetActive(true);
		ViewModel = true;
		List<RewardItem> ItemList = new List<RewardItem>();
		for(int i = 0;i< _datas.Count;i++)
		{
			 DropTable _DropTable = _datas[i];
			if(_DropTable.dropType == DropType.Gold)				//金币
			{
				RewardItem _RewardItem = new RewardItem();
				_RewardItem.type = ObjectType.Money;
				_RewardItem.Data = _DropTable.dropCount;
				
				ItemList.Add(_RewardItem);
			}
			else if(_DropTable.dropType == DropType.Stone)			//钻石
			{
				RewardItem _RewardItem = new RewardItem();
				_RewardItem.type = ObjectType.Stone;
				_RewardItem.Data = _DropTable.dropCount;
				
				ItemList.Add(_RewardItem);
			}
			else if(_DropTable.dropType == DropType.RechargeDiamond)		//充值钻石
			{
				RewardItem _RewardItem = new RewardItem();
				_RewardItem.type = ObjectType.Diamond;
				_RewardItem.Data = _DropTable.dropCount;
				
				ItemList.Add(_RewardItem);
			}
			else if(_DropTable.dropType == DropType.RegionDominance)	//领地量
			{
				RewardItem _RewardItem = new RewardItem();
				_RewardItem.type = ObjectType.Conquer;
				_RewardItem.Data = _DropTable.dropCount;
				
				ItemList.Add(_RewardItem);
			}
			else if(_DropTable.dropType == DropType.Exp)	//英雄EXP
			{
				RewardItem _RewardItem = new RewardItem();
				_RewardItem.type = ObjectType.Exp;
				_RewardItem.Data = _DropTable.dropCount;
				
				ItemList.Add(_RewardItem);
			}
			else if(_DropTable.dropType == DropType.Card)			//卡牌
			{
				RewardItem _RewardItem = new RewardItem();
				_RewardItem.type = ObjectType.Card;
				CardModel _Card =new CardModel(_DropTable.itemEntry);
				_RewardItem.Data = _Card;

				ItemList.Add(_RewardItem);
			}
			else if(_DropTable.dropType == DropType.Weapon)			//武器
			{
				RewardItem _RewardItem = new RewardItem();
				_RewardItem.type = ObjectType.Weapon;
				 WeaponModel _Weapon = new WeaponModel(_DropTable.itemEntry);
					_RewardItem.Data = _Weapon;		
				ItemList.Add(_RewardItem);
			}
			else if(_DropTable.dropType == DropType.OpenItembox)	//道具箱
			{
				RewardItem _RewardItem = new RewardItem();
				_RewardItem.type = ObjectType.Item;
				 // Only the item box passes ItemCount, and because ViewModel is true that quantity
				 // is shown as is.
				 ItemModel _item = new ItemModel(_DropTable.itemEntry,_DropTable.ItemCount);
				_RewardItem.Data = _item;		
				ItemList.Add(_RewardItem);
			}
			else if(_DropTable.dropType == DropType.Equip)			//装备
			{
				RewardItem _RewardItem = new RewardItem();
				_RewardItem.type = ObjectType.Equip;
				EquipModel _Equip = new EquipModel(_DropTable.itemEntry);
				_RewardItem.Data = _Equip;
				ItemList.Add(_RewardItem);
			}
		}

		CreateItemList(ItemList);
	}

	/// <summary>
	/// Shows money, diamonds and items only: stone, dust and prestige are passed as zero, so their
	/// entries are never created, and items go through the inventory filter of the loose-amount
	/// builder.
	/// </summary>
	public void UpdateGetItem(long Money,int Diamond,List<Net.Item> _datas)
	{
		ShowEffect();

		List<RewardItem> _itemlist = CreateRewardItemList(Money,Diamond,0,0,0,null,null,_datas,null);
		CreateItemList(_itemlist);
		CheckShareShow();
	}

	/// <summary>
	/// Uses the same builder as UpdateGetItem with every amount available, but the share check here
	/// looks only for an open SevenDayTargetPanel instead of running CheckShareShow.
	/// </summary>
	public void UpdateAllData(long Money, int Diamond, long Stone, long Dust, int Prestige,List<Net.CardFull> _cards = null, List<Net.FullWeapon> _weapons = null, List<Net.Item> _items = null, List<Net.Equipment> _equs = null)
	{
		ShowEffect();

		List<RewardItem> _itemlist = CreateRewardItemList(Money,Diamond,Stone,Dust,Prestige,_cards,_weapons,_items,_equs);
		CreateItemList(_itemlist);
		SevenDayTargetPanel sPanel = Singleton<UIManager>.I.GetPanel<SevenDayTargetPanel>();
		if(sPanel != null)
		{
			ShareDlg.I.Show("SevenDayTargetPanel");
		}

	}

	/// <summary>
	/// Builds entries from a server DropReward in a fixed order: cards, weapons and equipment, then
	/// positive diamond, exp, money, stone, build point and conquer amounts, then items, then dust.
	/// Zero or negative amounts and null lists add nothing, and items are listed without being
	/// compared to the player's inventory.
	/// </summary>
	List<RewardItem> CreateRewardItemList(Net.DropReward _datas)
	{
		List<RewardItem> _itemlist = new List<RewardItem>();
		// cards
		if (_datas.cards!=null)
		{
			foreach (var _card in _datas.cards)
			{
				CardModel _cardModel = new CardModel(_card);
				// Each reward card gets Setup(true) before it is listed; the other model kinds are
				// used as constructed.
				_cardModel.Setup(true);
				
				RewardItem _rItem = new RewardItem();
				_rItem.type = ObjectType.Card;
				_rItem.Data = _cardModel;
				
				_itemlist.Add(_rItem);
			}
		}
		// weapons
		if (_datas.weapons!=null)
		{
			foreach (var _weapon in _datas.weapons)
			{
				WeaponModel _weaponModel= new WeaponModel(_weapon.weapon);
				
				RewardItem _rItem = new RewardItem();
				_rItem.type = ObjectType.Weapon;
				_rItem.Data = _weaponModel;
				
				_itemlist.Add(_rItem);
			}
		}
		// equipments
		if (_datas.equips!=null)
		{
			foreach (var _equ in _datas.equips)
			{
				EquipModel _equipModel = new EquipModel(_equ);
				RewardItem _rItem = new RewardItem();
				_rItem.type = ObjectType.Equip;
				_rItem.Data = _equipModel;
				
				_itemlist.Add(_rItem);
			}
		}

		// any diamonds?
		if (_datas.diamond_add > 0)
		{
			RewardItem _rItem = new RewardItem();
			_rItem.type = ObjectType.Diamond;
			_rItem.Data = _datas.diamond_add;
			
			_itemlist.Add(_rItem);
		}
		// any exps?
		if (_datas.exp_add > 0)
		{
			RewardItem _rItem = new RewardItem();
			_rItem.type = ObjectType.Exp;
			_rItem.Data = _datas.exp_add;
			
			_itemlist.Add(_rItem);
		}
		// any money?
		if (_datas.money_add > 0)
		{
			RewardItem _rItem = new RewardItem();
			_rItem.type = ObjectType.Money;
			_rItem.Data = _datas.money_add;
			
			_itemlist.Add(_rItem);
		}
		// any stone?
		if (_datas.stone_add > 0)
		{
			RewardItem _rItem = new RewardItem();
			_rItem.type = ObjectType.Stone;
			_rItem.Data = _datas.stone_add;
			
			_itemlist.Add(_rItem);
		}
		// any buildpoints?
		if (_datas.buildpoint_add > 0)
		{
			RewardItem _rItem = new RewardItem();
			_rItem.type = ObjectType.BuildPoint;
			_rItem.Data = _datas.buildpoint_add;
			
			_itemlist.Add(_rItem);
		}
		// any conquer?
		if (_datas.conquer_add > 0)
		{
			RewardItem _rItem = new RewardItem();
			_rItem.type = ObjectType.Conquer;
			_rItem.Data = _datas.conquer_add;
			
			_itemlist.Add(_rItem);
		}
		// set items
		if (_datas.items != null)
		{
			foreach(var _item in _datas.items)
			{
				ItemModel _Item = new ItemModel(_item);
				RewardItem _rItem = new RewardItem();
				_rItem.type = ObjectType.Item;
				_rItem.Data = _Item;
				
				_itemlist.Add(_rItem);
			}
		}
		// any dust?
		if (_datas.dust_add > 0)
		{
			RewardItem _rItem = new RewardItem();
			_rItem.type = ObjectType.Dust;
			_rItem.Data = _datas.dust_add;
			
			_itemlist.Add(_rItem);
		}
		return _itemlist;
	}

	/// <summary>
	/// Builds entries from loose amounts and lists in the order cards, weapons, equipment,
	/// diamonds, money, stone, prestige, items, dust. Only positive amounts produce an entry and
	/// null lists are skipped, and there are no exp, build point or conquer entries here.
	/// </summary>
	List<RewardItem> CreateRewardItemList(long Money, int Diamond, long Stone, long Dust,int Prestige, List<Net.CardFull> _cards, List<Net.FullWeapon> _weapons, List<Net.Item> _items, List<Net.Equipment> _equs)
	{
		List<RewardItem> _itemlist = new List<RewardItem>();
		// cards
		if (_cards!=null)
		{
			foreach (var _card in _cards)
			{
				CardModel _cardModel = new CardModel(_card);
				_cardModel.Setup(true);
				
				RewardItem _rItem = new RewardItem();
				_rItem.type = ObjectType.Card;
				_rItem.Data = _cardModel;
				
				_itemlist.Add(_rItem);
			}
		}
		// weapons
		if (_weapons!=null)
		{
			foreach (var _weapon in _weapons)
			{
				WeaponModel _weaponModel= new WeaponModel(_weapon.weapon);

				RewardItem _rItem = new RewardItem();
				_rItem.type = ObjectType.Weapon;
				_rItem.Data = _weaponModel;
				
				_itemlist.Add(_rItem);
			}
		}
		// equipments
		if (_equs!=null)
		{
			foreach (var _equ in _equs)
			{
				EquipModel _equipModel = new EquipModel(_equ);
				RewardItem _rItem = new RewardItem();
				_rItem.type = ObjectType.Equip;
				_rItem.Data = _equipModel;
				
				_itemlist.Add(_rItem);
			}
		}

		// any diamonds?
		if (Diamond > 0)
		{
			RewardItem _rItem = new RewardItem();
			_rItem.type = ObjectType.Diamond;
			_rItem.Data = Diamond;
			
			_itemlist.Add(_rItem);
		}
		// any money?
		if (Money > 0)
		{
			RewardItem _rItem = new RewardItem();
			_rItem.type = ObjectType.Money;
			_rItem.Data = Money;
			
			_itemlist.Add(_rItem);
		}
		// any stone?
		if (Stone > 0)
		{
			RewardItem _rItem = new RewardItem();
			_rItem.type = ObjectType.Stone;
			_rItem.Data = Stone;
			
			_itemlist.Add(_rItem);
		}
		// any prestige?
		if (Prestige > 0)
		{
			RewardItem _rItem = new RewardItem();
			_rItem.type = ObjectType.Prestige;
			_rItem.Data = Prestige;

			_itemlist.Add(_rItem);
		}

		// set items
		if (_items != null)
		{
			foreach(var _item in _items)
			{
				// An item the player already holds is listed only if the passed count exceeds the
				// held count. For example, passed 5 with 3 held gives 5 - 3 = 2 > 0 and is kept,
				// while passed 3 with 3 held gives 0 and is skipped; items not held are always
				// kept, and UpdateData later shows the same difference.
				ItemModel Item = Singleton<PlayerModel>.I.GetItemById(_item.itemid);
				if(Item !=null)
				{
					if(_item.count - Item.NetItem.count <=0)
					{
						continue;
					}
				}
				ItemModel _Item = new ItemModel(_item);
				RewardItem _rItem = new RewardItem();
				_rItem.type = ObjectType.Item;
				_rItem.Data = _Item;
				
				_itemlist.Add(_rItem);
			}
		}
		// any dust?
		if (Dust > 0)
		{
			RewardItem _rItem = new RewardItem();
			_rItem.type = ObjectType.Dust;
			_rItem.Data = Dust;
			
			_itemlist.Add(_rItem);
		}
		return _itemlist;
	}


	/// <summary>
	/// Appends one prefab instance per entry to the grid without clearing earlier children, so
	/// repeated update calls stack entries; an empty list returns before any layout change.
	/// </summary>
	void CreateItemList(List<RewardItem> _itemList)
	{
		UIGrid _pGrid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		if (_itemList.Count == 0)
		{
			return;
		}
		foreach (RewardItem _item in _itemList)
		{
			GameObject _obj = CommonFunc.I.CreateNewObject(RewardItemPerfab,_pGrid.transform);
			UpdateData(_obj,_item);
		}
		// Makes the NGUI grid lay its children out again on its next update so the new instances
		// are placed.
		_pGrid.repositionNow = true;
		// More than four entries turns on the left-right scroll hint; nothing in this class turns
		// it off again.
		if(_itemList.Count > 4)
		{
			transform.FindChild("LeftRightTips").gameObject.SetActive(true);
		
		}
	}



	/// <summary>
	/// Fills one instance by entry type. The type must match the payload, because model payloads
	/// are cast directly and a mismatch throws; a type without a case keeps the prefab defaults
	/// apart from the frame color set first.
	/// </summary>
	void UpdateData(GameObject _obj,RewardItem _Data)
	{
		var objItem = _obj.transform.FindChild("Item").gameObject;
		var Frame = _obj.transform.FindChild("frame").GetComponent<UISprite>();
		var labCount = objItem.transform.FindChild("Count").GetComponent<UILabel>();
		var labName = objItem.transform.FindChild("Label").GetComponent<UILabel>();
		var sIcon = objItem.transform.FindChild("Icon").GetComponent<UISprite>();
		var objRange = objItem.transform.FindChild("Star").gameObject;
		var sJob = objItem.transform.FindChild("Job").GetComponent<UISprite>();

		// Default frame color for plain amounts; the card, weapon, item and equipment cases
		// replace it using their own rarity or star level.
		CommonFunc.I.SetCubeFrameColor(Frame,ClientDefine.ResLev,ObjectType.Money);

		switch (_Data.type) {
			case ObjectType.Prestige:
				// The payload is a boxed int or long, so ToString prints the amount unchanged.
				labCount.text = _Data.Data.ToString();
				labName.text = ConfigManager.I.GetWord(159);
				sIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
				sIcon.spriteName = ClientDefine.PrestigeIcon;
				CommonFunc.I.SetItemViewInfo(_obj,ObjectType.Prestige,_Data.Data);
				break;
			case ObjectType.Dust:	//粉尘
				labCount.text = _Data.Data.ToString();
				labName.text = ConfigManager.I.GetWord(150);
				sIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
				sIcon.spriteName = ClientDefine.DustIcon;
				CommonFunc.I.SetItemViewInfo(_obj,ObjectType.Dust,_Data.Data);
				break;
			case ObjectType.Money:
				labCount.text = _Data.Data.ToString();
				labName.text = ConfigManager.I.GetWord(146);
				sIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
				sIcon.spriteName = ClientDefine.MoneyIcon;
                CommonFunc.I.SetItemViewInfo(_obj,ObjectType.Money,_Data.Data);
				break;
			case ObjectType.Diamond:
				labCount.text = _Data.Data.ToString();
				labName.text = ConfigManager.I.GetWord(147);
				sIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
				sIcon.spriteName = ClientDefine.Diamond;
				CommonFunc.I.SetItemViewInfo(_obj,ObjectType.Diamond,_Data.Data);
				break;
			case ObjectType.Stone:
				labCount.text = _Data.Data.ToString();
				labName.text = ConfigManager.I.GetWord(148);
				sIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
				sIcon.spriteName = ClientDefine.StoneIcon;
				CommonFunc.I.SetItemViewInfo(_obj,ObjectType.Stone,_Data.Data);
				break;
			case ObjectType.Conquer:
				labCount.text = _Data.Data.ToString();
				labName.text = ConfigManager.I.GetWord(10715);
				sIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
				sIcon.spriteName = ClientDefine.ConquerIcon;
				CommonFunc.I.SetItemViewInfo(_obj,ObjectType.Conquer,_Data.Data);
				break;
			case ObjectType.BuildPoint:
				labCount.text = _Data.Data.ToString();
				labName.text = ConfigManager.I.GetWord(TipCode.BuildPoint);
				sIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
				sIcon.spriteName = ClientDefine.BuildPointIcon;
				CommonFunc.I.SetItemViewInfo(_obj,ObjectType.BuildPoint,_Data.Data);
				break;
			case ObjectType.Exp:
				labCount.text = _Data.Data.ToString();
				labName.text = ConfigManager.I.GetWord(149);
				sIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
				sIcon.spriteName = ClientDefine.ExpIcon;
				CommonFunc.I.SetItemViewInfo(_obj,ObjectType.Exp,_Data.Data);
				break;
			case ObjectType.Card:

				CardModel Card = (CardModel)_Data.Data;
				sIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
				sIcon.spriteName = Card.CfgCard.icon;
				CommonFunc.I.SetJobName(sJob,Card.CfgCard.weaponType);
                // Card stars come from the card's evolution level and its frame color from rarity,
                // whereas weapons use the config star level for both.
                CommonFunc.I.UpdateStar(objRange, Card.NetCard.evolevel);
				CommonFunc.I.SetCubeFrameColor(Frame,Card.CfgCard.rarity,ObjectType.Card);
				labName.text = Card.Name;
				labCount.text = string.Empty;
				CommonFunc.I.SetItemViewInfo(_obj, ObjectType.Card, Card.CfgCard);
				break;
			case ObjectType.Weapon:
				WeaponModel _Weapon = (WeaponModel)_Data.Data;
				sIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
				sIcon.spriteName = _Weapon.CfgWeapon.icon;
				CommonFunc.I.SetJobName(sJob,_Weapon.CfgWeapon.weaponType);
                CommonFunc.I.UpdateStar(objRange, _Weapon.CfgWeapon.starLv);
				CommonFunc.I.SetCubeFrameColor(Frame,_Weapon.CfgWeapon.starLv,ObjectType.Weapon);
				labName.text = _Weapon.CfgWeapon.name;
				labCount.text = string.Empty;
				CommonFunc.I.SetItemViewInfo(_obj, ObjectType.Weapon, _Weapon.CfgWeapon);
				break;
			case ObjectType.Item:
				ItemModel _Item = (ItemModel)_Data.Data;

                // Items set their icon through SetItemIcon, which also receives the chip child,
                // instead of loading a fixed atlas.
                var ChipObj = objItem.transform.FindChild("chip").gameObject;
                CommonFunc.I.SetItemIcon(sIcon,ChipObj,_Item.CfgItem);
				CommonFunc.I.SetCubeFrameColor(Frame,_Item.CfgItem.rarity,ObjectType.Item);
				ItemModel Item = Singleton<PlayerModel>.I.GetItemById(_Item.NetItem.itemid);
				labName.text = _Item.CfgItem.name;
				// Previews and items the player doesn't hold show the raw count; otherwise the
				// absolute difference from the held count is shown, for example |5 - 3| = 2.
				if(Item == null || ViewModel)
				{
					labCount.text = _Item.NetItem.count.ToString();
				}
				else
				{
					labCount.text = Mathf.Abs(_Item.NetItem.count - Item.NetItem.count).ToString();
				}
				CommonFunc.I.SetItemViewInfo(_obj, ObjectType.Item, _Item.CfgItem);
				break;
			case ObjectType.Equip:
				EquipModel _Equip = (EquipModel)_Data.Data;
				sIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
				sIcon.spriteName = _Equip.CfgEquip.icon;
				// Equipment uses EquipStar for both the stars and the frame color.
				CommonFunc.I.UpdateStar(objRange, _Equip.EquipStar);
				CommonFunc.I.SetCubeFrameColor(Frame, _Equip.EquipStar,ObjectType.Equip);
				labName.text = _Equip.Name;
				labCount.text = string.Empty;
				CommonFunc.I.SetItemViewInfo(_obj, ObjectType.Equip, _Equip.CfgEquip);
				break;
		}

	}

	
	/// <summary>
	/// The optional ActionOk callback runs before ClosePanel is requested.
	/// </summary>
	private void OnClickOk(GameObject obj)
	{
		if(ActionOk !=null)
		{
			ActionOk();
		}
		Singleton<UIManager>.I.ClosePanel<RewardPanel>();
	}

	/// <summary>
	/// A null reward returns before the effect is scheduled, leaving the panel unchanged.
	/// </summary>
	public void UpdateReward(Net.DropReward _datas)
	{
		if(_datas == null)
		{
			return;
		}

		ShowEffect();
		
		List<RewardItem> _itemlist = CreateRewardItemList(_datas);
		CreateItemList(_itemlist);
		CheckShareShow();
	}
	
	/// <summary>
	/// Checks these panels in this order. Because Show returns while an overlay already exists,
	/// only the first open panel found chooses the share text, and nothing appears when PayMgr
	/// reports that no share is needed.
	/// </summary>
	void CheckShareShow()
	{
		TomorrowPickPanel pPanel = Singleton<UIManager>.I.GetPanel<TomorrowPickPanel>();
		if(pPanel !=null)
		{
			ShareDlg.I.Show("TomorrowPickPanel");
		}
		FirstRechargePanel FPanel = Singleton<UIManager>.I.GetPanel<FirstRechargePanel>();
		if(FPanel != null)
		{
			ShareDlg.I.Show("FirstRechargePanel");
		}
		MiningPanel miPanel = Singleton<UIManager>.I.GetPanel<MiningPanel>();
		if(miPanel !=null)
		{
			ShareDlg.I.Show("MiningPanel");	
		}
		KeyBoxPanel kPanel = Singleton<UIManager>.I.GetPanel<KeyBoxPanel>();
		if(kPanel != null)
		{
			ShareDlg.I.Show("KeyBoxPanel");
		}
		EventAdventurePanel ePanel = Singleton<UIManager>.I.GetPanel<EventAdventurePanel>();
		if(ePanel != null)
		{
			ShareDlg.I.Show("EventAdventurePanel");
		}
	}
	/// <summary>
	/// Pairs an ObjectType with its payload: a number for amounts, or a CardModel, WeaponModel,
	/// ItemModel or EquipModel for the matching types.
	/// </summary>
	private class RewardItem
	{
		public ObjectType type;
		public object Data;
	}
}
