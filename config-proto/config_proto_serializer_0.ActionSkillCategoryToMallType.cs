/*
 * Adds to config_proto_serializer_0, a protobuf-net TypeModel, a pair of static helpers per Cfg
 * enum that move an enum value to and from protobuf varints. Write puts a field-1 varint header on
 * the writer, then writes the value's integer only when it equals a declared member, and otherwise
 * calls ThrowEnumException. Read takes an int32 from the reader and casts it back only when a case
 * label lists that number, otherwise raising the reader's enum exception. The value argument of
 * Read is never used; it only lets C# pick the overload by enum type. The helpers hold no state
 * and touch only the reader or writer they are handed.
 */
#pragma warning disable CS1591
public sealed partial class config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads one QuestRequirementType from a reader already positioned on its varint. For example,
  /// raw 7 returns CHARACTER, while raw 10 or -1 falls past the switch and throws.
  /// </summary>
  private static global::Cfg.QuestRequirementType Read(global::Cfg.QuestRequirementType value, global::ProtoBuf.ProtoReader reader)
  {
    // Consumes the field's value only. The field header must already have been read by the caller,
    // or this reads the wrong bytes.
    int raw = reader.ReadInt32();
    switch (raw)
    {
      case (int)global::Cfg.QuestRequirementType.LEVEL:
      case (int)global::Cfg.QuestRequirementType.MAIN_QUEST:
      case (int)global::Cfg.QuestRequirementType.ITEM:
      case (int)global::Cfg.QuestRequirementType.STAGE_CLEAR:
      case (int)global::Cfg.QuestRequirementType.VIP_LEVEL:
      case (int)global::Cfg.QuestRequirementType.LEVEL_GROUP:
      case (int)global::Cfg.QuestRequirementType.TROOP_POWER:
      case (int)global::Cfg.QuestRequirementType.CHARACTER:
      case (int)global::Cfg.QuestRequirementType.CHARACTER_POWER:
      case (int)global::Cfg.QuestRequirementType.CHARACTER_COUNT:
        // Since the labels list every declared member, only declared numbers are cast;
        // out-of-range integers are never turned into unnamed enum values.
        return (global::Cfg.QuestRequirementType)raw;
    }
    // In protobuf-net this call raises an exception naming the enum type and the bad number.
    reader.ThrowEnumException(typeof(global::Cfg.QuestRequirementType), raw);
    // Gives this code path a return value. It is not reached when ThrowEnumException raises its
    // exception.
    return default(global::Cfg.QuestRequirementType);
  }

  /// <summary>
  /// Writes an ActionSkillCategory as field 1 in varint form. For example, ACTION_SKILL_AURA gives
  /// the header for field 1, then the single byte 2.
  /// </summary>
  private static void Write(global::Cfg.ActionSkillCategory value, global::ProtoBuf.ProtoWriter writer)
  {
    // The header is written before the switch. For a value outside the list, such as
    // (ActionSkillCategory)7, the header is already in the stream when the exception is raised.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
    {
      case global::Cfg.ActionSkillCategory.ACTION_SKILL_NONE:
      case global::Cfg.ActionSkillCategory.ACTION_SKILL_ACTIVE:
      case global::Cfg.ActionSkillCategory.ACTION_SKILL_AURA:
      case global::Cfg.ActionSkillCategory.ACTION_SKILL_AS3:
      case global::Cfg.ActionSkillCategory.ACTION_SKILL_AS4:
      case global::Cfg.ActionSkillCategory.ACTION_SKILL_AS5:
      case global::Cfg.ActionSkillCategory.ACTION_SKILL_USER:
        // Every member here is between 0 and 6. A non-negative int below 128 takes one varint
        // byte, so the value part is always one byte.
        global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
        return;
    }
    // Reached only by numbers with no member, for instance a cast of 7 or -1 into
    // ActionSkillCategory.
    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
  }

  /// <summary>
  /// Same shape as the other Read helpers. Raw 6 returns ACTION_SKILL_USER, and raw 7 throws.
  /// </summary>
  private static global::Cfg.ActionSkillCategory Read(global::Cfg.ActionSkillCategory value, global::ProtoBuf.ProtoReader reader)
  {
    int raw = reader.ReadInt32();
    switch (raw)
    {
      case (int)global::Cfg.ActionSkillCategory.ACTION_SKILL_NONE:
      case (int)global::Cfg.ActionSkillCategory.ACTION_SKILL_ACTIVE:
      case (int)global::Cfg.ActionSkillCategory.ACTION_SKILL_AURA:
      case (int)global::Cfg.ActionSkillCategory.ACTION_SKILL_AS3:
      case (int)global::Cfg.ActionSkillCategory.ACTION_SKILL_AS4:
      case (int)global::Cfg.ActionSkillCategory.ACTION_SKILL_AS5:
      case (int)global::Cfg.ActionSkillCategory.ACTION_SKILL_USER:
        return (global::Cfg.ActionSkillCategory)raw;
    }
    reader.ThrowEnumException(typeof(global::Cfg.ActionSkillCategory), raw);
    return default(global::Cfg.ActionSkillCategory);
  }

  /// <summary>
  /// Only 0, 1 and 2 pass. For example, (CastType)3 gets a header and then the exception.
  /// </summary>
  private static void Write(global::Cfg.CastType value, global::ProtoBuf.ProtoWriter writer)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
    {
      case global::Cfg.CastType.CAST_TYPE_INSTANT:
      case global::Cfg.CastType.CAST_TYPE_ATTACK:
      case global::Cfg.CastType.CAST_TYPE_AURA:
        global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
        return;
    }
    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
  }

  /// <summary>
  /// Raw 2 returns CAST_TYPE_AURA. Any other number outside 0 to 2 reaches the enum exception.
  /// </summary>
  private static global::Cfg.CastType Read(global::Cfg.CastType value, global::ProtoBuf.ProtoReader reader)
  {
    int raw = reader.ReadInt32();
    switch (raw)
    {
      case (int)global::Cfg.CastType.CAST_TYPE_INSTANT:
      case (int)global::Cfg.CastType.CAST_TYPE_ATTACK:
      case (int)global::Cfg.CastType.CAST_TYPE_AURA:
        return (global::Cfg.CastType)raw;
    }
    reader.ThrowEnumException(typeof(global::Cfg.CastType), raw);
    return default(global::Cfg.CastType);
  }

  /// <summary>
  /// INVALID (0) is listed, so it is written as the varint 0 like any other member rather than
  /// refused.
  /// </summary>
  private static void Write(global::Cfg.Status value, global::ProtoBuf.ProtoWriter writer)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
    {
      case global::Cfg.Status.INVALID:
      case global::Cfg.Status.LOCKED:
      case global::Cfg.Status.CLOSE:
      case global::Cfg.Status.OPEN:
      case global::Cfg.Status.CLEAR:
      case global::Cfg.Status.ACCOMPLISH:
      case global::Cfg.Status.END:
        global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
        return;
    }
    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
  }

  /// <summary>
  /// Accepts 0 through 6. A stored 0 comes back as INVALID, not as an error.
  /// </summary>
  private static global::Cfg.Status Read(global::Cfg.Status value, global::ProtoBuf.ProtoReader reader)
  {
    int raw = reader.ReadInt32();
    switch (raw)
    {
      case (int)global::Cfg.Status.INVALID:
      case (int)global::Cfg.Status.LOCKED:
      case (int)global::Cfg.Status.CLOSE:
      case (int)global::Cfg.Status.OPEN:
      case (int)global::Cfg.Status.CLEAR:
      case (int)global::Cfg.Status.ACCOMPLISH:
      case (int)global::Cfg.Status.END:
        return (global::Cfg.Status)raw;
    }
    reader.ThrowEnumException(typeof(global::Cfg.Status), raw);
    return default(global::Cfg.Status);
  }

  /// <summary>
  /// Lists all 36 members, 0 through 35, including MAX. Therefore (BuffType)35 is written normally,
  /// while (BuffType)36 throws after the header.
  /// </summary>
  private static void Write(global::Cfg.BuffType value, global::ProtoBuf.ProtoWriter writer)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
    {
      case global::Cfg.BuffType.NONE:
      case global::Cfg.BuffType.INNATE:
      case global::Cfg.BuffType.IMMORTAL:
      case global::Cfg.BuffType.STUN:
      case global::Cfg.BuffType.CHARM:
      case global::Cfg.BuffType.POISON:
      case global::Cfg.BuffType.BURN:
      case global::Cfg.BuffType.BLEED:
      case global::Cfg.BuffType.STRIP:
      case global::Cfg.BuffType.DUAL_ATTACK:
      case global::Cfg.BuffType.BASH:
      case global::Cfg.BuffType.CONFUSE:
      case global::Cfg.BuffType.FORBID:
      case global::Cfg.BuffType.IMPOTENCE:
      case global::Cfg.BuffType.INTIMIDATE:
      case global::Cfg.BuffType.POSITION:
      case global::Cfg.BuffType.REVIVE:
      case global::Cfg.BuffType.DAMAGE_RETRACE:
      case global::Cfg.BuffType.EVASION:
      case global::Cfg.BuffType.FLEE:
      case global::Cfg.BuffType.PIERCE:
      case global::Cfg.BuffType.COUNTER:
      case global::Cfg.BuffType.STEAL:
      case global::Cfg.BuffType.HURT_EXTRA:
      case global::Cfg.BuffType.NATURE:
      case global::Cfg.BuffType.TAUNT:
      case global::Cfg.BuffType.DODGE:
      case global::Cfg.BuffType.WEAK:
      case global::Cfg.BuffType.SPLIT:
      case global::Cfg.BuffType.SNIPE:
      case global::Cfg.BuffType.STEALTH:
      case global::Cfg.BuffType.ARMORED:
      case global::Cfg.BuffType.RESISTANCE:
      case global::Cfg.BuffType.PROTECTION:
      case global::Cfg.BuffType.VALOR:
      case global::Cfg.BuffType.MAX:
        global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
        return;
    }
    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
  }

  /// <summary>
  /// Raw 35 returns MAX and raw 36 throws. A BuffType added to the enum without a label here would
  /// be rejected on read.
  /// </summary>
  private static global::Cfg.BuffType Read(global::Cfg.BuffType value, global::ProtoBuf.ProtoReader reader)
  {
    int raw = reader.ReadInt32();
    switch (raw)
    {
      case (int)global::Cfg.BuffType.NONE:
      case (int)global::Cfg.BuffType.INNATE:
      case (int)global::Cfg.BuffType.IMMORTAL:
      case (int)global::Cfg.BuffType.STUN:
      case (int)global::Cfg.BuffType.CHARM:
      case (int)global::Cfg.BuffType.POISON:
      case (int)global::Cfg.BuffType.BURN:
      case (int)global::Cfg.BuffType.BLEED:
      case (int)global::Cfg.BuffType.STRIP:
      case (int)global::Cfg.BuffType.DUAL_ATTACK:
      case (int)global::Cfg.BuffType.BASH:
      case (int)global::Cfg.BuffType.CONFUSE:
      case (int)global::Cfg.BuffType.FORBID:
      case (int)global::Cfg.BuffType.IMPOTENCE:
      case (int)global::Cfg.BuffType.INTIMIDATE:
      case (int)global::Cfg.BuffType.POSITION:
      case (int)global::Cfg.BuffType.REVIVE:
      case (int)global::Cfg.BuffType.DAMAGE_RETRACE:
      case (int)global::Cfg.BuffType.EVASION:
      case (int)global::Cfg.BuffType.FLEE:
      case (int)global::Cfg.BuffType.PIERCE:
      case (int)global::Cfg.BuffType.COUNTER:
      case (int)global::Cfg.BuffType.STEAL:
      case (int)global::Cfg.BuffType.HURT_EXTRA:
      case (int)global::Cfg.BuffType.NATURE:
      case (int)global::Cfg.BuffType.TAUNT:
      case (int)global::Cfg.BuffType.DODGE:
      case (int)global::Cfg.BuffType.WEAK:
      case (int)global::Cfg.BuffType.SPLIT:
      case (int)global::Cfg.BuffType.SNIPE:
      case (int)global::Cfg.BuffType.STEALTH:
      case (int)global::Cfg.BuffType.ARMORED:
      case (int)global::Cfg.BuffType.RESISTANCE:
      case (int)global::Cfg.BuffType.PROTECTION:
      case (int)global::Cfg.BuffType.VALOR:
      case (int)global::Cfg.BuffType.MAX:
        return (global::Cfg.BuffType)raw;
    }
    reader.ThrowEnumException(typeof(global::Cfg.BuffType), raw);
    return default(global::Cfg.BuffType);
  }

  /// <summary>
  /// There is no label for 2 because the enum has no such member. A cast of 2 into
  /// AutoSkillCondition is therefore refused here, even though it lies between TURN and HP_LOWER.
  /// </summary>
  private static void Write(global::Cfg.AutoSkillCondition value, global::ProtoBuf.ProtoWriter writer)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
    {
      case global::Cfg.AutoSkillCondition.NEVER:
      case global::Cfg.AutoSkillCondition.TURN:
      case global::Cfg.AutoSkillCondition.HP_LOWER:
      case global::Cfg.AutoSkillCondition.HP_GREATER:
      case global::Cfg.AutoSkillCondition.STATE_OF:
      case global::Cfg.AutoSkillCondition.SP_LOWER:
      case global::Cfg.AutoSkillCondition.SP_GREATER:
        global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
        return;
    }
    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
  }

  /// <summary>
  /// Accepts 0, 1 and 3 through 7. Raw 2 hits the enum exception, and raw 3 returns HP_LOWER.
  /// </summary>
  private static global::Cfg.AutoSkillCondition Read(global::Cfg.AutoSkillCondition value, global::ProtoBuf.ProtoReader reader)
  {
    int raw = reader.ReadInt32();
    switch (raw)
    {
      case (int)global::Cfg.AutoSkillCondition.NEVER:
      case (int)global::Cfg.AutoSkillCondition.TURN:
      case (int)global::Cfg.AutoSkillCondition.HP_LOWER:
      case (int)global::Cfg.AutoSkillCondition.HP_GREATER:
      case (int)global::Cfg.AutoSkillCondition.STATE_OF:
      case (int)global::Cfg.AutoSkillCondition.SP_LOWER:
      case (int)global::Cfg.AutoSkillCondition.SP_GREATER:
        return (global::Cfg.AutoSkillCondition)raw;
    }
    reader.ThrowEnumException(typeof(global::Cfg.AutoSkillCondition), raw);
    return default(global::Cfg.AutoSkillCondition);
  }

  /// <summary>
  /// Labels cover 0 through 10 and 100 through 103. Even GUARD_MERCENARY_HIRE (103) is below 128,
  /// so its value still goes out as one varint byte.
  /// </summary>
  private static void Write(global::Cfg.QuestCategory value, global::ProtoBuf.ProtoWriter writer)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
    {
      case global::Cfg.QuestCategory.FUNCTIONS:
      case global::Cfg.QuestCategory.LEVEL:
      case global::Cfg.QuestCategory.CHARACTER:
      case global::Cfg.QuestCategory.TROOP:
      case global::Cfg.QuestCategory.TOWER:
      case global::Cfg.QuestCategory.EQUIP:
      case global::Cfg.QuestCategory.MATERIAL:
      case global::Cfg.QuestCategory.GACHA:
      case global::Cfg.QuestCategory.LOVE:
      case global::Cfg.QuestCategory.ARTIFACT:
      case global::Cfg.QuestCategory.WING:
      case global::Cfg.QuestCategory.GUARD_PLACE:
      case global::Cfg.QuestCategory.GUARD_HIRE_STRENGTH:
      case global::Cfg.QuestCategory.GUARD_CHALLENGE:
      case global::Cfg.QuestCategory.GUARD_MERCENARY_HIRE:
        global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
        return;
    }
    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
  }

  /// <summary>
  /// Raw 101 returns GUARD_HIRE_STRENGTH. Raw 50, which lies in the unused gap between 11 and 99,
  /// throws.
  /// </summary>
  private static global::Cfg.QuestCategory Read(global::Cfg.QuestCategory value, global::ProtoBuf.ProtoReader reader)
  {
    int raw = reader.ReadInt32();
    switch (raw)
    {
      case (int)global::Cfg.QuestCategory.FUNCTIONS:
      case (int)global::Cfg.QuestCategory.LEVEL:
      case (int)global::Cfg.QuestCategory.CHARACTER:
      case (int)global::Cfg.QuestCategory.TROOP:
      case (int)global::Cfg.QuestCategory.TOWER:
      case (int)global::Cfg.QuestCategory.EQUIP:
      case (int)global::Cfg.QuestCategory.MATERIAL:
      case (int)global::Cfg.QuestCategory.GACHA:
      case (int)global::Cfg.QuestCategory.LOVE:
      case (int)global::Cfg.QuestCategory.ARTIFACT:
      case (int)global::Cfg.QuestCategory.WING:
      case (int)global::Cfg.QuestCategory.GUARD_PLACE:
      case (int)global::Cfg.QuestCategory.GUARD_HIRE_STRENGTH:
      case (int)global::Cfg.QuestCategory.GUARD_CHALLENGE:
      case (int)global::Cfg.QuestCategory.GUARD_MERCENARY_HIRE:
        return (global::Cfg.QuestCategory)raw;
    }
    reader.ThrowEnumException(typeof(global::Cfg.QuestCategory), raw);
    return default(global::Cfg.QuestCategory);
  }

  /// <summary>
  /// Accepts the seven members 0 through 6. For example, LEADER_SKILL_ALL writes the varint 6.
  /// </summary>
  private static void Write(global::Cfg.LeaderSkillTargetType value, global::ProtoBuf.ProtoWriter writer)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
    {
      case global::Cfg.LeaderSkillTargetType.LEADER_SKILL_STAFF:
      case global::Cfg.LeaderSkillTargetType.LEADER_SKILL_TYPE:
      case global::Cfg.LeaderSkillTargetType.LEADER_SKILL_PART:
      case global::Cfg.LeaderSkillTargetType.LEADER_SKILL_GRADE:
      case global::Cfg.LeaderSkillTargetType.LEADER_SKILL_LEVEL:
      case global::Cfg.LeaderSkillTargetType.LEADER_SKILL_SEAT:
      case global::Cfg.LeaderSkillTargetType.LEADER_SKILL_ALL:
        global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
        return;
    }
    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
  }

  /// <summary>
  /// Raw 5 returns LEADER_SKILL_SEAT. Raw 7 throws.
  /// </summary>
  private static global::Cfg.LeaderSkillTargetType Read(global::Cfg.LeaderSkillTargetType value, global::ProtoBuf.ProtoReader reader)
  {
    int raw = reader.ReadInt32();
    switch (raw)
    {
      case (int)global::Cfg.LeaderSkillTargetType.LEADER_SKILL_STAFF:
      case (int)global::Cfg.LeaderSkillTargetType.LEADER_SKILL_TYPE:
      case (int)global::Cfg.LeaderSkillTargetType.LEADER_SKILL_PART:
      case (int)global::Cfg.LeaderSkillTargetType.LEADER_SKILL_GRADE:
      case (int)global::Cfg.LeaderSkillTargetType.LEADER_SKILL_LEVEL:
      case (int)global::Cfg.LeaderSkillTargetType.LEADER_SKILL_SEAT:
      case (int)global::Cfg.LeaderSkillTargetType.LEADER_SKILL_ALL:
        return (global::Cfg.LeaderSkillTargetType)raw;
    }
    reader.ThrowEnumException(typeof(global::Cfg.LeaderSkillTargetType), raw);
    return default(global::Cfg.LeaderSkillTargetType);
  }

  /// <summary>
  /// Accepts 0 through 6. BUILDING_GUARD, the highest, writes the varint 6.
  /// </summary>
  private static void Write(global::Cfg.BuildingType value, global::ProtoBuf.ProtoWriter writer)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
    {
      case global::Cfg.BuildingType.BUILDING_TOWN:
      case global::Cfg.BuildingType.BUILDING_FIELD:
      case global::Cfg.BuildingType.BUILDING_TOWER:
      case global::Cfg.BuildingType.BUILDING_CUSTOM:
      case global::Cfg.BuildingType.BUILDING_ARENA:
      case global::Cfg.BuildingType.BUILDING_TREASURE:
      case global::Cfg.BuildingType.BUILDING_GUARD:
        global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
        return;
    }
    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
  }

  /// <summary>
  /// Raw 4 returns BUILDING_ARENA. Any number above 6 reaches the enum exception.
  /// </summary>
  private static global::Cfg.BuildingType Read(global::Cfg.BuildingType value, global::ProtoBuf.ProtoReader reader)
  {
    int raw = reader.ReadInt32();
    switch (raw)
    {
      case (int)global::Cfg.BuildingType.BUILDING_TOWN:
      case (int)global::Cfg.BuildingType.BUILDING_FIELD:
      case (int)global::Cfg.BuildingType.BUILDING_TOWER:
      case (int)global::Cfg.BuildingType.BUILDING_CUSTOM:
      case (int)global::Cfg.BuildingType.BUILDING_ARENA:
      case (int)global::Cfg.BuildingType.BUILDING_TREASURE:
      case (int)global::Cfg.BuildingType.BUILDING_GUARD:
        return (global::Cfg.BuildingType)raw;
    }
    reader.ThrowEnumException(typeof(global::Cfg.BuildingType), raw);
    return default(global::Cfg.BuildingType);
  }

  /// <summary>
  /// Accepts 0 through 5. MALL_NONE is written as the varint 0, not skipped.
  /// </summary>
  private static void Write(global::Cfg.MallType value, global::ProtoBuf.ProtoWriter writer)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch (value)
    {
      case global::Cfg.MallType.MALL_NONE:
      case global::Cfg.MallType.MALL_EXCHANGE:
      case global::Cfg.MallType.MALL_NORMAL:
      case global::Cfg.MallType.MALL_MAXIM:
      case global::Cfg.MallType.MALL_SPECIAL:
      case global::Cfg.MallType.MALL_FIRST_PURCHSE:
        global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
        return;
    }
    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
  }

  /// <summary>
  /// Raw 5 returns MALL_FIRST_PURCHSE. Raw 6 throws, since no member has that number.
  /// </summary>
  private static global::Cfg.MallType Read(global::Cfg.MallType value, global::ProtoBuf.ProtoReader reader)
  {
    int raw = reader.ReadInt32();
    switch (raw)
    {
      case (int)global::Cfg.MallType.MALL_NONE:
      case (int)global::Cfg.MallType.MALL_EXCHANGE:
      case (int)global::Cfg.MallType.MALL_NORMAL:
      case (int)global::Cfg.MallType.MALL_MAXIM:
      case (int)global::Cfg.MallType.MALL_SPECIAL:
      case (int)global::Cfg.MallType.MALL_FIRST_PURCHSE:
        return (global::Cfg.MallType)raw;
    }
    reader.ThrowEnumException(typeof(global::Cfg.MallType), raw);
    return default(global::Cfg.MallType);
  }
}
#pragma warning restore CS1591
