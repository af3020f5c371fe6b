/*
 * Turns a Cfg.Card into protobuf wire format by writing a field header followed by a typed value
 * for each member, in ascending field order from 1 to 56. The single method keeps no state of its
 * own, and dest is the only thing it changes, one field after another. Integers go out as varints
 * and floats as fixed 32-bit values. Strings are length-delimited and are only written when they
 * are not null. weaponType is not cast but translated through an explicit table that maps each
 * enum member to its wire number. Because Write is private, it can only be called from inside
 * config_proto_serializer_0.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : TypeModel {
    /// <summary>
    /// Field numbers and wire types in this method are the contract with whatever reads the data
    /// back, so renumbering a field or changing its wire type makes previously written data decode
    /// into the wrong member or fail to decode.
    /// </summary>
    private static void Write(Cfg.Card obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact Cfg.Card type is accepted, and a subclass instance makes
        // ThrowUnexpectedSubtype throw. A null obj fails earlier still, because GetType is called
        // on it.
        if(obj.GetType() != typeof (Cfg.Card)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Cfg.Card), obj.GetType());
        // Numeric fields are written on every call, even when zero, so each one costs at least a
        // header byte plus one value byte. For example, entry 300 becomes header 8, computed as
        // (1<<3)|0, followed by the varint bytes 0xAC 0x02. A negative int32 varint is
        // sign-extended and takes ten bytes.
        int valueToSerialize_prop1 = (int) obj.entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop1, dest);
        string valueToSerialize_prop2 = obj.name;
        // A null string is skipped entirely, header included, so a reader finds the field absent.
        // An empty string is still written, as the header plus a zero length byte.
        if(valueToSerialize_prop2 != null) {
            // The String wire type is length-delimited, so the header for field 2 is (2<<3)|2 =
            // 18, followed by the UTF-8 byte count and then the bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop2, dest);
        }
        // Fields 2 to 4 and fields 5 to 7 form two triples of plain, zh_tw and zh_en variants. All
        // six use the same null-skip pattern as name.
        string valueToSerialize_prop3 = obj.zh_tw_name;
        if(valueToSerialize_prop3 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop3, dest);
        }
        string valueToSerialize_prop4 = obj.zh_en_name;
        if(valueToSerialize_prop4 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop4, dest);
        }
        string valueToSerialize_prop5 = obj.description;
        if(valueToSerialize_prop5 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop5, dest);
        }
        string valueToSerialize_prop6 = obj.zh_tw_description;
        if(valueToSerialize_prop6 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop6, dest);
        }
        string valueToSerialize_prop7 = obj.zh_en_description;
        if(valueToSerialize_prop7 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 7, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop7, dest);
        }
        // modelId and icon, fields 8 and 9, are also omitted when null.
        string valueToSerialize_prop8 = obj.modelId;
        if(valueToSerialize_prop8 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop8, dest);
        }
        string valueToSerialize_prop9 = obj.icon;
        if(valueToSerialize_prop9 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 9, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop9, dest);
        }
        // The (int) cast writes the numeric value of weaponEntry whatever its declared type is,
        // and it is always emitted, with no null or default check.
        int valueToSerialize_prop10 = (int) obj.weaponEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop10, dest);
        // The Fixed32 wire type always takes exactly four little-endian bytes of IEEE single
        // precision after the header. For field 11 the header is (11<<3)|5 = 93, so each float
        // field here costs five bytes regardless of its value.
        float valueToSerialize_prop11 = (float) obj.modelScale;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 11, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle( valueToSerialize_prop11, dest);
        // height, heightOffset, forwardOffset, radius and speed, fields 12 to 16, follow the same
        // four-byte float encoding with no skipping of zeros.
        float valueToSerialize_prop12 = (float) obj.height;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 12, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle( valueToSerialize_prop12, dest);
        float valueToSerialize_prop13 = (float) obj.heightOffset;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 13, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle( valueToSerialize_prop13, dest);
        float valueToSerialize_prop14 = (float) obj.forwardOffset;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 14, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle( valueToSerialize_prop14, dest);
        float valueToSerialize_prop15 = (float) obj.radius;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 15, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle( valueToSerialize_prop15, dest);
        float valueToSerialize_prop16 = (float) obj.speed;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 16, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle( valueToSerialize_prop16, dest);
        // rarity returns to varint encoding through an (int) cast, and is written unconditionally
        // like the other integer fields.
        int valueToSerialize_prop17 = (int) obj.rarity;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 17, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop17, dest);
        Cfg.WeaponType valueToSerialize_prop18 = obj.weaponType;
        // The header for field 18 is written before the switch runs, so the header is already in
        // dest when an unlisted value reaches the default branch.
        ProtoBuf.ProtoWriter.WriteFieldHeader( 18, ProtoBuf.WireType.Variant, dest);
        // The wire number comes from this table, not from the enum's underlying values. For
        // example, WeaponType.Bow is written as 4 because of its case here. Any new WeaponType
        // member needs its own case, or it falls through to the default branch.
        switch (valueToSerialize_prop18) {
            case Cfg.WeaponType.None:
                ProtoBuf.ProtoWriter.WriteInt32( 0, dest);
                break;
            case Cfg.WeaponType.Bare:
                ProtoBuf.ProtoWriter.WriteInt32( 1, dest);
                break;
            case Cfg.WeaponType.OneHandedSword:
                ProtoBuf.ProtoWriter.WriteInt32( 2, dest);
                break;
            case Cfg.WeaponType.TwoHandedSword:
                ProtoBuf.ProtoWriter.WriteInt32( 3, dest);
                break;
            case Cfg.WeaponType.Bow:
                ProtoBuf.ProtoWriter.WriteInt32( 4, dest);
                break;
            case Cfg.WeaponType.Staff:
                ProtoBuf.ProtoWriter.WriteInt32( 5, dest);
                break;
            case Cfg.WeaponType.Poleaxe:
                ProtoBuf.ProtoWriter.WriteInt32( 6, dest);
                break;
            default:
                // Any value outside the seven listed members, such as an out-of-range number cast
                // to Cfg.WeaponType, makes ThrowEnumException throw instead of writing a number.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, valueToSerialize_prop18);
                break;
        }
        // sex and evolRequiredLv, fields 19 and 20, are plain int casts written as varints.
        int valueToSerialize_prop19 = (int) obj.sex;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 19, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop19, dest);
        int valueToSerialize_prop20 = (int) obj.evolRequiredLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 20, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop20, dest);
        int valueToSerialize_prop21 = (int) obj.hit;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 21, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop21, dest);
        int valueToSerialize_prop22 = (int) obj.agi;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 22, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop22, dest);
        // Fields 23 to 36 are a contiguous run of block values. Each one is cast to int and
        // written as a varint, so a zero costs two bytes and a small positive value under 128
        // costs two bytes as well.
        int valueToSerialize_prop23 = (int) obj.fireBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 23, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop23, dest);
        int valueToSerialize_prop24 = (int) obj.waterBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 24, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop24, dest);
        int valueToSerialize_prop25 = (int) obj.holyBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 25, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop25, dest);
        int valueToSerialize_prop26 = (int) obj.shadowBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 26, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop26, dest);
        int valueToSerialize_prop27 = (int) obj.slashBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 27, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop27, dest);
        int valueToSerialize_prop28 = (int) obj.beatBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 28, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop28, dest);
        int valueToSerialize_prop29 = (int) obj.stabBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 29, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop29, dest);
        int valueToSerialize_prop30 = (int) obj.magicBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 30, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop30, dest);
        int valueToSerialize_prop31 = (int) obj.stunBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 31, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop31, dest);
        int valueToSerialize_prop32 = (int) obj.poisonBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 32, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop32, dest);
        int valueToSerialize_prop33 = (int) obj.weakBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 33, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop33, dest);
        int valueToSerialize_prop34 = (int) obj.knockBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 34, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop34, dest);
        int valueToSerialize_prop35 = (int) obj.speedDownBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 35, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop35, dest);
        int valueToSerialize_prop36 = (int) obj.silentBlock;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 36, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop36, dest);
        // Fields 37 to 44 carry the entry values nsEntry, lsEntry, asEntry1, asEntry2 and psEntry1
        // through psEntry4, each as an unconditional varint.
        int valueToSerialize_prop37 = (int) obj.nsEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 37, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop37, dest);
        int valueToSerialize_prop38 = (int) obj.lsEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 38, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop38, dest);
        int valueToSerialize_prop39 = (int) obj.asEntry1;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 39, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop39, dest);
        int valueToSerialize_prop40 = (int) obj.asEntry2;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 40, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop40, dest);
        int valueToSerialize_prop41 = (int) obj.psEntry1;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 41, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop41, dest);
        int valueToSerialize_prop42 = (int) obj.psEntry2;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 42, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop42, dest);
        int valueToSerialize_prop43 = (int) obj.psEntry3;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 43, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop43, dest);
        int valueToSerialize_prop44 = (int) obj.psEntry4;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 44, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop44, dest);
        // The voice and rolling strings, fields 45 to 47, return to the null-skip pattern.
        string valueToSerialize_prop45 = obj.startVoice;
        if(valueToSerialize_prop45 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 45, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop45, dest);
        }
        string valueToSerialize_prop46 = obj.changeVoice;
        if(valueToSerialize_prop46 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 46, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop46, dest);
        }
        string valueToSerialize_prop47 = obj.rolling;
        if(valueToSerialize_prop47 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 47, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop47, dest);
        }
        // Fields 48 to 50 repeat the description triple from fields 5 to 7 for description2, and
        // each is omitted independently when null.
        string valueToSerialize_prop48 = obj.description2;
        if(valueToSerialize_prop48 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 48, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop48, dest);
        }
        string valueToSerialize_prop49 = obj.zh_tw_description2;
        if(valueToSerialize_prop49 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 49, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop49, dest);
        }
        string valueToSerialize_prop50 = obj.zh_en_description2;
        if(valueToSerialize_prop50 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 50, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString( valueToSerialize_prop50, dest);
        }
        // quality, field 51, is a varint written on every call.
        int valueToSerialize_prop51 = (int) obj.quality;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 51, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop51, dest);
        // The partner stats, fields 52 to 56, end the message. Protobuf has no end-of-message
        // marker, so after field 56 the method simply returns, and the message's extent is defined
        // by whatever framing surrounds dest.
        int valueToSerialize_prop52 = (int) obj.partnerHp;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 52, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop52, dest);
        int valueToSerialize_prop53 = (int) obj.partnerAtk;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 53, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop53, dest);
        int valueToSerialize_prop54 = (int) obj.partnerDef;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 54, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop54, dest);
        int valueToSerialize_prop55 = (int) obj.partnerHit;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 55, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop55, dest);
        int valueToSerialize_prop56 = (int) obj.partnerDodge;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 56, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32( valueToSerialize_prop56, dest);
    }
}
