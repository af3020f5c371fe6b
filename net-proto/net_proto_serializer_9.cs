/*
 * Serializes and deserializes a set of event messages and their slot or item types to and from the
 * protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader. Each Write overload
 * checks the exact runtime type and writes fields in field-number order. It emits only scalars
 * that are non-zero or true and lists that are non-null, then appends any stored unknown fields;
 * nested slot and item lists go to the matching Write inside a length-prefixed sub-item. Each Read
 * overload loops over field headers, creates the target object lazily on the first field,
 * registers it with the reader and keeps unrecognized fields as extension data. Repeated int
 * fields are written with one header per value but can be read in either the unpacked or the
 * packed form.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

public sealed partial class net_proto_serializer_9 : global::ProtoBuf.Meta.TypeModel
{
  private readonly System.Type[] knownTypes;
  
  /// <summary>
  /// Writes a CostDiamondEvent's fields into b in field-number order; a must be non-null, since
  /// a.GetType() is called before anything else.
  /// </summary>
  private static void Write(global::Net.CostDiamondEvent a, global::ProtoBuf.ProtoWriter b)
  {
    // Only the exact type is accepted: a subclass could carry members this method does not write,
    // so it throws instead of emitting a partial message.
    if (a.GetType() != typeof(global::Net.CostDiamondEvent))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Net.CostDiamondEvent), a.GetType());
    // A null list writes nothing, so on the wire it cannot be told apart from an empty list.
    if (a.costdiamond_list != null)
    {
      global::System.Collections.Generic.List<global::Net.CostDiamondSlot>.Enumerator enumerator = a.costdiamond_list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          global::Net.CostDiamondSlot current = enumerator.Current;
          // Each slot gets its own header with field 1 and wire type String (length-delimited),
          // giving tag byte 0x0A, since 1 << 3 | 2 = 10.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
          // StartSubItem and EndSubItem bracket the nested message so the slot's byte length can
          // precede its body; the token must go back to EndSubItem on the same writer, and the
          // calls must nest exactly.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
          // Dispatches to the overload taking CostDiamondSlot, chosen at compile time from the
          // static type of current.
          global::net_proto_serializer_9.Write(current, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    // Zero is skipped, so a reader that finds no field 2 leaves cost_diamond as the new object
    // holds it. Example: 300 is written as header byte 0x10 (2 << 3 | 0) followed by the varint
    // bytes 0xAC 0x02.
    if (a.cost_diamond != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      // WriteInt32 uses a plain varint, as in protobuf's int32 encoding, so a negative value is
      // sign-extended to ten bytes rather than zigzag encoded.
      global::ProtoBuf.ProtoWriter.WriteInt32(a.cost_diamond, b);
    }
    if (a.start_time != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.start_time, b);
    }
    if (a.end_time != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.end_time, b);
    }
    // Unknown fields kept on the object by an earlier Read are re-emitted after the known ones, so
    // fields outside this schema survive a round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Reads a CostDiamondEvent from b into a, or into a new instance when a is null, and returns the
  /// filled object.
  /// </summary>
  private static global::Net.CostDiamondEvent Read(global::Net.CostDiamondEvent a, global::ProtoBuf.ProtoReader b)
  {
    int num;
    // ReadFieldHeader returns 0 at the end of the input or of the enclosing sub-item, which ends
    // the loop.
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          // The instance is created only when the first field arrives, and NoteObject registers it
          // with the reader before its fields are filled.
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.CostDiamondEvent()), b);
          // Slots are appended to costdiamond_list when it already exists, so reading into a
          // populated object adds entries rather than replacing them.
          List<global::Net.CostDiamondSlot> diamondSlotList = a.costdiamond_list ?? new List<global::Net.CostDiamondSlot>();
          // The field number is saved so the loop below keeps consuming only consecutive headers
          // of this same field.
          int fieldNumber1 = b.FieldNumber;
          do
          {
            List<global::Net.CostDiamondSlot> diamondSlotList2 = diamondSlotList;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
            // Each element is read with a null target, so no earlier slot object is reused.
            global::Net.CostDiamondSlot a1 = global::net_proto_serializer_9.Read((global::Net.CostDiamondSlot) null, b);
            // Closes the length-limited region opened by StartSubItem so the outer loop resumes
            // right after this slot's bytes.
            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
            diamondSlotList2.Add(a1);
          }
          while (b.TryReadFieldHeader(fieldNumber1));
          continue;
        case 2:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.CostDiamondEvent()), b);
          // A repeated field 2 simply overwrites the earlier value, so the last occurrence wins,
          // as protobuf expects for scalars.
          a.cost_diamond = b.ReadInt32();
          continue;
        case 3:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.CostDiamondEvent()), b);
          a.start_time = b.ReadInt32();
          continue;
        case 4:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.CostDiamondEvent()), b);
          a.end_time = b.ReadInt32();
          continue;
        default:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.CostDiamondEvent()), b);
          // Any other field number is stored on the object as extension data rather than dropped;
          // the Write side re-emits it.
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    // An empty message with no fields still yields a new registered instance instead of null when
    // a was null.
    if (a == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.CostDiamondEvent()), b);
    return a;
  }

  /// <summary>
  /// Writes an AllBuySlot as up to four varint fields; is_taken is written only when true, so false
  /// and absent read back the same.
  /// </summary>
  private static void Write(global::Net.AllBuySlot a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::Net.AllBuySlot))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Net.AllBuySlot), a.GetType());
    if (a.allbuy_id != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.allbuy_id, b);
    }
    if (a.is_taken)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      // WriteBoolean emits a single varint, the byte 1 here, since only true reaches this call.
      global::ProtoBuf.ProtoWriter.WriteBoolean(a.is_taken, b);
    }
    if (a.drop_template != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.drop_template, b);
    }
    if (a.diamond != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.diamond, b);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Mirrors the AllBuySlot writer: each case reads one scalar, and the last occurrence of a field
  /// wins.
  /// </summary>
  private static global::Net.AllBuySlot Read(global::Net.AllBuySlot a, global::ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.AllBuySlot()), b);
          a.allbuy_id = b.ReadInt32();
          continue;
        case 2:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.AllBuySlot()), b);
          // ReadBoolean reads the varint as a bool; this writer only ever sends true for field 2.
          a.is_taken = b.ReadBoolean();
          continue;
        case 3:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.AllBuySlot()), b);
          a.drop_template = b.ReadInt32();
          continue;
        case 4:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.AllBuySlot()), b);
          a.diamond = b.ReadInt32();
          continue;
        default:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.AllBuySlot()), b);
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    if (a == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.AllBuySlot()), b);
    return a;
  }

  /// <summary>
  /// Same layout as the CostDiamondEvent writer, with AllBuySlot entries under field 1, all_diamond
  /// under field 2 and the times under fields 3 and 4.
  /// </summary>
  private static void Write(global::Net.AllBuyEvent a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::Net.AllBuyEvent))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Net.AllBuyEvent), a.GetType());
    if (a.allbuy_list != null)
    {
      global::System.Collections.Generic.List<global::Net.AllBuySlot>.Enumerator enumerator = a.allbuy_list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          global::Net.AllBuySlot current = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
          global::net_proto_serializer_9.Write(current, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    if (a.all_diamond != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.all_diamond, b);
    }
    if (a.start_time != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.start_time, b);
    }
    if (a.end_time != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.end_time, b);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  private static global::Net.AllBuyEvent Read(global::Net.AllBuyEvent a, global::ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.AllBuyEvent()), b);
          // As in the CostDiamondEvent reader, slots are appended to allbuy_list when it already
          // exists; consecutive field-1 headers are drained by the do-while.
          List<global::Net.AllBuySlot> all = a.allbuy_list ?? new List<global::Net.AllBuySlot>();
          int fieldNumber1 = b.FieldNumber;
          do
          {
            List<global::Net.AllBuySlot> allBuySlotList = all;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
            global::Net.AllBuySlot a1 = global::net_proto_serializer_9.Read((global::Net.AllBuySlot) null, b);
            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
            allBuySlotList.Add(a1);
          }
          while (b.TryReadFieldHeader(fieldNumber1));
          continue;
        case 2:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.AllBuyEvent()), b);
          a.all_diamond = b.ReadInt32();
          continue;
        case 3:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.AllBuyEvent()), b);
          a.start_time = b.ReadInt32();
          continue;
        case 4:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.AllBuyEvent()), b);
          a.end_time = b.ReadInt32();
          continue;
        default:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.AllBuyEvent()), b);
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    if (a == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.AllBuyEvent()), b);
    return a;
  }

  /// <summary>
  /// Writes two repeated int lists and three counters; end_time is field 5 here, not field 4 as in
  /// the other events.
  /// </summary>
  private static void Write(global::Net.TurnTableEvent a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::Net.TurnTableEvent))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Net.TurnTableEvent), a.GetType());
    if (a.turn_entries != null)
    {
      // A List enumerator throws if the list changes while it is walked, so the entries must not
      // be modified during Write.
      global::System.Collections.Generic.List<int>.Enumerator enumerator = a.turn_entries.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          int current = enumerator.Current;
          // Repeated ints are written unpacked, one varint header per element, so the list [3, 7]
          // gives tag 0x08, 3, tag 0x08, 7.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(current, b);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    if (a.taken_turn_entries != null)
    {
      global::System.Collections.Generic.List<int>.Enumerator enumerator = a.taken_turn_entries.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          int current = enumerator.Current;
          // Field 2's tag byte is 0x10 (2 << 3 | 0); a null or empty list writes no bytes at all.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(current, b);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    if (a.turn_times != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.turn_times, b);
    }
    if (a.reset_times != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.reset_times, b);
    }
    if (a.end_time != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.end_time, b);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Reads a TurnTableEvent; both int lists accept the packed and the unpacked encoding, and the
  /// scalars on fields 3 to 5 keep their last value.
  /// </summary>
  private static global::Net.TurnTableEvent Read(global::Net.TurnTableEvent a, global::ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.TurnTableEvent()), b);
          List<int> turnEntries = a.turn_entries ?? new List<int>();
          // Wire type Varint means one value per header; String means a packed block of varints
          // under a single header.
          if (b.WireType != WireType.String)
          {
            int fieldNumber = b.FieldNumber;
            do
            {
              // Consecutive field-1 headers are drained here; a field-1 entry that appears later,
              // after another field, re-enters this case and appends again.
              turnEntries.Add(b.ReadInt32());
            }
            while (b.TryReadFieldHeader(fieldNumber));
            continue;
          }
          // Packed form: the block's length bounds the sub-item, and HasSubValue stays true until
          // that length is used up. Example: bytes 0x0A 0x02 0x03 0x07 yield the entries 3 and 7.
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(b);
          while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, b))
            turnEntries.Add(b.ReadInt32());
          global::ProtoBuf.ProtoReader.EndSubItem(token1, b);
          continue;
        case 2:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.TurnTableEvent()), b);
          // Field 2 gets the same dual handling, and its values append to taken_turn_entries when
          // that list already exists.
          List<int> takenTurnEntries = a.taken_turn_entries ?? new List<int>();
          if (b.WireType != WireType.String)
          {
            int fieldNumber = b.FieldNumber;
            do
            {
              takenTurnEntries.Add(b.ReadInt32());
            }
            while (b.TryReadFieldHeader(fieldNumber));
            continue;
          }
          global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(b);
          while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, b))
            takenTurnEntries.Add(b.ReadInt32());
          global::ProtoBuf.ProtoReader.EndSubItem(token2, b);
          continue;
        case 3:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.TurnTableEvent()), b);
          a.turn_times = b.ReadInt32();
          continue;
        case 4:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.TurnTableEvent()), b);
          a.reset_times = b.ReadInt32();
          continue;
        case 5:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.TurnTableEvent()), b);
          a.end_time = b.ReadInt32();
          continue;
        default:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.TurnTableEvent()), b);
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    if (a == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.TurnTableEvent()), b);
    return a;
  }

  /// <summary>
  /// Writes three repeated int lists interleaved with scalars in field-number order: lists on
  /// fields 1, 2 and 4, server_day on 3, and four more scalars on fields 5 to 8.
  /// </summary>
  private static void Write(global::Net.SevenDayEvent a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::Net.SevenDayEvent))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Net.SevenDayEvent), a.GetType());
    if (a.finish_entries != null)
    {
      global::System.Collections.Generic.List<int>.Enumerator enumerator = a.finish_entries.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          int current = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(current, b);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    if (a.finish_counts != null)
    {
      global::System.Collections.Generic.List<int>.Enumerator enumerator = a.finish_counts.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          int current = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(current, b);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    if (a.server_day != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.server_day, b);
    }
    if (a.taken_entries != null)
    {
      global::System.Collections.Generic.List<int>.Enumerator enumerator = a.taken_entries.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          int current = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(current, b);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    if (a.finish_percent != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.finish_percent, b);
    }
    // taken_final_reward is written only when true, so false and absent read back the same.
    if (a.taken_final_reward)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteBoolean(a.taken_final_reward, b);
    }
    if (a.end_time != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.end_time, b);
    }
    if (a.last_finish_percent != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.last_finish_percent, b);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Reads a SevenDayEvent; each of the three int lists accepts the unpacked or the packed form, as
  /// in the TurnTableEvent reader, and fields 3 and 5 to 8 each take their last value.
  /// </summary>
  private static global::Net.SevenDayEvent Read(global::Net.SevenDayEvent a, global::ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.SevenDayEvent()), b);
          List<int> finishEntries = a.finish_entries ?? new List<int>();
          // Non-String wire type means unpacked entries; the loop below consumes only back-to-back
          // field-1 headers.
          if (b.WireType != WireType.String)
          {
            int fieldNumber = b.FieldNumber;
            do
            {
              finishEntries.Add(b.ReadInt32());
            }
            while (b.TryReadFieldHeader(fieldNumber));
            continue;
          }
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
          while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, b))
            finishEntries.Add(b.ReadInt32());
          global::ProtoBuf.ProtoReader.EndSubItem(token, b);
          continue;
        case 2:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.SevenDayEvent()), b);
          List<int> finishCounts = a.finish_counts ?? new List<int>();
          if (b.WireType != WireType.String)
          {
            int fieldNumber = b.FieldNumber;
            do
            {
              finishCounts.Add(b.ReadInt32());
            }
            while (b.TryReadFieldHeader(fieldNumber));
            continue;
          }
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(b);
          while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, b))
            finishCounts.Add(b.ReadInt32());
          global::ProtoBuf.ProtoReader.EndSubItem(token1, b);
          continue;
        case 3:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.SevenDayEvent()), b);
          a.server_day = b.ReadInt32();
          continue;
        case 4:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.SevenDayEvent()), b);
          // Field 4's list is handled like fields 1 and 2; the switch does not depend on the order
          // in which fields arrive on the wire.
          List<int> takenEntries = a.taken_entries ?? new List<int>();
          if (b.WireType != WireType.String)
          {
            int fieldNumber = b.FieldNumber;
            do
            {
              takenEntries.Add(b.ReadInt32());
            }
            while (b.TryReadFieldHeader(fieldNumber));
            continue;
          }
          global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(b);
          while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, b))
            takenEntries.Add(b.ReadInt32());
          global::ProtoBuf.ProtoReader.EndSubItem(token2, b);
          continue;
        case 5:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.SevenDayEvent()), b);
          a.finish_percent = b.ReadInt32();
          continue;
        case 6:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.SevenDayEvent()), b);
          // Field 6 is read as a bool, matching the writer, which sends it only when true.
          a.taken_final_reward = b.ReadBoolean();
          continue;
        case 7:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.SevenDayEvent()), b);
          a.end_time = b.ReadInt32();
          continue;
        case 8:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.SevenDayEvent()), b);
          a.last_finish_percent = b.ReadInt32();
          continue;
        default:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.SevenDayEvent()), b);
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    if (a == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.SevenDayEvent()), b);
    return a;
  }

  /// <summary>
  /// Writes a two-field item with mythshop_entry on field 1 and buy_count on field 2, both omitted
  /// when zero, so an all-zero item nested in a list is the header 0x0A followed by length 0x00.
  /// </summary>
  private static void Write(global::Net.MythShopItem a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::Net.MythShopItem))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Net.MythShopItem), a.GetType());
    if (a.mythshop_entry != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.mythshop_entry, b);
    }
    if (a.buy_count != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.buy_count, b);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// A zero-length item still comes back as a new MythShopItem because of the null check after the
  /// loop.
  /// </summary>
  private static global::Net.MythShopItem Read(global::Net.MythShopItem a, global::ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.MythShopItem()), b);
          a.mythshop_entry = b.ReadInt32();
          continue;
        case 2:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.MythShopItem()), b);
          a.buy_count = b.ReadInt32();
          continue;
        // Unknown fields inside an item are kept on that item, not on the enclosing event.
        default:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.MythShopItem()), b);
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    if (a == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::Net.MythShopItem()), b);
    return a;
  }

  /// <summary>
  /// Writes the shop list under field 1 as nested MythShopItem sub-messages, then end_time on field
  /// 2 and refresh_time on field 3, each omitted when zero.
  /// </summary>
  private static void Write(global::Net.QuestShopEvent a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof(global::Net.QuestShopEvent))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Net.QuestShopEvent), a.GetType());
    if (a.shoplist != null)
    {
      global::System.Collections.Generic.List<global::Net.MythShopItem>.Enumerator enumerator = a.shoplist.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          global::Net.MythShopItem current = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
          // Each item goes through the MythShopItem Write above, so its exact-type check also
          // applies to every list element.
          global::net_proto_serializer_9.Write(current, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    if (a.end_time != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.end_time, b);
    }
    if (a.refresh_time != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(a.refresh_time, b);
    }
    // Extension data comes last, after the known fields, as in each of the writers here.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }
}
