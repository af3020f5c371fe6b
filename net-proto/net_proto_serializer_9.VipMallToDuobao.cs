/*
 * Serializes and deserializes a group of network message types with protobuf-net reader and writer
 * calls, one Write and one Read per type, as part of a TypeModel class. Each Write checks the
 * exact runtime type and emits fields in ascending field-number order. It writes nested messages
 * as length-delimited sub-items through the class's other Write overloads, then appends any stored
 * unknown fields. Each Read loops over field headers until the reader reports zero and creates its
 * target lazily on the first field. It merges into a passed-in instance when given one, and keeps
 * unrecognised fields as extension data so a later Write can emit them again. Nested reads and
 * writes must sit between paired StartSubItem and EndSubItem calls, which handle the length prefix
 * of the sub-message.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Reflection;
using global::System.Xml.Serialization;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
public sealed partial class net_proto_serializer_9 : TypeModel {
    /// <summary>
    /// Writes a VipMallItem. Both of its fields are written even when zero, so an item with
    /// buy_count 0 still costs two bytes for that field: tag 0x10 (field 2 shifted left by 3, OR
    /// varint wire type 0) and value 0x00.
    /// </summary>
    private static void Write(global::Net.VipMallItem obj, ProtoWriter dest) {
        // Only the exact type is accepted; a derived instance throws instead of being written as
        // the base type, because this writer emits only the base type's fields.
        if(obj.GetType() != typeof(global::Net.VipMallItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.VipMallItem), obj.GetType());
        {
            int val = obj.vip_mall_entry;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteInt32 encodes a negative value as a ten-byte varint, so -1 costs ten bytes plus
            // the one-byte tag.
            ProtoWriter.WriteInt32(val, dest);
        }
        {
            int val = obj.buy_count;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        // Emits again any unknown fields that Read stored on this object, after the known fields,
        // so data the reader did not recognise survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a VipMallItem into obj when it is non-null, otherwise into a new instance; fields
    /// absent from the stream keep whatever value obj already had.
    /// </summary>
    private static global::Net.VipMallItem Read(global::Net.VipMallItem obj, ProtoReader source) {
        // Named constants for the field numbers matched by the switch below.
        int num; const int FieldEntry_1 = 1, FieldEntry_2 = 2;
        // ReadFieldHeader returns zero at the end of the message or of the current sub-item, which
        // ends the loop; each positive result is the field number that selects a case.
        while((num = source.ReadFieldHeader()) > 0) { switch(num) {
    case FieldEntry_1: {
    // The object is created only once a field arrives, and NoteObject registers the new instance
    // with the reader for its object-reference tracking; every case repeats this guard because any
    // field may come first.
    if(obj == null) {object tmp = new global::Net.VipMallItem(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.VipMallItem)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.vip_mall_entry = tmp;
    }
    break;
}
    case FieldEntry_2: {
    if(obj == null) {object tmp = new global::Net.VipMallItem(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.VipMallItem)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.buy_count = tmp;
    }
    break;
}
    // Field numbers other than 1 and 2 are not discarded: the reader copies the raw field into the
    // object's extension store, which is why obj must exist before this call.
    default: {
    if(obj == null) {object tmp = new global::Net.VipMallItem(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.VipMallItem)tmp;}
    source.AppendExtensionData(obj);
    break;
}
        }} if(obj == null) {object tmp = new global::Net.VipMallItem(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.VipMallItem)tmp;}
        return obj;
    }
    /// <summary>
    /// Writes a TaskInfo: task_entry and is_finish are written unconditionally, including 0 and
    /// false, while times is omitted when it is zero.
    /// </summary>
    private static void Write(global::Net.TaskInfo obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Net.TaskInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.TaskInfo), obj.GetType());
        {
            int val = obj.task_entry;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        {
            bool val = obj.is_finish;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // A bool goes out as a one-byte varint holding 0 or 1.
            ProtoWriter.WriteBoolean(val, dest);
        }
        {
            int val = obj.times;
            // Skipping zero saves bytes; a reader filling a fresh object still sees times as 0
            // because the field is simply absent.
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a TaskInfo with the same lazy-create and merge pattern; times is overwritten only when
    /// field 3 is present on the wire.
    /// </summary>
    private static global::Net.TaskInfo Read(global::Net.TaskInfo obj, ProtoReader source) {
        int num; const int FieldEntry_1 = 1, FieldEntry_2 = 2, FieldEntry_3 = 3;
        while((num = source.ReadFieldHeader()) > 0) { switch(num) {
    case FieldEntry_1: {
    if(obj == null) {object tmp = new global::Net.TaskInfo(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.TaskInfo)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.task_entry = tmp;
    }
    break;
}
    case FieldEntry_2: {
    if(obj == null) {object tmp = new global::Net.TaskInfo(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.TaskInfo)tmp;}
    {
        bool tmp = source.ReadBoolean();
        obj.is_finish = tmp;
    }
    break;
}
    case FieldEntry_3: {
    if(obj == null) {object tmp = new global::Net.TaskInfo(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.TaskInfo)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.times = tmp;
    }
    break;
}
    default: {
    if(obj == null) {object tmp = new global::Net.TaskInfo(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.TaskInfo)tmp;}
    source.AppendExtensionData(obj);
    break;
}
        }} if(obj == null) {object tmp = new global::Net.TaskInfo(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.TaskInfo)tmp;}
        return obj;
    }
    /// <summary>
    /// Writes a GroupPlayer: player is a nested Friend written length-prefixed, while isFinish and
    /// groupfight_entry are skipped when false or zero.
    /// </summary>
    private static void Write(global::Net.GroupPlayer obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Net.GroupPlayer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.GroupPlayer), obj.GetType());
        {
            global::Net.Friend val = obj.player;
            // A null player writes nothing for field 1, so on the wire a null player and an absent
            // one look the same.
            if(val != null)
            {
                // WireType.String marks a length-delimited field; for field 1 the tag byte is 0x0A
                // (1 shifted left by 3, OR 2).
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem together produce the length prefix for the nested
                // bytes, so they must be paired around the nested Write with nothing else written
                // between them.
                SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                // Resolves by the static type of val to the Write overload for Net.Friend.
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            bool val = obj.isFinish;
            if(val != default(bool))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            int val = obj.groupfight_entry;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::Net.GroupPlayer Read(global::Net.GroupPlayer obj, ProtoReader source) {
        int num; const int FieldEntry_1 = 1, FieldEntry_2 = 2, FieldEntry_3 = 3;
        while((num = source.ReadFieldHeader()) > 0) { switch(num) {
    case FieldEntry_1: {
    if(obj == null) {object tmp = new global::Net.GroupPlayer(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.GroupPlayer)tmp;}
    {
        global::Net.GroupPlayer z = obj;
        // The current player is passed to the nested Read, so incoming fields merge into an
        // existing Friend instead of discarding it.
        global::Net.Friend oldVal = obj.player;
        // StartSubItem reads the length prefix and limits the reader to that many bytes, so the
        // nested Read stops at the boundary; EndSubItem checks that the boundary was reached and
        // restores the outer limit.
        SubItemToken token = ProtoReader.StartSubItem(source);
        global::Net.Friend newVal = Read(oldVal, source);
        ProtoReader.EndSubItem(token, source);
        // The property is set only when the nested Read returns an object; otherwise the previous
        // player stays.
        if(newVal != null)
        {
            z.player = newVal;
        }
    }
    break;
}
    case FieldEntry_2: {
    if(obj == null) {object tmp = new global::Net.GroupPlayer(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.GroupPlayer)tmp;}
    {
        bool tmp = source.ReadBoolean();
        obj.isFinish = tmp;
    }
    break;
}
    case FieldEntry_3: {
    if(obj == null) {object tmp = new global::Net.GroupPlayer(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.GroupPlayer)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.groupfight_entry = tmp;
    }
    break;
}
    // Any field number other than 1 to 3 is kept as extension data on the GroupPlayer.
    default: {
    if(obj == null) {object tmp = new global::Net.GroupPlayer(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.GroupPlayer)tmp;}
    source.AppendExtensionData(obj);
    break;
}
        }} if(obj == null) {object tmp = new global::Net.GroupPlayer(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.GroupPlayer)tmp;}
        return obj;
    }
    /// <summary>
    /// Writes a loginReward. taken_list is written unpacked, with each element under its own
    /// field-1 tag, so the list [3, 5] becomes the bytes 08 03 08 05.
    /// </summary>
    private static void Write(global::Net.loginReward obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Net.loginReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.loginReward), obj.GetType());
        {
            List<int> list = obj.taken_list;
            // A null list and an empty list both write nothing for field 1.
            if(list != null)
            {
                // This explicit enumerator with Dispose in a finally block is the expanded form of
                // foreach; changing the list while it runs makes MoveNext throw
                // InvalidOperationException.
                global::System.Collections.Generic.List<int>.Enumerator _ = list.GetEnumerator();
                try
                {
                    while(_.MoveNext())
                    {
                        int val = _.Current;
                        {
                            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                            ProtoWriter.WriteInt32(val, dest);
                        }
                    }
                }
                finally
                {
                    ((global::System.IDisposable)_).Dispose();
                }
            }
        }
        {
            int val = obj.current_day;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a loginReward; field 1 accepts both encodings used for repeated scalars, one header
    /// per value or a single packed block.
    /// </summary>
    private static global::Net.loginReward Read(global::Net.loginReward obj, ProtoReader source) {
        int num; const int FieldEntry_1 = 1, FieldEntry_2 = 2;
        while((num = source.ReadFieldHeader()) > 0) { switch(num) {
    case FieldEntry_1: {
    if(obj == null) {object tmp = new global::Net.loginReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.loginReward)tmp;}
    {
        // When taken_list already holds elements, the values read here are appended after them
        // instead of replacing them.
        List<int> list = obj.taken_list;
        if(list == null) list = new List<int>();
        // Any wire type other than length-delimited is treated as the unpacked form, with one
        // value per header.
        if(source.WireType != WireType.String)
        {
            // The do/while reads the value for the header already consumed. TryReadFieldHeader
            // then takes the next header only if it carries this same field number, so the run 08
            // 03 08 05 is read in one pass, and a different field ends the loop and is left for
            // the outer switch.
            int field = source.FieldNumber;
            do
            {
                int tmp = source.ReadInt32();
                list.Add(tmp);
            } while(source.TryReadFieldHeader(field));
        }
        else
        {
            // Packed form: one length-delimited block of back-to-back varints, so 0A 02 03 05
            // yields 3 and then 5.
            SubItemToken token = ProtoReader.StartSubItem(source);
            // HasSubValue stays true while bytes remain inside the block, so the loop ends exactly
            // at the boundary set by StartSubItem.
            while(ProtoReader.HasSubValue(WireType.Variant, source))
            {
                int tmp = source.ReadInt32();
                list.Add(tmp);
            }
            ProtoReader.EndSubItem(token, source);
        }
    }
    break;
}
    case FieldEntry_2: {
    if(obj == null) {object tmp = new global::Net.loginReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.loginReward)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.current_day = tmp;
    }
    break;
}
    default: {
    if(obj == null) {object tmp = new global::Net.loginReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.loginReward)tmp;}
    source.AppendExtensionData(obj);
    break;
}
        }} if(obj == null) {object tmp = new global::Net.loginReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.loginReward)tmp;}
        return obj;
    }
    /// <summary>
    /// Writes a startServerReward with the same layout as loginReward: repeated ints unpacked under
    /// field 1, then since_start_server_day under field 2 when non-zero.
    /// </summary>
    private static void Write(global::Net.startServerReward obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Net.startServerReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.startServerReward), obj.GetType());
        {
            List<int> list = obj.taken_list;
            if(list != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator _ = list.GetEnumerator();
                try
                {
                    while(_.MoveNext())
                    {
                        int val = _.Current;
                        {
                            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                            ProtoWriter.WriteInt32(val, dest);
                        }
                    }
                }
                finally
                {
                    ((global::System.IDisposable)_).Dispose();
                }
            }
        }
        {
            int val = obj.since_start_server_day;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a startServerReward; the field-1 handling matches loginReward and accepts both
    /// unpacked runs and packed blocks.
    /// </summary>
    private static global::Net.startServerReward Read(global::Net.startServerReward obj, ProtoReader source) {
        int num; const int FieldEntry_1 = 1, FieldEntry_2 = 2;
        while((num = source.ReadFieldHeader()) > 0) { switch(num) {
    case FieldEntry_1: {
    if(obj == null) {object tmp = new global::Net.startServerReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.startServerReward)tmp;}
    {
        List<int> list = obj.taken_list;
        if(list == null) list = new List<int>();
        if(source.WireType != WireType.String)
        {
            int field = source.FieldNumber;
            do
            {
                int tmp = source.ReadInt32();
                list.Add(tmp);
            } while(source.TryReadFieldHeader(field));
        }
        else
        {
            SubItemToken token = ProtoReader.StartSubItem(source);
            while(ProtoReader.HasSubValue(WireType.Variant, source))
            {
                int tmp = source.ReadInt32();
                list.Add(tmp);
            }
            ProtoReader.EndSubItem(token, source);
        }
    }
    break;
}
    case FieldEntry_2: {
    if(obj == null) {object tmp = new global::Net.startServerReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.startServerReward)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.since_start_server_day = tmp;
    }
    break;
}
    default: {
    if(obj == null) {object tmp = new global::Net.startServerReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.startServerReward)tmp;}
    source.AppendExtensionData(obj);
    break;
}
        }} if(obj == null) {object tmp = new global::Net.startServerReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.startServerReward)tmp;}
        return obj;
    }
    /// <summary>
    /// Writes an onlineReward. Both fields are omitted when zero, so an instance with both values
    /// at zero writes only its extension data.
    /// </summary>
    private static void Write(global::Net.onlineReward obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Net.onlineReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.onlineReward), obj.GetType());
        {
            int val = obj.online_reward_entry;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.expired;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads an onlineReward; an empty payload yields a new instance with online_reward_entry and
    /// expired left at 0.
    /// </summary>
    private static global::Net.onlineReward Read(global::Net.onlineReward obj, ProtoReader source) {
        int num; const int FieldEntry_1 = 1, FieldEntry_2 = 2;
        while((num = source.ReadFieldHeader()) > 0) { switch(num) {
    case FieldEntry_1: {
    if(obj == null) {object tmp = new global::Net.onlineReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.onlineReward)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.online_reward_entry = tmp;
    }
    break;
}
    case FieldEntry_2: {
    if(obj == null) {object tmp = new global::Net.onlineReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.onlineReward)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.expired = tmp;
    }
    break;
}
    default: {
    if(obj == null) {object tmp = new global::Net.onlineReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.onlineReward)tmp;}
    source.AppendExtensionData(obj);
    break;
}
        }} if(obj == null) {object tmp = new global::Net.onlineReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.onlineReward)tmp;}
        return obj;
    }
    /// <summary>
    /// Writes a checkinReward: checked_list unpacked under field 1, then current_day under field 2
    /// when non-zero.
    /// </summary>
    private static void Write(global::Net.checkinReward obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Net.checkinReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.checkinReward), obj.GetType());
        {
            List<int> list = obj.checked_list;
            if(list != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator _ = list.GetEnumerator();
                try
                {
                    while(_.MoveNext())
                    {
                        int val = _.Current;
                        {
                            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                            ProtoWriter.WriteInt32(val, dest);
                        }
                    }
                }
                finally
                {
                    ((global::System.IDisposable)_).Dispose();
                }
            }
        }
        {
            int val = obj.current_day;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a checkinReward, accepting packed and unpacked checked_list data in the same way as
    /// loginReward.
    /// </summary>
    private static global::Net.checkinReward Read(global::Net.checkinReward obj, ProtoReader source) {
        int num; const int FieldEntry_1 = 1, FieldEntry_2 = 2;
        while((num = source.ReadFieldHeader()) > 0) { switch(num) {
    case FieldEntry_1: {
    if(obj == null) {object tmp = new global::Net.checkinReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.checkinReward)tmp;}
    {
        List<int> list = obj.checked_list;
        if(list == null) list = new List<int>();
        if(source.WireType != WireType.String)
        {
            int field = source.FieldNumber;
            do
            {
                int tmp = source.ReadInt32();
                list.Add(tmp);
            } while(source.TryReadFieldHeader(field));
        }
        else
        {
            SubItemToken token = ProtoReader.StartSubItem(source);
            while(ProtoReader.HasSubValue(WireType.Variant, source))
            {
                int tmp = source.ReadInt32();
                list.Add(tmp);
            }
            ProtoReader.EndSubItem(token, source);
        }
    }
    break;
}
    case FieldEntry_2: {
    if(obj == null) {object tmp = new global::Net.checkinReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.checkinReward)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.current_day = tmp;
    }
    break;
}
    default: {
    if(obj == null) {object tmp = new global::Net.checkinReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.checkinReward)tmp;}
    source.AppendExtensionData(obj);
    break;
}
        }} if(obj == null) {object tmp = new global::Net.checkinReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.checkinReward)tmp;}
        return obj;
    }
    /// <summary>
    /// Writes a levelReward: taken_list, then player_level, with the same unpacked list encoding
    /// and the same skipping of zero.
    /// </summary>
    private static void Write(global::Net.levelReward obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Net.levelReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.levelReward), obj.GetType());
        {
            List<int> list = obj.taken_list;
            if(list != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator _ = list.GetEnumerator();
                try
                {
                    while(_.MoveNext())
                    {
                        int val = _.Current;
                        {
                            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                            ProtoWriter.WriteInt32(val, dest);
                        }
                    }
                }
                finally
                {
                    ((global::System.IDisposable)_).Dispose();
                }
            }
        }
        {
            int val = obj.player_level;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a levelReward; repeated field-1 values may arrive as separate headers or as one packed
    /// block, and both are handled.
    /// </summary>
    private static global::Net.levelReward Read(global::Net.levelReward obj, ProtoReader source) {
        int num; const int FieldEntry_1 = 1, FieldEntry_2 = 2;
        while((num = source.ReadFieldHeader()) > 0) { switch(num) {
    case FieldEntry_1: {
    if(obj == null) {object tmp = new global::Net.levelReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.levelReward)tmp;}
    {
        List<int> list = obj.taken_list;
        if(list == null) list = new List<int>();
        if(source.WireType != WireType.String)
        {
            int field = source.FieldNumber;
            do
            {
                int tmp = source.ReadInt32();
                list.Add(tmp);
            } while(source.TryReadFieldHeader(field));
        }
        else
        {
            SubItemToken token = ProtoReader.StartSubItem(source);
            while(ProtoReader.HasSubValue(WireType.Variant, source))
            {
                int tmp = source.ReadInt32();
                list.Add(tmp);
            }
            ProtoReader.EndSubItem(token, source);
        }
    }
    break;
}
    case FieldEntry_2: {
    if(obj == null) {object tmp = new global::Net.levelReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.levelReward)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.player_level = tmp;
    }
    break;
}
    default: {
    if(obj == null) {object tmp = new global::Net.levelReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.levelReward)tmp;}
    source.AppendExtensionData(obj);
    break;
}
        }} if(obj == null) {object tmp = new global::Net.levelReward(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.levelReward)tmp;}
        return obj;
    }
    /// <summary>
    /// Writes a duobao_player: the nested Friend as a length-delimited sub-item, then drop_rate as
    /// a 32-bit float.
    /// </summary>
    private static void Write(global::Net.duobao_player obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Net.duobao_player)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.duobao_player), obj.GetType());
        {
            global::Net.Friend val = obj.player;
            if(val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            float val = obj.drop_rate;
            // Comparing with 0.0f also skips -0.0f, since the two compare equal, while NaN
            // compares unequal to everything and is written.
            if(val != default(float))
            {
                // Fixed32 is four little-endian bytes whatever the value, after tag 0x15 (2
                // shifted left by 3, OR 5), so a rate of 0.5 costs five bytes in total.
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::Net.duobao_player Read(global::Net.duobao_player obj, ProtoReader source) {
        int num; const int FieldEntry_1 = 1, FieldEntry_2 = 2;
        while((num = source.ReadFieldHeader()) > 0) { switch(num) {
    case FieldEntry_1: {
    if(obj == null) {object tmp = new global::Net.duobao_player(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.duobao_player)tmp;}
    {
        global::Net.duobao_player z = obj;
        global::Net.Friend oldVal = obj.player;
        SubItemToken token = ProtoReader.StartSubItem(source);
        global::Net.Friend newVal = Read(oldVal, source);
        ProtoReader.EndSubItem(token, source);
        if(newVal != null)
        {
            z.player = newVal;
        }
    }
    break;
}
    case FieldEntry_2: {
    if(obj == null) {object tmp = new global::Net.duobao_player(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.duobao_player)tmp;}
    {
        // Reads back the four-byte float written as Fixed32.
        float tmp = source.ReadSingle();
        obj.drop_rate = tmp;
    }
    break;
}
    default: {
    if(obj == null) {object tmp = new global::Net.duobao_player(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.duobao_player)tmp;}
    source.AppendExtensionData(obj);
    break;
}
        }} if(obj == null) {object tmp = new global::Net.duobao_player(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.duobao_player)tmp;}
        return obj;
    }
    /// <summary>
    /// Writes a duobao_drop: five fields in order, each skipped at its default, with item_add
    /// nested as an Item sub-message under field 4.
    /// </summary>
    private static void Write(global::Net.duobao_drop obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Net.duobao_drop)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.duobao_drop), obj.GetType());
        {
            bool val = obj.is_win;
            if(val != default(bool))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            int val = obj.money_add;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.exp_add;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            global::Net.Item val = obj.item_add;
            if(val != null)
            {
                // Tag byte for field 4, length-delimited, is 0x22 (4 shifted left by 3, OR 2).
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            int val = obj.duobao_add;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::Net.duobao_drop Read(global::Net.duobao_drop obj, ProtoReader source) {
        // Field-number constants for the switch; the fifth is declared on its own line but is used
        // the same way.
        int num; const int FieldEntry_1 = 1, FieldEntry_2 = 2, FieldEntry_3 = 3, FieldEntry_4 = 4;
 const int FieldEntry_5 = 5;
        while((num = source.ReadFieldHeader()) > 0) { switch(num) {
    case FieldEntry_1: {
    if(obj == null) {object tmp = new global::Net.duobao_drop(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.duobao_drop)tmp;}
    {
        bool tmp = source.ReadBoolean();
        obj.is_win = tmp;
    }
    break;
}
    case FieldEntry_2: {
    if(obj == null) {object tmp = new global::Net.duobao_drop(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.duobao_drop)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.money_add = tmp;
    }
    break;
}
    case FieldEntry_3: {
    if(obj == null) {object tmp = new global::Net.duobao_drop(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.duobao_drop)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.exp_add = tmp;
    }
    break;
}
    case FieldEntry_4: {
    if(obj == null) {object tmp = new global::Net.duobao_drop(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.duobao_drop)tmp;}
    {
        // As with the player fields above, the current item_add is passed to the nested Read for
        // merging and is replaced only when a result comes back.
        global::Net.duobao_drop z = obj;
        global::Net.Item oldVal = obj.item_add;
        SubItemToken token = ProtoReader.StartSubItem(source);
        global::Net.Item newVal = Read(oldVal, source);
        ProtoReader.EndSubItem(token, source);
        if(newVal != null)
        {
            z.item_add = newVal;
        }
    }
    break;
}
    case FieldEntry_5: {
    if(obj == null) {object tmp = new global::Net.duobao_drop(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.duobao_drop)tmp;}
    {
        int tmp = source.ReadInt32();
        obj.duobao_add = tmp;
    }
    break;
}
    default: {
    if(obj == null) {object tmp = new global::Net.duobao_drop(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.duobao_drop)tmp;}
    source.AppendExtensionData(obj);
    break;
}
        }} if(obj == null) {object tmp = new global::Net.duobao_drop(); ProtoReader.NoteObject(tmp, source); obj = (global::Net.duobao_drop)tmp;}
        return obj;
    }
    /// <summary>
    /// Writes a FriendPlayer: friend_id is written unconditionally, even when zero, while the
    /// nested player and the three later fields are skipped at null, false or zero.
    /// </summary>
    private static void Write(global::Net.FriendPlayer obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Net.FriendPlayer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.FriendPlayer), obj.GetType());
        {
            int val = obj.friend_id;
            // Field 1 uses tag byte 0x08; a friend_id of 300 then follows as the two-byte varint
            // AC 02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        {
            global::Net.Friend val = obj.player;
            if(val != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            bool val = obj.can_taken;
            if(val != default(bool))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            bool val = obj.can_give;
            if(val != default(bool))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            int val = obj.create_time;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        // Extension data goes last, after field 5, in the same position as in every other writer
        // here.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
