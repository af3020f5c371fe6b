/*
 * Converts several network message types to and from the protobuf wire format by hand, with a Read
 * and sometimes a Write method per type. Each Write emits its fields in ascending field-number
 * order, skips fields that hold their default value, and then writes back any unknown fields kept
 * from an earlier read. Each Read loops over field headers until the current message or
 * sub-message ends. It creates the target object only when it is needed, and it keeps fields it
 * does not recognise as extension data. SingleBuyEvent nests SingleBuySlot, so its Read and Write
 * call the SingleBuySlot overloads inside a length-delimited sub-item.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class net_proto_serializer_8 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj from the reader, creating a Weaken if obj is null. When a non-null obj is passed
    /// in, fields that are present overwrite its current values and fields that are absent keep
    /// them, so the call merges into the object rather than resetting it.
    /// </summary>
    private static global::Net.Weaken Read(global::Net.Weaken obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
      // ends the loop. Fields may arrive in any order, and a repeated scalar field simply
      // overwrites the earlier value.
      while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          // The object is created on the first field seen and registered with NoteObject straight
          // away, so the reader's reference tracking sees it before any nested data is read. Every
          // case repeats this check because any field may come first.
          if(obj == null) { obj = new global::Net.Weaken(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.weaken_entry = reader.ReadInt32();
          break;
        case 2:
          if(obj == null) { obj = new global::Net.Weaken(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.stage_index = reader.ReadInt32();
          break;
        case 3:
          if(obj == null) { obj = new global::Net.Weaken(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.stage_entry = reader.ReadInt32();
          break;
        case 4:
        {
          if(obj == null) { obj = new global::Net.Weaken(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          global::System.Collections.Generic.List<int> missionList = obj.missions;
          if (missionList == null)
            missionList = new global::System.Collections.Generic.List<int>();
          // A repeated int field can arrive unpacked, one tag per value, or packed, as a single
          // length-delimited block. For missions [5, 7], unpacked is 0x20 0x05 0x20 0x07 and
          // packed is 0x22 0x02 0x05 0x07, where 0x22 is field 4 with wire type String.
          if (reader.WireType != global::ProtoBuf.WireType.String)
          {
            // The field number is saved so that TryReadFieldHeader can consume further headers
            // with the same number in one pass. It stops at the first different field and leaves
            // that field for the outer loop.
            int fieldNumber = reader.FieldNumber;
            do {
              missionList.Add(reader.ReadInt32());
            } while (reader.TryReadFieldHeader(fieldNumber));
          }
          else
          {
            // StartSubItem limits reading to the declared length, and HasSubValue turns false when
            // that length is used up. EndSubItem must be paired with the same token to restore the
            // outer limit.
            global::ProtoBuf.SubItemToken packedToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
              missionList.Add(reader.ReadInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
          }
          break;
        }
        case 5:
        {
          if(obj == null) { obj = new global::Net.Weaken(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          global::System.Collections.Generic.List<bool> statusList = obj.submission_status;
          if (statusList == null)
            statusList = new global::System.Collections.Generic.List<bool>();
          // This is the same packed and unpacked handling as field 4, applied to booleans. Each
          // value is a single varint, so [true, false] packed reads as 0x2A 0x02 0x01 0x00.
          if (reader.WireType != global::ProtoBuf.WireType.String)
          {
            int fieldNumber = reader.FieldNumber;
            do {
              statusList.Add(reader.ReadBoolean());
            } while (reader.TryReadFieldHeader(fieldNumber));
          }
          else
          {
            global::ProtoBuf.SubItemToken packedToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
              statusList.Add(reader.ReadBoolean());
            global::ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
          }
          break;
        }
        case 6:
          if(obj == null) { obj = new global::Net.Weaken(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.atkup = reader.ReadInt32();
          break;
        case 7:
          if(obj == null) { obj = new global::Net.Weaken(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.today_finish = reader.ReadBoolean();
          break;
        default:
          // Unknown field numbers still cause the object to be created. AppendExtensionData stores
          // the raw field on obj so that a matching Write can emit it again instead of losing it.
          if(obj == null) { obj = new global::Net.Weaken(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
      // An empty message, or a sub-item with no fields, never enters the switch. This line makes
      // sure the caller still gets a new, registered instance rather than null.
      if(obj == null) { obj = new global::Net.Weaken(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Writes the four fields in the order 1 to 4. Only fields whose value differs from the default
    /// are written, so zero and false are indistinguishable from an absent field after a round
    /// trip.
    /// </summary>
    private static void Write(global::Net.WenzhangEvent obj, global::ProtoBuf.ProtoWriter writer)
    {
      // An instance of a subclass is rejected with an exception rather than written as the base
      // type, which would silently drop whatever the subclass adds.
      if(obj.GetType() != typeof(global::Net.WenzhangEvent)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.WenzhangEvent), obj.GetType());
      // Example: cool_down_timer 0, left_times 3, is_open true and buy_times 0 produce only 0x10
      // 0x03 0x18 0x01, that is, field 2 and field 3, both with varint wire type.
      if(obj.cool_down_timer != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // WriteInt32 encodes a negative value as a ten-byte varint, because the value is
        // sign-extended to 64 bits, so negative timers cost far more bytes than small positive
        // ones.
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.cool_down_timer, writer);
      }
      if(obj.left_times != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.left_times, writer);
      }
      if(obj.is_open != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_open, writer);
      }
      if(obj.buy_times != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.buy_times, writer);
      }
      // Unknown fields that an earlier Read stored on this object are appended after the known
      // fields, so data from a newer schema survives being read and then written again.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors Write for WenzhangEvent. Each field number maps to the same member that Write emits
    /// under it, so changing a number on one side requires the same change on the other.
    /// </summary>
    private static global::Net.WenzhangEvent Read(global::Net.WenzhangEvent obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if(obj == null) { obj = new global::Net.WenzhangEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.cool_down_timer = reader.ReadInt32();
          break;
        case 2:
          if(obj == null) { obj = new global::Net.WenzhangEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.left_times = reader.ReadInt32();
          break;
        case 3:
          if(obj == null) { obj = new global::Net.WenzhangEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.is_open = reader.ReadBoolean();
          break;
        case 4:
          if(obj == null) { obj = new global::Net.WenzhangEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.buy_times = reader.ReadInt32();
          break;
        default:
          if(obj == null) { obj = new global::Net.WenzhangEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
      // A message with no fields still yields a non-null WenzhangEvent with all members at their
      // defaults.
      if(obj == null) { obj = new global::Net.WenzhangEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// TieKuangEvent uses the same four field numbers, types and default-skipping rules as
    /// WenzhangEvent, so their encoded bytes are identical for equal values.
    /// </summary>
    private static void Write(global::Net.TieKuangEvent obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::Net.TieKuangEvent)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.TieKuangEvent), obj.GetType());
      if(obj.cool_down_timer != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.cool_down_timer, writer);
      }
      if(obj.left_times != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.left_times, writer);
      }
      if(obj.is_open != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_open, writer);
      }
      if(obj.buy_times != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.buy_times, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the four TieKuangEvent fields, and any other field number is kept as extension data
    /// on the object.
    /// </summary>
    private static global::Net.TieKuangEvent Read(global::Net.TieKuangEvent obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if(obj == null) { obj = new global::Net.TieKuangEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.cool_down_timer = reader.ReadInt32();
          break;
        case 2:
          if(obj == null) { obj = new global::Net.TieKuangEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.left_times = reader.ReadInt32();
          break;
        case 3:
          if(obj == null) { obj = new global::Net.TieKuangEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.is_open = reader.ReadBoolean();
          break;
        case 4:
          if(obj == null) { obj = new global::Net.TieKuangEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.buy_times = reader.ReadInt32();
          break;
        default:
          if(obj == null) { obj = new global::Net.TieKuangEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
      // This guarantees a non-null result when the message carried no fields at all.
      if(obj == null) { obj = new global::Net.TieKuangEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// DuoBaoEvent has a single int field. When un_fight_time is 0, only extension data, if any, is
    /// written, so the encoded message can be zero bytes long.
    /// </summary>
    private static void Write(global::Net.DuoBaoEvent obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::Net.DuoBaoEvent)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.DuoBaoEvent), obj.GetType());
      if(obj.un_fight_time != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.un_fight_time, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// A zero-length DuoBaoEvent message decodes to a fresh instance with un_fight_time left at 0.
    /// </summary>
    private static global::Net.DuoBaoEvent Read(global::Net.DuoBaoEvent obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if(obj == null) { obj = new global::Net.DuoBaoEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.un_fight_time = reader.ReadInt32();
          break;
        default:
          if(obj == null) { obj = new global::Net.DuoBaoEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { obj = new global::Net.DuoBaoEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Each flag is written only when it is true. Two false flags therefore encode to an empty
    /// message, and two true flags encode to 0x08 0x01 0x10 0x01.
    /// </summary>
    private static void Write(global::Net.EatEvent obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::Net.EatEvent)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.EatEvent), obj.GetType());
      if(obj.stage1_taken != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.stage1_taken, writer);
      }
      if(obj.stage2_taken != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.stage2_taken, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// A flag that is missing from the input keeps the value it already had on a passed-in obj,
    /// because absent fields are never reset.
    /// </summary>
    private static global::Net.EatEvent Read(global::Net.EatEvent obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if(obj == null) { obj = new global::Net.EatEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.stage1_taken = reader.ReadBoolean();
          break;
        case 2:
          if(obj == null) { obj = new global::Net.EatEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.stage2_taken = reader.ReadBoolean();
          break;
        default:
          if(obj == null) { obj = new global::Net.EatEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { obj = new global::Net.EatEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// PreAdventureEvent is written with the list first, as field 1, and the open flag second, as
    /// field 2.
    /// </summary>
    private static void Write(global::Net.PreAdventureEvent obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::Net.PreAdventureEvent)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.PreAdventureEvent), obj.GetType());
      // Each list element gets its own field-1 header, which is the unpacked form. A null list
      // writes nothing, and so does an empty list. Example: [3, 9] writes 0x08 0x03 0x08 0x09.
      global::System.Collections.Generic.List<int> tmpVal = obj.taken_entris;
      if(tmpVal != null)
      foreach(int item in tmpVal)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
      }
      // is_open is skipped when false, following the same default rule as the scalar fields of the
      // other types.
      if(obj.is_open != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_open, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// The Read side of PreAdventureEvent accepts the list in either packed or unpacked form, even
    /// though Write only produces the unpacked form.
    /// </summary>
    private static global::Net.PreAdventureEvent Read(global::Net.PreAdventureEvent obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
        {
          if(obj == null) { obj = new global::Net.PreAdventureEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          global::System.Collections.Generic.List<int> entryList = obj.taken_entris;
          if (entryList == null)
            entryList = new global::System.Collections.Generic.List<int>();
          // Any wire type other than String is treated as a single varint value. String means a
          // packed block of varints.
          if (reader.WireType != global::ProtoBuf.WireType.String)
          {
            int fieldNumber = reader.FieldNumber;
            do {
              entryList.Add(reader.ReadInt32());
            } while (reader.TryReadFieldHeader(fieldNumber));
          }
          else
          {
            global::ProtoBuf.SubItemToken packedToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
              entryList.Add(reader.ReadInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
          }
          break;
        }
        case 2:
          if(obj == null) { obj = new global::Net.PreAdventureEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.is_open = reader.ReadBoolean();
          break;
        default:
          if(obj == null) { obj = new global::Net.PreAdventureEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { obj = new global::Net.PreAdventureEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// MonthCardEvent has two int counters, as fields 1 and 2, and two boolean flags, as fields 3
    /// and 4, each written only when it is non-default.
    /// </summary>
    private static void Write(global::Net.MonthCardEvent obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::Net.MonthCardEvent)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.MonthCardEvent), obj.GetType());
      if(obj.month_left != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.month_left, writer);
      }
      if(obj.season_left != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.season_left, writer);
      }
      if(obj.month_can_taken != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.month_can_taken, writer);
      }
      if(obj.season_can_taken != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.season_can_taken, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each of fields 1 to 4 maps directly onto one member, and other numbers go to extension data.
    /// </summary>
    private static global::Net.MonthCardEvent Read(global::Net.MonthCardEvent obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if(obj == null) { obj = new global::Net.MonthCardEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.month_left = reader.ReadInt32();
          break;
        case 2:
          if(obj == null) { obj = new global::Net.MonthCardEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.season_left = reader.ReadInt32();
          break;
        case 3:
          if(obj == null) { obj = new global::Net.MonthCardEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.month_can_taken = reader.ReadBoolean();
          break;
        case 4:
          if(obj == null) { obj = new global::Net.MonthCardEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.season_can_taken = reader.ReadBoolean();
          break;
        default:
          if(obj == null) { obj = new global::Net.MonthCardEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { obj = new global::Net.MonthCardEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// FirstBuyEvent has two boolean flags. If both are false, only stored extension data, if any,
    /// is written.
    /// </summary>
    private static void Write(global::Net.FirstBuyEvent obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::Net.FirstBuyEvent)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.FirstBuyEvent), obj.GetType());
      if(obj.is_item_taken != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_item_taken, writer);
      }
      if(obj.has_buy != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.has_buy, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// This is the read counterpart of the FirstBuyEvent writer, with fields 1 and 2 read as
    /// booleans.
    /// </summary>
    private static global::Net.FirstBuyEvent Read(global::Net.FirstBuyEvent obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if(obj == null) { obj = new global::Net.FirstBuyEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.is_item_taken = reader.ReadBoolean();
          break;
        case 2:
          if(obj == null) { obj = new global::Net.FirstBuyEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.has_buy = reader.ReadBoolean();
          break;
        default:
          if(obj == null) { obj = new global::Net.FirstBuyEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { obj = new global::Net.FirstBuyEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// SingleBuySlot is written as a flat message of six fields. SingleBuyEvent calls this overload
    /// inside a sub-item, so the writer there has already opened a length-delimited block before
    /// this method runs.
    /// </summary>
    private static void Write(global::Net.SingleBuySlot obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::Net.SingleBuySlot)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.SingleBuySlot), obj.GetType());
      // A slot whose id and other fields are all 0 or false writes no bytes of its own, yet it
      // still appears in the parent list as an empty sub-item.
      if(obj.singlebuy_id != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.singlebuy_id, writer);
      }
      if(obj.can_taken != default(bool))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.can_taken, writer);
      }
      if(obj.taken_count != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.taken_count, writer);
      }
      if(obj.total_count != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.total_count, writer);
      }
      if(obj.drop_template != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.drop_template, writer);
      }
      if(obj.diamond != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.diamond, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// When called from the SingleBuyEvent reader, the reader is already limited to one slot's
    /// sub-item, so ReadFieldHeader returns 0 at the end of that slot rather than at the end of the
    /// whole event.
    /// </summary>
    private static global::Net.SingleBuySlot Read(global::Net.SingleBuySlot obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if(obj == null) { obj = new global::Net.SingleBuySlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.singlebuy_id = reader.ReadInt32();
          break;
        case 2:
          if(obj == null) { obj = new global::Net.SingleBuySlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.can_taken = reader.ReadBoolean();
          break;
        case 3:
          if(obj == null) { obj = new global::Net.SingleBuySlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.taken_count = reader.ReadInt32();
          break;
        case 4:
          if(obj == null) { obj = new global::Net.SingleBuySlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.total_count = reader.ReadInt32();
          break;
        case 5:
          if(obj == null) { obj = new global::Net.SingleBuySlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.drop_template = reader.ReadInt32();
          break;
        case 6:
          if(obj == null) { obj = new global::Net.SingleBuySlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.diamond = reader.ReadInt32();
          break;
        default:
          if(obj == null) { obj = new global::Net.SingleBuySlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
      if(obj == null) { obj = new global::Net.SingleBuySlot(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// The slot list is written as repeated field 1, and the start and end times follow as fields 2
    /// and 3.
    /// </summary>
    private static void Write(global::Net.SingleBuyEvent obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::Net.SingleBuyEvent)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.SingleBuyEvent), obj.GetType());
      global::System.Collections.Generic.List<global::Net.SingleBuySlot> tmpVal = obj.singlebuy_list;
      if(tmpVal != null)
      foreach(global::Net.SingleBuySlot item in tmpVal)
      {
        // A nested message has to use wire type String, meaning length-delimited, because the
        // reader must know where each slot ends.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        // StartSubItem reserves space for the length prefix, the slot is written by the
        // SingleBuySlot overload, and EndSubItem fills in the prefix, so these three calls must
        // stay together and in this order.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      // A start_time or end_time of 0 is not written, so a reader sees it as absent and leaves its
      // existing value.
      if(obj.start_time != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.start_time, writer);
      }
      if(obj.end_time != default(int))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.end_time, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a SingleBuyEvent, in which each field-1 entry is a separately length-delimited
    /// SingleBuySlot.
    /// </summary>
    private static global::Net.SingleBuyEvent Read(global::Net.SingleBuyEvent obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
        {
          if(obj == null) { obj = new global::Net.SingleBuyEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          global::System.Collections.Generic.List<global::Net.SingleBuySlot> tmpLst = obj.singlebuy_list;
          if (tmpLst == null)
            tmpLst = new global::System.Collections.Generic.List<global::Net.SingleBuySlot>();
          // Consecutive field-1 headers are consumed inside the do loop, so a run of slots is
          // decoded in one visit to this case. Field-1 entries that appear after other fields are
          // picked up on a later pass of the outer loop.
          int num2 = reader.FieldNumber;
          do {
            // The sub-item token limits the nested Read to this slot's bytes. Missing EndSubItem
            // would leave the outer loop reading inside the wrong bounds.
            global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes the nested Read create a new SingleBuySlot for every entry, so
            // slots in the list never share an instance.
            global::Net.SingleBuySlot tmpRes = Read((global::Net.SingleBuySlot)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
            tmpLst.Add(tmpRes);
          } while (reader.TryReadFieldHeader(num2));
          break;
        }
        case 2:
          if(obj == null) { obj = new global::Net.SingleBuyEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          // start_time and end_time are plain varint ints and are read the same way as the scalar
          // fields of the other types.
          obj.start_time = reader.ReadInt32();
          break;
        case 3:
          if(obj == null) { obj = new global::Net.SingleBuyEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.end_time = reader.ReadInt32();
          break;
        default:
          if(obj == null) { obj = new global::Net.SingleBuyEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          // An unknown field at the event level is stored on the event itself and not on any slot.
          reader.AppendExtensionData(obj);
          break;
      }
      // An event with no fields decodes to a new instance, and its slot list is left as the
      // constructor set it.
      if(obj == null) { obj = new global::Net.SingleBuyEvent(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }
}
