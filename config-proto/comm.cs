/*
 * Defines configuration enums for protobuf-net in which each integer has several names. In every
 * enum, only the members tagged with ProtoEnum carry a schema name. The untagged names above them
 * are aliases that compile to the same integers, so code written against any naming set reads and
 * writes the same stored number. Each ProtoEnum Value equals its member's own C# value, so the
 * number on the wire is the number in code. C# allows duplicate enum values, so Enum.ToString and
 * Enum.GetName may return any name that shares a value, and code should compare numbers rather
 * than strings.
 */
namespace Cfg {
  /// <summary>
  /// No member is 0, yet 0 is default(GuildPointType), so an unassigned field formats as the digit
  /// 0 instead of a name.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GuildPointType")]
  public enum GuildPointType {
    // names config_proto_serializer_0 uses for these values
    SelfKill = 1, Kill = 2, First = 1, Second = 2,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    PLAYER = 1, GUILD = 2,
    /// <summary>
    /// SelfKill, First and PLAYER also equal 1, so each of them writes the same number as this
    /// member and compares equal to it after reading.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GuildPointType_Player", Value=1)]
    GuildPointType_Player = 1,
    /// <summary>
    /// Kill, Second and GUILD are the other names for 2.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GuildPointType_Guild", Value=2)]
    GuildPointType_Guild = 2,
  }

  /// <summary>
  /// Three naming sets overlap here: two serializer lists each span 0–21, and the game names reach
  /// 40. A stored 13 compares equal to Shop, LOAD_PERSON, NormalMine and GuideType_TieKuang alike,
  /// and Enum.GetValues yields one entry per name, so iterating it returns 13 four times.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GuideType")]
  public enum GuideType {
    // names config_proto_serializer_0 uses for these values
    MainUi = 0, Level = 1, Like = 2, Gift = 3, Equip = 4, Upgrade = 5, Skill = 6, EliteBox = 7, Quest = 8,
    /// <summary>
    /// Names from different lists that share a number cannot appear as separate case labels in one
    /// switch, because C# rejects duplicate case values.
    /// </summary>
    FetterLevel = 9, Group = 10, FetterActive = 11, Arena = 12, Shop = 13, Talent = 14, Guild = 15, Friend = 16,
    /// <summary>
    /// OPENING_MOVIE restarts the count at 0, beginning a second list that covers the same 0–21
    /// range as the first.
    /// </summary>
    Dare = 17, Mail = 18, Ability = 19, DarkAbility = 20, DailyActive = 21, OPENING_MOVIE = 0, PLOT_END_1 = 1,
    PLOT_END = 2, ENTER_LUOLAN = 3, BACK_LUOLAN = 4, PK_END = 5, FINISH_LUOLAN_TWO_MONTH = 6,
    FIVE_SECOND_FREE_END_BEFORE_XUKONG = 7, ENTER_JINXIUZHILOU_LEVEL_START = 8,
    ENTER_JINXIUZHILOU_LIANGLAIZHEJINGQIN = 9, ENTER_JINXIUZHILOU_DTWX = 10, LOAD_NORMAL = 11, LOAD_DEQUIP = 12,
    LOAD_PERSON = 13, LOAD_KSCHOOL = 14, LOAD_PVP = 15, RETURN_PERSON = 16, OPEN_EQUIP_LEVEL_UP_1 = 17,
    /// <summary>
    /// UNKNOWN_GUIDE is 21, the same as DailyActive and GuideType_Tower, so this name does not set
    /// the value apart from known ones.
    /// </summary>
    OPEN_EQUIP_RESOLVE = 18, OPEN_EQUIP_GEM = 19, AOE_YIJIAN = 20, UNKNOWN_GUIDE = 21,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    HardWeakEvent = 3, NormalMine = 13, NormalTower = 21, Dungeon = 22, NormalForge = 23, NormalRace = 24,
    /// <summary>
    /// From Dungeon at 22 to GotoTower at 40, each game value is one more than the last.
    /// Enum.IsDefined returns true for these numbers because they have names here, so it cannot
    /// show whether a value has a tagged schema member.
    /// </summary>
    HardMap = 25, HardGodWeapon = 26, HardEvilNest = 27, HardAuth = 28, HardMyth = 29, HardTowerChallenge = 30,
    HardDude = 31, HardCoinMaterial = 32, HardCardMaterial = 33, HardHero = 34, HardWeaponMaterial = 35,
    AutoMapEvent = 36, AutoBoss = 37, AutoSecret = 38, BuyJingLi = 39, GotoTower = 40,
    /// <summary>
    /// The tagged members run from 0 to 21 without gaps, the same span as both serializer lists.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Quest", Value=0)]
    GuideType_Quest = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_ShopCard", Value=1)]
    GuideType_ShopCard = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Pandora", Value=2)]
    GuideType_Pandora = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Weaken", Value=3)]
    GuideType_Weaken = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Expedition", Value=4)]
    GuideType_Expedition = 4,
    /// <summary>
    /// GuideType_PVP shares 5 with Upgrade and PK_END.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_PVP", Value=5)]
    GuideType_PVP = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_GVG", Value=6)]
    GuideType_GVG = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Worldboss", Value=7)]
    GuideType_Worldboss = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Shop", Value=8)]
    GuideType_Shop = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_MythShop", Value=9)]
    GuideType_MythShop = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_PVE", Value=10)]
    GuideType_PVE = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_DuoBao", Value=11)]
    GuideType_DuoBao = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_GuildShop", Value=12)]
    GuideType_GuildShop = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_TieKuang", Value=13)]
    GuideType_TieKuang = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_WenZhang", Value=14)]
    GuideType_WenZhang = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Gem", Value=15)]
    GuideType_Gem = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_DailyTask", Value=16)]
    GuideType_DailyTask = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Guild_PVE", Value=17)]
    GuideType_Guild_PVE = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Guild_PVP", Value=18)]
    GuideType_Guild_PVP = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Task_Box", Value=19)]
    GuideType_Task_Box = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Shop_ItemList", Value=20)]
    GuideType_Shop_ItemList = 20,
    /// <summary>
    /// 21 is the highest tagged value in this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Tower", Value=21)]
    GuideType_Tower = 21,
  }

  /// <summary>
  /// Two serializer lists and a game list overlap the tagged range 0–21. ItemSpecial restarts the
  /// second serializer list at 0, and it ends at ItemArtifactInventoryCapacity, 21.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ItemType")]
  public enum ItemType {
    // names config_proto_serializer_0 uses for these values
    NONE = 0, CURRENCY = 1, CRYSTAL = 2, EXP = 3, DROP = 4, CARD = 5, STAMINA = 6, WEAPON = 6, EQUIPMENT = 7,
    SHARD = 8, ENERGY = 10, CHEST = 11, KEY = 12, PACKAGE = 13, MESSAGE = 14, LIMITPACKAGE = 15, GUIDE = 16,
    KILLSTARS = 17, HITSTARS = 18, PERSONALATTR = 19, WEAPONTREASUREBOX = 20, TOWN = 21, ItemSpecial = 0,
    ItemArrow = 1, ItemStar = 2, ItemFood = 3, ItemOol = 4, ItemTicket = 5, ItemExp = 6, ItemCoin = 7,
    ItemStaminaPotion = 8, ItemJobTierUp = 9, ItemStatusInit = 10, ItemFightingPower = 11, ItemSkillPoint = 12,
    ItemArtifactStone = 13, ItemVehicle = 14, ItemTierUpMaterial = 15, ItemTalentExp = 16,
    ItemInfiniteSkillPoint = 17, ItemUnlimitedArrow = 18, ItemRent = 19, ItemAllRandomItem = 20,
    ItemArtifactInventoryCapacity = 21,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    Crystal = 0, IT_CRYSTAL = 0, ItemType_CrystalStone = 0, CardChip = 3, IT_CARD_CHIP = 3, AIRES_CHEST = 5, BOX = 5,
    /// <summary>
    /// Game names collapse onto single numbers: AIRES_CHEST, BOX, CARD_CHEST, ItemType_Pack and
    /// Packages are all 5, equal to CARD, ItemTicket and Item_Chest.
    /// </summary>
    CARD_CHEST = 5, ItemType_Pack = 5, Packages = 5, restoreEnergyTili = 6, DebrisType = 8, IT_WEAPON_CHIP = 8,
    WeaponChip = 8, EQUIPMENT_CHIP = 13, EquipChip = 13, IT_EQUIP_CHIP = 13, Gem = 15, EQUIIP_ADVANCE = 19,
    /// <summary>
    /// The game names from white_card at 22 to CardTransform at 32 each step by one above Item_JiKa
    /// at 21.
    /// </summary>
    white_card = 22, CARD_ADVANCE = 23, WEAPON_ADVANCE = 24, LOOT = 25, FIRE_BOX = 26, CARD_SELF_CHOOSE_CHEST = 27,
    Hero_Pass = 28, TP_Elixir = 29, Elixir = 30, Elixir_Medium = 31, CardTransform = 32,
    /// <summary>
    /// ItemType.Crystal is 0 here, but RewardType.Crystal is 1, so members with the same name in
    /// different enums cannot be converted by name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Item_Crystal", Value=0)]
    Item_Crystal = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_Oil", Value=1)]
    Item_Oil = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_Soul", Value=2)]
    Item_Soul = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_CardChip", Value=3)]
    Item_CardChip = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_WeaponSoul", Value=4)]
    Item_WeaponSoul = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_Chest", Value=5)]
    Item_Chest = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_Potion", Value=6)]
    Item_Potion = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_Iron", Value=7)]
    Item_Iron = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_WeaponChip", Value=8)]
    Item_WeaponChip = 8,
    /// <summary>
    /// No game alias uses 9, which is named only by ItemJobTierUp and this member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Item_CryStalChip", Value=9)]
    Item_CryStalChip = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_IronChip", Value=10)]
    Item_IronChip = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_StoneChip", Value=11)]
    Item_StoneChip = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_Token", Value=12)]
    Item_Token = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_EquipmentChip", Value=13)]
    Item_EquipmentChip = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_Chest_Key", Value=14)]
    Item_Chest_Key = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_Gem", Value=15)]
    Item_Gem = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_Misc", Value=16)]
    Item_Misc = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_Talent_Upgrade", Value=17)]
    Item_Talent_Upgrade = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_TimeChest", Value=18)]
    Item_TimeChest = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_EquipEvol", Value=19)]
    Item_EquipEvol = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"Item_YueKa", Value=20)]
    Item_YueKa = 20,
    /// <summary>
    /// Item_JiKa closes the tagged range 0–21.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Item_JiKa", Value=21)]
    Item_JiKa = 21,
  }

  /// <summary>
  /// No member is 0, so default(ItemGetFromType) has no name. The six serializer names and the six
  /// tagged names both run from 1 to 6 and pair one-to-one.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ItemGetFromType")]
  public enum ItemGetFromType {
    // names config_proto_serializer_0 uses for these values
    Junk = 1, Arena = 2, Campaign = 3, Expedition = 4, Weapon = 5, Herbarium = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"ItemGetFromType_GuildShop", Value=1)]
    ItemGetFromType_GuildShop = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ItemGetFromType_Duoao", Value=2)]
    ItemGetFromType_Duoao = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ItemGetFromType_Quest", Value=3)]
    ItemGetFromType_Quest = 3,
    /// <summary>
    /// Expedition and ItemGetFromType_Expedition share both the word and the value 4. In the other
    /// pairs the words differ; for example, Campaign is 3, equal to ItemGetFromType_Quest.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ItemGetFromType_Expedition", Value=4)]
    ItemGetFromType_Expedition = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ItemGetFromType_Bag", Value=5)]
    ItemGetFromType_Bag = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"ItemGetFromType_MythShop", Value=6)]
    ItemGetFromType_MythShop = 6,
  }

  /// <summary>
  /// The serializer list and the tagged list both span 0–6 with no game aliases, so each value has
  /// exactly two names.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"LeaderSkillTargetType")]
  public enum LeaderSkillTargetType {
    // names config_proto_serializer_0 uses for these values
    LEADER_SKILL_STAFF = 0, LEADER_SKILL_TYPE = 1, LEADER_SKILL_PART = 2, LEADER_SKILL_GRADE = 3,
    LEADER_SKILL_LEVEL = 4, LEADER_SKILL_SEAT = 5, LEADER_SKILL_ALL = 6,
    /// <summary>
    /// The same word maps to different numbers in the two lists. LEADER_SKILL_STAFF is 0, equal to
    /// LeaderSkillTarget_AllMember, while LEADER_SKILL_ALL is 6, equal to LeaderSkillTarget_Staff.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LeaderSkillTarget_AllMember", Value=0)]
    LeaderSkillTarget_AllMember = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"LeaderSkillTarget_Sword", Value=1)]
    LeaderSkillTarget_Sword = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"LeaderSkillTarget_Dagger", Value=2)]
    LeaderSkillTarget_Dagger = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"LeaderSkillTarget_Spear", Value=3)]
    LeaderSkillTarget_Spear = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"LeaderSkillTarget_Hammer", Value=4)]
    LeaderSkillTarget_Hammer = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"LeaderSkillTarget_Bow", Value=5)]
    LeaderSkillTarget_Bow = 5,
    /// <summary>
    /// 6 is the highest value this enum defines.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LeaderSkillTarget_Staff", Value=6)]
    LeaderSkillTarget_Staff = 6,
  }

  /// <summary>
  /// Several words mean the same number: None, COST_WORD_COIN and Money are all 0, and Coin,
  /// Diamond and COST_DIAMOND are all 1.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MallCostType")]
  public enum MallCostType {
    // names config_proto_serializer_0 uses for these values
    None = 0, Coin = 1, Diamond = 1, Consume = 2, PersonalCoin = 4, Honor = 5, COST_WORD_COIN = 0, COST_DIAMOND = 1,
    /// <summary>
    /// The first serializer list has no name for 3, so 3 is reached only through
    /// COST_XUNFENG_TICKET, Conquer or MallCostType_Conquer.
    /// </summary>
    COST_RMB = 2, COST_XUNFENG_TICKET = 3, COST_OTHER_CYAN_PRICE = 4, COST_OTHER_ZHIJING_COIN = 5,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    Money = 0, Prestige = 2, Conquer = 3, DuoBao = 4, Duobao = 4, Lucky = 5,
    /// <summary>
    /// DuoBao and Duobao differ only in case and are both 4, so a case-insensitive Enum.Parse of
    /// either yields 4. Of the tagged values, only 1 has no game alias.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MallCostType_Money", Value=0)]
    MallCostType_Money = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"MallCostType_Diamond", Value=1)]
    MallCostType_Diamond = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"MallCostType_Prestige", Value=2)]
    MallCostType_Prestige = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"MallCostType_Conquer", Value=3)]
    MallCostType_Conquer = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"MallCostType_Duobao", Value=4)]
    MallCostType_Duobao = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"MallCostType_Lucky", Value=5)]
    MallCostType_Lucky = 5,
  }

  /// <summary>
  /// These values name what a bonus applies to. They are a separate numbering from SelveVanAddType, so
  /// a number from one enum does not carry over to the other.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SelveVanActiveType")]
  public enum SelveVanActiveType {
    // names config_proto_serializer_0 uses for these values
    None = 0, Passive = 1, ClickActive = 2, PressLeftActive = 3, PressRightActive = 4, Active_Chance_Match = 1,
    /// <summary>
    /// The second list begins at Active_Chance_Match = 1, so it has no name for 0, and
    /// Active_Expired_Time shares 4 with PressRightActive and SelveVanLSkill.
    /// </summary>
    Active_Chance_Wave = 2, Active_Hit_Count = 3, Active_Expired_Time = 4,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    selveVanOnAddCombo = 0, ActiveSkill = 2, PassiveSkill = 3, selveVanOnPassiveSkill = 3, AddStatus = 5,
    /// <summary>
    /// ActiveSkill is 2, equal to SelveVanASkill. PassiveSkill and selveVanOnPassiveSkill are 3,
    /// equal to SelveVanPSkill. selveVanOnAddCombo is 0, equal to SelveVanCombo.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SelveVanCombo", Value=0)]
    SelveVanCombo = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"SelveVanSkillExtra", Value=1)]
    SelveVanSkillExtra = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"SelveVanASkill", Value=2)]
    SelveVanASkill = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"SelveVanPSkill", Value=3)]
    SelveVanPSkill = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"SelveVanLSkill", Value=4)]
    SelveVanLSkill = 4,
  }

  /// <summary>
  /// selveVanNone at 0 is the default, so an unset bonus adds nothing rather than defaulting to a
  /// stat.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SelveVanAddType")]
  public enum SelveVanAddType {
    // names config_proto_serializer_0 uses for these values
    None = 0, Atk = 1, Maxhp = 1, Def = 2, Maxmp = 2, Hp = 5, Attack_Fighting_Power = 0, Defend_Fighting_Power = 1,
    /// <summary>
    /// Attack_Fighting_Power restarts a second list at 0, so Defend_Fighting_Power at 1 equals
    /// selveVanAddAtk, not selveVanAddDef.
    /// </summary>
    Both_Fighting_Power = 2, Origin_Guide_Point = 3, Special_Ability = 4, Selvevan_Effect = 5,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    SelveVanAddTypeNone = 0, SelveVanAddTypeAttack = 1, SelveVanAddTypeDefence = 2, Hit = 3, SelveVanAddTypeHit = 3,
    /// <summary>
    /// SelveVanAddTypeHP is 4, but the serializer name Hp is 5, equal to selveVanAddAgi. Maxhp is
    /// 1, equal to Atk. Cri at 6 is above the highest tagged value.
    /// </summary>
    SelveVanAddTypeHP = 4, Agi = 5, SelveVanAddTypeAgility = 5, Cri = 6,
    /// <summary>
    /// The tagged names begin in lowercase. Enum.Parse is case-sensitive unless told otherwise, so
    /// parsing SelveVanNone finds nothing, while SelveVanAddTypeNone is a separate alias for 0.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"selveVanNone", Value=0)]
    selveVanNone = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"selveVanAddAtk", Value=1)]
    selveVanAddAtk = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"selveVanAddDef", Value=2)]
    selveVanAddDef = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"selveVanAddHit", Value=3)]
    selveVanAddHit = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"selveVanAddHp", Value=4)]
    selveVanAddHp = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"selveVanAddAgi", Value=5)]
    selveVanAddAgi = 5,
  }

  /// <summary>
  /// Three serializer lists each span exactly the tagged range 0–41, and the game names reach 72
  /// with gaps below 42.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"OpenLevelType")]
  public enum OpenLevelType {
    // names config_proto_serializer_0 uses for these values
    CommonChapter = 0, Holiday134 = 1, Holiday210 = 2, HareChristmas1225 = 3, Holiday303 = 4, Mythology = 5,
    /// <summary>
    /// From Holiday31 onward, each HolidayN equals N minus 24; for example, Holiday40 is 16 and
    /// Holiday65 is 41.
    /// </summary>
    ZhongQiu09 = 6, Holiday31 = 7, Holiday32 = 8, Holiday33 = 9, Holiday34 = 10, Holiday35 = 11, Holiday36 = 12,
    Holiday37 = 13, Holiday38 = 14, Holiday39 = 15, Holiday40 = 16, Holiday41 = 17, Holiday42 = 18, Holiday43 = 19,
    Holiday44 = 20, Holiday45 = 21, Holiday46 = 22, Holiday47 = 23, Holiday48 = 24, Holiday49 = 25, Holiday50 = 26,
    Holiday51 = 27, Holiday52 = 28, Holiday53 = 29, Holiday54 = 30, Holiday55 = 31, Holiday56 = 32, Holiday57 = 33,
    Holiday58 = 34, Holiday59 = 35, Holiday60 = 36, Holiday61 = 37, Holiday62 = 38, Holiday63 = 39, Holiday64 = 40,
    /// <summary>
    /// LCS_DefaultOpened restarts the count at 0, and this list also ends at 41 with
    /// LCS_FashionOpen.
    /// </summary>
    Holiday65 = 41, LCS_DefaultOpened = 0, LCS_Pass = 1, LCS_PassAndCollect = 2, LCS_PassAndCollectThree = 3,
    LCS_CWPass = 4, LCS_PartnerCount = 5, LCS_PartnerStar = 6, LCS_Level = 7, LCS_VIP = 8, LCS_CombatValue = 9,
    LCS_Collect = 10, LCS_AddLevel = 11, LCS_PartnerNotAllStar9 = 12, LCS_SkillOpen = 13, LCS_GemPlanOpen = 14,
    LCS_PointsCarnivalOpen = 15, LCS_SimulateBattleOpen = 16, LCS_ChallengeOpen = 17, LCS_AutelTest1 = 18,
    LCS_AutelTest2 = 19, LCS_ExistenceFeast = 20, LCS_LoadTestOpen = 21, LCS_AetherBoss = 22, LCS_RuneTower = 23,
    LCS_FashionGetOpen = 24, LCS_DaysGiftsOpen = 25, LCS_ChessGodOpen = 26, LCS_ChessGodCopyOpen = 27,
    LCS_RankReward = 28, LCS_DestinyOpen = 29, LCS_AetherOpen = 30, LCS_SanctuaryOfAetherOpen = 31,
    LCS_MemoryLaneOpen = 32, LCS_AdventureTeamOpen = 33, LCS_RuneTowerEndlessOpen = 34, LCS_PuzzleManiaOpen = 35,
    LCS_WelfareCenterOpen = 36, LCS_BonusHuntOpen = 37, LCS_MinigameOpen = 38, LCS_PvPOpen = 39, LCS_ArenaOpen = 40,
    /// <summary>
    /// olCombat restarts at 0 for the third list, which ends at olSignIn, 41.
    /// </summary>
    LCS_FashionOpen = 41, olCombat = 0, olTools = 1, olFriend = 2, olBag = 3, olGuild = 4, olAppearance = 5,
    olTalent = 6, olModel = 7, olShip = 8, olTutorial = 9, olShortCut = 10, olShortCutRec = 11, olShort = 12,
    olTargetTask = 13, olInstance = 14, olArena = 15, olStory = 16, olChapter = 17, olShop = 18, olBraveTrial = 19,
    olBraveTrial_SweepAll = 20, olBraveTrial_ContinuousSweepAll = 21, olCostexchange = 22, olModelPlan = 23,
    olFightTaskLayer = 24, olShipSell = 25, olModelStore = 26, olFortune = 27, olSimpleTask = 28, olBoxex = 29,
    olActivityEntrance = 30, olExplore = 31, olArchipelago = 32, olEventStore = 33, olBlackOpsTask = 34, olRank = 35,
    olMail = 36, olChat = 37, olSetting = 38, olActivity = 39, olRecharge = 40, olSignIn = 41,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    HERO_TEAMPOS1 = 0, HERO_TEAMPOS2 = 1, HERO_TEAMPOS3 = 2, _3 = 3, _4 = 4, _5 = 5, Quest_Box = 8, GoodMan = 9,
    /// <summary>
    /// HERO_LEVEL_UP, HeroStrength, HeroUpgrade and LEV are all 10, equal to OpenLevel_CardLevelup.
    /// No game name uses 6, 7, 14, 16–18, 23–25, 28, 32, 34 or 36–38, though those numbers keep
    /// their names in the other lists.
    /// </summary>
    HERO_LEVEL_UP = 10, HeroStrength = 10, HeroUpgrade = 10, LEV = 10, EVOLUTION = 11, HERO_EVOLVE = 11,
    HeroEvolution = 11, WEAPON_MGR = 12, OLT_WEAPON_STRENGTHEN = 13, WeaponLevel = 13, WeaponStrength = 13, Myth = 15,
    ELITE_MODE = 19, OLT_DUOBAO = 20, OLT_ARENA = 21, arena = 21, OLT_GROUP_PVP = 22, WENZHANG = 26, TIEKUANG = 27,
    OLT_WORLD_BOSS = 29, EQUIP_BASE = 30, EquipStrength = 31, refine = 33, OpenLevel_Tianfu = 35, TalentStrength = 35,
    /// <summary>
    /// TOWER and Tower differ only in case, and both equal 39 along with TOWER_BATTLE and
    /// OpenLevel_TowerRush, so a case-insensitive parse yields 39 either way.
    /// </summary>
    TOWER = 39, TOWER_BATTLE = 39, Tower = 39, PARTNER = 40, OLT_BLOOD_FIGHT = 41, MAGICPRINT = 42, Mission = 43,
    /// <summary>
    /// From MAGICPRINT at 42 up to WeaponEvol at 72, the game values run without gaps, all above
    /// OpenLevel_BloodFight at 41.
    /// </summary>
    SmithyShop = 44, BreakEvent = 45, SweepEvent = 46, WeaponFireEvent = 47, PVEMyth = 48, PVESecretArea = 49,
    PVESummon = 50, PVEExpEvent = 51, EnhancePanel = 52, CrisisPanel = 53, GodWeaponPanel = 54,
    OLT_WEAPON_REFINE = 55, OLT_WEAPON_EVOLUTION = 56, OLT_WEAPON_RESET = 57, CARDS_BREAK_LIMIT = 58,
    CARDS_INSTENCE = 59, SHOP_BUSSINESS = 60, CARD_LEITIN = 61, LORD_LEVEL = 62, HeroCarve = 63, EXP_PVE = 64,
    /// <summary>
    /// OpenLevel_VIP at 70 is an untagged game name despite its OpenLevel_ prefix. OpenLevel_Tianfu
    /// at 35 is likewise a game alias that equals OpenLevel_Talent.
    /// </summary>
    TAITAN_ACTIVITY = 65, GOLD_PVE = 66, Gem = 67, HERO_GEM = 68, mythshop = 69, OpenLevel_VIP = 70, WeaponRune = 71,
    WeaponEvol = 72,
    /// <summary>
    /// The tagged members run from 0 to 41 without gaps.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Deck_Slot2", Value=0)]
    OpenLevel_Deck_Slot2 = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Deck_Slot3", Value=1)]
    OpenLevel_Deck_Slot3 = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Deck_Slot4", Value=2)]
    OpenLevel_Deck_Slot4 = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_MainUI_Shop", Value=3)]
    OpenLevel_MainUI_Shop = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_MainUI_Team", Value=4)]
    OpenLevel_MainUI_Team = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_MainUI_Guild", Value=5)]
    OpenLevel_MainUI_Guild = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Guild_PvE", Value=6)]
    OpenLevel_Guild_PvE = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Guild_PvP", Value=7)]
    OpenLevel_Guild_PvP = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_QuestBox", Value=8)]
    OpenLevel_QuestBox = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_AutoFight", Value=9)]
    OpenLevel_AutoFight = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_CardLevelup", Value=10)]
    OpenLevel_CardLevelup = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_CardEvolution", Value=11)]
    OpenLevel_CardEvolution = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_WeaponEquip", Value=12)]
    OpenLevel_WeaponEquip = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_WeaponLevelup", Value=13)]
    OpenLevel_WeaponLevelup = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_WeaponChangeEntry", Value=14)]
    OpenLevel_WeaponChangeEntry = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_WeaponMyth", Value=15)]
    OpenLevel_WeaponMyth = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Town_Equip", Value=16)]
    OpenLevel_Town_Equip = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Town_Shop", Value=17)]
    OpenLevel_Town_Shop = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_CardSelvevan", Value=18)]
    OpenLevel_CardSelvevan = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Hard_Quest", Value=19)]
    OpenLevel_Hard_Quest = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_DuoBao", Value=20)]
    OpenLevel_DuoBao = 20,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Arena_PvP", Value=21)]
    OpenLevel_Arena_PvP = 21,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Arena_GvG", Value=22)]
    OpenLevel_Arena_GvG = 22,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Event_DuoBao", Value=23)]
    OpenLevel_Event_DuoBao = 23,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Event_Weaken", Value=24)]
    OpenLevel_Event_Weaken = 24,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Event_Pandora", Value=25)]
    OpenLevel_Event_Pandora = 25,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Event_WenZhang", Value=26)]
    OpenLevel_Event_WenZhang = 26,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Event_TieKuang", Value=27)]
    OpenLevel_Event_TieKuang = 27,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Event_Expedition", Value=28)]
    OpenLevel_Event_Expedition = 28,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Event_WorldBoss", Value=29)]
    OpenLevel_Event_WorldBoss = 29,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_EquipSlot", Value=30)]
    OpenLevel_EquipSlot = 30,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_EquipLevelup", Value=31)]
    OpenLevel_EquipLevelup = 31,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_EquipRefactor", Value=32)]
    OpenLevel_EquipRefactor = 32,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_EquipRefine", Value=33)]
    OpenLevel_EquipRefine = 33,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_EquipEvol", Value=34)]
    OpenLevel_EquipEvol = 34,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Talent", Value=35)]
    OpenLevel_Talent = 35,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Title", Value=36)]
    OpenLevel_Title = 36,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_PvE", Value=37)]
    OpenLevel_PvE = 37,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_PvP", Value=38)]
    OpenLevel_PvP = 38,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_TowerRush", Value=39)]
    OpenLevel_TowerRush = 39,
    /// <summary>
    /// PARTNER, also 40, is this value's game alias.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Partner", Value=40)]
    OpenLevel_Partner = 40,
    /// <summary>
    /// 41 is the last tagged value, and its other names are Holiday65, LCS_FashionOpen, olSignIn
    /// and OLT_BLOOD_FIGHT.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_BloodFight", Value=41)]
    OpenLevel_BloodFight = 41,
  }

  /// <summary>
  /// No member is 0, so default(PartnerCondition) has no name. Each of 1 to 4 has four names; for
  /// example, 4 is PC_VIP, ARTIFACT, Const_MainStar and PartnerCondition_QuestStar.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"PartnerCondition")]
  public enum PartnerCondition {
    // names config_proto_serializer_0 uses for these values
    PC_Level = 1, PC_Item = 2, PC_Team = 3, PC_VIP = 4, FORMATION = 1, WEAPON = 2, HERB = 3, ARTIFACT = 4,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    Const_LevelCondition = 1, Const_NightmareStar = 2, Const_ExpeditionIDCondition = 3, Const_MainStar = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"PartnerCondition_PlayerLevel", Value=1)]
    PartnerCondition_PlayerLevel = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"PartnerCondition_HardQuestStar", Value=2)]
    PartnerCondition_HardQuestStar = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"PartnerCondition_Expedition", Value=3)]
    PartnerCondition_Expedition = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"PartnerCondition_QuestStar", Value=4)]
    PartnerCondition_QuestStar = 4,
  }

  /// <summary>
  /// The words differ between lists for the same number: Gold at 0 equals Reward_Diamond, and
  /// Crystal at 1 equals Reward_Money. No member is 6 or above.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"RewardType")]
  public enum RewardType {
    // names config_proto_serializer_0 uses for these values
    Gold = 0, Crystal = 1, OrigumDust = 2, Vigor = 3, Ticket = 4, Item = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"Reward_Diamond", Value=0)]
    Reward_Diamond = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"Reward_Money", Value=1)]
    Reward_Money = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Reward_Stone", Value=2)]
    Reward_Stone = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"Reward_Exp", Value=3)]
    Reward_Exp = 3,
    /// <summary>
    /// Reward_Item is 4, equal to Ticket, while the serializer name Item is 5, equal to
    /// Reward_Conquer.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Reward_Item", Value=4)]
    Reward_Item = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"Reward_Conquer", Value=5)]
    Reward_Conquer = 5,
  }

  /// <summary>
  /// No member is 0. Two serializer lists each cover 1–5 and pair one-to-one with the tagged names.
  /// Null names 1, not the default 0, so an unset field does not read as Null.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"RecoveryType")]
  public enum RecoveryType {
    // names config_proto_serializer_0 uses for these values
    RecoveryByDiamond = 1, RecoveryByFreeTeq = 2, RecoveryByWaitTimer = 3, RecoveryByBuyTeqWeek = 4,
    RecoveryByBuyTeqHour = 5, Null = 1, StarOfHelper = 2, DungeonRecovery = 3, WorkAutoRecovered = 4,
    Recommendation = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"RecoveryType_TieKuang", Value=1)]
    RecoveryType_TieKuang = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"RecoveryType_WenZhang", Value=2)]
    RecoveryType_WenZhang = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"RecoveryType_Huangjin", Value=3)]
    RecoveryType_Huangjin = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"RecoveryType_WroldBoss", Value=4)]
    RecoveryType_WroldBoss = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"RecoveryType_Guild", Value=5)]
    RecoveryType_Guild = 5,
  }

  /// <summary>
  /// Only 1 and 2 are defined, each with two names, and the default 0 has no name.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MythShopType")]
  public enum MythShopType {
    // names config_proto_serializer_0 uses for these values
    Junk = 1, Memory = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"MythShopType_Normal", Value=1)]
    MythShopType_Normal = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"MythShopType_Advance", Value=2)]
    MythShopType_Advance = 2,
  }

  /// <summary>
  /// Two serializer lists cover 0–5, matching the tagged range. The game list puts stopper, BEGIN
  /// and timer on 1, 3 and 4 and adds swap through BEGIN_DELAY at 6–9.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MonsterAppearType")]
  public enum MonsterAppearType {
    // names config_proto_serializer_0 uses for these values
    OnlyComp = 0, VeryRare = 1, Rare = 2, Normal = 3, Always = 4, OnlyBoss = 5, eAppear_Normal = 0,
    eAppear_FirstTeam = 1, eAppear_Boss = 2, eAppear_StageBoss = 3, eAppear_Clone = 4, eAppear_NextStage = 5,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    stopper = 1, BEGIN = 3, timer = 4, swap = 6, once = 7, once_team = 8, BEGIN_DELAY = 9,
    /// <summary>
    /// Appear_Always is 0, equal to OnlyComp and eAppear_Normal, while the serializer name Always
    /// is 4, equal to Appear_LoopCreate.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Appear_Always", Value=0)]
    Appear_Always = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"Appear_Trigger", Value=1)]
    Appear_Trigger = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Appear_EnemyDeath", Value=2)]
    Appear_EnemyDeath = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"Appear_SinceCreate", Value=3)]
    Appear_SinceCreate = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"Appear_LoopCreate", Value=4)]
    Appear_LoopCreate = 4,
    /// <summary>
    /// Appear_Never shares 5 with OnlyBoss and eAppear_NextStage.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Appear_Never", Value=5)]
    Appear_Never = 5,
  }

  /// <summary>
  /// Four serializer lists each span exactly 0–9, the tagged range. The game names add 10–17 and
  /// leave 3 without a game alias.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"QuestRequirementType")]
  public enum QuestRequirementType {
    // names config_proto_serializer_0 uses for these values
    General = 0, Talk = 1, Kill = 2, CatchItem = 3, CatchMonster = 4, UseItem = 5, SendItem = 6, Define = 7,
    /// <summary>
    /// RequireNone restarts at 0. Kill is 2, RequireKillMonster is 3 and QuestReq_KillMonster is 1,
    /// so kill-related words fall on three different numbers.
    /// </summary>
    CheckLock = 8, Fishing = 9, RequireNone = 0, RequireGainItem = 1, RequireQuestFini = 2, RequireKillMonster = 3,
    RequireTalk = 4, RequireActorLevelUp = 5, RequireWingLevelUp = 6, RequireEnhanceEquipment = 7,
    /// <summary>
    /// MakeScore begins the third list at 0.
    /// </summary>
    RequireArmyRank = 8, RequireEnterBetter = 9, MakeScore = 0, RecoverFort = 1, CollectingArtifact = 2,
    KillMonstersCreateKillDescPattern = 3, AcquiredArtifactsRank = 4, CompleteQuestGroupQuestCompletion = 5,
    /// <summary>
    /// LEVEL begins the fourth list at 0. QuestRequirementType.LEVEL is 0, while
    /// QuestCategory.LEVEL is 1.
    /// </summary>
    MakeAndCompleteGuild = 6, AccountLevel = 7, ConditionalKill = 8, EnterMap = 9, LEVEL = 0, MAIN_QUEST = 1,
    ITEM = 2, STAGE_CLEAR = 3, VIP_LEVEL = 4, LEVEL_GROUP = 5, TROOP_POWER = 6, CHARACTER = 7, CHARACTER_POWER = 8,
    CHARACTER_COUNT = 9,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    FIND_BOSS = 0, KILL_MONSTER = 1, KillMonsterCount = 1, DESTROY_BREAKABLE = 2, DestroyN = 2, TimeLimit = 4,
    Timing = 4, TOUCH_KILL_TRIGGER = 5, COME_MONSTER = 6, DefendN = 7, PROTECTED_MONSTER = 7, PROTECTED_TARGET = 7,
    /// <summary>
    /// From Empty at 10 to FIND_DEMON_LIMIT_TIME at 17, the game values step by one above
    /// QuestReq_AllKilled at 9.
    /// </summary>
    ProtectHpByTime = 8, KILL_ALL = 9, KillAllMonster = 9, Empty = 10, LevelAboveDestory = 11, KillN = 12,
    KillOne = 13, KillOneKO = 14, KillOneUnKO = 15, FIND_DEMON = 16, FIND_DEMON_LIMIT_TIME = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestReq_BossAllKilled", Value=0)]
    QuestReq_BossAllKilled = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestReq_KillMonster", Value=1)]
    QuestReq_KillMonster = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestReq_KillItem", Value=2)]
    QuestReq_KillItem = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestReq_EnterArea", Value=3)]
    QuestReq_EnterArea = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestReq_LifeTime", Value=4)]
    QuestReq_LifeTime = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestReq_TouchTrigger", Value=5)]
    QuestReq_TouchTrigger = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestReq_MonsterEnter", Value=6)]
    QuestReq_MonsterEnter = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestReq_Protect", Value=7)]
    QuestReq_Protect = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestReq_MonsterLive", Value=8)]
    QuestReq_MonsterLive = 8,
    /// <summary>
    /// QuestReq_AllKilled at 9 is the last tagged member and shares its value with KILL_ALL and
    /// KillAllMonster.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"QuestReq_AllKilled", Value=9)]
    QuestReq_AllKilled = 9,
  }

  /// <summary>
  /// Two serializer lists each run 0–5, matching the tagged range that ends with MallType_Count.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MallType")]
  public enum MallType {
    // names config_proto_serializer_0 uses for these values
    Coin = 0, Csume = 1, Special = 2, PVP = 3, mine = 4, WarChallenge = 5, MALL_NONE = 0, MALL_EXCHANGE = 1,
    /// <summary>
    /// MALL_NONE restarts the count at 0, and this list ends at MALL_FIRST_PURCHSE, 5.
    /// </summary>
    MALL_NORMAL = 2, MALL_MAXIM = 3, MALL_SPECIAL = 4, MALL_FIRST_PURCHSE = 5,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    MallItem = 0, MallType_Normal = 0, NORMAL = 0, Normal = 0, ARENA_FIGHT = 1, GUILD = 2, MALL_TYPE_DUOBAO = 3,
    /// <summary>
    /// MallType_Activity at 3 and MallType_Assist at 4 are untagged game names despite the
    /// MallType_ prefix, and they equal MallType_Duobao and MallType_Lucky. MallType_Normal is
    /// likewise a game alias for 0.
    /// </summary>
    Lucky = 4, MALL_TYPE_LUCKY = 4, MallType_Activity = 3, MallType_Assist = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"MallType_Main", Value=0)]
    MallType_Main = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"MallType_Arena", Value=1)]
    MallType_Arena = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"MallType_Guild", Value=2)]
    MallType_Guild = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"MallType_Duobao", Value=3)]
    MallType_Duobao = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"MallType_Lucky", Value=4)]
    MallType_Lucky = 4,
    /// <summary>
    /// MallType_Count is one past MallType_Main through MallType_Lucky (0–4), so a loop from 0
    /// while below it visits those five. WarChallenge and MALL_FIRST_PURCHSE also equal 5.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MallType_Count", Value=5)]
    MallType_Count = 5,
  }

  /// <summary>
  /// Every list here splits into two blocks, with nothing named from 11 to 99. Tagged and
  /// serializer values cover 0–10 and 100–103, and game names add 104, 110–112, 115 and 116.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"QuestCategory")]
  public enum QuestCategory {
    // names config_proto_serializer_0 uses for these values
    MAIN = 0, RANK = 1, GUILD = 2, QueryItem = 3, BountyHunt = 4, Fix = 5, ColorFactory = 6, Mining = 7, Entrust = 8,
    /// <summary>
    /// BattlePassNormal jumps to 100, so this list's upper block lines up with QuestCategory_PVP.
    /// </summary>
    SubMission = 9, EventLimit = 10, BattlePassNormal = 100, BattlePassSuper = 101, BattlePassLV = 102,
    /// <summary>
    /// CatetoryMainLine restarts at 0, beginning a second list with the same two blocks.
    /// </summary>
    BattlePassLegend = 103, CatetoryMainLine = 0, CatetoryDrama = 1, CatetoryMapStory = 2,
    CatetoryMonsterInvasion = 3, CatetoryDailyTask = 4, CatetoryDrivingTask = 5, CatetoryAchievement = 6,
    CatetoryGrind = 7, CatetoryEverydayTask = 8, CatetoryWelfare = 9, CatetoryStory = 10, CatetoryPrestigeCell = 100,
    /// <summary>
    /// FUNCTIONS begins a third list, and its LEVEL is 1, unlike QuestRequirementType.LEVEL, which
    /// is 0.
    /// </summary>
    CatetoryPrestigeSworm = 101, CatetoryScroll = 102, CatetoryEnhance = 103, FUNCTIONS = 0, LEVEL = 1, CHARACTER = 2,
    TROOP = 3, TOWER = 4, EQUIP = 5, MATERIAL = 6, GACHA = 7, LOVE = 8, ARTIFACT = 9, WING = 10, GUARD_PLACE = 100,
    GUARD_HIRE_STRENGTH = 101, GUARD_CHALLENGE = 102, GUARD_MERCENARY_HIRE = 103,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    General = 0, MAIN_MISSION = 0, Main = 0, MainQuest = 0, Normal = 0, QC_NORMAL = 0, QUEST_NORMAL = 0, _0 = 0,
    /// <summary>
    /// Some words repeat with different case on the same number, such as Arena and ARENA at 100 and
    /// Expedition and EXPEDITION at 3.
    /// </summary>
    DIFFICULT = 1, Elite = 1, EliteQuest = 1, HARD = 1, HardQuest = 1, Nightmare = 1, QC_HARD = 1, MythQuest = 2,
    QC_WeaponSev = 2, WeaponMyth = 2, EXPEDITION = 3, Expedition = 3, WEAKEN = 4, Weaken = 4, WeakenQuest = 4,
    Pandora = 5, PandoraBox = 5, PandoraQuest = 5, WORLD_BOSS_PVE = 6, WorldBoss = 6, WENZHANG = 7, TIEKUANG = 8,
    /// <summary>
    /// Names that read alike can land in different blocks: GuildBoss is 9, equal to
    /// QuestCategory_GuildBoss, but GUILD_RAID is 102, equal to QuestCategory_GuildWar.
    /// </summary>
    FamilyBoss = 9, GUILD_RAID = 102, GuildBoss = 9, PVE_Tower = 10, QC_TOWER = 10, Tower = 10, ARENA = 100,
    Arena = 100, Pvp_Arena = 100, GROUP_PVP_ARENA = 101, GroupArena = 101, Pvp_Group = 101, GUILD_LEAGUE_BATTLE = 102,
    GuildBattle = 102, Pvp_Guild = 102, QUEST_EVENT = 104, ExpQuest = 3, SecretQuest = 5, PVE_Hot = 7,
    /// <summary>
    /// PVE_Hot, Riddle and WENZHANG all equal 7, and PVE_Copper, MineWar and TIEKUANG all equal 8.
    /// </summary>
    PVE_Copper = 8, GuildInstance = 9, BOSS_CHALLENGE = 110, KAI_TONG = 111, TITAN = 112, Riddle = 7,
    MineWar = 8, Daily = 115, FightTitan = 116,
    /// <summary>
    /// The tagged members are contiguous from 0 to 10 and again from 100 to 103.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_Normal", Value=0)]
    QuestCategory_Normal = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_Hard", Value=1)]
    QuestCategory_Hard = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_WeaponMyth", Value=2)]
    QuestCategory_WeaponMyth = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_Expedition", Value=3)]
    QuestCategory_Expedition = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_Weaken", Value=4)]
    QuestCategory_Weaken = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_Pandora", Value=5)]
    QuestCategory_Pandora = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_Worldboss", Value=6)]
    QuestCategory_Worldboss = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_WenZhang", Value=7)]
    QuestCategory_WenZhang = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_TieKuang", Value=8)]
    QuestCategory_TieKuang = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_GuildBoss", Value=9)]
    QuestCategory_GuildBoss = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_TowerRush", Value=10)]
    QuestCategory_TowerRush = 10,
    /// <summary>
    /// QuestCategory_PVP opens the upper block at 100 and equals ARENA, Arena, Pvp_Arena,
    /// BattlePassNormal, CatetoryPrestigeCell and GUARD_PLACE.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_PVP", Value=100)]
    QuestCategory_PVP = 100,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_GVG", Value=101)]
    QuestCategory_GVG = 101,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_GuildWar", Value=102)]
    QuestCategory_GuildWar = 102,
    /// <summary>
    /// 103 is the highest tagged value and is shared with BattlePassLegend, CatetoryEnhance and
    /// GUARD_MERCENARY_HIRE.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_BloodFgiht", Value=103)]
    QuestCategory_BloodFgiht = 103,
  }

}
