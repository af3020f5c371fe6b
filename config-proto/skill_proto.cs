/*
 * Declares int-backed enums marked as protobuf-net contracts, with no methods or state. In each
 * enum only the trailing members carry ProtoEnum attributes, which fix a wire name and a value.
 * The earlier members are extra C# names laid over the same integers. Because the aliases share
 * values, code that compares, casts or switches on these types sees only the number. Any two names
 * with equal values are interchangeable, and an int outside the attributed range still casts
 * without error.
 */
namespace Cfg
{
  /// <summary>
  /// The attributed members run from 0 to 26, and SevenDayType_Count is the last of them at 26. The
  /// alias SevenDayTujianScore is also 26, so it compares equal to SevenDayType_Count. For example,
  /// (SevenDayType)25 is SevenDayType_BuyItem, Today_Buy, UNKNOWN_DAY1 and SevenDayChongzhi648 all
  /// at once.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SevenDayType")]
  public enum SevenDayType
  {
    // names config_proto_serializer_0 uses for these values
    SevenDayLogin = 0, SevenDayLoginMount = 1, SevenDayFuli = 2, SevenDayLevelup = 3, SevenDayMoney = 4,
    SevenDayBody = 5, SevenDaySoul = 6, SevenDayKill = 7, SevenDayChongzhi = 8, SevenDayXiaofei = 9,
    SevenDayActivity = 10, SevenDayAtk = 11, SevenDayHp = 12, SevenDayShouhu = 13, SevenDayFpower = 14,
    SevenDayCsatk = 15, SevenDayCshp = 16, SevenDayCsshouhu = 17, SevenDayCsfpower = 18, SevenDayShuijing = 19,
    SevenDayChongzhi18 = 20, SevenDayChongzhi30 = 21, SevenDayChongzhi128 = 22, SevenDayChongzhi198 = 23,
    /// <summary>
    /// The second alias set restarts at 0 with BCLT_GET_CLOSE_GIFTBAG. As a result, DAY2 (4) equals
    /// SevenDayMoney and SevenDayType_LevelupEquip, and DAY9 (15) equals SevenDayCsatk and
    /// SevenDayType_ChangeEntryWeapon.
    /// </summary>
    SevenDayChongzhi328 = 24, SevenDayChongzhi648 = 25, SevenDayTujianScore = 26, BCLT_GET_CLOSE_GIFTBAG = 0,
    BCLT_ENTER_GAME = 1, BCLT_COMPLETE_LUOLANCHENG = 2, BCLT_COMPLETE_TASK_12 = 3, DAY2 = 4, DAY3 = 5,
    NANGUI_CITY_COMPLETE_NUM = 6, ARENA_COUNT = 7, BUY_MONTH_CARD = 8, ACHIEVEMENT_LEVEL = 9,
    DALUQIAO_COMPLETE_NUM = 10, PARTICIPATE_HERITAGE = 11, DAILY_EMPLOYEE_NUM = 12, DAY7 = 13, DAY8 = 14, DAY9 = 15,
    BUY_ULTIMATE_MONTH_CARD = 16, GUILD_TASK_COUNT = 17, LVYUANCHENG_COMPLETED = 18, EXCHANGE_EQUIP_COUNT = 19,
    BUY_MONTH_CARD_ULTIMATE_MONTH_CARD = 20, POWER_NUM = 21, GET_PURPLE_EQUIP = 22, REWARD_DAY15 = 23,
    GET_GLOD_EQUIP = 24, UNKNOWN_DAY1 = 25, UNKNOWN_DAY2 = 26,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    Quest = 0, Today_Buy = 25, CampLevelUp = 27, DailyChallenge = 28,
    
    /// <summary>
    /// When several names share a value, ToString returns one of them, and C# does not promise
    /// which one. Logging or string lookups should not rely on the printed name. Enum.Parse of any
    /// alias yields the same number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_Quest", Value=0)]
    SevenDayType_Quest = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_PlayerLevel", Value=1)]
    SevenDayType_PlayerLevel = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_QuestStar", Value=2)]
    SevenDayType_QuestStar = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_HasEquip", Value=3)]
    SevenDayType_HasEquip = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_LevelupEquip", Value=4)]
    SevenDayType_LevelupEquip = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_RefactorEquip", Value=5)]
    SevenDayType_RefactorEquip = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_RefineEquip", Value=6)]
    SevenDayType_RefineEquip = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_EvolEquip", Value=7)]
    SevenDayType_EvolEquip = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_LevelupCard", Value=8)]
    SevenDayType_LevelupCard = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_HasCard", Value=9)]
    SevenDayType_HasCard = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_FinishWeaken", Value=10)]
    SevenDayType_FinishWeaken = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_ArenaRank", Value=11)]
    SevenDayType_ArenaRank = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_ArenaCount", Value=12)]
    SevenDayType_ArenaCount = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_HasWeapon", Value=13)]
    SevenDayType_HasWeapon = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_LevelupWeapon", Value=14)]
    SevenDayType_LevelupWeapon = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_ChangeEntryWeapon", Value=15)]
    SevenDayType_ChangeEntryWeapon = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_MythWeapon", Value=16)]
    SevenDayType_MythWeapon = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_FinishPandora", Value=17)]
    SevenDayType_FinishPandora = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_AddGems", Value=18)]
    SevenDayType_AddGems = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_FinishTieKuang", Value=19)]
    SevenDayType_FinishTieKuang = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_FinishWenZhang", Value=20)]
    SevenDayType_FinishWenZhang = 20,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_Duobao", Value=21)]
    SevenDayType_Duobao = 21,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_OpenTalent", Value=22)]
    SevenDayType_OpenTalent = 22,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_GroupPVP", Value=23)]
    SevenDayType_GroupPVP = 23,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_BuyDiamond", Value=24)]
    SevenDayType_BuyDiamond = 24,
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_BuyItem", Value=25)]
    SevenDayType_BuyItem = 25,
    /// <summary>
    /// CampLevelUp (27) and DailyChallenge (28) lie past this member and have no attributed
    /// counterpart. Enum.IsDefined still reports them as defined, because the aliases themselves
    /// are members.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_Count", Value=26)]
    SevenDayType_Count = 26
  }
  
  /// <summary>
  /// No member has the value 0. Because of that, default(ShowType), and any field of this type that
  /// was never assigned, holds the bare number 0, which ToString prints as "0".
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShowType")]
  public enum ShowType
  {
    // names config_proto_serializer_0 uses for these values
    DEFAULT = 1, DROP = 2, WEAPON = 3, EQUIPMENT = 4, SHARD = 5, CARD = 6, CHEST = 7, KEY = 8, UP = 1, Cal = 2,
    /// <summary>
    /// UP (1) equals DEFAULT and Show_None, and Oth (8) equals KEY and Show_Gem. The attributed
    /// range stops at 8, so All (9) and every value above it has no Show_ name.
    /// </summary>
    Gre = 3, Sor = 4, Gun = 5, Hac = 6, Ord = 7, Oth = 8,
    // names the game (Assembly-CSharp) uses; the bag's kinds (10 to 16) go on the wire as their values
    All = 9, Crystal = 10, CardShip = 11, Alloy = 12, CrystalRawMaterial = 13, Equip = 14, EquipByMaterial = 15,
    Other = 16,
    
    [global::ProtoBuf.ProtoEnum(Name=@"Show_None", Value=1)]
    Show_None = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Show_Use", Value=2)]
    Show_Use = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"Show_Chest", Value=3)]
    Show_Chest = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"Show_Misc", Value=4)]
    Show_Misc = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"Show_Upgrade", Value=5)]
    Show_Upgrade = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"Show_Potion", Value=6)]
    Show_Potion = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"Show_Duobao", Value=7)]
    Show_Duobao = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"Show_Gem", Value=8)]
    Show_Gem = 8
  }
  
  /// <summary>
  /// Only three values exist, and each one has several names. For example, SuperPositive,
  /// SkillWeaponDospara, STYPE_AUTO and SkillType_AutoSkill are all 2, so any of them matches a row
  /// stored as 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SkillType")]
  public enum SkillType
  {
    // names config_proto_serializer_0 uses for these values
    Passivity = 0, Positive = 1, SuperPositive = 2, SkillNormal = 0, SkillSpecial = 1, SkillWeaponDospara = 2,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    STYPE_NORMAL = 0, STYPE_ACTIVE = 1, STYPE_AUTO = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"SkillType_NormalSkill", Value=0)]
    SkillType_NormalSkill = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"SkillType_ActionSkill", Value=1)]
    SkillType_ActionSkill = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"SkillType_AutoSkill", Value=2)]
    SkillType_AutoSkill = 2
  }
  
  /// <summary>
  /// Shock and Weak are both 3 and equal Status_Weak, while Stun, STAN and STUN are all 1. Burn
  /// (7), Freeze (8) and the values 9 to 12 lie past Status_Silent (6), the highest attributed
  /// value.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Status")]
  public enum Status
  {
    // names config_proto_serializer_0 uses for these values
    INVALID = 0, LOCKED = 1, CLOSE = 2, OPEN = 3, CLEAR = 4, ACCOMPLISH = 5, END = 6, None = 0, Stun = 1, Shock = 3,
    Weak = 3, Slow = 5, Burn = 7, Freeze = 8,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    STATUS_NONE = 0, STAN = 1, STUN = 1, POISON = 2, Poison = 2, WEAK = 3, KNOCK = 4, Knock = 4, SPEED_DOWN = 5,
    /// <summary>
    /// A switch over Status cannot use two names with the same value as separate case labels. For
    /// example, case Status.STAN next to case Status.STUN fails to compile because both are 1.
    /// </summary>
    SpeedDown = 5, SILENT = 6, curse_atk_drop = 9, WINCE = 10, DisableOtherMove = 11, DisableActionOther = 12,
    
    [global::ProtoBuf.ProtoEnum(Name=@"Status_None", Value=0)]
    Status_None = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"Status_Stun", Value=1)]
    Status_Stun = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Status_Poison", Value=2)]
    Status_Poison = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"Status_Weak", Value=3)]
    Status_Weak = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"Status_Knock", Value=4)]
    Status_Knock = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"Status_SpeedDown", Value=5)]
    Status_SpeedDown = 5,
    /// <summary>
    /// Status_Silent (6) shares its value only with SILENT.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Status_Silent", Value=6)]
    Status_Silent = 6
  }
  
  /// <summary>
  /// SwapType_Breakable (3) shares its value with swAchievement and eSwap_MonsterC. DESTROY shares
  /// 0 with boss, monster, swNULL and eSwap_None. Spawn (6) and RELATIVITY (7) lie beyond
  /// SwapType_Path (5).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SwapType")]
  public enum SwapType
  {
    // names config_proto_serializer_0 uses for these values
    swNULL = 0, swCube = 1, swGift = 2, swAchievement = 3, swClicker = 4, swGift3 = 5, eSwap_None = 0,
    eSwap_Player = 1, eSwap_Monster = 2, eSwap_MonsterC = 3, eSwap_PlayerMonster = 4, eSwap_PlayerMonsterC = 5,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    boss = 0, monster = 0, TREASURE = 1, treasure = 1, break_box = 2, DESTROY = 0, trigger_obj = 4, Path = 5,
    Spawn = 6, RELATIVITY = 7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"SwapType_Monster", Value=0)]
    SwapType_Monster = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"SwapType_Treasure", Value=1)]
    SwapType_Treasure = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"SwapType_BreakBox", Value=2)]
    SwapType_BreakBox = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"SwapType_Breakable", Value=3)]
    SwapType_Breakable = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"SwapType_Trigger", Value=4)]
    SwapType_Trigger = 4,
    /// <summary>
    /// swGift3, eSwap_PlayerMonsterC and Path are all 5 and equal this member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SwapType_Path", Value=5)]
    SwapType_Path = 5
  }
  
  /// <summary>
  /// Only 0 and 1 are used here. Period, TGT_DAILY and TaskGroup_Daily all equal
  /// TaskGroupType_Daily, and Guild, TGT_MAIN and TaskGroup_Main all equal TaskGroupType_Main.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TaskGroupType")]
  public enum TaskGroupType
  {
    // names config_proto_serializer_0 uses for these values
    COLOR1_START_TASK_GROUP = 0, COLOR2_START_TASK_GROUP = 1, Period = 0, Guild = 1,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    TGT_DAILY = 0, TaskGroup_Daily = 0, TGT_MAIN = 1, TaskGroup_Main = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"TaskGroupType_Daily", Value=0)]
    TaskGroupType_Daily = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskGroupType_Main", Value=1)]
    TaskGroupType_Main = 1
  }
  
  /// <summary>
  /// Three alias sets each restart at 0, so a single number carries unrelated names. For example,
  /// 20 is GuildLevel, TaskType_MasterEquipUpgrade and TaskType_Equipment_Strength, and 2 is
  /// MAIN_BURIED_DRAGON, Vip, TaskType_PassExpeditionFloorCount and TaskType_Expedition.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TaskType")]
  public enum TaskType
  {
    // names config_proto_serializer_0 uses for these values
    MAIN_DISCOVER_SKY_STEEL_CITY = 0, FIRST_LEVEL_UNLOCK = 1, MAIN_BURIED_DRAGON = 2, MAIN_HIDDEN_DRAGON = 3,
    FIRST_LEVEL_UNLOCK_50 = 4, FIRST_LEVEL_UNLOCK_100 = 5, FIRST_LEVEL_UNLOCK_150 = 6, FIRST_LEVEL_UNLOCK_200 = 7,
    COMPLETE_ARENA_COUNT = 8, COMPLETE_ARENA_COUNT_3 = 9, COMPLETE_ARENA_COUNT_5 = 10, COMPLETE_ARENA_COUNT_10 = 11,
    NEW_MAP_POINT = 12, LUOLAN_CITY = 13, LUOLAN_CITY_FIGHT_FIRST_TIME = 14, LUOLAN_CITY_BOSS = 15, NANGUI_CITY = 16,
    NANGUI_CITY_FIND_BUYER = 17, NANGUI_CITY_RESCUE_LIYE_TANGWEN_CLAN_HEAD = 18, NANGUI_CITY_INN_GET_GUIZANG_TU = 19,
    NANGUI_CITY_BOSS_ZHAOJINYAO = 20, DALUQIAO_CITY = 21, DALUQIAO_BUILD_CHENGCHEN = 22, KILL_SHENIANG_COUNT = 23,
    DALUQIAO_BOSS_HEAD_COACH_TRAINING_ZONE = 24, DALUQIAO_BUILD_5_CC_BUILDING = 25,
    DALUQIAO_BUILD_10_CC_BUILDING = 26, NANGUI_CITY_SI_FANG_MILITARY_SERVICE_OFFICE = 27,
    /// <summary>
    /// EQUIP_HOLE and LandmarkStrengthenRecord are both 30, the same as TaskType_Disassembly, which
    /// is the highest attributed value.
    /// </summary>
    RESOLVE_RUNE_ARRAY_TASK_REQUIRED_RESOLVE_COUNT = 28, CITY_FIGHT = 29, EQUIP_HOLE = 30, Level = 0, Gold = 1,
    Vip = 2, CopyGridComplete = 3, StrengthenAttribute = 4, StrengthenMount = 5, StrengthenHeroMaster = 6,
    ElixirPowerPos1 = 7, ElixirPowerPos2 = 8, ElixirPowerPos3 = 9, ElixirPowerPos4 = 10, ElixirPowerPos5 = 11,
    ElixirPowerPos6 = 12, ElixirGradePos1 = 13, ElixirGradePos2 = 14, ElixirGradePos3 = 15, ElixirGradePos4 = 16,
    ElixirGradePos5 = 17, ElixirGradePos6 = 18, PurchaseGold = 19, GuildLevel = 20, RuneGradeLevel1 = 21,
    RuneGradeLevel2 = 22, RuneGradeLevel3 = 23, RuneGradeLevel4 = 24, RuneGradeLevel5 = 25, RuneGradeLevel6 = 26,
    LandmarkLevel = 27, SevenDays = 28, LandmarkRankingPower = 29, LandmarkStrengthenRecord = 30,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    TaskType_PassNormalPveCount = 0, TaskType_MasterWeakenCount = 1, TaskType_PassExpeditionFloorCount = 2,
    TaskType_ArenaChallengeCount = 3, TaskType_DuobaoChallengeCount = 4, TaskType_MasterCardUpgrade = 5,
    TaskType_EvolutionCardCount = 8, TaskType_MythShop = 10, TaskType_GiveFriendPower = 11,
    TaskType_CardPackCount = 12, TaskType_CommonShop = 13, TaskType_MasterEquipUpgrade = 20,
    TaskType_PassPveHardLv = 26, TaskType_LegionPvpChallengeCount = 27, TaskType_InlayGemCount = 28,
    TaskType_MopUpCount = 31, TaskType_MasterCardUpgradePhase = 32, TaskType_MasterEquipUpgradePhase = 33,
    TaskType_SkillUpgrade = 34, TaskType_SkillUpgradePhase = 35, TaskType_EmployHeroCount = 36,
    TaskType_SummonStarMonster = 37, TaskType_ArenaRefreshCount = 38, TaskType_PassEliteExpeditionFloorCount = 39,
    TaskType_DayLogin = 40, TaskType_GetFriendPower = 41, TaskType_CallFriend = 42, TaskType_PassPveActiveLv = 43,
    TaskType_AllEquipUpgrade = 44, TaskType_StartPveQuest = 45, TaskType_MythStart = 46,
    
    /// <summary>
    /// TaskType_Quest (0) is also MAIN_DISCOVER_SKY_STEEL_CITY, Level and
    /// TaskType_PassNormalPveCount. It is the value an unassigned TaskType field holds.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Quest", Value=0)]
    TaskType_Quest = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Weaken", Value=1)]
    TaskType_Weaken = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Expedition", Value=2)]
    TaskType_Expedition = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Arena", Value=3)]
    TaskType_Arena = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_DuoBao", Value=4)]
    TaskType_DuoBao = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_CardUp", Value=5)]
    TaskType_CardUp = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_WeaponUp", Value=6)]
    TaskType_WeaponUp = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Selvevan", Value=7)]
    TaskType_Selvevan = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_CardEvol", Value=8)]
    TaskType_CardEvol = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_WeaponEvol", Value=9)]
    TaskType_WeaponEvol = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_WeaponMyth", Value=10)]
    TaskType_WeaponMyth = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_GiveStamina", Value=11)]
    TaskType_GiveStamina = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_ShopCard", Value=12)]
    TaskType_ShopCard = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_ShopItem", Value=13)]
    TaskType_ShopItem = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Levelup", Value=14)]
    TaskType_Levelup = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_BattlePoint", Value=15)]
    TaskType_BattlePoint = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_VipLevel", Value=16)]
    TaskType_VipLevel = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_QuestStar", Value=17)]
    TaskType_QuestStar = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Deck", Value=18)]
    TaskType_Deck = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Pandora", Value=19)]
    TaskType_Pandora = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Equipment_Strength", Value=20)]
    TaskType_Equipment_Strength = 20,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Equipment_Refine", Value=21)]
    TaskType_Equipment_Refine = 21,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Equipment_Evol", Value=22)]
    TaskType_Equipment_Evol = 22,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Equipment_Refactor", Value=23)]
    TaskType_Equipment_Refactor = 23,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_WenZhang", Value=24)]
    TaskType_WenZhang = 24,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_TieKuang", Value=25)]
    TaskType_TieKuang = 25,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_HardQuest", Value=26)]
    TaskType_HardQuest = 26,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_GroupPvP", Value=27)]
    TaskType_GroupPvP = 27,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_GemCombine", Value=28)]
    TaskType_GemCombine = 28,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_GuildDonation", Value=29)]
    TaskType_GuildDonation = 29,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskType_Disassembly", Value=30)]
    TaskType_Disassembly = 30
  }
  
  /// <summary>
  /// Vip here is 0 and compares equal to TitleType_PVP and TITLE_NONE. TitleType_Vip is 4, the same
  /// as TITLE_JINMANLOUZHANGGUI and WeaponLevel, so pick a member by its number, not its word.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TitleType")]
  public enum TitleType
  {
    // names config_proto_serializer_0 uses for these values
    TITLE_NONE = 0, TITLE_ZIJINHAOSHANG = 1, TITLE_ZONGGUANJINXIUFANG = 2, TITLE_JINMANLOUWUSHIGUDONG = 3,
    TITLE_JINMANLOUZHANGGUI = 4, Vip = 0, ExploreExperience = 1, AccumulativeLogin = 2, EquipmentLevel = 3,
    WeaponLevel = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"TitleType_PVP", Value=0)]
    TitleType_PVP = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"TitleType_BattlePoint", Value=1)]
    TitleType_BattlePoint = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"TitleType_Level", Value=2)]
    TitleType_Level = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"TitleType_Quest", Value=3)]
    TitleType_Quest = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"TitleType_Vip", Value=4)]
    TitleType_Vip = 4
  }
  
  /// <summary>
  /// None is 0 and equals WeaponAtt_Slash. WeaponAtt_None, by contrast, is 4, together with
  /// WeaponAttribute_Block, Dark and noWeapon. Likewise, Magic is 2 (WeaponAtt_Stab), while
  /// WeaponAtt_Magic is 3, the same as Light and WeaponAttribute_Long_Range_Attack.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"WeaponAttribute")]
  public enum WeaponAttribute
  {
    // names config_proto_serializer_0 uses for these values
    WeaponAttribute_None = 0, WeaponAttribute_Weak_Arrow = 1, WeaponAttribute_Strong_Attack = 2,
    WeaponAttribute_Long_Range_Attack = 3, WeaponAttribute_Block = 4, None = 0, Physics = 1, Magic = 2, Light = 3,
    Dark = 4,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    被斩 = 0, 被打 = 1, 被刺 = 2, 被射 = 3, noWeapon = 4,
    
    /// <summary>
    /// Every value from 0 to 4 here has a name in each of the three sets. Casting any of them from
    /// an int therefore lands on a defined member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"WeaponAtt_Slash", Value=0)]
    WeaponAtt_Slash = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"WeaponAtt_Beat", Value=1)]
    WeaponAtt_Beat = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"WeaponAtt_Stab", Value=2)]
    WeaponAtt_Stab = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"WeaponAtt_Magic", Value=3)]
    WeaponAtt_Magic = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"WeaponAtt_None", Value=4)]
    WeaponAtt_None = 4
  }
  
  /// <summary>
  /// The attributed members cover only 0 to 6. Names at 7 (All, NoLimit, Total, headerWeapon), 8
  /// (AXE), 16 (WeaponType_Shouting) and 20 to 22 (WEAPON_PISTOL, WEAPON_GRENADE, WEAPON_LASER)
  /// have no Weapon_ counterpart.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"WeaponType")]
  public enum WeaponType
  {
    // names config_proto_serializer_0 uses for these values
    Blade = 1, Dagger = 1, Spear = 2, Mace = 3, Crossbow = 6, Fist = 6, None = 0, Bare = 1,
    /// <summary>
    /// Names that differ only in case or prefix can carry different numbers. Axe is 5, AXE is 8 and
    /// WEAPON_AXE is 3, while Bow and BOW are both 4. Compare by value rather than by spelling.
    /// </summary>
    OneHandedSword = 2, TwoHandedSword = 3, Bow = 4, Staff = 5, Poleaxe = 6, Rod = 0, Melee = 1, Land = 2,
    Shotgun = 3, Sniper = 4, MachineGun = 5, All = 7, NONE_TYPE = 0, WEAPON_FOIL = 1, WEAPON_SABER = 2,
    WEAPON_AXE = 3, WEAPON_GUN = 4, WEAPON_MACE = 5, WEAPON_BOW = 6, Unarmed = 0, OneHandSword = 1, Shield = 2,
    TwoHandSword = 5, Wand = 5, Etc = 6, Sword = 0, Unknow = 0, Polearm = 2, Blow = 3, Shot = 5, Casting = 6,
    eWpnType_None = 0, eWpnType_SSR = 1, eWpnType_SR = 2, eWpnType_R = 3, eWpnType_N = 4, eWpnType_Cs = 5,
    eWpnType_Any = 6, Gun = 1, Orb = 3, Throw = 5, Sickle = 6,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    // Each job goes by one name in the hero bag, one in the weapon bag and one in CommonFunc (words 124-129), and
    // "every job" by NoLimit, Total, All and headerWeapon (word 123): each set shares one value.
    SWORD = 0, WeaponType_Blade = 0, WeaponType_Sword = 0, Wind = 0, shoesWeapon = 0, DUAL = 1, Double = 1,
    Muscle = 1, Light = 1, backWeapon = 1, LANCE = 2, WeaponType_Spear = 2, Assassin = 2, warriorWeapon = 2,
    Hammer = 3, Arrow = 4, BOW = 4, Fire = 4, snapweapon = 4, Axe = 5, Mag = 5, Magic = 5, Scepter = 5, WAND = 5,
    WeaponType_Magic = 5, WeaponType_Wand = 5, Ice = 5, suitWeapon = 5, BareHanded = 6, Posion = 6, accWeapon = 6,
    NoLimit = 7, Total = 7, headerWeapon = 7, AXE = 8, WeaponType_Shouting = 16, WEAPON_PISTOL = 20,
    WEAPON_GRENADE = 21, WEAPON_LASER = 22,
    
    /// <summary>
    /// None, Unarmed, NONE_TYPE, Rod and Unknow are all 0 and equal Weapon_Sword. Bare and
    /// OneHandSword are 1 and equal Weapon_Dagger.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Weapon_Sword", Value=0)]
    Weapon_Sword = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"Weapon_Dagger", Value=1)]
    Weapon_Dagger = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Weapon_Spear", Value=2)]
    Weapon_Spear = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"Weapon_Hammer", Value=3)]
    Weapon_Hammer = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"Weapon_Bow", Value=4)]
    Weapon_Bow = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"Weapon_Staff", Value=5)]
    Weapon_Staff = 5,
    /// <summary>
    /// Weapon_NoneWeapon is 6, the same as Crossbow, Fist, Poleaxe, BareHanded and eWpnType_Any.
    /// Casts are not checked: (WeaponType)99 is a legal value for which Enum.IsDefined reports
    /// false, while (WeaponType)20 counts as defined through WEAPON_PISTOL.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Weapon_NoneWeapon", Value=6)]
    Weapon_NoneWeapon = 6
  }
}
