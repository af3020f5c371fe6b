/*
 * Declares the Cfg enums that protobuf-net maps by contract name. Each enum mixes members tagged
 * with ProtoEnum and many untagged members that reuse the same int values. C# allows several names
 * per value, so names such as Const.MaxHeroLevel and Const.StoreAliveTimeOnLru are one value at
 * run time and compare equal. Const works as a table of named integer settings rather than a set
 * of choices. CrystalType, DropType, ElementType, EquipmentColor, EquipmentType and GemFxType are
 * small ranges that start at 0. The file has no methods and no state; it only fixes numbers.
 */
using ProtoBuf;

namespace Cfg
{
	/// <summary>
	/// The Name in ProtoContract sets the contract name apart from the C# identifier. Renaming the
	/// type in code leaves the contract name as "Const" unless this argument changes too. Const has
	/// the default int underlying type, so every member below must fit in a signed 32-bit value.
	/// </summary>
	[ProtoContract(Name = @"Const")]
	public enum Const
	{
		// names config_proto_serializer_0 uses for these values
		hp_add_once = 1, new_card_use = 1, semi_engaged = 1, three_cost_plus_hp = 1, Task_activity_number = 2,
		community_carnival_draw_buildresurgence = 2, customchat_color = 2, min_chat_level = 2,
		promotion_level_gain = 2, equip_change_max_times = 3, expert_challenge_num = 3, job_equip_quality = 3,
		shenbing_compound_amazing_chance = 3, Number = 4, pay_max_share_count = 4, Task_activity_card = 5,
		community_teambossgamename = 5, guild_task_send_item_hour_limit = 5, job_equip_count = 5,
		job_fashion_count = 5, job_miss_count = 5, jobitem_count = 5, max_common_gm_count = 5, max_masterjob_num = 5,
		max_water_count = 5, min_cost = 5, rune_defsavestart = 5, rune_gold_num = 5, rune_purple_num = 5,
		/// <summary>
		/// Duplicate values limit switch statements. A switch over Const cannot have case labels
		/// for both Task_accept_min and chat_list_limit, because both are 10. Two case labels with
		/// the same constant value are a compile error.
		/// </summary>
		GarbageCollectInteral = 6, growingup_bonus_cost = 7, Task_accept_min = 10, chat_list_limit = 10,
		cracksmallitem_num = 10, expert_challenge_cardLevel = 10, guild_game_max_num = 10, max_daily_drop_num = 10,
		max_episodic_items_num = 10, orientation_colonal_practice_num = 10, pay_max_buy_count = 10,
		community_viewbufffreezesize = 15, badges_equip_gold = 20, badges_skillfunseffect_iconid = 20,
		card_overview_limit = 20, community_draw_bdhp_npcnum = 20, community_resurgence_range = 20,
		growingup_bonus_qzcost = 20, guild_task_player_max_accetp_task_num = 20, max_group_num = 20,
		rune_create_num1 = 29, expert_challenge_star = 30, guild_task_donate_limit_day = 30, max_score_level = 30,
		rune_create_lq = 30, superbox_skipspine_time = 30, rune_create_once = 31, badges_skillfunseffect_name = 32,
		masterjob_level_gain = 40, auto_equip_level = 50, community_carnival_draw_battletime = 50,
		community_viewbuffslowsize = 50, community_viewslowrate = 50, rune_create_num2 = 50, rune_createitem_num = 50,
		worldboss_rank_info_count = 50, app_store_comment_at_player_level = 56, community_buildnioom_min = 60,
		orientation_colonal_enterlevel = 62, app_store_comment_at_floor = 68, community_draw_resurgence = 70,
		/// <summary>
		/// StoreAliveTimeOnLru and StoreHotDataTime hold 80, the same as MaxHeroLevel,
		/// MaxCardLevel, Player_Max_Level and DEFAULT_CENTER. All of these are one key in a
		/// Dictionary&lt;Const, T&gt; or a HashSet&lt;Const&gt;. Adding two of them to the same
		/// dictionary with Add throws for a duplicate key.
		/// </summary>
		StoreAliveTimeOnLru = 80, StoreHotDataTime = 80, community_drawactive_hp = 80, superbox_skipspine = 80,
		community_beckonphantomprobability = 90, max_episodic_level = 99, community_buildnioom_max = 100,
		community_draw_bdhp_buildnum = 100, community_draw_minor_earthquake_buildnum = 100,
		community_recruitcounter = 100, max_master_tech_num = 160, community_collectrose_num = 200,
		community_carnival_starttimes = 300, endless_max_level = 300, rune_lv_max = 300, rune_rainbow_num = 300,
		community_war_hurt_range_radius = 360, community_war_range_radius = 360, endless_gather_epwave = 600,
		/// <summary>
		/// hurt_range_radius and range_radius hold 999, the same as MaxStamina, MaxEnergy and
		/// BT_MAXVALUE. Changing one of these numbers means moving that name to a new value. The
		/// other names keep 999.
		/// </summary>
		hurt_range_radius = 999, range_radius = 999, schedule_notice_beforetime = 3600,
		community_battlehonorlimit = 5000, community_viewbuffstarttime = 5000, Task_activity_accumulation = 6000,
		community_carnival_draw_bossactive = 6601, community_carnival_draw_robberactive = 6602,
		community_carnival_draw_battle = 6603, bond_upgrate_gem = 8578, scrap_card_id = 8579,
		AuctionEquipCannotDelete1 = 8580, AuctionEquipCannotDelete2 = 8581, npc_marry_activity = 8582,
		AuctionCardLockLimit = 8583, AuctionMaxLockPrice = 8584, AuctionDepositAdjustGold = 8585,
		community_pkgame_halo1 = 9000, community_pkgame_halo2 = 9001, community_pkgame_halo3 = 9002,
		community_pkgame_itemid = 9100, community_pkgame_head1 = 9101, community_pkgame_head2 = 9102,
		community_pkgame_head3 = 9103, community_pkgame_headquan = 9104, community_bedsetitemid = 9105,
		community_defenseguillotine = 9106, community_draw_minor_earthquake_bufftime = 10000,
		community_viewbuffduration = 10000, endless_preenter = 10000, Task_activity_SatisfyCard = 10300,
		community_viewbuffslowduration = 20000, community_carnival_endtimes = 21600,
		/// <summary>
		/// day_zero_refreshtime is 86400. That equals ONE_DAY_TIMER, ExpeditionExpiredTime and 24 ×
		/// DISCOUNT_TIME (3600). endless_reset_interval on the next line is exactly twice 86400,
		/// which is 172800.
		/// </summary>
		community_viewbufffreezeduration = 30000, day_zero_refreshtime = 86400, endless_teamstart = 95000,
		community_draw_collection_weights = 100001, endless_reset_interval = 172800,
		cyber_cost_smallitem_crate = 200000, city_protect_hire_monster = 300001,
		community_draw_minor_earthquake_numlist = 300001, city_protect_activity_skill = 300002,
		/// <summary>
		/// MaxEsid shares 99999999 with MaxItemCount and DEFAULT_BATTLE_MIRRORLEVLID.
		/// pay_factory_id shares 2000000000 with TIME_MAX and Player_Max_Money.
		/// </summary>
		community_draw_resurgence_npclist = 300011, community_draw_bdhp_npclist = 300021, MaxEsid = 99999999,
		/// <summary>
		/// From DEFAULT_COMMONLEVLID onward, a second run of names starts again at 1. It gives
		/// exactly one name to each distinct value of the run above, in the same ascending order,
		/// ending at TIME_MAX. Both runs end on the same two values: 99999999 goes with MaxEsid and
		/// DEFAULT_BATTLE_MIRRORLEVLID, and 2000000000 goes with pay_factory_id and TIME_MAX.
		/// </summary>
		pay_factory_id = 2000000000, DEFAULT_COMMONLEVLID = 1, RELOAD_NUM = 2, REUSE_TIMES_PER_DAY = 3, TIME_DAY = 4,
		TIME_MIN = 5, TIME_WEEK = 6, TIME_SPAWN_BULLET = 7, NO_REVIVE_1 = 10, DEFAULT_NAME_LENGTH = 15,
		DEFAULT_SKILLTABID = 20, MONTH_DAYS_MIN = 29, DEFAULT_BATTLESHIPCAMERAID = 30, MONTH_DAYS_MAX = 31,
		DEFAULT_TRYOUTLEVLID = 32, DEFAULT_SHIP_SOLE = 40, RELOAD_TIME = 50, FUNC_OPEN_GUILD = 56,
		UPGRADE_EXCHANGE_RATE4 = 60, FUNC_OPEN_ARENA = 62, FUNC_OPEN_SHOP = 68, UPGRADE_EXCHANGE_RATE5 = 70,
		DEFAULT_CENTER = 80, UPGRADE_EXCHANGE_RATE7 = 90, MAX_SHELL = 99, MAX_PRE_BUFF_SKILL_NUM = 100,
		DEFAULT_SHIP_SPEED = 160, DEFAULT_GM_PWD_LENGTH = 200, ADD_RESPAWN_TIMER = 300, BT_MINVALUE = 360,
		TEN_MIN_TIMER = 600, BT_MAXVALUE = 999, DISCOUNT_TIME = 3600, MAX_PRE_BUFF = 5000, TIME_STABILITY_PING = 6000,
		/// <summary>
		/// LEVEL_WORD_FIRST to LEVEL_WORD_THIRED are 6601 to 6603. Those are the same values as
		/// GuildBoss_Reward_Item_1 to GuildBoss_Reward_Item_3 and
		/// community_carnival_draw_bossactive, robberactive and battle. Any test against one of
		/// these names also matches its twins.
		/// </summary>
		LEVEL_WORD_FIRST = 6601, LEVEL_WORD_SECOND = 6602, LEVEL_WORD_THIRED = 6603, MULTIHOST_MAP_SHAPE_9 = 8578,
		MULTIHOST_MAP_SHAPE_12 = 8579, MULTIHOST_MAP_SHAPE_13 = 8580, MULTIHOST_MAP_SHAPE_14 = 8581,
		MULTIHOST_MAP_SHAPE = 8582, MULTIHOST_MAP_SHAPE_16 = 8583, MULTIHOST_MAP_SHAPE_17 = 8584,
		MULTIHOST_MAP_SHAPE_18 = 8585, MAIL_SYSTEM = 9000, MAIL_NOTICE_BRAND = 9001, MAIL_NOTICE_REVOKE = 9002,
		MAIL_AUCLAIM_EXPIRE = 9100, MAIL_AUCLAIM_NOTICE = 9101, MAIL_AUCLAIM_MONEY = 9102, MAIL_GUILD_DEMISE = 9103,
		MAIL_GUILD_OPERATION = 9104, MAIL_GUILD_TRANSFER = 9105, MAIL_ARENA_TARGET_BEATEN = 9106,
		MAX_ADD_ATTR = 10000, TIME_HEARTBEAT = 10300, MAX_RATE_ATTR = 20000, ONE_TIMER = 21600,
		MAX_FINAL_ATTR = 30000, ONE_DAY_TIMER = 86400, MAX_SLIP_POINT = 95000, LOW_SCORE_LEVEL = 100001,
		TWO_DAY_TIMER = 172800, MAX_EXCHANGE_NUM = 200000, GUIDE_KIND_BATTLE = 300001, BOX_DROP_ID_2 = 300002,
		GUIDE_KIND_SCORE = 300011, GUIDE_KIND_INFORMATION = 300021, DEFAULT_BATTLE_MIRRORLEVLID = 99999999,
		TIME_MAX = 2000000000,
			
		/// <summary>
		/// In every ProtoEnum entry below, Name repeats the member's identifier and Value equals
		/// the member's own C# value. Editing one without the other makes the mapped value differ
		/// from the C# value.
		/// </summary>
		[ProtoEnum(Name = @"TeamMaxPlayerCount", Value = 4)]
		TeamMaxPlayerCount = 4,
			
		[ProtoEnum(Name = @"MaxHeroLevel", Value = 80)]
		MaxHeroLevel = 80,
			
		[ProtoEnum(Name = @"MaxCardLevel", Value = 80)]
		MaxCardLevel = 80,
			
		[ProtoEnum(Name = @"MaxEvolLevel", Value = 6)]
		MaxEvolLevel = 6,
			
		/// <summary>
		/// MaxItemCount is 99999999. It is the largest value among the tagged members except
		/// Player_Max_Money, and it is far below the int limit.
		/// </summary>
		[ProtoEnum(Name = @"MaxItemCount", Value = 99999999)]
		MaxItemCount = 99999999,
			
		[ProtoEnum(Name = @"MaxStamina", Value = 999)]
		MaxStamina = 999,
			
		[ProtoEnum(Name = @"MaxEnergy", Value = 999)]
		MaxEnergy = 999,
			
		[ProtoEnum(Name = @"GenStaminaNeedSecond", Value = 360)]
		GenStaminaNeedSecond = 360,
			
		[ProtoEnum(Name = @"GenEnergyNeedSecond", Value = 360)]
		GenEnergyNeedSecond = 360,
			
		[ProtoEnum(Name = @"LevelUpAddStamina", Value = 30)]
		LevelUpAddStamina = 30,
			
		[ProtoEnum(Name = @"QuestNeedStamina", Value = 5)]
		QuestNeedStamina = 5,
			
		[ProtoEnum(Name = @"HardQuestNeedStamina", Value = 10)]
		HardQuestNeedStamina = 10,
			
		[ProtoEnum(Name = @"ExpeditionNeedStamina", Value = 10)]
		ExpeditionNeedStamina = 10,
			
		[ProtoEnum(Name = @"WeakenNeedStamina", Value = 5)]
		WeakenNeedStamina = 5,
			
		[ProtoEnum(Name = @"PandoraNeedStamina", Value = 5)]
		PandoraNeedStamina = 5,
			
		[ProtoEnum(Name = @"WenZhangNeedStamina", Value = 5)]
		WenZhangNeedStamina = 5,
			
		[ProtoEnum(Name = @"TieKuangNeedStamina", Value = 5)]
		TieKuangNeedStamina = 5,
			
		[ProtoEnum(Name = @"ArenaNeedEnergy", Value = 5)]
		ArenaNeedEnergy = 5,
			
		[ProtoEnum(Name = @"GroupArenaNeedEnergy", Value = 5)]
		GroupArenaNeedEnergy = 5,
			
		[ProtoEnum(Name = @"DuoBaoNeedEnergy", Value = 5)]
		DuoBaoNeedEnergy = 5,
			
		[ProtoEnum(Name = @"MaxWeaponCount", Value = 99)]
		MaxWeaponCount = 99,
			
		[ProtoEnum(Name = @"MaxSelveVanLevel", Value = 40)]
		MaxSelveVanLevel = 40,
			
		[ProtoEnum(Name = @"MaxEquipmentLevel", Value = 160)]
		MaxEquipmentLevel = 160,
			
		/// <summary>
		/// ShopFreeModeTime is 172800, which is twice ExpeditionExpiredTime (86400) and equals
		/// TWO_DAY_TIMER. ShopMoneyFreeModeTime a few entries down is 600, which equals
		/// TEN_MIN_TIMER.
		/// </summary>
		[ProtoEnum(Name = @"ShopFreeModeTime", Value = 172800)]
		ShopFreeModeTime = 172800,
			
		[ProtoEnum(Name = @"ShopNeedDiamond", Value = 300)]
		ShopNeedDiamond = 300,
			
		[ProtoEnum(Name = @"ShopMoneyFreeModeTime", Value = 600)]
		ShopMoneyFreeModeTime = 600,
			
		[ProtoEnum(Name = @"ShopNeedMoney", Value = 10000)]
		ShopNeedMoney = 10000,
			
		[ProtoEnum(Name = @"ShopNeedMoney10", Value = 95000)]
		ShopNeedMoney10 = 95000,
			
		[ProtoEnum(Name = @"MaxFreeShopMoneyCardCount", Value = 2)]
		MaxFreeShopMoneyCardCount = 2,
			
		[ProtoEnum(Name = @"ShopWeaponNeedDiamond", Value = 50)]
		ShopWeaponNeedDiamond = 50,
			
		[ProtoEnum(Name = @"ExpeditionExpiredTime", Value = 86400)]
		ExpeditionExpiredTime = 86400,
			
		[ProtoEnum(Name = @"MaxRefreshMythShopTimes", Value = 2)]
		MaxRefreshMythShopTimes = 2,
			
		[ProtoEnum(Name = @"MaxArenaFightCountEveryDay", Value = 10)]
		MaxArenaFightCountEveryDay = 10,
			
		[ProtoEnum(Name = @"MaxPandoraQuestTypeEveryDay", Value = 7)]
		MaxPandoraQuestTypeEveryDay = 7,
			
		[ProtoEnum(Name = @"MaxPlayerLevelCreateGuild", Value = 20)]
		MaxPlayerLevelCreateGuild = 20,
			
		[ProtoEnum(Name = @"CreateGuildNeedMoney", Value = 200000)]
		CreateGuildNeedMoney = 200000,
			
		[ProtoEnum(Name = @"MaxGuildLevel", Value = 20)]
		MaxGuildLevel = 20,
			
		[ProtoEnum(Name = @"MaxAdvanceShopItemCount", Value = 3)]
		MaxAdvanceShopItemCount = 3,
			
		[ProtoEnum(Name = @"MaxAdireCount", Value = 20)]
		MaxAdireCount = 20,
			
		[ProtoEnum(Name = @"MythShop_RefreshNeedDiamond", Value = 20)]
		MythShop_RefreshNeedDiamond = 20,
			
		[ProtoEnum(Name = @"MythShop_RefreshNeedItemEntry", Value = 32)]
		MythShop_RefreshNeedItemEntry = 32,
			
		[ProtoEnum(Name = @"MythShop_RefreshNeedItemCount", Value = 1)]
		MythShop_RefreshNeedItemCount = 1,
			
		/// <summary>
		/// Player_Max_Money is 2000000000, which is 147,483,647 below int.MaxValue (2,147,483,647).
		/// In unchecked int arithmetic, adding 147,483,648 or more to it wraps to a negative
		/// number. Sums near this cap need a long or a checked context.
		/// </summary>
		[ProtoEnum(Name = @"Player_Max_Money", Value = 2000000000)]
		Player_Max_Money = 2000000000,
			
		[ProtoEnum(Name = @"Player_Max_Level", Value = 80)]
		Player_Max_Level = 80,
			
		[ProtoEnum(Name = @"Friend_Give_Max_Count_Day", Value = 30)]
		Friend_Give_Max_Count_Day = 30,
			
		[ProtoEnum(Name = @"Friend_Give_Add_Energy", Value = 5)]
		Friend_Give_Add_Energy = 5,
			
		[ProtoEnum(Name = @"Max_WenZhang_Times", Value = 5)]
		Max_WenZhang_Times = 5,
			
		[ProtoEnum(Name = @"Max_TieKuang_Times", Value = 5)]
		Max_TieKuang_Times = 5,
			
		[ProtoEnum(Name = @"WenZhang_CoolDown_Time", Value = 300)]
		WenZhang_CoolDown_Time = 300,
			
		[ProtoEnum(Name = @"TieKuang_CoolDown_Time", Value = 300)]
		TieKuang_CoolDown_Time = 300,
			
		/// <summary>
		/// Token_1_Hour_Entry, Token_3_Hour_Entry and Token_6_Hour_Entry are the consecutive values
		/// 29, 30 and 31. They are the same values as MONTH_DAYS_MIN, DEFAULT_BATTLESHIPCAMERAID
		/// and MONTH_DAYS_MAX. So casting 30 back to Const does not tell you which of these names
		/// was meant.
		/// </summary>
		[ProtoEnum(Name = @"Token_1_Hour_Entry", Value = 29)]
		Token_1_Hour_Entry = 29,
			
		[ProtoEnum(Name = @"Token_3_Hour_Entry", Value = 30)]
		Token_3_Hour_Entry = 30,
			
		[ProtoEnum(Name = @"Token_6_Hour_Entry", Value = 31)]
		Token_6_Hour_Entry = 31,
			
		[ProtoEnum(Name = @"WenZhang_ClearCD_Need_Diamond", Value = 50)]
		WenZhang_ClearCD_Need_Diamond = 50,
			
		[ProtoEnum(Name = @"TieKuang_ClearCD_Need_Diamond", Value = 50)]
		TieKuang_ClearCD_Need_Diamond = 50,
			
		[ProtoEnum(Name = @"BillboardPanel_Enable_Level", Value = 2)]
		BillboardPanel_Enable_Level = 2,
			
		[ProtoEnum(Name = @"Card_Evol_Cost_Item_Count", Value = 5)]
		Card_Evol_Cost_Item_Count = 5,
			
		[ProtoEnum(Name = @"Equipment_Refactor_NeedMoney", Value = 5000)]
		Equipment_Refactor_NeedMoney = 5000,
			
		[ProtoEnum(Name = @"Equipment_Restore_NeedDiamond", Value = 100)]
		Equipment_Restore_NeedDiamond = 100,
			
		[ProtoEnum(Name = @"GuildWar_Fight_Max_Time", Value = 20)]
		GuildWar_Fight_Max_Time = 20,
			
		/// <summary>
		/// GuildWar_Mail_Reward_Item_1 to _3 are 9000 to 9002, and GuildWar_Mail_Reward_Rank_1 to
		/// _7 are 9100 to 9106. Both step by one with the suffix. The same values also carry the
		/// MAIL_* and community_pkgame_* names declared above.
		/// </summary>
		[ProtoEnum(Name = @"GuildWar_Mail_Reward_Item_1", Value = 9000)]
		GuildWar_Mail_Reward_Item_1 = 9000,
			
		[ProtoEnum(Name = @"GuildWar_Mail_Reward_Item_2", Value = 9001)]
		GuildWar_Mail_Reward_Item_2 = 9001,
			
		[ProtoEnum(Name = @"GuildWar_Mail_Reward_Item_3", Value = 9002)]
		GuildWar_Mail_Reward_Item_3 = 9002,
			
		[ProtoEnum(Name = @"GuildWar_Mail_Reward_Rank_1", Value = 9100)]
		GuildWar_Mail_Reward_Rank_1 = 9100,
			
		[ProtoEnum(Name = @"GuildWar_Mail_Reward_Rank_2", Value = 9101)]
		GuildWar_Mail_Reward_Rank_2 = 9101,
			
		[ProtoEnum(Name = @"GuildWar_Mail_Reward_Rank_3", Value = 9102)]
		GuildWar_Mail_Reward_Rank_3 = 9102,
			
		[ProtoEnum(Name = @"GuildWar_Mail_Reward_Rank_4", Value = 9103)]
		GuildWar_Mail_Reward_Rank_4 = 9103,
			
		[ProtoEnum(Name = @"GuildWar_Mail_Reward_Rank_5", Value = 9104)]
		GuildWar_Mail_Reward_Rank_5 = 9104,
			
		[ProtoEnum(Name = @"GuildWar_Mail_Reward_Rank_6", Value = 9105)]
		GuildWar_Mail_Reward_Rank_6 = 9105,
			
		[ProtoEnum(Name = @"GuildWar_Mail_Reward_Rank_7", Value = 9106)]
		GuildWar_Mail_Reward_Rank_7 = 9106,
			
		[ProtoEnum(Name = @"GuildBoss_Player_CoolDown", Value = 300)]
		GuildBoss_Player_CoolDown = 300,
			
		[ProtoEnum(Name = @"GuildWar_Duration", Value = 21600)]
		GuildWar_Duration = 21600,
			
		[ProtoEnum(Name = @"GuildBoss_Reward_Item_1", Value = 6601)]
		GuildBoss_Reward_Item_1 = 6601,
			
		[ProtoEnum(Name = @"GuildBoss_Reward_Item_2", Value = 6602)]
		GuildBoss_Reward_Item_2 = 6602,
			
		[ProtoEnum(Name = @"GuildBoss_Reward_Item_3", Value = 6603)]
		GuildBoss_Reward_Item_3 = 6603,
			
		[ProtoEnum(Name = @"Chat_Duration_Second", Value = 2)]
		Chat_Duration_Second = 2,
			
		/// <summary>
		/// The refactor percents rise by 10 per entry, from 50 for Player_10 to 100 for Player_60.
		/// Each value is the number in its name plus 40; for example, Player_30 gives 30 + 40 = 70.
		/// </summary>
		[ProtoEnum(Name = @"Player_10_Equipment_Refactor_Percent", Value = 50)]
		Player_10_Equipment_Refactor_Percent = 50,
			
		[ProtoEnum(Name = @"Player_20_Equipment_Refactor_Percent", Value = 60)]
		Player_20_Equipment_Refactor_Percent = 60,
			
		[ProtoEnum(Name = @"Player_30_Equipment_Refactor_Percent", Value = 70)]
		Player_30_Equipment_Refactor_Percent = 70,
			
		[ProtoEnum(Name = @"Player_40_Equipment_Refactor_Percent", Value = 80)]
		Player_40_Equipment_Refactor_Percent = 80,
			
		[ProtoEnum(Name = @"Player_50_Equipment_Refactor_Percent", Value = 90)]
		Player_50_Equipment_Refactor_Percent = 90,
			
		[ProtoEnum(Name = @"Player_60_Equipment_Refactor_Percent", Value = 100)]
		Player_60_Equipment_Refactor_Percent = 100,
			
		[ProtoEnum(Name = @"Stamina_Add_By_Eat", Value = 50)]
		Stamina_Add_By_Eat = 50,
			
		[ProtoEnum(Name = @"FirstBuy_DropTempalte", Value = 100001)]
		FirstBuy_DropTempalte = 100001,
			
		[ProtoEnum(Name = @"SevenDay_Final_Reward", Value = 5000)]
		SevenDay_Final_Reward = 5000,
			
		[ProtoEnum(Name = @"QuestShop_Max_Refresh_Times", Value = 50)]
		QuestShop_Max_Refresh_Times = 50,
			
		/// <summary>
		/// GroupPvpPrayCostMoney1 to 3 are 10000, 20000 and 30000, so each is its suffix times
		/// 10000. GroupPvpPrayCostDiamond is a single value of 15.
		/// </summary>
		[ProtoEnum(Name = @"GroupPvpPrayCostMoney1", Value = 10000)]
		GroupPvpPrayCostMoney1 = 10000,
			
		[ProtoEnum(Name = @"GroupPvpPrayCostMoney2", Value = 20000)]
		GroupPvpPrayCostMoney2 = 20000,
			
		[ProtoEnum(Name = @"GroupPvpPrayCostMoney3", Value = 30000)]
		GroupPvpPrayCostMoney3 = 30000,
			
		[ProtoEnum(Name = @"GroupPvpPrayCostDiamond", Value = 15)]
		GroupPvpPrayCostDiamond = 15,
			
		[ProtoEnum(Name = @"CardReset_NeedDiamond", Value = 200)]
		CardReset_NeedDiamond = 200,
			
		[ProtoEnum(Name = @"Weapon_DisAssembly_NeedDiamond", Value = 100)]
		Weapon_DisAssembly_NeedDiamond = 100,
			
		[ProtoEnum(Name = @"Equipment_DisAssembly_NeedDiamond", Value = 100)]
		Equipment_DisAssembly_NeedDiamond = 100,
			
		[ProtoEnum(Name = @"TowerRush_Reset_Need_Stamina", Value = 20)]
		TowerRush_Reset_Need_Stamina = 20,
			
		[ProtoEnum(Name = @"TowerRush_Swipe_Need_Money", Value = 10000)]
		TowerRush_Swipe_Need_Money = 10000,
			
		/// <summary>
		/// The TopLevel entries are not in value order. The Level drop template (300011) is
		/// declared after BattlePoint (300021), and the item entries go 56, 68, 62. Code that
		/// depends on declaration order, such as iterating Enum.GetValues, sees sorted values
		/// instead.
		/// </summary>
		[ProtoEnum(Name = @"TopLevel_Arena_DropTemplateId", Value = 300001)]
		TopLevel_Arena_DropTemplateId = 300001,
			
		[ProtoEnum(Name = @"TopLevel_BattlePoint_DropTemplateId", Value = 300021)]
		TopLevel_BattlePoint_DropTemplateId = 300021,
			
		[ProtoEnum(Name = @"TopLevel_Level_DropTemplateId", Value = 300011)]
		TopLevel_Level_DropTemplateId = 300011,
			
		[ProtoEnum(Name = @"TopLevel_Arena_ItemEntry", Value = 56)]
		TopLevel_Arena_ItemEntry = 56,
			
		[ProtoEnum(Name = @"TopLevel_BattlePoint_ItemEntry", Value = 68)]
		TopLevel_BattlePoint_ItemEntry = 68,
			
		[ProtoEnum(Name = @"TopLevel_Level_ItemEntry", Value = 62)]
		TopLevel_Level_ItemEntry = 62,
			
		[ProtoEnum(Name = @"WorldBoss_Max_Stage", Value = 10)]
		WorldBoss_Max_Stage = 10,
			
		[ProtoEnum(Name = @"Max_Relive_Times_Every_Day", Value = 1)]
		Max_Relive_Times_Every_Day = 1,
			
		[ProtoEnum(Name = @"GroupPvP_Free_Times", Value = 1)]
		GroupPvP_Free_Times = 1,
			
		[ProtoEnum(Name = @"Mine_Day_Times", Value = 3)]
		Mine_Day_Times = 3,
			
		[ProtoEnum(Name = @"Mine_Day_CD", Value = 3600)]
		Mine_Day_CD = 3600,
			
		[ProtoEnum(Name = @"GuildWarAutoFightCostDiamond", Value = 50)]
		GuildWarAutoFightCostDiamond = 50,
			
		[ProtoEnum(Name = @"GuildWarAutoFight_MaxTimes", Value = 10)]
		GuildWarAutoFight_MaxTimes = 10,
			
		[ProtoEnum(Name = @"GuildWin_AddPoint", Value = 4)]
		GuildWin_AddPoint = 4,
			
		[ProtoEnum(Name = @"GuildLose_AddPoint", Value = 1)]
		GuildLose_AddPoint = 1,
			
		[ProtoEnum(Name = @"Free_AddDiamond_FB_Bind", Value = 20)]
		Free_AddDiamond_FB_Bind = 20,
			
		[ProtoEnum(Name = @"Free_AddDiamond_FB_Invit", Value = 10)]
		Free_AddDiamond_FB_Invit = 10,
			
		[ProtoEnum(Name = @"Free_AddDiamond_Dorsavik_Register", Value = 20)]
		Free_AddDiamond_Dorsavik_Register = 20,
			
		[ProtoEnum(Name = @"Free_AddDiamond_Watch_Video", Value = 5)]
		Free_AddDiamond_Watch_Video = 5,
			
		[ProtoEnum(Name = @"Free_FB_Invit_Max", Value = 30)]
		Free_FB_Invit_Max = 30,
			
		[ProtoEnum(Name = @"Free_WatchVideo_Max", Value = 10)]
		Free_WatchVideo_Max = 10,
			
		/// <summary>
		/// YueKa_Item_Entry (300001) and JiKa_Item_Entry (300002) share values with
		/// TopLevel_Arena_DropTemplateId, GUIDE_KIND_BATTLE, city_protect_hire_monster and
		/// BOX_DROP_ID_2. Keying a table by these Const members merges them into one slot.
		/// </summary>
		[ProtoEnum(Name = @"YueKa_Item_Entry", Value = 300001)]
		YueKa_Item_Entry = 300001,
			
		[ProtoEnum(Name = @"JiKa_Item_Entry", Value = 300002)]
		JiKa_Item_Entry = 300002,
			
		[ProtoEnum(Name = @"BloodFight_Day_MaxTimes", Value = 3)]
		BloodFight_Day_MaxTimes = 3,
			
		/// <summary>
		/// The LiBaoTaskId entries cover 8578 to 8585 without gaps but are declared out of order;
		/// Level10 at 8582 comes first. The same eight values are MULTIHOST_MAP_SHAPE_* and the
		/// Auction* names.
		/// </summary>
		[ProtoEnum(Name = @"LiBaoTaskIdLevel10", Value = 8582)]
		LiBaoTaskIdLevel10 = 8582,
			
		[ProtoEnum(Name = @"LiBaoTaskIdEveryDay", Value = 8578)]
		LiBaoTaskIdEveryDay = 8578,
			
		[ProtoEnum(Name = @"LiBaoTaskIdNewUser", Value = 8579)]
		LiBaoTaskIdNewUser = 8579,
			
		[ProtoEnum(Name = @"LiBaoTaskIdCallback", Value = 8580)]
		LiBaoTaskIdCallback = 8580,
			
		[ProtoEnum(Name = @"LiBaoTaskIdQuest", Value = 8581)]
		LiBaoTaskIdQuest = 8581,
			
		[ProtoEnum(Name = @"LiBaoTaskIdLevel30", Value = 8583)]
		LiBaoTaskIdLevel30 = 8583,
			
		[ProtoEnum(Name = @"LiBaoTaskIdLevel50", Value = 8584)]
		LiBaoTaskIdLevel50 = 8584,
			
		[ProtoEnum(Name = @"LiBaoTaskIdLevel70", Value = 8585)]
		LiBaoTaskIdLevel70 = 8585,
			
		/// <summary>
		/// BloodFight_A and BloodFight_B are 6000 and 10300, the same as TIME_STABILITY_PING and
		/// TIME_HEARTBEAT. The AddBuf values (2, 5, 10) and the NeedStar values (3, 10, 30) both
		/// rise with their numeric suffix.
		/// </summary>
		[ProtoEnum(Name = @"BloodFight_A", Value = 6000)]
		BloodFight_A = 6000,
			
		[ProtoEnum(Name = @"BloodFight_B", Value = 10300)]
		BloodFight_B = 10300,
			
		[ProtoEnum(Name = @"BloodFightAddBuf1", Value = 2)]
		BloodFightAddBuf1 = 2,
			
		[ProtoEnum(Name = @"BloodFightAddBuf2", Value = 5)]
		BloodFightAddBuf2 = 5,
			
		[ProtoEnum(Name = @"BloodFightAddBuf3", Value = 10)]
		BloodFightAddBuf3 = 10,
			
		[ProtoEnum(Name = @"BloodFightNeedStar1", Value = 3)]
		BloodFightNeedStar1 = 3,
			
		[ProtoEnum(Name = @"BloodFightNeedStar2", Value = 10)]
		BloodFightNeedStar2 = 10,
			
		/// <summary>
		/// This is the last member and has no trailing comma, so a member added after it needs one.
		/// </summary>
		[ProtoEnum(Name = @"BloodFightNeedStar3", Value = 30)]
		BloodFightNeedStar3 = 30
	}
	

	/// <summary>
	/// RedCrystal to PurpleCrystal are 0 to 4. Unknown and Asset also equal 0, so
	/// default(CrystalType), an unset field, equals RedCrystal and Unknown at once. CrystalCount is
	/// 4, the same value as PurpleCrystal and Hp.
	/// </summary>
	[ProtoContract(Name = @"CrystalType")]
	public enum CrystalType
	{
		// names config_proto_serializer_0 uses for these values
		Unknown = 0, Atk = 1, Def = 2, Agi = 3, Hp = 4, Asset = 0, AchievementAccount = 1, Achievement = 2,
		Account = 3, CrystalCount = 4,
			
		[ProtoEnum(Name = @"RedCrystal", Value = 0)]
		RedCrystal = 0,
			
		[ProtoEnum(Name = @"YellowCrystal", Value = 1)]
		YellowCrystal = 1,
			
		[ProtoEnum(Name = @"BlueCrystal", Value = 2)]
		BlueCrystal = 2,
			
		[ProtoEnum(Name = @"GreenCrystal", Value = 3)]
		GreenCrystal = 3,
			
		[ProtoEnum(Name = @"PurpleCrystal", Value = 4)]
		PurpleCrystal = 4
	}
	

	/// <summary>
	/// The first run of plain names holds two families, and each counts up from 0. The dt* names
	/// run 0 to 14, and the Drop* names run 0 to 14 again. So dtFix and DropAsset both equal
	/// DropType_Stone.
	/// </summary>
	[ProtoContract(Name = @"DropType")]
	public enum DropType
	{
		// names config_proto_serializer_0 uses for these values
		dtNULL = 0, dtFix = 1, dtSelect = 2, dtRandom = 3, dtRandomWithNoRepetition = 4,
		dtWithProbabilityWithNoRepetition = 5, dtWithProbabilityWithrepetition = 6,
		dtWithEqualitiesWithNoRepetition = 7, dtWithEqualitiesWithrepetition = 8, dtProbabilityWithMoreFreq = 9,
		dtProbabilityWithMoreFreq2 = 10, dtProbabilityWithMoreFreqIgnore = 11, dtEqualityWithMoreFreq = 12,
		dtEqualityWithMoreFreq2 = 13, dtEqualityWithMoreFreqIgnore = 14, DropItem = 0, DropAsset = 1, DropTalent = 2,
		DropArtifact = 3, DropVigor = 4, DropTicket = 5, DropAvailableDice = 6, DropTradeValuableMaterial = 7,
		DropAviableMapCount = 8, DropGuildGold = 9, DropGuildExp = 10, DropLegacyAffinityStone = 11,
		DropSkinMaterial = 12, DropGuildShieldMaterial = 13, DropPoorEmoji = 14,
		// names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
		COIN = 0, Gold = 0, MONEY = 0, Money = 0, LEVELUP_STONE = 1, STONE = 1, Stone = 1, DROP_ITEM = 2,
		Drop_Item = 2, ITEM = 2, Item = 2, DROP_WEAPON = 3, WEAPON = 3, Weapon = 3, HP = 4, DIAMOND = 5, Diamond = 5,
		RechargeDiamond = 5, Exp = 6, CARD = 7, Card = 7, Drop_Card = 7, Drop_Euqip = 8, EQUIPMENT = 8, Equip = 8,
		Equipment = 8, BuildPoint = 9, CONQUER = 10, Conquer = 10, FeEnergy = 1, HaveCount = 15, Good = 16,
		Part = 17, CardFrag = 18, RegionDominance = 10, OpenItembox = 20, Drop_Star_Monster = 21,
		DROP_CARDFRAGMENT = 22, DROP_EQUIPMENT_FRAGEMENT = 23,
			
		/// <summary>
		/// DropType_Money is 0, so an unset DropType field reads as DropType_Money, which also
		/// equals COIN, Gold, dtNULL and DropItem.
		/// </summary>
		[ProtoEnum(Name = @"DropType_Money", Value = 0)]
		DropType_Money = 0,
			
		[ProtoEnum(Name = @"DropType_Stone", Value = 1)]
		DropType_Stone = 1,
			
		[ProtoEnum(Name = @"DropType_Item", Value = 2)]
		DropType_Item = 2,
			
		[ProtoEnum(Name = @"DropType_Weapon", Value = 3)]
		DropType_Weapon = 3,
			
		[ProtoEnum(Name = @"DropType_HP", Value = 4)]
		DropType_HP = 4,
			
		[ProtoEnum(Name = @"DropType_Diamond", Value = 5)]
		DropType_Diamond = 5,
			
		[ProtoEnum(Name = @"DropType_Exp", Value = 6)]
		DropType_Exp = 6,
			
		[ProtoEnum(Name = @"DropType_Card", Value = 7)]
		DropType_Card = 7,
			
		[ProtoEnum(Name = @"DropType_Equipment", Value = 8)]
		DropType_Equipment = 8,
			
		[ProtoEnum(Name = @"DropType_BuildPoint", Value = 9)]
		DropType_BuildPoint = 9,
			
		[ProtoEnum(Name = @"DropType_Conquer", Value = 10)]
		DropType_Conquer = 10,
			
		[ProtoEnum(Name = @"DropType_Stamina", Value = 11)]
		DropType_Stamina = 11,
			
		[ProtoEnum(Name = @"DropType_Energy", Value = 12)]
		DropType_Energy = 12,
			
		[ProtoEnum(Name = @"DropType_VipExp", Value = 13)]
		DropType_VipExp = 13,
			
		[ProtoEnum(Name = @"DropType_Dust", Value = 14)]
		DropType_Dust = 14
	}
	

	/// <summary>
	/// Fire, Normal and No share 0 with Elem_Fire, while Bare, None and Lightning share 4 with
	/// Elem_None. Thunder (5) and Wind (6) lie beyond Elem_None, the highest tagged member.
	/// default(ElementType) is Elem_Fire, not Elem_None.
	/// </summary>
	[ProtoContract(Name = @"ElementType")]
	public enum ElementType
	{
		// names config_proto_serializer_0 uses for these values
		Fire = 0, Bare = 4, None = 4, Thunder = 5, Wind = 6, Normal = 0, Spiritual = 1, Death = 2, Donggul = 3,
		Lightning = 4, No = 0, Water = 1, Ice = 2,
		// names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
		ElementFire = 0, fire = 0, ElementWater = 1, Sea = 1, water = 1, ElementHoly = 2, Holy = 2, holy = 2,
		Dark = 3, ElementShadow = 3, shadow = 3, Null = 4, none = 4, Earth = 7,
			
		[ProtoEnum(Name = @"Elem_Fire", Value = 0)]
		Elem_Fire = 0,
			
		[ProtoEnum(Name = @"Elem_Water", Value = 1)]
		Elem_Water = 1,
			
		[ProtoEnum(Name = @"Elem_Holy", Value = 2)]
		Elem_Holy = 2,
			
		[ProtoEnum(Name = @"Elem_Shadow", Value = 3)]
		Elem_Shadow = 3,
			
		[ProtoEnum(Name = @"Elem_None", Value = 4)]
		Elem_None = 4
	}
	

	/// <summary>
	/// Each value from 0 to 4 has three names: COLOR_*, a plain colour, and EquipmentColor_*. The
	/// colour words differ in places. Value 4 is COLOR_GOLD, Gold and EquipmentColor_Orange, and
	/// value 2 is COLOR_BULE, Blue and EquipmentColor_Blue.
	/// </summary>
	[ProtoContract(Name = @"EquipmentColor")]
	public enum EquipmentColor
	{
		// names config_proto_serializer_0 uses for these values
		COLOR_WHITE = 0, COLOR_GREEN = 1, COLOR_BULE = 2, COLOR_PURPLE = 3, COLOR_GOLD = 4,
		// names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
		White = 0, Green = 1, Blue = 2, Purple = 3, Gold = 4,
			
		[ProtoEnum(Name = @"EquipmentColor_White", Value = 0)]
		EquipmentColor_White = 0,
			
		[ProtoEnum(Name = @"EquipmentColor_Green", Value = 1)]
		EquipmentColor_Green = 1,
			
		[ProtoEnum(Name = @"EquipmentColor_Blue", Value = 2)]
		EquipmentColor_Blue = 2,
			
		[ProtoEnum(Name = @"EquipmentColor_Purple", Value = 3)]
		EquipmentColor_Purple = 3,
			
		[ProtoEnum(Name = @"EquipmentColor_Orange", Value = 4)]
		EquipmentColor_Orange = 4
	}
	

	/// <summary>
	/// Similar names here do not share values. TYPE_WEAPON is 0, while Weapon is 5, so TYPE_WEAPON
	/// == EquipmentType.Weapon is false. Head is 1, matching EquipmentType_Head, but Hp is also 1.
	/// </summary>
	[ProtoContract(Name = @"EquipmentType")]
	public enum EquipmentType
	{
		// names config_proto_serializer_0 uses for these values
		Attack = 0, Hp = 1, Defence = 2, Hit = 3, Agi = 4, Head = 1, Charm = 2, Ring = 3, Pendant = 4, Weapon = 5,
		TYPE_WEAPON = 0, TYPE_HELMET = 1, TYPE_ARMOUR = 2, TYPE_ARM = 3, TYPE_BELT = 4,
		// names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
		ALL = 0, HATS = 1, HEAD = 1, Mask = 1, Armor = 2, CHEST = 2, LEGS = 3, Shoe = 3, GLOVES = 4, WEAPON = 5,
		MANTLE = 2, Decoration = 4,
			
		[ProtoEnum(Name = @"EquipmentType_None", Value = 0)]
		EquipmentType_None = 0,
			
		[ProtoEnum(Name = @"EquipmentType_Head", Value = 1)]
		EquipmentType_Head = 1,
			
		[ProtoEnum(Name = @"EquipmentType_Chest", Value = 2)]
		EquipmentType_Chest = 2,
			
		[ProtoEnum(Name = @"EquipmentType_Leg", Value = 3)]
		EquipmentType_Leg = 3,
			
		[ProtoEnum(Name = @"EquipmentType_Glove", Value = 4)]
		EquipmentType_Glove = 4
	}
	

	/// <summary>
	/// Three runs map onto 0 to 5. Stun, gftUp and GemFxType_Lv are all 1, and Weaken, gftMul and
	/// GemFxType_Cheng are all 5. Choose by value: a check for Stun also matches GemFxType_Lv.
	/// </summary>
	[ProtoContract(Name = @"GemFxType")]
	public enum GemFxType
	{
		// names config_proto_serializer_0 uses for these values
		None = 0, Stun = 1, Burning = 2, Poison = 3, Silent = 4, Weaken = 5, gftNULL = 0, gftUp = 1, gftDown = 2,
		gftLB = 3, gftRB = 4, gftMul = 5,
		// names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
		NONE = 0,
			
		[ProtoEnum(Name = @"GemFxType_None", Value = 0)]
		GemFxType_None = 0,
			
		[ProtoEnum(Name = @"GemFxType_Lv", Value = 1)]
		GemFxType_Lv = 1,
			
		[ProtoEnum(Name = @"GemFxType_Zi", Value = 2)]
		GemFxType_Zi = 2,
			
		[ProtoEnum(Name = @"GemFxType_Lan", Value = 3)]
		GemFxType_Lan = 3,
			
		[ProtoEnum(Name = @"GemFxType_Bai", Value = 4)]
		GemFxType_Bai = 4,
			
		[ProtoEnum(Name = @"GemFxType_Cheng", Value = 5)]
		GemFxType_Cheng = 5
	}
	
}
