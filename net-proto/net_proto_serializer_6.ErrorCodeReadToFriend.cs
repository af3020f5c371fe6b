/*
 * Converts several Net message types to and from the protobuf wire format through static Read and
 * Write overloads on a protobuf-net TypeModel. Each writer first rejects subclasses. It then emits
 * each field as a field number plus a wire type and its value, skipping some fields when they hold
 * their default. Nested messages are framed by StartSubItem/EndSubItem, and unknown fields kept
 * from an earlier read are appended at the end. Each reader loops over field headers and creates
 * the target object only when it is null, registering it with NoteObject. Unrecognised field
 * numbers are stored as extension data, so a read-then-write round trip keeps fields this code
 * does not name.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6: TypeModel
{
    /// <summary>
    /// Decodes an ErrorCode from a single varint and ignores the obj argument. The switch maps each
    /// accepted integer to the enum member with the same value, so the accepted range is exactly -1
    /// through 162. For example, a wire value of 7 yields (ErrorCode)7.
    /// </summary>
    private static global::Net.ErrorCode Read(global::Net.ErrorCode obj, ProtoReader reader)
    {
        // Starts at default so the variable is definitely assigned on every path through the
        // switch, including the default branch that reports an error.
        global::Net.ErrorCode result = default(global::Net.ErrorCode);
        // Enum values travel as plain int32 varints, so the number read here is the raw numeric
        // value with no translation table.
        int value = reader.ReadInt32();
        switch (value)
        {
            case -1: result = (global::Net.ErrorCode)(-1); break;
            case 0: result = (global::Net.ErrorCode)0; break;
            case 1: result = (global::Net.ErrorCode)1; break;
            case 2: result = (global::Net.ErrorCode)2; break;
            case 3: result = (global::Net.ErrorCode)3; break;
            case 4: result = (global::Net.ErrorCode)4; break;
            case 5: result = (global::Net.ErrorCode)5; break;
            case 6: result = (global::Net.ErrorCode)6; break;
            case 7: result = (global::Net.ErrorCode)7; break;
            case 8: result = (global::Net.ErrorCode)8; break;
            case 9: result = (global::Net.ErrorCode)9; break;
            case 10: result = (global::Net.ErrorCode)10; break;
            case 11: result = (global::Net.ErrorCode)11; break;
            case 12: result = (global::Net.ErrorCode)12; break;
            case 13: result = (global::Net.ErrorCode)13; break;
            case 14: result = (global::Net.ErrorCode)14; break;
            case 15: result = (global::Net.ErrorCode)15; break;
            case 16: result = (global::Net.ErrorCode)16; break;
            case 17: result = (global::Net.ErrorCode)17; break;
            case 18: result = (global::Net.ErrorCode)18; break;
            case 19: result = (global::Net.ErrorCode)19; break;
            case 20: result = (global::Net.ErrorCode)20; break;
            case 21: result = (global::Net.ErrorCode)21; break;
            case 22: result = (global::Net.ErrorCode)22; break;
            case 23: result = (global::Net.ErrorCode)23; break;
            case 24: result = (global::Net.ErrorCode)24; break;
            case 25: result = (global::Net.ErrorCode)25; break;
            case 26: result = (global::Net.ErrorCode)26; break;
            case 27: result = (global::Net.ErrorCode)27; break;
            case 28: result = (global::Net.ErrorCode)28; break;
            case 29: result = (global::Net.ErrorCode)29; break;
            case 30: result = (global::Net.ErrorCode)30; break;
            case 31: result = (global::Net.ErrorCode)31; break;
            case 32: result = (global::Net.ErrorCode)32; break;
            case 33: result = (global::Net.ErrorCode)33; break;
            case 34: result = (global::Net.ErrorCode)34; break;
            case 35: result = (global::Net.ErrorCode)35; break;
            case 36: result = (global::Net.ErrorCode)36; break;
            case 37: result = (global::Net.ErrorCode)37; break;
            case 38: result = (global::Net.ErrorCode)38; break;
            case 39: result = (global::Net.ErrorCode)39; break;
            case 40: result = (global::Net.ErrorCode)40; break;
            case 41: result = (global::Net.ErrorCode)41; break;
            case 42: result = (global::Net.ErrorCode)42; break;
            case 43: result = (global::Net.ErrorCode)43; break;
            case 44: result = (global::Net.ErrorCode)44; break;
            case 45: result = (global::Net.ErrorCode)45; break;
            case 46: result = (global::Net.ErrorCode)46; break;
            case 47: result = (global::Net.ErrorCode)47; break;
            case 48: result = (global::Net.ErrorCode)48; break;
            case 49: result = (global::Net.ErrorCode)49; break;
            case 50: result = (global::Net.ErrorCode)50; break;
            case 51: result = (global::Net.ErrorCode)51; break;
            case 52: result = (global::Net.ErrorCode)52; break;
            case 53: result = (global::Net.ErrorCode)53; break;
            case 54: result = (global::Net.ErrorCode)54; break;
            case 55: result = (global::Net.ErrorCode)55; break;
            case 56: result = (global::Net.ErrorCode)56; break;
            case 57: result = (global::Net.ErrorCode)57; break;
            case 58: result = (global::Net.ErrorCode)58; break;
            case 59: result = (global::Net.ErrorCode)59; break;
            case 60: result = (global::Net.ErrorCode)60; break;
            case 61: result = (global::Net.ErrorCode)61; break;
            case 62: result = (global::Net.ErrorCode)62; break;
            case 63: result = (global::Net.ErrorCode)63; break;
            case 64: result = (global::Net.ErrorCode)64; break;
            case 65: result = (global::Net.ErrorCode)65; break;
            case 66: result = (global::Net.ErrorCode)66; break;
            case 67: result = (global::Net.ErrorCode)67; break;
            case 68: result = (global::Net.ErrorCode)68; break;
            case 69: result = (global::Net.ErrorCode)69; break;
            case 70: result = (global::Net.ErrorCode)70; break;
            case 71: result = (global::Net.ErrorCode)71; break;
            case 72: result = (global::Net.ErrorCode)72; break;
            case 73: result = (global::Net.ErrorCode)73; break;
            case 74: result = (global::Net.ErrorCode)74; break;
            case 75: result = (global::Net.ErrorCode)75; break;
            case 76: result = (global::Net.ErrorCode)76; break;
            case 77: result = (global::Net.ErrorCode)77; break;
            case 78: result = (global::Net.ErrorCode)78; break;
            case 79: result = (global::Net.ErrorCode)79; break;
            case 80: result = (global::Net.ErrorCode)80; break;
            case 81: result = (global::Net.ErrorCode)81; break;
            case 82: result = (global::Net.ErrorCode)82; break;
            case 83: result = (global::Net.ErrorCode)83; break;
            case 84: result = (global::Net.ErrorCode)84; break;
            case 85: result = (global::Net.ErrorCode)85; break;
            case 86: result = (global::Net.ErrorCode)86; break;
            case 87: result = (global::Net.ErrorCode)87; break;
            case 88: result = (global::Net.ErrorCode)88; break;
            case 89: result = (global::Net.ErrorCode)89; break;
            case 90: result = (global::Net.ErrorCode)90; break;
            case 91: result = (global::Net.ErrorCode)91; break;
            case 92: result = (global::Net.ErrorCode)92; break;
            case 93: result = (global::Net.ErrorCode)93; break;
            case 94: result = (global::Net.ErrorCode)94; break;
            case 95: result = (global::Net.ErrorCode)95; break;
            case 96: result = (global::Net.ErrorCode)96; break;
            case 97: result = (global::Net.ErrorCode)97; break;
            case 98: result = (global::Net.ErrorCode)98; break;
            case 99: result = (global::Net.ErrorCode)99; break;
            case 100: result = (global::Net.ErrorCode)100; break;
            case 101: result = (global::Net.ErrorCode)101; break;
            case 102: result = (global::Net.ErrorCode)102; break;
            case 103: result = (global::Net.ErrorCode)103; break;
            case 104: result = (global::Net.ErrorCode)104; break;
            case 105: result = (global::Net.ErrorCode)105; break;
            case 106: result = (global::Net.ErrorCode)106; break;
            case 107: result = (global::Net.ErrorCode)107; break;
            case 108: result = (global::Net.ErrorCode)108; break;
            case 109: result = (global::Net.ErrorCode)109; break;
            case 110: result = (global::Net.ErrorCode)110; break;
            case 111: result = (global::Net.ErrorCode)111; break;
            case 112: result = (global::Net.ErrorCode)112; break;
            case 113: result = (global::Net.ErrorCode)113; break;
            case 114: result = (global::Net.ErrorCode)114; break;
            case 115: result = (global::Net.ErrorCode)115; break;
            case 116: result = (global::Net.ErrorCode)116; break;
            case 117: result = (global::Net.ErrorCode)117; break;
            case 118: result = (global::Net.ErrorCode)118; break;
            case 119: result = (global::Net.ErrorCode)119; break;
            case 120: result = (global::Net.ErrorCode)120; break;
            case 121: result = (global::Net.ErrorCode)121; break;
            case 122: result = (global::Net.ErrorCode)122; break;
            case 123: result = (global::Net.ErrorCode)123; break;
            case 124: result = (global::Net.ErrorCode)124; break;
            case 125: result = (global::Net.ErrorCode)125; break;
            case 126: result = (global::Net.ErrorCode)126; break;
            case 127: result = (global::Net.ErrorCode)127; break;
            case 128: result = (global::Net.ErrorCode)128; break;
            case 129: result = (global::Net.ErrorCode)129; break;
            case 130: result = (global::Net.ErrorCode)130; break;
            case 131: result = (global::Net.ErrorCode)131; break;
            case 132: result = (global::Net.ErrorCode)132; break;
            case 133: result = (global::Net.ErrorCode)133; break;
            case 134: result = (global::Net.ErrorCode)134; break;
            case 135: result = (global::Net.ErrorCode)135; break;
            case 136: result = (global::Net.ErrorCode)136; break;
            case 137: result = (global::Net.ErrorCode)137; break;
            case 138: result = (global::Net.ErrorCode)138; break;
            case 139: result = (global::Net.ErrorCode)139; break;
            case 140: result = (global::Net.ErrorCode)140; break;
            case 141: result = (global::Net.ErrorCode)141; break;
            case 142: result = (global::Net.ErrorCode)142; break;
            case 143: result = (global::Net.ErrorCode)143; break;
            case 144: result = (global::Net.ErrorCode)144; break;
            case 145: result = (global::Net.ErrorCode)145; break;
            case 146: result = (global::Net.ErrorCode)146; break;
            case 147: result = (global::Net.ErrorCode)147; break;
            case 148: result = (global::Net.ErrorCode)148; break;
            case 149: result = (global::Net.ErrorCode)149; break;
            case 150: result = (global::Net.ErrorCode)150; break;
            case 151: result = (global::Net.ErrorCode)151; break;
            case 152: result = (global::Net.ErrorCode)152; break;
            case 153: result = (global::Net.ErrorCode)153; break;
            case 154: result = (global::Net.ErrorCode)154; break;
            case 155: result = (global::Net.ErrorCode)155; break;
            case 156: result = (global::Net.ErrorCode)156; break;
            case 157: result = (global::Net.ErrorCode)157; break;
            case 158: result = (global::Net.ErrorCode)158; break;
            case 159: result = (global::Net.ErrorCode)159; break;
            case 160: result = (global::Net.ErrorCode)160; break;
            case 161: result = (global::Net.ErrorCode)161; break;
            case 162: result = (global::Net.ErrorCode)162; break;
            // Any value outside -1..162, such as 163 or -2, is reported through ThrowEnumException
            // with the enum type and the offending number, rather than being cast to an undeclared
            // member.
            default: reader.ThrowEnumException(typeof(global::Net.ErrorCode), value); break;
        }
        return result;
    }
    /// <summary>
    /// Serializes a TaskInfo as three varint fields. Fields 1 and 2 are emitted unconditionally,
    /// and field 3 only when it is non-zero.
    /// </summary>
    private static void Write(global::Net.TaskInfo obj, ProtoWriter writer)
    {
        // Compares the exact runtime type, so an instance of a derived class is rejected instead
        // of silently losing its extra members.
        if (((object)obj).GetType() != typeof(global::Net.TaskInfo)) ThrowUnexpectedSubtype(typeof(global::Net.TaskInfo), ((object)obj).GetType());
        int num = default(int);
        num = obj.task_entry;
        // task_entry is written even when it is 0, so field 1 is present in every encoded
        // TaskInfo.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        // The reset has no effect on the output, because num is overwritten before its next use.
        num = default(int);
        bool flag = obj.is_finish;
        // is_finish is written whether true or false, unlike Tower_Rush, which omits a false flag.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
        num = default(int);
        num = obj.times;
        // times is omitted when 0. A reader that builds a fresh TaskInfo then leaves times at
        // whatever the constructor sets.
        if (num != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        // Writes back any unknown fields that a previous Read stored on this object. This is why
        // obj is cast to IExtensible here.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes a TaskInfo, merging into obj when one is passed in and creating a new one otherwise.
    /// Fields may arrive in any order, and a repeated field number simply overwrites the earlier
    /// value.
    /// </summary>
    private static global::Net.TaskInfo Read(global::Net.TaskInfo obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 or less at the end of the message, or at the end of the
        // enclosing sub-item when called for a nested message. That value ends the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Creates the object lazily, only when the first field arrives. NoteObject
                    // registers it with the reader so that protobuf-net's object tracking can see
                    // it.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Net.TaskInfo(), reader);
                    obj.task_entry = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Net.TaskInfo(), reader);
                    obj.is_finish = reader.ReadBoolean();
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Net.TaskInfo(), reader);
                    obj.times = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Net.TaskInfo(), reader);
                    // Unknown field numbers are not discarded. They are copied into the object's
                    // extension data, which Write later re-emits.
                    reader.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        // An empty message with no fields still produces a new TaskInfo rather than returning
        // null.
        if (obj == null) ProtoReader.NoteObject(obj = new global::Net.TaskInfo(), reader);
        return obj;
    }
    /// <summary>
    /// Serializes a Tower_Rush. The three int fields and the flag are skipped at their defaults,
    /// and record is nested as a length-delimited sub-message.
    /// </summary>
    private static void Write(global::Net.Tower_Rush obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::Net.Tower_Rush)) ThrowUnexpectedSubtype(typeof(global::Net.Tower_Rush), ((object)obj).GetType());
        int num = default(int);
        num = obj.max_rush_entry;
        // Each int field is skipped when 0. For example, max_rush_entry 0 and current_rush_entry 5
        // produce only field 2.
        if (num != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        num = default(int);
        num = obj.current_rush_entry;
        if (num != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        num = default(int);
        num = obj.rush_reset;
        if (num != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        global::Net.Tower_Rush_Record record = obj.record;
        // A null record produces no field 4 at all, so the reader leaves any existing record
        // untouched.
        if (record != null)
        {
            // WireType.String marks the field as length-delimited, which protobuf uses for nested
            // messages as well as text.
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            // StartSubItem reserves the length prefix, and EndSubItem fills it in once the nested
            // Write has finished. The two calls must bracket the nested Write with the same token.
            SubItemToken token = ProtoWriter.StartSubItem(record, writer);
            Write(record, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        bool flag = default(bool);
        flag = obj.is_finish;
        // is_finish is written only when true, so a false flag costs no bytes and decodes as the
        // object's default.
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes a Tower_Rush using the same lazy-creation loop as TaskInfo. Field 4 is a nested
    /// Tower_Rush_Record that is merged into any record the object already holds.
    /// </summary>
    private static global::Net.Tower_Rush Read(global::Net.Tower_Rush obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Net.Tower_Rush(), reader);
                    obj.max_rush_entry = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Net.Tower_Rush(), reader);
                    obj.current_rush_entry = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Net.Tower_Rush(), reader);
                    obj.rush_reset = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Net.Tower_Rush(), reader);
                    // Holds the owning object so the decoded record can be assigned back to it
                    // after the nested read returns.
                    global::Net.Tower_Rush recordReturnValue = obj;
                    // Passes the current record, possibly null, into the nested Read. Existing
                    // record data is therefore merged rather than replaced.
                    global::Net.Tower_Rush_Record recordInValue = obj.record;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. The nested read loop therefore stops at the record's end instead of
                    // consuming the outer message's later fields.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::Net.Tower_Rush_Record recordValue = Read(recordInValue, reader);
                    // EndSubItem checks that the nested read finished at the declared boundary
                    // before the outer loop resumes.
                    ProtoReader.EndSubItem(token, reader);
                    // The record is assigned only when the nested read returned an instance, so a
                    // null result cannot clear an existing record.
                    if (recordValue != null) recordReturnValue.record = recordValue;
                    break;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Net.Tower_Rush(), reader);
                    obj.is_finish = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Net.Tower_Rush(), reader);
                    // Unknown fields are retained as extension data here too, requiring Tower_Rush
                    // to implement IExtensible.
                    reader.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        // Guarantees a non-null Tower_Rush even for a zero-length input.
        if (obj == null) ProtoReader.NoteObject(obj = new global::Net.Tower_Rush(), reader);
        return obj;
    }
    /// <summary>
    /// Serializes a Friend. Strings, a single nested card, a repeated list of cards, an enum and
    /// several ints each have their own rule for when the field is omitted.
    /// </summary>
    private static void Write(global::Net.Friend obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::Net.Friend)) ThrowUnexpectedSubtype(typeof(global::Net.Friend), ((object)obj).GetType());
        int num = default(int);
        num = obj.playerid;
        // playerid is omitted when 0.
        if (num != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        string str = default(string);
        str = obj.name;
        // name is skipped only when null, so an empty string is still written as field 2 with zero
        // length.
        if (str != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }
        num = default(int);
        num = obj.level;
        // level is written unconditionally, so field 3 always appears, even with the value 0.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        num = default(int);
        num = obj.lastTime;
        if (num != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        str = default(string);
        str = obj.guildname;
        // guildname is skipped both when null and when empty, unlike name above.
        if (str != null && str != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }
        global::Net.CardWeapon card = obj.card;
        // A single token variable is shared by the card field and every deck element. This is
        // sound because each StartSubItem/EndSubItem pair closes before the next begins.
        SubItemToken token;
        if (card != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            token = ProtoWriter.StartSubItem(card, writer);
            Write(card, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<global::Net.CardWeapon> deck = obj.deck;
        // A null deck writes nothing. An empty list also writes nothing, because the loop body
        // never runs.
        if (deck != null)
        {
            List<global::Net.CardWeapon> list = deck;
            // Each element is written as its own field-7 entry with its own header and length
            // prefix. For example, three cards produce three field-7 sub-messages in list order.
            foreach (global::Net.CardWeapon card_ in list)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                token = ProtoWriter.StartSubItem(card_, writer);
                Write(card_, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        num = default(int);
        num = obj.vip_exp;
        if (num != default(int))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        num = default(int);
        num = obj.title_entry;
        if (num != default(int))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        // ptype is written as field 10 through an explicit switch, so only declared numeric values
        // reach the wire.
        global::Net.PlatformType ptype = default(global::Net.PlatformType);
        ptype = obj.ptype;
        // -1 is treated as the default for ptype, so a ptype of -1 produces no field 10 at all.
        if (ptype != (global::Net.PlatformType)(-1))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            global::Net.PlatformType value = ptype;
            // Each accepted value is written as the same integer. For example, ptype 3 yields a
            // field-10 header followed by varint 3.
            switch (value)
            {
                case (global::Net.PlatformType)(-1): ProtoWriter.WriteInt32(-1, writer); break;
                case 0: ProtoWriter.WriteInt32(0, writer); break;
                case (global::Net.PlatformType)1: ProtoWriter.WriteInt32(1, writer); break;
                case (global::Net.PlatformType)2: ProtoWriter.WriteInt32(2, writer); break;
                case (global::Net.PlatformType)3: ProtoWriter.WriteInt32(3, writer); break;
                case (global::Net.PlatformType)4: ProtoWriter.WriteInt32(4, writer); break;
                case (global::Net.PlatformType)5: ProtoWriter.WriteInt32(5, writer); break;
                case (global::Net.PlatformType)6: ProtoWriter.WriteInt32(6, writer); break;
                case (global::Net.PlatformType)7: ProtoWriter.WriteInt32(7, writer); break;
                case (global::Net.PlatformType)8: ProtoWriter.WriteInt32(8, writer); break;
                case (global::Net.PlatformType)9: ProtoWriter.WriteInt32(9, writer); break;
                // A ptype outside -1..9 is passed to ThrowEnumException instead of being written
                // as an unchecked number.
                default: ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }
        num = default(int);
        num = obj.battle_point;
        // battle_point uses field number 12 and is omitted when 0.
        if (num != default(int))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        // Re-emits unknown fields captured on this Friend by an earlier read, after all the known
        // fields.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
}
