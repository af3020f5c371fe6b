namespace Net
{
	/// <summary>
	/// The numbers in the ProtoEnum attributes are the wire contract between server and clients,
	/// and protobuf-net writes only the number, never the name. Each code must keep its value for
	/// good. Renumbering, reusing a retired number, or letting two members share one makes a client
	/// built against the older list read a different outcome than the server meant. New codes
	/// belong at the end with the next unused value; insertion in the middle does not shift
	/// anything, because each value is written out by hand. Declaration order has no effect on the
	/// wire, but the list is kept in ascending order, so the next free number is the last one plus
	/// one.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ErrorCode")]
	public enum ErrorCode
	{

		/// <summary>
		/// Protobuf writes enum values as int32 varints, and a negative int32 always takes the full
		/// ten bytes on the wire. For example, -1 costs ten bytes where 1 costs one. The negative
		/// value also keeps this code clear of the sequence counting up from 0, so appending new
		/// codes never collides with it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_UnKnown", Value=-1)]
		ErrorCode_UnKnown = -1,

		/// <summary>
		/// Zero is default(ErrorCode) in C#, so a result variable or field that is never assigned
		/// reads as success, not as a failure. Code that builds a reply should set the result code
		/// on every failure path rather than rely on the default.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_OK", Value=0)]
		ErrorCode_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NoChar", Value=1)]
		ErrorCode_NoChar = 1,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_AuthFailed", Value=2)]
		ErrorCode_AuthFailed = 2,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_SessionFailed", Value=3)]
		ErrorCode_SessionFailed = 3,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_CharNameInvalid", Value=4)]
		ErrorCode_CharNameInvalid = 4,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_CharAlreadyHave", Value=5)]
		ErrorCode_CharAlreadyHave = 5,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_DataInvalid", Value=6)]
		ErrorCode_DataInvalid = 6,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_PlayerIdKeyFailed", Value=7)]
		ErrorCode_PlayerIdKeyFailed = 7,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_FriendAddFailed", Value=8)]
		ErrorCode_FriendAddFailed = 8,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_DeckIsNone", Value=9)]
		ErrorCode_DeckIsNone = 9,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_CardIsNone", Value=10)]
		ErrorCode_CardIsNone = 10,

		/// <summary>
		/// This code and ErrorCode_DisMissGuildFailedMaxLevel (46) are two separate outcomes of the
		/// same request. A single reply carries only one code, so which of them a client sees
		/// depends on the order in which the server runs its checks.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughItem", Value=11)]
		ErrorCode_NotEnoughItem = 11,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughStone", Value=12)]
		ErrorCode_NotEnoughStone = 12,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughMoney", Value=13)]
		ErrorCode_NotEnoughMoney = 13,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_CardNoExist", Value=14)]
		ErrorCode_CardNoExist = 14,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_ItemNoExist", Value=15)]
		ErrorCode_ItemNoExist = 15,

		/// <summary>
		/// This code and ErrorCode_CantBuyAnyMoreInMythShop (27) have separate numbers, so a client
		/// can tell which of the two checks failed. Merging them into one value would remove that
		/// distinction for clients that already branch on either number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughStamina", Value=16)]
		ErrorCode_NotEnoughStamina = 16,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_SelveVanHasMaxLevel", Value=17)]
		ErrorCode_SelveVanHasMaxLevel = 17,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughDiamond", Value=18)]
		ErrorCode_NotEnoughDiamond = 18,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotReachTime", Value=19)]
		ErrorCode_NotReachTime = 19,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_QuestEntryInvalid", Value=20)]
		ErrorCode_QuestEntryInvalid = 20,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughLevel", Value=21)]
		ErrorCode_NotEnoughLevel = 21,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughTime", Value=22)]
		ErrorCode_NotEnoughTime = 22,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_QuestUnFinished", Value=23)]
		ErrorCode_QuestUnFinished = 23,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_TableWrong", Value=24)]
		ErrorCode_TableWrong = 24,

		/// <summary>
		/// ErrorCode_Friend_IsFull (79), this code and ErrorCode_Friend_OverMax (116) are three
		/// different numbers for friend-limit results. Each one needs its own case wherever results
		/// are switched on.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughStarLevel", Value=25)]
		ErrorCode_NotEnoughStarLevel = 25,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughDust", Value=26)]
		ErrorCode_NotEnoughDust = 26,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_CantBuyAnyMoreInMythShop", Value=27)]
		ErrorCode_CantBuyAnyMoreInMythShop = 27,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_CantFindPlayer", Value=28)]
		ErrorCode_CantFindPlayer = 28,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_MaxArenaTimes", Value=29)]
		ErrorCode_MaxArenaTimes = 29,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_ArenaFailedCD", Value=30)]
		ErrorCode_ArenaFailedCD = 30,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughEvolLevel", Value=31)]
		ErrorCode_NotEnoughEvolLevel = 31,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_WeaponNotMatch", Value=32)]
		ErrorCode_WeaponNotMatch = 32,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_MaxPandoraTimes", Value=33)]
		ErrorCode_MaxPandoraTimes = 33,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_CreateGuildFailedAlreadyHave", Value=34)]
		ErrorCode_CreateGuildFailedAlreadyHave = 34,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_CreateGuildFailedNameInvalid", Value=35)]
		ErrorCode_CreateGuildFailedNameInvalid = 35,

		/// <summary>
		/// Name strings in the attributes keep their spelling even where it is irregular. Changing
		/// the Name text alters the name used for the value in any protobuf schema produced from
		/// this type, even though the number on the wire stays the same. The C# identifier and the
		/// Name string are kept identical throughout, so they should be changed together or not at
		/// all.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_CreateGuildFailedNameAreadyHave", Value=36)]
		ErrorCode_CreateGuildFailedNameAreadyHave = 36,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_JoinGuildFailedMaxPlayer", Value=37)]
		ErrorCode_JoinGuildFailedMaxPlayer = 37,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_DonateGuildFailedMaxTimes", Value=38)]
		ErrorCode_DonateGuildFailedMaxTimes = 38,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildItemSoldOut", Value=39)]
		ErrorCode_GuildItemSoldOut = 39,

		/// <summary>
		/// This code is distinct from ErrorCode_BuyWenZhang_NeedVIP (131) and
		/// ErrorCode_VipMallFailed_NeedLevel (56). The three numbers are separate, so each one is
		/// handled on its own.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildBuildPointNotEnough", Value=40)]
		ErrorCode_GuildBuildPointNotEnough = 40,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildAdmireMaxTime", Value=41)]
		ErrorCode_GuildAdmireMaxTime = 41,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildAdmireNotEnough", Value=42)]
		ErrorCode_GuildAdmireNotEnough = 42,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_ChangePwdFailedNeedLeader", Value=43)]
		ErrorCode_ChangePwdFailedNeedLeader = 43,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_ChangePwdLengthWrong", Value=44)]
		ErrorCode_ChangePwdLengthWrong = 44,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_ChangePwdFormatWrong", Value=45)]
		ErrorCode_ChangePwdFormatWrong = 45,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_DisMissGuildFailedMaxLevel", Value=46)]
		ErrorCode_DisMissGuildFailedMaxLevel = 46,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_DisMissGuildFailedWrongPwd", Value=47)]
		ErrorCode_DisMissGuildFailedWrongPwd = 47,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildNeedLeader", Value=48)]
		ErrorCode_GuildNeedLeader = 48,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_WeaponChangeEntryFailed_NotEnoughLevel", Value=49)]
		ErrorCode_WeaponChangeEntryFailed_NotEnoughLevel = 49,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_WeaponChangeEntryFailed_NotEnoughItem", Value=50)]
		ErrorCode_WeaponChangeEntryFailed_NotEnoughItem = 50,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_OpenQuestBoxFailed_hasOpened", Value=51)]
		ErrorCode_OpenQuestBoxFailed_hasOpened = 51,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_OpenQuestBoxFailed_NotEnoughStar", Value=52)]
		ErrorCode_OpenQuestBoxFailed_NotEnoughStar = 52,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_MallBuyItemFailed_NotEnoughTimes", Value=53)]
		ErrorCode_MallBuyItemFailed_NotEnoughTimes = 53,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughPrestige", Value=54)]
		ErrorCode_NotEnoughPrestige = 54,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_VipMallFailed_IsBuy", Value=55)]
		ErrorCode_VipMallFailed_IsBuy = 55,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_VipMallFailed_NeedLevel", Value=56)]
		ErrorCode_VipMallFailed_NeedLevel = 56,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_QuestFailed_MaxDayTimes", Value=57)]
		ErrorCode_QuestFailed_MaxDayTimes = 57,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_QuestSwipeFailed_UnFinishSubMission", Value=58)]
		ErrorCode_QuestSwipeFailed_UnFinishSubMission = 58,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_QuestSwipeFailed_TimesWrong", Value=59)]
		ErrorCode_QuestSwipeFailed_TimesWrong = 59,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_QuestSwipeFailed_NotEnoughStamina", Value=60)]
		ErrorCode_QuestSwipeFailed_NotEnoughStamina = 60,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_QuestSwipeFailed_MaxDayTimes", Value=61)]
		ErrorCode_QuestSwipeFailed_MaxDayTimes = 61,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_MythShopFailed_MaxDayTimes", Value=62)]
		ErrorCode_MythShopFailed_MaxDayTimes = 62,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_EquipStrengthMaxLevel", Value=63)]
		ErrorCode_EquipStrengthMaxLevel = 63,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_EquipRefineMinLevel", Value=64)]
		ErrorCode_EquipRefineMinLevel = 64,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_EquipRefineMaxLevel", Value=65)]
		ErrorCode_EquipRefineMaxLevel = 65,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_EquipEvolMaxLevel", Value=66)]
		ErrorCode_EquipEvolMaxLevel = 66,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughEnergy", Value=67)]
		ErrorCode_NotEnoughEnergy = 67,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_AlreadyGvGFight", Value=68)]
		ErrorCode_AlreadyGvGFight = 68,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_WeaponMythFailed_NotEnoughLevel", Value=69)]
		ErrorCode_WeaponMythFailed_NotEnoughLevel = 69,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_WeaponMythFailed_MaxLevel", Value=70)]
		ErrorCode_WeaponMythFailed_MaxLevel = 70,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_WeaponMythFailed_NotEnoughItem", Value=71)]
		ErrorCode_WeaponMythFailed_NotEnoughItem = 71,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughTaskPoint", Value=72)]
		ErrorCode_NotEnoughTaskPoint = 72,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_TaskExchange_DayLimited", Value=73)]
		ErrorCode_TaskExchange_DayLimited = 73,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_EatFailed_WrongTime", Value=74)]
		ErrorCode_EatFailed_WrongTime = 74,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_EatFailed_HasTaken", Value=75)]
		ErrorCode_EatFailed_HasTaken = 75,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_EquipRefineNotEnoughCostEquip", Value=76)]
		ErrorCode_EquipRefineNotEnoughCostEquip = 76,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Duobao_NotEnoughCostItem", Value=77)]
		ErrorCode_Duobao_NotEnoughCostItem = 77,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Friend_NotFindPlayer", Value=78)]
		ErrorCode_Friend_NotFindPlayer = 78,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Friend_IsFull", Value=79)]
		ErrorCode_Friend_IsFull = 79,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Friend_AlreadyFriend", Value=80)]
		ErrorCode_Friend_AlreadyFriend = 80,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Friend_AlreadyApply", Value=81)]
		ErrorCode_Friend_AlreadyApply = 81,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Friend_ApplyFull", Value=82)]
		ErrorCode_Friend_ApplyFull = 82,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_FriendAgreement_NotApply", Value=83)]
		ErrorCode_FriendAgreement_NotApply = 83,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_FriendAgreement_AlreadyFriend", Value=84)]
		ErrorCode_FriendAgreement_AlreadyFriend = 84,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_FriendGive_Already", Value=85)]
		ErrorCode_FriendGive_Already = 85,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_FriendGive_Already_Today", Value=86)]
		ErrorCode_FriendGive_Already_Today = 86,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_FriendRecv_Already", Value=87)]
		ErrorCode_FriendRecv_Already = 87,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_FriendRecv_Already_Today", Value=88)]
		ErrorCode_FriendRecv_Already_Today = 88,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Friend_SelfIsFull", Value=89)]
		ErrorCode_Friend_SelfIsFull = 89,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Friend_BadguyIsFull", Value=90)]
		ErrorCode_Friend_BadguyIsFull = 90,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_CardReset_Need_More_Level", Value=91)]
		ErrorCode_CardReset_Need_More_Level = 91,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Disassembly_Need_One_Level", Value=92)]
		ErrorCode_Disassembly_Need_One_Level = 92,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Disassembly_In_Deck", Value=93)]
		ErrorCode_Disassembly_In_Deck = 93,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Disassembly_Weapon_Equiped", Value=94)]
		ErrorCode_Disassembly_Weapon_Equiped = 94,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Disassembly_Equipment_Equiped", Value=95)]
		ErrorCode_Disassembly_Equipment_Equiped = 95,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_ItemCombin_NotEnough", Value=96)]
		ErrorCode_ItemCombin_NotEnough = 96,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_ItemCombin_AlreadyHave", Value=97)]
		ErrorCode_ItemCombin_AlreadyHave = 97,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Talent_AlreadyMaxLevel", Value=98)]
		ErrorCode_Talent_AlreadyMaxLevel = 98,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_PS_AlreadyMaxLevel", Value=99)]
		ErrorCode_PS_AlreadyMaxLevel = 99,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_PS_NeedCardLevel", Value=100)]
		ErrorCode_PS_NeedCardLevel = 100,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildWar_NotMatch", Value=101)]
		ErrorCode_GuildWar_NotMatch = 101,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildWar_NotEnoughTimes", Value=102)]
		ErrorCode_GuildWar_NotEnoughTimes = 102,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildBoss_NotEnoughTimes", Value=103)]
		ErrorCode_GuildBoss_NotEnoughTimes = 103,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildBoss_NotEnoughExp", Value=104)]
		ErrorCode_GuildBoss_NotEnoughExp = 104,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildBoss_AlreadyOpen", Value=105)]
		ErrorCode_GuildBoss_AlreadyOpen = 105,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildBoss_AlreadyClose", Value=106)]
		ErrorCode_GuildBoss_AlreadyClose = 106,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildBoss_InCD", Value=107)]
		ErrorCode_GuildBoss_InCD = 107,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Friend_Badguy_AlreadyHave", Value=108)]
		ErrorCode_Friend_Badguy_AlreadyHave = 108,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Adventure_NeedLevel", Value=109)]
		ErrorCode_Adventure_NeedLevel = 109,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Expedition_NotReward", Value=110)]
		ErrorCode_Expedition_NotReward = 110,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Combine_Gem_NotEnoughItem", Value=111)]
		ErrorCode_Combine_Gem_NotEnoughItem = 111,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Key_NotEnough", Value=112)]
		ErrorCode_Key_NotEnough = 112,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Friend_Taken_None", Value=113)]
		ErrorCode_Friend_Taken_None = 113,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Friend_NotSelf", Value=114)]
		ErrorCode_Friend_NotSelf = 114,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_CardEvol_MaxLevel", Value=115)]
		ErrorCode_CardEvol_MaxLevel = 115,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Friend_OverMax", Value=116)]
		ErrorCode_Friend_OverMax = 116,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Friend_ApplyFailed_BadGuy", Value=117)]
		ErrorCode_Friend_ApplyFailed_BadGuy = 117,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Add_Stamina_Full", Value=118)]
		ErrorCode_Add_Stamina_Full = 118,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Add_Energy_Full", Value=119)]
		ErrorCode_Add_Energy_Full = 119,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildApply_AlreadyApply", Value=120)]
		ErrorCode_GuildApply_AlreadyApply = 120,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Purchase_Closed", Value=121)]
		ErrorCode_Purchase_Closed = 121,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildAddFailed_AlreadyHave", Value=122)]
		ErrorCode_GuildAddFailed_AlreadyHave = 122,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GiftCode_NotExist", Value=123)]
		ErrorCode_GiftCode_NotExist = 123,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GiftCode_AlreadyTaken", Value=124)]
		ErrorCode_GiftCode_AlreadyTaken = 124,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GiftCode_Failed", Value=125)]
		ErrorCode_GiftCode_Failed = 125,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_PandoraTimes_OverMax", Value=126)]
		ErrorCode_PandoraTimes_OverMax = 126,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_EatActivity_StaminaIsFull", Value=127)]
		ErrorCode_EatActivity_StaminaIsFull = 127,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_AutoSlot_NotAvalibleEquip", Value=128)]
		ErrorCode_AutoSlot_NotAvalibleEquip = 128,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_EquipEvol_NotEnoughLevel", Value=129)]
		ErrorCode_EquipEvol_NotEnoughLevel = 129,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_BuyWenZhang_MaxCount", Value=130)]
		ErrorCode_BuyWenZhang_MaxCount = 130,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_BuyWenZhang_NeedVIP", Value=131)]
		ErrorCode_BuyWenZhang_NeedVIP = 131,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_BuyWenZhang_UsedTimesIsZero", Value=132)]
		ErrorCode_BuyWenZhang_UsedTimesIsZero = 132,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_WeaponLevelup_NotEnoughMoney", Value=133)]
		ErrorCode_WeaponLevelup_NotEnoughMoney = 133,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Need_VIP", Value=134)]
		ErrorCode_Need_VIP = 134,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_PurchaseItem_Failed", Value=135)]
		ErrorCode_PurchaseItem_Failed = 135,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_QuestShop_MaxRefresh", Value=136)]
		ErrorCode_QuestShop_MaxRefresh = 136,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughConquer", Value=137)]
		ErrorCode_NotEnoughConquer = 137,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildDonate_NotTop", Value=138)]
		ErrorCode_GuildDonate_NotTop = 138,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Group_PvP_Max_Times", Value=139)]
		ErrorCode_Group_PvP_Max_Times = 139,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_TimeChest_MaxTimes", Value=140)]
		ErrorCode_TimeChest_MaxTimes = 140,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_TowerReset_MaxTimes", Value=141)]
		ErrorCode_TowerReset_MaxTimes = 141,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Mine_MaxTimes", Value=142)]
		ErrorCode_Mine_MaxTimes = 142,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_TowerSwipe_UnLock", Value=143)]
		ErrorCode_TowerSwipe_UnLock = 143,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NoGuild", Value=144)]
		ErrorCode_NoGuild = 144,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_EquipEvolStageMaxLevel", Value=145)]
		ErrorCode_EquipEvolStageMaxLevel = 145,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_EquipEvolNeedStageLevel", Value=146)]
		ErrorCode_EquipEvolNeedStageLevel = 146,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_WorldBoss_End", Value=147)]
		ErrorCode_WorldBoss_End = 147,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughDuobao", Value=148)]
		ErrorCode_NotEnoughDuobao = 148,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NeedArenaLevel", Value=149)]
		ErrorCode_NeedArenaLevel = 149,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildBossGuWuFailed_NotEnoughExp", Value=150)]
		ErrorCode_GuildBossGuWuFailed_NotEnoughExp = 150,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildBossGuWuFailed_Already", Value=151)]
		ErrorCode_GuildBossGuWuFailed_Already = 151,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildActivityNotEnough", Value=152)]
		ErrorCode_GuildActivityNotEnough = 152,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildActivityAlreadyTaken", Value=153)]
		ErrorCode_GuildActivityAlreadyTaken = 153,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotEnoughLucky", Value=154)]
		ErrorCode_NotEnoughLucky = 154,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildWarIsAutoFight", Value=155)]
		ErrorCode_GuildWarIsAutoFight = 155,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_SevenDayNoDiamond", Value=156)]
		ErrorCode_SevenDayNoDiamond = 156,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildWarBoxTaken_PlayerNotPoint", Value=157)]
		ErrorCode_GuildWarBoxTaken_PlayerNotPoint = 157,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_GuildWarBoxTaken_GuildNotPoint", Value=158)]
		ErrorCode_GuildWarBoxTaken_GuildNotPoint = 158,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Guild_KickExpired", Value=159)]
		ErrorCode_Guild_KickExpired = 159,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_NotFinish_Quest", Value=160)]
		ErrorCode_NotFinish_Quest = 160,

		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Dorsavik_Bind_Failed", Value=161)]
		ErrorCode_Dorsavik_Bind_Failed = 161,

		/// <summary>
		/// This is the last member and has no trailing comma. A code added after it needs a comma
		/// here first, and should take the value 163, one above this one.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_KeepOnline_MaxTimes", Value=162)]
		ErrorCode_KeepOnline_MaxTimes = 162
	}
	
}
