/*
 * Converts SelveVanExtra config records to and from the protobuf wire format, and writes Monster
 * records, inside a TypeModel subclass. Each writer checks the exact runtime type, then emits
 * every field in ascending tag order as a field header followed by its value, mapping each enum
 * member to a fixed integer through an explicit switch. The SelveVanExtra reader loops over field
 * headers until none remain, dispatches on the tag number and turns integers back into enum
 * members through the same tables. The reader creates its target object lazily on the first field,
 * registers it with the reader through NoteObject, and skips tags it does not list. An enum value
 * outside a table throws on both write and read.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Writes every SelveVanExtra field under tags 1 to 13. Integer and enum fields are always
    /// written, even when zero. A null string is omitted entirely. The tag numbers here must stay
    /// in step with the cases in Read.
    /// </summary>
    private static void Write(global::Cfg.SelveVanExtra obj, ProtoWriter writer)
    {
        // Rejects a subclass instance by comparing exact types. The writer knows only
        // SelveVanExtra's own fields, so a derived object would otherwise be written as if it were
        // the base type.
        if (obj.GetType() != typeof(global::Cfg.SelveVanExtra)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.SelveVanExtra), obj.GetType());

        // The local num is reused for every int field. Under protobuf int32 rules, a negative
        // value such as -1 is encoded as a ten-byte varint, while 0 to 127 take one byte.
        int num = obj.entry;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.cardEntry;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        // The null check drops the whole field, header included. An empty string is not null, so
        // it is still written as a zero-length field, and the reader then sets icon to it.
        string str = obj.icon;
        if (str != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }

        // The wire number comes from this switch and not from the enum's underlying value.
        // ClickActive goes out as 2 whatever number the enum declaration gives it, and the
        // reader's case 4 must map 2 back to ClickActive.
        global::Cfg.SelveVanActiveType val = obj.selveVanActiveType;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        switch (val)
        {
            case global::Cfg.SelveVanActiveType.None:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::Cfg.SelveVanActiveType.Passive:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Cfg.SelveVanActiveType.ClickActive:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::Cfg.SelveVanActiveType.PressLeftActive:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::Cfg.SelveVanActiveType.PressRightActive:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                // A value outside the five members, such as a SelveVanActiveType cast from 7,
                // throws here. The tag 4 header has already been written by then, so the output
                // for this object is left incomplete.
                ProtoWriter.ThrowEnumException(writer, val);
                break;
        }

        num = obj.skillId;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.extraNum;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        global::Cfg.SelveVanAddType val2 = obj.selveVanAddType1;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        // This table is repeated for tag 9 and in the reader's cases 7 and 9. A new SelveVanAddType
        // member must be added in all four places, or it is rejected on write or on read.
        switch (val2)
        {
            case global::Cfg.SelveVanAddType.None:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::Cfg.SelveVanAddType.Maxhp:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Cfg.SelveVanAddType.Maxmp:
                ProtoWriter.WriteInt32(2, writer);
                break;
            // Members 3 and 4 are matched by raw cast rather than by name. The number written
            // equals the cast value, and the reader produces the same casts for 3 and 4.
            case (global::Cfg.SelveVanAddType)3:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case (global::Cfg.SelveVanAddType)4:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::Cfg.SelveVanAddType.Hp:
                ProtoWriter.WriteInt32(5, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, val2);
                break;
        }

        num = obj.needNum1;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        // selveVanAddType2 reuses the val2 local and the same number table as tag 7, so both
        // fields of this enum type share one encoding.
        val2 = obj.selveVanAddType2;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        switch (val2)
        {
            case global::Cfg.SelveVanAddType.None:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::Cfg.SelveVanAddType.Maxhp:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Cfg.SelveVanAddType.Maxmp:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case (global::Cfg.SelveVanAddType)3:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case (global::Cfg.SelveVanAddType)4:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::Cfg.SelveVanAddType.Hp:
                ProtoWriter.WriteInt32(5, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, val2);
                break;
        }

        num = obj.needNum2;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        // Desc is an int and goes out as a varint like the other integer fields. It is written
        // even when zero.
        num = obj.Desc;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        // GemFxType maps None through Weaken to 0 through 5. Reader case 12 holds the matching
        // reverse table.
        global::Cfg.GemFxType val3 = obj.effect;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        switch (val3)
        {
            case global::Cfg.GemFxType.None:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case global::Cfg.GemFxType.Stun:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Cfg.GemFxType.Burning:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::Cfg.GemFxType.Poison:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::Cfg.GemFxType.Silent:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::Cfg.GemFxType.Weaken:
                ProtoWriter.WriteInt32(5, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, val3);
                break;
        }

        // needLev is the last field, tag 13. Every tag from 1 to 13 is written except 3 when icon
        // is null.
        num = obj.needLev;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

    }

    /// <summary>
    /// Reads one SelveVanExtra message into obj, or into a new instance when obj is null. Each tag
    /// present overwrites its field, and fields whose tags are absent keep the values obj already
    /// had. The result is never null.
    /// </summary>
    private static global::Cfg.SelveVanExtra Read(global::Cfg.SelveVanExtra obj, ProtoReader reader)
    {
        // These enum locals start at their defaults. val2 is shared by cases 7 and 9, and every
        // case assigns it on a recognised number before storing it.
        global::Cfg.SelveVanActiveType val = default(global::Cfg.SelveVanActiveType);
        global::Cfg.SelveVanAddType val2 = default(global::Cfg.SelveVanAddType);
        global::Cfg.GemFxType val3 = default(global::Cfg.GemFxType);
        int num;
        // ReadFieldHeader returns the next field's tag, or 0 when the message has no more fields,
        // which ends the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Every listed case ends with continue. The code after this switch therefore runs only
            // for tag numbers that no case handles.
            switch (num)
            {
                case 1:
                    {
                        // The null check is repeated in each case, so whichever tag arrives first
                        // creates the object and registers it with the reader before any field is
                        // assigned.
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        // If tag 1 appears twice in the stream, the second value overwrites the
                        // first. The same last-wins rule holds for every scalar field here.
                        obj.entry = reader.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        obj.cardEntry = reader.ReadInt32();
                        continue;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        global::Cfg.SelveVanExtra selveVanExtra = obj;
                        // A null result leaves icon unchanged. An empty string is not null, so it
                        // replaces icon.
                        string icon = reader.ReadString();
                        if (icon != null) selveVanExtra.icon = icon;
                        continue;
                    }
                case 4:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        global::Cfg.SelveVanExtra selveVanExtra2 = obj;
                        // The nested checks turn 0 to 4 into None, Passive, ClickActive,
                        // PressLeftActive and PressRightActive. For example, 3 falls through three
                        // inequalities and sets val to PressLeftActive.
                        int num2 = reader.ReadInt32();
                        if (num2 != 0)
                        {
                            if (num2 != 1)
                            {
                                if (num2 != 2)
                                {
                                    if (num2 != 3)
                                    {
                                        if (num2 != 4)
                                        {
                                            // Any other number, such as 5 or -1, reaches this call
                                            // with the enum type and the offending value.
                                            reader.ThrowEnumException(typeof(global::Cfg.SelveVanActiveType), num2);
                                        }
                                        else
                                        {
                                            val = global::Cfg.SelveVanActiveType.PressRightActive;
                                        }
                                    }
                                    else
                                    {
                                        val = global::Cfg.SelveVanActiveType.PressLeftActive;
                                    }
                                }
                                else
                                {
                                    val = global::Cfg.SelveVanActiveType.ClickActive;
                                }
                            }
                            else
                            {
                                val = global::Cfg.SelveVanActiveType.Passive;
                            }
                        }
                        else
                        {
                            val = global::Cfg.SelveVanActiveType.None;
                        }

                        // Assigned only after the table lookup, so the field is written once per
                        // tag-4 occurrence.
                        selveVanExtra2.selveVanActiveType = val;
                        continue;
                    }
                case 5:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        // skillId, extraNum, needNum1, needNum2, Desc and needLev are plain int32
                        // reads, with no range checks.
                        obj.skillId = reader.ReadInt32();
                        continue;
                    }
                case 6:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        obj.extraNum = reader.ReadInt32();
                        continue;
                    }
                case 7:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        global::Cfg.SelveVanExtra selveVanExtra3 = obj;
                        int num2 = reader.ReadInt32();
                        // Accepts 0 to 5, the same numbers Write emits for tag 7. Case 9 below
                        // repeats the table for selveVanAddType2.
                        if (num2 != 0)
                        {
                            if (num2 != 1)
                            {
                                if (num2 != 2)
                                {
                                    if (num2 != 3)
                                    {
                                        if (num2 != 4)
                                        {
                                            if (num2 != 5)
                                            {
                                                reader.ThrowEnumException(typeof(global::Cfg.SelveVanAddType), num2);
                                            }
                                            else
                                            {
                                                val2 = global::Cfg.SelveVanAddType.Hp;
                                            }
                                        }
                                        else
                                        {
                                            val2 = (global::Cfg.SelveVanAddType)4;
                                        }
                                    }
                                    else
                                    {
                                        val2 = (global::Cfg.SelveVanAddType)3;
                                    }
                                }
                                else
                                {
                                    val2 = global::Cfg.SelveVanAddType.Maxmp;
                                }
                            }
                            else
                            {
                                val2 = global::Cfg.SelveVanAddType.Maxhp;
                            }
                        }
                        else
                        {
                            val2 = global::Cfg.SelveVanAddType.None;
                        }

                        // Stored into selveVanAddType1 through the alias taken above. Case 9
                        // writes selveVanAddType2 instead, although both use the same val2 local.
                        selveVanExtra3.selveVanAddType1 = val2;
                        continue;
                    }
                case 8:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        obj.needNum1 = reader.ReadInt32();
                        continue;
                    }
                case 9:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        global::Cfg.SelveVanExtra selveVanExtra4 = obj;
                        // The same six-entry table as case 7, so 4 becomes the cast value 4 and 6
                        // throws.
                        int num2 = reader.ReadInt32();
                        if (num2 != 0)
                        {
                            if (num2 != 1)
                            {
                                if (num2 != 2)
                                {
                                    if (num2 != 3)
                                    {
                                        if (num2 != 4)
                                        {
                                            if (num2 != 5)
                                            {
                                                reader.ThrowEnumException(typeof(global::Cfg.SelveVanAddType), num2);
                                            }
                                            else
                                            {
                                                val2 = global::Cfg.SelveVanAddType.Hp;
                                            }
                                        }
                                        else
                                        {
                                            val2 = (global::Cfg.SelveVanAddType)4;
                                        }
                                    }
                                    else
                                    {
                                        val2 = (global::Cfg.SelveVanAddType)3;
                                    }
                                }
                                else
                                {
                                    val2 = global::Cfg.SelveVanAddType.Maxmp;
                                }
                            }
                            else
                            {
                                val2 = global::Cfg.SelveVanAddType.Maxhp;
                            }
                        }
                        else
                        {
                            val2 = global::Cfg.SelveVanAddType.None;
                        }

                        selveVanExtra4.selveVanAddType2 = val2;
                        continue;
                    }
                case 10:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        obj.needNum2 = reader.ReadInt32();
                        continue;
                    }
                case 11:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        obj.Desc = reader.ReadInt32();
                        continue;
                    }
                case 12:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        global::Cfg.SelveVanExtra selveVanExtra5 = obj;
                        // Reverses the writer's GemFxType table. For example, 5 becomes Weaken and
                        // 2 becomes Burning, while 6 throws.
                        int num2 = reader.ReadInt32();
                        if (num2 != 0)
                        {
                            if (num2 != 1)
                            {
                                if (num2 != 2)
                                {
                                    if (num2 != 3)
                                    {
                                        if (num2 != 4)
                                        {
                                            if (num2 != 5)
                                            {
                                                reader.ThrowEnumException(typeof(global::Cfg.GemFxType), num2);
                                            }
                                            else
                                            {
                                                val3 = global::Cfg.GemFxType.Weaken;
                                            }
                                        }
                                        else
                                        {
                                            val3 = global::Cfg.GemFxType.Silent;
                                        }
                                    }
                                    else
                                    {
                                        val3 = global::Cfg.GemFxType.Poison;
                                    }
                                }
                                else
                                {
                                    val3 = global::Cfg.GemFxType.Burning;
                                }
                            }
                            else
                            {
                                val3 = global::Cfg.GemFxType.Stun;
                            }
                        }
                        else
                        {
                            val3 = global::Cfg.GemFxType.None;
                        }

                        selveVanExtra5.effect = val3;
                        continue;
                    }
                case 13:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
                        // needLev is tag 13, the highest tag this reader handles. Higher tags go
                        // to the skip path below.
                        obj.needLev = reader.ReadInt32();
                        continue;
                    }
            }

            // Reached only for an unlisted tag. The object is still created, so a message carrying
            // only unknown tags yields an instance. SkipField consumes that field's value
            // according to its wire type, so the next header read lines up.
            if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
            reader.SkipField();
        }

        // Covers a message with no fields at all, where the loop never ran. The caller then gets a
        // default instance rather than null.
        if (obj == null) ProtoReader.NoteObject(obj = new global::Cfg.SelveVanExtra(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a Monster as 48 fields in ascending tag order. Strings are omitted when null, while
    /// every int, bool and float is always written, even at zero or false.
    /// </summary>
    private static void Write(global::Cfg.Monster obj, ProtoWriter writer)
    {
        // The same exact-type guard as the SelveVanExtra writer: a derived Monster instance throws
        // before anything is written.
        if (obj.GetType() != typeof(global::Cfg.Monster)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.Monster), obj.GetType());

        int num = obj.entry;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        // name, zh_tw_name and zh_en_name take tags 2 to 4. Each is dropped independently when
        // null, so a Monster with only name set writes tag 2 and skips tags 3 and 4.
        string str = obj.name;
        if (str != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }

        str = obj.zh_tw_name;
        if (str != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }

        str = obj.zh_en_name;
        if (str != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }

        num = obj.level;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        str = obj.modelId;
        if (str != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }

        // Booleans go out as varints, 1 for true and 0 for false, and are written even when false.
        bool flag = obj.isBoss;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);

        flag = obj.isProtect;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);

        // Floats use Fixed32, so each takes four bytes whatever its value. For example, modelScale
        // 1.0 costs a one-byte header plus four value bytes.
        float num2 = obj.modelScale;
        ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num2, writer);

        num2 = obj.height;
        ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num2, writer);

        num2 = obj.heightOffset;
        ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num2, writer);

        num2 = obj.radius;
        ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num2, writer);

        num2 = obj.zoffset;
        ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num2, writer);

        num2 = obj.speed;
        ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num2, writer);

        num = obj.ai;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        // hp is tag 16, the first tag needing a two-byte header. The protobuf key is tag shifted
        // left three bits combined with the wire type, so 16 with Variant gives 128, which exceeds
        // the one-byte varint limit of 127.
        num = obj.hp;
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.atk;
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.def;
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.hit;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.agi;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        // range sits between int fields but is a float under Fixed32. The wire type for each tag
        // must match what a reader expects, or the value is misread or skipped.
        num2 = obj.range;
        ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num2, writer);

        num = obj.angle;
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        // The block values fill tags 23 to 36, one int32 varint each, in the order written here.
        num = obj.fireBlock;
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.waterBlock;
        ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.holyBlock;
        ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.shadowBlock;
        ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.slashBlock;
        ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.beatBlock;
        ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.stabBlock;
        ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.magicBlock;
        ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.stunBlock;
        ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.poisonBlock;
        ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.weakBlock;
        ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.knockBlock;
        ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.speedDownBlock;
        ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.silentBlock;
        ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        // skillId1 to skillId6 take consecutive tags 37 to 42, so the slot number plus 36 gives
        // the tag.
        num = obj.skillId1;
        ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.skillId2;
        ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.skillId3;
        ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.skillId4;
        ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.skillId5;
        ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        num = obj.skillId6;
        ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        // flag2 is a second bool local used just like flag, and these booleans are also always
        // written.
        bool flag2 = obj.targetEnable;
        ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag2, writer);

        flag2 = obj.attackEnable;
        ProtoWriter.WriteFieldHeader(44, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag2, writer);

        flag2 = obj.canBack;
        ProtoWriter.WriteFieldHeader(45, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag2, writer);

        // ai4duration is a float and uses Fixed32, unlike the int fields around it.
        num2 = obj.ai4duration;
        ProtoWriter.WriteFieldHeader(46, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num2, writer);

        num = obj.weaponEntry;
        ProtoWriter.WriteFieldHeader(47, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

        // final_skillId is tag 48, the last field. All 48 tags from 1 upward are written except
        // string tags whose value is null.
        num = obj.final_skillId;
        ProtoWriter.WriteFieldHeader(48, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);

    }

}
