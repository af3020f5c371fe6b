/*
 * Converts three config record types (Cfg.Adventure, Cfg.AllLogin and Cfg.Area) to and from the
 * protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each type has a Write
 * and a Read that share a fixed field-number layout, so the two must be changed together or saved
 * data will no longer load. Write emits fields in ascending field-number order. Read accepts
 * fields in any order and dispatches on each header's number. Read also merges into an instance
 * the caller passes in, or creates one on the first field it meets. The Adventure pair also
 * converts the OpenLevelType enum through a two-way table of wire numbers 0 to 41.
 */
using System;
using ProtoBuf;
using Cfg;

public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes every Adventure field in order 1 to 12. The int fields and the enum are always
    /// written, so a zero still costs a header byte plus a value byte. The three strings are
    /// written only when they are not null, which lets Read leave those members unset.
    /// </summary>
    private static void Write(Cfg.Adventure obj, ProtoBuf.ProtoWriter dest)
    {
        // Only an exact Cfg.Adventure passes this check. A derived instance is rejected here
        // instead of being written with only the Adventure fields, which would lose its extra
        // members without any error.
        if (((object)obj).GetType()
            != typeof(Cfg.Adventure))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.Adventure),
                ((object)obj).GetType());
        }
        // Field 1 is written even when entry is 0. With Variant wire type the key is (1 << 3) | 0
        // = 0x08, so entry = 0 becomes the two bytes 08 00.
        int val = obj.entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        Cfg.OpenLevelType val2 = obj.openLevelType;
        // The header is written before the value is known to be valid, so an out-of-table enum
        // value throws after field 2's header is already in dest. The wire number comes only from
        // this table and does not depend on the enum's underlying values. For example, Holiday36
        // is written as 12 and Holiday65 as 41.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); switch (val2)
        {
            case Cfg.OpenLevelType.CommonChapter:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case Cfg.OpenLevelType.Holiday134:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Cfg.OpenLevelType.Holiday210:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case Cfg.OpenLevelType.HareChristmas1225:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case Cfg.OpenLevelType.Holiday303:
                ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case Cfg.OpenLevelType.Mythology:
                ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case Cfg.OpenLevelType.ZhongQiu09:
                ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case Cfg.OpenLevelType.Holiday31:
                ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case Cfg.OpenLevelType.Holiday32:
                ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case Cfg.OpenLevelType.Holiday33:
                ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case Cfg.OpenLevelType.Holiday34:
                ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case Cfg.OpenLevelType.Holiday35:
                ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            case Cfg.OpenLevelType.Holiday36:
                ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                break;
            case Cfg.OpenLevelType.Holiday37:
                ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                break;
            case Cfg.OpenLevelType.Holiday38:
                ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                break;
            case Cfg.OpenLevelType.Holiday39:
                ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                break;
            case Cfg.OpenLevelType.Holiday40:
                ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                break;
            case Cfg.OpenLevelType.Holiday41:
                ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                break;
            case Cfg.OpenLevelType.Holiday42:
                ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                break;
            case Cfg.OpenLevelType.Holiday43:
                ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                break;
            case Cfg.OpenLevelType.Holiday44:
                ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                break;
            case Cfg.OpenLevelType.Holiday45:
                ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                break;
            case Cfg.OpenLevelType.Holiday46:
                ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                break;
            case Cfg.OpenLevelType.Holiday47:
                ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                break;
            case Cfg.OpenLevelType.Holiday48:
                ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                break;
            case Cfg.OpenLevelType.Holiday49:
                ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                break;
            case Cfg.OpenLevelType.Holiday50:
                ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                break;
            case Cfg.OpenLevelType.Holiday51:
                ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                break;
            case Cfg.OpenLevelType.Holiday52:
                ProtoBuf.ProtoWriter.WriteInt32(28, dest);
                break;
            case Cfg.OpenLevelType.Holiday53:
                ProtoBuf.ProtoWriter.WriteInt32(29, dest);
                break;
            case Cfg.OpenLevelType.Holiday54:
                ProtoBuf.ProtoWriter.WriteInt32(30, dest);
                break;
            case Cfg.OpenLevelType.Holiday55:
                ProtoBuf.ProtoWriter.WriteInt32(31, dest);
                break;
            case Cfg.OpenLevelType.Holiday56:
                ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                break;
            case Cfg.OpenLevelType.Holiday57:
                ProtoBuf.ProtoWriter.WriteInt32(33, dest);
                break;
            case Cfg.OpenLevelType.Holiday58:
                ProtoBuf.ProtoWriter.WriteInt32(34, dest);
                break;
            case Cfg.OpenLevelType.Holiday59:
                ProtoBuf.ProtoWriter.WriteInt32(35, dest);
                break;
            case Cfg.OpenLevelType.Holiday60:
                ProtoBuf.ProtoWriter.WriteInt32(36, dest);
                break;
            case Cfg.OpenLevelType.Holiday61:
                ProtoBuf.ProtoWriter.WriteInt32(37, dest);
                break;
            case Cfg.OpenLevelType.Holiday62:
                ProtoBuf.ProtoWriter.WriteInt32(38, dest);
                break;
            case Cfg.OpenLevelType.Holiday63:
                ProtoBuf.ProtoWriter.WriteInt32(39, dest);
                break;
            case Cfg.OpenLevelType.Holiday64:
                ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                break;
            case Cfg.OpenLevelType.Holiday65:
                ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                break;
            // Any OpenLevelType value missing from the 42 cases above ends here, for example an
            // integer cast to the enum. ThrowEnumException raises an error, so Read's table never
            // has to handle that number.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, val2);
                break;
        }
        // Only null strings are skipped. An empty string is not null, so it is still written as
        // field 3 with a zero length. The String key for field 3 is (3 << 3) | 2 = 26.
        string val3 = obj.text;
        if (val3 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val3, dest);
        }
        string val4 = obj.zh_tw_text;
        if (val4 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val4, dest);
        }
        string val5 = obj.zh_en_text;
        if (val5 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val5, dest);
        }
        // The money and item entry/count fields (6 to 12) are always written, in pairs of entry
        // then count for items 1 to 3. A negative int32 is written as a ten-byte varint, so
        // negative values make the output larger but still read back correctly.
        int val6 = obj.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
        int val7 = obj.item1Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
        int val8 = obj.item1Num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
        int val9 = obj.item2Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val9, dest);
        int val10 = obj.item2Num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val10, dest);
        int val11 = obj.item3Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val11, dest);
        int val12 = obj.item3Num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val12, dest);
    }
    /// <summary>
    /// Reads fields until the message ends and returns the populated instance. If obj is not null
    /// it is updated in place, and members whose fields are absent keep their current values. If
    /// obj is null, the first field seen, known or unknown, creates the instance.
    /// </summary>
    private static Cfg.Adventure Read(Cfg.Adventure obj, ProtoBuf.ProtoReader source)
    {
        // val is initialised because the default branch of the enum switch does not assign it, and
        // C# needs it definitely assigned before the assignment after that switch. It is never
        // stored while still holding this default: either a case assigns it or the default branch
        // throws.
        Cfg.OpenLevelType val = default;
        int num;
        // ReadFieldHeader returns 0 or less once the message has no more fields, which ends the
        // loop. If a field number appears twice, the later value overwrites the earlier one.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case repeats this lazy creation, so the object exists no matter which
                    // field comes first. NoteObject registers the new instance with the reader
                    // right after construction and before any member is set.
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.entry = source.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // obj2 is a second reference to the same instance. The enum is decoded into
                    // val first and stored only after the switch completes.
                    Cfg.Adventure obj2 = obj;
                    int rawValue = source.ReadInt32();
                    // This table is the exact inverse of the one in Write, so each member
                    // round-trips. For example, raw 12 becomes Holiday36, and raw 0 becomes
                    // CommonChapter.
                    switch (rawValue)
                    {
                        case 0:
                            val = Cfg.OpenLevelType.CommonChapter;
                            break;
                        case 1:
                            val = Cfg.OpenLevelType.Holiday134;
                            break;
                        case 2:
                            val = Cfg.OpenLevelType.Holiday210;
                            break;
                        case 3:
                            val = Cfg.OpenLevelType.HareChristmas1225;
                            break;
                        case 4:
                            val = Cfg.OpenLevelType.Holiday303;
                            break;
                        case 5:
                            val = Cfg.OpenLevelType.Mythology;
                            break;
                        case 6:
                            val = Cfg.OpenLevelType.ZhongQiu09;
                            break;
                        case 7:
                            val = Cfg.OpenLevelType.Holiday31;
                            break;
                        case 8:
                            val = Cfg.OpenLevelType.Holiday32;
                            break;
                        case 9:
                            val = Cfg.OpenLevelType.Holiday33;
                            break;
                        case 10:
                            val = Cfg.OpenLevelType.Holiday34;
                            break;
                        case 11:
                            val = Cfg.OpenLevelType.Holiday35;
                            break;
                        case 12:
                            val = Cfg.OpenLevelType.Holiday36;
                            break;
                        case 13:
                            val = Cfg.OpenLevelType.Holiday37;
                            break;
                        case 14:
                            val = Cfg.OpenLevelType.Holiday38;
                            break;
                        case 15:
                            val = Cfg.OpenLevelType.Holiday39;
                            break;
                        case 16:
                            val = Cfg.OpenLevelType.Holiday40;
                            break;
                        case 17:
                            val = Cfg.OpenLevelType.Holiday41;
                            break;
                        case 18:
                            val = Cfg.OpenLevelType.Holiday42;
                            break;
                        case 19:
                            val = Cfg.OpenLevelType.Holiday43;
                            break;
                        case 20:
                            val = Cfg.OpenLevelType.Holiday44;
                            break;
                        case 21:
                            val = Cfg.OpenLevelType.Holiday45;
                            break;
                        case 22:
                            val = Cfg.OpenLevelType.Holiday46;
                            break;
                        case 23:
                            val = Cfg.OpenLevelType.Holiday47;
                            break;
                        case 24:
                            val = Cfg.OpenLevelType.Holiday48;
                            break;
                        case 25:
                            val = Cfg.OpenLevelType.Holiday49;
                            break;
                        case 26:
                            val = Cfg.OpenLevelType.Holiday50;
                            break;
                        case 27:
                            val = Cfg.OpenLevelType.Holiday51;
                            break;
                        case 28:
                            val = Cfg.OpenLevelType.Holiday52;
                            break;
                        case 29:
                            val = Cfg.OpenLevelType.Holiday53;
                            break;
                        case 30:
                            val = Cfg.OpenLevelType.Holiday54;
                            break;
                        case 31:
                            val = Cfg.OpenLevelType.Holiday55;
                            break;
                        case 32:
                            val = Cfg.OpenLevelType.Holiday56;
                            break;
                        case 33:
                            val = Cfg.OpenLevelType.Holiday57;
                            break;
                        case 34:
                            val = Cfg.OpenLevelType.Holiday58;
                            break;
                        case 35:
                            val = Cfg.OpenLevelType.Holiday59;
                            break;
                        case 36:
                            val = Cfg.OpenLevelType.Holiday60;
                            break;
                        case 37:
                            val = Cfg.OpenLevelType.Holiday61;
                            break;
                        case 38:
                            val = Cfg.OpenLevelType.Holiday62;
                            break;
                        case 39:
                            val = Cfg.OpenLevelType.Holiday63;
                            break;
                        case 40:
                            val = Cfg.OpenLevelType.Holiday64;
                            break;
                        case 41:
                            val = Cfg.OpenLevelType.Holiday65;
                            break;
                        // Unlike an unknown field number, which is skipped, an unknown enum number
                        // stops the read with an error, so a stream holding a wire number above 41
                        // cannot be loaded.
                        default:
                            source.ThrowEnumException(typeof(Cfg.OpenLevelType),
                                rawValue);
                            break;
                    }
                    // The store happens only after a successful decode. If the decode throws,
                    // openLevelType on a caller-supplied object keeps its earlier value.
                    obj2.openLevelType = val;
                    break;
                case 3:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    Cfg.Adventure obj3 = obj;
                    // A null result leaves text unchanged. When merging into an existing object,
                    // the previous text therefore survives, and the empty else branch has no
                    // effect.
                    string val2 = source.ReadString();
                    if (val2 != null)
                    {
                        obj3.text = val2;
                    }
                    else
                    {
                    }
                    break;
                case 4:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    Cfg.Adventure obj4 = obj;
                    // Works the same way as field 3. A null read keeps any existing zh_tw_text
                    // instead of clearing it.
                    string val3 = source.ReadString();
                    if (val3 != null)
                    {
                        obj4.zh_tw_text = val3;
                    }
                    else
                    {
                    }
                    break;
                case 5:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    Cfg.Adventure obj5 = obj;
                    // Same rule for zh_en_text: it is assigned only when the reader returns a
                    // string.
                    string val4 = source.ReadString();
                    if (val4 != null)
                    {
                        obj5.zh_en_text = val4;
                    }
                    else
                    {
                    }
                    break;
                case 6:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // The int fields 6 to 12 are assigned directly, with no range check. Whatever
                    // the stream holds, including negatives, ends up in the member.
                    obj.money = source.ReadInt32();
                    break;
                case 7:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.item1Entry = source.ReadInt32();
                    break;
                case 8:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.item1Num = source.ReadInt32();
                    break;
                case 9:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.item2Entry = source.ReadInt32();
                    break;
                case 10:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.item2Num = source.ReadInt32();
                    break;
                case 11:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.item3Entry = source.ReadInt32();
                    break;
                case 12:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.item3Num = source.ReadInt32();
                    break;
                // Field numbers outside 1 to 12 still create the object, then SkipField advances
                // the reader past the value according to its wire type. This lets data with extra
                // fields load, but those values are dropped.
                default:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Adventure();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // An empty message yields no headers, so obj is still null here if the caller passed null.
        // A blank instance is created, so Read never returns null.
        if ((object)obj == null)
        {
            obj = new Cfg.Adventure();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes AllLogin's three int fields, 1 to 3, each always written, including zeros.
    /// </summary>
    private static void Write(Cfg.AllLogin obj, ProtoBuf.ProtoWriter dest)
    {
        // Applies the same exact-type rule as Adventure: a derived AllLogin is rejected rather
        // than written partially.
        if (((object)obj).GetType()
                != typeof(Cfg.AllLogin))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.AllLogin),
                ((object)obj).GetType());
        }
        // Worked example: entry 5, day 2 and dropTemplate 0 produce the bytes 08 05 10 02 18 00.
        // The keys are 0x08, (2 << 3) = 0x10 and (3 << 3) = 0x18, each followed by its one-byte
        // varint.
        int val = obj.entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        int val2 = obj.day;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        int val3 = obj.dropTemplate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
    }
    /// <summary>
    /// Reads AllLogin by the same merge-or-create loop as Adventure. There are no strings or enums
    /// here, so every known field is a direct int assignment.
    /// </summary>
    private static Cfg.AllLogin Read(Cfg.AllLogin obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // The loop runs until the header reader reports no more fields. A repeated field number
        // keeps the last value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created and registered on the first field only when the
                    // caller passed null. Otherwise the existing object is filled in.
                    if ((object)obj == null)
                    {
                        obj = new Cfg.AllLogin();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.entry = source.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.AllLogin();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.day = source.ReadInt32();
                    break;
                case 3:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.AllLogin();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.dropTemplate = source.ReadInt32();
                    break;
                // Unknown field numbers are skipped after making sure the object exists, so extra
                // fields in the data do not cause a failure.
                default:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.AllLogin();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // This guarantees a non-null result for an empty message, with entry, day and dropTemplate
        // left at their defaults.
        if ((object)obj == null)
        {
            obj = new Cfg.AllLogin();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes Area fields 1 to 14: entry, then the four optional strings 2 to 5, then nine ints 6
    /// to 14 that are always written.
    /// </summary>
    private static void Write(Cfg.Area obj, ProtoBuf.ProtoWriter dest)
    {
        // Only an exact Cfg.Area is accepted, matching the rule in the other Write methods.
        if (((object)obj).GetType()
                != typeof(Cfg.Area))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.Area),
                ((object)obj).GetType());
        }
        int val = obj.entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        // Each of the four strings (name, zh_tw_name, zh_en_name, bgImg) is skipped only when
        // null. Read then leaves the matching member of a merged object untouched.
        string val2 = obj.name;
        if (val2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val2, dest);
        }
        string val3 = obj.zh_tw_name;
        if (val3 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val3, dest);
        }
        string val4 = obj.zh_en_name;
        if (val4 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val4, dest);
        }
        string val5 = obj.bgImg;
        if (val5 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val5, dest);
        }
        // Fields 6 to 14 are always written, so a default Area still produces ten fields: entry
        // plus these nine. The strings, being null, are omitted.
        int val6 = obj.koDiamondCost;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
        int val7 = obj.koCardMinLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
        int val8 = obj.koDuration;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
        int val9 = obj.koNeedTili;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val9, dest);
        int val10 = obj.freeDropTemplate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val10, dest);
        int val11 = obj.koDiamondDropTemplate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val11, dest);
        int val12 = obj.koDropStone;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val12, dest);
        int val13 = obj.koDropExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val13, dest);
        int val14 = obj.koDayMaxTimes;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val14, dest);
    }
    /// <summary>
    /// Reads Area with the same loop, lazy creation and skip rules as the other Read methods,
    /// covering field numbers 1 to 14.
    /// </summary>
    private static Cfg.Area Read(Cfg.Area obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.entry = source.ReadInt32();
                    break;
                // The string fields 2 to 5 assign only non-null results, so when merging, an
                // existing name or bgImg stays unless the stream supplies a replacement.
                case 2:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    Cfg.Area obj2 = obj;
                    string val = source.ReadString();
                    if (val != null)
                    {
                        obj2.name = val;
                    }
                    else
                    {
                    }
                    break;
                case 3:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    Cfg.Area obj3 = obj;
                    string val2 = source.ReadString();
                    if (val2 != null)
                    {
                        obj3.zh_tw_name = val2;
                    }
                    else
                    {
                    }
                    break;
                case 4:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    Cfg.Area obj4 = obj;
                    string val3 = source.ReadString();
                    if (val3 != null)
                    {
                        obj4.zh_en_name = val3;
                    }
                    else
                    {
                    }
                    break;
                case 5:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    Cfg.Area obj5 = obj;
                    string val4 = source.ReadString();
                    if (val4 != null)
                    {
                        obj5.bgImg = val4;
                    }
                    else
                    {
                    }
                    break;
                case 6:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // The int fields 6 to 14 are copied straight into their members with no
                    // validation.
                    obj.koDiamondCost = source.ReadInt32();
                    break;
                case 7:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.koCardMinLevel = source.ReadInt32();
                    break;
                case 8:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.koDuration = source.ReadInt32();
                    break;
                case 9:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.koNeedTili = source.ReadInt32();
                    break;
                case 10:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.freeDropTemplate = source.ReadInt32();
                    break;
                case 11:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.koDiamondDropTemplate = source.ReadInt32();
                    break;
                case 12:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.koDropStone = source.ReadInt32();
                    break;
                case 13:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.koDropExp = source.ReadInt32();
                    break;
                case 14:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.koDayMaxTimes = source.ReadInt32();
                    break;
                // Any field number above 14, or otherwise unlisted, is passed over with SkipField
                // once the object exists.
                default:
                    if ((object)obj == null)
                    {
                        obj = new Cfg.Area();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // When no field arrived and no object was supplied, a blank Area is created, so the result
        // is never null.
        if ((object)obj == null)
        {
            obj = new Cfg.Area();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
}
