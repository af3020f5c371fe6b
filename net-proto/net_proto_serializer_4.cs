/*
 * Converts eight client-to-server message types to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each type has a static Write that emits its fields
 * in ascending field-number order and a static Read that loops over field headers until the
 * message ends. Every type carries pid as field 1 and key as field 2, and both are always written,
 * even when zero. Any further fields (3 and 4) are written only when they differ from their
 * default, and the readers then leave the default in place. Each Read fills the instance passed
 * in, or creates one on the first field, and registers it with NoteObject.
 */
using ProtoBuf;

#pragma warning disable CS0612, CS1591, CS3021, IDE0079, IDE1006
public sealed partial class net_proto_serializer_4 : ProtoBuf.Meta.TypeModel
{
    private readonly System.Type[] knownTypes;
    /// <summary>
    /// Writes pid and key as varint fields 1 and 2 with no default check, so a zero pid still costs
    /// two bytes (header plus a single zero byte).
    /// </summary>
    private static void Write(Net.C2S_WenzhangClearCd obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact type comparison refuses subclasses, because only the fields listed here would
        // reach the stream and anything a subclass adds would be silently dropped.
        if (obj.GetType() != typeof(Net.C2S_WenzhangClearCd))
        {
            ThrowUnexpectedSubtype(typeof(Net.C2S_WenzhangClearCd), obj.GetType());
        }
        int num = obj.pid;
        // The field header combines the field number and wire type as (1 << 3) | 0 = 0x08. For
        // example, pid 300 then follows as the varint bytes 0xAC 0x02. A negative int32 is
        // sign-extended and takes ten bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.key;
        // The field 2 header is (2 << 3) | 0 = 0x10, so a message with pid 300 and key 5 is the
        // five bytes 08 AC 02 10 05.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }

    /// <summary>
    /// Merges fields from the reader into obj. When obj is null, a new instance is built on the
    /// first field header and otherwise only at the end. Fields missing from the stream keep
    /// whatever value the passed-in object already had.
    /// </summary>
    private static Net.C2S_WenzhangClearCd Read(Net.C2S_WenzhangClearCd obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message, which stops the loop.
        // Each recognised case uses continue, so only unmatched field numbers fall past the
        // switch.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    // The object is created lazily and handed to NoteObject straight away, before
                    // any value is assigned, so the reader has the instance registered before
                    // reading its contents.
                    if (obj == null)
                    {
                        obj = new Net.C2S_WenzhangClearCd();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // If field 1 appears more than once, each read overwrites the last, so the
                    // final occurrence wins.
                    obj.pid = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WenzhangClearCd();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.key = reader.ReadInt32();
                    continue;
                }
            }
            // An unknown field number still forces the object to exist, then SkipField consumes
            // its payload according to its wire type. This keeps the reader aligned on the next
            // header. Without the skip, the payload bytes would be parsed as a header.
            if (obj == null)
            {
                obj = new Net.C2S_WenzhangClearCd();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.SkipField();
        }
        // With an empty message and a null obj, no case has run, so this creates a default
        // instance. Read therefore never returns null.
        if (obj == null)
        {
            obj = new Net.C2S_WenzhangClearCd();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Fields 1 and 2 are written unconditionally. Fields 3 and 4 are optional and are omitted at
    /// their default values.
    /// </summary>
    private static void Write(Net.C2S_WenzhangSwipe obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Net.C2S_WenzhangSwipe))
        {
            ThrowUnexpectedSubtype(typeof(Net.C2S_WenzhangSwipe), obj.GetType());
        }
        int num = obj.pid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.wenzhang_entry;
        // A zero wenzhang_entry is left out entirely. Read then leaves the field at its default,
        // so the value 0 still round-trips.
        if (num3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        float num4 = obj.escapeK;
        // The comparison treats -0f as equal to 0f, so negative zero is omitted and reads back as
        // positive zero. NaN compares unequal to 0f, so it is written.
        if (num4 != 0f)
        {
            // Fixed32 stores the float as four little-endian bytes whatever its value. The header
            // is (4 << 3) | 5 = 0x25, so escapeK 1.5f adds five bytes: 25 00 00 C0 3F.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num4, writer);
        }
    }

    /// <summary>
    /// Accepts fields 1 to 4 in any order. A message holding only pid and key leaves wenzhang_entry
    /// at 0 and escapeK at 0f on a new instance.
    /// </summary>
    private static Net.C2S_WenzhangSwipe Read(Net.C2S_WenzhangSwipe obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WenzhangSwipe();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.pid = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WenzhangSwipe();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.key = reader.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WenzhangSwipe();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The wire carries 0 only if the sender wrote it explicitly. The paired writer
                    // never does, so a missing field 3 and an explicit zero end up the same.
                    obj.wenzhang_entry = reader.ReadInt32();
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WenzhangSwipe();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadSingle expects the Fixed32 layout that the writer uses for field 4.
                    obj.escapeK = reader.ReadSingle();
                    continue;
                }
            }
            if (obj == null)
            {
                obj = new Net.C2S_WenzhangSwipe();
                ProtoReader.NoteObject(obj, reader);
            }
            // Skipping unknown fields lets a newer sender add field numbers without breaking this
            // reader.
            reader.SkipField();
        }
        if (obj == null)
        {
            obj = new Net.C2S_WenzhangSwipe();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// use_diamond is sent only when true. A false value is absent from the stream and reads back
    /// as the bool default.
    /// </summary>
    private static void Write(Net.C2S_WorldBossAddBuff obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Net.C2S_WorldBossAddBuff))
        {
            ThrowUnexpectedSubtype(typeof(Net.C2S_WorldBossAddBuff), obj.GetType());
        }
        int num = obj.pid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        bool num3 = obj.use_diamond;
        if (num3)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            // The boolean is encoded as a varint 1 after header 0x18 ((3 << 3) | 0), adding two
            // bytes to the message.
            global::ProtoBuf.ProtoWriter.WriteBoolean(num3, writer);
        }
    }

    /// <summary>
    /// Mirrors the writer: field 3 sets use_diamond, and its absence leaves the existing or default
    /// value.
    /// </summary>
    private static Net.C2S_WorldBossAddBuff Read(Net.C2S_WorldBossAddBuff obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WorldBossAddBuff();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.pid = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WorldBossAddBuff();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.key = reader.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WorldBossAddBuff();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadBoolean reads a varint, and the field is set to true only when that
                    // value is nonzero.
                    obj.use_diamond = reader.ReadBoolean();
                    continue;
                }
            }
            if (obj == null)
            {
                obj = new Net.C2S_WorldBossAddBuff();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            obj = new Net.C2S_WorldBossAddBuff();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Same two-field layout as the C2S_WenzhangClearCd writer: pid as field 1 and key as field 2,
    /// both always written.
    /// </summary>
    private static void Write(Net.C2S_WorldBossClearCd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Net.C2S_WorldBossClearCd))
        {
            ThrowUnexpectedSubtype(typeof(Net.C2S_WorldBossClearCd), obj.GetType());
        }
        int num = obj.pid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }

    /// <summary>
    /// Reads only fields 1 and 2 and skips every other field number, returning a fresh default
    /// instance when the message is empty and obj is null.
    /// </summary>
    private static Net.C2S_WorldBossClearCd Read(Net.C2S_WorldBossClearCd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WorldBossClearCd();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.pid = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WorldBossClearCd();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.key = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null)
            {
                obj = new Net.C2S_WorldBossClearCd();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            obj = new Net.C2S_WorldBossClearCd();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Has the same two-field layout as the other pid/key-only messages, so its bytes are
    /// indistinguishable from theirs. The message kind has to be known from outside the payload.
    /// </summary>
    private static void Write(Net.C2S_WorldBossGetRank obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Net.C2S_WorldBossGetRank))
        {
            ThrowUnexpectedSubtype(typeof(Net.C2S_WorldBossGetRank), obj.GetType());
        }
        int num = obj.pid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }

    /// <summary>
    /// Mirrors the writer above. Repeated fields overwrite earlier values, and unknown ones are
    /// skipped.
    /// </summary>
    private static Net.C2S_WorldBossGetRank Read(Net.C2S_WorldBossGetRank obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WorldBossGetRank();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.pid = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WorldBossGetRank();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.key = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null)
            {
                obj = new Net.C2S_WorldBossGetRank();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            obj = new Net.C2S_WorldBossGetRank();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes only pid and key, each as a varint with its header, in field order 1 then 2.
    /// </summary>
    private static void Write(Net.C2S_WorldBossTakenBox obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Net.C2S_WorldBossTakenBox))
        {
            ThrowUnexpectedSubtype(typeof(Net.C2S_WorldBossTakenBox), obj.GetType());
        }
        int num = obj.pid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }

    /// <summary>
    /// Same decode loop as the other pid/key messages. The object is created on the first header,
    /// or at the end if there were no headers.
    /// </summary>
    private static Net.C2S_WorldBossTakenBox Read(Net.C2S_WorldBossTakenBox obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WorldBossTakenBox();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.pid = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_WorldBossTakenBox();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.key = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null)
            {
                obj = new Net.C2S_WorldBossTakenBox();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            obj = new Net.C2S_WorldBossTakenBox();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the two mandatory varint fields, pid then key. There is no optional field to test for
    /// a default.
    /// </summary>
    private static void Write(Net.C2S_DorsavikAddDiamond obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Net.C2S_DorsavikAddDiamond))
        {
            ThrowUnexpectedSubtype(typeof(Net.C2S_DorsavikAddDiamond), obj.GetType());
        }
        int num = obj.pid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }

    /// <summary>
    /// Reads fields 1 and 2 into obj and discards anything else with SkipField, so extra fields
    /// from a sender do not cause a failure.
    /// </summary>
    private static Net.C2S_DorsavikAddDiamond Read(Net.C2S_DorsavikAddDiamond obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_DorsavikAddDiamond();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.pid = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_DorsavikAddDiamond();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.key = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null)
            {
                obj = new Net.C2S_DorsavikAddDiamond();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            obj = new Net.C2S_DorsavikAddDiamond();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// pid and key are mandatory as in every message here. event_type is field 3 and is sent only
    /// when nonzero.
    /// </summary>
    private static void Write(Net.C2S_DorsavikEventTaken obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Net.C2S_DorsavikEventTaken))
        {
            ThrowUnexpectedSubtype(typeof(Net.C2S_DorsavikEventTaken), obj.GetType());
        }
        int num = obj.pid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // An event_type of 0 is not written, so a receiver cannot tell an explicit 0 from an
        // absent field.
        int num3 = obj.event_type;
        if (num3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
    }

    /// <summary>
    /// Field 3 sets event_type when present. Otherwise a new instance keeps 0 and a passed-in
    /// instance keeps its prior value.
    /// </summary>
    private static Net.C2S_DorsavikEventTaken Read(Net.C2S_DorsavikEventTaken obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_DorsavikEventTaken();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.pid = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_DorsavikEventTaken();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.key = reader.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        obj = new Net.C2S_DorsavikEventTaken();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // A negative event_type arrives as a ten-byte sign-extended varint, which
                    // ReadInt32 truncates back to the original 32-bit value.
                    obj.event_type = reader.ReadInt32();
                    continue;
                }
            }
            if (obj == null)
            {
                obj = new Net.C2S_DorsavikEventTaken();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            obj = new Net.C2S_DorsavikEventTaken();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
#pragma warning restore CS0612, CS1591, CS3021, IDE0079, IDE1006
