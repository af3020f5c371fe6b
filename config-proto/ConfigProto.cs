/*
 * Declares the enums that configuration data exchanges through protobuf-net, each marked
 * ProtoContract so the serializer treats it as a contract enum. In every enum the members carrying
 * ProtoEnumAttribute fix the wire name and integer, and the plain members beside them are extra
 * names for the same integers. Since C# lets several members share a value, a number read from
 * data equals every alias with that number, and comparisons work on the integer alone. The file
 * holds only type declarations, with no methods or shared state.
 */
namespace Cfg
{
  /// <summary>
  /// Wire values run from 0 to 2. NoTarget, CAST_TYPE_INSTANT and Cast_Player are all 0, so a test
  /// such as value == CastType.NoTarget is true for a value read as Cast_Player. ToString on a
  /// value shared by several names returns one of them with no fixed choice, so logs and string
  /// compares should not rely on which alias appears.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"CastType")]
  public enum CastType
    {
    // names config_proto_serializer_0 uses for these values
    NoTarget = 0, Direction = 1, Area = 2, CAST_TYPE_INSTANT = 0, CAST_TYPE_ATTACK = 1, CAST_TYPE_AURA = 2,
            
    /// <summary>
    /// The attribute Value repeats the C# number, and protobuf stores an enum as that integer.
    /// Changing either number therefore changes how data already written decodes.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Cast_Player", Value = 0)]
    Cast_Player = 0,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Cast_Monster", Value = 1)]
    Cast_Monster = 1,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Cast_Object", Value = 2)]
    Cast_Object = 2
  
    }

  /// <summary>
  /// Seven values, 0 to 6, each with two names. For example, 4 is both BUILDING_ARENA and
  /// BuildingType_Arena, while 5 is both BUILDING_TREASURE and BuildingType_Bank. The two name sets
  /// line up only by number.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"BuildingType")]
  public enum BuildingType
  {
    // names config_proto_serializer_0 uses for these values
    BUILDING_TOWN = 0, BUILDING_FIELD = 1, BUILDING_TOWER = 2, BUILDING_CUSTOM = 3, BUILDING_ARENA = 4,
    BUILDING_TREASURE = 5, BUILDING_GUARD = 6,

    /// <summary>
    /// The Name strings here are the names protobuf-net gives each value in its contract; the C#
    /// member names can change without touching them.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_Core", Value = 0)]
    BuildingType_Core = 0,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_Weapon", Value = 1)]
    BuildingType_Weapon = 1,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_MythShop", Value = 2)]
    BuildingType_MythShop = 2,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_Event", Value = 3)]
    BuildingType_Event = 3,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_Arena", Value = 4)]
    BuildingType_Arena = 4,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_Bank", Value = 5)]
    BuildingType_Bank = 5,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_Mail", Value = 6)]
    BuildingType_Mail = 6
  
  }

  /// <summary>
  /// Wire values run from 0 to 6. The Myself group and the None group each give one name to every
  /// number from 0 to 6. The last alias group covers only 1, 2, 3 and 5, with My and Self both 1
  /// and Enemy and Enemy_Only both 5, so that group has no name for 0, 4 or 6.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"AttackTarget")]
  public enum AttackTarget
  {
    // names config_proto_serializer_0 uses for these values
    Myself = 0, OneEnemy = 1, MulitEnemy = 2, AllEnemy = 3, OneAlly = 4, MulitAlly = 5, AllAlly = 6, None = 0,
    /// <summary>
    /// As an example, a stored 5 equals MulitAlly, LowestHpPlayer, Enemy, Enemy_Only and
    /// Target_Enemy at once, and a switch can only list one of these as a case label.
    /// </summary>
    Player = 1, Fort = 2, Artifact = 3, RandomPlayer = 4, LowestHpPlayer = 5, HighestHpPlayer = 6,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    My = 1, Self = 1, Ally = 2, Ally_NoSelf = 3, Enemy = 5, Enemy_Only = 5,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_All", Value = 0)]
    Target_All = 0,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_Myself", Value = 1)]
    Target_Myself = 1,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_Friend", Value = 2)]
    Target_Friend = 2,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_FriendWithoutMyself", Value = 3)]
    Target_FriendWithoutMyself = 3,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_AllWithoutMyself", Value = 4)]
    Target_AllWithoutMyself = 4,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_Enemy", Value = 5)]
    Target_Enemy = 5,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_EnemyWithMySelf", Value = 6)]
    Target_EnemyWithMySelf = 6
  
  }

  /// <summary>
  /// Values 0 to 6. ACTION_SKILL_AS3 through ACTION_SKILL_AS5 are 3 to 5, so by number they equal
  /// ActionSkill_Heal, ActionSkill_ShapeShift and ActionSkill_Summon.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"ActionSkillCategory")]
  public enum ActionSkillCategory
  {
    // names config_proto_serializer_0 uses for these values
    ACTION_SKILL_NONE = 0, ACTION_SKILL_ACTIVE = 1, ACTION_SKILL_AURA = 2, ACTION_SKILL_AS3 = 3, ACTION_SKILL_AS4 = 4,
    ACTION_SKILL_AS5 = 5, ACTION_SKILL_USER = 6,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_NearAttack", Value = 0)]
    ActionSkill_NearAttack = 0,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_FarAttack", Value = 1)]
    ActionSkill_FarAttack = 1,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_Reinforcement", Value = 2)]
    ActionSkill_Reinforcement = 2,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_Heal", Value = 3)]
    ActionSkill_Heal = 3,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_ShapeShift", Value = 4)]
    ActionSkill_ShapeShift = 4,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_Summon", Value = 5)]
    ActionSkill_Summon = 5,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_Tutem", Value = 6)]
    ActionSkill_Tutem = 6
  
  }

  /// <summary>
  /// The declared wire values are 0, 1 and 3 to 7, and no group has a member for 2. A 2 cast to
  /// this type is still a legal value, but Enum.IsDefined returns false for it and ToString gives
  /// "2".
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"AutoSkillCondition")]
  public enum AutoSkillCondition
  {
    // names config_proto_serializer_0 uses for these values
    Poison = 0, HpLessThanPct = 1, NoHpLessThanPct = 3, MpLessThanPct = 4, NoMpLessThanPct = 5,
    /// <summary>
    /// NEVER and TURN reuse 0 and 1. HP_LOWER, like NoHpLessThanPct, is 3, the same number as
    /// AutoSkillCondition_Crit.
    /// </summary>
    OtherBuffExceptAlly = 6, NearbyEnemy = 7, NEVER = 0, TURN = 1, HP_LOWER = 3, HP_GREATER = 4, STATE_OF = 5,
    SP_LOWER = 6, SP_GREATER = 7,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    BATTLE_BEGIN = 0, NORMAL_SKILL = 1, DO_CRITICAL = 3, DODGE_SKILL = 4, BE_ALL_DAMAGE = 5, DEATH = 6,
    FINISH_SKILL = 7,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_FightBegin", Value = 0)]
    AutoSkillCondition_FightBegin = 0,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_NormalSkill", Value = 1)]
    AutoSkillCondition_NormalSkill = 1,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_Crit", Value = 3)]
    AutoSkillCondition_Crit = 3,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_Agi", Value = 4)]
    AutoSkillCondition_Agi = 4,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_Damage", Value = 5)]
    AutoSkillCondition_Damage = 5,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_Death", Value = 6)]
    AutoSkillCondition_Death = 6,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_ActionSkill", Value = 7)]
    AutoSkillCondition_ActionSkill = 7
  
  }

  /// <summary>
  /// Attributed wire values are 0 to 35, one per member. The first alias group has no name for 1,
  /// and both Armor and Attack are 2. The EVASION_DOWN group and the NONE group each start again
  /// from 0. Names that differ only in case are therefore different numbers: Poison is 9 but POISON
  /// is 5, and Freeze is 10 but FREEZE is 18.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"BuffType")]
  public enum BuffType
  {
    // names config_proto_serializer_0 uses for these values
    MaxHp = 0, Armor = 2, Attack = 2, Crit = 3, Block = 4, Invincible = 5, Recover = 6, Reflect = 7, Burn = 8,
    Poison = 9, Freeze = 10, Quicken = 11, DmgTaken = 12, SeHurt = 13, Explore = 14, GlasShield = 15,
    ReturnDamaged = 16, Shield = 17, Stun = 18, Slow = 19, SealDrop = 20, SkipTurn = 21, DefDebf = 22, RingShark = 23,
    WaterMarbles = 24, WaterShield = 25, Silence = 26, Unstable = 27, Energy = 28, DrumPie = 29, SoulMirror = 30,
    CumulativeSeHurt = 31, RestrictStunAdd = 32, SpikyShield = 33, Bulwark = 34, SacredCrystal = 35, EVASION_DOWN = 0,
    EVASION_UP = 1, ATTACK_DOWN = 2, ATTACK_UP = 3, DEFEND_DOWN = 4, DEFEND_UP = 5, MAX_HP_DOWN = 6, MAX_HP_UP = 7,
    SPEED_DOWN = 8, SPEED_UP = 9, GET_FINAL_REDUCE_DAMAGE_RATE_UP = 10, GET_FINAL_REDUCE_DAMAGE_RATE_DOWN = 11,
    ATTACK_RANGE = 12, HIT_RATE_UP = 13, HIT_RATE_DOWN = 14, BLEED_RATE_UP = 15, BLEED_RATE_DOWN = 16,
    INVINCIBLE = 17, FREEZE = 18, SURPRESS = 19, SPORE = 20, EXP_ADDITION = 21, WEIGHT = 22, NO_RECORD = 23,
    HIT_RATE_BY_CHILD = 24, GET_HIT_RATE_BY_CHILD = 25, DODGE_FRONT_ROW = 26, GET_FINAL_REDUCE_DAMAGE_RATE = 27,
    GET_FINAL_REDUCE_DAMAGE_RATE_DOWN2 = 28, ITEM_WEIGHT = 29, ANTI_COUP = 30, COUP = 31, CARRY_CAPACITY = 32,
    MORALE = 33, UNIFORM = 34, ATK_SKILL_RATE_INCREASE = 35, NONE = 0, INNATE = 1, IMMORTAL = 2, STUN = 3, CHARM = 4,
    POISON = 5, BURN = 6, BLEED = 7, STRIP = 8, DUAL_ATTACK = 9, BASH = 10, CONFUSE = 11, FORBID = 12, IMPOTENCE = 13,
    INTIMIDATE = 14, POSITION = 15, REVIVE = 16, DAMAGE_RETRACE = 17, EVASION = 18, FLEE = 19, PIERCE = 20,
    COUNTER = 21, STEAL = 22, HURT_EXTRA = 23, NATURE = 24, TAUNT = 25, DODGE = 26, WEAK = 27, SPLIT = 28, SNIPE = 29,
    STEALTH = 30, ARMORED = 31, RESISTANCE = 32, PROTECTION = 33, VALOR = 34, MAX = 35,
    // names the game (Assembly-CSharp) uses; a value past the declared members matches no table row
    Empty = 0, None = 0, PassiveMoveSpeedUp = 1, Spd = 1, PassiveAttackUp = 2, buff_atk = 2, Defense = 3,
    PassiveDefenseUp = 3, buff_def = 3, PassiveHitRateUp = 4, buff_hit = 4, buff_avoid = 5,
    buff_rise_fire_dmg_rate = 6, buff_rise_water_dmg_rate = 7, buff_rise_holy_dmg_rate = 8,
    buff_rise_shadow_dmg_rate = 9, buff_sub_fire_dmg_rate = 10, buff_sub_water_dmg_rate = 11,
    buff_sub_holy_dmg_rate = 12, buff_sub_shadow_dmg_rate = 13, Cut = 14, EquitDefenseSlashUp = 14,
    buff_sub_slash_dmg_rate = 14, EquitDefenseBeatUp = 15, Strike = 15, buff_sub_strike_dmg_rate = 15,
    EquitDefenseStabUp = 16, Stab = 16, buff_sub_sting_dmg_rate = 16, EquitDefenseMagicUp = 17, Magic = 17,
    buff_sub_shoot_dmg_rate = 17, STATUS_STUN_UP = 18, STATUS_POISON_UP = 19, STATUS_WEAK_UP = 20,
    STATUS_SHIELD_BREAK_UP = 21, STATUS_SPEED_DOWN_UP = 22, STATUS_SILENT_UP = 23, PassiveDamageUp = 24,
    /// <summary>
    /// CUREBOOST and HpBonus are 26, the same as Buff_HealUp. On the next line, Critical,
    /// PassiveCirtRateUp and buff_rise_crt_rate are 29, the same as Buff_Crit.
    /// </summary>
    buff_rise_phy_dmg_rate = 24, PassiveReduceDamageUp = 25, buff_sub_phy_dmg_rate = 25, CUREBOOST = 26, HpBonus = 26,
    PassiveMaxHpUp = 27, PassiveMaxSkillUp = 28, Critical = 29, PassiveCirtRateUp = 29, buff_rise_crt_rate = 29,
    buff_prevent_crt_rate = 30, buff_rise_slash_dmg_rate = 31, buff_rise_strike_dmg_rate = 32,
    buff_rise_sting_dmg_rate = 33, buff_rise_shoot_dmg_rate = 34, HpReductuon = 35, STR = 36, MAG = 37, EXRDEF = 38,
    EXRMDEF = 39, SUBPHYDAM = 40, SUBMAGDAM = 41, GETCUREBOOST = 42, HPSPEEDUP = 43, MAGICALCRTIDAM = 44,
    VATTACK = 45, VICIOUSCRTIDAM = 46, MATTACK = 47, VICIOUSCRTIRES = 48, PHYIRP = 49, PHYCRTIDAMRATE = 50,
    MAGIRP = 51, MAGICALCRTIRES = 52, AUDED = 53, AUD = 54, REGAINED = 55, REGAIN = 56, CRIPLE = 57,
    REDUCECRIPLE = 58, CRIPLETIMEUP = 59, CRITDAMUP = 60, CUREMAGRES = 61, CUREPHYRES = 62, REDUCECRIPAD = 63,
    CriticalDamage = 64, ElmentDamage = 65, WeaponAttack = 66, ElmentAttack = 67, WeaponDamage = 68, AtkHigh = 69,
    PngFire = 70, HitAgile = 71, ElementWind = 72, LittleElementHigh = 73, ElementWater = 74, ElementFire = 75,
    ElementIce = 76, ElementThunder = 77, ElementHigh = 78, RandomEle = 79, WeakAtk = 80, AtkHpAdd = 81,
    DefenceAdd = 82, HPNum = 83, BaseCriticalRandom = 84, PngKill = 85, JinSuseAdd = 86, FireAtk = 87, DAMAGE = 88,
    BigNum = 89, NextAtkAdd = 90, SpDamageAdd = 91, AtkBounce = 92, HpBloodAdd = 93, ElementAtkHit = 94,
    HitForHp = 95, HpForAtk = 96, SpRecover = 97, BaseCriticalAddColiision = 98, BaseCriticalAddBlock = 99,
    BaseCriticalAddAtk = 100, BaseCriticalAddHp = 101, BaseCriticalAddSp = 102,

    /// <summary>
    /// Buff_None shares 0 with MaxHp, EVASION_DOWN, NONE, Empty and None, so each of these compares
    /// equal to default(BuffType).
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_None", Value = 0)]
    Buff_None = 0,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_SpeedUp", Value = 1)]
    Buff_SpeedUp = 1,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_AtkUp", Value = 2)]
    Buff_AtkUp = 2,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_DefUp", Value = 3)]
    Buff_DefUp = 3,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_HitUp", Value = 4)]
    Buff_HitUp = 4,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_AgiUp", Value = 5)]
    Buff_AgiUp = 5,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_FireUp", Value = 6)]
    Buff_FireUp = 6,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_WaterUp", Value = 7)]
    Buff_WaterUp = 7,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_HolyUp", Value = 8)]
    Buff_HolyUp = 8,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_ShadowUp", Value = 9)]
    Buff_ShadowUp = 9,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_FireBlockUp", Value = 10)]
    Buff_FireBlockUp = 10,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_WaterBlockUp", Value = 11)]
    Buff_WaterBlockUp = 11,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_HolyBlockUp", Value = 12)]
    Buff_HolyBlockUp = 12,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_ShadowBlockUp", Value = 13)]
    Buff_ShadowBlockUp = 13,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_SlashBlockUp", Value = 14)]
    Buff_SlashBlockUp = 14,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_BeatBlockUp", Value = 15)]
    Buff_BeatBlockUp = 15,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_StabBlockUp", Value = 16)]
    Buff_StabBlockUp = 16,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_MagicBlockUp", Value = 17)]
    Buff_MagicBlockUp = 17,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_StunBlockUp", Value = 18)]
    Buff_StunBlockUp = 18,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_PoisonBlockUp", Value = 19)]
    Buff_PoisonBlockUp = 19,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_WeakBlockUp", Value = 20)]
    Buff_WeakBlockUp = 20,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_KnockBlockUp", Value = 21)]
    Buff_KnockBlockUp = 21,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_SpeedDownBlockUp", Value = 22)]
    Buff_SpeedDownBlockUp = 22,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_SilentBlockUp", Value = 23)]
    Buff_SilentBlockUp = 23,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_TakenDamageUp", Value = 24)]
    Buff_TakenDamageUp = 24,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_ReduceDamageUp", Value = 25)]
    Buff_ReduceDamageUp = 25,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_HealUp", Value = 26)]
    Buff_HealUp = 26,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_HPAdd", Value = 27)]
    Buff_HPAdd = 27,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_SPAdd", Value = 28)]
    Buff_SPAdd = 28,

    /// <summary>
    /// Buff_Crit (29) and Buff_ReduceCrit (30) pair with buff_rise_crt_rate and
    /// buff_prevent_crt_rate by number.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_Crit", Value = 29)]
    Buff_Crit = 29,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_ReduceCrit", Value = 30)]
    Buff_ReduceCrit = 30,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_SlashUp", Value = 31)]
    Buff_SlashUp = 31,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_BeatUp", Value = 32)]
    Buff_BeatUp = 32,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_StabUp", Value = 33)]
    Buff_StabUp = 33,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_MagicUp", Value = 34)]
    Buff_MagicUp = 34,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_ReduceHealUp", Value = 35)]
    Buff_ReduceHealUp = 35
  
  }

  /// <summary>
  /// Values start at 50001 rather than 0, so default(ArenaTopDropTemplate) is 0, which matches no
  /// member, and Enum.IsDefined returns false for it. Each attributed value has one alias: 50004 is
  /// get_4th_place and also ArenaTopDropTemplate_4_10, and 50006 is already_receive and also
  /// ArenaTopDropTemplate_101_300.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"ArenaTopDropTemplate")]
  public enum ArenaTopDropTemplate
  {
    // names config_proto_serializer_0 uses for these values
    get_1st_place = 50001, get_2nd_place = 50002, get_3rd_place = 50003, get_4th_place = 50004, get_5th_place = 50005,
    already_receive = 50006,

    /// <summary>
    /// The numbers count up from 50001 in member order. The sixth member,
    /// ArenaTopDropTemplate_101_300, is 50006, and any value after it would take 50007.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ArenaTopDropTemplate_1", Value = 50001)]
    ArenaTopDropTemplate_1 = 50001,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ArenaTopDropTemplate_2", Value = 50002)]
    ArenaTopDropTemplate_2 = 50002,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ArenaTopDropTemplate_3", Value = 50003)]
    ArenaTopDropTemplate_3 = 50003,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ArenaTopDropTemplate_4_10", Value = 50004)]
    ArenaTopDropTemplate_4_10 = 50004,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ArenaTopDropTemplate_11_100", Value = 50005)]
    ArenaTopDropTemplate_11_100 = 50005,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ArenaTopDropTemplate_101_300", Value = 50006)]
    ArenaTopDropTemplate_101_300 = 50006
  
  }
}
