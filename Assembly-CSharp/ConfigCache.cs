/*
 * Groups the rows of many config tables into in-memory indexes, so code can fetch every row
 * matching one or more field values with a single string lookup. Setup pulls each table from
 * ConfigManager.I by row type and hands its ArrayList to an init method. That method clears one
 * LiteMap field and refills it, creating a LiteList the first time a key appears and appending
 * each row to it. The matching get_ method reads that same map with a key the caller must build in
 * the same format. The maps share no state, so any init method can be rerun alone to refresh one
 * index.
 */
using System.Collections;
using System.Collections.LiteCollections;

/// <summary>
/// Holds one lookup index per table and key pattern. Each index maps a text key, built from one or
/// more row fields, to every row of that table with that key. Rows within a list keep the order the
/// table gives them.
/// </summary>
public class ConfigCache
{
	/// <summary>
	/// Each field name gives the table and, after "For", the fields that form the key, in the order
	/// they are joined. Every map starts empty, so its getter returns null until Setup or the
	/// matching init method has run.
	/// </summary>
	private LiteMap<string, LiteList<global::Cfg.CardGroup>> _CardGroup_For_cardEntry = new LiteMap<string, LiteList<global::Cfg.CardGroup>>();
	/// <summary>
	/// TalentCost has only this map, so there is no lookup by depth alone; its keys always join two
	/// parts with "_".
	/// </summary>
	private LiteMap<string, LiteList<global::Cfg.TalentCost>> _TalentCost_For_depth_And_level = new LiteMap<string, LiteList<global::Cfg.TalentCost>>();
	private LiteMap<string, LiteList<global::Cfg.DuoBao>> _DuoBao_For_templateId = new LiteMap<string, LiteList<global::Cfg.DuoBao>>();
	private LiteMap<string, LiteList<global::Cfg.EquipRefineCost>> _EquipRefineCost_For_equipmentEntry_And_refineLv = new LiteMap<string, LiteList<global::Cfg.EquipRefineCost>>();
	/// <summary>
	/// Holds the same rows as the field above, grouped by entry only, so each list here gathers in
	/// table order all the rows of that entry's refine-level lists.
	/// </summary>
	private LiteMap<string, LiteList<global::Cfg.EquipRefineCost>> _EquipRefineCost_For_equipmentEntry = new LiteMap<string, LiteList<global::Cfg.EquipRefineCost>>();
	private LiteMap<string, LiteList<global::Cfg.Stamina>> _Stamina_For_rank = new LiteMap<string, LiteList<global::Cfg.Stamina>>();
	private LiteMap<string, LiteList<global::Cfg.Attack>> _Attack_For_Seq = new LiteMap<string, LiteList<global::Cfg.Attack>>();
	private LiteMap<string, LiteList<global::Cfg.Combo>> _Combo_For_weaponType_And_level = new LiteMap<string, LiteList<global::Cfg.Combo>>();
	/// <summary>
	/// The only map keyed on four fields, so its keys join four parts with three "_" separators.
	/// </summary>
	private LiteMap<string, LiteList<global::Cfg.JobLevel>> _JobLevel_For_level_And_rarity_And_evoLevel_And_weaponType = new LiteMap<string, LiteList<global::Cfg.JobLevel>>();
	private LiteMap<string, LiteList<global::Cfg.GuildCallBoss>> _GuildCallBoss_For_guildLevel = new LiteMap<string, LiteList<global::Cfg.GuildCallBoss>>();
	private LiteMap<string, LiteList<global::Cfg.EquipRefine>> _EquipRefine_For_equipmentEntry_And_refineLv = new LiteMap<string, LiteList<global::Cfg.EquipRefine>>();
	private LiteMap<string, LiteList<global::Cfg.EquipRefine>> _EquipRefine_For_equipmentEntry = new LiteMap<string, LiteList<global::Cfg.EquipRefine>>();
	private LiteMap<string, LiteList<global::Cfg.EquipEvol>> _EquipEvol_For_equipmentEntry_And_evolLv = new LiteMap<string, LiteList<global::Cfg.EquipEvol>>();
	private LiteMap<string, LiteList<global::Cfg.EquipEvol>> _EquipEvol_For_equipmentEntry = new LiteMap<string, LiteList<global::Cfg.EquipEvol>>();
	/// <summary>
	/// Keyed by Weaken text, with a twin map keyed by Pandora text on the next line; every
	/// SubMission row is held once in each of the two.
	/// </summary>
	private LiteMap<string, LiteList<global::Cfg.SubMission>> _SubMission_For_Weaken = new LiteMap<string, LiteList<global::Cfg.SubMission>>();
	private LiteMap<string, LiteList<global::Cfg.SubMission>> _SubMission_For_Pandora = new LiteMap<string, LiteList<global::Cfg.SubMission>>();
	private LiteMap<string, LiteList<global::Cfg.StageMonster>> _StageMonster_For_seq = new LiteMap<string, LiteList<global::Cfg.StageMonster>>();
	private LiteMap<string, LiteList<global::Cfg.ItemGuild>> _ItemGuild_For_itemEntry_And_itemType = new LiteMap<string, LiteList<global::Cfg.ItemGuild>>();
	private LiteMap<string, LiteList<global::Cfg.ArenaReward>> _ArenaReward_For_level = new LiteMap<string, LiteList<global::Cfg.ArenaReward>>();
	private LiteMap<string, LiteList<global::Cfg.GroupPvP>> _GroupPvP_For_playerLv_And_oppoIndex = new LiteMap<string, LiteList<global::Cfg.GroupPvP>>();
	private LiteMap<string, LiteList<global::Cfg.CardEvol>> _CardEvol_For_cardEntry_And_evoLevel = new LiteMap<string, LiteList<global::Cfg.CardEvol>>();
	private LiteMap<string, LiteList<global::Cfg.CardEvol>> _CardEvol_For_cardEntry = new LiteMap<string, LiteList<global::Cfg.CardEvol>>();
	private LiteMap<string, LiteList<global::Cfg.Task>> _Task_For_taskGroupType_And_playerLevel = new LiteMap<string, LiteList<global::Cfg.Task>>();
	private LiteMap<string, LiteList<global::Cfg.EquipStrengthen>> _EquipStrengthen_For_equipmentEntry_And_level = new LiteMap<string, LiteList<global::Cfg.EquipStrengthen>>();
	private LiteMap<string, LiteList<global::Cfg.EquipStrengthen>> _EquipStrengthen_For_equipmentEntry = new LiteMap<string, LiteList<global::Cfg.EquipStrengthen>>();
	private LiteMap<string, LiteList<global::Cfg.Weapon>> _Weapon_For_originalId = new LiteMap<string, LiteList<global::Cfg.Weapon>>();
	/// <summary>
	/// Partner of the originalId-only map above; both are filled from the Weapon table, each by its
	/// own Setup call.
	/// </summary>
	private LiteMap<string, LiteList<global::Cfg.Weapon>> _Weapon_For_originalId_And_evolLv = new LiteMap<string, LiteList<global::Cfg.Weapon>>();
	private LiteMap<string, LiteList<global::Cfg.ShopCard>> _ShopCard_For_drawId = new LiteMap<string, LiteList<global::Cfg.ShopCard>>();
	private LiteMap<string, LiteList<global::Cfg.EquipStrengthenCost>> _EquipStrengthenCost_For_equipmentType_And_level = new LiteMap<string, LiteList<global::Cfg.EquipStrengthenCost>>();
	private LiteMap<string, LiteList<global::Cfg.EquipStrengthenCost>> _EquipStrengthenCost_For_equipmentType = new LiteMap<string, LiteList<global::Cfg.EquipStrengthenCost>>();
	private LiteMap<string, LiteList<global::Cfg.VIPRight>> _VIPRight_For_level = new LiteMap<string, LiteList<global::Cfg.VIPRight>>();
	/// <summary>
	/// Narrower partner of the level-only VIPRight map above, splitting each level's rows further
	/// by mall_entry.
	/// </summary>
	private LiteMap<string, LiteList<global::Cfg.VIPRight>> _VIPRight_For_level_And_mall_entry = new LiteMap<string, LiteList<global::Cfg.VIPRight>>();
	private LiteMap<string, LiteList<global::Cfg.TurnTable>> _TurnTable_For_day_count = new LiteMap<string, LiteList<global::Cfg.TurnTable>>();
	private LiteMap<string, LiteList<global::Cfg.Talk>> _Talk_For_SeqNo = new LiteMap<string, LiteList<global::Cfg.Talk>>();
	/// <summary>
	/// Three-part key over type, evolLv and stageLevel; the type-only map below holds the same
	/// rows, grouped more coarsely.
	/// </summary>
	private LiteMap<string, LiteList<global::Cfg.EquipEvolStageCost>> _EquipEvolStageCost_For_equipmentType_And_evolLv_And_stageLevel = new LiteMap<string, LiteList<global::Cfg.EquipEvolStageCost>>();
	private LiteMap<string, LiteList<global::Cfg.EquipEvolStageCost>> _EquipEvolStageCost_For_equipmentType = new LiteMap<string, LiteList<global::Cfg.EquipEvolStageCost>>();
	private LiteMap<string, LiteList<global::Cfg.DropTable>> _DropTable_For_template = new LiteMap<string, LiteList<global::Cfg.DropTable>>();
	private LiteMap<string, LiteList<global::Cfg.MythShop>> _MythShop_For_shopType = new LiteMap<string, LiteList<global::Cfg.MythShop>>();
	private LiteMap<string, LiteList<global::Cfg.Energy>> _Energy_For_rank = new LiteMap<string, LiteList<global::Cfg.Energy>>();
	private LiteMap<string, LiteList<global::Cfg.Mall>> _Mall_For_mallType = new LiteMap<string, LiteList<global::Cfg.Mall>>();
	private LiteMap<string, LiteList<global::Cfg.EquipEvolCost>> _EquipEvolCost_For_equipmentType_And_evolLv = new LiteMap<string, LiteList<global::Cfg.EquipEvolCost>>();
	private LiteMap<string, LiteList<global::Cfg.EquipEvolCost>> _EquipEvolCost_For_equipmentType = new LiteMap<string, LiteList<global::Cfg.EquipEvolCost>>();
	private LiteMap<string, LiteList<global::Cfg.WeaponMyth>> _WeaponMyth_For_mythTemplateId_And_level = new LiteMap<string, LiteList<global::Cfg.WeaponMyth>>();
	private LiteMap<string, LiteList<global::Cfg.WeaponMyth>> _WeaponMyth_For_mythTemplateId = new LiteMap<string, LiteList<global::Cfg.WeaponMyth>>();
	private LiteMap<string, LiteList<global::Cfg.WeaponLevel>> _WeaponLevel_For_weaponEntry_And_level = new LiteMap<string, LiteList<global::Cfg.WeaponLevel>>();
	private LiteMap<string, LiteList<global::Cfg.WeaponLevel>> _WeaponLevel_For_weaponEntry = new LiteMap<string, LiteList<global::Cfg.WeaponLevel>>();
	private LiteMap<string, LiteList<global::Cfg.AutoSkillCost>> _AutoSkillCost_For_autoEntry_And_level = new LiteMap<string, LiteList<global::Cfg.AutoSkillCost>>();
	/// <summary>
	/// Three-part key shaped like the EquipEvolStageCost one, but built on equipmentEntry instead
	/// of equipmentType.
	/// </summary>
	private LiteMap<string, LiteList<global::Cfg.EquipEvolStage>> _EquipEvolStage_For_equipmentEntry_And_evolLv_And_stageLevel = new LiteMap<string, LiteList<global::Cfg.EquipEvolStage>>();
	private LiteMap<string, LiteList<global::Cfg.EquipEvolStage>> _EquipEvolStage_For_equipmentEntry = new LiteMap<string, LiteList<global::Cfg.EquipEvolStage>>();
	private LiteMap<string, LiteList<global::Cfg.SelveVanExtra>> _SelveVanExtra_For_cardEntry = new LiteMap<string, LiteList<global::Cfg.SelveVanExtra>>();
	private LiteMap<string, LiteList<global::Cfg.Tutorial>> _Tutorial_For_templateId = new LiteMap<string, LiteList<global::Cfg.Tutorial>>();
	/// <summary>
	/// Keyed on the Weaken table's own difficult and monster fields; it has no link to the
	/// SubMission map keyed by the Weaken field.
	/// </summary>
	private LiteMap<string, LiteList<global::Cfg.Weaken>> _Weaken_For_difficult_And_monster = new LiteMap<string, LiteList<global::Cfg.Weaken>>();

	/// <summary>
	/// The maps are created with the fields, so the getters can be called before Setup and simply
	/// return null.
	/// </summary>
	public ConfigCache()
	{
	}

	/// <summary>
	/// Builds every index from the tables ConfigManager.I holds at the moment of the call. Each
	/// init call reads only the list passed to it and writes only its own map, so the order of
	/// these calls does not change the result. A table that changes later is reflected only after
	/// Setup, or that table's init methods, run again.
	/// </summary>
	public void Setup()
	{
		// The table is chosen by the type argument of getList, and the cast inside each init
		// method expects rows of that same type, so the two must match or the cast throws.
		initCardGroup_cardEntry(ConfigManager.I.getList<global::Cfg.CardGroup>());
		initTalentCost_depth_And_level(ConfigManager.I.getList<global::Cfg.TalentCost>());
		initDuoBao_templateId(ConfigManager.I.getList<global::Cfg.DuoBao>());
		// EquipRefineCost feeds two indexes, one by entry and refine level and one by entry alone,
		// so its list is fetched once for each. The same holds for the other tables listed twice
		// below.
		initEquipRefineCost_equipmentEntry_And_refineLv(ConfigManager.I.getList<global::Cfg.EquipRefineCost>());
		// The two EquipRefineCost indexes are filled from fetches made one after the other, so
		// they hold the same rows unless the table changes between the two calls.
		initEquipRefineCost_equipmentEntry(ConfigManager.I.getList<global::Cfg.EquipRefineCost>());
		// Stamina here and Energy further down are both keyed on a field named rank, but in
		// separate maps, so a rank's text finds each table's rows only through that table's own
		// getter.
		initStamina_rank(ConfigManager.I.getList<global::Cfg.Stamina>());
		initAttack_Seq(ConfigManager.I.getList<global::Cfg.Attack>());
		initCombo_weaponType_And_level(ConfigManager.I.getList<global::Cfg.Combo>());
		// The JobLevel index is the only one in Setup built from four fields.
		initJobLevel_level_And_rarity_And_evoLevel_And_weaponType(ConfigManager.I.getList<global::Cfg.JobLevel>());
		initGuildCallBoss_guildLevel(ConfigManager.I.getList<global::Cfg.GuildCallBoss>());
		initEquipRefine_equipmentEntry_And_refineLv(ConfigManager.I.getList<global::Cfg.EquipRefine>());
		initEquipRefine_equipmentEntry(ConfigManager.I.getList<global::Cfg.EquipRefine>());
		initEquipEvol_equipmentEntry_And_evolLv(ConfigManager.I.getList<global::Cfg.EquipEvol>());
		initEquipEvol_equipmentEntry(ConfigManager.I.getList<global::Cfg.EquipEvol>());
		// Weaken and Pandora are two separate single-field indexes over SubMission, not one
		// combined key. Every SubMission row is filed in both.
		initSubMission_Weaken(ConfigManager.I.getList<global::Cfg.SubMission>());
		initSubMission_Pandora(ConfigManager.I.getList<global::Cfg.SubMission>());
		initStageMonster_seq(ConfigManager.I.getList<global::Cfg.StageMonster>());
		initItemGuild_itemEntry_And_itemType(ConfigManager.I.getList<global::Cfg.ItemGuild>());
		initArenaReward_level(ConfigManager.I.getList<global::Cfg.ArenaReward>());
		initGroupPvP_playerLv_And_oppoIndex(ConfigManager.I.getList<global::Cfg.GroupPvP>());
		initCardEvol_cardEntry_And_evoLevel(ConfigManager.I.getList<global::Cfg.CardEvol>());
		initCardEvol_cardEntry(ConfigManager.I.getList<global::Cfg.CardEvol>());
		initTask_taskGroupType_And_playerLevel(ConfigManager.I.getList<global::Cfg.Task>());
		initEquipStrengthen_equipmentEntry_And_level(ConfigManager.I.getList<global::Cfg.EquipStrengthen>());
		initEquipStrengthen_equipmentEntry(ConfigManager.I.getList<global::Cfg.EquipStrengthen>());
		initWeapon_originalId(ConfigManager.I.getList<global::Cfg.Weapon>());
		initWeapon_originalId_And_evolLv(ConfigManager.I.getList<global::Cfg.Weapon>());
		initShopCard_drawId(ConfigManager.I.getList<global::Cfg.ShopCard>());
		initEquipStrengthenCost_equipmentType_And_level(ConfigManager.I.getList<global::Cfg.EquipStrengthenCost>());
		initEquipStrengthenCost_equipmentType(ConfigManager.I.getList<global::Cfg.EquipStrengthenCost>());
		// As with Weapon, the level-only VIPRight index is filled before the combined one; the
		// order has no effect because the two maps are separate.
		initVIPRight_level(ConfigManager.I.getList<global::Cfg.VIPRight>());
		initVIPRight_level_And_mall_entry(ConfigManager.I.getList<global::Cfg.VIPRight>());
		initTurnTable_day_count(ConfigManager.I.getList<global::Cfg.TurnTable>());
		initTalk_SeqNo(ConfigManager.I.getList<global::Cfg.Talk>());
		// A three-part key; only EquipEvolStage further down shares this shape.
		initEquipEvolStageCost_equipmentType_And_evolLv_And_stageLevel(ConfigManager.I.getList<global::Cfg.EquipEvolStageCost>());
		initEquipEvolStageCost_equipmentType(ConfigManager.I.getList<global::Cfg.EquipEvolStageCost>());
		initDropTable_template(ConfigManager.I.getList<global::Cfg.DropTable>());
		initMythShop_shopType(ConfigManager.I.getList<global::Cfg.MythShop>());
		initEnergy_rank(ConfigManager.I.getList<global::Cfg.Energy>());
		initMall_mallType(ConfigManager.I.getList<global::Cfg.Mall>());
		initEquipEvolCost_equipmentType_And_evolLv(ConfigManager.I.getList<global::Cfg.EquipEvolCost>());
		initEquipEvolCost_equipmentType(ConfigManager.I.getList<global::Cfg.EquipEvolCost>());
		initWeaponMyth_mythTemplateId_And_level(ConfigManager.I.getList<global::Cfg.WeaponMyth>());
		initWeaponMyth_mythTemplateId(ConfigManager.I.getList<global::Cfg.WeaponMyth>());
		initWeaponLevel_weaponEntry_And_level(ConfigManager.I.getList<global::Cfg.WeaponLevel>());
		initWeaponLevel_weaponEntry(ConfigManager.I.getList<global::Cfg.WeaponLevel>());
		initAutoSkillCost_autoEntry_And_level(ConfigManager.I.getList<global::Cfg.AutoSkillCost>());
		initEquipEvolStage_equipmentEntry_And_evolLv_And_stageLevel(ConfigManager.I.getList<global::Cfg.EquipEvolStage>());
		initEquipEvolStage_equipmentEntry(ConfigManager.I.getList<global::Cfg.EquipEvolStage>());
		initSelveVanExtra_cardEntry(ConfigManager.I.getList<global::Cfg.SelveVanExtra>());
		initTutorial_templateId(ConfigManager.I.getList<global::Cfg.Tutorial>());
		// If any call before this one throws, Setup stops there: maps earlier in the list are
		// rebuilt and later ones keep their old contents. Once it finishes, each key has a newly
		// created list, so a list a caller fetched before Setup is not refilled.
		initWeaken_difficult_And_monster(ConfigManager.I.getList<global::Cfg.Weaken>());
	}

	/// <summary>
	/// Rebuilds the CardGroup index keyed by cardEntry alone. All init methods below follow this
	/// pattern. A null list throws at datas.Count, and an element of another type throws
	/// InvalidCastException at the cast. Either way the map stays cleared and only partly refilled.
	/// </summary>
	public void initCardGroup_cardEntry(ArrayList datas)
	{
		// Clearing first makes a repeat call replace the index instead of adding every row a
		// second time. An empty table leaves the map empty, so every lookup on it then returns
		// null.
		_CardGroup_For_cardEntry.Clear();
		// Rows are read by index from 0 up to Count - 1, and this is what keeps each key's list in
		// the table's order.
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.CardGroup item = (global::Cfg.CardGroup)datas[i];
			// The key is the field's ToString() text, so callers pass that text, for example
			// "1005" for an entry of 1005.
			string key = item.cardEntry.ToString();
			// Right after Clear the map is empty, so the first row of each key always takes this
			// branch, and every key gets a fresh list on each rebuild.
			if(!_CardGroup_For_cardEntry.ContainsKey(key))
			{
				// The list is created only for the first row with a given key. Later rows with the
				// same key are appended to it, so rows that share a key are all kept, none
				// overwritten.
				_CardGroup_For_cardEntry[key] = new LiteList<global::Cfg.CardGroup>();
			}
			// The indexer returns the list for this key whether it was just created or already
			// holds earlier rows. For example, three rows with cardEntry 1005 end up as one list
			// of three under "1005".
			_CardGroup_For_cardEntry[key].Add(item);
		}
	}

	/// <summary>
	/// Returns null, not an empty list, when no row has this key, so callers must check the result
	/// before using it. Every getter in this class behaves the same way.
	/// </summary>
	public LiteList<global::Cfg.CardGroup> get_CardGroup_cardEntry(string key)
	{
		// The null start value does not survive on its own: TryGetValue's out parameter must be
		// assigned by that method, so the result is whatever it leaves there.
		LiteList<global::Cfg.CardGroup> value = null;
		// The found or not-found result of TryGetValue is discarded, so the caller learns of a
		// miss only from the returned value.
		_CardGroup_For_cardEntry.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// Each TalentCost row lands in exactly one list, the one for its depth and level pair.
	/// </summary>
	public void initTalentCost_depth_And_level(ArrayList datas)
	{
		_TalentCost_For_depth_And_level.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.TalentCost item = (global::Cfg.TalentCost)datas[i];
			// The key is depth then level as text, joined with "_": depth 2 and level 15 give
			// "2_15". Callers must join the same values in the same order and the same way, or
			// the lookup finds nothing.
			string key = item.depth.ToString()+"_"+item.level.ToString();
			if(!_TalentCost_For_depth_And_level.ContainsKey(key))
			{
				_TalentCost_For_depth_And_level[key] = new LiteList<global::Cfg.TalentCost>();
			}
			_TalentCost_For_depth_And_level[key].Add(item);
		}
	}

	/// <summary>
	/// Expects a key built as in the init method above. Passing one field alone, or the fields with
	/// no separator, finds nothing.
	/// </summary>
	public LiteList<global::Cfg.TalentCost> get_TalentCost_depth_And_level(string key)
	{
		LiteList<global::Cfg.TalentCost> value = null;
		_TalentCost_For_depth_And_level.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// DuoBao has one index only, keyed on templateId text; a templateId of 40 is stored under
	/// "40".
	/// </summary>
	public void initDuoBao_templateId(ArrayList datas)
	{
		_DuoBao_For_templateId.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.DuoBao item = (global::Cfg.DuoBao)datas[i];
			string key = item.templateId.ToString();
			if(!_DuoBao_For_templateId.ContainsKey(key))
			{
				_DuoBao_For_templateId[key] = new LiteList<global::Cfg.DuoBao>();
			}
			_DuoBao_For_templateId[key].Add(item);
		}
	}

	/// <summary>
	/// Pass the text exactly as ToString() produced it when the index was built. A form such as
	/// "040" or " 40" is a different key and finds nothing.
	/// </summary>
	public LiteList<global::Cfg.DuoBao> get_DuoBao_templateId(string key)
	{
		LiteList<global::Cfg.DuoBao> value = null;
		_DuoBao_For_templateId.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// One of the two EquipRefineCost indexes; this one narrows the rows to a single refine level
	/// of a single entry.
	/// </summary>
	public void initEquipRefineCost_equipmentEntry_And_refineLv(ArrayList datas)
	{
		_EquipRefineCost_For_equipmentEntry_And_refineLv.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipRefineCost item = (global::Cfg.EquipRefineCost)datas[i];
			// equipmentEntry then refineLv, joined with "_": entry 3001 at refine level 4 gives
			// "3001_4".
			string key = item.equipmentEntry.ToString()+"_"+item.refineLv.ToString();
			if(!_EquipRefineCost_For_equipmentEntry_And_refineLv.ContainsKey(key))
			{
				_EquipRefineCost_For_equipmentEntry_And_refineLv[key] = new LiteList<global::Cfg.EquipRefineCost>();
			}
			_EquipRefineCost_For_equipmentEntry_And_refineLv[key].Add(item);
		}
	}

	/// <summary>
	/// get_EquipRefineCost_equipmentEntry_And_refineLv("3001_4") returns the rows for entry 3001 at
	/// refine level 4. The entry's rows at other levels are reached through the entry-only getter
	/// below.
	/// </summary>
	public LiteList<global::Cfg.EquipRefineCost> get_EquipRefineCost_equipmentEntry_And_refineLv(string key)
	{
		LiteList<global::Cfg.EquipRefineCost> value = null;
		_EquipRefineCost_For_equipmentEntry_And_refineLv.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// Rebuilt from its own fetch of the table, not from the composite index above, so either of
	/// the two can be refreshed on its own.
	/// </summary>
	public void initEquipRefineCost_equipmentEntry(ArrayList datas)
	{
		_EquipRefineCost_For_equipmentEntry.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipRefineCost item = (global::Cfg.EquipRefineCost)datas[i];
			// Keyed on equipmentEntry alone, so one entry's list holds its rows for every refine
			// level together.
			string key = item.equipmentEntry.ToString();
			if(!_EquipRefineCost_For_equipmentEntry.ContainsKey(key))
			{
				_EquipRefineCost_For_equipmentEntry[key] = new LiteList<global::Cfg.EquipRefineCost>();
			}
			_EquipRefineCost_For_equipmentEntry[key].Add(item);
		}
	}

	/// <summary>
	/// For entry 3001 with rows at refine levels 1, 2 and 3, the result holds all of them in the
	/// order the table lists them, not sorted by level.
	/// </summary>
	public LiteList<global::Cfg.EquipRefineCost> get_EquipRefineCost_equipmentEntry(string key)
	{
		LiteList<global::Cfg.EquipRefineCost> value = null;
		_EquipRefineCost_For_equipmentEntry.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// Stamina rows are grouped by rank text, and several rows with one rank all stay in that
	/// rank's list.
	/// </summary>
	public void initStamina_rank(ArrayList datas)
	{
		_Stamina_For_rank.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.Stamina item = (global::Cfg.Stamina)datas[i];
			string key = item.rank.ToString();
			if(!_Stamina_For_rank.ContainsKey(key))
			{
				_Stamina_For_rank[key] = new LiteList<global::Cfg.Stamina>();
			}
			_Stamina_For_rank[key].Add(item);
		}
	}

	/// <summary>
	/// Rank 3 is looked up as "3".
	/// </summary>
	public LiteList<global::Cfg.Stamina> get_Stamina_rank(string key)
	{
		LiteList<global::Cfg.Stamina> value = null;
		_Stamina_For_rank.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// Attack rows are grouped by the Seq field; the seq of StageMonster and the SeqNo of Talk are
	/// separate fields held in separate maps.
	/// </summary>
	public void initAttack_Seq(ArrayList datas)
	{
		_Attack_For_Seq.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.Attack item = (global::Cfg.Attack)datas[i];
			string key = item.Seq.ToString();
			if(!_Attack_For_Seq.ContainsKey(key))
			{
				_Attack_For_Seq[key] = new LiteList<global::Cfg.Attack>();
			}
			_Attack_For_Seq[key].Add(item);
		}
	}

	public LiteList<global::Cfg.Attack> get_Attack_Seq(string key)
	{
		LiteList<global::Cfg.Attack> value = null;
		_Attack_For_Seq.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// In the Combo index weaponType comes first, so "2_10" and "10_2" are different keys.
	/// </summary>
	public void initCombo_weaponType_And_level(ArrayList datas)
	{
		_Combo_For_weaponType_And_level.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.Combo item = (global::Cfg.Combo)datas[i];
			// weaponType then level: weaponType 2 at level 10 gives "2_10".
			string key = item.weaponType.ToString()+"_"+item.level.ToString();
			if(!_Combo_For_weaponType_And_level.ContainsKey(key))
			{
				_Combo_For_weaponType_And_level[key] = new LiteList<global::Cfg.Combo>();
			}
			_Combo_For_weaponType_And_level[key].Add(item);
		}
	}

	/// <summary>
	/// Returns every Combo row of one weaponType and level pair; Combo has no index on weaponType
	/// alone.
	/// </summary>
	public LiteList<global::Cfg.Combo> get_Combo_weaponType_And_level(string key)
	{
		LiteList<global::Cfg.Combo> value = null;
		_Combo_For_weaponType_And_level.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// Each distinct combination of the four fields in the table gets its own list in this index.
	/// </summary>
	public void initJobLevel_level_And_rarity_And_evoLevel_And_weaponType(ArrayList datas)
	{
		_JobLevel_For_level_And_rarity_And_evoLevel_And_weaponType.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.JobLevel item = (global::Cfg.JobLevel)datas[i];
			// Four fields go into this key in this order, joined with "_": level 10, rarity 3,
			// evoLevel 1 and weaponType 2 give "10_3_1_2". Building the lookup key in any other order
			// reaches a different list or none.
			string key = item.level.ToString()+"_"+item.rarity.ToString()+"_"+item.evoLevel.ToString()+"_"+item.weaponType.ToString();
			if(!_JobLevel_For_level_And_rarity_And_evoLevel_And_weaponType.ContainsKey(key))
			{
				_JobLevel_For_level_And_rarity_And_evoLevel_And_weaponType[key] = new LiteList<global::Cfg.JobLevel>();
			}
			_JobLevel_For_level_And_rarity_And_evoLevel_And_weaponType[key].Add(item);
		}
	}

	/// <summary>
	/// All four parts are required. A partial key such as "10_3" matches nothing, because every
	/// stored key has three separators.
	/// </summary>
	public LiteList<global::Cfg.JobLevel> get_JobLevel_level_And_rarity_And_evoLevel_And_weaponType(string key)
	{
		LiteList<global::Cfg.JobLevel> value = null;
		_JobLevel_For_level_And_rarity_And_evoLevel_And_weaponType.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// GuildCallBoss rows are grouped by guildLevel text.
	/// </summary>
	public void initGuildCallBoss_guildLevel(ArrayList datas)
	{
		_GuildCallBoss_For_guildLevel.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.GuildCallBoss item = (global::Cfg.GuildCallBoss)datas[i];
			string key = item.guildLevel.ToString();
			if(!_GuildCallBoss_For_guildLevel.ContainsKey(key))
			{
				_GuildCallBoss_For_guildLevel[key] = new LiteList<global::Cfg.GuildCallBoss>();
			}
			_GuildCallBoss_For_guildLevel[key].Add(item);
		}
	}

	/// <summary>
	/// guildLevel 4 is looked up as "4".
	/// </summary>
	public LiteList<global::Cfg.GuildCallBoss> get_GuildCallBoss_guildLevel(string key)
	{
		LiteList<global::Cfg.GuildCallBoss> value = null;
		_GuildCallBoss_For_guildLevel.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// This composite EquipRefine index builds keys the same way as the EquipRefineCost composite
	/// index.
	/// </summary>
	public void initEquipRefine_equipmentEntry_And_refineLv(ArrayList datas)
	{
		_EquipRefine_For_equipmentEntry_And_refineLv.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipRefine item = (global::Cfg.EquipRefine)datas[i];
			// Same key form as the EquipRefineCost index: entry 3001 at refine level 4 gives
			// "3001_4", so one key string serves both tables.
			string key = item.equipmentEntry.ToString()+"_"+item.refineLv.ToString();
			if(!_EquipRefine_For_equipmentEntry_And_refineLv.ContainsKey(key))
			{
				_EquipRefine_For_equipmentEntry_And_refineLv[key] = new LiteList<global::Cfg.EquipRefine>();
			}
			_EquipRefine_For_equipmentEntry_And_refineLv[key].Add(item);
		}
	}

	public LiteList<global::Cfg.EquipRefine> get_EquipRefine_equipmentEntry_And_refineLv(string key)
	{
		LiteList<global::Cfg.EquipRefine> value = null;
		_EquipRefine_For_equipmentEntry_And_refineLv.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The entry-only EquipRefine index, paired with the composite one above in the same way as for
	/// EquipRefineCost.
	/// </summary>
	public void initEquipRefine_equipmentEntry(ArrayList datas)
	{
		_EquipRefine_For_equipmentEntry.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipRefine item = (global::Cfg.EquipRefine)datas[i];
			// Keyed on equipmentEntry alone, so one entry's list holds the rows for all its refine
			// levels.
			string key = item.equipmentEntry.ToString();
			if(!_EquipRefine_For_equipmentEntry.ContainsKey(key))
			{
				_EquipRefine_For_equipmentEntry[key] = new LiteList<global::Cfg.EquipRefine>();
			}
			_EquipRefine_For_equipmentEntry[key].Add(item);
		}
	}

	/// <summary>
	/// The list for an entry gathers every row its composite lists hold; rows under "3001_1" and
	/// "3001_2" both appear under "3001".
	/// </summary>
	public LiteList<global::Cfg.EquipRefine> get_EquipRefine_equipmentEntry(string key)
	{
		LiteList<global::Cfg.EquipRefine> value = null;
		_EquipRefine_For_equipmentEntry.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The composite EquipEvol index, built from entry and evolLv.
	/// </summary>
	public void initEquipEvol_equipmentEntry_And_evolLv(ArrayList datas)
	{
		_EquipEvol_For_equipmentEntry_And_evolLv.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipEvol item = (global::Cfg.EquipEvol)datas[i];
			// equipmentEntry then evolLv: entry 3001 at evolLv 2 gives "3001_2".
			string key = item.equipmentEntry.ToString()+"_"+item.evolLv.ToString();
			if(!_EquipEvol_For_equipmentEntry_And_evolLv.ContainsKey(key))
			{
				_EquipEvol_For_equipmentEntry_And_evolLv[key] = new LiteList<global::Cfg.EquipEvol>();
			}
			_EquipEvol_For_equipmentEntry_And_evolLv[key].Add(item);
		}
	}

	/// <summary>
	/// Key "3001_2" returns only the rows of entry 3001 at evolLv 2.
	/// </summary>
	public LiteList<global::Cfg.EquipEvol> get_EquipEvol_equipmentEntry_And_evolLv(string key)
	{
		LiteList<global::Cfg.EquipEvol> value = null;
		_EquipEvol_For_equipmentEntry_And_evolLv.TryGetValue(key,out value);
		return value;
	}

	public void initEquipEvol_equipmentEntry(ArrayList datas)
	{
		_EquipEvol_For_equipmentEntry.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipEvol item = (global::Cfg.EquipEvol)datas[i];
			// Keyed on equipmentEntry alone, so the list holds every evolution row for that entry.
			string key = item.equipmentEntry.ToString();
			if(!_EquipEvol_For_equipmentEntry.ContainsKey(key))
			{
				_EquipEvol_For_equipmentEntry[key] = new LiteList<global::Cfg.EquipEvol>();
			}
			_EquipEvol_For_equipmentEntry[key].Add(item);
		}
	}

	/// <summary>
	/// Returns the rows of every evolLv value for the entry, in table order.
	/// </summary>
	public LiteList<global::Cfg.EquipEvol> get_EquipEvol_equipmentEntry(string key)
	{
		LiteList<global::Cfg.EquipEvol> value = null;
		_EquipEvol_For_equipmentEntry.TryGetValue(key,out value);
		return value;
	}

	public void initSubMission_Weaken(ArrayList datas)
	{
		_SubMission_For_Weaken.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.SubMission item = (global::Cfg.SubMission)datas[i];
			// Keyed on the Weaken field alone. Rows with the same Weaken value share one list
			// whatever their Pandora value.
			string key = item.Weaken.ToString();
			if(!_SubMission_For_Weaken.ContainsKey(key))
			{
				_SubMission_For_Weaken[key] = new LiteList<global::Cfg.SubMission>();
			}
			_SubMission_For_Weaken[key].Add(item);
		}
	}

	/// <summary>
	/// Look up with the Weaken field's text. The same SubMission row can also be reached through
	/// get_SubMission_Pandora under its Pandora text.
	/// </summary>
	public LiteList<global::Cfg.SubMission> get_SubMission_Weaken(string key)
	{
		LiteList<global::Cfg.SubMission> value = null;
		_SubMission_For_Weaken.TryGetValue(key,out value);
		return value;
	}

	public void initSubMission_Pandora(ArrayList datas)
	{
		_SubMission_For_Pandora.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.SubMission item = (global::Cfg.SubMission)datas[i];
			// Keyed on the Pandora field alone. Rows with the same Pandora value share one list
			// whatever their Weaken value.
			string key = item.Pandora.ToString();
			if(!_SubMission_For_Pandora.ContainsKey(key))
			{
				_SubMission_For_Pandora[key] = new LiteList<global::Cfg.SubMission>();
			}
			_SubMission_For_Pandora[key].Add(item);
		}
	}

	/// <summary>
	/// This index answers by Pandora value alone; no key here combines Pandora with Weaken.
	/// </summary>
	public LiteList<global::Cfg.SubMission> get_SubMission_Pandora(string key)
	{
		LiteList<global::Cfg.SubMission> value = null;
		_SubMission_For_Pandora.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// StageMonster rows are grouped by seq text.
	/// </summary>
	public void initStageMonster_seq(ArrayList datas)
	{
		_StageMonster_For_seq.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.StageMonster item = (global::Cfg.StageMonster)datas[i];
			string key = item.seq.ToString();
			if(!_StageMonster_For_seq.ContainsKey(key))
			{
				_StageMonster_For_seq[key] = new LiteList<global::Cfg.StageMonster>();
			}
			_StageMonster_For_seq[key].Add(item);
		}
	}

	/// <summary>
	/// Rows that share one seq come back in table order.
	/// </summary>
	public LiteList<global::Cfg.StageMonster> get_StageMonster_seq(string key)
	{
		LiteList<global::Cfg.StageMonster> value = null;
		_StageMonster_For_seq.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// ItemGuild has only this combined index, so an item's rows of all types are never gathered
	/// under its entry alone.
	/// </summary>
	public void initItemGuild_itemEntry_And_itemType(ArrayList datas)
	{
		_ItemGuild_For_itemEntry_And_itemType.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.ItemGuild item = (global::Cfg.ItemGuild)datas[i];
			// itemEntry then itemType: entry 501 with type 2 gives "501_2".
			string key = item.itemEntry.ToString()+"_"+item.itemType.ToString();
			if(!_ItemGuild_For_itemEntry_And_itemType.ContainsKey(key))
			{
				_ItemGuild_For_itemEntry_And_itemType[key] = new LiteList<global::Cfg.ItemGuild>();
			}
			_ItemGuild_For_itemEntry_And_itemType[key].Add(item);
		}
	}

	/// <summary>
	/// The key puts itemEntry first and itemType second; "2_501" would look for itemEntry 2 with
	/// itemType 501.
	/// </summary>
	public LiteList<global::Cfg.ItemGuild> get_ItemGuild_itemEntry_And_itemType(string key)
	{
		LiteList<global::Cfg.ItemGuild> value = null;
		_ItemGuild_For_itemEntry_And_itemType.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// ArenaReward rows are grouped by level text.
	/// </summary>
	public void initArenaReward_level(ArrayList datas)
	{
		_ArenaReward_For_level.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.ArenaReward item = (global::Cfg.ArenaReward)datas[i];
			string key = item.level.ToString();
			if(!_ArenaReward_For_level.ContainsKey(key))
			{
				_ArenaReward_For_level[key] = new LiteList<global::Cfg.ArenaReward>();
			}
			_ArenaReward_For_level[key].Add(item);
		}
	}

	public LiteList<global::Cfg.ArenaReward> get_ArenaReward_level(string key)
	{
		LiteList<global::Cfg.ArenaReward> value = null;
		_ArenaReward_For_level.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// In the GroupPvP combined index playerLv comes first.
	/// </summary>
	public void initGroupPvP_playerLv_And_oppoIndex(ArrayList datas)
	{
		_GroupPvP_For_playerLv_And_oppoIndex.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.GroupPvP item = (global::Cfg.GroupPvP)datas[i];
			// playerLv then oppoIndex: level 30 with oppoIndex 1 gives "30_1".
			string key = item.playerLv.ToString()+"_"+item.oppoIndex.ToString();
			if(!_GroupPvP_For_playerLv_And_oppoIndex.ContainsKey(key))
			{
				_GroupPvP_For_playerLv_And_oppoIndex[key] = new LiteList<global::Cfg.GroupPvP>();
			}
			_GroupPvP_For_playerLv_And_oppoIndex[key].Add(item);
		}
	}

	/// <summary>
	/// Each list holds the rows for one playerLv and oppoIndex pair; rows for other oppoIndex
	/// values at the same playerLv sit under their own keys.
	/// </summary>
	public LiteList<global::Cfg.GroupPvP> get_GroupPvP_playerLv_And_oppoIndex(string key)
	{
		LiteList<global::Cfg.GroupPvP> value = null;
		_GroupPvP_For_playerLv_And_oppoIndex.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The composite CardEvol index, with the card first and evoLevel second.
	/// </summary>
	public void initCardEvol_cardEntry_And_evoLevel(ArrayList datas)
	{
		_CardEvol_For_cardEntry_And_evoLevel.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.CardEvol item = (global::Cfg.CardEvol)datas[i];
			// cardEntry then evoLevel: card 1001 at evoLevel 3 gives "1001_3".
			string key = item.cardEntry.ToString()+"_"+item.evoLevel.ToString();
			if(!_CardEvol_For_cardEntry_And_evoLevel.ContainsKey(key))
			{
				_CardEvol_For_cardEntry_And_evoLevel[key] = new LiteList<global::Cfg.CardEvol>();
			}
			_CardEvol_For_cardEntry_And_evoLevel[key].Add(item);
		}
	}

	public LiteList<global::Cfg.CardEvol> get_CardEvol_cardEntry_And_evoLevel(string key)
	{
		LiteList<global::Cfg.CardEvol> value = null;
		_CardEvol_For_cardEntry_And_evoLevel.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The card-only CardEvol index, filled from its own fetch of the same table.
	/// </summary>
	public void initCardEvol_cardEntry(ArrayList datas)
	{
		_CardEvol_For_cardEntry.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.CardEvol item = (global::Cfg.CardEvol)datas[i];
			// Keyed on cardEntry alone, so one card's list holds its rows for every evoLevel.
			string key = item.cardEntry.ToString();
			if(!_CardEvol_For_cardEntry.ContainsKey(key))
			{
				_CardEvol_For_cardEntry[key] = new LiteList<global::Cfg.CardEvol>();
			}
			_CardEvol_For_cardEntry[key].Add(item);
		}
	}

	/// <summary>
	/// get_CardEvol_cardEntry("1001") returns in one list the rows that the composite getter
	/// spreads across "1001_1", "1001_2" and so on.
	/// </summary>
	public LiteList<global::Cfg.CardEvol> get_CardEvol_cardEntry(string key)
	{
		LiteList<global::Cfg.CardEvol> value = null;
		_CardEvol_For_cardEntry.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// Task has only this index, with taskGroupType first and playerLevel second, and none on
	/// either field alone.
	/// </summary>
	public void initTask_taskGroupType_And_playerLevel(ArrayList datas)
	{
		_Task_For_taskGroupType_And_playerLevel.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.Task item = (global::Cfg.Task)datas[i];
			// taskGroupType then playerLevel: group type 1 at player level 20 gives "1_20".
			string key = item.taskGroupType.ToString()+"_"+item.playerLevel.ToString();
			if(!_Task_For_taskGroupType_And_playerLevel.ContainsKey(key))
			{
				_Task_For_taskGroupType_And_playerLevel[key] = new LiteList<global::Cfg.Task>();
			}
			_Task_For_taskGroupType_And_playerLevel[key].Add(item);
		}
	}

	/// <summary>
	/// A key such as "1_20" matches only rows whose playerLevel text is exactly "20". It is an
	/// exact string match, not a range of levels.
	/// </summary>
	public LiteList<global::Cfg.Task> get_Task_taskGroupType_And_playerLevel(string key)
	{
		LiteList<global::Cfg.Task> value = null;
		_Task_For_taskGroupType_And_playerLevel.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The composite EquipStrengthen index, built from entry and level.
	/// </summary>
	public void initEquipStrengthen_equipmentEntry_And_level(ArrayList datas)
	{
		_EquipStrengthen_For_equipmentEntry_And_level.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipStrengthen item = (global::Cfg.EquipStrengthen)datas[i];
			// equipmentEntry then level: entry 3001 at level 15 gives "3001_15".
			string key = item.equipmentEntry.ToString()+"_"+item.level.ToString();
			if(!_EquipStrengthen_For_equipmentEntry_And_level.ContainsKey(key))
			{
				_EquipStrengthen_For_equipmentEntry_And_level[key] = new LiteList<global::Cfg.EquipStrengthen>();
			}
			_EquipStrengthen_For_equipmentEntry_And_level[key].Add(item);
		}
	}

	public LiteList<global::Cfg.EquipStrengthen> get_EquipStrengthen_equipmentEntry_And_level(string key)
	{
		LiteList<global::Cfg.EquipStrengthen> value = null;
		_EquipStrengthen_For_equipmentEntry_And_level.TryGetValue(key,out value);
		return value;
	}

	public void initEquipStrengthen_equipmentEntry(ArrayList datas)
	{
		_EquipStrengthen_For_equipmentEntry.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipStrengthen item = (global::Cfg.EquipStrengthen)datas[i];
			// Keyed on equipmentEntry alone, so the list holds that entry's rows for every level.
			string key = item.equipmentEntry.ToString();
			if(!_EquipStrengthen_For_equipmentEntry.ContainsKey(key))
			{
				_EquipStrengthen_For_equipmentEntry[key] = new LiteList<global::Cfg.EquipStrengthen>();
			}
			_EquipStrengthen_For_equipmentEntry[key].Add(item);
		}
	}

	/// <summary>
	/// Returns the rows for every level of one entry, with no ordering beyond the table's own.
	/// </summary>
	public LiteList<global::Cfg.EquipStrengthen> get_EquipStrengthen_equipmentEntry(string key)
	{
		LiteList<global::Cfg.EquipStrengthen> value = null;
		_EquipStrengthen_For_equipmentEntry.TryGetValue(key,out value);
		return value;
	}

	public void initWeapon_originalId(ArrayList datas)
	{
		_Weapon_For_originalId.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.Weapon item = (global::Cfg.Weapon)datas[i];
			// For Weapon the single-field index is built first. It holds every row with this
			// originalId, whatever its evolLv.
			string key = item.originalId.ToString();
			if(!_Weapon_For_originalId.ContainsKey(key))
			{
				_Weapon_For_originalId[key] = new LiteList<global::Cfg.Weapon>();
			}
			_Weapon_For_originalId[key].Add(item);
		}
	}

	/// <summary>
	/// originalId 200 returns every Weapon row that carries originalId 200, across all its evolLv
	/// values.
	/// </summary>
	public LiteList<global::Cfg.Weapon> get_Weapon_originalId(string key)
	{
		LiteList<global::Cfg.Weapon> value = null;
		_Weapon_For_originalId.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The combined Weapon index; Setup fills it after the originalId-only one.
	/// </summary>
	public void initWeapon_originalId_And_evolLv(ArrayList datas)
	{
		_Weapon_For_originalId_And_evolLv.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.Weapon item = (global::Cfg.Weapon)datas[i];
			// originalId then evolLv: originalId 200 at evolLv 1 gives "200_1".
			string key = item.originalId.ToString()+"_"+item.evolLv.ToString();
			if(!_Weapon_For_originalId_And_evolLv.ContainsKey(key))
			{
				_Weapon_For_originalId_And_evolLv[key] = new LiteList<global::Cfg.Weapon>();
			}
			_Weapon_For_originalId_And_evolLv[key].Add(item);
		}
	}

	/// <summary>
	/// Key "200_1" narrows the result to originalId 200 at evolLv 1. The table may still hold
	/// several such rows, so a list is returned rather than one row.
	/// </summary>
	public LiteList<global::Cfg.Weapon> get_Weapon_originalId_And_evolLv(string key)
	{
		LiteList<global::Cfg.Weapon> value = null;
		_Weapon_For_originalId_And_evolLv.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// ShopCard rows are grouped by drawId text.
	/// </summary>
	public void initShopCard_drawId(ArrayList datas)
	{
		_ShopCard_For_drawId.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.ShopCard item = (global::Cfg.ShopCard)datas[i];
			string key = item.drawId.ToString();
			if(!_ShopCard_For_drawId.ContainsKey(key))
			{
				_ShopCard_For_drawId[key] = new LiteList<global::Cfg.ShopCard>();
			}
			_ShopCard_For_drawId[key].Add(item);
		}
	}

	/// <summary>
	/// drawId 3 is looked up as "3".
	/// </summary>
	public LiteList<global::Cfg.ShopCard> get_ShopCard_drawId(string key)
	{
		LiteList<global::Cfg.ShopCard> value = null;
		_ShopCard_For_drawId.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// This composite cost index is keyed by equipmentType, while the EquipStrengthen indexes are
	/// keyed by equipmentEntry.
	/// </summary>
	public void initEquipStrengthenCost_equipmentType_And_level(ArrayList datas)
	{
		_EquipStrengthenCost_For_equipmentType_And_level.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipStrengthenCost item = (global::Cfg.EquipStrengthenCost)datas[i];
			// equipmentType then level: type 1 at level 12 gives "1_12".
			string key = item.equipmentType.ToString()+"_"+item.level.ToString();
			if(!_EquipStrengthenCost_For_equipmentType_And_level.ContainsKey(key))
			{
				_EquipStrengthenCost_For_equipmentType_And_level[key] = new LiteList<global::Cfg.EquipStrengthenCost>();
			}
			_EquipStrengthenCost_For_equipmentType_And_level[key].Add(item);
		}
	}

	public LiteList<global::Cfg.EquipStrengthenCost> get_EquipStrengthenCost_equipmentType_And_level(string key)
	{
		LiteList<global::Cfg.EquipStrengthenCost> value = null;
		_EquipStrengthenCost_For_equipmentType_And_level.TryGetValue(key,out value);
		return value;
	}

	public void initEquipStrengthenCost_equipmentType(ArrayList datas)
	{
		_EquipStrengthenCost_For_equipmentType.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipStrengthenCost item = (global::Cfg.EquipStrengthenCost)datas[i];
			// Keyed on equipmentType alone, so the list holds that type's rows for every level.
			string key = item.equipmentType.ToString();
			if(!_EquipStrengthenCost_For_equipmentType.ContainsKey(key))
			{
				_EquipStrengthenCost_For_equipmentType[key] = new LiteList<global::Cfg.EquipStrengthenCost>();
			}
			_EquipStrengthenCost_For_equipmentType[key].Add(item);
		}
	}

	/// <summary>
	/// Returns the cost rows of every level for one equipmentType, in table order.
	/// </summary>
	public LiteList<global::Cfg.EquipStrengthenCost> get_EquipStrengthenCost_equipmentType(string key)
	{
		LiteList<global::Cfg.EquipStrengthenCost> value = null;
		_EquipStrengthenCost_For_equipmentType.TryGetValue(key,out value);
		return value;
	}

	public void initVIPRight_level(ArrayList datas)
	{
		_VIPRight_For_level.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.VIPRight item = (global::Cfg.VIPRight)datas[i];
			// Keyed on level alone. Every VIPRight row of a level lands in one list, whatever its
			// mall_entry.
			string key = item.level.ToString();
			if(!_VIPRight_For_level.ContainsKey(key))
			{
				_VIPRight_For_level[key] = new LiteList<global::Cfg.VIPRight>();
			}
			_VIPRight_For_level[key].Add(item);
		}
	}

	/// <summary>
	/// The key is the level text alone; a key with a mall_entry part finds nothing here and belongs
	/// to the combined getter below.
	/// </summary>
	public LiteList<global::Cfg.VIPRight> get_VIPRight_level(string key)
	{
		LiteList<global::Cfg.VIPRight> value = null;
		_VIPRight_For_level.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The combined VIPRight index, where each list covers one level and mall_entry pair.
	/// </summary>
	public void initVIPRight_level_And_mall_entry(ArrayList datas)
	{
		_VIPRight_For_level_And_mall_entry.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.VIPRight item = (global::Cfg.VIPRight)datas[i];
			// level then mall_entry: level 5 with mall_entry 40 gives "5_40".
			string key = item.level.ToString()+"_"+item.mall_entry.ToString();
			if(!_VIPRight_For_level_And_mall_entry.ContainsKey(key))
			{
				_VIPRight_For_level_And_mall_entry[key] = new LiteList<global::Cfg.VIPRight>();
			}
			_VIPRight_For_level_And_mall_entry[key].Add(item);
		}
	}

	/// <summary>
	/// A level with rows for mall_entry 40 and 41 is split here into "5_40" and "5_41", while
	/// get_VIPRight_level("5") returns both.
	/// </summary>
	public LiteList<global::Cfg.VIPRight> get_VIPRight_level_And_mall_entry(string key)
	{
		LiteList<global::Cfg.VIPRight> value = null;
		_VIPRight_For_level_And_mall_entry.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// TurnTable rows are grouped by day_count text.
	/// </summary>
	public void initTurnTable_day_count(ArrayList datas)
	{
		_TurnTable_For_day_count.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.TurnTable item = (global::Cfg.TurnTable)datas[i];
			string key = item.day_count.ToString();
			if(!_TurnTable_For_day_count.ContainsKey(key))
			{
				_TurnTable_For_day_count[key] = new LiteList<global::Cfg.TurnTable>();
			}
			_TurnTable_For_day_count[key].Add(item);
		}
	}

	/// <summary>
	/// day_count 7 is found under "7".
	/// </summary>
	public LiteList<global::Cfg.TurnTable> get_TurnTable_day_count(string key)
	{
		LiteList<global::Cfg.TurnTable> value = null;
		_TurnTable_For_day_count.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// Talk rows are grouped by SeqNo text, and every row that shares a SeqNo stays in table order.
	/// </summary>
	public void initTalk_SeqNo(ArrayList datas)
	{
		_Talk_For_SeqNo.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.Talk item = (global::Cfg.Talk)datas[i];
			string key = item.SeqNo.ToString();
			if(!_Talk_For_SeqNo.ContainsKey(key))
			{
				_Talk_For_SeqNo[key] = new LiteList<global::Cfg.Talk>();
			}
			_Talk_For_SeqNo[key].Add(item);
		}
	}

	public LiteList<global::Cfg.Talk> get_Talk_SeqNo(string key)
	{
		LiteList<global::Cfg.Talk> value = null;
		_Talk_For_SeqNo.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The three-part EquipEvolStageCost index, keyed by type, evolLv and stageLevel.
	/// </summary>
	public void initEquipEvolStageCost_equipmentType_And_evolLv_And_stageLevel(ArrayList datas)
	{
		_EquipEvolStageCost_For_equipmentType_And_evolLv_And_stageLevel.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipEvolStageCost item = (global::Cfg.EquipEvolStageCost)datas[i];
			// equipmentType, evolLv, then stageLevel: type 1, evolLv 2 and stageLevel 3 give
			// "1_2_3".
			string key = item.equipmentType.ToString()+"_"+item.evolLv.ToString()+"_"+item.stageLevel.ToString();
			if(!_EquipEvolStageCost_For_equipmentType_And_evolLv_And_stageLevel.ContainsKey(key))
			{
				_EquipEvolStageCost_For_equipmentType_And_evolLv_And_stageLevel[key] = new LiteList<global::Cfg.EquipEvolStageCost>();
			}
			_EquipEvolStageCost_For_equipmentType_And_evolLv_And_stageLevel[key].Add(item);
		}
	}

	/// <summary>
	/// The key needs all three parts and both separators, as in "1_2_3"; "1_2" matches nothing in
	/// this map.
	/// </summary>
	public LiteList<global::Cfg.EquipEvolStageCost> get_EquipEvolStageCost_equipmentType_And_evolLv_And_stageLevel(string key)
	{
		LiteList<global::Cfg.EquipEvolStageCost> value = null;
		_EquipEvolStageCost_For_equipmentType_And_evolLv_And_stageLevel.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The type-only EquipEvolStageCost index. This table has no two-part index, so the rows for
	/// one type and evolLv across all stage levels are found only inside this coarser list.
	/// </summary>
	public void initEquipEvolStageCost_equipmentType(ArrayList datas)
	{
		_EquipEvolStageCost_For_equipmentType.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipEvolStageCost item = (global::Cfg.EquipEvolStageCost)datas[i];
			// Keyed on equipmentType alone, so the list holds that type's rows for every evolLv
			// and stageLevel.
			string key = item.equipmentType.ToString();
			if(!_EquipEvolStageCost_For_equipmentType.ContainsKey(key))
			{
				_EquipEvolStageCost_For_equipmentType[key] = new LiteList<global::Cfg.EquipEvolStageCost>();
			}
			_EquipEvolStageCost_For_equipmentType[key].Add(item);
		}
	}

	public LiteList<global::Cfg.EquipEvolStageCost> get_EquipEvolStageCost_equipmentType(string key)
	{
		LiteList<global::Cfg.EquipEvolStageCost> value = null;
		_EquipEvolStageCost_For_equipmentType.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// DropTable rows are grouped by the text of the template field.
	/// </summary>
	public void initDropTable_template(ArrayList datas)
	{
		_DropTable_For_template.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.DropTable item = (global::Cfg.DropTable)datas[i];
			string key = item.template.ToString();
			if(!_DropTable_For_template.ContainsKey(key))
			{
				_DropTable_For_template[key] = new LiteList<global::Cfg.DropTable>();
			}
			_DropTable_For_template[key].Add(item);
		}
	}

	/// <summary>
	/// All drop rows that share one template come back together in one list.
	/// </summary>
	public LiteList<global::Cfg.DropTable> get_DropTable_template(string key)
	{
		LiteList<global::Cfg.DropTable> value = null;
		_DropTable_For_template.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// MythShop rows are grouped by shopType text.
	/// </summary>
	public void initMythShop_shopType(ArrayList datas)
	{
		_MythShop_For_shopType.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.MythShop item = (global::Cfg.MythShop)datas[i];
			string key = item.shopType.ToString();
			if(!_MythShop_For_shopType.ContainsKey(key))
			{
				_MythShop_For_shopType[key] = new LiteList<global::Cfg.MythShop>();
			}
			_MythShop_For_shopType[key].Add(item);
		}
	}

	public LiteList<global::Cfg.MythShop> get_MythShop_shopType(string key)
	{
		LiteList<global::Cfg.MythShop> value = null;
		_MythShop_For_shopType.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// Energy rows are grouped by rank text, in a map kept apart from the Stamina rank index.
	/// </summary>
	public void initEnergy_rank(ArrayList datas)
	{
		_Energy_For_rank.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.Energy item = (global::Cfg.Energy)datas[i];
			string key = item.rank.ToString();
			if(!_Energy_For_rank.ContainsKey(key))
			{
				_Energy_For_rank[key] = new LiteList<global::Cfg.Energy>();
			}
			_Energy_For_rank[key].Add(item);
		}
	}

	public LiteList<global::Cfg.Energy> get_Energy_rank(string key)
	{
		LiteList<global::Cfg.Energy> value = null;
		_Energy_For_rank.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// Mall rows are grouped by mallType text.
	/// </summary>
	public void initMall_mallType(ArrayList datas)
	{
		_Mall_For_mallType.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.Mall item = (global::Cfg.Mall)datas[i];
			string key = item.mallType.ToString();
			if(!_Mall_For_mallType.ContainsKey(key))
			{
				_Mall_For_mallType[key] = new LiteList<global::Cfg.Mall>();
			}
			_Mall_For_mallType[key].Add(item);
		}
	}

	/// <summary>
	/// A mallType that no row carries gives null, not an empty list.
	/// </summary>
	public LiteList<global::Cfg.Mall> get_Mall_mallType(string key)
	{
		LiteList<global::Cfg.Mall> value = null;
		_Mall_For_mallType.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The composite EquipEvolCost index, built from type and evolLv.
	/// </summary>
	public void initEquipEvolCost_equipmentType_And_evolLv(ArrayList datas)
	{
		_EquipEvolCost_For_equipmentType_And_evolLv.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipEvolCost item = (global::Cfg.EquipEvolCost)datas[i];
			// equipmentType then evolLv: type 1 at evolLv 2 gives "1_2".
			string key = item.equipmentType.ToString()+"_"+item.evolLv.ToString();
			if(!_EquipEvolCost_For_equipmentType_And_evolLv.ContainsKey(key))
			{
				_EquipEvolCost_For_equipmentType_And_evolLv[key] = new LiteList<global::Cfg.EquipEvolCost>();
			}
			_EquipEvolCost_For_equipmentType_And_evolLv[key].Add(item);
		}
	}

	public LiteList<global::Cfg.EquipEvolCost> get_EquipEvolCost_equipmentType_And_evolLv(string key)
	{
		LiteList<global::Cfg.EquipEvolCost> value = null;
		_EquipEvolCost_For_equipmentType_And_evolLv.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The type-only EquipEvolCost index, filled from its own fetch of the table.
	/// </summary>
	public void initEquipEvolCost_equipmentType(ArrayList datas)
	{
		_EquipEvolCost_For_equipmentType.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipEvolCost item = (global::Cfg.EquipEvolCost)datas[i];
			// Keyed on equipmentType alone, so the list holds that type's rows for every evolLv.
			string key = item.equipmentType.ToString();
			if(!_EquipEvolCost_For_equipmentType.ContainsKey(key))
			{
				_EquipEvolCost_For_equipmentType[key] = new LiteList<global::Cfg.EquipEvolCost>();
			}
			_EquipEvolCost_For_equipmentType[key].Add(item);
		}
	}

	/// <summary>
	/// Holds the rows of every composite key that shares the type; rows under "1_1" and "1_2" both
	/// appear under "1".
	/// </summary>
	public LiteList<global::Cfg.EquipEvolCost> get_EquipEvolCost_equipmentType(string key)
	{
		LiteList<global::Cfg.EquipEvolCost> value = null;
		_EquipEvolCost_For_equipmentType.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The composite WeaponMyth index, with the template first and the level second.
	/// </summary>
	public void initWeaponMyth_mythTemplateId_And_level(ArrayList datas)
	{
		_WeaponMyth_For_mythTemplateId_And_level.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.WeaponMyth item = (global::Cfg.WeaponMyth)datas[i];
			// mythTemplateId then level: template 7 at level 5 gives "7_5".
			string key = item.mythTemplateId.ToString()+"_"+item.level.ToString();
			if(!_WeaponMyth_For_mythTemplateId_And_level.ContainsKey(key))
			{
				_WeaponMyth_For_mythTemplateId_And_level[key] = new LiteList<global::Cfg.WeaponMyth>();
			}
			_WeaponMyth_For_mythTemplateId_And_level[key].Add(item);
		}
	}

	public LiteList<global::Cfg.WeaponMyth> get_WeaponMyth_mythTemplateId_And_level(string key)
	{
		LiteList<global::Cfg.WeaponMyth> value = null;
		_WeaponMyth_For_mythTemplateId_And_level.TryGetValue(key,out value);
		return value;
	}

	public void initWeaponMyth_mythTemplateId(ArrayList datas)
	{
		_WeaponMyth_For_mythTemplateId.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.WeaponMyth item = (global::Cfg.WeaponMyth)datas[i];
			// Keyed on mythTemplateId alone, so the list holds that template's rows for every
			// level.
			string key = item.mythTemplateId.ToString();
			if(!_WeaponMyth_For_mythTemplateId.ContainsKey(key))
			{
				_WeaponMyth_For_mythTemplateId[key] = new LiteList<global::Cfg.WeaponMyth>();
			}
			_WeaponMyth_For_mythTemplateId[key].Add(item);
		}
	}

	/// <summary>
	/// Returns the rows of every level for one mythTemplateId, in table order.
	/// </summary>
	public LiteList<global::Cfg.WeaponMyth> get_WeaponMyth_mythTemplateId(string key)
	{
		LiteList<global::Cfg.WeaponMyth> value = null;
		_WeaponMyth_For_mythTemplateId.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The composite WeaponLevel index, built from weaponEntry and level.
	/// </summary>
	public void initWeaponLevel_weaponEntry_And_level(ArrayList datas)
	{
		_WeaponLevel_For_weaponEntry_And_level.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.WeaponLevel item = (global::Cfg.WeaponLevel)datas[i];
			// weaponEntry then level: entry 200 at level 10 gives "200_10".
			string key = item.weaponEntry.ToString()+"_"+item.level.ToString();
			if(!_WeaponLevel_For_weaponEntry_And_level.ContainsKey(key))
			{
				_WeaponLevel_For_weaponEntry_And_level[key] = new LiteList<global::Cfg.WeaponLevel>();
			}
			_WeaponLevel_For_weaponEntry_And_level[key].Add(item);
		}
	}

	/// <summary>
	/// Key "200_10" gives the rows for weaponEntry 200 at level 10.
	/// </summary>
	public LiteList<global::Cfg.WeaponLevel> get_WeaponLevel_weaponEntry_And_level(string key)
	{
		LiteList<global::Cfg.WeaponLevel> value = null;
		_WeaponLevel_For_weaponEntry_And_level.TryGetValue(key,out value);
		return value;
	}

	public void initWeaponLevel_weaponEntry(ArrayList datas)
	{
		_WeaponLevel_For_weaponEntry.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.WeaponLevel item = (global::Cfg.WeaponLevel)datas[i];
			// Keyed on weaponEntry alone, so the list holds that entry's rows for every level.
			string key = item.weaponEntry.ToString();
			if(!_WeaponLevel_For_weaponEntry.ContainsKey(key))
			{
				_WeaponLevel_For_weaponEntry[key] = new LiteList<global::Cfg.WeaponLevel>();
			}
			_WeaponLevel_For_weaponEntry[key].Add(item);
		}
	}

	/// <summary>
	/// The key is the weaponEntry text alone, such as "200".
	/// </summary>
	public LiteList<global::Cfg.WeaponLevel> get_WeaponLevel_weaponEntry(string key)
	{
		LiteList<global::Cfg.WeaponLevel> value = null;
		_WeaponLevel_For_weaponEntry.TryGetValue(key,out value);
		return value;
	}

	public void initAutoSkillCost_autoEntry_And_level(ArrayList datas)
	{
		_AutoSkillCost_For_autoEntry_And_level.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.AutoSkillCost item = (global::Cfg.AutoSkillCost)datas[i];
			// autoEntry then level: entry 9 at level 3 gives "9_3". AutoSkillCost has only this
			// combined index, with no lookup by autoEntry alone.
			string key = item.autoEntry.ToString()+"_"+item.level.ToString();
			if(!_AutoSkillCost_For_autoEntry_And_level.ContainsKey(key))
			{
				_AutoSkillCost_For_autoEntry_And_level[key] = new LiteList<global::Cfg.AutoSkillCost>();
			}
			_AutoSkillCost_For_autoEntry_And_level[key].Add(item);
		}
	}

	/// <summary>
	/// Each call covers one level, so code that needs several levels of one autoEntry must build
	/// one key per level.
	/// </summary>
	public LiteList<global::Cfg.AutoSkillCost> get_AutoSkillCost_autoEntry_And_level(string key)
	{
		LiteList<global::Cfg.AutoSkillCost> value = null;
		_AutoSkillCost_For_autoEntry_And_level.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// The three-part EquipEvolStage index; unlike its cost table, it is keyed by entry rather than
	/// by type.
	/// </summary>
	public void initEquipEvolStage_equipmentEntry_And_evolLv_And_stageLevel(ArrayList datas)
	{
		_EquipEvolStage_For_equipmentEntry_And_evolLv_And_stageLevel.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipEvolStage item = (global::Cfg.EquipEvolStage)datas[i];
			// equipmentEntry, evolLv, then stageLevel: entry 3001, evolLv 2 and stageLevel 3 give
			// "3001_2_3".
			string key = item.equipmentEntry.ToString()+"_"+item.evolLv.ToString()+"_"+item.stageLevel.ToString();
			if(!_EquipEvolStage_For_equipmentEntry_And_evolLv_And_stageLevel.ContainsKey(key))
			{
				_EquipEvolStage_For_equipmentEntry_And_evolLv_And_stageLevel[key] = new LiteList<global::Cfg.EquipEvolStage>();
			}
			_EquipEvolStage_For_equipmentEntry_And_evolLv_And_stageLevel[key].Add(item);
		}
	}

	/// <summary>
	/// The entry, evolLv and stageLevel text must come in this order; "3001_3_2" would look for
	/// evolLv 3 at stageLevel 2.
	/// </summary>
	public LiteList<global::Cfg.EquipEvolStage> get_EquipEvolStage_equipmentEntry_And_evolLv_And_stageLevel(string key)
	{
		LiteList<global::Cfg.EquipEvolStage> value = null;
		_EquipEvolStage_For_equipmentEntry_And_evolLv_And_stageLevel.TryGetValue(key,out value);
		return value;
	}

	public void initEquipEvolStage_equipmentEntry(ArrayList datas)
	{
		_EquipEvolStage_For_equipmentEntry.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.EquipEvolStage item = (global::Cfg.EquipEvolStage)datas[i];
			// Keyed on equipmentEntry alone, so the list holds that entry's rows for every evolLv
			// and stageLevel.
			string key = item.equipmentEntry.ToString();
			if(!_EquipEvolStage_For_equipmentEntry.ContainsKey(key))
			{
				_EquipEvolStage_For_equipmentEntry[key] = new LiteList<global::Cfg.EquipEvolStage>();
			}
			_EquipEvolStage_For_equipmentEntry[key].Add(item);
		}
	}

	/// <summary>
	/// Returns the rows of every evolLv and stageLevel value for the entry.
	/// </summary>
	public LiteList<global::Cfg.EquipEvolStage> get_EquipEvolStage_equipmentEntry(string key)
	{
		LiteList<global::Cfg.EquipEvolStage> value = null;
		_EquipEvolStage_For_equipmentEntry.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// SelveVanExtra rows are grouped by cardEntry text. The same card number also keys the
	/// CardGroup and CardEvol indexes, each in its own map.
	/// </summary>
	public void initSelveVanExtra_cardEntry(ArrayList datas)
	{
		_SelveVanExtra_For_cardEntry.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.SelveVanExtra item = (global::Cfg.SelveVanExtra)datas[i];
			string key = item.cardEntry.ToString();
			if(!_SelveVanExtra_For_cardEntry.ContainsKey(key))
			{
				_SelveVanExtra_For_cardEntry[key] = new LiteList<global::Cfg.SelveVanExtra>();
			}
			_SelveVanExtra_For_cardEntry[key].Add(item);
		}
	}

	public LiteList<global::Cfg.SelveVanExtra> get_SelveVanExtra_cardEntry(string key)
	{
		LiteList<global::Cfg.SelveVanExtra> value = null;
		_SelveVanExtra_For_cardEntry.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// Tutorial rows are grouped by templateId text, in a map kept apart from the DuoBao templateId
	/// index.
	/// </summary>
	public void initTutorial_templateId(ArrayList datas)
	{
		_Tutorial_For_templateId.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.Tutorial item = (global::Cfg.Tutorial)datas[i];
			string key = item.templateId.ToString();
			if(!_Tutorial_For_templateId.ContainsKey(key))
			{
				_Tutorial_For_templateId[key] = new LiteList<global::Cfg.Tutorial>();
			}
			_Tutorial_For_templateId[key].Add(item);
		}
	}

	/// <summary>
	/// templateId 12 is looked up as "12".
	/// </summary>
	public LiteList<global::Cfg.Tutorial> get_Tutorial_templateId(string key)
	{
		LiteList<global::Cfg.Tutorial> value = null;
		_Tutorial_For_templateId.TryGetValue(key,out value);
		return value;
	}

	/// <summary>
	/// Weaken rows are grouped by difficult and then monster. This is the Weaken table itself, not
	/// the SubMission index keyed by a Weaken field.
	/// </summary>
	public void initWeaken_difficult_And_monster(ArrayList datas)
	{
		_Weaken_For_difficult_And_monster.Clear();
		for(int i=0;i<datas.Count;i++)
		{
			global::Cfg.Weaken item = (global::Cfg.Weaken)datas[i];
			// difficult then monster: difficult 2 with monster 8001 gives "2_8001".
			string key = item.difficult.ToString()+"_"+item.monster.ToString();
			if(!_Weaken_For_difficult_And_monster.ContainsKey(key))
			{
				_Weaken_For_difficult_And_monster[key] = new LiteList<global::Cfg.Weaken>();
			}
			_Weaken_For_difficult_And_monster[key].Add(item);
		}
	}

	/// <summary>
	/// Returns the rows for one difficult and monster pair. A monster's rows at other difficult
	/// values sit under other keys, and no monster-only index gathers them.
	/// </summary>
	public LiteList<global::Cfg.Weaken> get_Weaken_difficult_And_monster(string key)
	{
		LiteList<global::Cfg.Weaken> value = null;
		_Weaken_For_difficult_And_monster.TryGetValue(key,out value);
		return value;
	}
}
