/*
 * Converts a Cfg.Weapon to and from the protocol buffer wire format for the
 * config_proto_serializer_0 type model, as one part of a partial class. Write walks the weapon's
 * members in a fixed order and emits each one as a numbered field, 1 to 44. Read loops over field
 * headers in whatever order they arrive and assigns the matching member. The two methods share no
 * state, but they must agree on every field number, wire type and enum-to-integer table, or round
 * trips break. Integers, enums and the boolean travel as varints, the two floats as Fixed32, and
 * strings as length-prefixed text.
 */
using System;

public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes every member of the weapon into the writer, one header followed by one value per
    /// field, in ascending field number. If a subtype check or an enum check fails part way
    /// through, the method throws, and the fields already passed to the writer are not undone here.
    /// </summary>
    private static void Write(Cfg.Weapon weapon, ProtoBuf.ProtoWriter writer)
    {
        // Requires the exact runtime type Cfg.Weapon, so an instance of any subclass is rejected
        // by ThrowUnexpectedSubtype instead of being written as a plain weapon. A null weapon
        // fails even before this check, because calling GetType on null throws
        // NullReferenceException.
        if (((object)weapon).GetType() != typeof(Cfg.Weapon))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.Weapon), ((object)(weapon)).GetType());
        }
        // Integer members are written unconditionally, including zero, so every output carries
        // field 1 and every other int field. WriteInt32 on a Variant field uses a plain varint:
        // 300 takes two bytes, while any negative value is sign-extended and takes ten bytes.
        int num = weapon.entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        // Strings are optional. A null name writes no header at all for field 2, and Read then
        // leaves the target's existing name as it was. An empty string is not null, so it is still
        // written as a zero-length field.
        string str = weapon.name;
        if ((str) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        string str2 = weapon.zh_tw_name;
        if ((str2) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str2, writer);
        }
        string str3 = weapon.zh_en_name;
        if ((str3) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str3, writer);
        }
        int num2 = weapon.originalId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = weapon.evolLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        int num4 = weapon.starLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        // scale goes out as Fixed32, the four raw bytes of the IEEE 754 single. A value such as
        // 1.5f therefore always costs four bytes, and Read's ReadSingle for field 8 expects this
        // same wire type.
        float num5 = weapon.scale;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(num5, writer);
        string str4 = weapon.modelId;
        if ((str4) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str4, writer);
        }
        string str5 = weapon.icon;
        if ((str5) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str5, writer);
        }
        string str6 = weapon.description;
        if ((str6) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str6, writer);
        }
        string str7 = weapon.zh_tw_description;
        if ((str7) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str7, writer);
        }
        string str8 = weapon.zh_en_description;
        if ((str8) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(str8, writer);
        }
        int num6 = weapon.maxLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
        // Enums are written through this explicit table of positions 0 to 6, not from their
        // underlying values. For example, Orb writes 3 and Bow writes 4, and Read's table for
        // field 15 maps 3 back to Orb. A new member needs a case here and in Read, or writing it
        // throws.
        Cfg.WeaponType weaponType = weapon.weaponType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
        // The field header is already written before the switch. A rejected value therefore leaves
        // a header with no value behind it when ThrowEnumException raises its exception.
        switch (weaponType)
        {
            case Cfg.WeaponType.Sword:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case Cfg.WeaponType.Gun:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case (Cfg.WeaponType)2:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case Cfg.WeaponType.Orb:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case Cfg.WeaponType.Bow:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case Cfg.WeaponType.Throw:
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case Cfg.WeaponType.Sickle:
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, weaponType);
                break;
        }
        // Field 16 uses the same table scheme with five entries: None 0, Physics 1, Magic 2, Light
        // 3 and Dark 4. Any other value throws.
        Cfg.WeaponAttribute attributeType = weapon.attributeType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
        switch (attributeType)
        {
            case Cfg.WeaponAttribute.None:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case Cfg.WeaponAttribute.Physics:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case Cfg.WeaponAttribute.Magic:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case Cfg.WeaponAttribute.Light:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case Cfg.WeaponAttribute.Dark:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, attributeType);
                break;
        }
        // Fields 17 to 20 carry AtkVal, DefVal, HitVal and AgiVal as plain varints. Like every
        // integer here, they are emitted even when zero.
        int atkVal = weapon.AtkVal;
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(atkVal, writer);
        int defVal = weapon.DefVal;
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(defVal, writer);
        int hitVal = weapon.HitVal;
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(hitVal, writer);
        int agiVal = weapon.AgiVal;
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(agiVal, writer);
        // Status maps 0 to 6 by position. Cases written as numeric casts are matched by value, so
        // a status of (Cfg.Status)4 writes 4, and Read's field 21 table must list the same
        // numbers.
        Cfg.Status status = weapon.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
        switch (status)
        {
            case Cfg.Status.None:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case (Cfg.Status)1:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case (Cfg.Status)2:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case Cfg.Status.Shock:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case (Cfg.Status)4:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case Cfg.Status.Slow:
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case (Cfg.Status)6:
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
                break;
        }
        int statusGain = weapon.statusGain;
        ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(statusGain, writer);
        // statusTime is the second float. Like scale, it is always written as four Fixed32 bytes,
        // even when it is 0.
        float statusTime = weapon.statusTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(statusTime, writer);
        int statusValue = weapon.statusValue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(statusValue, writer);
        // Field 25 accepts only the values 0 to 4. ElementType.Ice writes 2, and anything outside
        // the table throws.
        Cfg.ElementType elementType = weapon.elementType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
        switch (elementType)
        {
            case Cfg.ElementType.No:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case (Cfg.ElementType)1:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case Cfg.ElementType.Ice:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case (Cfg.ElementType)3:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case (Cfg.ElementType)4:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, elementType);
                break;
        }
        int elementValue = weapon.elementValue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(elementValue, writer);
        int sellMoney = weapon.sellMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(sellMoney, writer);
        int mythTemplateId = weapon.mythTemplateId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(mythTemplateId, writer);
        int evolPrevEntry = weapon.evolPrevEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(evolPrevEntry, writer);
        int evolEntry = weapon.evolEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(evolEntry, writer);
        int evolLevel = weapon.evolLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(evolLevel, writer);
        int evolCostMoney = weapon.evolCostMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(evolCostMoney, writer);
        // Fields 33 to 42 come in Entry/Num pairs for slots 1 to 5. The entry of slot n is
        // numbered 31 + 2n and its count 32 + 2n, so slot 3 gives 37 and 38.
        int item1Entry = weapon.item1Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item1Entry, writer);
        int item1Num = weapon.item1Num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item1Num, writer);
        int item2Entry = weapon.item2Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item2Entry, writer);
        int item2Num = weapon.item2Num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item2Num, writer);
        int item3Entry = weapon.item3Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item3Entry, writer);
        int item3Num = weapon.item3Num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item3Num, writer);
        int item4Entry = weapon.item4Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item4Entry, writer);
        int item4Num = weapon.item4Num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item4Num, writer);
        int item5Entry = weapon.item5Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item5Entry, writer);
        int item5Num = weapon.item5Num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(item5Num, writer);
        int costWeaponEntry = weapon.costWeaponEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(costWeaponEntry, writer);
        // The boolean is sent as a varint and, like the integers, is always present. The output
        // therefore always ends with field 44.
        bool glow = weapon.glow;
        ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(glow, writer);
    }

    /// <summary>
    /// Deserializes fields from the reader into weapon, and creates a new Cfg.Weapon only when the
    /// caller passes null. With a non-null weapon the call merges: members whose fields are absent
    /// from the input keep their current values, and members whose fields appear are overwritten.
    /// The caller must use the returned reference, which is the new object when null was passed.
    /// </summary>
    private static Cfg.Weapon Read(Cfg.Weapon weapon, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields the next field number and returns 0 or less at the end of the
        // current message, which ends the loop. Fields may arrive in any order, and each one is
        // handled independently.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily on the first field and registered with the reader
            // through NoteObject before any member is set.
            if (((object)weapon) == null)
            {
                Cfg.Weapon created = new Cfg.Weapon();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                weapon = created;
            }
            // value and text are scratch slots shared by all cases. Each case assigns its slot
            // before using it, so nothing carries over between iterations.
            int value;
            string text;
            switch (field)
            {
                // Each integer case assigns directly. If the same field number appears twice, the
                // later occurrence wins: entry 7 followed by entry 9 leaves 9.
                case 1:
                    weapon.entry = reader.ReadInt32();
                    break;
                case 2:
                    // Only a non-null result is assigned, so a null string never replaces the
                    // current name. This matches Write leaving out null strings.
                    text = reader.ReadString();
                    if ((text) != null)
                    {
                        weapon.name = text;
                    }
                    break;
                case 3:
                    text = reader.ReadString();
                    if ((text) != null)
                    {
                        weapon.zh_tw_name = text;
                    }
                    break;
                case 4:
                    text = reader.ReadString();
                    if ((text) != null)
                    {
                        weapon.zh_en_name = text;
                    }
                    break;
                case 5:
                    weapon.originalId = reader.ReadInt32();
                    break;
                case 6:
                    weapon.evolLv = reader.ReadInt32();
                    break;
                case 7:
                    weapon.starLv = reader.ReadInt32();
                    break;
                case 8:
                    // Field 8 is read as a single-precision float, matching the Fixed32 header
                    // Write emits for scale.
                    weapon.scale = reader.ReadSingle();
                    break;
                case 9:
                    text = reader.ReadString();
                    if ((text) != null)
                    {
                        weapon.modelId = text;
                    }
                    break;
                case 10:
                    text = reader.ReadString();
                    if ((text) != null)
                    {
                        weapon.icon = text;
                    }
                    break;
                case 11:
                    text = reader.ReadString();
                    if ((text) != null)
                    {
                        weapon.description = text;
                    }
                    break;
                case 12:
                    text = reader.ReadString();
                    if ((text) != null)
                    {
                        weapon.zh_tw_description = text;
                    }
                    break;
                case 13:
                    text = reader.ReadString();
                    if ((text) != null)
                    {
                        weapon.zh_en_description = text;
                    }
                    break;
                case 14:
                    weapon.maxLv = reader.ReadInt32();
                    break;
                case 15:
                    // The integer is mapped back through the same table Write uses, so 5 yields
                    // Throw and 0 yields Sword. A number outside 0 to 6 throws through
                    // ThrowEnumException instead of storing an undefined enum value, so input
                    // holding a weapon type beyond this table fails here.
                    value = reader.ReadInt32();
                    switch (value)
                    {
                        case 0:
                            weapon.weaponType = Cfg.WeaponType.Sword;
                            break;
                        case 1:
                            weapon.weaponType = Cfg.WeaponType.Gun;
                            break;
                        case 2:
                            weapon.weaponType = (Cfg.WeaponType)2;
                            break;
                        case 3:
                            weapon.weaponType = Cfg.WeaponType.Orb;
                            break;
                        case 4:
                            weapon.weaponType = Cfg.WeaponType.Bow;
                            break;
                        case 5:
                            weapon.weaponType = Cfg.WeaponType.Throw;
                            break;
                        case 6:
                            weapon.weaponType = Cfg.WeaponType.Sickle;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(Cfg.WeaponType), value);
                            break;
                    }
                    break;
                case 16:
                    // Accepts 0 to 4 for attributeType; any other number, including a negative
                    // one, throws.
                    value = reader.ReadInt32();
                    switch (value)
                    {
                        case 0:
                            weapon.attributeType = Cfg.WeaponAttribute.None;
                            break;
                        case 1:
                            weapon.attributeType = Cfg.WeaponAttribute.Physics;
                            break;
                        case 2:
                            weapon.attributeType = Cfg.WeaponAttribute.Magic;
                            break;
                        case 3:
                            weapon.attributeType = Cfg.WeaponAttribute.Light;
                            break;
                        case 4:
                            weapon.attributeType = Cfg.WeaponAttribute.Dark;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(Cfg.WeaponAttribute), value);
                            break;
                    }
                    break;
                case 17:
                    weapon.AtkVal = reader.ReadInt32();
                    break;
                case 18:
                    weapon.DefVal = reader.ReadInt32();
                    break;
                case 19:
                    weapon.HitVal = reader.ReadInt32();
                    break;
                case 20:
                    weapon.AgiVal = reader.ReadInt32();
                    break;
                case 21:
                    // Status values 0 to 6 are accepted, including those restored as numeric
                    // casts. A value of 7 or higher, or a negative number, throws.
                    value = reader.ReadInt32();
                    switch (value)
                    {
                        case 0:
                            weapon.status = Cfg.Status.None;
                            break;
                        case 1:
                            weapon.status = (Cfg.Status)1;
                            break;
                        case 2:
                            weapon.status = (Cfg.Status)2;
                            break;
                        case 3:
                            weapon.status = Cfg.Status.Shock;
                            break;
                        case 4:
                            weapon.status = (Cfg.Status)4;
                            break;
                        case 5:
                            weapon.status = Cfg.Status.Slow;
                            break;
                        case 6:
                            weapon.status = (Cfg.Status)6;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(Cfg.Status), value);
                            break;
                    }
                    break;
                case 22:
                    weapon.statusGain = reader.ReadInt32();
                    break;
                case 23:
                    // statusTime is read as a float, the counterpart of Write's Fixed32 field 23.
                    weapon.statusTime = reader.ReadSingle();
                    break;
                case 24:
                    weapon.statusValue = reader.ReadInt32();
                    break;
                case 25:
                    // ElementType accepts 0 to 4, and 2 restores Ice; other numbers throw.
                    value = reader.ReadInt32();
                    switch (value)
                    {
                        case 0:
                            weapon.elementType = Cfg.ElementType.No;
                            break;
                        case 1:
                            weapon.elementType = (Cfg.ElementType)1;
                            break;
                        case 2:
                            weapon.elementType = Cfg.ElementType.Ice;
                            break;
                        case 3:
                            weapon.elementType = (Cfg.ElementType)3;
                            break;
                        case 4:
                            weapon.elementType = (Cfg.ElementType)4;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(Cfg.ElementType), value);
                            break;
                    }
                    break;
                case 26:
                    weapon.elementValue = reader.ReadInt32();
                    break;
                case 27:
                    weapon.sellMoney = reader.ReadInt32();
                    break;
                case 28:
                    weapon.mythTemplateId = reader.ReadInt32();
                    break;
                case 29:
                    weapon.evolPrevEntry = reader.ReadInt32();
                    break;
                case 30:
                    weapon.evolEntry = reader.ReadInt32();
                    break;
                case 31:
                    weapon.evolLevel = reader.ReadInt32();
                    break;
                case 32:
                    weapon.evolCostMoney = reader.ReadInt32();
                    break;
                case 33:
                    // The item slot fields follow the Entry/Num pairing set by Write. Odd numbers
                    // 33 to 41 hold entries and even numbers 34 to 42 hold counts.
                    weapon.item1Entry = reader.ReadInt32();
                    break;
                case 34:
                    weapon.item1Num = reader.ReadInt32();
                    break;
                case 35:
                    weapon.item2Entry = reader.ReadInt32();
                    break;
                case 36:
                    weapon.item2Num = reader.ReadInt32();
                    break;
                case 37:
                    weapon.item3Entry = reader.ReadInt32();
                    break;
                case 38:
                    weapon.item3Num = reader.ReadInt32();
                    break;
                case 39:
                    weapon.item4Entry = reader.ReadInt32();
                    break;
                case 40:
                    weapon.item4Num = reader.ReadInt32();
                    break;
                case 41:
                    weapon.item5Entry = reader.ReadInt32();
                    break;
                case 42:
                    weapon.item5Num = reader.ReadInt32();
                    break;
                case 43:
                    weapon.costWeaponEntry = reader.ReadInt32();
                    break;
                case 44:
                    // glow is the last field Write emits. It is assigned whenever field 44
                    // appears, wherever it comes in the input.
                    weapon.glow = reader.ReadBoolean();
                    break;
                default:
                    // Unknown field numbers, such as 45 or higher, are skipped, so input that
                    // contains extra fields still loads. Their data is discarded and not kept on
                    // the object.
                    reader.SkipField();
                    break;
            }
        }
        // An empty message never enters the loop, so creation is repeated here. This way a caller
        // that passed null still receives a new weapon with default members instead of null.
        if (((object)weapon) == null)
        {
            Cfg.Weapon created = new Cfg.Weapon();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            weapon = created;
        }
        // Returns either the caller's instance, now updated, or the one created above; it is never
        // null.
        return weapon;
    }
}
