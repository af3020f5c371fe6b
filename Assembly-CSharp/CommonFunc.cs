/*
 * Gathers client-side helpers behind one lazily created instance. It fills NGUI widgets (icons,
 * frames, names, counts) from drop, mall, item, card, weapon and equipment config, and gates
 * features by player level. It routes guide jumps through MainUI.AutoGuide callbacks, rebuilds
 * menus after a battle according to PlayerModel.mQuestCategory, and drives scene changes as
 * coroutines. The class keeps no state beyond its own instance; everything it reads or changes
 * lives in ConfigManager, PlayerModel, UIManager and other singletons. The IEnumerator methods do
 * their work only when a coroutine runner such as TransitionManager.DoBlackTransition drives them,
 * and word ids passed to ConfigManager.GetWord select localized text.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Cfg;
using System;
using Pathfinding.Serialization.JsonFx;
using Net;

public class CommonFunc
{
	#region Singleton
	
	/// <summary>
	/// Backing field for I; it stays null until the first access and is then kept, since nothing in
	/// this class resets it.
	/// </summary>
	private static CommonFunc instance;
	/// <summary>
	/// Creates the instance on the first read and returns that same object on every later read.
	/// </summary>
	public static CommonFunc I
    {
        get
        {
            if (instance == null)
                instance = new CommonFunc();
            return instance;
        }
    }

	#endregion
	
	/// <summary>
	/// Replaces the texture with the language-specific one that ResourceManager resolves for
	/// TexFont.
	/// </summary>
	public void UpdateTexLang(UITexture tex, string TexFont)
	{
		tex.mainTexture = Singleton<ResourceManager>.I.LoadLangTexture(TexFont);
	}
	
	/// <summary>
	/// Forwards to MainUI.ShowTopType when MainUI is open and does nothing otherwise; ShowTopMainUI
	/// and ChangeMainUITop below follow the same pattern.
	/// </summary>
	public void ChangeTopLiTiOrJingLi(bool _tili)
	{
		MainUI gui = Singleton<UIManager>.I.GetPanel<MainUI>();
		if(gui != null)
			gui.ShowTopType(_tili);
	}
	
	public void ShowTopMainUI(bool _show)
	{
		MainUI gui = Singleton<UIManager>.I.GetPanel<MainUI>();
		if(gui != null)
			gui.showTop(_show);
	}
	
	/// <summary>
	/// Both branches pass _showmain straight through, so the call is equivalent to
	/// gui.ShowMainTop(_showmain).
	/// </summary>
	public void ChangeMainUITop(bool _showmain)
	{
		MainUI gui = Singleton<UIManager>.I.GetPanel<MainUI>();
		if(gui!=null)
		{
			if(_showmain)
				gui.ShowMainTop(true);
			else
				gui.ShowMainTop(false);
		}
	}
	
	#region BattlePoint
	
	/// <summary>
	/// Builds one CardModel per entry and sums their BattlePoint values; an empty list gives 0.
	/// Fresh models are built on each call, so the sum reflects the entries' current values.
	/// </summary>
	public int GetDeckBattlePoint(List<CardWeapon> _decks)
	{
		int BattlePoint = 0;
		foreach(CardWeapon Weapon in _decks)
		{
			CardModel Cardsmodel = new CardModel(Weapon);
			BattlePoint += Cardsmodel.BattlePoint;
		}
		
		return BattlePoint;
	}
	
	#endregion
	
	#region ItemView
	
	/// <summary>
	/// Reuses the object's ItemViewScript or adds one on first use, then hands over the type and
	/// payload. SetItemGetWayInfo below does the same but calls SetGetWayData.
	/// </summary>
	public void SetItemViewInfo(GameObject _obj,ObjectType _type ,object _data)
	{
		ItemViewScript itemview = _obj.GetComponent<ItemViewScript>();
		if(itemview == null)
			itemview = _obj.AddComponent<ItemViewScript>();
		itemview.SetData(_type,_data);
	}
	
	public void SetItemGetWayInfo(GameObject obj,ObjectType type,object Data)
	{
		ItemViewScript itemview = obj.GetComponent<ItemViewScript>();
		if(itemview == null)
			itemview = obj.AddComponent<ItemViewScript>();
		itemview.SetGetWayData(type,Data);
	}
	
	/// <summary>
	/// Translates a drop row into the ObjectType and payload that ItemViewScript expects.
	/// Currency-like drops pass dropCount, while Card, Equip, Item and Weapon look up their config
	/// row by itemEntry and pass that row.
	/// </summary>
	public void SetItemViewInfoByDropTable(GameObject obj,DropTable data)
	{
		// BuildPoint is checked in its own if ahead of the else-if chain. Because it matches none
		// of the later cases, a BuildPoint drop still makes exactly one SetItemViewInfo call. Drop
		// types with no case here, such as Exp, leave the view untouched.
		if((DropType)data.dropType == DropType.BuildPoint)
			SetItemViewInfo(obj,ObjectType.BuildPoint,data.dropCount);
		
		if((DropType)data.dropType == DropType.Money)
		{
			SetItemViewInfo(obj,ObjectType.Money,data.dropCount);
		}
		else if((DropType)data.dropType == DropType.FeEnergy)
		{
			SetItemViewInfo(obj,ObjectType.Stone,data.dropCount);
		}
		else if((DropType)data.dropType == DropType.Conquer)
		{
			SetItemViewInfo(obj,ObjectType.Conquer,data.dropCount);
		}
		else if((DropType)data.dropType == DropType.Diamond)
		{
			SetItemViewInfo(obj,ObjectType.Diamond,data.dropCount);
		}
		else if((DropType)data.dropType == DropType.Card)
		{
			Cfg.Card Carddata = ConfigManager.I.getByEntry<Cfg.Card>(data.itemEntry);
			SetItemViewInfo(obj,ObjectType.Card,Carddata);
		}
		else if((DropType)data.dropType == DropType.Equip)
		{
			Cfg.Equipment EquipData = ConfigManager.I.getByEntry<Cfg.Equipment>(data.itemEntry);
			SetItemViewInfo(obj,ObjectType.Equip,EquipData);
		}
		else if((DropType)data.dropType == DropType.Item)
		{
			Cfg.Item ItemData = ConfigManager.I.getByEntry<Cfg.Item>(data.itemEntry);
			SetItemViewInfo(obj,ObjectType.Item,ItemData);
		}
		else if((DropType)data.dropType == DropType.Weapon)
		{
			Cfg.Weapon WeaponData = ConfigManager.I.getByEntry<Cfg.Weapon>(data.itemEntry);
			SetItemViewInfo(obj,ObjectType.Weapon,WeaponData);
		}
	}
	
	#endregion
	
	#region System Func
	
	/// <summary>
	/// Returns the level of the first OpenLevel row whose type matches. When no row matches it
	/// returns 99, which keeps the feature locked for any player below level 99.
	/// </summary>
	public int GetSystemOpenLevel(OpenLevelType openLevelType)
	{
		int openlevel = 0;
		foreach(OpenLevel data in ConfigManager.I.getList<OpenLevel>())
		{
			if(data.openLevelType == openLevelType)
			{
				openlevel = data.level;
				return openlevel;
			}
		}
		
		return 99;
	}
	
	/// <summary>
	/// Same lookup as GetSystemOpenLevel, but it also yields the row's systemName for the lock
	/// message. The fallback is level 99 with an empty tips string.
	/// </summary>
	public void getOpenLevelCfg(OpenLevelType openLevelType, out int openLevel, out string tips)
	{
		foreach(OpenLevel data in ConfigManager.I.getList<OpenLevel>())
		{
			if(data.openLevelType == openLevelType)
			{
				openLevel = data.level;
				tips = data.systemName;
				return;
			}
		}
		
		openLevel = 99;
		tips = string.Empty;
	}
	
	/// <summary>
	/// Compares the player level with getOpenLevelCfg's level. When the player is too low, it opens
	/// a LockPanel with the system name and required level and returns false. For example, a level
	/// 12 player asking for a system that opens at 20 sees the panel and gets false. For Mission,
	/// the panel's button is also hidden.
	/// </summary>
	public bool FuncIsOpen(OpenLevelType openLevelType)
	{
		int openLevel = 0;
		string tips = string.Empty;
		getOpenLevelCfg(openLevelType, out openLevel, out tips);
		
		if(Singleton<PlayerModel>.I.Level < openLevel)
		{
			LockPanel panel = Singleton<UIManager>.I.CreatePanel<LockPanel>();
			panel.UpdateLabel(tips, openLevel);
			
			if(openLevelType == OpenLevelType.Mission)
				panel.HideBtn();
			
			return false;
		}
		
		return true;
	}
	
	/// <summary>
	/// Silent counterpart of FuncIsOpen: it opens no panel, and it returns false while
	/// ConfigManager or PlayerModel is unavailable. The level comes from
	/// ConfigManager.GetOpenLevelbyType rather than the loop used above.
	/// </summary>
	public bool FuncIsOpenWithLev(OpenLevelType _type)
	{
		if(ConfigManager.I == null)
			return false;
		
		if(Singleton<PlayerModel>.I == null)
			return false;
		
		int OpenLevel = ConfigManager.I.GetOpenLevelbyType(_type);
		if(Singleton<PlayerModel>.I.Level < OpenLevel)
			return false;
		
		return true;
	}
	
	#endregion
	
	#region GuiEffect
	
	/// <summary>
	/// Attaches a GUIPlayEffect to the panel on first use and lets it spawn the effect. With Root
	/// set, the effect is placed at that transform through PlayByPos; otherwise Play is used.
	/// DelTime is passed through unchanged, and the spawned object is returned.
	/// </summary>
	public GameObject PlayGUIEffect(GameObject EffectObj, Transform PanelTf, float DelTime = 3f, Transform Root = null)
	{
		GUIPlayEffect guieff = PanelTf.GetComponent<GUIPlayEffect>() as GUIPlayEffect;
		if(guieff==null)
			guieff = PanelTf.gameObject.AddComponent<GUIPlayEffect>();
		
		GameObject eff = null;
		if(Root==null)
			eff = guieff.Play(EffectObj, DelTime);
		else
			eff = guieff.PlayByPos(EffectObj, DelTime, Root);
		
		return eff;
	}
	
	#endregion
	
	#region Dot >>>
	
	/// <summary>
	/// Asks the town panel to refresh its red dots; it does nothing when TownUI is not open.
	/// </summary>
	public void CheckTownIconDot()
	{
		TownUI town = Singleton<UIManager>.I.GetPanel<TownUI>();
		if(town != null)
		{
			town.CheckIconDot();
		}
	}
	
	/// <summary>
	/// Switches MainUI to the shop tab, and when AutoGuide runs the callback, selects ShopPanel's
	/// item tab. Both steps are skipped when the UI manager or MainUI is missing.
	/// </summary>
	public void GoToShopItem()
	{
		if(Singleton<UIManager>.I == null)
			return;
		
		MainUI gui = Singleton<UIManager>.I.GetPanel<MainUI>();
		if(gui == null)
			return;
		
		gui.AutoGuide(MainUI.MainUIFuncType.Shop,()=>{
				ShopPanel shop = Singleton<UIManager>.I.GetPanel<ShopPanel>();
				if(shop!=null) shop.OnClickItemTab(null);
			});
	}
	
	/// <summary>
	/// Looks for a package item that adds stamina; if several match, the last one in
	/// PlayerModel.Items wins because findItem is overwritten on every match. A match opens
	/// HeroInfoPanel for that item. With no match, a message box (word 441) offers a jump to the
	/// shop through GoToShopItem.
	/// </summary>
	public void BuyTili()
	{
		ItemModel findItem = null;
		foreach(var item in Singleton<PlayerModel>.I.Items)
		{
			if(item.CfgItem.itemType == ItemType.Packages)
			{
				if(0 < item.CfgItem.addStamina)
				{
					findItem = item;
				}
			}
		}
		
		if(findItem!=null)
			Singleton<UIManager>.I.CreatePanel<HeroInfoPanel>().UpdateItemData(findItem);
		else
		{
			Singleton<UIManager>.I.CreatePanel<MessageBox>()
					.SetMsgDialog(ConfigManager.I.GetWord(441),()=>{
							GoToShopItem();
					},false);
		}
	}
	

	/// <summary>
	/// Same flow as BuyTili, but it matches packages with a positive addEnergy and uses word 442.
	/// </summary>
	public void BuyJingLi()
	{
		ItemModel findItem = null;
		foreach(var item in Singleton<PlayerModel>.I.Items)
		{
			if(item.CfgItem.itemType == ItemType.Packages)
			{
				if(0 < item.CfgItem.addEnergy)
					findItem = item;
			}
		}
		
		if(findItem!=null)
			Singleton<UIManager>.I.CreatePanel<HeroInfoPanel>().UpdateItemData(findItem);
		else
		{
			Singleton<UIManager>.I.CreatePanel<MessageBox>()
					.SetMsgDialog(ConfigManager.I.GetWord(442),()=>{
						GoToShopItem();
					},false);
		}
	}
	
	/// <summary>
	/// Acts only in TownScene when a GameObject named "Func" exists. Its TownSceneCtrl refreshes
	/// the scene dots, and a missing component is logged as a warning instead of being used.
	/// </summary>
	public void CheckTownSceneDot()
	{
		if(Singleton<SceneManager>.I.currentSceneType == SceneManager.Scene.TownScene && GameObject.Find("Func")!=null)
		{
			TownSceneCtrl Data=GameObject.Find("Func").GetComponent<TownSceneCtrl>();
		   if(Data!=null)
				Data.CheckDot();
		   else
		   		Debug.LogWarning("Scene Error!");
		}
	}
	
	#endregion
	
	#region UI + 3D
	
	/// <summary>
	/// Links a UI texture to the fake 3D character with the given id so the texture can drive that
	/// character's rotation. RotationObjJs and a BoxCollider are added when absent. The collider is
	/// sized to the texture's width and height only when it is newly added, so an existing collider
	/// keeps its size. Returns early when no character has that id.
	/// </summary>
	public void RotFakeObject(UITexture JsObj,int FakeId)
	{
		Character objCharacter = Singleton<FakeCharacter>.I.FindFakeObjByIndex(FakeId);
		
		if(objCharacter==null)
			return ;
		
		RotationObjJs RotJs = JsObj.transform.GetComponent<RotationObjJs>();
		if(RotJs==null)
			RotJs = JsObj.gameObject.AddComponent<RotationObjJs>();
		
		BoxCollider Cd = JsObj.transform.GetComponent<BoxCollider>();
		if(Cd==null)
		{
			Cd = JsObj.gameObject.AddComponent<BoxCollider>();
			Cd.size = new Vector2(JsObj.width,JsObj.height);
		}
		
		RotJs.RotObj = objCharacter.gameObject;
	}
	
	/// <summary>
	/// Reuses or adds a CreateUIPlayer on the texture and returns whatever its UpdateData returns
	/// for the card.
	/// </summary>
	public int CreateUIHero(CardModel data,UITexture tex)
	{
		CreateUIPlayer obj = tex.GetComponent<CreateUIPlayer>()as CreateUIPlayer;
		if(obj==null)
			obj = tex.gameObject.AddComponent<CreateUIPlayer>();
		
		return obj.UpdateData(data);
	}
	
	#endregion
	
	#region Activity
	
	/// <summary>
	/// Maps an activity type to its sprite name. Any type without a case, and SweepEvent and
	/// WeaponFireEvent explicitly, gets "Mx_icon1".
	/// </summary>
	public string GetEventIcon(OpenLevelType _type)
	{
		string Name = "Mx_icon1";
		switch(_type)			
		{
		case OpenLevelType.BreakEvent:
			Name = "Mx_icon3";
			break;
		case OpenLevelType.SweepEvent:
			Name = "Mx_icon1";
			break;
		case OpenLevelType.WeaponFireEvent :
			Name = "Mx_icon1";
			break;
		case OpenLevelType.PVEMyth :
			Name = "Mx_icon2";
			break;
		case OpenLevelType.PVESecretArea :
			Name = "Mx_icon4";
			break;
		case OpenLevelType.PVESummon :
			Name = "Mx_icon5";
			break;
		case OpenLevelType.PVEExpEvent :
			Name = "Mx_icon6";
			break;
		default :
			break;
		}
		
		return Name;
	}
	
	#endregion
	
	#region Color
	
	/// <summary>
	/// Casts the int rarity to Quality; values outside the five listed cases fall through to
	/// RedTex, the same result as Red.
	/// </summary>
	public Color GetBackTextrueColorByRarity(int _rarity)
	{
		switch((Quality)_rarity)
		{
		case Quality.Green :
			return ClientDefine.GreenTex;
		case Quality.Blue :
			return ClientDefine.BlueTex;
		case Quality.Purple :
			return ClientDefine.PurpleTex;
		case Quality.Orange :
			return ClientDefine.OrangeTex;
		case Quality.Red :
			return ClientDefine.RedTex;
		}
		
		return ClientDefine.RedTex;
	}
	
	#endregion

    #region Tutorial
	
	/// <summary>
	/// Returns false when PlayerModel is missing, or when the player is level 15 or above and
	/// TownCameraPlayed is still false. For example, level 16 with TownCameraPlayed false blocks
	/// clicks, while level 10 allows them. The same threshold of 15 gates StartSceneAnim in
	/// changeToMainUIAfterCall.
	/// </summary>
	public bool CanClickAtBegin()
	{
		int MainLev = 15;
		
		if(Singleton<PlayerModel>.I == null)
			return false;
		
		if(Singleton<PlayerModel>.I.TownCameraPlayed == false
			&& Singleton<PlayerModel>.I.Level >= MainLev)
			return false;
		
		return true;
	}
	
    #endregion
	
	    #region Boss
	
	/// <summary>
	/// Shows the sprite tinted for stages 0 to 10 and hides it for negative stages. A stage above
	/// 10 leaves the sprite active with the color it already had. A null sprite is ignored.
	/// </summary>
	void SetSpriteColorByStage(UISprite sp,int stage)
	{
		if(sp == null)
			return;
		
		if(stage < 0)
		{
			sp.gameObject.SetActive(false);
			return;
		}
		else
		{
			sp.gameObject.SetActive(true);
		}
		if(stage == 10)
		{
			sp.color = new Color32(255 , 66 , 0 , 255);
		}
		else if(stage == 9)
		{
			sp.color = new Color32(255 , 127 , 0 , 255);
		}
		else if(stage == 8)
		{
			sp.color = new Color32(216,216,191, 255);
		}
		else if(stage == 7)
		{
			sp.color = new Color32(188,143,143, 255);
		}
		else if(stage == 6)
		{
			sp.color = new Color32(219,70,219, 255);
		}
		else if(stage == 5)
		{
			sp.color = new Color32(235,199,158, 255);
		}
		else if(stage == 4)
		{
			sp.color = new Color32(205,127,32, 255);
		}
		else if(stage == 3)
		{
			sp.color = new Color32(70,219,93, 255);
		}
		else if(stage == 2)
		{
			sp.color = new Color32(255, 255, 0, 255);
		}
		else if(stage == 1)
		{
			sp.color = new Color32(0, 255, 255, 255);
		}
		else if(stage == 0)
		{
			sp.color = new Color32(255, 0, 0, 255);
		}
	}

    /// <summary>
    /// Tints the front bar for the current stage and the back bar for the stage below it. At stage
    /// 3 the front becomes (70,219,93) and the back turns yellow from stage 2. At stage 0 the back
    /// bar receives -1 and is hidden.
    /// </summary>
    public void UpdateBossHpColor(UISprite sp, UISprite BackSp, int stage)
    {
        SetSpriteColorByStage(sp, stage);
        SetSpriteColorByStage(BackSp, stage - 1);
    }
	
	#endregion
	
	#region Guild
	
	/// <summary>
	/// Maps the guild job codes 0, 1 and 2 to their words; any other value returns an empty string.
	/// </summary>
	public string GetGuildJob(int _obj)
	{
		if(_obj == 0)
			return ConfigManager.I.GetWord(302);
		
		if(_obj == 2)
			return ConfigManager.I.GetWord(10958);
		
		if(_obj == 1)
			return ConfigManager.I.GetWord(303);
		
		return string.Empty;
	}
	
	#endregion
	
	#region HeroPanel
	
	/// <summary>
	/// Returns the position of the first entry whose NetCard.cardid equals _card's, with null slots
	/// counted as positions. For [A, null, B] and a card with B's id, the result is 2. When nothing
	/// matches, the result equals the list count, which is one past the last index.
	/// </summary>
	public int GetIndexByCard(CardModel _card, List<CardModel> CardsLoopData)
	{
		int index = 0;
		foreach(CardModel Card in CardsLoopData)
		{
			if(Card == null)
			{
				index ++;
			}else{
			 	if(_card.NetCard.cardid == Card.NetCard.cardid)
					return index;
				
				index ++;
			}
		}
		
		return index;
	}
	
	/// <summary>
	/// Rank 1 uses "Ph_paiming3", rank 2 uses "Ph_paiming2" and rank 3 uses "Ph_paiming1"; any
	/// other rank hides the sprite.
	/// </summary>
	public void SetRankTopThreeIcon(UISprite sp,int index)
	{
		if(index == 1)
		{
			sp.gameObject.SetActive(true);
			sp.spriteName = "Ph_paiming3";
		}
		else if(index == 2)
		{
			sp.gameObject.SetActive(true);
			sp.spriteName = "Ph_paiming2";
		}
		else if(index == 3)
		{
			sp.gameObject.SetActive(true);
			sp.spriteName = "Ph_paiming1";
		}else{
			sp.gameObject.SetActive(false);
		}
	}
	
	#endregion
	
	#region Shop
	
	/// <summary>
	/// Fills a shop row from the mall entry. An item row takes priority over equipment, and
	/// equipment over weapon. If none of the three rows exists, only a warning is logged. Name,
	/// Desc, the cost labels and ChipObj are optional, but haveLabel and Count are written without
	/// null checks and must be supplied.
	/// </summary>
	public void SetMallItemData(Net.MallItem Data,UISprite Icon,UISprite frame,GameObject ChipObj,
		UILabel Name, UILabel Count,UILabel Desc,UILabel Cost1 ,UILabel Cost2, UILabel haveLabel)
	{
		Cfg.Mall config = ConfigManager.I.getByEntry<Cfg.Mall>(Data.mall_entry);
		Cfg.Item item = ConfigManager.I.getByEntry<Cfg.Item>(config.itemEntry);
		Cfg.Equipment EquipConfig = ConfigManager.I.getByEntry<Cfg.Equipment>(config.equipEntry);
		Cfg.Weapon WeaponConfig = ConfigManager.I.getByEntry<Cfg.Weapon>(config.weaponEntry);
		
		if(item == null && EquipConfig == null && WeaponConfig == null)
		{
			Debug.LogWarning("Mall Config is Null !entry " + config.itemEntry);
			return;
		}
		
		// The chip marker is hidden first, so only SetItemIcon, for chip items, can turn it back
		// on.
		if(ChipObj!=null)
			ChipObj.SetActive(false);
		
		if(Cost1!=null)
			Cost1.text = config.cost1Num.ToString();
		
		if(Cost2!=null)
			Cost2.text = config.cost2Num.ToString();
		
		if(item!= null)
		{
			if(Name!=null)
				Name.text = item.name  + "x" + config.itemNum; 
			
			if(Desc!=null)
				Desc.text = item.description;
			
			SetItemIcon(Icon,ChipObj,item);
			SetCubeFrameColor(frame,item.rarity,ObjectType.Item);
			// The owned count comes from the player's stack with the same item entry; with no
			// stack, the label shows "0".
			ItemModel HaveItem = Singleton<PlayerModel>.I.GetItemByEntry(item.entry);
			if(HaveItem != null)
				haveLabel.text = HaveItem.NetItem.count.ToString();
			else
				haveLabel.text = "0";
		}
		else if(EquipConfig != null)
		{
			if(Name!=null)
				Name.text = EquipConfig.name;
			
			if(Desc!=null)
				Desc.text = EquipConfig.description;
			
			if(Icon!=null)
			{
				Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
				Icon.spriteName = EquipConfig.icon;
			}
			// Equipment and weapons pass their starLv as the rarity for the frame.
			SetCubeFrameColor(frame,EquipConfig.starLv,ObjectType.Equip);
			haveLabel.text = Singleton<PlayerModel>.I.GetEquipCntByEntry(EquipConfig.entry,true).ToString();
		}
		else if(WeaponConfig != null)
		{
			if(Name!=null)
				Name.text = WeaponConfig.name;
			
			if(Desc!=null)
				Desc.text = WeaponConfig.description;
			
			if(Icon!=null)
			{
				Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
				Icon.spriteName = WeaponConfig.icon;
			}
			SetCubeFrameColor(frame,WeaponConfig.starLv,ObjectType.Weapon);
			haveLabel.text = Singleton<PlayerModel>.I.GetWeaponNumByEntry(WeaponConfig.entry,null,true).ToString();
		}
		// Shows the remaining purchases: with maxBuyCount 5 and item_sell_count 2, word 421 is
		// formatted with 3.
		Count.text = string.Format(ConfigManager.I.GetWord(421),config.maxBuyCount - Data.item_sell_count);
	}

	#endregion
	
	#region Get Icon & FrameColor
	
	/// <summary>
	/// Fills an icon cell for a drop row. Money, BuildPoint, FeEnergy, Diamond, Exp and Conquer use
	/// the common atlas, a frame at ClientDefine.ResLev and dropCount. Card, Weapon, Item and Equip
	/// resolve their config by itemEntry, use its rarity or starLv for the frame and show
	/// ItemCount. With NameHaveCnt, the count is appended to the name as "name*count" and the Count
	/// label is left alone. The icon is required; frame, name, Count and Chip may be null.
	/// </summary>
	public void SetDropInfo(UISprite icon,UISprite frame,UILabel name,UILabel Count,
		GameObject Chip,Cfg.DropTable _data,bool NameHaveCnt = false)
	{
		// The chip marker is cleared up front so a reused cell does not keep it from its previous
		// content.
		if(Chip!=null)
			Chip.SetActive(false);
		
		if((DropType)_data.dropType == DropType.Money)
		{
			icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			icon.spriteName = ClientDefine.MoneyIcon;
			if(frame!=null)
			{
				frame.gameObject.SetActive(true);
				SetCubeFrameColor(frame,ClientDefine.ResLev,ObjectType.Money);
			}
			if(NameHaveCnt)
			{
            if(name!=null)
				name.text = ConfigManager.I.GetWord(35) + "*" + _data.dropCount;
			}else{
			if(Count!=null)
				Count.text = string.Empty + _data.dropCount;
        		if(name!=null)
				name.text = ConfigManager.I.GetWord(35);
			}
		}
		else if((DropType)_data.dropType == DropType.BuildPoint)
		{
			icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			icon.spriteName = ClientDefine.BuildPointIcon;
			if(frame!=null)
			{
				frame.gameObject.SetActive(true);
				SetCubeFrameColor(frame,ClientDefine.ResLev,ObjectType.BuildPoint);
			}
			if(NameHaveCnt)
			{
            	if(name!=null)
					name.text = ConfigManager.I.GetWord(10267) + "*" + _data.dropCount;
			}else{
				if(Count!=null)
					Count.text = string.Empty + _data.dropCount;
	        	
				if(name!=null)
					name.text = ConfigManager.I.GetWord(10267);
			}
		}
		else if((DropType)_data.dropType == DropType.FeEnergy)
		{
			icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			icon.spriteName = ClientDefine.StoneIcon;
			if(frame!=null)
			{
				frame.gameObject.SetActive(true);
				SetCubeFrameColor(frame,ClientDefine.ResLev,ObjectType.Stone);
			}
			if(NameHaveCnt)
			{
            	if(name!=null)
				name.text = ConfigManager.I.GetWord(36) + "*" + _data.dropCount;
			}else{
				if(Count!=null)
				Count.text = string.Empty + _data.dropCount;
	        	if(name!=null)
				name.text = ConfigManager.I.GetWord(36);
			}
		}
		else if((DropType)_data.dropType == DropType.Diamond)
		{
			icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			icon.spriteName = ClientDefine.Diamond;
			if(frame!=null)
			{
				frame.gameObject.SetActive(true);
				SetCubeFrameColor(frame,ClientDefine.ResLev,ObjectType.Diamond);
			}
			if(NameHaveCnt)
			{
            if(name!=null)
				name.text = ConfigManager.I.GetWord(37) + "*" +_data.dropCount;
			}else{
			if(Count!=null)
				Count.text = string.Empty + _data.dropCount;
	        if(name!=null)
				name.text = ConfigManager.I.GetWord(37);
			}
		}
		else if((DropType)_data.dropType == DropType.Exp)
		{
			icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			icon.spriteName = ClientDefine.ExpIcon;
			if(frame!=null)
			{
				frame.gameObject.SetActive(true);
				SetCubeFrameColor(frame,ClientDefine.ResLev,ObjectType.Exp);
			}
			if(NameHaveCnt)
			{
            if(name!=null)
				name.text = ConfigManager.I.GetWord(106) + "*" + _data.dropCount;
			}else{
			if(Count!=null)
				Count.text = string.Empty + _data.dropCount;
	        if(name!=null)
				name.text = ConfigManager.I.GetWord(106);
			}
		}
		else if((DropType)_data.dropType == DropType.Conquer)
		{
			icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			icon.spriteName = ClientDefine.ConquerIcon;
			if(frame!=null)
			{
				frame.gameObject.SetActive(true);
				SetCubeFrameColor(frame,ClientDefine.ResLev,ObjectType.Conquer);
			}
			if(NameHaveCnt)
			{
            if(name!=null)
				name.text = ConfigManager.I.GetWord(10715) + "*" + _data.dropCount;
			}else{
				if(Count!=null)
					Count.text = string.Empty + _data.dropCount;
		        if(name!=null)
					name.text = ConfigManager.I.GetWord(10715);
			}
		}
		else if((DropType)_data.dropType == DropType.Card)
		{
			// A missing config row returns here after Chip has already been hidden, leaving the
			// icon, frame and labels as they were.
			Cfg.Card cardData = ConfigManager.I.getByEntry<Cfg.Card>(_data.itemEntry);
			if(cardData == null)
				return;
			
			icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
			icon.spriteName = cardData.icon;
			if(frame!=null)
			{
				frame.gameObject.SetActive(true);
				SetCubeFrameColor(frame,cardData.rarity,ObjectType.Card);
			}
			if(NameHaveCnt)
			{
			if(name!=null)
				name.text = cardData.name + "*" + _data.ItemCount;
			}else{
			if(Count!=null)
				Count.text = string.Empty + _data.ItemCount;
			if(name!=null)
				name.text = cardData.name;
			}
			
		}
		else if((DropType)_data.dropType == DropType.Weapon)
		{
			Cfg.Weapon weaponData = ConfigManager.I.getByEntry<Cfg.Weapon>(_data.itemEntry);
			if(weaponData == null)
				return;
			
			icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
			icon.spriteName = weaponData.icon;
			if(frame!=null)
			{
				frame.gameObject.SetActive(true);
				SetCubeFrameColor(frame,weaponData.starLv,ObjectType.Weapon);
			}
			if(NameHaveCnt)
			{
            if(name!=null)
				name.text = weaponData.name + "*" + _data.ItemCount;
			}else{
			if(Count!=null)
				Count.text = string.Empty + _data.ItemCount;
			if(name!=null)
				name.text = weaponData.name;
			}
		}
		else if((DropType)_data.dropType == DropType.Item)
		{
			Cfg.Item itemData = ConfigManager.I.getByEntry<Cfg.Item>(_data.itemEntry);
			if(itemData == null)
				return;
			
			if(frame!=null)
			{
				frame.gameObject.SetActive(true);
				SetCubeFrameColor(frame,itemData.rarity,ObjectType.Item);
			}
			// Item icons go through SetItemIcon, so chip items show the art of the card, weapon or
			// equipment they belong to, plus the chip marker.
			SetItemIcon(icon,Chip,itemData);
			if(NameHaveCnt)
			{
				if(name!=null)
					name.text = itemData.name + "*" + _data.ItemCount;
			}else{
				
				if(Count!=null)
					Count.text = string.Empty + _data.ItemCount;
				if (name != null)
					name.text = itemData.name;
			}
		}
		else if((DropType)_data.dropType == DropType.Equip)
		{
			Cfg.Equipment EquipmentData = ConfigManager.I.getByEntry<Cfg.Equipment>(_data.itemEntry);
			if(EquipmentData == null)
				return;
			
			icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
			icon.spriteName = EquipmentData.icon;
			if(frame!=null)
			{
				frame.gameObject.SetActive(true);
				SetCubeFrameColor(frame,EquipmentData.starLv,ObjectType.Equip);
			}
			if(NameHaveCnt)
			{
            if(name!=null)
				name.text = EquipmentData.name + "*" + _data.ItemCount;
			}else{
				if(Count!=null)
					Count.text = string.Empty + _data.ItemCount;
				if(name!=null)
					name.text = EquipmentData.name;
			}
		}
	}
	
	/// <summary>
	/// Chooses the atlas and sprite for an item. Card, weapon and equipment chips borrow the icon
	/// of the object they point to and turn ChipTag on. If that target row is missing, the method
	/// returns without changing the sprite. Other items use their own Altas field when it is set,
	/// otherwise the gem or item atlas, and show ChipTag only if the ItemType name contains "Chip".
	/// </summary>
	public void SetItemIcon(UISprite _icon,GameObject ChipTag,Cfg.Item _data)
	{
		if(_data.itemType == ItemType.CardChip)
		{
			Cfg.Card cardData = ConfigManager.I.getByEntry<Cfg.Card>(_data.cardEntry);
			if(cardData == null)
				return;
			
			_icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
			_icon.spriteName = cardData.icon;
			if(ChipTag!=null)
				ChipTag.SetActive(true);
		}
		else if(_data.itemType == ItemType.WeaponChip)
		{
			Cfg.Weapon weaponData = ConfigManager.I.getByEntry<Cfg.Weapon>(_data.weaponEntry);
			if(weaponData == null)
				return;
			
			_icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
			_icon.spriteName = weaponData.icon;
			if(ChipTag!=null)
				ChipTag.SetActive(true);
		}else if(_data.itemType == ItemType.EquipChip)
		{
			Cfg.Equipment EquipmentData = ConfigManager.I.getByEntry<Cfg.Equipment>(_data.equipmentEntry);
			if(EquipmentData == null)
				return;
			
			_icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
			_icon.spriteName = EquipmentData.icon;
			if(ChipTag!=null)
				ChipTag.SetActive(true);
		}
		else
		{
			if(ChipTag!=null)
			{
				// Item types without a dedicated branch are matched by name, so any other ItemType
				// whose name contains "Chip" still gets the marker.
				if(_data.itemType.ToString().Contains("Chip"))
					ChipTag.SetActive(true);
				else
					ChipTag.SetActive(false);
			}
			
			if(!string.IsNullOrEmpty(_data.Altas))
			{
				_icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(_data.Altas);
			}else{
				if(_data.itemType == ItemType.Gem)
					_icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.GemAtlas);
				else
					_icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.ItemAtlas);
			}
			_icon.spriteName = _data.icon;
		}
	}
	#endregion
	
	#region Quest
	
	/// <summary>
	/// Toggles the elite quest view on the open QuestAreaPanel. The panel is fetched without a null
	/// check, so it must exist when the AutoGuide callback runs.
	/// </summary>
	void ShowEliteBtn(bool _show)
	{
		QuestAreaPanel Gui = Singleton<UIManager>.I.GetPanel<QuestAreaPanel>();
		if(_show)
			Gui.ShowEliteQuest(true);
		else
			Gui.ShowEliteQuest(false);
	}
	
	/// <summary>
	/// Opens the battle tab for a quest. An unknown entry only switches to the battle tab, with the
	/// elite view set from HardQuest. Locked main and hard quests show tip 509 and stop. Unlocked
	/// ones store the category and entry in PlayerModel, then open GetReadyPanel. Quests of other
	/// categories do nothing.
	/// </summary>
	public void GoQuest(MainUI gui,int _entry,bool HardQuest = false)
	{
		Cfg.Quest questcfg = ConfigManager.I.getByEntry<Cfg.Quest>(_entry);
		if(questcfg == null)
		{
			gui.AutoGuide(MainUI.MainUIFuncType.Battle,()=>{
				ShowEliteBtn(HardQuest);
			});
			return;
		}
		
		if(questcfg.catetory == Cfg.QuestCategory.MainQuest)
		{
			QuestState State = Singleton<PlayerModel>.I.GetQuestState(questcfg,Cfg.QuestCategory.MainQuest);
			if(State == QuestState.Lock)
			{
				TipsDlg.I.SetText(ConfigManager.I.GetWord(509));
				
				return;
			}
			gui.AutoGuide(MainUI.MainUIFuncType.Battle,()=>{
				ShowEliteBtn(false);
				// Category and entry are set before GetReadyPanel.InitData runs, so that call
				// happens after they hold this quest's values.
				Singleton<PlayerModel>.I.mQuestCategory = Cfg.QuestCategory.MainQuest;
				Singleton<PlayerModel>.I.mCurQuestEntry = questcfg.entry;
				Singleton<UIManager>.I.CreatePanel<GetReadyPanel>().InitData();
			});
		}
		else if(questcfg.catetory == Cfg.QuestCategory.HardQuest)
		{
			QuestState State = Singleton<PlayerModel>.I.GetQuestState(questcfg,Cfg.QuestCategory.HardQuest);
			if(State == QuestState.Lock)
			{
				TipsDlg.I.SetText(ConfigManager.I.GetWord(509));
				return;
			}
			gui.AutoGuide(MainUI.MainUIFuncType.Battle,()=>{
				ShowEliteBtn(true);
				Singleton<PlayerModel>.I.mQuestCategory = Cfg.QuestCategory.HardQuest;
				Singleton<PlayerModel>.I.mCurQuestEntry = questcfg.entry;
				Singleton<UIManager>.I.CreatePanel<GetReadyPanel>().InitData();
			});
		}
	}
	
	#endregion
	
	#region Guide
	
	/// <summary>
	/// Dispatches a guide type through MainUI.AutoGuide, so the tab switch happens first and the
	/// callback then opens the sub-panel. Cases with empty callbacks only switch tabs. Nothing
	/// happens when MainUI is not open, and Dungeon needs data for its quest entry.
	/// </summary>
	public void OnGuide(GuideType _type, Cfg.ItemGuild data = null)
	{
		MainUI gui = Singleton<UIManager>.I.GetPanel<MainUI>();
		if(gui == null)
			return;
		
		switch(_type)
		{
		case GuideType.Dungeon :
			if(data==null)
			{
				Debug.LogWarning("ItemGuild Null!");
				return;
			}
			GoQuest(gui,data.questEntry);
			break;
		case GuideType.NormalForge :
			gui.AutoGuide(MainUI.MainUIFuncType.Shop,()=>{
					
				});
			break;
		case GuideType.NormalRace :
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel>();
				});
			break;
		case GuideType.NormalMine :
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel>();
				});
			break;
		case GuideType.NormalTower :
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel>();
				});
			break;
		case GuideType.HardMap :
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					Singleton<UIManager>.I.CreatePanel<PVPListPanel>();
				});
			break;
		case GuideType.HardGodWeapon :
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					Singleton<UIManager>.I.CreatePanel<PVPListPanel>();
				});
			break;
		case GuideType.HardEvilNest :
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					Singleton<UIManager>.I.CreatePanel<PVPListPanel>();
				});
			break;
		case GuideType.HardAuth :
			gui.AutoGuide(MainUI.MainUIFuncType.Shop,()=>{
				});
			break;
		case GuideType.HardMyth :
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					I.OpenMythShop();
				});
			break;
		case GuideType.HardWeakEvent :
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel>();
				});
			break;
		case GuideType.HardTowerChallenge:
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					Singleton<UIManager>.I.CreatePanel<PVPListPanel>();
				});
			break;
		case GuideType.HardDude :
			gui.AutoGuide(MainUI.MainUIFuncType.Hero,()=>{
				});
			break;
		case GuideType.HardCoinMaterial :
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel>();
				});
			break;
		case GuideType.HardCardMaterial :
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel>();
				});
			break;
		case GuideType.HardHero :
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					I.OpenSmithy();
				});
			break;
		case GuideType.HardWeaponMaterial :
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					// 隐藏对话框继续后续流程-任务界面
					Singleton<PlayerModel>.I.InitShowMainTaskPanel = false;
					Singleton<SocketMgr>.I.RequestGetTaskList();
				});
			break;
		case GuideType.AutoMapEvent:
			gui.AutoGuide(MainUI.MainUIFuncType.Hero,()=>{
				
				});
			break;
		case GuideType.AutoBoss:
			gui.AutoGuide(MainUI.MainUIFuncType.Hero,()=>{
				
				});
			break;
		case GuideType.AutoSecret:
			gui.AutoGuide(MainUI.MainUIFuncType.Activity,()=>{
					// 隐藏对话框继续后续流程-任务界面
					Singleton<PlayerModel>.I.InitShowMainTaskPanel = false;
					Singleton<SocketMgr>.I.RequestGetTaskList();
				});
			break;
		case GuideType.BuyJingLi:
			GoToShopItem();
			break;
		// GotoTower checks the lock first. A locked tower shows FuncIsOpen's LockPanel and skips
		// the transition; otherwise a black-screen transition runs transitionSceneToTower.
		case GuideType.GotoTower:
			if(FuncIsOpen(OpenLevelType.Tower) == false)
				return;
			Singleton<TransitionManager>.I.DoBlackTransition(transitionSceneToTower());
			break;
			
		}
		
	}
	
	#endregion
	
	#region 副本门票/锁链免战弹窗
	
	/// <summary>
	/// Passes the row's guide type and the row itself to OnGuide.
	/// </summary>
	public void OnClickItemGuide(Cfg.ItemGuild data)
	{
		OnGuide(data.guideType, data);
	}
	
	/// <summary>
	/// Builds the hint text for an item source. Only Dungeon is dynamic: a missing quest returns
	/// word 535 at once, otherwise the quest name is formatted into word 510 when locked or 511
	/// when open. Types without a case return an empty string.
	/// </summary>
	public string getItemDropGuideStr(Cfg.ItemGuild data)
	{
		string str = string.Empty;
		switch(data.guideType)
		{
			case Cfg.GuideType.Dungeon :
				Cfg.Quest questCfg = ConfigManager.I.getByEntry<Cfg.Quest>(data.questEntry);
				if(questCfg == null)
					return ConfigManager.I.GetWord(535);
				// The quest state is looked up with the quest's own category, while GoQuest passes
				// MainQuest or HardQuest explicitly.
				QuestState State = Singleton<PlayerModel>.I.GetQuestState(questCfg,questCfg.catetory);
					
				if(State == QuestState.Lock)
					str = string.Format(ConfigManager.I.GetWord(510),questCfg.name);
				else
					str = string.Format(ConfigManager.I.GetWord(511),questCfg.name);
					
					break;
			case Cfg.GuideType.NormalForge :
					str = ConfigManager.I.GetWord(512);
					break;
			case Cfg.GuideType.NormalRace :
					str = ConfigManager.I.GetWord(513);
					break;
			
			case Cfg.GuideType.NormalMine :
					str = ConfigManager.I.GetWord(514);
					break;
			case Cfg.GuideType.NormalTower :
					str = ConfigManager.I.GetWord(515);
					break;
			
			case Cfg.GuideType.HardMap :
					str = ConfigManager.I.GetWord(516);
					break;
			
			case Cfg.GuideType.HardGodWeapon :
					str = ConfigManager.I.GetWord(517);
					break;
			case Cfg.GuideType.HardEvilNest :
					str = ConfigManager.I.GetWord(518);
					break;
			
			case Cfg.GuideType.HardAuth :
					str = ConfigManager.I.GetWord(519);
					break;
			
			case Cfg.GuideType.HardMyth :
					str = ConfigManager.I.GetWord(520);
					break;
			
			case Cfg.GuideType.HardWeakEvent :
					str = ConfigManager.I.GetWord(521);	
					break;
			
			case Cfg.GuideType.HardTowerChallenge :
					str = ConfigManager.I.GetWord(522);
					break;
			
			case Cfg.GuideType.HardDude :
					str = ConfigManager.I.GetWord(523);
					break;
			
			case Cfg.GuideType.HardCoinMaterial :
					str = ConfigManager.I.GetWord(183);
					break;
			
			case Cfg.GuideType.HardCardMaterial :
					str = ConfigManager.I.GetWord(185);
					break;
			
			case Cfg.GuideType.HardHero :
					str = ConfigManager.I.GetWord(534);
					break;
			
			case Cfg.GuideType.HardWeaponMaterial :
					str = ConfigManager.I.GetWord(540);
					break;
			
			case Cfg.GuideType.AutoMapEvent :
					str = ConfigManager.I.GetWord(541);
					break;
			case Cfg.GuideType.AutoBoss :
					str = ConfigManager.I.GetWord(542);
					break;
					
			case Cfg.GuideType.AutoSecret :
					str = ConfigManager.I.GetWord(540);
					break;
			case Cfg.GuideType.BuyJingLi:
					str = ConfigManager.I.GetWord(543);
					break;
			case Cfg.GuideType.GotoTower:
					str = ConfigManager.I.GetWord(10779);
					break;
			
			default:
				break;
		}
		
		return str;
	}
	
	#endregion
	
	/// <summary>
	///包裹
	/// </summary>
	/// <param name="obj"></param>
	/// <param name="_data"></param>
	/// <param name="ShowSummon"></param>
	public void UpdateBagItemData(GameObject obj,ItemModel _data,bool ShowSummon = true)
	{
		// The object must have children named frame, Icon, Label, Count, Summon and Chip.
		// FindChild returns null for a missing child, and the member access that follows then
		// throws.
		UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
		UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
		UILabel Name = obj.transform.FindChild("Label").GetComponent<UILabel>();
		UILabel count = obj.transform.FindChild("Count").GetComponent<UILabel>();
		GameObject Summon = obj.transform.FindChild("Summon").gameObject;
		GameObject Chip = obj.transform.FindChild("Chip").gameObject;
		
		Name.text = _data.CfgItem.name;
		
		SetItemIcon(Icon,Chip,_data.CfgItem);
		SetCubeFrameColor(frame,_data.CfgItem.rarity,ObjectType.Item);
		
		// With ShowSummon, Count shows "have/needed" and Summon lights up when have is at least
		// ChipNum; for example, 30 of 50 shows "30/50" with Summon hidden. A card chip whose card
		// the player already owns shows only the plain count. Every item that is not a card chip
		// uses the "have/needed" form here.
		if(ShowSummon)
		{
			if(_data.CfgItem.itemType == ItemType.CardChip)
			{
				CardModel HasCard = Singleton<PlayerModel>.I.GetCardByEntry(_data.CfgItem.cardEntry);
				if(HasCard == null)
				{
					count.text = _data.NetItem.count + "/" + _data.CfgItem.ChipNum;
					if(_data.NetItem.count >= _data.CfgItem.ChipNum)
	                	Summon.SetActive(true);
					else
						Summon.SetActive(false);
				}else{
					count.text = _data.NetItem.count.ToString();
					Summon.SetActive(false);
				}
			}else{ 
			count.text = _data.NetItem.count + "/" + _data.CfgItem.ChipNum;
			if(_data.NetItem.count >= _data.CfgItem.ChipNum)
                Summon.SetActive(true);
			else
				Summon.SetActive(false);
			}
		}
		else
		{
			Summon.SetActive(false);
			count.text = _data.NetItem.count.ToString();
		}
		
	}
	#region Message
	
	/// <summary>
	/// Expands a mail string of the form "&lt;word&gt;id|arg1|arg2". Every "&lt;word&gt;" marker is
	/// removed, the first '|' field becomes the word id, and the remaining fields become
	/// string.Format arguments, so "&lt;word&gt;12|A|5" formats word 12 with "A" and "5". Text
	/// without the marker is returned unchanged. The id field must parse as an int, or
	/// Convert.ToInt32 throws.
	/// </summary>
	public string ProcessMaillStr(string Str)
	{
		string tip = Str;
		if(Str.Contains("<word>"))
        {
            Str = Str.Replace("<word>", string.Empty);
            string[] infos = Str.Split('|');
            string word = ConfigManager.I.GetWord(System.Convert.ToInt32(infos[0]));
            if (infos.Length == 1)
            {
                // no extra parameters need to pass in
                tip = word;
            }
            else
            {
                // have extra parameter need to pass in
                List<string> list = new List<string>();
                foreach (var info in infos)
                {
                    list.Add(info);
                }
                list.RemoveAt(0);       // remove word index;
                string[] paras = new string[list.Count];
                for (int i = 0; i < list.Count; ++i)
                    paras[i] = list[i];
                tip = string.Format(word, paras);
            }
        }
		
		return tip;
	}
	#endregion
	
	#region GetMail
	
	/// <summary>
	/// Maps four mail types to their words; any other type returns an empty string.
	/// </summary>
	public string GetMailSendType(MailType _type)
	{
		switch(_type)
		{
			case MailType.ActiveMail :
					return ConfigManager.I.GetWord(200);
			case MailType.GamerNotice :
					return ConfigManager.I.GetWord(203);
			case MailType.SystemNotice :
					return ConfigManager.I.GetWord(204);
			case MailType.GuildNotice :
					return ConfigManager.I.GetWord(205);
		}
		
		return string.Empty;
	}
	
	#endregion

    #region QuestShop
	
	/// <summary>
	/// Ends the quest, returns to town, then opens the quest shop. The quest ends before the scene
	/// change, panels are closed after the town has loaded, and MainUI and TownUI are created and
	/// set up before MythShopPanel, so the shop opens over the town layout. The nested scene
	/// coroutine is drained with MoveNext so that its yields pass out through this one.
	/// </summary>
	public IEnumerator GoQuestShop()
	{
		Singleton<StageManager>.I.EndQuest();
		
		IEnumerator iter = Singleton<SceneManager>.I.DoChangeSceneAsync(SceneManager.Scene.TownScene);
		while(iter.MoveNext())
			yield return iter.Current;
		
		Singleton<UIManager>.I.CloseAllPanel();
		
		Singleton<TransitionManager>.I.EndBlurScreen();
		// The one-frame yields separate the panel close, the town layout and the shop opening into
		// successive frames.
		yield return null;
		
		MainUI gui = Singleton<UIManager>.I.CreatePanel<MainUI>();
		Singleton<UIManager>.I.CreatePanel<TownUI>();
		gui.Setup(MainUI.MainUIFuncType.Town);
		
		yield return null;
		
		MythShopPanel panel = Singleton<UIManager>.I.CreatePanel<MythShopPanel>();
		panel.UpdateQuestShop();
	}
	
	/// <summary>
	/// Offers the quest shop only when PlayerModel holds no quest shop event yet and the new event
	/// is non-null. Confirming the dialog (word 10713) runs GoQuestShop under a black transition.
	/// </summary>
	public void CheckQuestShopPop(QuestShopEvent _data)
	{
		if(Singleton<PlayerModel>.I.mQuestShopEvent == null)
		{
			if(_data!=null)
			{
				Singleton<UIManager>.I.CreatePanel<MessageBox>()
						.SetMsgDialog(ConfigManager.I.GetWord(10713),()=>{
							Singleton<TransitionManager>.I.DoBlackTransition(GoQuestShop());
						},false);
			}
		}
	}
	
    #endregion
	
    #region HeroPanel
	
	/// <summary>
	/// Builds a quest's objective text from its requirement type. Kill requirements need a valid
	/// Monster row and return an empty string with a warning when it is missing. DestroyN and
	/// KillMonsterCount log the same warning but still format the text, with an empty name.
	/// Requirement types without a case return an empty string.
	/// </summary>
	public string GetQuestRequirementStr(Cfg.Quest _cfgquest)
	{
		switch(_cfgquest.requirement)
		{
		case QuestRequirementType.Empty:
			return ConfigManager.I.GetWord(115);
		case QuestRequirementType.LevelAboveDestory:
			// 等级高于系统判定
			return ConfigManager.I.GetWord(729);
		case QuestRequirementType.KillN:
			Cfg.Monster montercfg = ConfigManager.I.getByEntry<Cfg.Monster>(_cfgquest.questFinishEntry);
			string monstername = string.Empty;
			if(montercfg == null)
			{
				Debug.LogWarning("[devcheck]: quest entry:" + _cfgquest.entry + " has invalid questFinishEntry:" + _cfgquest.questFinishEntry);
				return string.Empty;
			}
			monstername = montercfg.name;
			
			
			// Word 116 receives the required count first and the monster name second; for example,
			// questFinishNum 3 becomes the first argument.
			return string.Format(ConfigManager.I.GetWord(116),_cfgquest.questFinishNum, monstername);
		case QuestRequirementType.KillOne:
			Cfg.Monster montercfg2 = ConfigManager.I.getByEntry<Cfg.Monster>(_cfgquest.questFinishEntry);
			string monstername2 = string.Empty;
			if(montercfg2 == null)
			{
				Debug.LogWarning("[devcheck]: quest entry:" + _cfgquest.entry + " has invalid questFinishEntry:" + _cfgquest.questFinishEntry);
				return string.Empty;
			}
			monstername2 = montercfg2.name;
			
			
			return string.Format(ConfigManager.I.GetWord(157),_cfgquest.questFinishNum, monstername2);
		// KillOneKO and KillOneUnKO share one wording, word 158.
		case QuestRequirementType.KillOneKO:
		case QuestRequirementType.KillOneUnKO:
			Cfg.Monster montercfg3 = ConfigManager.I.getByEntry<Cfg.Monster>(_cfgquest.questFinishEntry);
			string monstername3 = string.Empty;
			if(montercfg3 == null)
			{
				Debug.LogWarning("[devcheck]: quest entry:" + _cfgquest.entry + " has invalid questFinishEntry:" + _cfgquest.questFinishEntry);
				return string.Empty;
			}
			monstername3 = montercfg3.name;
			return string.Format(ConfigManager.I.GetWord(158),_cfgquest.questFinishNum, monstername3);
			
		case QuestRequirementType.DestroyN:
			Cfg.Breakable breakcfg = ConfigManager.I.getByEntry<Cfg.Breakable>(_cfgquest.questFinishEntry);
			string breakname = string.Empty;
			if(breakcfg == null)
			{
				Debug.LogWarning("[devcheck]: quest entry:" + _cfgquest.entry + " has invalid questFinishEntry:" + _cfgquest.questFinishEntry);
			}
			else
			{
				breakname = breakcfg.name;
			}
			
			return string.Format(ConfigManager.I.GetWord(117),_cfgquest.questFinishNum,breakname);
		case QuestRequirementType.DefendN:
			return ConfigManager.I.GetWord(118);
		case QuestRequirementType.TimeLimit:
			return string.Format(ConfigManager.I.GetWord(119), _cfgquest.limitTime);
		case QuestRequirementType.KillMonsterCount:
			Cfg.Trigger triggerCfg = ConfigManager.I.getByEntry<Cfg.Trigger>(_cfgquest.questFinishEntry);
			string triggerName = string.Empty;
			if(triggerCfg == null)
			{
				Debug.LogWarning("[devcheck]: quest entry:" + _cfgquest.entry + " has invalid questFinishEntry:" + _cfgquest.questFinishEntry);
			}
			else
			{
				triggerName = triggerCfg.name;
			}
			
			return string.Format(ConfigManager.I.GetWord(120), _cfgquest.questFinishNum, triggerName);
		}
		return string.Empty;
	}
	
	/// <summary>
	/// Convenience overload for the quest currently stored in PlayerModel.mCurQuestEntry.
	/// </summary>
	public string GetQuestRequirementStr()
	{
		string str = string.Empty;
		
		Cfg.Quest data = ConfigManager.I.getByEntry<Cfg.Quest>(Singleton<PlayerModel>.I.mCurQuestEntry);
		
		str = GetQuestRequirementStr(data);
		
		return str;
	}

	/// <summary>
	/// Writes the equipment's current values, skipping any null label.
	/// </summary>
	public void SetEquipData(EquipModel _data,UILabel _AtkLabel,UILabel _HPLabel,UILabel _AtkStepLabel,UILabel _HpStepLabel)
	{
		if(_AtkLabel!=null)
			_AtkLabel.text = _data.AttackValue.ToString();
		if(_HPLabel!=null)
			_HPLabel.text = _data.HPValue.ToString();
		if(_AtkStepLabel!=null)
			_AtkStepLabel.text = _data.AttackStrengthenStep.ToString();
		if(_HpStepLabel!=null)
			_HpStepLabel.text = _data.HpStrengthenStep.ToString();
	}
	
	/// <summary>
	/// Shows the gain from ScrData to NewData on each label; for example, level 5 to 8 shows "+3".
	/// The "+" is prepended regardless of the difference's sign.
	/// </summary>
	public void SetEquipAddVal(EquipModel ScrData,EquipModel NewData,UILabel Lev,UILabel _AtkLabel,UILabel _HPLabel,UILabel _AtkStepLabel,UILabel _HpStepLabel)
	{
		if(Lev!=null)
			Lev.text = "+"+(NewData.NetEquip.level - ScrData.NetEquip.level);
		if(_AtkLabel!=null)
			_AtkLabel.text = "+"+(NewData.AttackValue - ScrData.AttackValue);
		if(_HPLabel!=null)
			_HPLabel.text = "+"+(NewData.HPValue - ScrData.HPValue);
		if(_AtkStepLabel!=null)
			_AtkStepLabel.text = "+"+(NewData.AttackStrengthenStep - ScrData.AttackStrengthenStep);
		if(_HpStepLabel!=null)
			_HpStepLabel.text = "+"+(NewData.HpStrengthenStep - ScrData.HpStrengthenStep);
		
	}
	
	/// <summary>
	/// Fire, Wind, Water and Thunder have their own words; Null and any other value share word 16.
	/// </summary>
	public string GetElementTypeStr(Cfg.ElementType _type)
	{
		switch(_type)
		{
		case Cfg.ElementType.Fire:
			return ConfigManager.I.GetWord(12);
		case Cfg.ElementType.Wind:
			return ConfigManager.I.GetWord(13);
		case Cfg.ElementType.Water:
			return ConfigManager.I.GetWord(14);
		case Cfg.ElementType.Thunder:
			return ConfigManager.I.GetWord(15);
		case Cfg.ElementType.Null:
		default:
			return ConfigManager.I.GetWord(16);
		}
	}

    /// <summary>
    /// Same mapping for the element resistance wording; Null and unknown values fall back to word
    /// 16.
    /// </summary>
    public string GetElementBlockTypeStr(Cfg.ElementType _type)
    {
        switch (_type)
        {
            case Cfg.ElementType.Fire:
                return ConfigManager.I.GetWord(631);
            case Cfg.ElementType.Wind:
                return ConfigManager.I.GetWord(633);
            case Cfg.ElementType.Water:
                return ConfigManager.I.GetWord(635);
            case Cfg.ElementType.Thunder:
                return ConfigManager.I.GetWord(637);
            case Cfg.ElementType.Null:
            default:
                return ConfigManager.I.GetWord(16);
        }
    }

	/// <summary>
	/// Four statuses have their own words; anything else gets word 11.
	/// </summary>
	public string GetStatusStr(Cfg.Status _type)
	{
		switch(_type)
		{
		case Cfg.Status.Poison:
			return ConfigManager.I.GetWord(17);
		case Cfg.Status.Burn:
			return ConfigManager.I.GetWord(18);
		case Cfg.Status.Freeze:
			return ConfigManager.I.GetWord(19);
		case Cfg.Status.Weak:
			return ConfigManager.I.GetWord(20);
		default:
			return ConfigManager.I.GetWord(11);
		}
	}
	
	/// <summary>
	/// Returns the first player card whose equipped weapon id matches, or null when no card holds
	/// that weapon.
	/// </summary>
	public CardModel GetWeaponEquipCard(int weaponID)
	{
		foreach(var card in Singleton<PlayerModel>.I.Cards)
		{
			if(card.NetCard.weaponid == weaponID)
				return card;
		}
		
		return null;
	}
	
	/// <summary>
	/// Weapon types without a case return an empty string.
	/// </summary>
	public string GetWeaponTypeStr(Cfg.WeaponType _type)
	{
		switch(_type)
		{
		case Cfg.WeaponType.warriorWeapon:
			return ConfigManager.I.GetWord(129);
		case Cfg.WeaponType.headerWeapon:
			return ConfigManager.I.GetWord(123);
		case Cfg.WeaponType.suitWeapon:
			return ConfigManager.I.GetWord(127);
		case Cfg.WeaponType.backWeapon:
			return ConfigManager.I.GetWord(124);
		case Cfg.WeaponType.snapweapon:
			return ConfigManager.I.GetWord(125);
		case Cfg.WeaponType.accWeapon:
			return ConfigManager.I.GetWord(128);
		case Cfg.WeaponType.shoesWeapon:
			return ConfigManager.I.GetWord(126);
		}
		
		return string.Empty;
	}
	
	/// <summary>
	/// The first five labels are required parameters; the element value, status and status level
	/// labels are optional. Every label may be null and is then skipped.
	/// </summary>
	public void SetWeaponData(WeaponModel _data,UILabel atk,UILabel Def,UILabel hit,UILabel dodge,UILabel elementType,
		UILabel elementVal = null,UILabel StatusType = null,UILabel StatusLv = null)
	{
		if(atk!=null)
			atk.text = _data.AttackValue.ToString();
		if(Def!=null)
			Def.text = _data.DefenseValue.ToString();
		if(hit!=null)
			hit.text = _data.HitValue.ToString();
		if(dodge!=null)
			dodge.text = _data.AgiValue.ToString();
		if(elementType!=null)
			elementType.text = GetElementTypeStr(_data.CfgWeapon.elementType);
		if(elementVal!=null)
			elementVal.text = _data.CfgWeapon.elementValue.ToString();
		if(StatusType!=null)
			StatusType.text = GetStatusStr(_data.CfgWeapon.status);
		if(StatusLv!=null)
			StatusLv.text = _data.CfgWeapon.evolLevel.ToString();
	}
	
	/// <summary>
	/// Attack, defense, hit and agility are cast to int before the subtraction, so fractions are
	/// dropped first: 12.7 to 15.2 shows "+3" (15 minus 12). HP and SP are subtracted as they are.
	/// </summary>
	public void SetCardAddVal(CardModel ScrData,CardModel NewData,UILabel Lev,UILabel atk, UILabel Def, 
		UILabel hit,UILabel dodge,UILabel Hp, UILabel Sp)
	{
		if(Lev!=null)
			Lev.text = "+"+(NewData.NetCard.level - ScrData.NetCard.level);
		
		
		if(atk!=null)
			atk.text = "+"+((int)NewData.attack.baseAttatckValue - (int)ScrData.attack.baseAttatckValue);
		
		if(Def!=null)
			Def.text = "+"+((int)NewData.defence.baseDefenseValue - (int)ScrData.defence.baseDefenseValue);
		
		if(hit!=null)
			hit.text = "+"+((int)NewData.attack.baseHitValue - (int)ScrData.attack.baseHitValue);
		
		if(dodge!=null)
			dodge.text = "+"+((int)NewData.defence.baseAgiValue - (int)ScrData.defence.baseAgiValue);
		
		if(Hp!=null)
			Hp.text = "+"+(NewData.MaxHp - ScrData.MaxHp);
		if(Sp!=null)
			Sp.text = "+"+(NewData.MaxSp - ScrData.MaxSp);
	}
	
	/// <summary>
	/// Writes a card's current values, skipping any null label.
	/// </summary>
	public void SetCardData(CardModel _data,UILabel atk, UILabel Def, UILabel hit, 
		UILabel dodge,UILabel Hp, UILabel Sp)
	{
		if(atk!=null)
			atk.text = _data.attack.baseAttatckValue.ToString();
		if(Def!=null)
			Def.text = _data.defence.baseDefenseValue.ToString();
		if(hit!=null)
			hit.text = _data.attack.baseHitValue.ToString();
		if(dodge!=null)
			dodge.text = _data.defence.baseAgiValue.ToString();
		if(Hp!=null)
			Hp.text = _data.MaxHp.ToString();
		if(Sp!=null)
			Sp.text = _data.MaxSp.ToString();
	}
	
	/// <summary>
	/// Star children are named "1" to "6". All six are hidden first, then 1 through _EvolLev are
	/// shown again. An _EvolLev above 6 asks for children that do not exist, which the null check
	/// skips, and 0 or less leaves every star hidden.
	/// </summary>
	public void UpdateStar(GameObject obj,int _EvolLev)
	{
		for(int i = 1;i <= 6;i++)
		{
			Transform obstar = obj.transform.FindChild(i.ToString());
			if(obstar!=null)
				obstar.gameObject.SetActive(false);
		}
		
		for(int i = 1;i <= _EvolLev ;i++)
		{
			Transform obstar = obj.transform.FindChild(i.ToString());
			if(obstar!=null)
				obstar.gameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// Returns the word for a weapon bonus type; unknown types return an empty string.
	/// </summary>
	public string GetWeaponAddStr(WeaponAddType _type)
	{
		switch(_type)
		{
			case WeaponAddType.Atk :
				return ConfigManager.I.GetWord(22);
			case WeaponAddType.Def :
				return ConfigManager.I.GetWord(23);
			case WeaponAddType.Hit :
				return ConfigManager.I.GetWord(24);
			case WeaponAddType.Agi :
				return ConfigManager.I.GetWord(55);
		}
		
		return string.Empty;
	}
	
	/// <summary>
	/// Picks the plate sprite for the bonus type; an unlisted type keeps the current sprite.
	/// </summary>
	public void ChangeWeaponAddSp(UISprite sp,WeaponAddType _type)
	{
		switch(_type)
		{
			case WeaponAddType.Atk :
				sp.spriteName = "Red plate";				
			break;
			
			case WeaponAddType.Def :
				sp.spriteName = "Purple plate";				
			break;
			
			case WeaponAddType.Hit :
				sp.spriteName = "Naturals plate";				
			break;
			
			case WeaponAddType.Agi :
				sp.spriteName = "Blue plate";				
			break;
		}
	}
	
	/// <summary>
	///翻译武器类型
	/// </summary>
	/// <param name="sp"></param>
	/// <param name="_type"></param>
	public void SetJobName(UISprite sp,Cfg.WeaponType _type,UILabel label = null)
	{
		// The sprite is activated and switched to the "JobTex" atlas before the switch statement,
		// so only the default case hides it again.
		if(sp != null)
		{
			sp.gameObject.SetActive(true);
			sp.atlas = Singleton<ResourceManager>.I.LoadUIAtlas("JobTex");
		}
			  
		switch(_type)
		{
		case Cfg.WeaponType.warriorWeapon:
			if(sp != null)
				sp.spriteName = "Xr_icon5";
			if(label!=null)
				label.text = ConfigManager.I.GetWord(129);
			break;
			case Cfg.WeaponType.snapweapon:
			if(sp != null)
				sp.spriteName = "Xr_icon2";
			if(label!=null)
				label.text = ConfigManager.I.GetWord(125);
			break;
			case Cfg.WeaponType.suitWeapon:
			if(sp != null)
				sp.spriteName = "Xr_icon4";
			if(label!=null)
				label.text = ConfigManager.I.GetWord(127);			break;
			case Cfg.WeaponType.backWeapon:
			if(sp != null)
				sp.spriteName = "Xr_icon3";
			if(label!=null)
				label.text = ConfigManager.I.GetWord(124);			break;
			case Cfg.WeaponType.accWeapon:
			if(sp != null)
				sp.spriteName = "Xr_icon6";
			if(label!=null)
				label.text = ConfigManager.I.GetWord(128);
			break;
			case Cfg.WeaponType.shoesWeapon:
			if(sp != null)
				sp.spriteName = "Xr_icon1";
			if(label!=null)
				label.text = ConfigManager.I.GetWord(126);
			break;
		// Weapon types without a case here, headerWeapon among them, hide the sprite and leave the
		// label text unchanged.
		default :
			if(sp != null)
				sp.gameObject.SetActive(false);
			break;
		}
	}
	
	#endregion
	
	/// <summary>
	/// Reads the rank's costExp from the RankUp table keyed by rank; a missing row logs a warning
	/// and returns 0.
	/// </summary>
	public int GetRandUpExp(int _rank)
	{
		Cfg.RankUp cfg = ConfigManager.I.getByEntry<Cfg.RankUp>(_rank);
		if(cfg == null)
		{
			Debug.LogWarning("RankCfg is null ,rank is "+_rank);
			return 0;
		}
		
		return cfg.costExp;
	}
	
	/// <summary>
	/// Builds a new card with copied scalar fields and new lists. The equipment elements, the selvevan
	/// card and the weapon are shared by reference with _data.
	/// </summary>
	public Net.CardFull GetNewNetCard(Net.CardFull _data)
	{
		Net.CardFull NetCardCopy = new Net.CardFull();
		
		Net.Card card = new Net.Card();
		// Net.Card fields are copied one by one; any field not listed here keeps its default value
		// in the copy.
		card.cardid = _data.card.cardid;
		card.entry = _data.card.entry;
		card.evolevel = _data.card.evolevel;
		card.extraAtk = _data.card.extraAtk;
		card.extraDef = _data.card.extraDef;
		card.extraHit = _data.card.extraHit;
		card.extraHp = _data.card.extraHp;
		card.extraAgi = _data.card.extraAgi;
		card.level = _data.card.level;
		card.weaponid = _data.card.weaponid;
		NetCardCopy.card = card;
		//卡片装备复制
		foreach(var equip in _data.equips)
			NetCardCopy.equips.Add(equip);
		//卡片附魔复制
		NetCardCopy.mofuncard = _data.mofuncard;
		//卡片武器复制
		NetCardCopy.weapon = _data.weapon;
		//卡片额外装备复制
		foreach(var euip in _data.card.equips_id)
		{
			NetCardCopy.card.equips_id.Add(euip);
		}
		
		return NetCardCopy;
	}
	
	/// <summary>
	/// Copies only weaponid, entry, mythlevel and level; every other field of the new Weapon stays
	/// at its default.
	/// </summary>
	public Net.Weapon GetNewNetWeapon(Net.Weapon _data)
	{
		Net.Weapon weapon = new Net.Weapon();
		weapon.weaponid = _data.weaponid;
		weapon.entry = _data.entry;
		weapon.mythlevel = _data.mythlevel;
		weapon.level = _data.level;
		return weapon;
	}
	
	/// <summary>
	/// Copies the listed fields and adds each element of _data.refactors to the new object's list.
	/// The two lists then hold the same elements but are separate lists that can change
	/// independently.
	/// </summary>
	public Net.Equipment GetNewNetEquipment(Net.Equipment _data)
	{
		Net.Equipment equ = new Net.Equipment();
		equ.equip_id = _data.equip_id;
		equ.equip_entry = _data.equip_entry;
		equ.evo_lv = _data.evo_lv;
		equ.level = _data.level;
		equ.refine_lv = _data.refine_lv;
		equ.stage_exp = _data.stage_exp;
		equ.stage_lv = _data.stage_lv;
		_data.refactors.ForEach(obj=>
		{
			equ.refactors.Add(obj);
        });
		
		return equ; 
	}
	#region Get Equip / Weapon Color
	
	/// <summary>
	/// Rarities 1 to 4 map to FontColorRarity1 to 4. Rarity 5 and above uses FontColorRarity5 only
	/// for cards and items, and other types are capped at the rarity 4 color. Zero or negative
	/// values fall back to rarity 1.
	/// </summary>
	public void SetLabelNameColor(UILabel label,int rarity,ObjectType _type)
	{
		if(rarity == 1)
			label.color = ClientDefine.FontColorRarity1;
		else if(rarity == 2)
			label.color = ClientDefine.FontColorRarity2;
		else if(rarity == 3)
			label.color = ClientDefine.FontColorRarity3;
		else if(rarity == 4)
			label.color = ClientDefine.FontColorRarity4;
		else if(rarity >= 5)
		{
			if(_type == ObjectType.Card || _type == ObjectType.Item)
				label.color = ClientDefine.FontColorRarity5;
			else
				label.color = ClientDefine.FontColorRarity4;
		}
		else
			label.color = ClientDefine.FontColorRarity1;
			
	}
	
	/// <summary>
	/// Applies the same capping as SetLabelNameColor: frames for rarity 5 and above use the top
	/// sprite only for cards and items, and values below 1 use the rarity 1 frame.
	/// </summary>
	public void SetCubeFrameColor(UISprite sp,int rarity,ObjectType _type)
	{
		//		Hero_pinji1  灰
		//		Hero_pinji2 绿
		//		Hero_pinji4 蓝
		//		Hero_pinji3 紫
		//		Hero_pinji5 橙
		
		if(rarity == 1)
			sp.spriteName = "Hero_pinji1";
		else if(rarity == 2)
			sp.spriteName = "Hero_pinji2";
		else if(rarity == 3)
			sp.spriteName = "Hero_pinji4";
		else if(rarity == 4)
			sp.spriteName = "Hero_pinji3";
		else if(rarity >= 5)
		{
			if(_type == ObjectType.Card || _type == ObjectType.Item)
				sp.spriteName = "Hero_pinji5";
			else
				sp.spriteName = "Hero_pinji3";
		}else
			sp.spriteName = "Hero_pinji1";
	}
	
	/// <summary>
	/// Rarities 1 to 5 map to "Hero_bg1" to "Hero_bg5". Values above 5 share bg5, and values below
	/// 1 keep the bg1 default.
	/// </summary>
	public string GetBgStr(int rarity)
	{
		string bg = "Hero_bg1";
		if(rarity == 1)
			bg = "Hero_bg1";
		else if(rarity == 2)
			bg = "Hero_bg2";
		else if(rarity == 3)
			bg = "Hero_bg3";
		else if(rarity == 4)
			bg = "Hero_bg4";
		else if(rarity >= 5)
			bg = "Hero_bg5";
		
		return bg;	
	}
	
	/// <summary>
	/// Uses the same banding for the pedestal sprite: above 5 shares "Yx_dizuo5", below 1 keeps
	/// "Yx_dizuo1".
	/// </summary>
	public string GetDiZuoStr(int rarity)
	{
		string bg = "Yx_dizuo1";
//		　　Yx_dizuo1 灰
//		　　Yx_dizuo2 绿
//		　　Yx_dizuo3 蓝
//		　　Yx_dizuo4 紫
//		　　Yx_dizuo5 橙
		if(rarity == 1)
			bg = "Yx_dizuo1";
		else if(rarity == 2)
			bg = "Yx_dizuo2";
		else if(rarity == 3)
			bg = "Yx_dizuo3";
		else if(rarity == 4)
			bg = "Yx_dizuo4";
		else if(rarity >= 5)
			bg = "Yx_dizuo5";
		
		return bg;	
	}
	
	/// <summary>
	/// Returns the portrait frame sprite name. Values below 1 share the rarity 1 frame, and values
	/// above 5 share the rarity 5 frame.
	/// </summary>
	public string SetFrameColor(int rarity)
	{
		//  灰框
		if(rarity == 1)
			return "Hero_touxiangkuang";
		else if(rarity == 2) // 绿框
			return "Hero_touxiangkuang1";
		else if(rarity == 3) // 蓝框
			return "Hero_touxiangkuang2";
		else if(rarity == 4) // 紫框
			return "Hero_touxiangkuang3";
		else if(rarity >= 5) // 橙框
			return "Hero_touxiangkuang4";
		else 
			return "Hero_touxiangkuang"; // 灰框
	}
	
	#endregion
	
	#region Obj >>>
	
	/// <summary>
	/// Lays out grid rows. A new row object is created when index is 0 or a multiple of LineCount;
	/// index is then reset to 0 and Count incremented. The row is named Count+1 and placed
	/// OffsetHeight times Count below the parent's origin, so with Count 2 and OffsetHeight 100 it
	/// becomes "3" at y -200. When no row is needed the method returns null, and index and Count
	/// are left unchanged.
	/// </summary>
	public GameObject CreateRowObject(Transform parent,ref int index,ref int Count,int LineCount,int OffsetHeight)
	{
		GameObject RowObj = null;
		if(index == 0 || index % LineCount == 0)
        {
            // new a object
            RowObj = new GameObject();
            RowObj.name = (Count + 1).ToString();
            RowObj.transform.parent = parent;
            RowObj.transform.localPosition = new Vector3(0, -OffsetHeight * Count, 0);
            RowObj.transform.localScale = Vector3.one;

            index = 0;
            ++Count;
        }
		
		return RowObj;
	}
	
	/// <summary>
	/// Shakes the object in local space for _time seconds; ignoretimescale keeps the shake running
	/// when Time.timeScale is 0 or reduced.
	/// </summary>
	public void ShakeObject(GameObject obj,Vector3 ShakeVal,float _time = 0.5f)
	{
		iTween.ShakePosition(obj, iTween.Hash("amount", ShakeVal, "islocal", true, 
			"time", _time, "ignoretimescale",true));
	}
	
	/// <summary>
	/// For every other object in the list whose UIPlayTween target is active, plays that tween
	/// forward; _obj itself is skipped.
	/// </summary>
	public void PlayAnotherClose(GameObject _obj,List<GameObject> _list)
	{
		foreach(GameObject obj in _list)
		{
			if(_obj != obj)
			{
				UIPlayTween another = obj.GetComponent<UIPlayTween>();
				if(another!=null && another.tweenTarget.activeSelf)
				{
					another.Play(true);
		        }
			}
		}
	}
	
	/// <summary>
	/// Instantiates the prefab and resets it under the parent through MakeObjectInit.
	/// </summary>
	public GameObject CreateNewObject(GameObject _perfab,Transform _parent)
	{
		GameObject _obj = UnityEngine.Object.Instantiate(_perfab) as GameObject;
		
		MakeObjectInit(_obj,_parent);
		
		return _obj;
	}
	
	/// <summary>
	/// With a null parent, the object stays where it is in the hierarchy; local position is zeroed
	/// and scale set to one in either case.
	/// </summary>
	public void MakeObjectInit(GameObject _obj,Transform _parent)
	{
		if(null != _parent)
			_obj.transform.parent = _parent;
		
		_obj.transform.localPosition = Vector3.zero;
		_obj.transform.localScale = Vector3.one;
	}
	
	public void DeleteChildItem(Transform _root)
	{
		if(_root == null)
            return;
        // The children are copied into a list first, so the destroy loop does not enumerate a
        // hierarchy that is changing.
        List<Transform> TfList = new List<Transform>();
        foreach (Transform Tf in _root)
        {
            TfList.Add(Tf);
        }

        int nCnt = TfList.Count;
        for (int i = 0; i < nCnt; i++)
        {
			NGUITools.Destroy(TfList[i].gameObject);
        }
	}	
	
	#endregion
	
	#region UI
	
	/// <summary>
	/// Runs a 0.15 second shake of 0.1 units on x and y in the object's own space; unlike
	/// ShakeObject, it follows the time scale.
	/// </summary>
	public void ShakePanelObj(GameObject obj)
	{
		Space _space = Space.Self;
		iTween.LoopType _Loop = iTween.LoopType.none;
		iTween.ShakePosition(obj, iTween.Hash(new object[]
        {
            "amount", new Vector3(0.5f/5, 0.5f/5),
            "name", string.Empty,
            "time", 0.15f,
            "delay", 0,			  
            "looptype", _Loop,
            "oncomplete", "iTweenOnComplete",
            "oncompleteparams", 0,
            "onstart", "iTweenOnStart",
            "onstartparams", 0,
            "ignoretimescale", false,
            "space", _space,
			 "axis", string.Empty, 
        }));
	} 
	#endregion
	
	#region SceneChange
	
	/// <summary>
	/// Destroys the guild player and the virtual stick before loading TowerScene. After one more
	/// frame, it closes all panels, opens TowerPanel and calls backTransform on the scene's
	/// CameraController if one exists. It must be run as a coroutine; OnGuide does this through
	/// TransitionManager.DoBlackTransition.
	/// </summary>
	public IEnumerator transitionSceneToTower()
	{
		Singleton<GuildManager>.I.destroyPlayer();
		VirtualStick.DestroyInstance();
		
		IEnumerator iter = Singleton<SceneManager>.I.DoChangeSceneAsync(SceneManager.Scene.TowerScene);
		while(iter.MoveNext())
			yield return iter.Current;
		
		yield return null;
		
		Singleton<UIManager>.I.CloseAllPanel();
		Singleton<UIManager>.I.CreatePanel<TowerPanel>();
		
		CameraController controller = GameObject.FindObjectOfType<CameraController>();
		if(controller!=null)
		{
			controller.backTransform();
		}
	}
	
	/// <summary>
	/// Loads TownScene, then reuses MainUI or creates it, and restores the town layout over several
	/// frames. Other panels are closed first, the camera is rebound one frame later, and the top
	/// bar and TownUI appear after another frame.
	/// </summary>
	public IEnumerator ChangeSceneToTown()
	{
		IEnumerator iter = Singleton<SceneManager>.I.DoChangeSceneAsync(SceneManager.Scene.TownScene);
        while(iter.MoveNext())
            yield return iter.Current;
		
		MainUI gui = Singleton<UIManager>.I.GetPanel<MainUI>();
		if(gui == null)
		{
			gui = Singleton<UIManager>.I.CreatePanel<MainUI>();
		}
		
		gui.gameObject.SetActive(true);
		gui.CloseOtherPanel();
		
		yield return null;
		
		gui.GetNewCamera();
		yield return null;
		gui.ShowMainTop(true);
		Singleton<UIManager>.I.CreatePanel<TownUI>();
		yield return null;
	}
	
	/// <summary>
	/// Starts the town scene animation only at player level 15 or above, and only when the "Func"
	/// object and its TownSceneCtrl exist.
	/// </summary>
	public void changeToMainUIAfterCall()
	{
		if (GameObject.Find("Func") == null) return;
		TownSceneCtrl tscene = GameObject.Find("Func").GetComponent<TownSceneCtrl>();
		if (tscene == null) return;
		if(Singleton<PlayerModel>.I.Level >= 15)
            tscene.StartSceneAnim();
	}
	#endregion
	
	#region CommonFUNC
	
	/// <summary>
	/// Moves from login to the town in a fixed order. It closes the login-time panels, runs
	/// GameManager.DownloadEvent, resets the stage, then requests player data and waits for it.
	/// Next it applies the saved mute settings and loads TownScene, building MainUI and TownUI in
	/// the load callback. The wait on isReceiveUserInfo has no timeout, so the coroutine keeps
	/// waiting until the user info arrives.
	/// </summary>
	public IEnumerator changeToMainUITransition()
	{
		Singleton<UIManager>.I.ClosePanelForce<LoginPanel>();
		Singleton<UIManager>.I.ClosePanel<CreateCharPanel>();
		Singleton<UIManager>.I.ClosePanel<WaitingUI>();
		Singleton<UIManager>.I.ClosePanel<TalkingPanel>();
		
		// 清除资源包内之前版本的资源 检测远程版本 开始加载
		IEnumerator iter = GameManager.I.DownloadEvent();
		while(iter.MoveNext()) yield return iter.Current;
		// 重置关卡
		Singleton<StageManager>.I.UnSetup();
		// 取得用户信息
		Singleton<PlayerModel>.I.RequestAllInfo();
		yield return null;
		while(!Singleton<SocketMgr>.I.isReceiveUserInfo) yield return null;
		
		// Each mute flag maps the volume to 0 or 1; no in-between volume is set here.
		Singleton<SoundManager>.I.BGMVolume = Singleton<SaveDataManager>.I.bgmMute ? 0 : 1;
		Singleton<SoundManager>.I.SFXVolume = Singleton<SaveDataManager>.I.sfxMute ? 0 : 1;
		Singleton<EffManager>.I.HiddenOtherMute = Singleton<SaveDataManager>.I.effectMute;
		
		bool isSceneLoad = false;
		// isSceneLoad is captured by the lambda. The loop below polls it each frame until the
		// callback has built MainUI and TownUI, and only then does TutorialManager.Update run.
		Singleton<SceneManager>.I.ChangeScene(SceneManager.Scene.TownScene,()=>{
			Singleton<UIManager>.I.CreatePanel<MainUI>().Setup(MainUI.MainUIFuncType.Town);
			Singleton<UIManager>.I.CreatePanel<TownUI>();
			isSceneLoad = true;
		});
		while(!isSceneLoad)
			yield return null;
		
		Singleton<TutorialManager>.I.Update();
	}
	
	/// <summary>
	/// Pops a list item in: scale eases from 1.2 down to 1 over 0.2 seconds while alpha rises from
	/// 0 to 1 over 0.15 seconds. A null object is ignored.
	/// </summary>
	public void PlayListItemAnim(GameObject obj)
	{
		if(obj == null)
			return;
		
		TweenScale tsl = TweenScale.Begin(obj, 0.2f, Vector3.one);
		if(tsl != null)
		{
			tsl.from = new Vector3(1.2f, 1.2f, 1.2f);
			tsl.style = UITweener.Style.Once;
			tsl.method = UITweener.Method.EaseOut;
		}
		
		TweenAlpha ta = TweenAlpha.Begin(obj,0.15f, 1f);
		if(ta!=null)
		{
			ta.from = 0f;
		}
	}
	
	/// <summary>
	/// 失败手动结束闯关
	/// </summary>
	public void QuestBattleFailed()
	{
		// Tower quests are torn down at once and return to TowerPanel with the camera restored.
		// Every other category ends through EndQuestAsync, whose callback closes the battle panels
		// and rebuilds MainUI plus the screen that matches the quest category. A category without
		// a branch only gets MainUI created, with no Setup call.
		VirtualStick.DestroyInstance();
		
		Singleton<SoundManager>.I.StopMusic();
		if(Singleton<PlayerModel>.I.currentDeck != null)
		{
			Singleton<PlayerModel>.I.currentDeck.Reset();
		}
	
		if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.PVE_Tower)
		{
			Singleton<UIManager>.I.setFollowCameraPlayer(null);
			Singleton<StageManager>.I.EndQuest();
			Singleton<UIManager>.I.ClosePanel<MissionFailed>();
			Singleton<UIManager>.I.ClosePanel<BattleUI>();
			Singleton<UIManager>.I.CreatePanel<TowerPanel>();
			Singleton<UIManager>.I.ClosePanel<BattleResultSimplePanel>();
			Singleton<UIManager>.I.ClosePanel<SuspendPanel>();
			
			CameraController controller = GameObject.FindObjectOfType<CameraController>();
			if(controller!=null)
			{
				controller.restoreTransform(false);
			}
			
			return;
		}
	
		// The battle panels are closed inside the callback, after EndQuestAsync has finished,
		// rather than before the quest ends.
		Singleton<StageManager>.I.EndQuestAsync(()=>{
			
			Singleton<UIManager>.I.ClosePanel<MissionBoss>();
			Singleton<UIManager>.I.ClosePanel<MissionFailed>();
			Singleton<UIManager>.I.ClosePanel<BattleResultSimplePanel>();
			Singleton<UIManager>.I.ClosePanel<SuspendPanel>();
			Singleton<UIManager>.I.ClosePanel<BattleUI>();
			
			MainUI gui = Singleton<UIManager>.I.CreatePanel<MainUI>();
			
			if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.MainQuest)
			{
				gui.Setup(MainUI.MainUIFuncType.Battle);
				Singleton<UIManager>.I.CreatePanel<QuestListPanel>();
				Singleton<UIManager>.I.CreatePanel<QuestAreaPanel>();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.HardQuest)
			{
				gui.Setup(MainUI.MainUIFuncType.Battle);
				Singleton<UIManager>.I.CreatePanel<QuestListPanel>();
				Singleton<UIManager>.I.CreatePanel<QuestAreaPanel>().ShowEliteQuest(true);
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.MythQuest)
			{
				// Myth quests return to the team screen when the battle was entered from
				// TeamScene. Otherwise they return to the town, with WeaponGodPanel opened for the
				// weapon stored in mythQuestWeaponID.
				if(StageManager.lastSceneType == SceneManager.Scene.TeamScene)
				{
					gui.Setup(MainUI.MainUIFuncType.Team);
					Singleton<UIManager>.I.CreatePanel<TeamPanel>();
				}
				else
				{
					gui.Setup(MainUI.MainUIFuncType.Town);
					Singleton<UIManager>.I.CreatePanel<TownUI>();
					Singleton<UIManager>.I.CreatePanel<WeaponGodPanel>().InitPanel(Singleton<PlayerModel>.I.GetWeaponById(Singleton<PlayerModel>.I.mythQuestWeaponID));
				}
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.ExpQuest)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<ExpeditionPanel>();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.WeakenQuest)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<WeakenPanel>();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.SecretQuest)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<PandoraPanel>();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.PVE_Hot)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel>();
				Singleton<UIManager>.I.CreatePanel<PVEDifficultyPanel>().UpdateWenZhang();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.PVE_Copper)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel>();
				Singleton<UIManager>.I.CreatePanel<PVEDifficultyPanel>().UpdateTieKuang();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.GuildInstance)
			{
				gui.Setup(MainUI.MainUIFuncType.Guild);
				Singleton<UIManager>.I.CreatePanel<GuildMainPanel>();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.Pvp_Arena)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<SocketMgr>.I.RequestGetArenaList();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.Pvp_Group)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<SocketMgr>.I.RequestGetGroupPvpList();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.Pvp_Guild)
			{
				gui.Setup(MainUI.MainUIFuncType.Guild);
				Singleton<UIManager>.I.CreatePanel<GuildMainPanel>();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.WorldBoss)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<WorldBossPanel>().UpdateData(Singleton<PlayerModel>.I.mWorldBoss);
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.QuestCategory_BloodFgiht)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<BloodFightMainPanel>();
			}
		});
	}
	
	/// <summary>
	/// Success counterpart of QuestBattleFailed. The optional callback runs before EndQuest on the
	/// tower path, and for all other categories at the start of the async callback, before any
	/// panel is created. Unlike the failure path, main and hard quests consume NewOpenArea or
	/// NewOpenLocation, myth quests always open WeaponGodPanel, and arena sets
	/// ShowArenaRankerChange before requesting the list.
	/// </summary>
	public void BattleFinished(System.Action callback = null)
	{
		if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.PVE_Tower)
		{
			Singleton<UIManager>.I.setFollowCameraPlayer(null);
			if(callback!=null)
				callback();
			Singleton<StageManager>.I.EndQuest();
			Singleton<UIManager>.I.CreatePanel<TowerPanel>();
	
			CameraController controller = GameObject.FindObjectOfType<CameraController>();
			if(controller!=null)
			{
				controller.restoreTransform(false);
			}
			return;
		}
		
		Singleton<StageManager>.I.EndQuestAsync(()=>{
			
			if(callback!=null) callback();
			MainUI gui = Singleton<UIManager>.I.CreatePanel<MainUI>();
			
			if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.MainQuest)
			{
				// A pending NewOpenArea flag is cleared and QuestListPanel is not opened.
				// Otherwise NewOpenLocation is cleared if set and the list opens. QuestAreaPanel
				// opens in both cases.
				if(Singleton<PlayerModel>.I.NewOpenArea)
					Singleton<PlayerModel>.I.NewOpenArea = false;
				else
				{
					if(Singleton<PlayerModel>.I.NewOpenLocation)
						Singleton<PlayerModel>.I.NewOpenLocation = false;
					
					Singleton<UIManager>.I.CreatePanel<QuestListPanel>();
				}
				
				Singleton<UIManager>.I.CreatePanel<QuestAreaPanel>().ShowEliteQuest(false);
				gui.Setup(MainUI.MainUIFuncType.Battle);
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.HardQuest)
			{
				if(Singleton<PlayerModel>.I.NewOpenArea)
					Singleton<PlayerModel>.I.NewOpenArea = false;
				else
				{
					if(Singleton<PlayerModel>.I.NewOpenLocation)
						Singleton<PlayerModel>.I.NewOpenLocation = false;
					
					Singleton<UIManager>.I.CreatePanel<QuestListPanel>();
				}
				
				Singleton<UIManager>.I.CreatePanel<QuestAreaPanel>().ShowEliteQuest(true);
				gui.Setup(MainUI.MainUIFuncType.Battle);
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.MythQuest)
			{
				if(StageManager.lastSceneType == SceneManager.Scene.TeamScene)
				{
					Singleton<UIManager>.I.CreatePanel<TeamPanel>();
					gui.Setup(MainUI.MainUIFuncType.Team);
				}
				else
				{
					gui.Setup(MainUI.MainUIFuncType.Town);
					Singleton<UIManager>.I.CreatePanel<TownUI>();
				}
				
				Singleton<UIManager>.I.CreatePanel<WeaponGodPanel>().InitPanel(Singleton<PlayerModel>.I.GetWeaponById(Singleton<PlayerModel>.I.mythQuestWeaponID));
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.ExpQuest)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<ExpeditionPanel>();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.WeakenQuest)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<WeakenPanel>();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.SecretQuest)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<PandoraPanel>();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.PVE_Hot)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel>();
				Singleton<UIManager>.I.CreatePanel<PVEDifficultyPanel>().UpdateWenZhang();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.PVE_Copper)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel>();
				Singleton<UIManager>.I.CreatePanel<PVEDifficultyPanel>().UpdateTieKuang();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.GuildInstance)
			{
				gui.Setup(MainUI.MainUIFuncType.Guild);
				Singleton<UIManager>.I.CreatePanel<GuildMainPanel>();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.Pvp_Arena)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<PlayerModel>.I.ShowArenaRankerChange = true;
				Singleton<SocketMgr>.I.RequestGetArenaList();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.Pvp_Group)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<SocketMgr>.I.RequestGetGroupPvpList();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.Pvp_Guild)
			{
				gui.Setup(MainUI.MainUIFuncType.Guild);
				Singleton<UIManager>.I.CreatePanel<GuildMainPanel>();
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.WorldBoss)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<WorldBossPanel>().UpdateData(Singleton<PlayerModel>.I.mWorldBoss);
			}
			else if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.QuestCategory_BloodFgiht)
			{
				gui.Setup(MainUI.MainUIFuncType.Town);
				Singleton<UIManager>.I.CreatePanel<TownUI>();
				Singleton<UIManager>.I.CreatePanel<BloodFightMainPanel>();
			}
		});
	}
	
	/// <summary>
	/// Reads only selveVanAddType1; an unlisted type returns an empty string.
	/// </summary>
	public string GetSelvevanExtraNeedStr(Cfg.SelveVanExtra _Data)
	{
		string _Str = string.Empty;
		switch((SelveVanAddType)_Data.selveVanAddType1)
		{
		case SelveVanAddType.Atk:
			_Str = ConfigManager.I.GetWord(22);
			break;
		case SelveVanAddType.Def:
			_Str = ConfigManager.I.GetWord(23);
			break;
		case SelveVanAddType.Hit:
			_Str = ConfigManager.I.GetWord(24);
			break;
		case SelveVanAddType.Agi:
			_Str = ConfigManager.I.GetWord(25);
			break;
		case SelveVanAddType.Cri:
			_Str = ConfigManager.I.GetWord(26);
			break;
		}
		
		return _Str;
	}
	
	/// <summary>
	/// Formats the unlock condition. Stat bonuses use word 110 with the stat name and needNum1.
	/// Skills use word 109 with the stat name, needNum1, and the skill's name and description. A
	/// missing skill row or an unknown type logs a warning and returns an empty string.
	/// </summary>
	public string GetSelvevanExtraDesc(Cfg.SelveVanExtra _Data)
	{
		string _Str = string.Empty;
		switch((SelveVanActiveType)_Data.selveVanActiveType)
		{
		case SelveVanActiveType.AddStatus:
			_Str = string.Format(ConfigManager.I.GetWord(110),GetSelvevanExtraNeedStr(_Data),_Data.needNum1);
			break;
		case SelveVanActiveType.ActiveSkill:
			Cfg.ActionSkill skill_1 = ConfigManager.I.getByEntry<Cfg.ActionSkill>(_Data.skillId);
			if(skill_1 == null)
			{
				Debug.LogWarning("ActionSkillCfg is Null! " + _Data.skillId);
				return _Str;
			}
			_Str = string.Format(ConfigManager.I.GetWord(109),GetSelvevanExtraNeedStr(_Data),_Data.needNum1,skill_1.name,skill_1.description);
			break;
		case SelveVanActiveType.PassiveSkill:
			Cfg.PassiveSkill skill_2 = ConfigManager.I.getByEntry<Cfg.PassiveSkill>(_Data.skillId);
			if(skill_2 == null)
			{
				Debug.LogWarning("PassiveSkillCfg is Null! " + _Data.skillId);
				return _Str;
			}
			_Str = string.Format(ConfigManager.I.GetWord(109),GetSelvevanExtraNeedStr(_Data),_Data.needNum1,skill_2.name,skill_2.description);
			break;
		default:
			Debug.LogWarning("UnKonwType!");
			break;
		}
		
		return _Str;
	}
	
	/// <summary>
	/// Returns the effect text, which is word 31 plus extraNum for a stat bonus or the skill name
	/// for a skill, and puts the type label in _ActiveTypeStr. A missing skill leaves the return
	/// value empty while the type label is still set.
	/// </summary>
	public string GetSelveVanActiveType(Cfg.SelveVanExtra _Data,out string _ActiveTypeStr)
	{
		string _Str = string.Empty;
		_ActiveTypeStr = string.Empty;
		switch((SelveVanActiveType)_Data.selveVanActiveType)
		{
		case SelveVanActiveType.AddStatus:
			_Str = ConfigManager.I.GetWord(31) + "+" + _Data.extraNum;
			_ActiveTypeStr = ConfigManager.I.GetWord(27);
			break;
		case SelveVanActiveType.ActiveSkill:
			_ActiveTypeStr = ConfigManager.I.GetWord(28);
			Cfg.ActionSkill skill = ConfigManager.I.getByEntry<Cfg.ActionSkill>(_Data.skillId);
			if(skill !=null)
				_Str = skill.name;
			else
				Debug.LogWarning("ActiveSkill Is null ,entry is " + _Data.skillId);
			break;
		case SelveVanActiveType.PassiveSkill:
			_ActiveTypeStr = ConfigManager.I.GetWord(29);
			Cfg.PassiveSkill skill2 = ConfigManager.I.getByEntry<Cfg.PassiveSkill>(_Data.skillId);
			if(skill2 !=null)
				_Str = skill2.name;
			else
				Debug.LogWarning("PassiveSkill Is null ,entry is " + _Data.skillId);
			break;
		default:
			Debug.LogWarning("UnKonwType!");
			break;
		}
		return _Str;
	}
	
	/// <summary>
	/// Colors the label as an item of the gem's rarity and shows the gem's name.
	/// </summary>
	public void SetGemName(UILabel label,Cfg.Item data)
	{
		SetLabelNameColor(label,data.rarity,ObjectType.Item);
		
		label.text = data.name;
	}
	
	/// <summary>
	/// Reports only one refine bonus: the first positive field in the order attack, defense, HP,
	/// damage rate, damage reduction, hit, agility, SP, element damage, element block, critical
	/// rate. For example, attackAdd 0 and defenseAdd 15 give word 23 plus "+15". Rate fields get a
	/// "%" suffix, and a row with no positive field returns an empty string.
	/// </summary>
	public string GetEquipRefineAdd(Cfg.EquipRefine cfg)
	{
		string str = string.Empty;
		if(cfg.attackAdd > 0)
			str = ConfigManager.I.GetWord(22) + "+" +cfg.attackAdd;
		else if(cfg.defenseAdd > 0)
			str = ConfigManager.I.GetWord(23) + "+" +cfg.defenseAdd;
		else if(cfg.hpAdd > 0)
			str = ConfigManager.I.GetWord(617) + "+" +cfg.hpAdd;
		else if(cfg.damageUpRate > 0)
			str = ConfigManager.I.GetWord(615) + "+" +cfg.damageUpRate +"%";
		else if(cfg.reduceDamageUpRate >0)
			str = ConfigManager.I.GetWord(621) + "+" +cfg.reduceDamageUpRate +"%";
		else if(cfg.hitAdd > 0)
			str = ConfigManager.I.GetWord(24) + "+" +cfg.hitAdd;
		else if(cfg.agiAdd > 0)
			str = ConfigManager.I.GetWord(55) + "+" +cfg.agiAdd;
		else if(cfg.spAdd > 0)
			str = "SP+" +cfg.spAdd;
		else
		{
			if(cfg.elementValue > 0)
			{
				str = I.GetElementTypeStr(cfg.elementType);
				string word = str;
				str = word + "+" +cfg.elementValue + "%";
			}
            else if (cfg.elementBlockValue > 0)
				{
                    str = I.GetElementBlockTypeStr(cfg.elementType);
                    string word = str;
                    str = word + "+" + cfg.elementBlockValue + "%";
                }
			else if(cfg.ciriticalRate > 0)
				str = ConfigManager.I.GetWord(616) + "+" +cfg.ciriticalRate +"%";
		}
		
		return str;
	}
	
	public void UpdateEquipAttribute(UILabel label,Net.EquipRefactor data,string refactorColor)
	{
		// An unlisted color keeps the label's current color, and an unlisted attribute type shows
		// word 11 as the text.
		EquipmentColor color = (EquipmentColor)data.color;
		if(color == EquipmentColor.White)
			label.color = Color.white;
		else if(color == EquipmentColor.Green)
			label.color = Color.green;
		else if(color == EquipmentColor.Blue)
			label.color = Color.blue;
		else if(color == EquipmentColor.Purple)
			label.color = ClientDefine.Purple;
		else if(color == EquipmentColor.Gold)
			label.color = ClientDefine.Orange;
		
		if(data.refactor_type == EquipRefactorType.Agility)
			label.text = ConfigManager.I.GetWord(55) + "  " + data.add_value;
		else if(data.refactor_type == EquipRefactorType.Attack)
			label.text = ConfigManager.I.GetWord(22) + "  " + data.add_value;
		else if(data.refactor_type == EquipRefactorType.Defense)
			label.text = ConfigManager.I.GetWord(23) + "  " + data.add_value;
		else if(data.refactor_type == EquipRefactorType.Hit)
			label.text = ConfigManager.I.GetWord(24) + "  " + data.add_value;
		else if(data.refactor_type == EquipRefactorType.Skill)
			label.text = ConfigManager.I.GetWord(25) + "  " + data.add_value;
		else if(data.refactor_type == EquipRefactorType.Energy)
			label.text = ConfigManager.I.GetWord(26) + "  " + data.add_value;
		else
			label.text = ConfigManager.I.GetWord(11);
	}

    /// <summary>
    /// Word ids for buff types run consecutively from 899, so a buff whose enum value is 3 reads
    /// word 902.
    /// </summary>
    public string GetBuffString(Cfg.BuffType _type)
    {
        return ConfigManager.I.GetWord(899 + (int)_type);
	}
	
	/// <summary>
	///词条属性 完整属性见 Buff.xml
	/// </summary>
	/// <param name="_type"></param>
	/// <returns></returns>
	public string GetTalentBufferStr(Cfg.BuffType _type)
	{
		// Unlike GetBuffString, the ids here are set per case and do not follow enum order;
		// SpDamageAdd reads 829 between the cases for 822 and 823. Empty and unlisted types return
		// an empty string.
		switch(_type)
		{
		case BuffType.Empty:
			return string.Empty;
		case BuffType.AtkHigh:
//			攻击防守较高
			return ConfigManager.I.GetWord(801);
		case BuffType.PngFire:
//			冰火攻守平衡
			return ConfigManager.I.GetWord(802);
		case BuffType.HitAgile:
//			命中闪避较高
			return ConfigManager.I.GetWord(803);
		case BuffType.ElementWind:
//			风攻击较高
			return ConfigManager.I.GetWord(804);
		case BuffType.LittleElementHigh:
//			全属性本承较低
			return ConfigManager.I.GetWord(805);
		case BuffType.ElementWater:
//			水克制火
			return ConfigManager.I.GetWord(806);
		case BuffType.ElementFire:
//			火攻击较高
			return ConfigManager.I.GetWord(807);
		case BuffType.ElementIce:
//			冰克制风
			return ConfigManager.I.GetWord(808);
		case BuffType.ElementThunder:
//			雷克制水
			return ConfigManager.I.GetWord(809);
		case BuffType.ElementHigh:
//			本属性较高
			return ConfigManager.I.GetWord(810);
		case BuffType.RandomEle:
//			属性变化
			return ConfigManager.I.GetWord(811);
		case BuffType.WeakAtk:
//			虚弱后攻击越强
			return ConfigManager.I.GetWord(812);
		case BuffType.AtkHpAdd:
//			攻击提升，血量减半
			return ConfigManager.I.GetWord(813);
		case BuffType.DefenceAdd:
//			防守较高，会减少体力
			return ConfigManager.I.GetWord(814);
		case BuffType.HPNum:
//			血量为：武器已精炼 * 2000
			return ConfigManager.I.GetWord(815);
		case BuffType.BaseCriticalRandom:
//			基础暴击在 0~15 浮动
			return ConfigManager.I.GetWord(816);
		case BuffType.PngKill:
//			对 金 暴击
			return ConfigManager.I.GetWord(817);
		case BuffType.JinSuseAdd:
//			基础速度上限 15
			return ConfigManager.I.GetWord(818);
		case BuffType.FireAtk:
//			火属性提高
			return ConfigManager.I.GetWord(819);
		case BuffType.DAMAGE:
//			受击/虚弱伤害提高
			return ConfigManager.I.GetWord(820);
		case BuffType.BigNum:
//			基础伤害和回避有概率为 3 倍
			return ConfigManager.I.GetWord(821);
		case BuffType.NextAtkAdd:
//			每秒攻击增加
			return ConfigManager.I.GetWord(822);
		case BuffType.SpDamageAdd:
//			SP 伤害增加
			return ConfigManager.I.GetWord(829);
		case BuffType.AtkBounce:
//			几率反弹受到伤害
			return ConfigManager.I.GetWord(823);
		case BuffType.HpBloodAdd:
//			生命吸取
			return ConfigManager.I.GetWord(824);
		case BuffType.ElementAtkHit:
//			按照命中增加属性伤害。杀人者死
			return ConfigManager.I.GetWord(825);
		case BuffType.HitForHp:
//			判断攻击命中率小于 70%，回个 700 血
			return ConfigManager.I.GetWord(826);
		case BuffType.HpForAtk:
			return ConfigManager.I.GetWord(827);
		case BuffType.SpRecover:
			return ConfigManager.I.GetWord(828);
		case BuffType.BaseCriticalAddColiision:
			return ConfigManager.I.GetWord(832);
		case BuffType.BaseCriticalAddBlock:
			return ConfigManager.I.GetWord(833);
		case BuffType.BaseCriticalAddAtk:
			return ConfigManager.I.GetWord(834);
		case BuffType.BaseCriticalAddHp:
			return ConfigManager.I.GetWord(835);
		case BuffType.BaseCriticalAddSp:
			return ConfigManager.I.GetWord(836);
		default:
			return string.Empty;
		}
	}

	#endregion
	
	#region OnClickButtons
	
	/// <summary>
	/// Returns false only when the Myth system is locked, in which case the lock panel is shown. If
	/// shop entries are not loaded yet, it only sends the request and opens no panel here. With
	/// entries cached, it opens MythShopPanel directly.
	/// </summary>
	public bool OpenMythShop()
	{
		if(!I.FuncIsOpen(OpenLevelType.Myth))
			return false;
		
		if(Singleton<PlayerModel>.I.MythShopEntries == null)
		{
			Singleton<SocketMgr>.I.RequestGetMythShopList();
		}
		else
		{
			Singleton<UIManager>.I.CreatePanel<MythShopPanel>().UpdateNormalShop();
		}
		
		return true;
	}
	
	/// <summary>
	/// Opens the smithy list once the level gate passes; a locked smithy shows the lock panel
	/// instead.
	/// </summary>
	public void OpenSmithy()
	{
		if(!I.FuncIsOpen(OpenLevelType.SmithyShop))
			return;
		
		Singleton<UIManager>.I.CreatePanel<SmithyListPanel>();
	}
	
	#endregion
	
	#region Evol
	
	/// <summary>
	/// Comparison for List.Sort: ascending by level, then ascending by star level. Weapons at
	/// levels 5 and 3 compare as 2, so the level 3 weapon sorts first; equal levels fall back to
	/// starLv.
	/// </summary>
	public static int SortWeaponLToH(WeaponModel data1,WeaponModel data2)
	{
		int lvCmpRes = data1.NetWeapon.level - data2.NetWeapon.level;
		int stCmpRes = data1.CfgWeapon.starLv - data2.CfgWeapon.starLv;
		if(lvCmpRes != 0) return lvCmpRes;
		return stCmpRes;
	}
	
	/// <summary>
	/// Same ordering for cards, with rarity as the tie-breaker.
	/// </summary>
	public static int SortCardLToH(CardModel data1,CardModel data2)
	{
		int lvCmpRes = data1.NetCard.level - data2.NetCard.level;
		int stCmpRes = data1.CfgCard.rarity - data2.CfgCard.rarity;
		if(lvCmpRes != 0) return lvCmpRes;
		return  stCmpRes;
	}
	
	public static int SortEquipLToH(EquipModel data1,EquipModel data2)
	{
		int lvCmpRes = data1.NetEquip.level - data2.NetEquip.level;
		int stCmpRes = data1.CfgEquip.starLv - data2.CfgEquip.starLv;
		if(lvCmpRes != 0) return lvCmpRes;
		return stCmpRes;
	}
	
	/// <summary>
	///自动选择武器
	/// </summary>
	/// <param name="_count"></param>
	/// <param name="_type"></param>
	/// <returns></returns>
	public List<WeaponModel> AutoSelWeapon(int _count,Quality _type)
	{
		// Collects up to _count material weapons. It skips weapons in use and those whose starLv
		// is above the quality cap, sorts the rest lowest first and takes from the front. A _count
		// of 0 gives an empty list.
		List<WeaponModel> list_2 = new List<WeaponModel>();
		List<WeaponModel> list = new List<WeaponModel>();
		foreach(var weapon in Singleton<PlayerModel>.I.Weapons)
		{
			if(Singleton<PlayerModel>.I.WeaponsAreUsed(weapon))
				continue;
			
			if(weapon.CfgWeapon.starLv > (int)_type)
				continue;
			
			list.Add(weapon);
		}
		list.Sort(SortWeaponLToH);
		foreach(var _Weapon in list)
		{
			if(list_2.Count >= _count)
				break;
			
			list_2.Add(_Weapon);
		}
		
		return list_2;
	}
	
	/// <summary>
	///自动选择卡片
	/// </summary>
	/// <param name="_count"></param>
	/// <param name="_type"></param>
	/// <returns></returns>
	public List<CardModel> AutoSelCard(int _count,Quality _type)
	{
		// Card candidates must also be level 1 and must not share an entry with any deck card,
		// because CardIsInDeck is queried by entry.
		List<CardModel> list_2 = new List<CardModel>();
		List<CardModel> list = new List<CardModel>();
		foreach(var card in Singleton<PlayerModel>.I.Cards)
		{
			if(Singleton<PlayerModel>.I.CardIsInDeck(card.CfgCard.entry))
				continue;
			
			if(card.CfgCard.rarity > (int)_type)
				continue;
			
			if(card.NetCard.level > 1)
				continue;
			
			list.Add(card);
		}
		list.Sort(SortCardLToH);
		foreach(var _Card in list)
		{
			if(list_2.Count >= _count)
				break;
			
			list_2.Add(_Card);
		}
		return list_2;
	}
	
	/// <summary>
	///自动选择装备
	/// </summary>
	/// <param name="_count"></param>
	/// <param name="_type"></param>
	/// <returns></returns> 
	public List<EquipModel> AutoSelEquip(int _count,Quality _type)
	{
		// Equipment candidates must allow auto selection and not be in use; the rest follows
		// AutoSelWeapon.
		List<EquipModel> list_2 = new List<EquipModel>();
		List<EquipModel> list = new List<EquipModel>();
		foreach(var equip in Singleton<PlayerModel>.I.Equips)
		{
			if(!equip.CfgEquip.canAutoEquip)
				continue;
			if(Singleton<PlayerModel>.I.EquipAreUsed(equip))
				continue;
			
			if(equip.CfgEquip.starLv > (int)_type)
				continue;
			
			list.Add(equip);
		}
		list.Sort(SortEquipLToH);
		foreach(var _equip in list)
		{
			if(list_2.Count >= _count)
				break;
			
			list_2.Add(_equip);
		}
		return list_2;
	}
	
	#endregion

    #region Activity
	
	/// <summary>
	/// True when some login reward day has been reached and its entry is not in taken_list; false
	/// while login reward data is missing.
	/// </summary>
	public bool Activity_LogionReward()
	{
		if(Singleton<PlayerModel>.I.mLoginReward == null)
			return false;
		
		foreach(LoginRewardDrop cfg in ConfigManager.I.getList<LoginRewardDrop>())
		{
			if(Singleton<PlayerModel>.I.mLoginReward.current_day >= cfg.day && !Singleton<PlayerModel>.I.mLoginReward.taken_list.Contains(cfg.entry))
			{
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// Same test, measured in days since the server started.
	/// </summary>
	public bool Activity_StartServerReward()
	{
		if(Singleton<PlayerModel>.I.mStartServerReward == null)
			return false;
		
		foreach(StartServerRewardDrop cfg in ConfigManager.I.getList<StartServerRewardDrop>())
		{
			if(Singleton<PlayerModel>.I.mStartServerReward.since_start_server_day >= cfg.day 
				&& !Singleton<PlayerModel>.I.mStartServerReward.taken_list.Contains(cfg.entry))
			{
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// True when today's day number is not in checked_list.
	/// </summary>
	public bool Activity_CheckInReward()
	{
		if(Singleton<PlayerModel>.I.mCheckinReward == null)
			return false;
		
		if(!Singleton<PlayerModel>.I.mCheckinReward.checked_list.Contains(Singleton<PlayerModel>.I.mCheckinReward.current_day))
		{
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// True when the player level meets some row's playerLevel and that row has not been taken.
	/// </summary>
	public bool Activity_LevelReward()
	{
		if(Singleton<PlayerModel>.I.mLevelReward == null)
			return false;
		
		foreach(LevelRewardDrop cfg in ConfigManager.I.getList<LevelRewardDrop>())
		{
			if(Singleton<PlayerModel>.I.Level >= cfg.playerLevel && !Singleton<PlayerModel>.I.mLevelReward.taken_list.Contains(cfg.entry))
			{
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// Uses server time with inclusive hour bounds, so 12:00 to 13:59 checks stage 1 and 18:00 to
	/// 19:59 checks stage 2. At 13:45 an untaken stage 1 returns true; at 15:00 the result is
	/// false.
	/// </summary>
	public bool Activity_AddStamina()
	{
		if(Singleton<PlayerModel>.I.EatEvent == null)
			return false;
		
		if(Singleton<TimeManager>.I.ServerDateTime.Hour >= 12
			&& Singleton<TimeManager>.I.ServerDateTime.Hour <= 13)
		{
			if(Singleton<PlayerModel>.I.EatEvent.stage1_taken)
				return false;
			
			return true;
		}
		else if(Singleton<TimeManager>.I.ServerDateTime.Hour >= 18
			&& Singleton<TimeManager>.I.ServerDateTime.Hour <= 19)
		{
			if(Singleton<PlayerModel>.I.EatEvent.stage2_taken)
				return false;
			
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Either a claimable month reward or a claimable season reward is enough.
	/// </summary>
	public bool Activity_MonthCard()
	{
		if(Singleton<PlayerModel>.I.mMonthCardEvent == null)
			return false;
		
		if(Singleton<PlayerModel>.I.mMonthCardEvent.month_can_taken || Singleton<PlayerModel>.I.mMonthCardEvent.season_can_taken)
			return true;
		
		return false;
	}
	
	/// <summary>
	/// True if any single-purchase slot can be taken.
	/// </summary>
	public bool Activity_SingleBuyTaken()
	{
		if(Singleton<PlayerModel>.I.SingleBuy == null)
			return false;
		
		foreach (SingleBuySlot cfg in Singleton<PlayerModel>.I.SingleBuy.singlebuy_list)
		{
			if(cfg.can_taken)
			{
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// A slot counts only when the purchase total is strictly greater than its threshold and it has
	/// not been taken; an equal total does not count.
	/// </summary>
	public bool Activity_AllBuyTaken()
	{
		if(Singleton<PlayerModel>.I.AllBuy == null)
			return false;
		
		foreach(AllBuySlot cfg in Singleton<PlayerModel>.I.AllBuy.allbuy_list)
		{
			if(Singleton<PlayerModel>.I.AllBuy.all_diamond > cfg.diamond && !cfg.is_taken)
			{
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// Here the spent total only needs to reach the threshold (&gt;=), unlike Activity_AllBuyTaken.
	/// </summary>
	public bool Activity_CostDiamond()
	{
		if(Singleton<PlayerModel>.I.CostDiamond == null)
			return false;
		
		foreach(CostDiamondSlot cfg in Singleton<PlayerModel>.I.CostDiamond.costdiamond_list)
		{
			if(!cfg.is_taken && Singleton<PlayerModel>.I.CostDiamond.cost_diamond >= cfg.diamond)
			{
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// True only when the wheel has not been turned yet (turn_times is 0).
	/// </summary>
	public bool Activity_TurnTable()
	{
		if(Singleton<PlayerModel>.I.mTurnTable == null)
			return false;
		
		if(Singleton<PlayerModel>.I.mTurnTable.turn_times == 0)
			return true;
		
		return false;
	}
	
	/// <summary>
	/// Once seven-day data exists, delegates to the SEVEN_DAY_NEW prompt mask.
	/// </summary>
	public bool Activity_SevenDay()
	{
		if(Singleton<PlayerModel>.I.mSevenDay == null)
			return false;
		
		return Singleton<PlayerModel>.I.getPromptMask(PromptType.SEVEN_DAY_NEW);
	}
	
	/// <summary>
	/// Always returns false, so it never lights the activity dot; Activity_DiamondReturn behaves
	/// the same way.
	/// </summary>
	public bool Activity_ServerCompetition()
	{
		return false;
	}
	
	/// <summary>
	/// Shows the dot while fewer than 3 free mining attempts have been used.
	/// </summary>
	public bool Activity_Mining()
	{
		if(Singleton<PlayerModel>.I == null)
		{
			return false;
		}
		
		if(Singleton<PlayerModel>.I.MineEvent == null)
		{
			return false;
		}
		
		if(Singleton<PlayerModel>.I.MineEvent.free_count >= 3)
			return false;
		
		
		return true;
	}
	
	/// <summary>
	/// True when any of three hard-coded box entries is owned together with its key.
	/// </summary>
	public bool Activity_KeyBox()
	{
		int baoshiBox = 3003;
		int tongBox = 3002;
		int yinBox = 3001;
		
		if(CheckBoxKeyEnough(baoshiBox) ||
			CheckBoxKeyEnough(tongBox) ||
			CheckBoxKeyEnough(yinBox))
		{
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Needs at least one box and at least one of the key named by the box's needChestKeyEntry.
	/// </summary>
	private bool CheckBoxKeyEnough(int BoxEntry)
	{
		ItemModel Box = Singleton<PlayerModel>.I.GetItemByEntry(BoxEntry);
		if(Box != null && Box.NetItem.count > 0)
		{
			ItemModel Key = Singleton<PlayerModel>.I.GetItemByEntry(Box.CfgItem.needChestKeyEntry);
			if(Key != null && Key.NetItem.count > 0)
			{
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// True when total login days reach some row's day and that row's entry has not been taken.
	/// </summary>
	public bool Activity_AllLogin()
	{
		if(Singleton<PlayerModel>.I.AllLoginEvent == null)
			return false;
		
		foreach(AllLogin cfg in ConfigManager.I.getList<AllLogin>())
		{
			if(Singleton<PlayerModel>.I.AllLoginEvent.login_days >= cfg.day && !Singleton<PlayerModel>.I.AllLoginEvent.taken_list.Contains(cfg.entry))
			{
				return true;
			}
		}
		
		return false;
	}
	
	public bool Activity_DiamondReturn()
	{
		return false;
	}
	
	/// <summary>
	/// ORs all activity checks; evaluation stops at the first true result, so later checks do not
	/// run.
	/// </summary>
	public bool ActivityDot()
	{
		if(Activity_LogionReward()
			||Activity_StartServerReward()
			||Activity_CheckInReward()
			||Activity_LevelReward()
			||Activity_AddStamina()
			||Activity_MonthCard()
			||Activity_SingleBuyTaken()
			||Activity_AllBuyTaken()
			||Activity_CostDiamond()
			||Activity_TurnTable()
			||Activity_SevenDay()
			||Activity_ServerCompetition()
			||Activity_Mining()
			||Activity_KeyBox()
			||Activity_AllLogin()
			||Activity_DiamondReturn())
			return true;
		
		return false;
	}

    #endregion
	
	#region PopTexts
	
	/// <summary>
	/// Collects one NGUI color-tagged line per changed stat: "[00ff00]" with a "+" for gains, and
	/// "[ff0000]" for losses, whose minus sign comes from the number itself. Attack going from 120
	/// to 135 gives "[00ff00]" + word 22 + "+15", and unchanged stats add nothing. Attack, hit,
	/// defense and agility are truncated to int before the subtraction.
	/// </summary>
	public void PopCardAttributeChange(CardModel _NewData,CardModel _OldData,bool showBattlePoint = false)
	{
		List<string> _texts = new List<string>();
		int atk = (int)_NewData.attack.baseAttatckValue - (int)_OldData.attack.baseAttatckValue;
		if( atk > 0)
		{
			string abc = "[00ff00]" + ConfigManager.I.GetWord(22) + "+" + atk;
			_texts.Add(abc);
		}
		else if( atk < 0)
		{
			string abc = "[ff0000]" + ConfigManager.I.GetWord(22) + atk;
			_texts.Add(abc);
		}
		
		int hit = (int)_NewData.attack.baseHitValue - (int)_OldData.attack.baseHitValue;
		if( hit > 0)
		{
			string abc = "[00ff00]" + ConfigManager.I.GetWord(24) + "+" + hit;
			_texts.Add(abc);
		}
		else if( hit < 0)
		{
			string abc = "[ff0000]" + ConfigManager.I.GetWord(24) + hit;
			_texts.Add(abc);
		}
		
		int def = (int)_NewData.defence.baseDefenseValue - (int)_OldData.defence.baseDefenseValue;
		if( def > 0)
		{
			string abc = "[00ff00]" + ConfigManager.I.GetWord(23) + "+" + def ;
			_texts.Add(abc);
		}
		else if( def < 0)
		{
			string abc = "[ff0000]" + ConfigManager.I.GetWord(23) + def;
			_texts.Add(abc);
		}
		
		int agl = (int)_NewData.defence.baseAgiValue - (int)_OldData.defence.baseAgiValue;
		if( agl > 0)
		{
			string abc = "[00ff00]" + ConfigManager.I.GetWord(26) + "+" + agl ;
			_texts.Add(abc);
		}
		else if( agl < 0)
		{
			string abc = "[ff0000]" + ConfigManager.I.GetWord(26) + agl;
			_texts.Add(abc);
		}
		
		int hp = _NewData.MaxHp - _OldData.MaxHp;
		if( hp > 0)
		{
			string abc = "[00ff00]HP+" + hp;
			_texts.Add(abc);
		}
		else if( hp < 0)
		{
			string abc = "[ff0000]HP" + hp;
			_texts.Add(abc);
		}
		
		int sp = _NewData.MaxSp - _OldData.MaxSp;
		if( sp > 0)
		{
			string abc = "[00ff00]SP+" + sp;
			_texts.Add(abc);
		}
		else if( sp < 0)
		{
			string abc = "[ff0000]SP" + sp;
			_texts.Add(abc);
		}

		// The battle point line is added when showBattlePoint is set or the card's entry is in the
		// deck. PopBattlePointChange(false) only builds the line, so it pops together with the
		// stat lines.
		if(showBattlePoint)
		{
			string str = PopBattlePointChange(false);
			if(!string.IsNullOrEmpty(str))
			   _texts.Add(str);
		}
		else if(Singleton<PlayerModel>.I.CardIsInDeck(_NewData.CfgCard.entry))
		{
			string str = PopBattlePointChange(false);
			if(!string.IsNullOrEmpty(str))
			   _texts.Add(str);
		}
		
		PopTextList(_texts);
	}
	
	public void PopEquipAttributeChange(EquipModel _NewData,EquipModel _OldData,bool showBattlePoint = false)
	{
		List<string> _texts = new List<string>();

		int atk = _NewData.AttackValue - _OldData.AttackValue;
		if( atk > 0)
		{
			string abc = "[00ff00]" + ConfigManager.I.GetWord(22) + "+" + atk;
			_texts.Add(abc);
		}
		else if( atk < 0)
		{
			string abc = "[ff0000]" + ConfigManager.I.GetWord(22) + atk;
			_texts.Add(abc);
		}

		int hp = _NewData.HPValue - _OldData.HPValue;
		if( hp > 0)
		{
			string abc = "[00ff00]HP+" + hp;
			_texts.Add(abc);
		}
		else if( hp < 0)
		{
			string abc = "[ff0000]HP" + hp;
			_texts.Add(abc);
		}

		int hit = _NewData.HitValue - _OldData.HitValue;
		if( hit > 0)
		{
			string abc = "[00ff00]" + ConfigManager.I.GetWord(24) + "+" + hit;
			_texts.Add(abc);
		}
		else if( hit < 0)
		{
			string abc = "[ff0000]" + ConfigManager.I.GetWord(24) + hit;
			_texts.Add(abc);
		}

		// The damage rate change is scaled to percent and truncated, so a gain of 0.055 becomes 5
		// and a change below 0.01 adds no line.
		float dmg = _NewData.DamageUpRate - _OldData.DamageUpRate;
		int dmgNumber = (int)(dmg * 100);
		if( dmgNumber > 0)
		{
			string abc = "[00ff00]" + ConfigManager.I.GetWord(615) + "+" + dmgNumber + "%";
			_texts.Add(abc);
		}
		else if( dmgNumber < 0)
		{
			string abc = "[ff0000]" + ConfigManager.I.GetWord(615) + dmgNumber + "%";
			_texts.Add(abc);
		}
	
		if(showBattlePoint)
		{
			string str = PopBattlePointChange(false);
			if(!string.IsNullOrEmpty(str))
			   _texts.Add(str);
		}
		else
		{
			// Without showBattlePoint, the battle point line appears only if the equipment sits on
			// a card whose entry is in the deck.
			CardModel cardData = Singleton<PlayerModel>.I.GetEquipCard(_NewData.NetEquip.equip_id);
			if(cardData != null)
			{
				if(Singleton<PlayerModel>.I.CardIsInDeck(cardData.CfgCard.entry))
				{
					string str = PopBattlePointChange(false);
					if(!string.IsNullOrEmpty(str))
					   _texts.Add(str);
				}
			}
		}
		
		PopTextList(_texts);
	}
	
	public void PopWeaponAttributeChange(WeaponModel _NewData,WeaponModel _OldData,bool showBattlePoint = false)
	{
		List<string> _texts = new List<string>();

		int atk = _NewData.AttackValue - _OldData.AttackValue;
		if( atk > 0)
		{
			string abc = "[00ff00]" + ConfigManager.I.GetWord(22) + "+" + atk;
			_texts.Add(abc);
		}
		else if( atk < 0)
		{
			string abc = "[ff0000]" + ConfigManager.I.GetWord(22) + atk;
			_texts.Add(abc);
		}

		int def = _NewData.DefenseValue - _OldData.DefenseValue;
		if( def > 0)
		{
			string abc = "[00ff00]" + ConfigManager.I.GetWord(23) + "+" + def ;
			_texts.Add(abc);
		}
		else if( def < 0)
		{
			string abc = "[ff0000]" + ConfigManager.I.GetWord(23) + def;
			_texts.Add(abc);
		}

		int hit = _NewData.HitValue - _OldData.HitValue;
		if( hit > 0)
		{
			string abc = "[00ff00]" + ConfigManager.I.GetWord(24) + "+" + hit;
			_texts.Add(abc);
		}
		else if( hit < 0)
		{
			string abc = "[ff0000]" + ConfigManager.I.GetWord(24) + hit;
			_texts.Add(abc);
		}

		if(showBattlePoint)
		{
			string str = PopBattlePointChange(false);
			if(!string.IsNullOrEmpty(str))
			   _texts.Add(str);
		}
		else
		{
			// Same rule for weapons, with the holder found through GetEquWeaponCard.
			CardModel cardData = Singleton<PlayerModel>.I.GetEquWeaponCard(_NewData.NetWeapon.weaponid);
			if(cardData != null)
			{
				if(Singleton<PlayerModel>.I.CardIsInDeck(cardData.CfgCard.entry))
				{
					string str = PopBattlePointChange(false);
					if(!string.IsNullOrEmpty(str))
					   _texts.Add(str);
				}
			}
		}
		
		PopTextList(_texts);
	}
    
	
	/// <summary>
	/// Compares the current battle point with PlayerModel.OldBattlePoint and returns an empty
	/// string when they are equal. A rise of 40 reads word 247 + " + 40" in green, and a drop of 40
	/// uses " - 40" in red. With Pop set the line is shown at once; otherwise it is only returned.
	/// OldBattlePoint is not updated here.
	/// </summary>
	public string PopBattlePointChange(bool Pop = true)
	{
		string str = string.Empty;
		int diff = Singleton<PlayerModel>.I.GetBattlePoint() - Singleton<PlayerModel>.I.OldBattlePoint;
		if(diff == 0)
			return string.Empty;
       if(diff > 0)
           str = "[00ff00]" + ConfigManager.I.GetWord(247) + " + " + diff;
       else
           str = "[ff0000]" + ConfigManager.I.GetWord(247) + " - " + Mathf.Abs(diff);
		
		if(Pop)
		{
			List<string> _texts = new List<string>();
			_texts.Add(str);
			PopTextList(_texts);
		}
		
		return str;
	}
	
    /// <summary>
    /// Does nothing when MainUI is not open, so the texts are not shown.
    /// </summary>
    private void PopTextList(List<string> _texts)
    {
		MainUI gui = Singleton<UIManager>.I.GetPanel<MainUI>();
		if(gui!=null)
			gui.PopTextList(_texts);
    }
	
	#endregion
}
