namespace Cfg
{
  /// <summary>
  /// Each Value in a ProtoEnum attribute is the integer written to and read from serialized config
  /// data, so renumbering or reusing a value breaks tables already built. Add new kinds at the end
  /// with fresh numbers.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SevenDayType")]
  public enum SevenDayType
  {
    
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
    /// SevenDayType_Count is one more than the highest real kind (25), so code can use it as a
    /// count or loop bound. A new kind must take 26, and this entry must then move to 27 so that it
    /// stays last.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SevenDayType_Count", Value=26)]
    SevenDayType_Count = 26
  }
  
  /// <summary>
  /// ShowType starts at 1 instead of 0. protobuf-net treats 0 as the default for an enum field, and
  /// this enum has no member with value 0, so a field left unset in the data may fail to map to any
  /// named member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShowType")]
  public enum ShowType
  {
    
    /// <summary>
    /// Show_None has the value 1, not 0. Code that tests for "no display category" must compare
    /// against Show_None and must not rely on the default enum value.
    /// </summary>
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
  
  [global::ProtoBuf.ProtoContract(Name=@"SkillType")]
  public enum SkillType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SkillType_NormalSkill", Value=0)]
    SkillType_NormalSkill = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"SkillType_ActionSkill", Value=1)]
    SkillType_ActionSkill = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"SkillType_AutoSkill", Value=2)]
    SkillType_AutoSkill = 2
  }
  
  /// <summary>
  /// Status_None is 0, which is also the protobuf default. An omitted status field therefore reads
  /// back as "no status".
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Status")]
  public enum Status
  {
    
    /// <summary>
    /// Keep Status_None at 0 so that missing or default data means "no effect".
    /// </summary>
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
    [global::ProtoBuf.ProtoEnum(Name=@"Status_Silent", Value=6)]
    Status_Silent = 6
  }
  
  /// <summary>
  /// Every map object kind has to keep its number, because placed objects in serialized config
  /// refer to these integers.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SwapType")]
  public enum SwapType
  {
    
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
    [global::ProtoBuf.ProtoEnum(Name=@"SwapType_Path", Value=5)]
    SwapType_Path = 5
  }
  
  /// <summary>
  /// Only two groups exist. Any code that switches on this enum must handle a new group if one is
  /// ever added.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TaskGroupType")]
  public enum TaskGroupType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"TaskGroupType_Daily", Value=0)]
    TaskGroupType_Daily = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"TaskGroupType_Main", Value=1)]
    TaskGroupType_Main = 1
  }
  
  /// <summary>
  /// TaskType numbers run from 0 to 30 with no gaps. A new kind should take 31 so that existing
  /// task rows keep their meaning.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TaskType")]
  public enum TaskType
  {
    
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
    /// <summary>
    /// The equipment task kinds (20 to 23) are grouped in the numbering but do not follow the order
    /// of the matching SevenDayType entries (4 to 7). Map between the two enums by name, never by
    /// numeric offset.
    /// </summary>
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
  
  [global::ProtoBuf.ProtoContract(Name=@"TitleType")]
  public enum TitleType
  {
    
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
  /// WeaponAttribute puts its "none" entry last (4), while Status puts its "none" entry at 0. A
  /// default or unset WeaponAttribute field therefore reads as WeaponAtt_Slash, not WeaponAtt_None.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"WeaponAttribute")]
  public enum WeaponAttribute
  {
    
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
  /// Weapon_NoneWeapon is 6, not 0, so an unset WeaponType field decodes as Weapon_Sword. Config
  /// rows for unarmed entries must set this field explicitly.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"WeaponType")]
  public enum WeaponType
  {
    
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
    [global::ProtoBuf.ProtoEnum(Name=@"Weapon_NoneWeapon", Value=6)]
    Weapon_NoneWeapon = 6
  }
}
