/*
 * Reads and writes protobuf wire data for several network message types: a world boss event, group
 * players, guild history, guild boss info, shop items and drop rewards. Each Write first rejects
 * subclasses. It then emits the fields in ascending field-number order, each as a header plus a
 * value, and ends by re-emitting any stored extension data. Nested messages are written between
 * StartSubItem and EndSubItem through the overload for their type. Each Read loops over field
 * headers until the reader reports the end, creates the target object on first need, and merges
 * values into it. Each Read returns a non-null object even when the stream holds no fields.
 */
using Net;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
  /// <summary>
  /// Merges a WorldBoss_Event from the reader into obj, which may be null. Fields absent from the
  /// stream keep whatever values obj already had. If the same field number appears twice, the later
  /// value overwrites the earlier one.
  /// </summary>
  private static Net.WorldBoss_Event Read(Net.WorldBoss_Event obj, ProtoReader reader)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which stops the
    // loop. Any positive number is a field to dispatch.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1: 
          // Every case creates obj lazily, because the caller may pass null. NoteObject registers
          // the new instance with the reader before any field is stored on it.
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          // Every numeric field in this message is read as a 32-bit int. A value written by a
          // sender as zero is normally absent from the stream, so it cannot overwrite an existing
          // value here.
          obj.entry = reader.ReadInt32();
          break;

        case 2: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          obj.stage = reader.ReadInt32();
          break;

        case 3: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          obj.hp = reader.ReadInt32();
          break;

        case 4: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          obj.can_take_count = reader.ReadInt32();
          break;

        case 5: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          obj.expired = reader.ReadInt32();
          break;

        case 6: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          obj.attack_count = reader.ReadInt32();
          break;

        case 7: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          obj.attack_rank = reader.ReadInt32();
          break;

        case 8: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          obj.attack_cd = reader.ReadInt32();
          break;

        case 9: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          obj.attack_damage = reader.ReadInt32();
          break;

        case 10: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          obj.attack_buf = reader.ReadInt32();
          break;

        case 11: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          obj.attack_cd_count = reader.ReadInt32();
          break;

        case 12: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          obj.attack_buf_money_count = reader.ReadInt32();
          break;

        case 13: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          obj.attack_buf_diamond_count = reader.ReadInt32();
          break;

        case 14: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          // Only this field is a string. A null result from ReadString leaves the
          // stage_killer_name already on obj untouched instead of clearing it.
          var param = obj;
          var text = reader.ReadString();
          if (text is not null)
          {
            param.stage_killer_name = text;
          }

          break;

        // Unknown field numbers are not discarded. They are stored as extension data on obj, so a
        // later Write of the same object can emit them again.
        default: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
          }

          reader.AppendExtensionData(obj);
          break;
      }
    }

    // Reached when the stream had no fields at all, for example an empty sub-message. The caller
    // then still gets an instance rather than null.
    if (obj is null)
    {
      ProtoReader.NoteObject(obj = new Net.WorldBoss_Event(), reader);
    }

    return obj;
  }

  /// <summary>
  /// The exact-type check rejects subclasses, whose extra fields this writer would otherwise drop
  /// without notice. For example, passing a class derived from GroupPlayer throws instead of
  /// writing a partial message.
  /// </summary>
  private static void Write(Net.GroupPlayer obj, ProtoWriter writer)
  {
    if (!ReferenceEquals(obj.GetType(), typeof(Net.GroupPlayer)))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(Net.GroupPlayer), obj.GetType());
    }

    {
      // player is a nested message, sent as a length-delimited field (WireType.String).
      // StartSubItem and EndSubItem must surround the nested Write so the writer can fill in the
      // length prefix. A null player writes nothing for field 1.
      var value = obj.player;
      if (value is not null)
      {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        var token = ProtoWriter.StartSubItem(value, writer);
        Write(value, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }

    {
      // false is the default and is skipped. A reader therefore leaves isFinish as it was, which
      // is false on a newly created object.
      bool value = obj.isFinish;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value, writer);
      }
    }

    {
      int value = obj.groupfight_entry;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    // Extension data kept by a previous Read is appended after the known fields. Unknown fields
    // thus survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Merges a GroupPlayer. Field 1 is nested, and fields 2 and 3 are scalars.
  /// </summary>
  private static Net.GroupPlayer Read(Net.GroupPlayer obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GroupPlayer(), reader);
          }

          // The existing player, if any, is passed to the nested Read so that fields merge into
          // it. If it is null, the nested Read creates a new one. EndSubItem must follow even when
          // the nested message was empty, so the reader resumes at the next outer field.
          var param = obj;
          var token = ProtoReader.StartSubItem(reader);
          var result = Read(param.player, reader);
          ProtoReader.EndSubItem(token, reader);
          // The nested Read always returns an object, so this assignment stores either the merged
          // original or the newly created player.
          if (result is not null)
          {
            param.player = result;
          }

          break;

        case 2: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GroupPlayer(), reader);
          }

          obj.isFinish = reader.ReadBoolean();
          break;

        case 3: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GroupPlayer(), reader);
          }

          obj.groupfight_entry = reader.ReadInt32();
          break;

        // As in every Read here, unknown fields are kept as extension data on the object.
        default: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GroupPlayer(), reader);
          }

          reader.AppendExtensionData(obj);
          break;
      }
    }

    if (obj is null)
    {
      ProtoReader.NoteObject(obj = new Net.GroupPlayer(), reader);
    }

    return obj;
  }

  /// <summary>
  /// Writes a GuildHistory: an optional nested player in field 1 and damage in field 2. A zero
  /// damage is omitted from the output.
  /// </summary>
  private static void Write(Net.GuildHistory obj, ProtoWriter writer)
  {
    if (!ReferenceEquals(obj.GetType(), typeof(Net.GuildHistory)))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(Net.GuildHistory), obj.GetType());
    }

    {
      var value = obj.player;
      if (value is not null)
      {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        var token = ProtoWriter.StartSubItem(value, writer);
        Write(value, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }

    {
      int value = obj.damage;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Merges a GuildHistory, reading the nested player the same way as GroupPlayer does.
  /// </summary>
  private static Net.GuildHistory Read(Net.GuildHistory obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GuildHistory(), reader);
          }

          // The nested read merges into the existing player between StartSubItem and EndSubItem.
          // It replaces the reference only with the non-null result.
          var param = obj;
          var token = ProtoReader.StartSubItem(reader);
          var result = Read(param.player, reader);
          ProtoReader.EndSubItem(token, reader);
          if (result is not null)
          {
            param.player = result;
          }

          break;

        case 2: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GuildHistory(), reader);
          }

          // A damage field that appears more than once keeps the last value read.
          obj.damage = reader.ReadInt32();
          break;

        default: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GuildHistory(), reader);
          }

          reader.AppendExtensionData(obj);
          break;
      }
    }

    if (obj is null)
    {
      ProtoReader.NoteObject(obj = new Net.GuildHistory(), reader);
    }

    return obj;
  }

  /// <summary>
  /// Writes six int fields, skipping any that equal zero. Example: with boss_hp 0 the field-4
  /// header is never written. A Read that merges into an object already holding boss_hp 500 then
  /// keeps 500.
  /// </summary>
  private static void Write(Net.GuildBossInfo obj, ProtoWriter writer)
  {
    if (!ReferenceEquals(obj.GetType(), typeof(Net.GuildBossInfo)))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(Net.GuildBossInfo), obj.GetType());
    }

    {
      int value = obj.boss_entry;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      int value = obj.left_call_times;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      int value = obj.fight_end_time;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      int value = obj.boss_hp;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      int value = obj.relive_time;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      int value = obj.buff_add;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Merges a GuildBossInfo. Each of fields 1 to 6 maps to one int property, and any other number
  /// becomes extension data.
  /// </summary>
  private static Net.GuildBossInfo Read(Net.GuildBossInfo obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GuildBossInfo(), reader);
          }

          obj.boss_entry = reader.ReadInt32();
          break;

        case 2: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GuildBossInfo(), reader);
          }

          obj.left_call_times = reader.ReadInt32();
          break;

        case 3: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GuildBossInfo(), reader);
          }

          obj.fight_end_time = reader.ReadInt32();
          break;

        case 4: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GuildBossInfo(), reader);
          }

          obj.boss_hp = reader.ReadInt32();
          break;

        case 5: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GuildBossInfo(), reader);
          }

          obj.relive_time = reader.ReadInt32();
          break;

        case 6: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GuildBossInfo(), reader);
          }

          obj.buff_add = reader.ReadInt32();
          break;

        default: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.GuildBossInfo(), reader);
          }

          reader.AppendExtensionData(obj);
          break;
      }
    }

    if (obj is null)
    {
      ProtoReader.NoteObject(obj = new Net.GuildBossInfo(), reader);
    }

    return obj;
  }

  /// <summary>
  /// Unlike the other writers here, entry and count are written even when they are zero. A count of
  /// 0 still costs two bytes on the wire: the field-2 header byte 0x10 and the varint 0x00.
  /// </summary>
  private static void Write(Net.ShopItem obj, ProtoWriter writer)
  {
    if (!ReferenceEquals(obj.GetType(), typeof(Net.ShopItem)))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(Net.ShopItem), obj.GetType());
    }

    {
      // Because field 1 is always present, a reader merging into an existing ShopItem always
      // overwrites entry, including with 0.
      int value = obj.entry;
      ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(value, writer);
    }

    {
      int value = obj.count;
      ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoWriter.WriteInt32(value, writer);
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Merges a ShopItem. Since Write always sends both fields, a round trip resets both values on
  /// the target.
  /// </summary>
  private static Net.ShopItem Read(Net.ShopItem obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.ShopItem(), reader);
          }

          obj.entry = reader.ReadInt32();
          break;

        case 2: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.ShopItem(), reader);
          }

          // count is read as a 32-bit int. A negative value written by WriteInt32 arrives as a
          // ten-byte varint and decodes back to the same negative number.
          obj.count = reader.ReadInt32();
          break;

        default: 
          if (obj is null)
          {
            ProtoReader.NoteObject(obj = new Net.ShopItem(), reader);
          }

          reader.AppendExtensionData(obj);
          break;
      }
    }

    // This applies only when the stream for this item carried no fields at all.
    if (obj is null)
    {
      ProtoReader.NoteObject(obj = new Net.ShopItem(), reader);
    }

    return obj;
  }

  /// <summary>
  /// Writes a DropReward: long and int scalar fields that are skipped when zero, plus four repeated
  /// nested lists. Fields are emitted in ascending number order, so the equips list, field 13,
  /// comes after the scalar fields 7 to 12.
  /// </summary>
  private static void Write(Net.DropReward obj, ProtoWriter writer)
  {
    if (!ReferenceEquals(obj.GetType(), typeof(Net.DropReward)))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(Net.DropReward), obj.GetType());
    }

    {
      // money, stone, money_add, stone_add, dust and dust_add are long values written with
      // WriteInt64. Values larger than int.MaxValue therefore survive; for example, 3000000000
      // goes out as a five-byte varint.
      long value = obj.money;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt64(value, writer);
      }
    }

    {
      long value = obj.stone;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt64(value, writer);
      }
    }

    {
      int value = obj.diamond;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      // A repeated field is written as one header plus one sub-item for each element, not as a
      // single packed block. A null or empty items list produces no field 4 at all.
      var value = obj.items;
      if (value is not null)
      {
        // Each element is bracketed by its own StartSubItem and EndSubItem around the Item
        // overload of Write. This keeps the list order on the wire and gives each element its own
        // length prefix.
        foreach (Net.Item item in value)
        {
          ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
          var token = ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }

    {
      var value = obj.weapons;
      if (value is not null)
      {
        // Works the same way for weapons under field 5, using the FullWeapon overload of Write.
        foreach (Net.FullWeapon weapon in value)
        {
          ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
          var token = ProtoWriter.StartSubItem(weapon, writer);
          Write(weapon, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }

    {
      var value = obj.cards;
      if (value is not null)
      {
        // Works the same way for cards under field 6, using the CardFull overload of Write.
        foreach (Net.CardFull card in value)
        {
          ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
          var token = ProtoWriter.StartSubItem(card, writer);
          Write(card, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }

    {
      int value = obj.exp;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      int value = obj.level;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      // The *_add fields pair with the base amounts above them and follow the same skip-when-zero
      // rule, so a zero addition never reaches the reader.
      long value = obj.money_add;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt64(value, writer);
      }
    }

    {
      long value = obj.stone_add;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt64(value, writer);
      }
    }

    {
      int value = obj.diamond_add;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      int value = obj.exp_add;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      var value = obj.equips;
      if (value is not null)
      {
        // equips reuse the repeated sub-item pattern under field 13, using the Equipment overload
        // of Write.
        foreach (Net.Equipment equip in value)
        {
          ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
          var token = ProtoWriter.StartSubItem(equip, writer);
          Write(equip, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }

    {
      long value = obj.dust;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt64(value, writer);
      }
    }

    {
      int value = obj.vip_exp;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      int value = obj.conquer;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      int value = obj.buildpoint;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      int value = obj.conquer_add;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      int value = obj.buildpoint_add;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
    }

    {
      // dust_add is the last known field, number 20. The header byte for it is 0xA0 0x01 because
      // (20 << 3) is 160, which needs a two-byte varint.
      long value = obj.dust_add;
      if (value != default)
      {
        ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt64(value, writer);
      }
    }

    // Any unknown fields kept from an earlier Read of this DropReward are written after field 20.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
}
