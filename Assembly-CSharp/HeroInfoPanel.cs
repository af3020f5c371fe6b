/*
 * Shows a detail panel for an owned or previewed item, card chip, weapon chip, equipment chip,
 * card, weapon, equipment or currency. Callers first let onStart cache the header widgets, then
 * call one entry point (UpdateCardChipData, UpdateItemData, UpdateWeaponChipData,
 * UpdateEquipChipData, UpdateViewObjectInfo, UpdateCard, UpdateEquip, UpdateWeapon or
 * UpdateCommon). That entry point fills the shared Info header and the page grids, and the chip
 * entry points store the model in mItemModel for later clicks and the timer. Card chips keep three
 * pages that the arrow buttons step through via CurPage and UpdatePanel; every other entry calls
 * SetSinglePage to hide the arrows and dots. Grid rows are added one by one by coroutines, buttons
 * carry their data through GUIDataHolder, and use, delete and combine clicks go out as socket
 * requests.
 */
using UnityEngine;
using System.Collections;
using System.Collections.LiteCollections;
using Cfg;

public class HeroInfoPanel : UI_Panel
{
	/// <summary>
	/// The order of the values matters: OnClickLeft and OnClickRight step through their integer
	/// values, clamped to Chip..Parter, so Count is never shown. Chip, Hero and Parter match
	/// indices 0, 1 and 2 of PageObj.
	/// </summary>
	private enum Page
	{
		Chip,
		Hero,
		Parter,

		Count
	}

	public GameObject EffectObj;
	public GameObject ChipGetWayPerfab;
	public GameObject ParterChipGetWayPerfab;
	public GameObject PointObj;
	/// <summary>
	/// Indexed by Page value: 0 holds the get-way list, 1 the hero skill and description, 2 the
	/// partner builds. UpdatePanel touches all three entries, so each must be assigned.
	/// </summary>
	public GameObject[] PageObj = new GameObject[3];
	/// <summary>
	/// Starts at Chip, so the first UpdatePanel call shows the get-way page and highlights dot 1.
	/// </summary>
	private Page CurPage = Page.Chip;
	private ItemModel mItemModel;
	private UILabel hero_name;
	private UISprite Icon;
	private UISprite frame;
	private UILabel desc;
	private UILabel Cnt;
	private UILabel Title;
	/// <summary>
	/// Quantity sent with use and delete requests; it starts at 1 and UpdateCntSliderVal never sets
	/// it below 1.
	/// </summary>
	private int UseItemCnt = 1;
	/// <summary>
	/// Caps the slider range: a stack of 150 items still gives a slider that runs from 1 to 99.
	/// </summary>
	private int maxUseCnt = 99 ;

	private UISlider CountSlider;
	private UILabel CountLabel;
	public UILabel LabelTime;
	
	public int ItemCount 
	{
		get {
			return UseItemCnt; 
		}
	}
	
	/// <summary>
	/// FixedUpdate passes the fixed delta to this timer on every physics step and only refreshes
	/// the stamina label on steps where Tick returns true.
	/// </summary>
	private DeltaTimer deltaTimer = new DeltaTimer(1.0f);
	
	/// <summary>
	/// Binds the buttons and caches the header widgets. The Update* methods write to hero_name,
	/// Icon, frame, desc, Cnt and Title, so this must run before any of them. The base panel start
	/// runs last, after the caching.
	/// </summary>
	public override void onStart ()
	{
		UIEventListener.Get(transform.FindChild("CloseBtn").gameObject).onClick = OnClickClose;
		UIEventListener.Get(transform.FindChild("Arrow/Left").gameObject).onClick = OnClickLeft;
		UIEventListener.Get(transform.FindChild("Arrow/Right").gameObject).onClick = OnClickRight;
		UIEventListener.Get(transform.FindChild("Root/ChipPart/SummonBtn").gameObject).onClick = OnClickSummon;
		
		Title = transform.FindChild("Frame/Label").GetComponent<UILabel>();
		hero_name = transform.FindChild("Info/Name").GetComponent<UILabel>();
		Icon = transform.FindChild("Info/Icon").GetComponent<UISprite>();
		frame = transform.FindChild("Info/frame").GetComponent<UISprite>();
		desc = transform.FindChild("Info/Desc/Label").GetComponent<UILabel>();
		Cnt = transform.FindChild("Info/Count/Label").GetComponent<UILabel>();

		base.onStart ();
	}
	
	/// <summary>
	/// Shows a page indicator dot as current (filled sprite, green label) or not current (other
	/// sprite, normal colour).
	/// </summary>
	private void UpdatePointState(GameObject obj, bool _Check)
	{
		UISprite ChildSprite = obj.transform.FindChild("Sprite").GetComponent<UISprite>();
		UILabel  ChildLabel  = obj.transform.FindChild("Label").GetComponent<UILabel>();
		
		if(_Check)
		{
			ChildSprite.spriteName = "Ui_diandian";
			ChildLabel.color       = ClientDefine.FontGreenColor;
		}else
		{
			ChildSprite.spriteName = "Ui_diandian1";
			ChildLabel.color       = ClientDefine.FontNormalColor;
		}
	}
	
	/// <summary>
	/// Shows only the PageObj entry for CurPage and moves the dot group under Pos1 for Chip or
	/// under Pos2 for Hero and Parter. It then highlights the matching dot out of the three.
	/// UpdateCardShowInfo runs first, so the header blocks match the page.
	/// </summary>
	public void UpdatePanel()
	{
		Transform Pos1 = transform.FindChild("Pos1");
		Transform Pos2 = transform.FindChild("Pos2");
		
		GameObject Point1 = PointObj.transform.FindChild("1").gameObject;
		GameObject Point2 = PointObj.transform.FindChild("2").gameObject;
		GameObject Point3 = PointObj.transform.FindChild("3").gameObject;
		
		UpdateCardShowInfo();
		
		switch(CurPage)
		{
		case Page.Chip:
			PageObj[0].SetActive(true);
			PageObj[1].SetActive(false);
			PageObj[2].SetActive(false);
			// The group is reparented and then given a zero local position, so it sits exactly on
			// the anchor whatever its old offset was.
			PointObj.transform.parent = Pos1;
			PointObj.transform.localPosition = Vector3.zero;
			UpdatePointState(Point1, true);
			UpdatePointState(Point2, false);
			UpdatePointState(Point3, false);
			break;
		case Page.Hero:
			PageObj[0].SetActive(false);
			PageObj[1].SetActive(true);
			PageObj[2].SetActive(false);
			PointObj.transform.parent = Pos2;
			PointObj.transform.localPosition = Vector3.zero;
			UpdatePointState(Point1, false);
			UpdatePointState(Point2, true);
			UpdatePointState(Point3, false);
			break;
		case Page.Parter:
			PageObj[0].SetActive(false);
			PageObj[1].SetActive(false);
			PageObj[2].SetActive(true);
			PointObj.transform.parent = Pos2;
			PointObj.transform.localPosition = Vector3.zero;
			UpdatePointState(Point1, false);
			UpdatePointState(Point2, false);
			UpdatePointState(Point3, true);
			break;
		}
	}
	
	/// <summary>
	/// Switches the header sub-blocks to fit the page. Count shows only on Chip and the partner
	/// names only on Parter; Desc is hidden on all three pages.
	/// </summary>
	private void UpdateCardShowInfo()
	{
		GameObject Partner = transform.FindChild("Info/Partner").gameObject;
		GameObject Desc    = transform.FindChild("Info/Desc").gameObject;
		GameObject Count   = transform.FindChild("Info/Count").gameObject;
		
		if(CurPage == Page.Chip)
		{
			Partner.SetActive(false);
			Desc.SetActive(false);
			Count.SetActive(true);
		}else if(CurPage == Page.Hero)
		{
			Partner.SetActive(false);
			Desc.SetActive(false);
			Count.SetActive(false);
		}else if(CurPage == Page.Parter)
		{
			Partner.SetActive(true);
			Desc.SetActive(false);
			Count.SetActive(false);
		}
	}
	
	/// <summary>
	/// Fills the header for a card chip from the card config named by the item's cardEntry. If the
	/// item config or card is missing, it returns and leaves the header untouched. When the player
	/// has no card with that entry, the count reads owned/needed, for example 12/30. When they do,
	/// the count shows alone and the summon button is hidden.
	/// </summary>
	private void UpdateCardInfo()
	{
		if(mItemModel.CfgItem == null)
			return;
		
		Cfg.Card card = ConfigManager.I.getByEntry<Cfg.Card>(mItemModel.CfgItem.cardEntry);
		if(card == null)
			return;
		
		CardModel netCard = Singleton<PlayerModel>.I.GetCardByEntry(card.entry);
		UILabel name  = transform.FindChild("Info/Name").GetComponent<UILabel>();
		UISprite Icon = transform.FindChild("Info/Icon").GetComponent<UISprite>();
		UISprite Frame= transform.FindChild("Info/frame").GetComponent<UISprite>();
		UILabel Desc  = transform.FindChild("Info/Desc/Label").GetComponent<UILabel>();
		UILabel Count = transform.FindChild("Info/Count/Label").GetComponent<UILabel>();
		
		name.text = card.name;
		// Colours the cached hero_name label, which comes from the same Info/Name path as the
		// label whose text is set just above.
		CommonFunc.I.SetLabelNameColor(hero_name, card.rarity, ObjectType.Card);
		UpdateJobInfo(card.weaponType);
		Icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.CardAtlas);
		Icon.spriteName = card.icon;
		CommonFunc.I.SetCubeFrameColor(Frame, card.rarity, ObjectType.Card);
		Desc.text = card.description  ;
		
		if(netCard == null)
			Count.text = mItemModel.NetItem.count +"/" + mItemModel.CfgItem.ChipNum;
		else
		{
			Count.text = mItemModel.NetItem.count.ToString();
			transform.FindChild("Root/ChipPart/SummonBtn").gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Activates the job block and lets CommonFunc set its icon and label from the weapon type.
	/// </summary>
	private void UpdateJobInfo(Cfg.WeaponType _type)
	{
		GameObject Job = transform.FindChild("Info/Job").gameObject;
		Job.SetActive(true);
		UILabel  JobName = Job.transform.FindChild("Label").GetComponent<UILabel>();
		UISprite Icon    = Job.transform.FindChild("Sprite").GetComponent<UISprite>();
		CommonFunc.I.SetJobName(Icon, _type, JobName);
	}
	
	/// <summary>
	/// Fills the header for a weapon chip. If the weapon config is missing, it returns early. The
	/// count reads owned/needed, and the summon button is shown so the chips can be combined.
	/// </summary>
	private void UpdateWeaponInfo()
	{
		Cfg.Weapon weapon = ConfigManager.I.getByEntry<Cfg.Weapon>(mItemModel.CfgItem.weaponEntry);
		if(weapon == null)
			return;
		
		hero_name.text = weapon.name;
		UpdateJobInfo(weapon.weaponType);
		CommonFunc.I.SetLabelNameColor(hero_name, weapon.starLv, ObjectType.Weapon);
		Icon.atlas 	   = ResourceManager.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
		Icon.spriteName= weapon.icon;
		CommonFunc.I.SetCubeFrameColor(frame, weapon.starLv, ObjectType.Weapon);
		
		transform.FindChild("Info/Desc").gameObject.SetActive(true);
		desc.text = weapon.description;
		
		Cnt.text  = mItemModel.NetItem.count +"/" + mItemModel.CfgItem.ChipNum;
		
		transform.FindChild("Root/ChipPart/SummonBtn").gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Same as the weapon chip header, but for equipment chips: the owned/needed count is shown and
	/// the summon button is enabled. No job block is filled here.
	/// </summary>
	private void UpdateEquipInfo()
	{
		Cfg.Equipment data = ConfigManager.I.getByEntry<Cfg.Equipment>(mItemModel.CfgItem.equipmentEntry);
		if(data == null)
			return;
		
		hero_name.text = data.name;
		CommonFunc.I.SetLabelNameColor(hero_name, data.starLv, ObjectType.Equip);
		Icon.atlas 	   = ResourceManager.I.LoadUIAtlas(ClientDefine.EquipAtlas);
		Icon.spriteName= data.icon;
		CommonFunc.I.SetCubeFrameColor(frame, data.starLv, ObjectType.Equip);
		
		transform.FindChild("Info/Desc").gameObject.SetActive(true);
		desc.text = data.description;
		
		Cnt.text  = mItemModel.NetItem.count +"/" + mItemModel.CfgItem.ChipNum;
		
		transform.FindChild("Root/ChipPart/SummonBtn").gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Fills the header for a generic item with its plain owned count and hides summon. Advance
	/// items also show the job of the card or weapon they target. The Use and Delete buttons and
	/// the count slider are then set by item type.
	/// </summary>
	private void UpdateItemInfo()
	{
		Cfg.Item data = mItemModel.CfgItem;
		hero_name.text = data.name;
		CommonFunc.I.SetLabelNameColor(hero_name, data.rarity, ObjectType.Item);
		CommonFunc.I.SetItemIcon(Icon, null, data);
		CommonFunc.I.SetCubeFrameColor(frame, data.rarity, ObjectType.Item);
		
		transform.FindChild("Info/Desc").gameObject.SetActive(true);
		desc.text = data.description;
		
		Cnt.text  = mItemModel.NetItem.count.ToString();
		
		transform.FindChild("Root/ChipPart/SummonBtn").gameObject.SetActive(false);

		GameObject useBtn = transform.FindChild("Root/ChipPart/UseBtn").gameObject;
		GameObject useCnt = transform.FindChild("Root/ChipPart/UseCnt").gameObject;
		GameObject delBtn = transform.FindChild("Root/ChipPart/DelBtn").gameObject;
		// For advance items, a missing target config leaves the job block as it was.
		if(data.itemType == Cfg.ItemType.CARD_ADVANCE)
		{
			Cfg.Card card = ConfigManager.I.getByEntry<Cfg.Card>(data.cardEntry);
			if(card != null)
			{
				UpdateJobInfo(card.weaponType);
			}
		}
		else if(data.itemType == Cfg.ItemType.WEAPON_ADVANCE)
		{
			Cfg.Weapon weapon = ConfigManager.I.getByEntry<Cfg.Weapon>(data.weaponEntry);
			if(weapon != null)
			{
				UpdateJobInfo(weapon.weaponType);
			}	
		}
		// Openable items (box, loot, fire box, self-choose chest) get the quantity slider and the
		// Use button, but no Delete button.
		if(mItemModel.CfgItem.itemType == Cfg.ItemType.BOX || mItemModel.CfgItem.itemType == Cfg.ItemType.LOOT
		   || mItemModel.CfgItem.itemType == Cfg.ItemType.FIRE_BOX || mItemModel.CfgItem.itemType == Cfg.ItemType.CARD_SELF_CHOOSE_CHEST){
			useBtn.SetActive(true);
			useCnt.SetActive(true);
			delBtn.SetActive(false);
			UpdateUseCntData(useCnt);
			UIEventListener.Get(useBtn).onClick = OnClickUseItem;
		}else if(mItemModel.CfgItem.itemType == Cfg.ItemType.STAMINA)
		{
			useCnt.SetActive(false);
			if(mItemModel.CfgItem.addStamina > 0)
			{
				// Expiry in seconds is the creation time plus addStamina days. For example,
				// addStamina 3 adds 3*86400 = 259200 seconds.
				int valid_time = mItemModel.NetItem.create_time + mItemModel.CfgItem.addStamina*24*60*60;
				string str = TimeManager.I.GetTime(valid_time);
				// An empty time string is treated as expired, so Delete replaces Use.
				if(string.IsNullOrEmpty(str))
				{
					useBtn.SetActive(false);
					delBtn.SetActive(true);
					UIEventListener.Get(delBtn).onClick = OnClickDeleteItem;
				}
				else
				{
					useBtn.SetActive(true);
					delBtn.SetActive(false);
					UIEventListener.Get(useBtn).onClick = OnClickUseItem;
				}
			}
		}else
		{
			// Any other item type gets no action buttons and no slider.
			useCnt.SetActive(false);
			useBtn.SetActive(false);
			delBtn.SetActive(false);
		}
	}

	/// <summary>
	/// Prepares the quantity slider for a stack. With 5 items there are 6 steps (positions 0..5);
	/// stacks above maxUseCnt are capped first. The slider is reset to 0 and the label to 1.
	/// </summary>
	private void UpdateUseCntData(GameObject obj)
	{
		CountSlider = obj.transform.FindChild("Slider").GetComponent<UISlider>();
		CountLabel  = obj.transform.FindChild("Label").GetComponent<UILabel>();
		int count = mItemModel.NetItem.count;
		if (count > maxUseCnt) 
		{
			count = maxUseCnt;
		}
		CountSlider.numberOfSteps = count+1;
		CountSlider.value = 0f;
		CountLabel.text = "1";
	}
	
	/// <summary>
	/// Turns a slider value from 0 to 1 into a use count by truncating count*val, with a minimum of
	/// 1. For 5 items, 0.6 gives 3 and 0 gives 1; for 150 items (capped to 99), 1.0 gives 99.
	/// </summary>
	public void UpdateCntSliderVal(float val)
	{
		int count = mItemModel.NetItem.count;
		if (count > maxUseCnt) 
		{
			count = maxUseCnt;
		}
		UseItemCnt = (int)(count * val) ;
		if(UseItemCnt <= 0)
			UseItemCnt = 1;
		CountLabel.text = UseItemCnt.ToString(); 
	}
	/// <summary>
	/// Keeps the three-page layout and arrows for card chips. The header and hero page are filled
	/// at once, while the get-way and partner grids fill over time in coroutines.
	/// </summary>
	public void UpdateCardChipData(ItemModel data)
	{
		mItemModel = data;
		UpdateCardInfo();
		StartCoroutine(UpdateChipPage());
		UpdateHeroPage();
		StartCoroutine(UpdatePartnerPage());
	}
	
	/// <summary>
	/// Sets the panel title from the word table before showing the item.
	/// </summary>
	public void UpdateItemData(ItemModel data)
	{
		Title.text    = ConfigManager.I.GetWord(717);
		
		mItemModel    = data;
		// Hides paging before the header is filled; UpdateChipPage still fills the get-way grid
		// for this item entry.
		SetSinglePage();
		UpdateItemInfo();
		StartCoroutine(UpdateChipPage());
	}
	
	public void UpdateWeaponChipData(ItemModel data)
	{
		mItemModel  = data;
		SetSinglePage();
		UpdateWeaponInfo();
		StartCoroutine(UpdateChipPage());
	}

	public void UpdateEquipChipData(ItemModel data)
	{
		mItemModel = data;
		SetSinglePage();
		UpdateEquipInfo();
		StartCoroutine(UpdateChipPage());
	}
	
	/// <summary>
	/// Preview path for configs the caller passes as a plain object. Items are wrapped in a new
	/// ItemModel and routed by item type to the chip or item views. Cards, equipment, weapons and
	/// currencies go to their config-only views. A type that matches no branch changes only the
	/// summon button.
	/// </summary>
	public void UpdateViewObjectInfo(ObjectType _type, object _data)
	{
		if(_type == ObjectType.Item)
		{
			Cfg.Item _cfg = (Cfg.Item)_data;
			ItemModel tmp = new ItemModel(_cfg.entry, 1);
			if(_cfg.itemType == Cfg.ItemType.CARD_ADVANCE)
				UpdateCardChipData(tmp);
			else if(_cfg.itemType == Cfg.ItemType.WEAPON_ADVANCE)
				UpdateWeaponChipData(tmp);
			else if (_cfg.itemType == Cfg.ItemType.EQUIIP_ADVANCE)
				UpdateEquipChipData(tmp);
			else
				UpdateItemData(tmp);
		}else if(_type == ObjectType.Card)
		{
			Cfg.Card _cfg = (Cfg.Card)_data;
			UpdateCard(_cfg);
		}else if(_type == ObjectType.Equip)
		{
			Cfg.Equipment _cfg = (Cfg.Equipment)_data;
			UpdateEquip(_cfg);
		}else if(_type == ObjectType.Weapon)
		{
			Cfg.Weapon _cfg = (Cfg.Weapon)_data;
			UpdateWeapon(_cfg);
		}else if(_type == ObjectType.Money){
			
			UpdateCommon(Cfg.DropType.MONEY);
		}else if(_type == ObjectType.Diamond){
			
			UpdateCommon(Cfg.DropType.DIAMOND);
		}else if(_type == ObjectType.Stone){
			
			UpdateCommon(Cfg.DropType.LEVELUP_STONE);
		}else if(_type == ObjectType.Conquer){
			
			UpdateCommon(Cfg.DropType.CONQUER);
		}
		
		// Runs after every branch, so the summon button is hidden even where UpdateWeaponInfo or
		// UpdateEquipInfo had just shown it.
		transform.FindChild("Root/ChipPart/SummonBtn").gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Hides the arrows and all three dots. CurPage is not changed here.
	/// </summary>
	private void SetSinglePage()
	{
		transform.FindChild("Arrow").gameObject.SetActive(false);
		PointObj.transform.FindChild("1").gameObject.SetActive(false);
		PointObj.transform.FindChild("2").gameObject.SetActive(false);
		PointObj.transform.FindChild("3").gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Lists where the item can be obtained, using guides looked up by item entry under
	/// DropType.ITEM. When the lookup returns null, nothing is added. Each row's Go button stores
	/// its guide so OnClickGoToAnyWay can read it back. After each row, the coroutine waits 0.01
	/// seconds, so rows appear one at a time.
	/// </summary>
	private IEnumerator UpdateChipPage()
	{
		LiteList<Cfg.ItemGuild> guides = ConfigManager.I.getItemGuides (mItemModel.CfgItem.entry, Cfg.DropType.ITEM);
		if(guides == null)
			yield break;
		
		UIGrid grid    = PageObj[0].transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		
		for(int i=0;i<guides.Count; ++i)
		{
			Cfg.ItemGuild ig = guides[i];
			
			GameObject obj = CommonFunc.I.CreateNewObject(ChipGetWayPerfab, grid.transform);
			GameObject btn = obj.transform.FindChild("GoBtn").gameObject;
			UIEventListener.Get(btn).onClick = OnClickGoToAnyWay;
			GUIDataHolder.setData(btn,ig);
			
			UILabel label = obj.transform.FindChild("Label").GetComponent<UILabel>();
			label.text = CommonFunc.I.getItemDropGuideStr(ig);
			// Asks the grid to lay out again after each new row, so the list stays ordered while
			// it grows.
			grid.repositionNow = true;
			yield return new WaitForSeconds(0.01f);
		}
		yield return null;
	}
	
	/// <summary>
	/// Fills the hero page from a fresh CardModel built from the card entry, showing quality,
	/// description and the first action skill. When that skill config is missing, the name comes
	/// from the word table and the description is cleared; the icon is left as it was.
	/// </summary>
	private void UpdateHeroPage()
	{
		Cfg.Card card = ConfigManager.I.getByEntry<Cfg.Card>(mItemModel.CfgItem.cardEntry);
		if(card == null)
			return;
		
		CardModel cardModel = new CardModel(card.entry);
		
		Transform Grid      = PageObj[1].transform.FindChild("Scroll View/Grid");
		UITexture Skill1_icon = Grid.FindChild("SkillInfo/Skill1/MainSkill/Icon").GetComponent<UITexture>();
		UILabel   Skill1Name= Grid.FindChild("SkillInfo/Skill1/MainSkill/Label").GetComponent<UILabel>();
		UILabel   Skill1Desc= Grid.FindChild("SkillInfo/Skill1/Desc").GetComponent<UILabel>();
		UILabel   CardDesc  = Grid.FindChild("DescInfo/Label").GetComponent<UILabel>();
		UILabel stars = PageObj[1].transform.FindChild("Quality/Label").GetComponent<UILabel>();
		stars.text = card.quality.ToString();

		CardDesc.text = card.description;
		
		Cfg.ActionSkill ActSkill1 = ConfigManager.I.getByEntry<Cfg.ActionSkill>(cardModel.actionSkillEntry1);
		
		if(ActSkill1 != null)
		{
			Skill1Name.text = ActSkill1.name;
			Skill1Desc.text = ActSkill1.description;
			Skill1_icon.mainTexture = ResourceManager.I.LoadSkillIcon(ActSkill1.icon);
		}else
		{
			Skill1Name.text = ConfigManager.I.GetWord(11);
			Skill1Desc.text = string.Empty;
		}
	}
	
	/// <summary>
	/// Fills the partner page for the chip's card. Each card group fills the header label
	/// Info/Partner/n and the block BuildInfo/Buildn, counting n from 1, so the prefab needs one
	/// such child per group. The groups' member cards and weapons are then added to the grid as
	/// rows, with a delay between rows.
	/// </summary>
	private IEnumerator UpdatePartnerPage()
	{
		Cfg.Card cardcfg = ConfigManager.I.getByEntry<Cfg.Card>(mItemModel.CfgItem.cardEntry);
		if(cardcfg == null)
			yield break;
		
		UIGrid grid = PageObj[2].transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		
		// 英雄Build
		LiteList<Cfg.CardGroup> list = ConfigManager.I.getCardGroups(cardcfg.entry);
		if(list == null)
		{
			Debug.LogWarning("[cardgroup] not found entry, cardEntry:" + cardcfg.entry);
			yield break;
		}
		
		int index = 1;
		for(int i=0; i<list.Count; i++)
		{
			Cfg.CardGroup group = list[i];
			UILabel InfoLabel = transform.FindChild("Info/Partner/"+index).GetComponent<UILabel>();
			GameObject buildObj = PageObj[2].transform.FindChild("Scroll View/BuildInfo/Build"+index).gameObject;
			buildObj.SetActive(true);
			InfoLabel.gameObject.SetActive(true);
			UILabel Label =  buildObj.transform.FindChild("Label").GetComponent<UILabel>();
			UILabel Desc =  buildObj.transform.FindChild("Desc").GetComponent<UILabel>();
			InfoLabel.text = group.name;
			Label.text = group.name;
			Desc.text = group.description;
			index++;
		}
		
		// After the loop, index is the group count plus 1, so the grid moves to y = -80*groups -
		// 20. For example, 2 groups give -180, which places the rows below the build blocks.
		grid.transform.localPosition = new Vector3(0, -80*(index-1)-20, 0);
		
		// 英雄分类
		LiteList<CardModel> Cardlist = new LiteList<CardModel>();
		LiteList<WeaponModel> WeaponList = new LiteList<WeaponModel>();
		// Collects every member card entry above 0. Each group with an originalId adds one weapon,
		// taken from the first config that getWeaponByOriginal returns.
		for(int i=0; i< list.Count; i++)
		{
			Cfg.CardGroup group = list[i];
			if(group.member1cardEntry > 0)
			{
				CardModel data = new CardModel(group.member1cardEntry);
				Cardlist.Add(data);
			}
			
			if(group.member2cardEntry > 0)
			{
				CardModel data = new CardModel(group.member2cardEntry);
				Cardlist.Add(data);
			}
			
			if(group.member3cardEntry > 0)
			{
				CardModel data = new CardModel(group.member3cardEntry);
				Cardlist.Add(data);
			}
			
			if(group.originalId > 0)
			{
				LiteList<Cfg.Weapon> cfgWeapons= ConfigManager.I.getWeaponByOriginal(group.originalId);
				// Reads index 0, so every originalId used here needs at least one matching weapon
				// config.
				Cfg.Weapon w = cfgWeapons[0];
				WeaponModel wData = new WeaponModel(w.entry);
				WeaponList.Add(wData);
			}
		}
		
		// Card rows are added first and weapon rows after them, each followed by a wait of
		// LIST_ITEM_INTERVAL.
		for(int i=0; i< Cardlist.Count; ++i)
		{
			CardModel card = Cardlist[i];
			GameObject obj = CommonFunc.I.CreateNewObject(ParterChipGetWayPerfab, grid.transform);
			UpdatePartnerCard(obj, card);
			grid.repositionNow = true;
			yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
		}
		
		for(int i=0; i< WeaponList.Count; ++i)
		{
			WeaponModel weapon = WeaponList[i];
			GameObject obj = CommonFunc.I.CreateNewObject(ParterChipGetWayPerfab, grid.transform);
			UpdatePartnerWeapon(obj, weapon);
			grid.repositionNow = true;
			yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
		}
		
		yield return null;
	}
	
	/// <summary>
	/// Fills one partner card row and stores the model on its Go button. When data.NetCard is null,
	/// the row keeps its prefab content and its Go button gets no handler.
	/// </summary>
	private void UpdatePartnerCard(GameObject obj, CardModel data)
	{
		if(data.NetCard == null)
			return;
		
		UILabel   P_Name = obj.transform.FindChild("Label").GetComponent<UILabel>();
		UILabel   P_Desc = obj.transform.FindChild("Desc").GetComponent<UILabel>();
		UISprite  P_Icon = obj.transform.FindChild("Head/Icon").GetComponent<UISprite>();
		UISprite  P_Frame= obj.transform.FindChild("Head/Frame").GetComponent<UISprite>();
		GameObject GoBtn = obj.transform.FindChild("GoBtn").gameObject;
		
		P_Name.text = data.Name;
		CommonFunc.I.SetLabelNameColor(P_Name, data.CfgCard.rarity, ObjectType.Card);
		P_Desc.text = data.CfgCard.description;
		P_Icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.CardAtlas);
		P_Icon.spriteName = data.CfgCard.icon;
		CommonFunc.I.SetCubeFrameColor(P_Frame, data.CfgCard.rarity, ObjectType.Card);
		GUIDataHolder.setData(GoBtn,data);
		UIEventListener.Get(GoBtn).onClick =OnClickGetCardParterGetWay;
	}
	
	/// <summary>
	/// Weapon counterpart of UpdatePartnerCard, filled from the weapon config; it has no
	/// NetCard-style early return.
	/// </summary>
	private void UpdatePartnerWeapon(GameObject obj, WeaponModel data)
	{
		UILabel   P_Name = obj.transform.FindChild("Label").GetComponent<UILabel>();
		UILabel   P_Desc = obj.transform.FindChild("Desc").GetComponent<UILabel>();
		UISprite  P_Icon = obj.transform.FindChild("Head/Icon").GetComponent<UISprite>();
		UISprite  P_Frame= obj.transform.FindChild("Head/Frame").GetComponent<UISprite>();
		GameObject GoBtn = obj.transform.FindChild("GoBtn").gameObject;
		
		P_Name.text = data.CfgWeapon.name;
		CommonFunc.I.SetLabelNameColor(P_Name, data.CfgWeapon.starLv, ObjectType.Weapon);
		P_Desc.text = data.CfgWeapon.description;
		P_Icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
		P_Icon.spriteName = data.CfgWeapon.icon;
		CommonFunc.I.SetCubeFrameColor(P_Frame, data.CfgWeapon.starLv, ObjectType.Weapon);
		GUIDataHolder.setData(GoBtn,data);
		UIEventListener.Get(GoBtn).onClick =OnClickGetWeaponParterGetWay;
	}
	
	/// <summary>
	/// Plays the summon effect on the panel for 3 seconds and schedules the panel to close after
	/// 0.5 seconds, so the panel closes while the effect is still playing.
	/// </summary>
	public void UpdateSummonAfterSocket()
	{
		CommonFunc.I.PlayGUIEffect(EffectObj, transform, 3.0f, null);
		Singleton<ScheduleMgr>.I.schedule(0.5f, delegate(int event_id) {
			Singleton<UIManager>.I.ClosePanel<HeroInfoPanel>();
		});
	}
	
	/// <summary>
	/// Synchronous version of the get-way list, used by the config-only views. It adds all rows
	/// first and asks the grid to lay out once at the end; a null list adds nothing.
	/// </summary>
	private void UpdateGuild(LiteList<Cfg.ItemGuild> guides)
	{
		if(guides == null)
			return;
		
		UIGrid grid    = PageObj[0].transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		for(int j=0;j<guides.Count; ++j)
		{
			Cfg.ItemGuild ig = guides[j];
			
			GameObject obj = CommonFunc.I.CreateNewObject(ChipGetWayPerfab, grid.transform);
			GameObject btn = obj.transform.FindChild("GoBtn").gameObject;
			UIEventListener.Get(btn).onClick = OnClickGoToAnyWay;
			GUIDataHolder.setData(btn,ig);
			
			UILabel label = obj.transform.FindChild("Label").GetComponent<UILabel>();
			label.text = CommonFunc.I.getItemDropGuideStr(ig);
		}
		
		grid.repositionNow = true;
	}
	
	/// <summary>
	/// Tick is checked first, so the timer advances on every step even when no stamina item is
	/// shown. The config-only views never set mItemModel, so the null check stops them when it is
	/// still unset. The label turns green with the remaining time and a suffix word, or red with
	/// the expired word once the time string comes back empty.
	/// </summary>
	void FixedUpdate()
	{
		if(!deltaTimer.Tick(Time.fixedDeltaTime) || 
		   mItemModel == null || 
		   mItemModel.CfgItem.itemType != Cfg.ItemType.STAMINA || 
		   mItemModel.CfgItem.addStamina <= 0
		   )
			return;

		int valid_time = mItemModel.NetItem.create_time + mItemModel.CfgItem.addStamina*24*60*60;
		string str = TimeManager.I.GetTimeByZhCn(valid_time);
		
		if(!string.IsNullOrEmpty(str))
		{
			LabelTime.color = Color.green;
			LabelTime.text = str + ConfigManager.I.GetWord(10749);
		}
		else
		{
			LabelTime.color = Color.red;
			LabelTime.text = ConfigManager.I.GetWord(10746);
		}
	}
	
	/// <summary>
	/// Shows a currency such as money, diamonds, level-up stones or conquer points: icons come from
	/// the common atlas and the rarity frame is hidden. The description is cleared first and then
	/// filled only for money and stones. Guides are looked up with entry 0 and the currency's drop
	/// type.
	/// </summary>
	public void UpdateCommon(Cfg.DropType _type)
	{
		SetSinglePage();
		Icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.CommonAtlas);
		
		frame.gameObject.SetActive(false);
		
		GameObject infoDesc = transform.FindChild("Info/Desc").gameObject;
		infoDesc.SetActive(true);
		UILabel   Desc  = infoDesc.transform.FindChild("Label").GetComponent<UILabel>();
		Desc.text = "";
		
		LiteList<Cfg.ItemGuild> guides = ConfigManager.I.getItemGuides(0, _type);
		UpdateGuild(guides);
		
		transform.FindChild("Root/ChipPart/SummonBtn").gameObject.SetActive(false);
		
		if(_type == Cfg.DropType.MONEY)
		{
			hero_name.text = ConfigManager.I.GetWord(TipCode.Money);
			Icon.spriteName= ClientDefine.MoneyIcon;
			
			Desc.text = ConfigManager.I.GetWord(10999);
		}
		else if(_type == Cfg.DropType.DIAMOND)
		{
			hero_name.text = ConfigManager.I.GetWord(TipCode.Diamond);
			Icon.spriteName= ClientDefine.Diamond;
		}
		else if(_type == Cfg.DropType.LEVELUP_STONE)
		{
			hero_name.text = ConfigManager.I.GetWord(TipCode.Stone);
			Icon.spriteName= ClientDefine.StoneIcon;
			Desc.text = ConfigManager.I.GetWord(11000);
		}
		else if(_type == Cfg.DropType.CONQUER)
		{
			hero_name.text = ConfigManager.I.GetWord(TipCode.Conquer);
			Icon.spriteName= ClientDefine.ConquerIcon;
		}
	}
	
	/// <summary>
	/// Config-only equipment preview with a fixed count of 1 and a get-way list looked up by entry
	/// under DropType.EQUIPMENT. mItemModel is left unchanged.
	/// </summary>
	public void UpdateEquip(Cfg.Equipment _data)
	{
		SetSinglePage();
		hero_name.text = _data.name;
		CommonFunc.I.SetLabelNameColor(hero_name, _data.starLv, ObjectType.Equip);
		Icon.atlas 	   = ResourceManager.I.LoadUIAtlas(ClientDefine.EquipAtlas);
		Icon.spriteName= _data.icon;
		CommonFunc.I.SetCubeFrameColor(frame, _data.starLv, ObjectType.Equip);
		
		transform.FindChild("Info/Desc").gameObject.SetActive(true);
		desc.text = _data.description;
		Cnt.text  = "1";
		
		transform.FindChild("Root/ChipPart/SummonBtn").gameObject.SetActive(false);
		
		LiteList<Cfg.ItemGuild> guides = ConfigManager.I.getItemGuides(_data.entry, Cfg.DropType.EQUIPMENT);
		UpdateGuild(guides);
	}
	
	/// <summary>
	/// Config-only card preview: it shows job, icon, rarity frame and description, a fixed count of
	/// 1, and guides under DropType.CARD.
	/// </summary>
	public void UpdateCard(Cfg.Card _data)
	{
		SetSinglePage();
		hero_name.text = _data.name;
		CommonFunc.I.SetLabelNameColor(hero_name, _data.rarity, ObjectType.Card);
		UpdateJobInfo(_data.weaponType);
		Icon.atlas 	   = ResourceManager.I.LoadUIAtlas(ClientDefine.CardAtlas);
		Icon.spriteName= _data.icon;
		CommonFunc.I.SetCubeFrameColor(frame, _data.rarity, ObjectType.Card);
		
		transform.FindChild("Info/Desc").gameObject.SetActive(true);
		desc.text = _data.description;
		Cnt.text  = "1";
		
		transform.FindChild("Root/ChipPart/SummonBtn").gameObject.SetActive(false);
		
		LiteList<Cfg.ItemGuild> guides = ConfigManager.I.getItemGuides(_data.entry, Cfg.DropType.CARD);
		UpdateGuild(guides);
	}
	
	/// <summary>
	/// Config-only weapon preview: it shows job, star-level colours, description, a fixed count of
	/// 1, and guides under DropType.WEAPON.
	/// </summary>
	public void UpdateWeapon(Cfg.Weapon _data)
	{
		SetSinglePage();
		hero_name.text = _data.name;
		CommonFunc.I.SetLabelNameColor(hero_name, _data.starLv, ObjectType.Weapon);
		UpdateJobInfo(_data.weaponType);
		Icon.atlas 	   = ResourceManager.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
		Icon.spriteName= _data.icon;
		CommonFunc.I.SetCubeFrameColor(frame, _data.starLv, ObjectType.Weapon);
		
		transform.FindChild("Info/Desc").gameObject.SetActive(true);
		desc.text = _data.description;
		Cnt.text  = "1";
		
		transform.FindChild("Root/ChipPart/SummonBtn").gameObject.SetActive(false);
		
		LiteList<Cfg.ItemGuild> guides = ConfigManager.I.getItemGuides(_data.entry, Cfg.DropType.WEAPON);
		UpdateGuild(guides);
	}
	
	private void OnClickClose(GameObject obj)
	{
		Singleton<UIManager>.I.ClosePanel<HeroInfoPanel>();
	}
	
	private void OnClickLeft(GameObject obj)
	{
		// Steps back one page, for example from Hero (1) to Chip (0), and does nothing on Chip.
		int page = (int)CurPage;
		if(page <= 0)
			return;
		
		page--;
		CurPage = (Page)page;
		UpdatePanel();
	}
	
	private void OnClickRight(GameObject obj)
	{
		int page = (int)CurPage;
		// Steps forward one page and stops at Parter (2), so Count is never reached.
		if(page >= (int)Page.Parter)
			return;
		
		page++;
		CurPage = (Page)page;
		UpdatePanel();
	}
	
	private void OnClickGoToAnyWay(GameObject obj)
	{
		// Reads back the guide stored on this button when its row was built.
		Cfg.ItemGuild ig = (Cfg.ItemGuild)GUIDataHolder.getData(obj);
		CommonFunc.I.OnClickItemGuide(ig);
	}
	
	private void OnClickGetCardParterGetWay(GameObject obj)
	{
		// Opens the partner guide panel with the card model stored on the row's button.
		CardModel card = (CardModel)GUIDataHolder.getData(obj);
		UIManager.I.CreatePanel<PartnerGuidePanel>().UpdateCard(card);
	}
	
	private void OnClickGetWeaponParterGetWay(GameObject obj)
	{
		// Opens the partner guide panel with the weapon model stored on the row's button.
		WeaponModel weapon = (WeaponModel)GUIDataHolder.getData(obj);
		UIManager.I.CreatePanel<PartnerGuidePanel>().UpdateWeapon(weapon);
	}
	
	private void OnClickSummon(GameObject obj)
	{
		// Sends a combine request for the chip item by its network item id.
		Singleton<SocketMgr>.I.RequestItemCombine(mItemModel.NetItem.itemid);
	}
	
	private void OnClickDeleteItem(GameObject obj)
	{
		// Removes an expired stamina item by sending a use request with the current quantity.
		Singleton<SocketMgr>.I.RequestUseItem(mItemModel.NetItem.itemid, UseItemCnt);
	}
	
	/// <summary>
	/// Checks the item type before sending a use request. A box that needs a key is blocked, with a
	/// message box offering the shop, when the player has no key item or has fewer keys than
	/// UseItemCnt. For example, opening 3 boxes with 2 keys is refused. An expired stamina item is
	/// sent once, with a tip, and returns early; every other case sends a single use request at the
	/// end.
	/// </summary>
	private void OnClickUseItem(GameObject obj)
	{
		if(mItemModel.CfgItem.itemType == Cfg.ItemType.BOX){
			int expKey = mItemModel.CfgItem.needChestKeyEntry;
			if(expKey > 0){
				ItemModel key = null;
				// Takes the first owned item whose config entry equals the key entry; a match with
				// count 0 still counts as found and is then stopped by the count check.
				foreach(ItemModel item in Singleton<PlayerModel>.I.Items){
					if(item.CfgItem.entry == expKey){
						key = item;
						break;
					}
				}
				if(key != null){
					if(key.NetItem.count < UseItemCnt){
						Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(ConfigManager.I.GetWord(10544), delegate{
							CommonFunc.I.GoToShopItem();
						}, false);
						return;
					}
				}else{
					Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(ConfigManager.I.GetWord(10544), delegate{
						CommonFunc.I.GoToShopItem();
					}, false);
					return;
				}
			}
		}else if(mItemModel.CfgItem.itemType == Cfg.ItemType.STAMINA)
		{
			//check 生命券
			if(mItemModel.CfgItem != null && mItemModel.CfgItem.addStamina > 0)
			{
				// Uses the same expiry rule as UpdateItemInfo: creation time plus addStamina days
				// in seconds.
				int valid_time = mItemModel.NetItem.create_time + mItemModel.CfgItem.addStamina*24*60*60;
				string str = TimeManager.I.GetTime(valid_time);
				if(string.IsNullOrEmpty(str))
				{
					Singleton<SocketMgr>.I.RequestUseItem(mItemModel.NetItem.itemid, UseItemCnt);
					TipsDlg.I.SetText(10747);
					return;
				}
			}
		}
		
		Singleton<SocketMgr>.I.RequestUseItem(mItemModel.NetItem.itemid, UseItemCnt);
	}
}
