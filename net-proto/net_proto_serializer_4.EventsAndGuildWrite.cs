/*
 * Converts several network message types to and from the protobuf wire format: each Write emits
 * one type's fields and each Read rebuilds one type from a stream. Every Write checks that the
 * object is exactly the declared type, then writes its fields in ascending field-number order,
 * leaving out fields that hold their default value. Nested messages and list elements are passed
 * to the Write or Read overload for their own type, inside a length-prefixed sub-item. Each Read
 * loops over field headers until the stream ends, creating the target object only when it first
 * needs one. Fields it does not recognise are kept as extension data, and the matching Write
 * appends them again at the end.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Holds static Write/Read pairs chosen by overload on the message type, so one message type can
/// hand its nested values to another type's pair.
/// </summary>
public sealed class net_proto_serializer_4 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes only the non-zero int fields as varints, then the stage_killer_name string, then any
  /// retained unknown fields.
  /// </summary>
  private static void Write(Net.WorldBoss_Event obj, ProtoBuf.ProtoWriter dest) {
    // The exact-type check means a subclass instance throws rather than being written with only
    // the base fields.
    if ((Type)obj.GetType() != typeof(Net.WorldBoss_Event)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.WorldBoss_Event), obj.GetType());
    {
      int val = obj.entry;
      // A zero value writes nothing at all, so a reader cannot tell an explicit 0 from a missing
      // field; both come back as 0 on a fresh object.
      if (val != 0) {
        // The header is one varint of (field << 3) | wire type, so field 1 as Varint is the single
        // byte 0x08.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        // A value such as 300 takes two bytes (0xAC 0x02), while a negative int is sign-extended
        // and takes ten bytes.
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.stage;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.hp;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.can_take_count;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.expired;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.attack_count;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(6, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.attack_rank;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(7, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.attack_cd;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(8, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.attack_damage;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(9, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.attack_buf;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(10, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.attack_cd_count;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(11, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.attack_buf_money_count;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(12, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.attack_buf_diamond_count;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(13, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      string val = obj.stage_killer_name;
      if (val != null) {
        // Both null and the empty string are skipped, so an empty name reads back as null on a new
        // object.
        if (val != "") {
          // For field 14 with the String wire type the header byte is (14 << 3) | 2 = 114; the
          // text follows as a length prefix and its UTF-8 bytes.
          ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
          ProtoWriter.WriteString(val, dest);
        }
      }
    }
    // Writes any unknown fields that Read stored on the object, so data from a newer sender passes
    // through unchanged.
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads into the given object when obj is not null, which lets a stream update an existing
  /// instance. Fields that are absent keep the values they already had.
  /// </summary>
  private static Net.WorldBoss_Event Read(Net.WorldBoss_Event obj, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          // The object is created only once a field arrives and is registered with NoteObject
          // right away, so the reader can track the same instance for later references.
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.entry = source.ReadInt32();
          break;
        case 2:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.stage = source.ReadInt32();
          break;
        case 3:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.hp = source.ReadInt32();
          break;
        case 4:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.can_take_count = source.ReadInt32();
          break;
        case 5:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.expired = source.ReadInt32();
          break;
        case 6:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.attack_count = source.ReadInt32();
          break;
        case 7:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.attack_rank = source.ReadInt32();
          break;
        case 8:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.attack_cd = source.ReadInt32();
          break;
        case 9:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.attack_damage = source.ReadInt32();
          break;
        case 10:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.attack_buf = source.ReadInt32();
          break;
        case 11:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.attack_cd_count = source.ReadInt32();
          break;
        case 12:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.attack_buf_money_count = source.ReadInt32();
          break;
        case 13:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.attack_buf_diamond_count = source.ReadInt32();
          break;
        case 14:
          if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          {
            Net.WorldBoss_Event f = obj;
            {
              // A null string is not assigned, so the field keeps its earlier value in that case.
              string val = source.ReadString();
              if (val != null) {
                f.stage_killer_name = val;
              }
            }
          }
          break;
        default:
          {
            if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
            // Unknown field numbers go into the object's extension data instead of failing the
            // read.
            source.AppendExtensionData(obj);
          }
          break;
      }
    }
    // An empty message still returns a new default instance instead of null.
    if (obj == null) {Net.WorldBoss_Event swap = new Net.WorldBoss_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
    return obj;
  }

  /// <summary>
  /// The list of slots goes out first as repeated field 1, then three int fields that are skipped
  /// when zero.
  /// </summary>
  private static void Write(Net.AllBuyEvent obj, ProtoBuf.ProtoWriter dest) {
    if ((Type)obj.GetType() != typeof(Net.AllBuyEvent)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.AllBuyEvent), obj.GetType());
    {
      List<Net.AllBuySlot> list = obj.allbuy_list;
      // A null list writes nothing; an empty list also writes nothing, so both read back as an
      // empty list once field 1 appears, or stay null if it never does.
      if (list != (object)null) {
        List<Net.AllBuySlot> items = list;
        using (List<Net.AllBuySlot>.Enumerator enumerator = items.GetEnumerator()) {
          while (enumerator.MoveNext()) {
        Net.AllBuySlot item = enumerator.Current;
        // Each element gets its own header, so the repeated field appears once per slot and is not
        // packed.
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        // StartSubItem and EndSubItem surround the nested Write so the element can be given its
        // length prefix; every start must be matched by an end with the same token.
        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
        Write(item, dest);
        ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
    }
    {
      int val = obj.all_diamond;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.start_time;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.end_time;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Field 1 adds decoded slots to any list the object already has, so reading into an existing
  /// object appends rather than replaces.
  /// </summary>
  private static Net.AllBuyEvent Read(Net.AllBuyEvent obj, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) {Net.AllBuyEvent swap = new Net.AllBuyEvent(); ProtoReader.NoteObject(swap, source); obj = swap;}
          {
            List<Net.AllBuySlot> val = null;
            {
              List<Net.AllBuySlot> existing = obj.allbuy_list;
              // The list is created only if the object has none; the new list is stored back after
              // the loop.
              if (existing == (object)null) existing = new List<Net.AllBuySlot>();
              val = existing;
            }
            {
              int field = source.FieldNumber;
              // A do-while loop because the first header has already been read; TryReadFieldHeader
              // then takes further consecutive field-1 entries without going back to the outer
              // switch.
              do {
                List<Net.AllBuySlot> target = val;
                ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                // Passing null makes the slot Read overload build a new slot for each element.
                Net.AllBuySlot slot = Read(((Net.AllBuySlot)null), source);
                ProtoReader.EndSubItem(token, source);
                // Items are added in stream order, so the list order matches the order they were
                // written.
                target.Add(slot);
              } while (source.TryReadFieldHeader(field));
            }
          }
          break;
        case 2:
          if (obj == null) {Net.AllBuyEvent swap = new Net.AllBuyEvent(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.all_diamond = source.ReadInt32();
          break;
        case 3:
          if (obj == null) {Net.AllBuyEvent swap = new Net.AllBuyEvent(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.start_time = source.ReadInt32();
          break;
        case 4:
          if (obj == null) {Net.AllBuyEvent swap = new Net.AllBuyEvent(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.end_time = source.ReadInt32();
          break;
        default:
          {
            if (obj == null) {Net.AllBuyEvent swap = new Net.AllBuyEvent(); ProtoReader.NoteObject(swap, source); obj = swap;}
            source.AppendExtensionData(obj);
          }
          break;
      }
    }
    if (obj == null) {Net.AllBuyEvent swap = new Net.AllBuyEvent(); ProtoReader.NoteObject(swap, source); obj = swap;}
    return obj;
  }

  /// <summary>
  /// taken_list is written unpacked, with one field-1 header for each int, and the scalar fields
  /// follow with the same zero-skip rule.
  /// </summary>
  private static void Write(Net.AllLogin_Event obj, ProtoBuf.ProtoWriter dest) {
    if ((Type)obj.GetType() != typeof(Net.AllLogin_Event)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.AllLogin_Event), obj.GetType());
    {
      List<int> list = obj.taken_list;
      if (list != (object)null) {
        List<int> items = list;
        using (List<int>.Enumerator enumerator = items.GetEnumerator()) {
          while (enumerator.MoveNext()) {
        int item = enumerator.Current;
        // Writing three ints 1, 2, 3 produces the bytes 08 01 08 02 08 03.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteInt32(item, dest);
          }
        }
      }
    }
    {
      int val = obj.login_days;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.start_time;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.end_time;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// The int list is read in both packed and unpacked form, so data from a sender that packs
  /// repeated ints still decodes.
  /// </summary>
  private static Net.AllLogin_Event Read(Net.AllLogin_Event obj, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) {Net.AllLogin_Event swap = new Net.AllLogin_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          {
            List<int> val = null;
            {
              List<int> existing = obj.taken_list;
              if (existing == (object)null) existing = new List<int>();
              val = existing;
            }
            // Unpacked form: each value has its own header, and the do-while loop gathers runs of
            // consecutive field-1 values.
            if (source.WireType != WireType.String) {
              int field = source.FieldNumber;
              do val.Add(source.ReadInt32()); while (source.TryReadFieldHeader(field));
            } else {
              // Packed form: one length-delimited block holds back-to-back varints, read until
              // HasSubValue reports that the block is used up.
              ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
              while (ProtoReader.HasSubValue(WireType.Varint, source)) val.Add(source.ReadInt32());
              ProtoReader.EndSubItem(token, source);
            }
          }
          break;
        case 2:
          if (obj == null) {Net.AllLogin_Event swap = new Net.AllLogin_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.login_days = source.ReadInt32();
          break;
        case 3:
          if (obj == null) {Net.AllLogin_Event swap = new Net.AllLogin_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.start_time = source.ReadInt32();
          break;
        case 4:
          if (obj == null) {Net.AllLogin_Event swap = new Net.AllLogin_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
          obj.end_time = source.ReadInt32();
          break;
        default:
          {
            if (obj == null) {Net.AllLogin_Event swap = new Net.AllLogin_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
            source.AppendExtensionData(obj);
          }
          break;
      }
    }
    if (obj == null) {Net.AllLogin_Event swap = new Net.AllLogin_Event(); ProtoReader.NoteObject(swap, source); obj = swap;}
    return obj;
  }

  /// <summary>
  /// Writes the guild's scalars, nested leader card, member, applicant and log lists, and flags.
  /// Field 17 is not written by this method.
  /// </summary>
  private static void Write(Net.Guild obj, ProtoBuf.ProtoWriter dest) {
    if ((Type)obj.GetType() != typeof(Net.Guild)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.Guild), obj.GetType());
    {
      int val = obj.guildid;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      string val = obj.name;
      if (val != null) {
        if (val != "") {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          ProtoWriter.WriteString(val, dest);
        }
      }
    }
    {
      int val = obj.level;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.admire_time;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      int val = obj.exp;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      string val = obj.notice;
      if (val != null) {
        if (val != "") {
          ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
          ProtoWriter.WriteString(val, dest);
        }
      }
    }
    {
      // The nested card is written as a length-delimited sub-item only when present; a null card
      // leaves field 7 out.
      Net.CardWeapon val = obj.leader_card;
      if (val != null) {
        ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(val, dest);
        Write(val, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
    {
      // Members and applicants use the same element type but go to separate fields, 8 and 9, so
      // the reader can tell the two lists apart.
      List<Net.GuildMember> members = obj.members;
      if (members != (object)null) {
        List<Net.GuildMember> items = members;
        using (List<Net.GuildMember>.Enumerator enumerator = items.GetEnumerator()) {
          while (enumerator.MoveNext()) {
        Net.GuildMember member = enumerator.Current;
        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(member, dest);
        Write(member, dest);
        ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
    }
    {
      List<Net.GuildMember> applys = obj.applys;
      if (applys != (object)null) {
        List<Net.GuildMember> items = applys;
        using (List<Net.GuildMember>.Enumerator enumerator = items.GetEnumerator()) {
          while (enumerator.MoveNext()) {
        Net.GuildMember applicant = enumerator.Current;
        ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(applicant, dest);
        Write(applicant, dest);
        ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
    }
    {
      // Each log entry becomes its own field-10 sub-item, in list order.
      List<Net.GuildLog> logs = obj.logs;
      if (logs != (object)null) {
        List<Net.GuildLog> items = logs;
        using (List<Net.GuildLog>.Enumerator enumerator = items.GetEnumerator()) {
          while (enumerator.MoveNext()) {
        Net.GuildLog log = enumerator.Current;
        ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(log, dest);
        Write(log, dest);
        ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
    }
    {
      // A false flag is the default and is left out; only true is written, as the varint 1.
      bool isFreeJoin = obj.is_free_join;
      if (isFreeJoin) {
        ProtoWriter.WriteFieldHeader(11, WireType.Varint, dest);
        ProtoWriter.WriteBoolean(isFreeJoin, dest);
      }
    }
    {
      float val = obj.admire_percent;
      // The compare treats -0.0f as equal to 0, so negative zero is also skipped, while NaN is not
      // equal to 0 and is written.
      if (val != (float)0) {
        // A float uses the Fixed32 wire type: four little-endian bytes after the header, whatever
        // the value.
        ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(val, dest);
      }
    }
    {
      bool bossIsOpen = obj.boss_is_open;
      if (bossIsOpen) {
        ProtoWriter.WriteFieldHeader(13, WireType.Varint, dest);
        ProtoWriter.WriteBoolean(bossIsOpen, dest);
      }
    }
    {
      string val = obj.donate_notice;
      if (val != null) {
        if (val != "") {
          ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
          ProtoWriter.WriteString(val, dest);
        }
      }
    }
    {
      int val = obj.donate_player_id;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(15, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      // From field 16 on, the header no longer fits in one byte: (16 << 3) | 0 = 128, which is the
      // two-byte varint 0x80 0x01.
      int val = obj.member_count;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(16, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      bool warIsOpen = obj.war_is_open;
      if (warIsOpen) {
        // The flag goes under field 18, jumping past 17 in the numbering.
        ProtoWriter.WriteFieldHeader(18, WireType.Varint, dest);
        ProtoWriter.WriteBoolean(warIsOpen, dest);
      }
    }
    {
      int val = obj.activity;
      if (val != 0) {
        ProtoWriter.WriteFieldHeader(19, WireType.Varint, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
    }
    {
      List<int> entries = obj.taken_activity_box_entries;
      if (entries != (object)null) {
        List<int> items = entries;
        using (List<int>.Enumerator enumerator = items.GetEnumerator()) {
          while (enumerator.MoveNext()) {
        int entry = enumerator.Current;
        // Like taken_list, these entries are unpacked, so each int costs a two-byte header for
        // field 20 plus its value.
        ProtoWriter.WriteFieldHeader(20, WireType.Varint, dest);
        ProtoWriter.WriteInt32(entry, dest);
          }
        }
      }
    }
    // The retained unknown fields always come last, after every known field.
    ProtoWriter.AppendExtensionData(obj, dest);
  }
}
