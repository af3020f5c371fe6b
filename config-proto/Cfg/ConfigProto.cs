#pragma warning disable CS1591, CS0612, CS3021
namespace Cfg
{
  /// <summary>
  /// Members run without gaps from 0 to 9, so the serializer accepts exactly the ten numbers 0
  /// through 9 for this type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestRequirementType")]
  public enum QuestRequirementType
  {
    
    /// <summary>
    /// Because data is stored by number, changing a member's number breaks data already written,
    /// while the Name string only affects name-based mapping. As the member with value 0, LEVEL is
    /// also what default(QuestRequirementType) yields.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LEVEL")]
    LEVEL = 0,

    
    [global::ProtoBuf.ProtoEnum(Name=@"MAIN_QUEST")]
    MAIN_QUEST = 1,

    
    [global::ProtoBuf.ProtoEnum(Name=@"ITEM")]
    ITEM = 2,

    
    [global::ProtoBuf.ProtoEnum(Name=@"STAGE_CLEAR")]
    STAGE_CLEAR = 3,

    
    [global::ProtoBuf.ProtoEnum(Name=@"VIP_LEVEL")]
    VIP_LEVEL = 4,

    
    [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_GROUP")]
    LEVEL_GROUP = 5,

    
    [global::ProtoBuf.ProtoEnum(Name=@"TROOP_POWER")]
    TROOP_POWER = 6,

    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTER")]
    CHARACTER = 7,

    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTER_POWER")]
    CHARACTER_POWER = 8,

    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTER_COUNT")]
    CHARACTER_COUNT = 9
  }

  /// <summary>
  /// Members run from 0 to 6 with no gaps. The zero member, ACTION_SKILL_NONE, is therefore the
  /// default value of the type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActionSkillCategory")]
  public enum ActionSkillCategory
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTION_SKILL_NONE")]
    ACTION_SKILL_NONE = 0,

    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTION_SKILL_ACTIVE")]
    ACTION_SKILL_ACTIVE = 1,

    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTION_SKILL_AURA")]
    ACTION_SKILL_AURA = 2,

    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTION_SKILL_AS3")]
    ACTION_SKILL_AS3 = 3,

    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTION_SKILL_AS4")]
    ACTION_SKILL_AS4 = 4,

    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTION_SKILL_AS5")]
    ACTION_SKILL_AS5 = 5,

    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTION_SKILL_USER")]
    ACTION_SKILL_USER = 6
  }

  /// <summary>
  /// Holds only three members, 0 to 2. Any other number, such as 3, is rejected when read or
  /// written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CastType")]
  public enum CastType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"CAST_TYPE_INSTANT")]
    CAST_TYPE_INSTANT = 0,

    
    [global::ProtoBuf.ProtoEnum(Name=@"CAST_TYPE_ATTACK")]
    CAST_TYPE_ATTACK = 1,

    
    [global::ProtoBuf.ProtoEnum(Name=@"CAST_TYPE_AURA")]
    CAST_TYPE_AURA = 2
  }

  /// <summary>
  /// INVALID is a real member with value 0, so the serializer reads and writes it like any other
  /// state rather than refusing it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Status")]
  public enum Status
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"INVALID")]
    INVALID = 0,

    
    [global::ProtoBuf.ProtoEnum(Name=@"LOCKED")]
    LOCKED = 1,

    
    [global::ProtoBuf.ProtoEnum(Name=@"CLOSE")]
    CLOSE = 2,

    
    [global::ProtoBuf.ProtoEnum(Name=@"OPEN")]
    OPEN = 3,

    
    [global::ProtoBuf.ProtoEnum(Name=@"CLEAR")]
    CLEAR = 4,

    
    [global::ProtoBuf.ProtoEnum(Name=@"ACCOMPLISH")]
    ACCOMPLISH = 5,

    
    [global::ProtoBuf.ProtoEnum(Name=@"END")]
    END = 6
  }

  /// <summary>
  /// Holds 36 members numbered 0 through 35 with no gaps. MAX is itself a member, so 35 is a valid
  /// stored value and only 36 and above, or negatives, fail.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuffType")]
  public enum BuffType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"NONE")]
    NONE = 0,

    
    [global::ProtoBuf.ProtoEnum(Name=@"INNATE")]
    INNATE = 1,

    
    [global::ProtoBuf.ProtoEnum(Name=@"IMMORTAL")]
    IMMORTAL = 2,

    
    [global::ProtoBuf.ProtoEnum(Name=@"STUN")]
    STUN = 3,

    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARM")]
    CHARM = 4,

    
    [global::ProtoBuf.ProtoEnum(Name=@"POISON")]
    POISON = 5,

    
    [global::ProtoBuf.ProtoEnum(Name=@"BURN")]
    BURN = 6,

    
    [global::ProtoBuf.ProtoEnum(Name=@"BLEED")]
    BLEED = 7,

    
    [global::ProtoBuf.ProtoEnum(Name=@"STRIP")]
    STRIP = 8,

    
    [global::ProtoBuf.ProtoEnum(Name=@"DUAL_ATTACK")]
    DUAL_ATTACK = 9,

    
    [global::ProtoBuf.ProtoEnum(Name=@"BASH")]
    BASH = 10,

    
    [global::ProtoBuf.ProtoEnum(Name=@"CONFUSE")]
    CONFUSE = 11,

    
    [global::ProtoBuf.ProtoEnum(Name=@"FORBID")]
    FORBID = 12,

    
    [global::ProtoBuf.ProtoEnum(Name=@"IMPOTENCE")]
    IMPOTENCE = 13,

    
    [global::ProtoBuf.ProtoEnum(Name=@"INTIMIDATE")]
    INTIMIDATE = 14,

    
    [global::ProtoBuf.ProtoEnum(Name=@"POSITION")]
    POSITION = 15,

    
    [global::ProtoBuf.ProtoEnum(Name=@"REVIVE")]
    REVIVE = 16,

    
    [global::ProtoBuf.ProtoEnum(Name=@"DAMAGE_RETRACE")]
    DAMAGE_RETRACE = 17,

    
    [global::ProtoBuf.ProtoEnum(Name=@"EVASION")]
    EVASION = 18,

    
    [global::ProtoBuf.ProtoEnum(Name=@"FLEE")]
    FLEE = 19,

    
    [global::ProtoBuf.ProtoEnum(Name=@"PIERCE")]
    PIERCE = 20,

    
    [global::ProtoBuf.ProtoEnum(Name=@"COUNTER")]
    COUNTER = 21,

    
    [global::ProtoBuf.ProtoEnum(Name=@"STEAL")]
    STEAL = 22,

    
    [global::ProtoBuf.ProtoEnum(Name=@"HURT_EXTRA")]
    HURT_EXTRA = 23,

    
    [global::ProtoBuf.ProtoEnum(Name=@"NATURE")]
    NATURE = 24,

    
    [global::ProtoBuf.ProtoEnum(Name=@"TAUNT")]
    TAUNT = 25,

    
    [global::ProtoBuf.ProtoEnum(Name=@"DODGE")]
    DODGE = 26,

    
    [global::ProtoBuf.ProtoEnum(Name=@"WEAK")]
    WEAK = 27,

    
    [global::ProtoBuf.ProtoEnum(Name=@"SPLIT")]
    SPLIT = 28,

    
    [global::ProtoBuf.ProtoEnum(Name=@"SNIPE")]
    SNIPE = 29,

    
    [global::ProtoBuf.ProtoEnum(Name=@"STEALTH")]
    STEALTH = 30,

    
    [global::ProtoBuf.ProtoEnum(Name=@"ARMORED")]
    ARMORED = 31,

    
    [global::ProtoBuf.ProtoEnum(Name=@"RESISTANCE")]
    RESISTANCE = 32,

    
    [global::ProtoBuf.ProtoEnum(Name=@"PROTECTION")]
    PROTECTION = 33,

    
    [global::ProtoBuf.ProtoEnum(Name=@"VALOR")]
    VALOR = 34,

    
    [global::ProtoBuf.ProtoEnum(Name=@"MAX")]
    MAX = 35
  }

  /// <summary>
  /// The numbers skip 2: TURN is 1 and HP_LOWER is 3. A stored 2 therefore matches no member and
  /// makes the serializer throw.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AutoSkillCondition")]
  public enum AutoSkillCondition
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"NEVER")]
    NEVER = 0,

    
    [global::ProtoBuf.ProtoEnum(Name=@"TURN")]
    TURN = 1,

    
    /// <summary>
    /// Value 3 follows TURN = 1 directly, leaving 2 unassigned. Reusing 2 for a new member would
    /// need matching case labels in the serializer.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HP_LOWER")]
    HP_LOWER = 3,

    
    [global::ProtoBuf.ProtoEnum(Name=@"HP_GREATER")]
    HP_GREATER = 4,

    
    [global::ProtoBuf.ProtoEnum(Name=@"STATE_OF")]
    STATE_OF = 5,

    
    [global::ProtoBuf.ProtoEnum(Name=@"SP_LOWER")]
    SP_LOWER = 6,

    
    [global::ProtoBuf.ProtoEnum(Name=@"SP_GREATER")]
    SP_GREATER = 7
  }

  /// <summary>
  /// Values form two blocks, 0 through 10 and 100 through 103. Every number from 11 to 99 is
  /// invalid for this type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestCategory")]
  public enum QuestCategory
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTIONS")]
    FUNCTIONS = 0,

    
    /// <summary>
    /// This LEVEL is 1, while QuestRequirementType.LEVEL is 0. Names are scoped to their own enum
    /// and storage goes by number, so a cast between the two types does not keep the name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LEVEL")]
    LEVEL = 1,

    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTER")]
    CHARACTER = 2,

    
    [global::ProtoBuf.ProtoEnum(Name=@"TROOP")]
    TROOP = 3,

    
    [global::ProtoBuf.ProtoEnum(Name=@"TOWER")]
    TOWER = 4,

    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP")]
    EQUIP = 5,

    
    [global::ProtoBuf.ProtoEnum(Name=@"MATERIAL")]
    MATERIAL = 6,

    
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA")]
    GACHA = 7,

    
    [global::ProtoBuf.ProtoEnum(Name=@"LOVE")]
    LOVE = 8,

    
    [global::ProtoBuf.ProtoEnum(Name=@"ARTIFACT")]
    ARTIFACT = 9,

    
    [global::ProtoBuf.ProtoEnum(Name=@"WING")]
    WING = 10,

    
    /// <summary>
    /// Starts the second block at 100. Every value here is still below 128, so each fits in a
    /// single varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GUARD_PLACE")]
    GUARD_PLACE = 100,

    
    [global::ProtoBuf.ProtoEnum(Name=@"GUARD_HIRE_STRENGTH")]
    GUARD_HIRE_STRENGTH = 101,

    
    [global::ProtoBuf.ProtoEnum(Name=@"GUARD_CHALLENGE")]
    GUARD_CHALLENGE = 102,

    
    [global::ProtoBuf.ProtoEnum(Name=@"GUARD_MERCENARY_HIRE")]
    GUARD_MERCENARY_HIRE = 103
  }

  /// <summary>
  /// Members run from 0 to 6 with no gaps, with LEADER_SKILL_STAFF as the zero default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaderSkillTargetType")]
  public enum LeaderSkillTargetType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"LEADER_SKILL_STAFF")]
    LEADER_SKILL_STAFF = 0,

    
    [global::ProtoBuf.ProtoEnum(Name=@"LEADER_SKILL_TYPE")]
    LEADER_SKILL_TYPE = 1,

    
    [global::ProtoBuf.ProtoEnum(Name=@"LEADER_SKILL_PART")]
    LEADER_SKILL_PART = 2,

    
    [global::ProtoBuf.ProtoEnum(Name=@"LEADER_SKILL_GRADE")]
    LEADER_SKILL_GRADE = 3,

    
    [global::ProtoBuf.ProtoEnum(Name=@"LEADER_SKILL_LEVEL")]
    LEADER_SKILL_LEVEL = 4,

    
    [global::ProtoBuf.ProtoEnum(Name=@"LEADER_SKILL_SEAT")]
    LEADER_SKILL_SEAT = 5,

    
    [global::ProtoBuf.ProtoEnum(Name=@"LEADER_SKILL_ALL")]
    LEADER_SKILL_ALL = 6
  }

  /// <summary>
  /// Members run from 0 to 6 with no gaps, with BUILDING_TOWN as the zero default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildingType")]
  public enum BuildingType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"BUILDING_TOWN")]
    BUILDING_TOWN = 0,

    
    [global::ProtoBuf.ProtoEnum(Name=@"BUILDING_FIELD")]
    BUILDING_FIELD = 1,

    
    [global::ProtoBuf.ProtoEnum(Name=@"BUILDING_TOWER")]
    BUILDING_TOWER = 2,

    
    [global::ProtoBuf.ProtoEnum(Name=@"BUILDING_CUSTOM")]
    BUILDING_CUSTOM = 3,

    
    [global::ProtoBuf.ProtoEnum(Name=@"BUILDING_ARENA")]
    BUILDING_ARENA = 4,

    
    [global::ProtoBuf.ProtoEnum(Name=@"BUILDING_TREASURE")]
    BUILDING_TREASURE = 5,

    
    [global::ProtoBuf.ProtoEnum(Name=@"BUILDING_GUARD")]
    BUILDING_GUARD = 6
  }

  /// <summary>
  /// Members run from 0 to 5 with no gaps. MALL_NONE, at 0, is the default value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MallType")]
  public enum MallType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"MALL_NONE")]
    MALL_NONE = 0,

    
    [global::ProtoBuf.ProtoEnum(Name=@"MALL_EXCHANGE")]
    MALL_EXCHANGE = 1,

    
    [global::ProtoBuf.ProtoEnum(Name=@"MALL_NORMAL")]
    MALL_NORMAL = 2,

    
    [global::ProtoBuf.ProtoEnum(Name=@"MALL_MAXIM")]
    MALL_MAXIM = 3,

    
    [global::ProtoBuf.ProtoEnum(Name=@"MALL_SPECIAL")]
    MALL_SPECIAL = 4,

    
    /// <summary>
    /// The identifier and its Name string are spelled the same. The serializer's case labels refer
    /// to the identifier, so renaming it means updating those labels too.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MALL_FIRST_PURCHSE")]
    MALL_FIRST_PURCHSE = 5
  }

}

#pragma warning restore CS1591, CS0612, CS3021
