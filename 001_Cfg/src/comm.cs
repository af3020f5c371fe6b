namespace Cfg {
  /// <summary>
  /// Both members start at 1, so zero is not a named value. A field of this type left at its C#
  /// default holds a number that matches none of the members here, and readers must not treat zero
  /// as either kind.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GuildPointType")]
  public enum GuildPointType {
    /// <summary>
    /// The Value numbers, not the member names, are what goes on the wire. Renumbering a member
    /// changes what already-stored or already-sent data decodes to.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GuildPointType_Player", Value=1)]
    GuildPointType_Player = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"GuildPointType_Guild", Value=2)]
    GuildPointType_Guild = 2,
  }

  /// <summary>
  /// Values run from 0 to 21 with no gaps. A new guide kind should take the next free number rather
  /// than reuse one, because existing data may already carry every number up to 21.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GuideType")]
  public enum GuideType {
    /// <summary>
    /// Zero is both the first member and the default for an unset field, so a missing value reads
    /// as the quest guide.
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
    [global::ProtoBuf.ProtoEnum(Name=@"GuideType_Tower", Value=21)]
    GuideType_Tower = 21,
  }

  /// <summary>
  /// Item kinds from 0 to 21 are stored by number in configuration data. Inserting a member in the
  /// middle and shifting the rest would silently change the kind of every stored item after that
  /// point.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ItemType")]
  public enum ItemType {
    /// <summary>
    /// Crystal is value 0, so an item whose kind was never set is read as a crystal.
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
    /// The Name string must stay exactly as it is, including its casing, because it is the contract
    /// name that protobuf-net uses for this member, separate from the C# identifier.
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
    [global::ProtoBuf.ProtoEnum(Name=@"Item_JiKa", Value=21)]
    Item_JiKa = 21,
  }

  /// <summary>
  /// Numbering starts at 1, so zero is not a named source. Values are matched by number, so the
  /// spelling of a member name can be changed in C# only if the Name string keeps matching the
  /// contract.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ItemGetFromType")]
  public enum ItemGetFromType {
    [global::ProtoBuf.ProtoEnum(Name=@"ItemGetFromType_GuildShop", Value=1)]
    ItemGetFromType_GuildShop = 1,
    /// <summary>
    /// This Name string is part of the contract as written. Correcting it on one side only would
    /// break schema-level matching with peers that still use this spelling.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ItemGetFromType_Duoao", Value=2)]
    ItemGetFromType_Duoao = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ItemGetFromType_Quest", Value=3)]
    ItemGetFromType_Quest = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ItemGetFromType_Expedition", Value=4)]
    ItemGetFromType_Expedition = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ItemGetFromType_Bag", Value=5)]
    ItemGetFromType_Bag = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"ItemGetFromType_MythShop", Value=6)]
    ItemGetFromType_MythShop = 6,
  }

  /// <summary>
  /// Zero means the whole team. Values 1 to 6 each pick one weapon kind, so a target is exactly one
  /// of these and never a combination.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"LeaderSkillTargetType")]
  public enum LeaderSkillTargetType {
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
    [global::ProtoBuf.ProtoEnum(Name=@"LeaderSkillTarget_Staff", Value=6)]
    LeaderSkillTarget_Staff = 6,
  }

  /// <summary>
  /// Each cost kind is stored by number in shop data. MallCostType and MallType are separate
  /// numberings: MallCostType_Duobao is 4 while MallType_Duobao is 3, so a value of one type must
  /// not be cast to the other.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MallCostType")]
  public enum MallCostType {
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
    /// <summary>
    /// Member and Name strings start lowercase here, unlike the rest of the file. The Name strings
    /// are the contract names and must keep this form.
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
  /// Each member indexes one unlock threshold, from 0 to 41 with no gaps. Tables keyed by this
  /// number stay aligned only if existing values keep their numbers, so new features should be
  /// added after 41.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"OpenLevelType")]
  public enum OpenLevelType {
    /// <summary>
    /// The deck slot entries begin at Slot2, so value 0 is the second slot and value 2 is the
    /// fourth.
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
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_Partner", Value=40)]
    OpenLevel_Partner = 40,
    [global::ProtoBuf.ProtoEnum(Name=@"OpenLevel_BloodFight", Value=41)]
    OpenLevel_BloodFight = 41,
  }

  /// <summary>
  /// Numbering starts at 1, so zero is not a valid condition. A condition left unset at the C#
  /// default matches no member.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"PartnerCondition")]
  public enum PartnerCondition {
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
  /// Value 4 marks a reward that refers to an item, while the other values are plain amounts. Zero
  /// is the diamond reward, so an unset reward type reads as diamonds.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"RewardType")]
  public enum RewardType {
    [global::ProtoBuf.ProtoEnum(Name=@"Reward_Diamond", Value=0)]
    Reward_Diamond = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"Reward_Money", Value=1)]
    Reward_Money = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Reward_Stone", Value=2)]
    Reward_Stone = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"Reward_Exp", Value=3)]
    Reward_Exp = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"Reward_Item", Value=4)]
    Reward_Item = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"Reward_Conquer", Value=5)]
    Reward_Conquer = 5,
  }

  /// <summary>
  /// Numbering starts at 1, so zero is not a defined recovery kind.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"RecoveryType")]
  public enum RecoveryType {
    [global::ProtoBuf.ProtoEnum(Name=@"RecoveryType_TieKuang", Value=1)]
    RecoveryType_TieKuang = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"RecoveryType_WenZhang", Value=2)]
    RecoveryType_WenZhang = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"RecoveryType_Huangjin", Value=3)]
    RecoveryType_Huangjin = 3,
    /// <summary>
    /// This Name string is the contract name and must stay spelled exactly as it is for the value
    /// to keep matching across peers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RecoveryType_WroldBoss", Value=4)]
    RecoveryType_WroldBoss = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"RecoveryType_Guild", Value=5)]
    RecoveryType_Guild = 5,
  }

  /// <summary>
  /// Only values 1 and 2 are defined. Zero, the C# default, is neither shop kind.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MythShopType")]
  public enum MythShopType {
    [global::ProtoBuf.ProtoEnum(Name=@"MythShopType_Normal", Value=1)]
    MythShopType_Normal = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"MythShopType_Advance", Value=2)]
    MythShopType_Advance = 2,
  }

  /// <summary>
  /// Zero is the default, so a monster entry with no appearance type set appears always. Value 5 is
  /// the way to suppress a monster, not zero.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MonsterAppearType")]
  public enum MonsterAppearType {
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
    [global::ProtoBuf.ProtoEnum(Name=@"Appear_Never", Value=5)]
    Appear_Never = 5,
  }

  /// <summary>
  /// Zero is the requirement that all bosses be killed, and it is also what an unset field reads
  /// as. Value 9 is a separate requirement from value 0.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"QuestRequirementType")]
  public enum QuestRequirementType {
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
    [global::ProtoBuf.ProtoEnum(Name=@"QuestReq_AllKilled", Value=9)]
    QuestReq_AllKilled = 9,
  }

  /// <summary>
  /// MallType_Count is 5, one past the last real shop. It equals the number of shop kinds from 0 to
  /// 4 and can be used as an array length or loop bound, so it must stay last. It must be raised by
  /// one whenever a shop kind is added before it.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MallType")]
  public enum MallType {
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
    /// This is a count, not a shop. Data that stores 5 as a shop kind does not name a real mall.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MallType_Count", Value=5)]
    MallType_Count = 5,
  }

  /// <summary>
  /// Values below 100 and values from 100 up form two separate ranges with a deliberate gap between
  /// them. New entries should go into the range they belong to: 11 onward for the lower group, or
  /// 104 onward for the upper one.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"QuestCategory")]
  public enum QuestCategory {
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
    /// This value starts the upper range at 100, not at 11. Code that sizes an array by the largest
    /// value, or loops from 0 to the member count, would not fit this numbering.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_PVP", Value=100)]
    QuestCategory_PVP = 100,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_GVG", Value=101)]
    QuestCategory_GVG = 101,
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_GuildWar", Value=102)]
    QuestCategory_GuildWar = 102,
    /// <summary>
    /// This Name string is the contract name as written and must stay unchanged for stored values
    /// to keep matching.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"QuestCategory_BloodFgiht", Value=103)]
    QuestCategory_BloodFgiht = 103,
  }

}
