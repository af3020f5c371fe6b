/*
 * Converts Cfg configuration records to and from the protobuf wire format through static Write and
 * Read overloads on a TypeModel subclass, chosen by record type. Each Write first checks the exact
 * runtime type, then emits every field in ascending field-number order: ints and bools as varints,
 * and strings as length-delimited values that are left out when null. Each Read loops over field
 * headers until the reader reports the message has ended, dispatches on the field number, and
 * creates and registers the record the first time it is needed. Unknown fields are skipped. A
 * Write and a Read for the same type share only their field-number mapping, which must match on
 * both sides for a record to round-trip. No state is kept between calls.
 */
using ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Fills a GemCombine from the reader, with fields 1 to 4 going to entry, costGemEntry,
    /// costGemNum and costMoney. When the caller passes an existing obj, the stream is merged into
    /// it: fields absent from the stream keep their current values, and a field number that appears
    /// twice leaves the later value.
    /// </summary>
    private static global::Cfg.GemCombine Read(global::Cfg.GemCombine obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields the next field number, and zero or below once the current message
        // ends, which stops the loop. For example, the bytes 0x08 0x05 give field 1 and then put 5
        // into entry.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created inside each case rather than once before the loop,
                    // so a null obj stays null until a field arrives. NoteObject then hands the
                    // new instance to the reader before any of its fields is set.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GemCombine(), source);
                    obj.entry = source.ReadInt32();
                    // continue returns straight to the while condition to read the next header.
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GemCombine(), source);
                    obj.costGemEntry = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GemCombine(), source);
                    obj.costGemNum = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GemCombine(), source);
                    obj.costMoney = source.ReadInt32();
                    continue;
                // Any field number other than 1 to 4 lands here, such as 5 or 12. The record is
                // still created, so the result is non-null even when only unknown fields arrive.
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GemCombine(), source);
                    // SkipField consumes the unknown value according to its wire type so the next
                    // ReadFieldHeader starts on a real header. Data carrying extra fields
                    // therefore still loads, with the known ones filled in. break only leaves the
                    // switch, and the loop goes on.
                    source.SkipField();
                    break;
            }
        }
        // An empty message never enters the loop body, so this final check is the only place its
        // record gets made. A zero-length GemCombine comes back with every field at its default
        // instead of null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GemCombine(), source);
        return obj;
    }
    /// <summary>
    /// Writes a GemSlot as four varint fields: 1 entry, 2 openLevel, 3 costMoney and 4
    /// costEvolLevel. Zeros are written too, so each record takes at least eight bytes, a one-byte
    /// header and a one-byte value per field.
    /// </summary>
    private static void Write(global::Cfg.GemSlot obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact GemSlot type passes. A derived type would lose anything beyond these four
        // fields, so its type is handed to ThrowUnexpectedSubtype instead. obj must be non-null,
        // because GetType is called on it before anything else.
        if (obj.GetType() != typeof(global::Cfg.GemSlot)) ThrowUnexpectedSubtype(typeof(global::Cfg.GemSlot), obj.GetType());
        int num0 = obj.entry;
        // The header is (field << 3) | wire type, and Variant is 0. Field 1 therefore gives 0x08,
        // field 2 gives 0x10 and field 4 gives 0x20.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The value is a varint. Values 0 to 127 take one byte, 300 takes two (0xAC 0x02), and a
        // negative int is sign-extended and takes ten bytes.
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        int num1 = obj.openLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.costMoney;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.costEvolLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }
    /// <summary>
    /// Reads back what the GemSlot writer emits, using the same numbers 1 to 4 for the same fields.
    /// The order of fields in the stream does not matter, because each header is dispatched on its
    /// own.
    /// </summary>
    private static global::Cfg.GemSlot Read(global::Cfg.GemSlot obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GemSlot(), source);
                    obj.entry = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GemSlot(), source);
                    obj.openLevel = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GemSlot(), source);
                    obj.costMoney = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GemSlot(), source);
                    obj.costEvolLevel = source.ReadInt32();
                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GemSlot(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty message again yields a default GemSlot rather than null, so callers need no
        // null check on the result.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GemSlot(), source);
        return obj;
    }
    /// <summary>
    /// Writes a GroupFight. entry is field 1, the six text fields name, zh_tw_name, zh_en_name,
    /// desc, zh_tw_desc and zh_en_desc are fields 2 to 7, and questEntry is field 8. Only the int
    /// fields are written unconditionally.
    /// </summary>
    private static void Write(global::Cfg.GroupFight obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Cfg.GroupFight)) ThrowUnexpectedSubtype(typeof(global::Cfg.GroupFight), obj.GetType());
        int num0 = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        string str1 = obj.name;
        // A null string is left out entirely, header included. An empty string is still written,
        // as the header plus a zero length byte: 0x12 0x00 for field 2.
        if (str1 != null)
        {
            // The String wire type is 2, so field 2's header is (2 << 3) | 2 = 0x12, followed by
            // the UTF-8 byte length and the bytes themselves.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str1, dest);
        }
        string str2 = obj.zh_tw_name;
        if (str2 != null)
        {
            // Field 3 with the String wire type gives header 0x1A. Each text field stands alone,
            // so any mix of null and non-null values can be written.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str2, dest);
        }
        string str3 = obj.zh_en_name;
        if (str3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str3, dest);
        }
        string str4 = obj.desc;
        if (str4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str4, dest);
        }
        string str5 = obj.zh_tw_desc;
        if (str5 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str5, dest);
        }
        string str6 = obj.zh_en_desc;
        if (str6 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str6, dest);
        }
        // questEntry is written even when every string before it was skipped. The reader finds it
        // by its field number 8 (header 0x40), not by its position.
        int num7 = obj.questEntry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
    }
    /// <summary>
    /// Reads a GroupFight, creating it if obj is null. The string cases read into a local first so
    /// that the assignment can be guarded.
    /// </summary>
    private static global::Cfg.GroupFight Read(global::Cfg.GroupFight obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupFight(), source);
                    obj.entry = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupFight(), source);
                    string name = source.ReadString();
                    // The null check keeps any name already on obj if ReadString gives null. Any
                    // non-null value, including an empty string, replaces it.
                    if (name != null) obj.name = name;
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupFight(), source);
                    string zh_tw_name = source.ReadString();
                    if (zh_tw_name != null) obj.zh_tw_name = zh_tw_name;
                    continue;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupFight(), source);
                    string zh_en_name = source.ReadString();
                    if (zh_en_name != null) obj.zh_en_name = zh_en_name;
                    continue;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupFight(), source);
                    string desc = source.ReadString();
                    // Same guard for desc. A record passed in with a desc, read from a stream
                    // without field 5, keeps that desc unchanged.
                    if (desc != null) obj.desc = desc;
                    continue;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupFight(), source);
                    string zh_tw_desc = source.ReadString();
                    if (zh_tw_desc != null) obj.zh_tw_desc = zh_tw_desc;
                    continue;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupFight(), source);
                    string zh_en_desc = source.ReadString();
                    if (zh_en_desc != null) obj.zh_en_desc = zh_en_desc;
                    continue;
                case 8:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupFight(), source);
                    // questEntry needs no guard, since an int read always yields a value.
                    obj.questEntry = source.ReadInt32();
                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupFight(), source);
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupFight(), source);
        return obj;
    }
    /// <summary>
    /// Writes a GroupPvP as four varint fields: 1 entry, 2 playerLv, 3 oppoIndex and 4
    /// dropTemplate. The numbers must stay in step with the GroupPvP reader.
    /// </summary>
    private static void Write(global::Cfg.GroupPvP obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check runs before any bytes are written, so a rejected subtype leaves
        // nothing partial in dest from this call.
        if (obj.GetType() != typeof(global::Cfg.GroupPvP)) ThrowUnexpectedSubtype(typeof(global::Cfg.GroupPvP), obj.GetType());
        int num0 = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        int num1 = obj.playerLv;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.oppoIndex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.dropTemplate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }
    /// <summary>
    /// Reads a GroupPvP. When obj is non-null, a stream holding only field 4 updates dropTemplate
    /// and leaves entry, playerLv and oppoIndex as they were.
    /// </summary>
    private static global::Cfg.GroupPvP Read(global::Cfg.GroupPvP obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupPvP(), source);
                    obj.entry = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupPvP(), source);
                    obj.playerLv = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupPvP(), source);
                    obj.oppoIndex = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupPvP(), source);
                    obj.dropTemplate = source.ReadInt32();
                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupPvP(), source);
                    // Unknown fields are skipped without error, so a stream with, for example, a
                    // field 9 still yields the four known values.
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GroupPvP(), source);
        return obj;
    }
    /// <summary>
    /// Writes a GuildActivityBox as three varint fields: 1 entry, 2 activityTakenCoff and 3
    /// dropTemplate. The minimum size is six bytes, when all three are below 128.
    /// </summary>
    private static void Write(global::Cfg.GuildActivityBox obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Cfg.GuildActivityBox)) ThrowUnexpectedSubtype(typeof(global::Cfg.GuildActivityBox), obj.GetType());
        int num0 = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        int num1 = obj.activityTakenCoff;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.dropTemplate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }
    /// <summary>
    /// Reads a GuildActivityBox with the same 1 to 3 mapping as its writer. A later occurrence of a
    /// field number overwrites an earlier one.
    /// </summary>
    private static global::Cfg.GuildActivityBox Read(global::Cfg.GuildActivityBox obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildActivityBox(), source);
                    obj.entry = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildActivityBox(), source);
                    obj.activityTakenCoff = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildActivityBox(), source);
                    obj.dropTemplate = source.ReadInt32();
                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildActivityBox(), source);
                    source.SkipField();
                    break;
            }
        }
        // This fallback covers a stream that ends before any header, including a zero-length
        // message.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildActivityBox(), source);
        return obj;
    }
    /// <summary>
    /// Writes a GuildAdmire as four varint fields: 1 entry, 2 playerLevel, 3 gainMoney and 4
    /// buildPoint. Every field is written even when it is zero.
    /// </summary>
    private static void Write(global::Cfg.GuildAdmire obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Cfg.GuildAdmire)) ThrowUnexpectedSubtype(typeof(global::Cfg.GuildAdmire), obj.GetType());
        int num0 = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        int num1 = obj.playerLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.gainMoney;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.buildPoint;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }
    /// <summary>
    /// Reads a GuildAdmire using the same 1 to 4 mapping. Fields missing from the stream stay at
    /// their defaults on a new record, or at their current values on a passed-in one.
    /// </summary>
    private static global::Cfg.GuildAdmire Read(global::Cfg.GuildAdmire obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdmire(), source);
                    obj.entry = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdmire(), source);
                    obj.playerLevel = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdmire(), source);
                    obj.gainMoney = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdmire(), source);
                    obj.buildPoint = source.ReadInt32();
                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdmire(), source);
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdmire(), source);
        return obj;
    }
    /// <summary>
    /// Writes a GuildAdvanceShop as six int fields, 1 entry, 2 itemEntry, 3 itemCount, 4 weight, 5
    /// buyCount and 6 buildPoint, followed by the bool isMustShow as field 7.
    /// </summary>
    private static void Write(global::Cfg.GuildAdvanceShop obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Cfg.GuildAdvanceShop)) ThrowUnexpectedSubtype(typeof(global::Cfg.GuildAdvanceShop), obj.GetType());
        int num0 = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        int num1 = obj.itemEntry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.itemCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.weight;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = obj.buyCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        int num5 = obj.buildPoint;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        // isMustShow goes out as a varint under header (7 << 3) | 0 = 0x38, with value 1 for true
        // and 0 for false. It costs two bytes either way.
        bool val6 = obj.isMustShow;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(val6, dest);
    }
    /// <summary>
    /// Reads a GuildAdvanceShop with the same 1 to 7 mapping as its writer. Only field 7 is read as
    /// a bool; all the others are Int32.
    /// </summary>
    private static global::Cfg.GuildAdvanceShop Read(global::Cfg.GuildAdvanceShop obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdvanceShop(), source);
                    obj.entry = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdvanceShop(), source);
                    obj.itemEntry = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdvanceShop(), source);
                    obj.itemCount = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdvanceShop(), source);
                    obj.weight = source.ReadInt32();
                    continue;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdvanceShop(), source);
                    obj.buyCount = source.ReadInt32();
                    continue;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdvanceShop(), source);
                    obj.buildPoint = source.ReadInt32();
                    continue;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdvanceShop(), source);
                    // ReadBoolean turns the varint back into isMustShow. As with the ints, it is
                    // assigned every time field 7 appears.
                    obj.isMustShow = source.ReadBoolean();
                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdvanceShop(), source);
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildAdvanceShop(), source);
        return obj;
    }
    /// <summary>
    /// Writes a GuildBoss as eleven fields, 1 to 11. bossName at field 3 is the only string and is
    /// skipped when null; all the others are Int32 varints and are always written.
    /// </summary>
    private static void Write(global::Cfg.GuildBoss obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Cfg.GuildBoss)) ThrowUnexpectedSubtype(typeof(global::Cfg.GuildBoss), obj.GetType());
        int num0 = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        int num1 = obj.questEntry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        // bossName sits between two int fields. Leaving it out when null shifts no other field,
        // because the reader matches by number.
        string str2 = obj.bossName;
        if (str2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str2, dest);
        }
        int num3 = obj.bossLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = obj.monsterEntry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        int num5 = obj.recommendLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        int num6 = obj.costExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        int num7 = obj.dropTemplate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        int num8 = obj.lifeTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
        int num9 = obj.bossHp;
        // Field numbers up to 15 still fit in a one-byte header: field 10 with Variant gives 0x50,
        // and field 11 gives 0x58.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
        int num10 = obj.guwuExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
    }
    /// <summary>
    /// Reads a GuildBoss. The switch covers fields 1 to 11 in the same order as the writer,
    /// although the stream order may differ.
    /// </summary>
    private static global::Cfg.GuildBoss Read(global::Cfg.GuildBoss obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
                    obj.entry = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
                    obj.questEntry = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
                    // bossName is read into a local and assigned only when non-null, matching the
                    // writer, which skips it when null.
                    string bossName = source.ReadString();
                    if (bossName != null) obj.bossName = bossName;
                    continue;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
                    obj.bossLevel = source.ReadInt32();
                    continue;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
                    obj.monsterEntry = source.ReadInt32();
                    continue;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
                    obj.recommendLevel = source.ReadInt32();
                    continue;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
                    obj.costExp = source.ReadInt32();
                    continue;
                case 8:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
                    obj.dropTemplate = source.ReadInt32();
                    continue;
                case 9:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
                    obj.lifeTime = source.ReadInt32();
                    continue;
                case 10:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
                    // bossHp is read as Int32, so its range is that of int. A varint too large for
                    // it is not widened here.
                    obj.bossHp = source.ReadInt32();
                    continue;
                case 11:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
                    obj.guwuExp = source.ReadInt32();
                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields still returns a GuildBoss, with bossName at its default.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.GuildBoss(), source);
        return obj;
    }
    /// <summary>
    /// Writes a GuildCallBoss as four varint fields: 1 entry, 2 guildLevel, 3 MaxTimes and 4
    /// MaxOpen. As in the other writers, zeros are written, and obj must be exactly a non-null
    /// GuildCallBoss.
    /// </summary>
    private static void Write(global::Cfg.GuildCallBoss obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Cfg.GuildCallBoss)) ThrowUnexpectedSubtype(typeof(global::Cfg.GuildCallBoss), obj.GetType());
        int num0 = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        int num1 = obj.guildLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.MaxTimes;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.MaxOpen;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }
}
