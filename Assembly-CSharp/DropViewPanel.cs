/*
 * A popup that fills a scrolling grid with reward icons from one of four sources: a list of item
 * configs, drop tables, guild shop entries, or turntable prizes. Each public Update method sets
 * the title and starts a coroutine that empties the grid, asks CommonFunc for row roots holding
 * four slots each, and instantiates ItemPerfab into them one at a time. onStart must run before
 * any Update method, because it caches the title label and scroll panel those methods use. The
 * left and right buttons slide the grid out and back in. A scheduled callback then rebuilds it
 * from ListData, but only when a drop table list has been set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Collections.LiteCollections;
using Cfg;

public class DropViewPanel : UI_Panel {

	/// <summary>
	/// Prefab instantiated once per shown entry, under the current row root; it must have children
	/// named frame, Icon, Chip and (for UpdateData) Cnt.
	/// </summary>
	public GameObject ItemPerfab;

	UILabel TitleLabel;

	/// <summary>
	/// Set only by UpdateDropTableView and read by UpdateList; while it stays null, page moves
	/// slide the grid but do not rebuild it.
	/// </summary>
	LiteList<DropTable> ListData;

	/// <summary>
	/// Pairs a kind with its payload: a Cfg record for Card, Weapon, Equip and Item, or a boxed int
	/// or long amount for currencies. UpdateData casts Data according to type, so the two must
	/// agree.
	/// </summary>
	private class ViewData
	{
		public ObjectType type;

		public object Data;
	}

	/// <summary>
	/// Current page index; MoveList keeps it within 0 to AllPage - 1, which with AllPage 2 means
	/// pages 0 and 1 only.
	/// </summary>
	private int Page = 0;

	private int AllPage = 2;

	/// <summary>
	/// Y coordinate the grid is tweened to and placed at during page moves, so sliding changes only
	/// X.
	/// </summary>
	private float ListHeight = 152f;

	/// <summary>
	/// Horizontal distance the grid slides off screen before it is moved to the opposite side and
	/// slid back.
	/// </summary>
	private float outOffset = 800f;

	private UIGrid mGrid;

	/// <summary>
	/// Finds "Scroll View/Grid" on first use and caches it. It returns null once this panel's
	/// transform reports null, and every coroutine checks for that to stop building.
	/// </summary>
	private UIGrid Grid
	{
		get
		{
			if (this.transform == null)
			{
				return null;
			}
			if (mGrid == null)
			{
				mGrid = this.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
			}
			return mGrid;
		}
	}

	private UIPanel mPanel;

	Vector3 panelPosition;

	Vector2 panelOffset;

	/// <summary>
	/// Tells UpdateGuildSopList which guild shop config type each entry holds; it is stored before
	/// that coroutine starts and read on every entry.
	/// </summary>
	private bool AdvanceShop = false;

	public override void onStart()
	{
		// mPanel and TitleLabel are cached here; the Update methods write TitleLabel, so calling
		// them before onStart would fail.
		mPanel = this.transform.FindChild("Scroll View").GetComponent<UIPanel>();

		TitleLabel = transform.FindChild("Label").GetComponent<UILabel>();
		TitleLabel.text = ConfigManager.I.GetWord(10788);

		UIEventListener.Get(transform.FindChild("Btn").gameObject).onClick = OnClickCancel;
		UIEventListener.Get(transform.FindChild("Left").gameObject).onClick = OnClickLeft;
		UIEventListener.Get(transform.FindChild("Right").gameObject).onClick = OnClickRight;

		base.onStart();
	}

	//crate list data
	private List<ViewData> CreateViewList(long Money, int Diamond, long Stone, long Dust, int Prestige, int Exp,
        List<Cfg.Card> _cards, List<Cfg.Weapon> _weapons, List<Cfg.Item> _items, List<Cfg.Equipment> _equs)
	{
		// Builds one entry per card, weapon, equipment and item, in that order, then one per
		// positive currency in the order diamond, money, stone, prestige, dust. A null list adds
		// nothing, and an amount of zero or less adds no entry.
		List<ViewData> TempList = new List<ViewData>();

		if (_cards != null)
		{
			foreach(Cfg.Card card in _cards)
			{
				ViewData Vdata = new ViewData();
				Vdata.type = ObjectType.Card;
				Vdata.Data = card;

				TempList.Add(Vdata);
			}
		}

		if (_weapons != null)
		{
			foreach(Cfg.Weapon data in _weapons)
			{
				ViewData Vdata = new ViewData();
				Vdata.type = ObjectType.Weapon;
				Vdata.Data = data;

				TempList.Add(Vdata);			
			}
		}

		if(_equs != null)
		{
			foreach(Cfg.Equipment data in _equs)
			{
				ViewData Vdata = new ViewData();

				Vdata.type = ObjectType.Equip;
				Vdata.Data = data;

				TempList.Add(Vdata);
			}
		}

		if (_items != null)
		{
			foreach(Cfg.Item data in _items)
			{
				ViewData Vdata = new ViewData();
				Vdata.type = ObjectType.Item;
				Vdata.Data = data;

				TempList.Add(Vdata);			
			}
		}

		// Currency amounts are stored boxed; UpdateData passes them on to SetItemViewInfo without
		// unboxing.
		if(Diamond > 0)
		{
			ViewData Vdata = new ViewData();
			Vdata.type = ObjectType.Diamond;
			Vdata.Data = Diamond;
			
			TempList.Add(Vdata);			
		}

		if(Money > 0)
		{
			ViewData Vdata = new ViewData();
			Vdata.type = ObjectType.Money;
			Vdata.Data = Money;
			
			TempList.Add(Vdata);						
		}

		if(Stone > 0)
		{
			ViewData Vdata = new ViewData();
			Vdata.type = ObjectType.Stone;
			Vdata.Data = Stone;
			
			TempList.Add(Vdata);						
		}

		if(Prestige > 0)
		{
			ViewData Vdata = new ViewData();
			Vdata.type = ObjectType.Prestige;
			Vdata.Data = Prestige;
			
			TempList.Add(Vdata);						
		}

		if(Dust > 0)
		{
			ViewData Vdata = new ViewData();
			Vdata.type = ObjectType.Dust;
			Vdata.Data = Dust;
			
			TempList.Add(Vdata);						
		}

		return TempList;
	}

	//crate list data
	private ViewData CreateViewData(long Money, int Diamond, long Stone, long Dust, int Prestige, int Exp, 
		int _cardEntry, int _weaponEntry, int _itemEntry, int _equEntry)
	{
		// Returns exactly one kind, chosen by priority: card, weapon, equipment, item, then
		// diamond, money, stone, prestige, dust. For example, cardEntry 0, weaponEntry 5 and Money
		// 100 give a Weapon holding config 5, and the money is dropped. If nothing is positive,
		// the result keeps its default type and a null Data.
		ViewData Vdata = new ViewData();

		//check type
		if(_cardEntry > 0)
		{
			Cfg.Card card = ConfigManager.I.getByEntry<Cfg.Card>(_cardEntry);

			Vdata.type = ObjectType.Card;
			Vdata.Data = card;
		}
		else if (_weaponEntry > 0)
		{
			Cfg.Weapon data = ConfigManager.I.getByEntry<Cfg.Weapon>(_weaponEntry);

			Vdata.type = ObjectType.Weapon;
			Vdata.Data = data;
		}
		else if(_equEntry > 0)
		{
			Cfg.Equipment data = ConfigManager.I.getByEntry<Cfg.Equipment>(_equEntry);
				
			Vdata.type = ObjectType.Equip;
			Vdata.Data = data;
		}
		else if (_itemEntry > 0)
		{
			Cfg.Item data = ConfigManager.I.getByEntry<Cfg.Item>(_itemEntry);

			Vdata.type = ObjectType.Item;
			Vdata.Data = data;
		}
		else if(Diamond > 0)
		{
			Vdata.type = ObjectType.Diamond;
			Vdata.Data = Diamond;
		}
		else if(Money > 0)
		{
			Vdata.type = ObjectType.Money;
			Vdata.Data = Money;			
		}
		else if(Stone > 0)
		{
			Vdata.type = ObjectType.Stone;
			Vdata.Data = Stone;			
		}
		else if(Prestige > 0)
		{
			Vdata.type = ObjectType.Prestige;
			Vdata.Data = Prestige;			
		}
		else if(Dust > 0)
		{
			Vdata.type = ObjectType.Dust;
			Vdata.Data = Dust;			
		}

		return Vdata;
	}

	//create grid object
	private void CreateItemList(List<ViewData> _itemList)
	{
		// Earlier build coroutines are not stopped here, so calling this again while one runs
		// leaves both adding to the grid.
		StartCoroutine(StartCreate(_itemList));
	}

	//delay 1 frame add
	IEnumerator StartCreate(List<ViewData> _itemList)
	{
		//no parent
		if (Grid == null)
		{
			yield break;
		}
		
		//delete old obj
		CommonFunc.I.DeleteChildItem(Grid.transform);
		
		//if zero break
		if (_itemList.Count == 0)
		{
			yield break;
		}
		
		// CurRoot starts null, so the first CreateRowObject call must return a row, or
		// CurRoot.transform below throws.
		GameObject CurRoot = null;
		int index = 0;
		int Count = 0;

		foreach(ViewData item in _itemList)
		{
			//create list
			GameObject NewRoot = CommonFunc.I.CreateRowObject(Grid.transform, ref index, ref Count, 4, 122);
			
			if (NewRoot != null)
			{
				CurRoot = NewRoot;
			}
			
			//create object
			GameObject Obj = CommonFunc.I.CreateNewObject(ItemPerfab, CurRoot.transform);
			// X position of the slot within its row. For index 0 to 3 this gives -173, -58, 57,
			// 172, so the row is centred on 0 with 115 between slots.
			Obj.transform.localPosition = new Vector3(-173 + index * 115, 0f, 0f);

            //set info
			UpdateData(Obj, item);

			// Asks UIGrid to lay its rows out again on its next update, so each new row is placed
			// as it appears.
			Grid.repositionNow = true;
			index++;
			// Waits one frame per entry, so icons appear one by one and a StopAllCoroutines can
			// cut the build short.
			yield return null;
		}
	}

	//update view
	private void UpdateData(GameObject obj, ViewData Vdata)
	{
		// Every slot first gets the currency frame colour at ClientDefine.ResLev; the card,
		// weapon, item and equipment cases then recolour it from the config's rarity or starLv. A
		// type with no case, such as the default from CreateViewData, keeps the prefab's icon and
		// only that frame colour.
		UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
		UILabel Cnt = obj.transform.FindChild("Cnt").GetComponent<UILabel>();
        GameObject ChipObject = obj.transform.FindChild("Chip").gameObject;
        UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
		CommonFunc.I.SetCubeFrameColor(frame, ClientDefine.ResLev, ObjectType.Money);
		
		switch(Vdata.type)
		{
		case ObjectType.Prestige:
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.PrestigeIcon;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Prestige, Vdata.Data);
            break;
			
		case ObjectType.Dust:
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.DustIcon;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Dust, Vdata.Data);
            break;

		case ObjectType.Money:
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.MoneyIcon;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Money, Vdata.Data);
            break;
			
		case ObjectType.Diamond:
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
            Icon.spriteName = ClientDefine.Diamond;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Diamond, Vdata.Data);
            break;
			
		case ObjectType.Stone:
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.StoneIcon;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Stone, Vdata.Data);
            break;

		case ObjectType.Conquer:
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.ConquerIcon;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Conquer, Vdata.Data);
            break;

		case ObjectType.BuildPoint:
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.BuildPointIcon;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.BuildPoint, Vdata.Data);
            break;

        case ObjectType.Exp:
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.ExpIcon;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Exp, Vdata.Data);
            break;

		case ObjectType.Card:
			Cfg.Card card = (Cfg.Card)Vdata.Data;
			// Card, weapon and equipment icons come from their own atlases, named by the config's
			// icon field, and their count label is cleared.
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
			Icon.spriteName = card.icon;
			CommonFunc.I.SetCubeFrameColor(frame, card.rarity, ObjectType.Card);
			Cnt.text = string.Empty;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Card, card);
            break;
			
		case ObjectType.Weapon:
			Cfg.Weapon weapon = (Cfg.Weapon)Vdata.Data;
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
			Icon.spriteName = weapon.icon;
			CommonFunc.I.SetCubeFrameColor(frame, weapon.starLv, ObjectType.Weapon);
			Cnt.text = string.Empty;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Weapon, weapon);
            break;

		case ObjectType.Item:
            Cfg.Item item = (Cfg.Item)Vdata.Data;
            // Items go through SetItemIcon, which also receives the Chip child, rather than
            // setting atlas and sprite here.
            CommonFunc.I.SetItemIcon(Icon, ChipObject, item);
            CommonFunc.I.SetCubeFrameColor(frame, item.rarity, ObjectType.Item);
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Item, item);
            break;

        case ObjectType.Equip:
            Cfg.Equipment equipment = (Cfg.Equipment)Vdata.Data;
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
			Icon.spriteName = equipment.icon;
            CommonFunc.I.SetCubeFrameColor(frame, equipment.starLv, ObjectType.Equip);
			Cnt.text = string.Empty;
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Equip, equipment);
            break;
		}
	}

	//reset panel offset
	private void ResetPanel()
	{
		// Puts the scroll view back to the stored position and clip offset, so a re-entering grid
		// is not shown scrolled.
		this.mPanel.transform.localPosition = panelPosition;
		this.mPanel.clipOffset = panelOffset;
	}

	//close panel
	public override void OnClose()
	{
		base.OnClose();
	}

	//left
	private void OnClickLeft(GameObject obj)
	{
		//stop to move list
		this.StopAllCoroutines();

		// A true argument moves to the next page and a false one to the previous page; see
		// MoveList.
		MoveList(true);
	}

	//right
	private void OnClickRight(GameObject obj)
	{
		//stop to move list
		this.StopAllCoroutines();

		MoveList(false);
	}

	//click close
	private void OnClickCancel(GameObject obj)
	{
		// Closing goes through UIManager rather than this panel's own OnClose.
		Singleton<UIManager>.I.ClosePanel<DropViewPanel>();
	}

	//view item
	public void UpdateViewItem(List<Cfg.Item> _Datas)
	{
		TitleLabel.text = ConfigManager.I.GetWord(10894);
		// Like CreateItemList, this does not stop a build that is already running.
		StartCoroutine(UpdateItemList(_Datas));
	}
	
	/// <summary>
	/// Same row and slot layout as StartCreate, but for item configs only, waiting 0.03 s per slot.
	/// Grid is checked again on every entry because the panel may close during those waits.
	/// </summary>
	private IEnumerator UpdateItemList(List<Cfg.Item> _Datas)
	{
		//no parent
		if (Grid == null)
		{
			yield break;
		}
		
		//delete old obj
		CommonFunc.I.DeleteChildItem(Grid.transform);
		
		GameObject CurRoot = null;
		int index = 0;
		int Count = 0;

		foreach(Cfg.Item data in _Datas)
		{
            if (Grid == null)
            {
                yield break;
            }

			//create list
			GameObject NewRoot = CommonFunc.I.CreateRowObject(Grid.transform, ref index, ref Count, 4, 122);

			if (NewRoot != null)
			{
				CurRoot = NewRoot;
			}

			//create object
			GameObject obj = CommonFunc.I.CreateNewObject(ItemPerfab, CurRoot.transform);
			// Same slot spacing as in StartCreate: -173 + index * 115.
			obj.transform.localPosition = new Vector3(-173 + index * 115, 0f, 0f);

            UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
            UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
            GameObject ChipObj = obj.transform.FindChild("Chip").gameObject;
			CommonFunc.I.SetCubeFrameColor(frame, data.rarity, ObjectType.Item);
            CommonFunc.I.SetItemIcon(Icon, ChipObj, data);
			CommonFunc.I.SetItemViewInfo(obj, ObjectType.Item, data);

			//new item effect
			yield return new WaitForSeconds(0.03f);
			// The reposition comes after the wait here, whereas StartCreate sets it before its
			// yield.
			Grid.repositionNow = true;
			index++;
		}
		
		yield return null;
	}

	//view drop tables
	public void UpdateDropTableView(LiteList<DropTable> _datas)
	{
		TitleLabel.text = ConfigManager.I.GetWord(10788);
		// Kept in the field so ResetList can rebuild the same drop tables after a page move.
		ListData = _datas;
		// Started by name, unlike the other builds; StopAllCoroutines in ResetList and the arrow
		// handlers still stops it.
		StartCoroutine("UpdateList");
	}
	
	private IEnumerator UpdateList()
	{
		//no parent
		if (Grid == null)
		{
			yield break;
		}
				
		//delete old obj
		CommonFunc.I.DeleteChildItem(Grid.transform);
		
		GameObject CurRoot = null;
		int index = 0;
		int Count = 0;
				
		// Reads the ListData field directly, so the list shown is whatever UpdateDropTableView
		// last stored.
		foreach(DropTable data in ListData)
		{
            if (Grid == null)
            {
                yield break;
            }

			//create list
			GameObject NewRoot = CommonFunc.I.CreateRowObject(Grid.transform, ref index, ref Count, 4, 122);

			if (NewRoot != null)
			{
				CurRoot = NewRoot;
			}

			//create object
			GameObject obj = CommonFunc.I.CreateNewObject(ItemPerfab, CurRoot.transform);
			obj.transform.localPosition = new Vector3(-173 + index * 115, 0f, 0f);

            UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
            UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
            GameObject ChipObj = obj.transform.FindChild("Chip").gameObject;

            // Icon, frame colour and chip are all derived from the drop table entry; the two null
            // arguments leave whatever parts they stand for untouched.
            CommonFunc.I.SetDropInfo(Icon, frame, null, null, ChipObj, data, false);
            CommonFunc.I.SetItemViewInfoByDropTable(obj, data);
			
			//new item effect
			yield return new WaitForSeconds(0.03f);
			Grid.repositionNow = true;
			index++;
		}
		
		yield return null;
	}

	//view guild shop
	public void UpdateGuildShopView(bool _AdvanceShop)
	{
		// Stored before the coroutine starts, because UpdateGuildSopList reads this field, not a
		// parameter, to cast each entry.
		AdvanceShop = _AdvanceShop;
		ArrayList DataList = null;
				
		if (!AdvanceShop)
		{
			TitleLabel.text = ConfigManager.I.GetWord(10846);
			DataList = ConfigManager.I.getList<Cfg.GuildNormalShop>();
		}
		else
		{
			TitleLabel.text = ConfigManager.I.GetWord(10847);
			DataList = ConfigManager.I.getList<Cfg.GuildAdvanceShop>();
		}

        // A null config list starts nothing, so the grid keeps its previous contents; only the
        // title changes.
        if (DataList != null)
        {
            StartCoroutine(UpdateGuildSopList(DataList));
        }
	}
		
	private IEnumerator UpdateGuildSopList(ArrayList list)
	{
		//no parent
		if (Grid == null)
		{
			yield break;
		}
				
		//delete old obj
		CommonFunc.I.DeleteChildItem(Grid.transform);
		
		GameObject CurRoot = null;
		int index = 0;
				int Count = 0;
				
		foreach(object data in list)
		{
            if (Grid == null)
            {
                yield break;
            }

			//get item cfg
			Cfg.Item ItemCfg = null;
			// Entries whose isMustShow is false are skipped with continue, before any row or slot
			// is made. They cost no wait and do not advance index, so shown entries stay packed
			// four to a row.
			if (AdvanceShop)
			{
				Cfg.GuildAdvanceShop cfgData = data as Cfg.GuildAdvanceShop;
				
				if(!cfgData.isMustShow) continue;

				ItemCfg = ConfigManager.I.getByEntry<Cfg.Item>(cfgData.itemEntry);
			}
			else
			{
				Cfg.GuildNormalShop cfgData = data as Cfg.GuildNormalShop;
				
				if(!cfgData.isMustShow) continue;

				ItemCfg = ConfigManager.I.getByEntry<Cfg.Item>(cfgData.itemEntry);
			}

			//create list
			GameObject NewRoot = CommonFunc.I.CreateRowObject(Grid.transform, ref index, ref Count, 4, 122);

			if (NewRoot != null)
			{
				CurRoot = NewRoot;
			}

			//create object
			GameObject obj = CommonFunc.I.CreateNewObject(ItemPerfab, CurRoot.transform);
			obj.transform.localPosition = new Vector3(-173 + index * 115, 0f, 0f);

            UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
            UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
            GameObject ChipObj = obj.transform.FindChild("Chip").gameObject;
            // When the item config is not found, the slot is still created and keeps the prefab's
            // default look.
            if (ItemCfg != null)
            {
                CommonFunc.I.SetCubeFrameColor(frame, ItemCfg.rarity, ObjectType.Item);
                CommonFunc.I.SetItemIcon(Icon, ChipObj, ItemCfg);
                CommonFunc.I.SetItemViewInfo(obj, ObjectType.Item, ItemCfg);
            }
			
			//new item effect
			yield return new WaitForSeconds(0.03f);
			Grid.repositionNow = true;
			index++;
		}
		
		yield return null;
	}

	/// <summary>
	/// Comparison for List.Sort that orders by prize, highest first. For prizes 3 and 1 it returns
	/// 1 - 3 = -2, so the prize-3 table sorts first.
	/// </summary>
	private static int SortTurnTable(TurnTable table1, TurnTable table2)
	{
		return table2.prize - table1.prize;
	}

	//view turn table
	public void UpdateTurntable()
	{
		List<Cfg.TurnTable> turntableList = new List<Cfg.TurnTable>();

		// Only turntable rows with a positive prize are shown; rows with prize 0 or less are
		// dropped.
		foreach (Cfg.TurnTable turntable in ConfigManager.I.getList<Cfg.TurnTable>())
		{
			if (turntable.prize > 0)
			{
				turntableList.Add(turntable);
			}
		}

		//sory view list
		turntableList.Sort(SortTurnTable);

		List<ViewData> viewList = new List<ViewData>();

		//reset list item
		foreach(Cfg.TurnTable Data in turntableList)
		{
			ViewData Vdata = new ViewData();
			
			// Each prize becomes one icon. Diamond, dust and prestige are passed as 0, so a row
			// with no entries shows money, then stone.
			Vdata = CreateViewData(Data.money, 0, Data.stone, 0, 0, 0, Data.CardEntry, Data.WeaponEntry, Data.itemEntry, Data.EquipMentEntry);
			
			viewList.Add(Vdata);
		}
		
		CreateItemList(viewList);
	}

	//move list
	private void MoveList(bool _left)
	{
		// Example with AllPage 2: a left click on page 0 moves to page 1 and slides the grid to x
		// = -800. ResetList(false) then places it at +800 and slides it to 0. A second left click
		// on page 1 returns without moving.
		float DirX = 0f;
		bool outleft = false;

		if(_left)
		{
			if(Page < AllPage - 1)
				Page ++;
			else
				return;

			outleft = false;

			//anime out
			DirX = -this.outOffset;
		}
		else
		{
			if(Page > 0)
				Page --;
			else
				return;

			// outleft names the side the grid re-enters from: true for a right click, which sends
			// it out to +outOffset and brings it back from -outOffset.
			outleft = true;

			//anime out
			DirX = this.outOffset;
		}

		//leave position
		TweenPosition.Begin(this.Grid.gameObject, 0.1f, new Vector3(DirX, this.ListHeight, 0f));
		
		//schedule end
		Singleton<ScheduleMgr>.I.schedule(0.11f,(event_id) => {
			// Runs at 0.11 s, just after the 0.1 s exit tween has ended, so the jump to the far
			// side is not seen mid-slide.
			ResetList(outleft);
		});
	}

	//reset list
	private void ResetList(bool _outleft)
	{
		// Guards against the panel closing during the 0.11 s delay.
		if(Grid == null) return;

		//reset posotion
		if(_outleft)
			Grid.transform.localPosition = new Vector3(-outOffset, this.ListHeight, 0f);
		else
			Grid.transform.localPosition = new Vector3(outOffset, this.ListHeight, 0f);

		//reset panel offset
		ResetPanel();

		//update list data
		this.StopAllCoroutines();
		// Only the drop table view is rebuilt; the item, guild shop and turntable views keep their
		// current slots through a page move.
		if (ListData != null)
			StartCoroutine(UpdateList());

		//enter position
		TweenPosition.Begin(this.Grid.gameObject, 0.1f, new Vector3(0f, this.ListHeight, 0f));
	}
}
