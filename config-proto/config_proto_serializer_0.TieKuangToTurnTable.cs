/*
 * Converts five configuration record types (TieKuang, Title, TowerRush, Trigger and TurnTable) to
 * and from the protobuf wire format by hand, as part of a TypeModel subclass. Each type has a
 * Write/Read pair that must agree on field numbers and wire types: Write emits the fields in
 * ascending number order, and Read loops over field headers, routing each number to the matching
 * member. Read builds the instance lazily and registers it with the reader, so a caller can pass
 * null or an existing object to merge into. Unknown fields are skipped, so data from a record with
 * more fields still loads.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Serializes a TieKuang as fields 1 to 8. Integer fields are always written, zero included,
    /// while string fields are left out when null; Read(Cfg.TieKuang, ProtoReader) must use the
    /// same numbers to restore them.
    /// </summary>
    private static void Write(Cfg.TieKuang obj, ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance is rejected so that members this
        // method does not know are never silently lost.
        if ((obj.GetType() != typeof (Cfg.TieKuang)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.TieKuang), obj.GetType());
        // Integers use varint encoding; for example entry = 5 becomes the header byte 0x08 ((1 <<
        // 3) | 0) followed by 0x05. A negative int32 takes ten bytes on the wire under the
        // protobuf standard.
        int val0 = obj.entry;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
        // A null name writes nothing, so on reading the member keeps whatever value a fresh or
        // passed-in object already has; an empty string is still written as a zero-length field.
        string val1 = obj.name;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val1, dest);
        }
        // description is field 3 with length-delimited wire type, header byte (3 << 3) | 2 = 0x1A.
        string val2 = obj.description;
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val2, dest);
        }
        // difficulty, playerLevel, questEntry, dropTemplate and recommendBattlePoint follow as
        // fields 4 to 8, each written unconditionally.
        int val3 = obj.difficulty;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3, dest);
        int val4 = obj.playerLevel;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4, dest);
        int val5 = obj.questEntry;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5, dest);
        int val6 = obj.dropTemplate;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val6, dest);
        int val7 = obj.recommendBattlePoint;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val7, dest);
    }
    /// <summary>
    /// Deserializes a TieKuang. When obj is non-null the stream is merged into it, so fields
    /// missing from the data keep their current values; when null, a new instance is created on the
    /// first field or, for empty input, after the loop.
    /// </summary>
    private static Cfg.TieKuang Read(Cfg.TieKuang obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero or less at the end of the
        // message, which ends the loop; fields may arrive in any order.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The nested checks work like a switch on the field number, from 1 outward; each
            // branch first makes sure obj exists before assigning to it.
            if (num != 1) 
            {
                if (num != 2) 
                {
                    if (num != 3) 
                    {
                        if (num != 4) 
                        {
                            if (num != 5) 
                            {
                                if (num != 6) 
                                {
                                    if (num != 7) 
                                    {
                                        if (num != 8) 
                                        {
                                            // A number above 8 is not a TieKuang field, but the
                                            // object is still created so the method never returns
                                            // null.
                                            if ((object)obj == null)
                                            {
                                                obj = new global::Cfg.TieKuang();
                                                // NoteObject registers the new instance with the
                                                // reader straight after creation, before any member
                                                // is read, which lets reference tracking in the
                                                // reader resolve it.
                                                ProtoReader.NoteObject(obj, source);
                                            }
                                            // The unknown field's payload is consumed according to
                                            // its wire type, keeping the reader aligned on the
                                            // next header.
                                            source.SkipField();
                                        }
                                        else 
                                        {
                                            if ((object)obj == null)
                                            {
                                                obj = new global::Cfg.TieKuang();
                                                ProtoReader.NoteObject(obj, source);
                                            }
                                            // If a field number repeats in the stream, each later
                                            // value overwrites the earlier one, so the last
                                            // occurrence wins.
                                            obj.recommendBattlePoint = source.ReadInt32();
                                        }
                                    }
                                    else 
                                    {
                                        if ((object)obj == null)
                                        {
                                            obj = new global::Cfg.TieKuang();
                                            ProtoReader.NoteObject(obj, source);
                                        }
                                        obj.dropTemplate = source.ReadInt32();
                                    }
                                }
                                else 
                                {
                                    if ((object)obj == null)
                                    {
                                        obj = new global::Cfg.TieKuang();
                                        ProtoReader.NoteObject(obj, source);
                                    }
                                    obj.questEntry = source.ReadInt32();
                                }
                            }
                            else 
                            {
                                if ((object)obj == null)
                                {
                                    obj = new global::Cfg.TieKuang();
                                    ProtoReader.NoteObject(obj, source);
                                }
                                obj.playerLevel = source.ReadInt32();
                            }
                        }
                        else 
                        {
                            if ((object)obj == null)
                            {
                                obj = new global::Cfg.TieKuang();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.difficulty = source.ReadInt32();
                        }
                    }
                    else 
                    {
                        if ((object)obj == null)
                        {
                            obj = new global::Cfg.TieKuang();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // A null string result leaves description unchanged instead of clearing
                        // it.
                        string val2 = source.ReadString();
                        if (val2 != null)
                            obj.description = val2;
                    }
                }
                else 
                {
                    if ((object)obj == null)
                    {
                        obj = new global::Cfg.TieKuang();
                        ProtoReader.NoteObject(obj, source);
                    }
                    string val1 = source.ReadString();
                    if (val1 != null)
                        obj.name = val1;
                }
            }
            else 
            {
                if ((object)obj == null)
                {
                    obj = new global::Cfg.TieKuang();
                    ProtoReader.NoteObject(obj, source);
                }
                // Field 1 is tested first in the chain but gets no precedence; it is handled
                // whenever its header appears.
                obj.entry = source.ReadInt32();
            }
        }
        // Reached with obj still null only when the caller passed null and the message had no
        // fields at all; a blank instance with default members is returned then.
        if ((object)obj == null)
        {
            obj = new global::Cfg.TieKuang();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a Title as fields 1 to 11: the entry, three name strings, a sort weight, three
    /// description strings, an icon, the title type as an enum number and a condition level.
    /// </summary>
    private static void Write(Cfg.Title obj, ProtoWriter dest)
    {
        // Exact-type check as for TieKuang; a subclass of Title fails here before any bytes are
        // written.
        if ((obj.GetType() != typeof (Cfg.Title)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.Title), obj.GetType());
        int val0 = obj.entry;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
        string val1 = obj.name;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val1, dest);
        }
        // zh_tw_name and zh_en_name (fields 3 and 4) follow the same rule as name: written only
        // when non-null.
        string val2 = obj.zh_tw_name;
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val2, dest);
        }
        string val3 = obj.zh_en_name;
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        // sortWeight is always written, even when zero, between the name strings and the
        // description strings.
        int val4 = obj.sortWeight;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4, dest);
        string val5 = obj.description;
        if (val5 != null)
        {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val5, dest);
        }
        string val6 = obj.zh_tw_description;
        if (val6 != null)
        {
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val6, dest);
        }
        string val7 = obj.zh_en_description;
        if (val7 != null)
        {
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val7, dest);
        }
        string val8 = obj.icon;
        if (val8 != null)
        {
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val8, dest);
        }
        // The enum is written under field 10 with header byte (10 << 3) | 0 = 0x50, before its
        // value is chosen; the value is one of the fixed numbers below.
        global::Cfg.TitleType val9 = obj.titleType;
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        // Each TitleType member is mapped explicitly to 0 through 4, so the stored numbers depend
        // on this table and not on the enum's own underlying values; for example WeaponLevel is
        // stored as 4.
        switch (val9)
        {
            case global::Cfg.TitleType.Vip:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case global::Cfg.TitleType.ExploreExperience:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::Cfg.TitleType.AccumulativeLogin:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case global::Cfg.TitleType.EquipmentLevel:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case global::Cfg.TitleType.WeaponLevel:
                ProtoWriter.WriteInt32(4, dest);
                break;
            // Any other TitleType value makes the writer raise an enum error after the field
            // header has already gone to dest, so the output at that point is incomplete.
            default:
                ProtoWriter.ThrowEnumException(dest, val9);
                break;
        }
        // conditionLevel is the last field, number 11, header byte 0x58.
        int val10 = obj.conditionLevel;
        ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val10, dest);
    }
    /// <summary>
    /// Deserializes a Title, merging into obj when it is non-null; the eleven field numbers mirror
    /// Write(Cfg.Title, ProtoWriter) exactly.
    /// </summary>
    private static Cfg.Title Read(Cfg.Title obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Same dispatch shape as the TieKuang reader, extended to eleven field numbers;
            // everything above 11 falls through to the skip branch.
            if (num != 1) 
            {
                if (num != 2) 
                {
                    if (num != 3) 
                    {
                        if (num != 4) 
                        {
                            if (num != 5) 
                            {
                                if (num != 6) 
                                {
                                    if (num != 7) 
                                    {
                                        if (num != 8) 
                                        {
                                            if (num != 9) 
                                            {
                                                if (num != 10) 
                                                {
                                                    if (num != 11) 
                                                    {
                                                        // Creates the instance even for an unknown field, so
                                                        // that a message holding only unknown fields still
                                                        // yields a non-null Title.
                                                        if ((object)obj == null)
                                                        {
                                                            obj = new global::Cfg.Title();
                                                            ProtoReader.NoteObject(obj, source);
                                                        }
                                                        // Skipping keeps a stream written with extra Title
                                                        // fields readable.
                                                        source.SkipField();
                                                    }
                                                    else 
                                                    {
                                                        if ((object)obj == null)
                                                        {
                                                            obj = new global::Cfg.Title();
                                                            ProtoReader.NoteObject(obj, source);
                                                        }
                                                        obj.conditionLevel = source.ReadInt32();
                                                    }
                                                }
                                                else 
                                                {
                                                    if ((object)obj == null)
                                                    {
                                                        obj = new global::Cfg.Title();
                                                        ProtoReader.NoteObject(obj, source);
                                                    }
                                                    // The enum arrives as a plain int32 and is turned
                                                    // back into TitleType through the inverse of the
                                                    // write table.
                                                    int val10 = source.ReadInt32();
                                                    // Value 2 maps to AccumulativeLogin, 3 to
                                                    // EquipmentLevel, and so on, matching the numbers
                                                    // Write emits.
                                                    switch (val10)
                                                    {
                                                        case 0:
                                                            obj.titleType = global::Cfg.TitleType.Vip;
                                                            break;
                                                        case 1:
                                                            obj.titleType = global::Cfg.TitleType.ExploreExperience;
                                                            break;
                                                        case 2:
                                                            obj.titleType = global::Cfg.TitleType.AccumulativeLogin;
                                                            break;
                                                        case 3:
                                                            obj.titleType = global::Cfg.TitleType.EquipmentLevel;
                                                            break;
                                                        case 4:
                                                            obj.titleType = global::Cfg.TitleType.WeaponLevel;
                                                            break;
                                                        // A number outside 0 to 4 raises an enum error from
                                                        // the reader instead of storing an undefined
                                                        // TitleType.
                                                        default:
                                                            source.ThrowEnumException(typeof(global::Cfg.TitleType), val10);
                                                            break;
                                                    }
                                                }
                                            }
                                            else 
                                            {
                                                if ((object)obj == null)
                                                {
                                                    obj = new global::Cfg.Title();
                                                    ProtoReader.NoteObject(obj, source);
                                                }
                                                // The icon string replaces the current value only
                                                // when the reader returns non-null.
                                                string val9 = source.ReadString();
                                                if (val9 != null)
                                                    obj.icon = val9;
                                            }
                                        }
                                        else 
                                        {
                                            if ((object)obj == null)
                                            {
                                                obj = new global::Cfg.Title();
                                                ProtoReader.NoteObject(obj, source);
                                            }
                                            // Strings for fields 6 to 8 are the three description
                                            // variants; each is only assigned, never cleared, by a
                                            // read.
                                            string val8 = source.ReadString();
                                            if (val8 != null)
                                                obj.zh_en_description = val8;
                                        }
                                    }
                                    else 
                                    {
                                        if ((object)obj == null)
                                        {
                                            obj = new global::Cfg.Title();
                                            ProtoReader.NoteObject(obj, source);
                                        }
                                        string val7 = source.ReadString();
                                        if (val7 != null)
                                            obj.zh_tw_description = val7;
                                    }
                                }
                                else 
                                {
                                    if ((object)obj == null)
                                    {
                                        obj = new global::Cfg.Title();
                                        ProtoReader.NoteObject(obj, source);
                                    }
                                    string val6 = source.ReadString();
                                    if (val6 != null)
                                        obj.description = val6;
                                }
                            }
                            else 
                            {
                                if ((object)obj == null)
                                {
                                    obj = new global::Cfg.Title();
                                    ProtoReader.NoteObject(obj, source);
                                }
                                // sortWeight is an int32 read as a varint; negative values read
                                // back correctly because WriteInt32 sign-extends them.
                                obj.sortWeight = source.ReadInt32();
                            }
                        }
                        else 
                        {
                            if ((object)obj == null)
                            {
                                obj = new global::Cfg.Title();
                                ProtoReader.NoteObject(obj, source);
                            }
                            string val4 = source.ReadString();
                            if (val4 != null)
                                obj.zh_en_name = val4;
                        }
                    }
                    else 
                    {
                        if ((object)obj == null)
                        {
                            obj = new global::Cfg.Title();
                            ProtoReader.NoteObject(obj, source);
                        }
                        string val3 = source.ReadString();
                        if (val3 != null)
                            obj.zh_tw_name = val3;
                    }
                }
                else 
                {
                    if ((object)obj == null)
                    {
                        obj = new global::Cfg.Title();
                        ProtoReader.NoteObject(obj, source);
                    }
                    string val2 = source.ReadString();
                    if (val2 != null)
                        obj.name = val2;
                }
            }
            else 
            {
                if ((object)obj == null)
                {
                    obj = new global::Cfg.Title();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.entry = source.ReadInt32();
            }
        }
        // Returns a blank Title only for a null obj with an empty message; otherwise the object
        // built or merged in the loop comes back.
        if ((object)obj == null)
        {
            obj = new global::Cfg.Title();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a TowerRush as six fields: five integers and one Boolean, all written
    /// unconditionally since none of them can be null.
    /// </summary>
    private static void Write(Cfg.TowerRush obj, ProtoWriter dest)
    {
        // A subtype of TowerRush is rejected up front, matching the other writers.
        if ((obj.GetType() != typeof (Cfg.TowerRush)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.TowerRush), obj.GetType());
        int val0 = obj.entry;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
        int val1 = obj.level;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1, dest);
        int val2 = obj.questEntry;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2, dest);
        // first_dropTemplate (field 4) and dropTemplate (field 5) are separate members and are
        // kept apart by field number alone.
        int val3 = obj.first_dropTemplate;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3, dest);
        int val4 = obj.dropTemplate;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4, dest);
        // The Boolean goes out as a varint under field 6, header byte 0x30, with false stored as 0
        // and true as 1.
        bool val5 = obj.towerrushSpecial;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val5, dest);
    }
    /// <summary>
    /// Deserializes a TowerRush with the same lazy-create and merge behaviour as the other readers;
    /// fields 1 to 6 are recognized.
    /// </summary>
    private static Cfg.TowerRush Read(Cfg.TowerRush obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1) 
            {
                if (num != 2) 
                {
                    if (num != 3) 
                    {
                        if (num != 4) 
                        {
                            if (num != 5) 
                            {
                                // Any header above 6 ends up in the skip branch after obj has been
                                // created.
                                if (num != 6) 
                                {
                                    if ((object)obj == null)
                                    {
                                        obj = new global::Cfg.TowerRush();
                                        ProtoReader.NoteObject(obj, source);
                                    }
                                    source.SkipField();
                                }
                                else 
                                {
                                    if ((object)obj == null)
                                    {
                                        obj = new global::Cfg.TowerRush();
                                        ProtoReader.NoteObject(obj, source);
                                    }
                                    // ReadBoolean reads the varint written for towerrushSpecial
                                    // back into a bool.
                                    obj.towerrushSpecial = source.ReadBoolean();
                                }
                            }
                            else 
                            {
                                if ((object)obj == null)
                                {
                                    obj = new global::Cfg.TowerRush();
                                    ProtoReader.NoteObject(obj, source);
                                }
                                obj.dropTemplate = source.ReadInt32();
                            }
                        }
                        else 
                        {
                            if ((object)obj == null)
                            {
                                obj = new global::Cfg.TowerRush();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // Field 4 goes to first_dropTemplate and field 5 to dropTemplate;
                            // swapping the numbers here or in Write would silently exchange the
                            // two values.
                            obj.first_dropTemplate = source.ReadInt32();
                        }
                    }
                    else 
                    {
                        if ((object)obj == null)
                        {
                            obj = new global::Cfg.TowerRush();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.questEntry = source.ReadInt32();
                    }
                }
                else 
                {
                    if ((object)obj == null)
                    {
                        obj = new global::Cfg.TowerRush();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.level = source.ReadInt32();
                }
            }
            else 
            {
                if ((object)obj == null)
                {
                    obj = new global::Cfg.TowerRush();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.entry = source.ReadInt32();
            }
        }
        // Covers an empty message with a null obj: a new TowerRush with default members is
        // registered and returned.
        if ((object)obj == null)
        {
            obj = new global::Cfg.TowerRush();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a Trigger: entry, three optional strings (name, modelId, effect) and two
    /// always-written integers, addHp and addSp.
    /// </summary>
    private static void Write(Cfg.Trigger obj, ProtoWriter dest)
    {
        // The exact-type check rejects derived Trigger instances.
        if ((obj.GetType() != typeof (Cfg.Trigger)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.Trigger), obj.GetType());
        int val0 = obj.entry;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
        string val1 = obj.name;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val1, dest);
        }
        // modelId and effect are written only when non-null, so a reader sees no field 3 or 4 for
        // null values.
        string val2 = obj.modelId;
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val2, dest);
        }
        string val3 = obj.effect;
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        // addHp and addSp are written even when zero; a negative amount is encoded as a ten-byte
        // varint.
        int val4 = obj.addHp;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4, dest);
        int val5 = obj.addSp;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5, dest);
    }
    /// <summary>
    /// Deserializes a Trigger, merging into obj if one is given; fields 1 to 6 are recognized.
    /// </summary>
    private static Cfg.Trigger Read(Cfg.Trigger obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1) 
            {
                if (num != 2) 
                {
                    if (num != 3) 
                    {
                        if (num != 4) 
                        {
                            // Field numbers from 7 upward fall through to the skip branch.
                            if (num != 5) 
                            {
                                if (num != 6) 
                                {
                                    if ((object)obj == null)
                                    {
                                        obj = new global::Cfg.Trigger();
                                        ProtoReader.NoteObject(obj, source);
                                    }
                                    // Skipped fields are read and discarded and are not stored
                                    // anywhere on the object.
                                    source.SkipField();
                                }
                                else 
                                {
                                    if ((object)obj == null)
                                    {
                                        obj = new global::Cfg.Trigger();
                                        ProtoReader.NoteObject(obj, source);
                                    }
                                    obj.addSp = source.ReadInt32();
                                }
                            }
                            else 
                            {
                                if ((object)obj == null)
                                {
                                    obj = new global::Cfg.Trigger();
                                    ProtoReader.NoteObject(obj, source);
                                }
                                obj.addHp = source.ReadInt32();
                            }
                        }
                        else 
                        {
                            if ((object)obj == null)
                            {
                                obj = new global::Cfg.Trigger();
                                ProtoReader.NoteObject(obj, source);
                            }
                            // A null effect from the reader leaves the existing value in place.
                            string val3 = source.ReadString();
                            if (val3 != null)
                                obj.effect = val3;
                        }
                    }
                    else 
                    {
                        if ((object)obj == null)
                        {
                            obj = new global::Cfg.Trigger();
                            ProtoReader.NoteObject(obj, source);
                        }
                        string val2 = source.ReadString();
                        if (val2 != null)
                            obj.modelId = val2;
                    }
                }
                else 
                {
                    if ((object)obj == null)
                    {
                        obj = new global::Cfg.Trigger();
                        ProtoReader.NoteObject(obj, source);
                    }
                    string val1 = source.ReadString();
                    if (val1 != null)
                        obj.name = val1;
                }
            }
            else 
            {
                if ((object)obj == null)
                {
                    obj = new global::Cfg.Trigger();
                    ProtoReader.NoteObject(obj, source);
                }
                // entry is read as a plain int32 and overwrites any earlier value, including one
                // already on a passed-in object.
                obj.entry = source.ReadInt32();
            }
        }
        // Guarantees a non-null Trigger, which matters only when both obj and the message were
        // empty.
        if ((object)obj == null)
        {
            obj = new global::Cfg.Trigger();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a TurnTable as thirteen int32 fields, each written with a header even when its
    /// value is zero, so an all-default record still costs two bytes per field.
    /// </summary>
    private static void Write(Cfg.TurnTable obj, ProtoWriter dest)
    {
        // Exact-type check, as in the other writers.
        if ((obj.GetType() != typeof (Cfg.TurnTable)))
            TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.TurnTable), obj.GetType());
        int val0 = obj.entry;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val0, dest);
        int val1 = obj.weight;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1, dest);
        // weight (field 2) and drop_weight (field 3) are distinct members and must not share a
        // field number.
        int val2 = obj.drop_weight;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2, dest);
        int val3 = obj.rarity;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3, dest);
        int val4 = obj.money;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4, dest);
        int val5 = obj.stone;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5, dest);
        int val6 = obj.itemEntry;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val6, dest);
        int val7 = obj.itemNum;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val7, dest);
        // CardEntry, WeaponEntry and EquipMentEntry take fields 9, 10 and 11 in that order; Read
        // maps them back by the same numbers.
        int val8 = obj.CardEntry;
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val8, dest);
        int val9 = obj.WeaponEntry;
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val9, dest);
        int val10 = obj.EquipMentEntry;
        ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val10, dest);
        // day_count is field 12, header byte (12 << 3) | 0 = 0x60.
        int val11 = obj.day_count;
        ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val11, dest);
        // prize is the last field, 13, header byte 0x68; every field number from 1 to 15 fits in a
        // one-byte header.
        int val12 = obj.prize;
        ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(val12, dest);
    }
    /// <summary>
    /// Deserializes a TurnTable; the thirteen nested checks map field numbers back to members and
    /// anything larger is skipped.
    /// </summary>
    private static Cfg.TurnTable Read(Cfg.TurnTable obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1) 
            {
                if (num != 2) 
                {
                    if (num != 3) 
                    {
                        if (num != 4) 
                        {
                            if (num != 5) 
                            {
                                if (num != 6) 
                                {
                                    if (num != 7) 
                                    {
                                        if (num != 8) 
                                        {
                                            if (num != 9) 
                                            {
                                                if (num != 10) 
                                                {
                                                    if (num != 11) 
                                                    {
                                                        if (num != 12) 
                                                        {
                                                            // The innermost test covers field 13; its else side
                                                            // handles every number not matched by the chain.
                                                            if (num != 13) 
                                                            {
                                                                // Instance creation and registration happen before
                                                                // the skip, so unknown fields never leave obj null.
                                                                if ((object)obj == null)
                                                                {
                                                                    obj = new global::Cfg.TurnTable();
                                                                    ProtoReader.NoteObject(obj, source);
                                                                }
                                                                source.SkipField();
                                                            }
                                                            else 
                                                            {
                                                                if ((object)obj == null)
                                                                {
                                                                    obj = new global::Cfg.TurnTable();
                                                                    ProtoReader.NoteObject(obj, source);
                                                                }
                                                                // Each integer member is assigned directly from
                                                                // ReadInt32, with no range check on values such as
                                                                // prize.
                                                                obj.prize = source.ReadInt32();
                                                            }
                                                        }
                                                        else 
                                                        {
                                                            if ((object)obj == null)
                                                            {
                                                                obj = new global::Cfg.TurnTable();
                                                                ProtoReader.NoteObject(obj, source);
                                                            }
                                                            obj.day_count = source.ReadInt32();
                                                        }
                                                    }
                                                    else 
                                                    {
                                                        if ((object)obj == null)
                                                        {
                                                            obj = new global::Cfg.TurnTable();
                                                            ProtoReader.NoteObject(obj, source);
                                                        }
                                                        obj.EquipMentEntry = source.ReadInt32();
                                                    }
                                                }
                                                else 
                                                {
                                                    if ((object)obj == null)
                                                    {
                                                        obj = new global::Cfg.TurnTable();
                                                        ProtoReader.NoteObject(obj, source);
                                                    }
                                                    obj.WeaponEntry = source.ReadInt32();
                                                }
                                            }
                                            else 
                                            {
                                                if ((object)obj == null)
                                                {
                                                    obj = new global::Cfg.TurnTable();
                                                    ProtoReader.NoteObject(obj, source);
                                                }
                                                // Field 9 restores CardEntry; a message without it
                                                // leaves that member at its default or its value
                                                // from a passed-in object.
                                                obj.CardEntry = source.ReadInt32();
                                            }
                                        }
                                        else 
                                        {
                                            if ((object)obj == null)
                                            {
                                                obj = new global::Cfg.TurnTable();
                                                ProtoReader.NoteObject(obj, source);
                                            }
                                            obj.itemNum = source.ReadInt32();
                                        }
                                    }
                                    else 
                                    {
                                        if ((object)obj == null)
                                        {
                                            obj = new global::Cfg.TurnTable();
                                            ProtoReader.NoteObject(obj, source);
                                        }
                                        obj.itemEntry = source.ReadInt32();
                                    }
                                }
                                else 
                                {
                                    if ((object)obj == null)
                                    {
                                        obj = new global::Cfg.TurnTable();
                                        ProtoReader.NoteObject(obj, source);
                                    }
                                    obj.stone = source.ReadInt32();
                                }
                            }
                            else 
                            {
                                if ((object)obj == null)
                                {
                                    obj = new global::Cfg.TurnTable();
                                    ProtoReader.NoteObject(obj, source);
                                }
                                obj.money = source.ReadInt32();
                            }
                        }
                        else 
                        {
                            if ((object)obj == null)
                            {
                                obj = new global::Cfg.TurnTable();
                                ProtoReader.NoteObject(obj, source);
                            }
                            obj.rarity = source.ReadInt32();
                        }
                    }
                    else 
                    {
                        if ((object)obj == null)
                        {
                            obj = new global::Cfg.TurnTable();
                            ProtoReader.NoteObject(obj, source);
                        }
                        obj.drop_weight = source.ReadInt32();
                    }
                }
                else 
                {
                    if ((object)obj == null)
                    {
                        obj = new global::Cfg.TurnTable();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.weight = source.ReadInt32();
                }
            }
            else 
            {
                if ((object)obj == null)
                {
                    obj = new global::Cfg.TurnTable();
                    ProtoReader.NoteObject(obj, source);
                }
                obj.entry = source.ReadInt32();
            }
        }
        // Creates a TurnTable only for an empty message with a null obj, so every path returns a
        // registered instance.
        if ((object)obj == null)
        {
            obj = new global::Cfg.TurnTable();
            ProtoReader.NoteObject(obj, source);
        }
        // The object returned is the one passed in when obj was non-null, otherwise the new
        // instance built while reading.
        return obj;
    }

}
