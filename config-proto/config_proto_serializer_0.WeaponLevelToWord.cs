/*
 * Serializes and deserializes four configuration record types (Cfg.WeaponLevel, Cfg.WeaponMyth,
 * Cfg.WenZhang and Cfg.Word) in protobuf wire format, as private static Write/Read overloads on a
 * protobuf-net TypeModel. Each Write first requires the exact record type. It then emits the
 * members in ascending field-number order: int members always, as varints, and string members only
 * when non-null, as length-delimited values. Each Read loops over field headers until none are
 * left, assigns the member that matches each number and skips numbers it does not know. It creates
 * the record lazily, so even an empty message yields an instance. The Write and Read of a type
 * share one numbering, so changing a number on only one side breaks round-tripping.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a WeaponLevel as fourteen varint fields numbered 1 to 14, with no skipping of default
    /// values. A member holding 0 is still emitted as a tag byte plus 0x00, so a reader always sees
    /// every field. The method writes no length prefix or end marker of its own; it only appends
    /// fields to dest.
    /// </summary>
    private static void Write(global::Cfg.WeaponLevel obj, ProtoBuf.ProtoWriter dest)
    {
        // This is an exact type comparison, not an is-check. A subclass instance is handed to
        // ThrowUnexpectedSubtype instead of being written with this layout. A null obj fails here
        // at GetType(), before any byte reaches dest.
        if (obj.GetType() != typeof(global::Cfg.WeaponLevel))
        {
            ThrowUnexpectedSubtype(typeof(global::Cfg.WeaponLevel), obj.GetType());
        }
        // One int local is reused for every numeric member, and each value is copied into it just
        // before its header. When adding or reordering fields, keep the header number and the
        // member read next to each other in step.
        int field = obj.entry;
        // A tag byte is (fieldNumber << 3) | wireType. For field 1 with Variant (0) that is 0x08,
        // so entry = 5 is written as 0x08 0x05.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // WriteInt32 encodes negatives the standard protobuf way, sign-extended to 64 bits. So
        // entry = -1 takes ten payload bytes, while values 0 to 127 take one byte.
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.weaponEntry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.needExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.addElementValue;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.addAtk;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.addDef;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.addHit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.addAgi;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.statusGain;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.statusValue;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.itemEntry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.itemNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.costMoney;
        // Field 14 gives tag 14 << 3 = 112 (0x70), still a single byte. Field numbers up to 15 fit
        // in one tag byte; from 16 on, the tag needs two.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
    }
    /// <summary>
    /// Fills a WeaponLevel from source, either merging into the obj passed in or, when obj is null,
    /// building a new one. Fields are applied in stream order, so a field number that appears twice
    /// leaves the later value. Members whose fields are absent keep what obj already held, which is
    /// the type's defaults for a fresh instance.
    /// </summary>
    private static global::Cfg.WeaponLevel Read(global::Cfg.WeaponLevel obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields the next field number and returns 0 once the current message has
        // no more fields, which ends the loop. The switch then consumes exactly that field's
        // payload before the next header is read.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // Creation is deferred until a field is actually seen, which is why the null
                    // check is repeated in every case. NoteObject registers the fresh instance
                    // with the reader right after construction, before any member is assigned.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.entry = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.weaponEntry = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.needExp = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.level = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.addElementValue = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.addAtk = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.addDef = source.ReadInt32();
                    break;
                case 8:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.addHit = source.ReadInt32();
                    break;
                case 9:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.addAgi = source.ReadInt32();
                    break;
                case 10:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.statusGain = source.ReadInt32();
                    break;
                case 11:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.statusValue = source.ReadInt32();
                    break;
                case 12:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.itemEntry = source.ReadInt32();
                    break;
                case 13:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.itemNum = source.ReadInt32();
                    break;
                case 14:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    obj.costMoney = source.ReadInt32();
                    break;
                default:
                    // Field numbers outside 1 to 14 are skipped with SkipField, so the loop stays
                    // aligned on the next header. An object is still created, so a message holding
                    // only unknown fields yields a non-null record.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
                    source.SkipField();
                    break;
            }
        // This is reached with a null obj only when the loop ran zero times, that is, an empty
        // message and no obj supplied. The method therefore never returns null; an empty message
        // gives a WeaponLevel with every member at its default.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponLevel(), source);
        return obj;
    }
    /// <summary>
    /// Uses the same scheme as WeaponLevel but with fifteen varint fields. Numbering differs per
    /// type (level is field 4 there and field 3 here), so a field number only has meaning within
    /// one record type.
    /// </summary>
    private static void Write(global::Cfg.WeaponMyth obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Cfg.WeaponMyth))
        {
            ThrowUnexpectedSubtype(typeof(global::Cfg.WeaponMyth), obj.GetType());
        }
        int field = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.mythTemplateId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.effect;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.requiredLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        // AtkVal, DefVal, HitVal and AgiVal are fields 6 to 9. Only the number travels on the
        // wire, so renaming a member leaves the encoding unchanged, but renumbering it does not.
        field = obj.AtkVal;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.DefVal;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.HitVal;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.AgiVal;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.itemEntry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.itemNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.costMoney;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.quest1Entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.quest2Entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.quest3Entry;
        // Field 15 is the highest number among these four records. Its tag, 15 << 3 = 120 (0x78),
        // is the last one that fits in one byte; a sixteenth field would need a two-byte tag.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
    }
    /// <summary>
    /// Mirrors Write(WeaponMyth) field for field. The case numbers must match the header numbers
    /// there for values to land in the right members.
    /// </summary>
    private static global::Cfg.WeaponMyth Read(global::Cfg.WeaponMyth obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.entry = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.mythTemplateId = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.level = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.effect = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.requiredLevel = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.AtkVal = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.DefVal = source.ReadInt32();
                    break;
                case 8:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.HitVal = source.ReadInt32();
                    break;
                case 9:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.AgiVal = source.ReadInt32();
                    break;
                case 10:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.itemEntry = source.ReadInt32();
                    break;
                case 11:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.itemNum = source.ReadInt32();
                    break;
                case 12:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.costMoney = source.ReadInt32();
                    break;
                case 13:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.quest1Entry = source.ReadInt32();
                    break;
                case 14:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.quest2Entry = source.ReadInt32();
                    break;
                case 15:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    obj.quest3Entry = source.ReadInt32();
                    break;
                default:
                    // Anything outside 1 to 15 is discarded. SkipField uses the wire type from the
                    // header just read to know how many bytes to step over.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
                    source.SkipField();
                    break;
            }
        // Returns a new, default-valued WeaponMyth when the stream held no fields and no obj was
        // supplied.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WeaponMyth(), source);
        return obj;
    }
    /// <summary>
    /// WenZhang mixes both kinds of member. Int fields 1 and 8 to 12 are always written, while the
    /// six string fields 2 to 7 are written only when non-null, so missing text simply has no field
    /// on the wire.
    /// </summary>
    private static void Write(global::Cfg.WenZhang obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Cfg.WenZhang))
        {
            ThrowUnexpectedSubtype(typeof(global::Cfg.WenZhang), obj.GetType());
        }
        int field = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        // A null string produces no field at all, while an empty string still writes its header
        // and a 0x00 length. After a read into a fresh object, the first case leaves the member at
        // its default and the second sets it to an empty string.
        string strField = obj.name;
        if (strField != null)
        {
            // The length-delimited tag for field 2 is (2 << 3) | 2 = 0x12. WriteString then emits
            // the UTF-8 byte count as a varint, followed by the bytes, so name = "ab" becomes 0x12
            // 0x02 0x61 0x62.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strField, dest);
        }
        strField = obj.zh_tw_name;
        if (strField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strField, dest);
        }
        strField = obj.zh_en_name;
        if (strField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strField, dest);
        }
        strField = obj.description;
        if (strField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strField, dest);
        }
        strField = obj.zh_tw_description;
        if (strField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strField, dest);
        }
        strField = obj.zh_en_description;
        if (strField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strField, dest);
        }
        // The int local declared for entry is reused here after the string block. The int fields
        // are therefore numbered 1 and 8 to 12, not contiguously.
        field = obj.difficulty;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.playerLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.questEntry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.dropTemplate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        field = obj.recommendBattlePoint;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
    }
    /// <summary>
    /// Reads a WenZhang with the same lazy-creation and merge behaviour as the other Read
    /// overloads. String cases assign only when the value read is non-null, so a null result cannot
    /// erase text already held by a passed-in obj.
    /// </summary>
    private static global::Cfg.WenZhang Read(global::Cfg.WenZhang obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    obj.entry = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    // Each string case declares its own local (x2 to x7) because all switch
                    // sections share one scope, where a repeated name would not compile.
                    string x2 = source.ReadString();
                    if (x2 != null) obj.name = x2;
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    string x3 = source.ReadString();
                    if (x3 != null) obj.zh_tw_name = x3;
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    string x4 = source.ReadString();
                    if (x4 != null) obj.zh_en_name = x4;
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    string x5 = source.ReadString();
                    if (x5 != null) obj.description = x5;
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    string x6 = source.ReadString();
                    if (x6 != null) obj.zh_tw_description = x6;
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    string x7 = source.ReadString();
                    if (x7 != null) obj.zh_en_description = x7;
                    break;
                case 8:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    obj.difficulty = source.ReadInt32();
                    break;
                case 9:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    obj.playerLevel = source.ReadInt32();
                    break;
                case 10:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    obj.questEntry = source.ReadInt32();
                    break;
                case 11:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    obj.dropTemplate = source.ReadInt32();
                    break;
                case 12:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    obj.recommendBattlePoint = source.ReadInt32();
                    break;
                default:
                    // Unrecognised numbers are skipped without touching any member of obj.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
                    source.SkipField();
                    break;
            }
        // An empty message with no obj supplied still produces a WenZhang, so callers never
        // receive null from this method.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.WenZhang(), source);
        return obj;
    }
    /// <summary>
    /// Word carries one varint field, entry, followed by six optional string fields numbered 2 to
    /// 7. With every string null, the output is only field 1: a tag byte plus one to ten payload
    /// bytes.
    /// </summary>
    private static void Write(global::Cfg.Word obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Cfg.Word))
        {
            ThrowUnexpectedSubtype(typeof(global::Cfg.Word), obj.GetType());
        }
        int field = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        // Strings are written with rising field numbers, matching the other Write overloads. The
        // Read side accepts them in any order, because it switches on the number, not the
        // position.
        string strField = obj.CN;
        if (strField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strField, dest);
        }
        strField = obj.zh_tw_CN;
        if (strField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strField, dest);
        }
        strField = obj.zh_en_CN;
        if (strField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strField, dest);
        }
        strField = obj.EN;
        if (strField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strField, dest);
        }
        strField = obj.JP;
        if (strField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strField, dest);
        }
        strField = obj.Other;
        if (strField != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strField, dest);
        }
    }
    /// <summary>
    /// Reads a Word. Fields may arrive in any order or repeat, each assignment overwriting the
    /// last, and missing string fields leave the corresponding members as they were.
    /// </summary>
    private static global::Cfg.Word Read(global::Cfg.Word obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.Word(), source);
                    obj.entry = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.Word(), source);
                    // The null guard keeps an existing CN in place when ReadString yields null,
                    // the same pattern as the WenZhang reader.
                    string x2 = source.ReadString();
                    if (x2 != null) obj.CN = x2;
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.Word(), source);
                    string x3 = source.ReadString();
                    if (x3 != null) obj.zh_tw_CN = x3;
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.Word(), source);
                    string x4 = source.ReadString();
                    if (x4 != null) obj.zh_en_CN = x4;
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.Word(), source);
                    string x5 = source.ReadString();
                    if (x5 != null) obj.EN = x5;
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.Word(), source);
                    string x6 = source.ReadString();
                    if (x6 != null) obj.JP = x6;
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.Word(), source);
                    string x7 = source.ReadString();
                    if (x7 != null) obj.Other = x7;
                    break;
                default:
                    // Unknown numbers, including any above 7, are skipped so the fields after them
                    // are still read correctly.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.Word(), source);
                    source.SkipField();
                    break;
            }
        // Guarantees a non-null Word even for an empty message with no obj supplied.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Cfg.Word(), source);
        return obj;
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
