/*
 * Writes one Cfg.CardGroup into a protobuf-net ProtoWriter as 24 numbered fields in ascending
 * order, 1 through 24, and returns nothing. Message framing around the record is left to the
 * caller. Integer and enum fields are written every time, even when zero, while the six string
 * fields are skipped when null. Six effect/value pairs follow the fixed fields, and each effect is
 * turned into a wire number by its own copy of a 36-case switch. The method keeps no state between
 * calls and touches only the value it reads and the writer it is given.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using Cfg;

public sealed partial class config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Takes a CardGroup and a writer that is already positioned where this record's fields belong.
    /// It appends fields 1 to 24 and stops, writing no closing marker. A null value is not checked
    /// explicitly, so it fails at the first GetType call below with a NullReferenceException,
    /// before any byte is written.
    /// </summary>
    private static void Write(Cfg.CardGroup value, ProtoWriter writer)
    {
        // Both locals refer to the same object. obj2 is used only for the exact-type check, and
        // obj for every field read after it, so the check and the writes always concern one
        // instance.
        Cfg.CardGroup obj = value;
        Cfg.CardGroup obj2 = obj;
        // This compares exact types rather than using "is". An instance of any subtype of
        // CardGroup is therefore rejected instead of being written with only the base fields
        // listed here.
        if (((object) obj2).GetType() != typeof(Cfg.CardGroup))
        {
            // protobuf-net's TypeModel helper reports the expected and the actual type. This
            // method has not written anything yet at this point, so a rejected subtype leaves the
            // writer as it found it.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.CardGroup), ((object) obj2).GetType());
        }
        // Field 1 tag is (1 << 3) | 0 = 0x08. Integer fields here are written without any default
        // check, so an entry of 0 still costs two bytes, 0x08 0x00. A reader then sees an explicit
        // 0 rather than an absent field.
        int num = obj.entry;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // WriteInt32 encodes the value as a varint, so 300 becomes 0xAC 0x02. By the protobuf
        // int32 rule, any negative value is sign-extended and always takes ten bytes.
        ProtoWriter.WriteInt32(num, writer);
        // Field 2 uses tag (2 << 3) | 0 = 0x10 and, like field 1, is written whatever its value.
        int num2 = obj.cardEntry;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        // Field 3 uses wire type String, so its tag is (3 << 3) | 2 = 0x1A, followed by a length
        // prefix and the bytes.
        string text = obj.name;
        string text2 = text;
        // Only null is skipped: a null name leaves field 3 out of the output entirely, and a
        // reader sees it as absent. Any non-null string, however short, still gets its header and
        // a length prefix.
        if (text2 == null)
        {
        }
        else
        {
            // The header sits inside the null check. If it were written before the check, a null
            // string would leave a tag with no payload behind it.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // WriteString writes the UTF-8 byte count as a varint and then the bytes. For example,
            // "ab" with its header becomes 0x1A 0x02 0x61 0x62.
            ProtoWriter.WriteString(text2, writer);
        }
        // Field 4 follows the same null rule as field 3, with tag (4 << 3) | 2 = 0x22.
        string text3 = obj.zh_tw_name;
        string text4 = text3;
        if (text4 == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(text4, writer);
        }
        // Field 5 has tag 0x2A and is omitted when zh_en_name is null.
        string zh_en_name = obj.zh_en_name;
        string text5 = zh_en_name;
        if (text5 == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(text5, writer);
        }
        // Field 6 has tag 0x32 and is omitted when description is null.
        string description = obj.description;
        string text6 = description;
        if (text6 == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(text6, writer);
        }
        // Field 7 has tag 0x3A and is omitted when zh_tw_description is null.
        string zh_tw_description = obj.zh_tw_description;
        string text7 = zh_tw_description;
        if (text7 == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(text7, writer);
        }
        // Field 8 has tag 0x42. This is the last string field; every field after it is a varint
        // that is always written.
        string zh_en_description = obj.zh_en_description;
        string text8 = zh_en_description;
        if (text8 == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(text8, writer);
        }
        // Fields 9, 10 and 11 carry member1cardEntry, member2cardEntry and member3cardEntry, with
        // tags 0x48, 0x50 and 0x58. Each is written even when zero.
        int member1cardEntry = obj.member1cardEntry;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(member1cardEntry, writer);
        // Field 10 carries member2cardEntry, written unconditionally like the others.
        int member2cardEntry = obj.member2cardEntry;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(member2cardEntry, writer);
        // Field 11 carries member3cardEntry, tag (11 << 3) | 0 = 0x58.
        int member3cardEntry = obj.member3cardEntry;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(member3cardEntry, writer);
        // Field 12 carries originalId, tag 0x60, always written; a negative id costs ten value
        // bytes.
        int originalId = obj.originalId;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(originalId, writer);
        // This is the first of six effect/value pairs. Effect N goes to field 11 + 2N and its
        // value to field 12 + 2N, so N = 1 uses fields 13 and 14, and N = 6 uses fields 23 and 24.
        Cfg.BuffType effect = obj.effect1;
        // The header is written before the enum is checked. If the switch reaches its default, tag
        // 0x68 is already in the writer with no value after it, so the writer's content should not
        // be used after an exception from this method.
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        Cfg.BuffType buffType = effect;
        // Maps each listed BuffType to a fixed wire number from 0 to 35, by case label rather than
        // by casting the enum. Because the labels name the members, renumbering a member in the
        // enum keeps its old wire number here unless this switch is changed as well.
        switch (buffType)
        {
            // MaxHp writes 0, which still takes one byte, so the header and value together are
            // 0x68 0x00.
            case Cfg.BuffType.MaxHp:
                ProtoWriter.WriteInt32(0, writer);
                break;
            
            // This case matches the numeric value 1 cast to BuffType, not a member name, and
            // writes 1.
            case (Cfg.BuffType)1:
                ProtoWriter.WriteInt32(1, writer);
                break;
            
            case Cfg.BuffType.Armor:
                ProtoWriter.WriteInt32(2, writer);
                break;
            
            case Cfg.BuffType.Crit:
                ProtoWriter.WriteInt32(3, writer);
                break;
            
            case Cfg.BuffType.Block:
                ProtoWriter.WriteInt32(4, writer);
                break;
            
            case Cfg.BuffType.Invincible:
                ProtoWriter.WriteInt32(5, writer);
                break;
            
            case Cfg.BuffType.Recover:
                ProtoWriter.WriteInt32(6, writer);
                break;
            
            case Cfg.BuffType.Reflect:
                ProtoWriter.WriteInt32(7, writer);
                break;
            
            case Cfg.BuffType.Burn:
                ProtoWriter.WriteInt32(8, writer);
                break;
            
            case Cfg.BuffType.Poison:
                ProtoWriter.WriteInt32(9, writer);
                break;
            
            // In this first switch, tag 0x68 and every value up to 35 each fit in one varint byte,
            // so a valid effect1 always adds exactly two bytes.
            case Cfg.BuffType.Freeze:
                ProtoWriter.WriteInt32(10, writer);
                break;
            
            case Cfg.BuffType.Quicken:
                ProtoWriter.WriteInt32(11, writer);
                break;
            
            case Cfg.BuffType.DmgTaken:
                ProtoWriter.WriteInt32(12, writer);
                break;
            
            case Cfg.BuffType.SeHurt:
                ProtoWriter.WriteInt32(13, writer);
                break;
            
            case Cfg.BuffType.Explore:
                ProtoWriter.WriteInt32(14, writer);
                break;
            
            case Cfg.BuffType.GlasShield:
                ProtoWriter.WriteInt32(15, writer);
                break;
            
            case Cfg.BuffType.ReturnDamaged:
                ProtoWriter.WriteInt32(16, writer);
                break;
            
            case Cfg.BuffType.Shield:
                ProtoWriter.WriteInt32(17, writer);
                break;
            
            case Cfg.BuffType.Stun:
                ProtoWriter.WriteInt32(18, writer);
                break;
            
            case Cfg.BuffType.Slow:
                ProtoWriter.WriteInt32(19, writer);
                break;
            
            case Cfg.BuffType.SealDrop:
                ProtoWriter.WriteInt32(20, writer);
                break;
            
            case Cfg.BuffType.SkipTurn:
                ProtoWriter.WriteInt32(21, writer);
                break;
            
            case Cfg.BuffType.DefDebf:
                ProtoWriter.WriteInt32(22, writer);
                break;
            
            case Cfg.BuffType.RingShark:
                ProtoWriter.WriteInt32(23, writer);
                break;
            
            case Cfg.BuffType.WaterMarbles:
                ProtoWriter.WriteInt32(24, writer);
                break;
            
            case Cfg.BuffType.WaterShield:
                ProtoWriter.WriteInt32(25, writer);
                break;
            
            case Cfg.BuffType.Silence:
                ProtoWriter.WriteInt32(26, writer);
                break;
            
            case Cfg.BuffType.Unstable:
                ProtoWriter.WriteInt32(27, writer);
                break;
            
            case Cfg.BuffType.Energy:
                ProtoWriter.WriteInt32(28, writer);
                break;
            
            case Cfg.BuffType.DrumPie:
                ProtoWriter.WriteInt32(29, writer);
                break;
            
            case Cfg.BuffType.SoulMirror:
                ProtoWriter.WriteInt32(30, writer);
                break;
            
            case Cfg.BuffType.CumulativeSeHurt:
                ProtoWriter.WriteInt32(31, writer);
                break;
            
            case Cfg.BuffType.RestrictStunAdd:
                ProtoWriter.WriteInt32(32, writer);
                break;
            
            case Cfg.BuffType.SpikyShield:
                ProtoWriter.WriteInt32(33, writer);
                break;
            
            case Cfg.BuffType.Bulwark:
                ProtoWriter.WriteInt32(34, writer);
                break;
            
            case Cfg.BuffType.SacredCrystal:
                ProtoWriter.WriteInt32(35, writer);
                break;
            
            // Any value that matches none of the 36 labels lands here, for example one cast from
            // an arbitrary int.
            default:
                // ThrowEnumException raises a protobuf-net error carrying the unmapped value. When
                // it throws, the break is not reached and none of fields 14 to 24 are written.
                ProtoWriter.ThrowEnumException(writer, (object) buffType);
                break;
        }
        // Field 14 has tag 0x70 and carries effect1Value as a plain int32. It is written even if
        // effect1 names an effect where the number might not matter.
        int effect1Value = obj.effect1Value;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(effect1Value, writer);
        // Field 15 has tag (15 << 3) | 0 = 0x78, the last field number whose tag fits in a single
        // byte.
        Cfg.BuffType effect2 = obj.effect2;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        // This reuses the local from the first switch. It is overwritten before the switch reads
        // it, so nothing carries over from effect1.
        buffType = effect2;
        // This is the same 36-entry table as for effect1. A change to any wire number must be
        // repeated in all six switches, or the same BuffType would be written differently
        // depending on its slot.
        switch (buffType)
        {
            case Cfg.BuffType.MaxHp:
                ProtoWriter.WriteInt32(0, writer);
                break;
            
            // As in the first table, value 1 is matched by number and written as 1.
            case (Cfg.BuffType)1:
                ProtoWriter.WriteInt32(1, writer);
                break;
            
            case Cfg.BuffType.Armor:
                ProtoWriter.WriteInt32(2, writer);
                break;
            
            case Cfg.BuffType.Crit:
                ProtoWriter.WriteInt32(3, writer);
                break;
            
            case Cfg.BuffType.Block:
                ProtoWriter.WriteInt32(4, writer);
                break;
            
            case Cfg.BuffType.Invincible:
                ProtoWriter.WriteInt32(5, writer);
                break;
            
            case Cfg.BuffType.Recover:
                ProtoWriter.WriteInt32(6, writer);
                break;
            
            case Cfg.BuffType.Reflect:
                ProtoWriter.WriteInt32(7, writer);
                break;
            
            case Cfg.BuffType.Burn:
                ProtoWriter.WriteInt32(8, writer);
                break;
            
            case Cfg.BuffType.Poison:
                ProtoWriter.WriteInt32(9, writer);
                break;
            
            case Cfg.BuffType.Freeze:
                ProtoWriter.WriteInt32(10, writer);
                break;
            
            case Cfg.BuffType.Quicken:
                ProtoWriter.WriteInt32(11, writer);
                break;
            
            case Cfg.BuffType.DmgTaken:
                ProtoWriter.WriteInt32(12, writer);
                break;
            
            case Cfg.BuffType.SeHurt:
                ProtoWriter.WriteInt32(13, writer);
                break;
            
            case Cfg.BuffType.Explore:
                ProtoWriter.WriteInt32(14, writer);
                break;
            
            case Cfg.BuffType.GlasShield:
                ProtoWriter.WriteInt32(15, writer);
                break;
            
            case Cfg.BuffType.ReturnDamaged:
                ProtoWriter.WriteInt32(16, writer);
                break;
            
            case Cfg.BuffType.Shield:
                ProtoWriter.WriteInt32(17, writer);
                break;
            
            case Cfg.BuffType.Stun:
                ProtoWriter.WriteInt32(18, writer);
                break;
            
            case Cfg.BuffType.Slow:
                ProtoWriter.WriteInt32(19, writer);
                break;
            
            case Cfg.BuffType.SealDrop:
                ProtoWriter.WriteInt32(20, writer);
                break;
            
            case Cfg.BuffType.SkipTurn:
                ProtoWriter.WriteInt32(21, writer);
                break;
            
            case Cfg.BuffType.DefDebf:
                ProtoWriter.WriteInt32(22, writer);
                break;
            
            case Cfg.BuffType.RingShark:
                ProtoWriter.WriteInt32(23, writer);
                break;
            
            case Cfg.BuffType.WaterMarbles:
                ProtoWriter.WriteInt32(24, writer);
                break;
            
            case Cfg.BuffType.WaterShield:
                ProtoWriter.WriteInt32(25, writer);
                break;
            
            case Cfg.BuffType.Silence:
                ProtoWriter.WriteInt32(26, writer);
                break;
            
            case Cfg.BuffType.Unstable:
                ProtoWriter.WriteInt32(27, writer);
                break;
            
            case Cfg.BuffType.Energy:
                ProtoWriter.WriteInt32(28, writer);
                break;
            
            case Cfg.BuffType.DrumPie:
                ProtoWriter.WriteInt32(29, writer);
                break;
            
            case Cfg.BuffType.SoulMirror:
                ProtoWriter.WriteInt32(30, writer);
                break;
            
            case Cfg.BuffType.CumulativeSeHurt:
                ProtoWriter.WriteInt32(31, writer);
                break;
            
            case Cfg.BuffType.RestrictStunAdd:
                ProtoWriter.WriteInt32(32, writer);
                break;
            
            case Cfg.BuffType.SpikyShield:
                ProtoWriter.WriteInt32(33, writer);
                break;
            
            case Cfg.BuffType.Bulwark:
                ProtoWriter.WriteInt32(34, writer);
                break;
            
            case Cfg.BuffType.SacredCrystal:
                ProtoWriter.WriteInt32(35, writer);
                break;
            
            // An effect2 value outside the table throws here, after field 15's header, and fields
            // 16 to 24 are not written.
            default:
                ProtoWriter.ThrowEnumException(writer, (object) buffType);
                break;
        }
        // Field 16 has tag (16 << 3) | 0 = 128, which as a varint is two bytes, 0x80 0x01. From
        // this field on, every header costs two bytes.
        int effect2Value = obj.effect2Value;
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteInt32(effect2Value, writer);
        // Field 17 has tag 136, written as 0x88 0x01. effect3 uses the same mapping as the earlier
        // effects.
        Cfg.BuffType effect3 = obj.effect3;
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        // The shared local is reloaded, so the result of the previous switch does not affect this
        // one.
        buffType = effect3;
        switch (buffType)
        {
            case Cfg.BuffType.MaxHp:
                ProtoWriter.WriteInt32(0, writer);
                break;
            
            // Value 1 is again matched by its number rather than by a name.
            case (Cfg.BuffType)1:
                ProtoWriter.WriteInt32(1, writer);
                break;
            
            case Cfg.BuffType.Armor:
                ProtoWriter.WriteInt32(2, writer);
                break;
            
            case Cfg.BuffType.Crit:
                ProtoWriter.WriteInt32(3, writer);
                break;
            
            case Cfg.BuffType.Block:
                ProtoWriter.WriteInt32(4, writer);
                break;
            
            case Cfg.BuffType.Invincible:
                ProtoWriter.WriteInt32(5, writer);
                break;
            
            case Cfg.BuffType.Recover:
                ProtoWriter.WriteInt32(6, writer);
                break;
            
            case Cfg.BuffType.Reflect:
                ProtoWriter.WriteInt32(7, writer);
                break;
            
            case Cfg.BuffType.Burn:
                ProtoWriter.WriteInt32(8, writer);
                break;
            
            case Cfg.BuffType.Poison:
                ProtoWriter.WriteInt32(9, writer);
                break;
            
            case Cfg.BuffType.Freeze:
                ProtoWriter.WriteInt32(10, writer);
                break;
            
            case Cfg.BuffType.Quicken:
                ProtoWriter.WriteInt32(11, writer);
                break;
            
            case Cfg.BuffType.DmgTaken:
                ProtoWriter.WriteInt32(12, writer);
                break;
            
            case Cfg.BuffType.SeHurt:
                ProtoWriter.WriteInt32(13, writer);
                break;
            
            case Cfg.BuffType.Explore:
                ProtoWriter.WriteInt32(14, writer);
                break;
            
            case Cfg.BuffType.GlasShield:
                ProtoWriter.WriteInt32(15, writer);
                break;
            
            case Cfg.BuffType.ReturnDamaged:
                ProtoWriter.WriteInt32(16, writer);
                break;
            
            case Cfg.BuffType.Shield:
                ProtoWriter.WriteInt32(17, writer);
                break;
            
            case Cfg.BuffType.Stun:
                ProtoWriter.WriteInt32(18, writer);
                break;
            
            case Cfg.BuffType.Slow:
                ProtoWriter.WriteInt32(19, writer);
                break;
            
            case Cfg.BuffType.SealDrop:
                ProtoWriter.WriteInt32(20, writer);
                break;
            
            case Cfg.BuffType.SkipTurn:
                ProtoWriter.WriteInt32(21, writer);
                break;
            
            case Cfg.BuffType.DefDebf:
                ProtoWriter.WriteInt32(22, writer);
                break;
            
            case Cfg.BuffType.RingShark:
                ProtoWriter.WriteInt32(23, writer);
                break;
            
            case Cfg.BuffType.WaterMarbles:
                ProtoWriter.WriteInt32(24, writer);
                break;
            
            case Cfg.BuffType.WaterShield:
                ProtoWriter.WriteInt32(25, writer);
                break;
            
            case Cfg.BuffType.Silence:
                ProtoWriter.WriteInt32(26, writer);
                break;
            
            case Cfg.BuffType.Unstable:
                ProtoWriter.WriteInt32(27, writer);
                break;
            
            case Cfg.BuffType.Energy:
                ProtoWriter.WriteInt32(28, writer);
                break;
            
            case Cfg.BuffType.DrumPie:
                ProtoWriter.WriteInt32(29, writer);
                break;
            
            case Cfg.BuffType.SoulMirror:
                ProtoWriter.WriteInt32(30, writer);
                break;
            
            case Cfg.BuffType.CumulativeSeHurt:
                ProtoWriter.WriteInt32(31, writer);
                break;
            
            case Cfg.BuffType.RestrictStunAdd:
                ProtoWriter.WriteInt32(32, writer);
                break;
            
            case Cfg.BuffType.SpikyShield:
                ProtoWriter.WriteInt32(33, writer);
                break;
            
            case Cfg.BuffType.Bulwark:
                ProtoWriter.WriteInt32(34, writer);
                break;
            
            case Cfg.BuffType.SacredCrystal:
                ProtoWriter.WriteInt32(35, writer);
                break;
            
            // An unmapped effect3 throws after the two-byte header 0x88 0x01, and fields 18 to 24
            // are not written.
            default:
                ProtoWriter.ThrowEnumException(writer, (object) buffType);
                break;
        }
        // Field 18 has tag 144, written as 0x90 0x01, and carries effect3Value unconditionally.
        int effect3Value = obj.effect3Value;
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(effect3Value, writer);
        // Field 19 has tag 152, written as 0x98 0x01, and carries effect4 through the fourth copy
        // of the table.
        Cfg.BuffType effect4 = obj.effect4;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        buffType = effect4;
        // The table is identical to the one for effect1, so every valid effect4 writes a single
        // value byte from 0 to 35.
        switch (buffType)
        {
            case Cfg.BuffType.MaxHp:
                ProtoWriter.WriteInt32(0, writer);
                break;
            
            case (Cfg.BuffType)1:
                ProtoWriter.WriteInt32(1, writer);
                break;
            
            case Cfg.BuffType.Armor:
                ProtoWriter.WriteInt32(2, writer);
                break;
            
            case Cfg.BuffType.Crit:
                ProtoWriter.WriteInt32(3, writer);
                break;
            
            case Cfg.BuffType.Block:
                ProtoWriter.WriteInt32(4, writer);
                break;
            
            case Cfg.BuffType.Invincible:
                ProtoWriter.WriteInt32(5, writer);
                break;
            
            case Cfg.BuffType.Recover:
                ProtoWriter.WriteInt32(6, writer);
                break;
            
            case Cfg.BuffType.Reflect:
                ProtoWriter.WriteInt32(7, writer);
                break;
            
            case Cfg.BuffType.Burn:
                ProtoWriter.WriteInt32(8, writer);
                break;
            
            case Cfg.BuffType.Poison:
                ProtoWriter.WriteInt32(9, writer);
                break;
            
            case Cfg.BuffType.Freeze:
                ProtoWriter.WriteInt32(10, writer);
                break;
            
            case Cfg.BuffType.Quicken:
                ProtoWriter.WriteInt32(11, writer);
                break;
            
            case Cfg.BuffType.DmgTaken:
                ProtoWriter.WriteInt32(12, writer);
                break;
            
            case Cfg.BuffType.SeHurt:
                ProtoWriter.WriteInt32(13, writer);
                break;
            
            case Cfg.BuffType.Explore:
                ProtoWriter.WriteInt32(14, writer);
                break;
            
            case Cfg.BuffType.GlasShield:
                ProtoWriter.WriteInt32(15, writer);
                break;
            
            case Cfg.BuffType.ReturnDamaged:
                ProtoWriter.WriteInt32(16, writer);
                break;
            
            case Cfg.BuffType.Shield:
                ProtoWriter.WriteInt32(17, writer);
                break;
            
            case Cfg.BuffType.Stun:
                ProtoWriter.WriteInt32(18, writer);
                break;
            
            case Cfg.BuffType.Slow:
                ProtoWriter.WriteInt32(19, writer);
                break;
            
            case Cfg.BuffType.SealDrop:
                ProtoWriter.WriteInt32(20, writer);
                break;
            
            case Cfg.BuffType.SkipTurn:
                ProtoWriter.WriteInt32(21, writer);
                break;
            
            case Cfg.BuffType.DefDebf:
                ProtoWriter.WriteInt32(22, writer);
                break;
            
            case Cfg.BuffType.RingShark:
                ProtoWriter.WriteInt32(23, writer);
                break;
            
            case Cfg.BuffType.WaterMarbles:
                ProtoWriter.WriteInt32(24, writer);
                break;
            
            case Cfg.BuffType.WaterShield:
                ProtoWriter.WriteInt32(25, writer);
                break;
            
            case Cfg.BuffType.Silence:
                ProtoWriter.WriteInt32(26, writer);
                break;
            
            case Cfg.BuffType.Unstable:
                ProtoWriter.WriteInt32(27, writer);
                break;
            
            case Cfg.BuffType.Energy:
                ProtoWriter.WriteInt32(28, writer);
                break;
            
            case Cfg.BuffType.DrumPie:
                ProtoWriter.WriteInt32(29, writer);
                break;
            
            case Cfg.BuffType.SoulMirror:
                ProtoWriter.WriteInt32(30, writer);
                break;
            
            case Cfg.BuffType.CumulativeSeHurt:
                ProtoWriter.WriteInt32(31, writer);
                break;
            
            case Cfg.BuffType.RestrictStunAdd:
                ProtoWriter.WriteInt32(32, writer);
                break;
            
            case Cfg.BuffType.SpikyShield:
                ProtoWriter.WriteInt32(33, writer);
                break;
            
            case Cfg.BuffType.Bulwark:
                ProtoWriter.WriteInt32(34, writer);
                break;
            
            case Cfg.BuffType.SacredCrystal:
                ProtoWriter.WriteInt32(35, writer);
                break;
            
            // An unmapped effect4 throws here, leaving fields 20 to 24 unwritten.
            default:
                ProtoWriter.ThrowEnumException(writer, (object) buffType);
                break;
        }
        // Field 20 has tag 160, written as 0xA0 0x01, and carries effect4Value.
        int effect4Value = obj.effect4Value;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteInt32(effect4Value, writer);
        // Field 21 has tag 168, written as 0xA8 0x01, and carries effect5.
        Cfg.BuffType effect5 = obj.effect5;
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
        buffType = effect5;
        // This is the fifth copy of the table; its labels and wire numbers must stay in step with
        // the other five.
        switch (buffType)
        {
            case Cfg.BuffType.MaxHp:
                ProtoWriter.WriteInt32(0, writer);
                break;
            
            case (Cfg.BuffType)1:
                ProtoWriter.WriteInt32(1, writer);
                break;
            
            case Cfg.BuffType.Armor:
                ProtoWriter.WriteInt32(2, writer);
                break;
            
            case Cfg.BuffType.Crit:
                ProtoWriter.WriteInt32(3, writer);
                break;
            
            case Cfg.BuffType.Block:
                ProtoWriter.WriteInt32(4, writer);
                break;
            
            case Cfg.BuffType.Invincible:
                ProtoWriter.WriteInt32(5, writer);
                break;
            
            case Cfg.BuffType.Recover:
                ProtoWriter.WriteInt32(6, writer);
                break;
            
            case Cfg.BuffType.Reflect:
                ProtoWriter.WriteInt32(7, writer);
                break;
            
            case Cfg.BuffType.Burn:
                ProtoWriter.WriteInt32(8, writer);
                break;
            
            case Cfg.BuffType.Poison:
                ProtoWriter.WriteInt32(9, writer);
                break;
            
            case Cfg.BuffType.Freeze:
                ProtoWriter.WriteInt32(10, writer);
                break;
            
            case Cfg.BuffType.Quicken:
                ProtoWriter.WriteInt32(11, writer);
                break;
            
            case Cfg.BuffType.DmgTaken:
                ProtoWriter.WriteInt32(12, writer);
                break;
            
            case Cfg.BuffType.SeHurt:
                ProtoWriter.WriteInt32(13, writer);
                break;
            
            case Cfg.BuffType.Explore:
                ProtoWriter.WriteInt32(14, writer);
                break;
            
            case Cfg.BuffType.GlasShield:
                ProtoWriter.WriteInt32(15, writer);
                break;
            
            case Cfg.BuffType.ReturnDamaged:
                ProtoWriter.WriteInt32(16, writer);
                break;
            
            case Cfg.BuffType.Shield:
                ProtoWriter.WriteInt32(17, writer);
                break;
            
            case Cfg.BuffType.Stun:
                ProtoWriter.WriteInt32(18, writer);
                break;
            
            case Cfg.BuffType.Slow:
                ProtoWriter.WriteInt32(19, writer);
                break;
            
            case Cfg.BuffType.SealDrop:
                ProtoWriter.WriteInt32(20, writer);
                break;
            
            case Cfg.BuffType.SkipTurn:
                ProtoWriter.WriteInt32(21, writer);
                break;
            
            case Cfg.BuffType.DefDebf:
                ProtoWriter.WriteInt32(22, writer);
                break;
            
            case Cfg.BuffType.RingShark:
                ProtoWriter.WriteInt32(23, writer);
                break;
            
            case Cfg.BuffType.WaterMarbles:
                ProtoWriter.WriteInt32(24, writer);
                break;
            
            case Cfg.BuffType.WaterShield:
                ProtoWriter.WriteInt32(25, writer);
                break;
            
            case Cfg.BuffType.Silence:
                ProtoWriter.WriteInt32(26, writer);
                break;
            
            case Cfg.BuffType.Unstable:
                ProtoWriter.WriteInt32(27, writer);
                break;
            
            case Cfg.BuffType.Energy:
                ProtoWriter.WriteInt32(28, writer);
                break;
            
            case Cfg.BuffType.DrumPie:
                ProtoWriter.WriteInt32(29, writer);
                break;
            
            case Cfg.BuffType.SoulMirror:
                ProtoWriter.WriteInt32(30, writer);
                break;
            
            case Cfg.BuffType.CumulativeSeHurt:
                ProtoWriter.WriteInt32(31, writer);
                break;
            
            case Cfg.BuffType.RestrictStunAdd:
                ProtoWriter.WriteInt32(32, writer);
                break;
            
            case Cfg.BuffType.SpikyShield:
                ProtoWriter.WriteInt32(33, writer);
                break;
            
            case Cfg.BuffType.Bulwark:
                ProtoWriter.WriteInt32(34, writer);
                break;
            
            case Cfg.BuffType.SacredCrystal:
                ProtoWriter.WriteInt32(35, writer);
                break;
            
            // An unmapped effect5 throws here, leaving fields 22 to 24 unwritten.
            default:
                ProtoWriter.ThrowEnumException(writer, (object) buffType);
                break;
        }
        // Field 22 has tag 176, written as 0xB0 0x01, and carries effect5Value.
        int effect5Value = obj.effect5Value;
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
        ProtoWriter.WriteInt32(effect5Value, writer);
        // Field 23 has tag 184, written as 0xB8 0x01, and carries effect6, the last enum field.
        Cfg.BuffType effect6 = obj.effect6;
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
        buffType = effect6;
        // This is the sixth and last copy of the table; value 1 is again matched by its number.
        switch (buffType)
        {
            case Cfg.BuffType.MaxHp:
                ProtoWriter.WriteInt32(0, writer);
                break;
            
            case (Cfg.BuffType)1:
                ProtoWriter.WriteInt32(1, writer);
                break;
            
            case Cfg.BuffType.Armor:
                ProtoWriter.WriteInt32(2, writer);
                break;
            
            case Cfg.BuffType.Crit:
                ProtoWriter.WriteInt32(3, writer);
                break;
            
            case Cfg.BuffType.Block:
                ProtoWriter.WriteInt32(4, writer);
                break;
            
            case Cfg.BuffType.Invincible:
                ProtoWriter.WriteInt32(5, writer);
                break;
            
            case Cfg.BuffType.Recover:
                ProtoWriter.WriteInt32(6, writer);
                break;
            
            case Cfg.BuffType.Reflect:
                ProtoWriter.WriteInt32(7, writer);
                break;
            
            case Cfg.BuffType.Burn:
                ProtoWriter.WriteInt32(8, writer);
                break;
            
            case Cfg.BuffType.Poison:
                ProtoWriter.WriteInt32(9, writer);
                break;
            
            case Cfg.BuffType.Freeze:
                ProtoWriter.WriteInt32(10, writer);
                break;
            
            case Cfg.BuffType.Quicken:
                ProtoWriter.WriteInt32(11, writer);
                break;
            
            case Cfg.BuffType.DmgTaken:
                ProtoWriter.WriteInt32(12, writer);
                break;
            
            case Cfg.BuffType.SeHurt:
                ProtoWriter.WriteInt32(13, writer);
                break;
            
            case Cfg.BuffType.Explore:
                ProtoWriter.WriteInt32(14, writer);
                break;
            
            case Cfg.BuffType.GlasShield:
                ProtoWriter.WriteInt32(15, writer);
                break;
            
            case Cfg.BuffType.ReturnDamaged:
                ProtoWriter.WriteInt32(16, writer);
                break;
            
            case Cfg.BuffType.Shield:
                ProtoWriter.WriteInt32(17, writer);
                break;
            
            case Cfg.BuffType.Stun:
                ProtoWriter.WriteInt32(18, writer);
                break;
            
            case Cfg.BuffType.Slow:
                ProtoWriter.WriteInt32(19, writer);
                break;
            
            case Cfg.BuffType.SealDrop:
                ProtoWriter.WriteInt32(20, writer);
                break;
            
            case Cfg.BuffType.SkipTurn:
                ProtoWriter.WriteInt32(21, writer);
                break;
            
            case Cfg.BuffType.DefDebf:
                ProtoWriter.WriteInt32(22, writer);
                break;
            
            case Cfg.BuffType.RingShark:
                ProtoWriter.WriteInt32(23, writer);
                break;
            
            case Cfg.BuffType.WaterMarbles:
                ProtoWriter.WriteInt32(24, writer);
                break;
            
            case Cfg.BuffType.WaterShield:
                ProtoWriter.WriteInt32(25, writer);
                break;
            
            case Cfg.BuffType.Silence:
                ProtoWriter.WriteInt32(26, writer);
                break;
            
            case Cfg.BuffType.Unstable:
                ProtoWriter.WriteInt32(27, writer);
                break;
            
            case Cfg.BuffType.Energy:
                ProtoWriter.WriteInt32(28, writer);
                break;
            
            case Cfg.BuffType.DrumPie:
                ProtoWriter.WriteInt32(29, writer);
                break;
            
            case Cfg.BuffType.SoulMirror:
                ProtoWriter.WriteInt32(30, writer);
                break;
            
            case Cfg.BuffType.CumulativeSeHurt:
                ProtoWriter.WriteInt32(31, writer);
                break;
            
            case Cfg.BuffType.RestrictStunAdd:
                ProtoWriter.WriteInt32(32, writer);
                break;
            
            case Cfg.BuffType.SpikyShield:
                ProtoWriter.WriteInt32(33, writer);
                break;
            
            case Cfg.BuffType.Bulwark:
                ProtoWriter.WriteInt32(34, writer);
                break;
            
            case Cfg.BuffType.SacredCrystal:
                ProtoWriter.WriteInt32(35, writer);
                break;
            
            // An unmapped effect6 throws after its header, so only field 24 is left unwritten.
            default:
                ProtoWriter.ThrowEnumException(writer, (object) buffType);
                break;
        }
        // Field 24 has tag 192, written as 0xC0 0x01, and carries effect6Value. It is the final
        // field, and nothing follows it from this method.
        int effect6Value = obj.effect6Value;
        ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
        // Smallest output, traced through the code: with all strings null, all integers 0 and
        // every effect at wire number 0, fields 1 to 15 take 2 bytes each (30 bytes) and fields 16
        // to 24 take 3 bytes each (27 bytes), for 57 bytes in all.
        ProtoWriter.WriteInt32(effect6Value, writer);
    }
}
