/*
 * Converts two config record types, PassiveSkill and PlayerRandomName, to and from the protobuf
 * wire format through protobuf-net's ProtoWriter and ProtoReader, as static methods on a TypeModel
 * partial class. Each Write emits its fields in ascending field-number order. Each Read loops over
 * field headers, creates the target object on the first field if none was passed in, and skips
 * field numbers it does not know. Field numbers, and the BuffType-to-integer table, must stay
 * identical between each Write and its matching Read, or a round trip will change or reject data.
 */
using Cfg;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Writes a PassiveSkill as fields 1 to 10. The fields entry, effect, effectValue and
    /// battlePoint are written even when they hold zero or their default. The six strings are
    /// written only when they are non-null.
    /// </summary>
    private static void Write(Cfg.PassiveSkill skill, ProtoWriter writer)
    {
        // The check compares exact types, so a subclass instance is rejected through
        // ThrowUnexpectedSubtype instead of being written with only the PassiveSkill fields this
        // method knows.
        if (skill.GetType() != typeof(Cfg.PassiveSkill))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.PassiveSkill), skill.GetType());
        }

        // Field 1 is written unconditionally, so an entry of 0 still appears on the wire and reads
        // back as 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(skill.entry, writer);

        // A null string is omitted entirely. An empty string is not null, so it is still written
        // as a zero-length field 2.
        if (skill.name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(skill.name, writer);
        }
        if (skill.zh_tw_name != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(skill.zh_tw_name, writer);
        }
        if (skill.zh_en_name != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(skill.zh_en_name, writer);
        }
        if (skill.description != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(skill.description, writer);
        }
        if (skill.zh_tw_description != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(skill.zh_tw_description, writer);
        }
        if (skill.zh_en_description != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(skill.zh_en_description, writer);
        }

        // The enum is mapped through an explicit table, so the wire values depend only on this
        // switch and not on the numbers declared in BuffType. For example, MORALE is written as
        // 33, and the Read switch maps 33 back to MORALE; both tables must change together.
        Cfg.BuffType effect = skill.effect;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        switch (effect)
        {
            case BuffType.EVASION_DOWN: ProtoWriter.WriteInt32(0, writer); break;
            case BuffType.EVASION_UP: ProtoWriter.WriteInt32(1, writer); break;
            case BuffType.ATTACK_DOWN: ProtoWriter.WriteInt32(2, writer); break;
            case BuffType.ATTACK_UP: ProtoWriter.WriteInt32(3, writer); break;
            case BuffType.DEFEND_DOWN: ProtoWriter.WriteInt32(4, writer); break;
            case BuffType.DEFEND_UP: ProtoWriter.WriteInt32(5, writer); break;
            case BuffType.MAX_HP_DOWN: ProtoWriter.WriteInt32(6, writer); break;
            case BuffType.MAX_HP_UP: ProtoWriter.WriteInt32(7, writer); break;
            case BuffType.SPEED_DOWN: ProtoWriter.WriteInt32(8, writer); break;
            case BuffType.SPEED_UP: ProtoWriter.WriteInt32(9, writer); break;
            case BuffType.GET_FINAL_REDUCE_DAMAGE_RATE_UP: ProtoWriter.WriteInt32(10, writer); break;
            case BuffType.GET_FINAL_REDUCE_DAMAGE_RATE_DOWN: ProtoWriter.WriteInt32(11, writer); break;
            case BuffType.ATTACK_RANGE: ProtoWriter.WriteInt32(12, writer); break;
            case BuffType.HIT_RATE_UP: ProtoWriter.WriteInt32(13, writer); break;
            case BuffType.HIT_RATE_DOWN: ProtoWriter.WriteInt32(14, writer); break;
            case BuffType.BLEED_RATE_UP: ProtoWriter.WriteInt32(15, writer); break;
            case BuffType.BLEED_RATE_DOWN: ProtoWriter.WriteInt32(16, writer); break;
            case BuffType.INVINCIBLE: ProtoWriter.WriteInt32(17, writer); break;
            case BuffType.FREEZE: ProtoWriter.WriteInt32(18, writer); break;
            case BuffType.SURPRESS: ProtoWriter.WriteInt32(19, writer); break;
            case BuffType.SPORE: ProtoWriter.WriteInt32(20, writer); break;
            case BuffType.EXP_ADDITION: ProtoWriter.WriteInt32(21, writer); break;
            case BuffType.WEIGHT: ProtoWriter.WriteInt32(22, writer); break;
            case BuffType.NO_RECORD: ProtoWriter.WriteInt32(23, writer); break;
            case BuffType.HIT_RATE_BY_CHILD: ProtoWriter.WriteInt32(24, writer); break;
            case BuffType.GET_HIT_RATE_BY_CHILD: ProtoWriter.WriteInt32(25, writer); break;
            case BuffType.DODGE_FRONT_ROW: ProtoWriter.WriteInt32(26, writer); break;
            case BuffType.GET_FINAL_REDUCE_DAMAGE_RATE: ProtoWriter.WriteInt32(27, writer); break;
            case BuffType.GET_FINAL_REDUCE_DAMAGE_RATE_DOWN2: ProtoWriter.WriteInt32(28, writer); break;
            case BuffType.ITEM_WEIGHT: ProtoWriter.WriteInt32(29, writer); break;
            case BuffType.ANTI_COUP: ProtoWriter.WriteInt32(30, writer); break;
            case BuffType.COUP: ProtoWriter.WriteInt32(31, writer); break;
            case BuffType.CARRY_CAPACITY: ProtoWriter.WriteInt32(32, writer); break;
            case BuffType.MORALE: ProtoWriter.WriteInt32(33, writer); break;
            case BuffType.UNIFORM: ProtoWriter.WriteInt32(34, writer); break;
            case BuffType.ATK_SKILL_RATE_INCREASE: ProtoWriter.WriteInt32(35, writer); break;
            // Any value not among the 36 listed members, such as an integer cast to BuffType, is
            // reported through ThrowEnumException rather than written.
            default: ProtoWriter.ThrowEnumException(writer, effect); break;
        }

        // Fixed32 with WriteSingle stores each float in exactly four bytes, whatever its value, so
        // field 9 and field 10 always cost the same space.
        ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(skill.effectValue, writer);
        ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(skill.battlePoint, writer);
    }

    /// <summary>
    /// Reads fields into skill. If skill is null, a new instance is made; if an instance is passed
    /// in, its fields are overwritten only for the field numbers that appear in the stream. The
    /// same object is then returned.
    /// </summary>
    private static Cfg.PassiveSkill Read(Cfg.PassiveSkill skill, ProtoReader reader)
    {
        // This local is copied to skill only inside case 8, so a message without field 8 leaves
        // skill.effect as it already was.
        Cfg.BuffType effect = default(Cfg.BuffType);
        int field;
        // The loop stops once ReadFieldHeader returns a number no greater than zero, which ends
        // this message's fields.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created lazily on the first field header, and NoteObject registers it
            // with the reader before any of its fields are filled in.
            if (skill == null)
            {
                skill = new Cfg.PassiveSkill();
                ProtoReader.NoteObject(skill, reader);
            }

            string text;
            switch (field)
            {
                case 1:
                    skill.entry = reader.ReadInt32();
                    break;
                case 2:
                    text = reader.ReadString();
                    // A null result leaves the previous name in place instead of clearing it.
                    // Cases 3 to 7 below follow the same rule.
                    if (text != null) skill.name = text;
                    break;
                case 3:
                    text = reader.ReadString();
                    if (text != null) skill.zh_tw_name = text;
                    break;
                case 4:
                    text = reader.ReadString();
                    if (text != null) skill.zh_en_name = text;
                    break;
                case 5:
                    text = reader.ReadString();
                    if (text != null) skill.description = text;
                    break;
                case 6:
                    text = reader.ReadString();
                    if (text != null) skill.zh_tw_description = text;
                    break;
                case 7:
                    text = reader.ReadString();
                    if (text != null) skill.zh_en_description = text;
                    break;
                case 8:
                    // This maps the wire integer back through the inverse of the Write table. For
                    // example, 20 becomes SPORE, and anything outside 0 to 35 is passed to
                    // ThrowEnumException.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        case 0: effect = BuffType.EVASION_DOWN; break;
                        case 1: effect = BuffType.EVASION_UP; break;
                        case 2: effect = BuffType.ATTACK_DOWN; break;
                        case 3: effect = BuffType.ATTACK_UP; break;
                        case 4: effect = BuffType.DEFEND_DOWN; break;
                        case 5: effect = BuffType.DEFEND_UP; break;
                        case 6: effect = BuffType.MAX_HP_DOWN; break;
                        case 7: effect = BuffType.MAX_HP_UP; break;
                        case 8: effect = BuffType.SPEED_DOWN; break;
                        case 9: effect = BuffType.SPEED_UP; break;
                        case 10: effect = BuffType.GET_FINAL_REDUCE_DAMAGE_RATE_UP; break;
                        case 11: effect = BuffType.GET_FINAL_REDUCE_DAMAGE_RATE_DOWN; break;
                        case 12: effect = BuffType.ATTACK_RANGE; break;
                        case 13: effect = BuffType.HIT_RATE_UP; break;
                        case 14: effect = BuffType.HIT_RATE_DOWN; break;
                        case 15: effect = BuffType.BLEED_RATE_UP; break;
                        case 16: effect = BuffType.BLEED_RATE_DOWN; break;
                        case 17: effect = BuffType.INVINCIBLE; break;
                        case 18: effect = BuffType.FREEZE; break;
                        case 19: effect = BuffType.SURPRESS; break;
                        case 20: effect = BuffType.SPORE; break;
                        case 21: effect = BuffType.EXP_ADDITION; break;
                        case 22: effect = BuffType.WEIGHT; break;
                        case 23: effect = BuffType.NO_RECORD; break;
                        case 24: effect = BuffType.HIT_RATE_BY_CHILD; break;
                        case 25: effect = BuffType.GET_HIT_RATE_BY_CHILD; break;
                        case 26: effect = BuffType.DODGE_FRONT_ROW; break;
                        case 27: effect = BuffType.GET_FINAL_REDUCE_DAMAGE_RATE; break;
                        case 28: effect = BuffType.GET_FINAL_REDUCE_DAMAGE_RATE_DOWN2; break;
                        case 29: effect = BuffType.ITEM_WEIGHT; break;
                        case 30: effect = BuffType.ANTI_COUP; break;
                        case 31: effect = BuffType.COUP; break;
                        case 32: effect = BuffType.CARRY_CAPACITY; break;
                        case 33: effect = BuffType.MORALE; break;
                        case 34: effect = BuffType.UNIFORM; break;
                        case 35: effect = BuffType.ATK_SKILL_RATE_INCREASE; break;
                        default: reader.ThrowEnumException(typeof(Cfg.BuffType), value); break;
                    }
                    skill.effect = effect;
                    break;
                case 9:
                    // Both float fields are read with ReadSingle, matching the Fixed32 headers
                    // that Write emits for fields 9 and 10.
                    skill.effectValue = reader.ReadSingle();
                    break;
                case 10:
                    skill.battlePoint = reader.ReadSingle();
                    break;
                // Unrecognised field numbers, such as an 11, are skipped with SkipField, so extra
                // data in the stream does not stop the read.
                default:
                    reader.SkipField();
                    break;
            }
        }
        // With an empty message the loop body never runs, so a null skill is still null here. A
        // default PassiveSkill is created and noted, so the caller always receives an object.
        if (skill == null)
        {
            skill = new Cfg.PassiveSkill();
            ProtoReader.NoteObject(skill, reader);
        }
        return skill;
    }

    /// <summary>
    /// Writes a PlayerRandomName as fields 1 to 8. Field 1, entry, is always written. Fields 2 to 8
    /// are the surname, middle-name and given-name strings, each written only when non-null. Unlike
    /// surName and middleName, givenName has no zh_tw or zh_en variant here.
    /// </summary>
    private static void Write(Cfg.PlayerRandomName randomName, ProtoWriter writer)
    {
        // Like the PassiveSkill writer, this rejects any subclass through ThrowUnexpectedSubtype,
        // because only the PlayerRandomName fields are known to this method.
        if (randomName.GetType() != typeof(Cfg.PlayerRandomName))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.PlayerRandomName), randomName.GetType());
        }

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(randomName.entry, writer);

        if (randomName.surName != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(randomName.surName, writer);
        }
        if (randomName.zh_tw_surName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(randomName.zh_tw_surName, writer);
        }
        if (randomName.zh_en_surName != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(randomName.zh_en_surName, writer);
        }
        if (randomName.middleName != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(randomName.middleName, writer);
        }
        if (randomName.zh_tw_middleName != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(randomName.zh_tw_middleName, writer);
        }
        if (randomName.zh_en_middleName != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(randomName.zh_en_middleName, writer);
        }
        if (randomName.givenName != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(randomName.givenName, writer);
        }
    }

    /// <summary>
    /// This mirrors the PassiveSkill reader. It merges fields 1 to 8 into randomName, or into a
    /// lazily created instance registered with NoteObject, and skips any other field number.
    /// </summary>
    private static Cfg.PlayerRandomName Read(Cfg.PlayerRandomName randomName, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (randomName == null)
            {
                randomName = new Cfg.PlayerRandomName();
                ProtoReader.NoteObject(randomName, reader);
            }

            string text;
            switch (field)
            {
                case 1:
                    randomName.entry = reader.ReadInt32();
                    break;
                case 2:
                    text = reader.ReadString();
                    // As in the PassiveSkill reader, a null string does not clear a value already
                    // set on a passed-in instance.
                    if (text != null) randomName.surName = text;
                    break;
                case 3:
                    text = reader.ReadString();
                    if (text != null) randomName.zh_tw_surName = text;
                    break;
                case 4:
                    text = reader.ReadString();
                    if (text != null) randomName.zh_en_surName = text;
                    break;
                case 5:
                    text = reader.ReadString();
                    if (text != null) randomName.middleName = text;
                    break;
                case 6:
                    text = reader.ReadString();
                    if (text != null) randomName.zh_tw_middleName = text;
                    break;
                case 7:
                    text = reader.ReadString();
                    if (text != null) randomName.zh_en_middleName = text;
                    break;
                case 8:
                    text = reader.ReadString();
                    if (text != null) randomName.givenName = text;
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }
        // An empty message never enters the loop. In that case a fresh PlayerRandomName with
        // default values is created and noted, so the method never returns null.
        if (randomName == null)
        {
            randomName = new Cfg.PlayerRandomName();
            ProtoReader.NoteObject(randomName, reader);
        }
        return randomName;
    }
}
