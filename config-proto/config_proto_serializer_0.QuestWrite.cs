/*
 * Encodes a Cfg.Quest configuration record as a protobuf message by writing its fields to a
 * protobuf-net ProtoWriter one at a time, in ascending field-number order from 1 to 40. Integers
 * and the one boolean are always written as varints, even when they are zero or false. Strings are
 * written length-delimited and are left out when null. The three enum-typed fields go through
 * explicit switch tables that turn each named member into a fixed wire number, and any value not
 * in a table is rejected by throwing. The method is a private static member of this partial
 * TypeModel subclass, so it can only be called from inside the class, and it writes straight into
 * the writer it is given.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Expects obj to be non-null, because its first statement calls obj.GetType(), which throws
    /// NullReferenceException on null. Expects dest to be positioned where Quest's fields belong.
    /// It only appends field headers and values and writes no start or end framing for the message
    /// itself.
    /// </summary>
    private static void Write(global::Cfg.Quest obj, ProtoBuf.ProtoWriter dest)
    {
        // Requires the exact runtime type. A subclass of Quest is rejected before anything reaches
        // dest, because this writer only knows Quest's own members and would silently drop a
        // subclass's extra data.
        if(obj.GetType() != typeof(global::Cfg.Quest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.Quest), obj.GetType());
        // Each scalar field follows the same three steps: read the member, write a header made of
        // the field number and wire type, then write the value. For example, entry = 150 gives
        // header byte 0x08 ((1 << 3) | 0) followed by the varint bytes 0x96 0x01.
        global::System.Int32 val1 = obj.entry;
        // The header is written unconditionally, so a zero value still costs bytes. A reader can
        // therefore tell "present and 0" from "absent" for every int field.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Under protobuf's int32 varint rules, a negative value is sign-extended to 64 bits and
        // takes ten bytes, while 0 to 127 take one byte.
        ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
        global::System.Int32 val2 = obj.locationEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        global::System.Int32 val3 = obj.nextEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        // Strings are the only optional fields here.
        global::System.String val4 = obj.name;
        // A null string produces no header at all, so the field is simply absent on the wire. An
        // empty string is not null, so it is written as header 0x22 ((4 << 3) | 2) followed by a
        // zero length.
        if (val4 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val4, dest);
        }
        global::System.String val5 = obj.zh_tw_name;
        if (val5 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val5, dest);
        }
        global::System.String val6 = obj.zh_en_name;
        if (val6 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val6, dest);
        }
        global::System.Int32 val7 = obj.openLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
        global::System.String val8 = obj.icon;
        if (val8 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val8, dest);
        }
        global::System.String val9 = obj.desc;
        if (val9 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val9, dest);
        }
        global::System.String val10 = obj.zh_tw_desc;
        if (val10 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val10, dest);
        }
        global::System.String val11 = obj.zh_en_desc;
        if (val11 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val11, dest);
        }
        global::System.Int32 val12 = obj.gainExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val12, dest);
        // Read from a member whose name is capitalised differently from its neighbours. It is
        // encoded the same way as the other int fields.
        global::System.Int32 val13 = obj.MaxDayTimes;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val13, dest);
        // Enum fields are written as varints, but their wire numbers come from the switch below
        // rather than from a cast of the enum.
        global::Cfg.QuestCategory val14 = obj.catetory;
        // The header is emitted before the switch. If the value is unmapped, the exception is
        // thrown after the header is already in dest, so the partly written output should not be
        // used.
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        switch (val14)
        {
            // Each case compares against a named member and writes a literal wire number. The wire
            // value therefore stays fixed even if the enum's own underlying numbers are different.
            case global::Cfg.QuestCategory.MAIN: ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
            case global::Cfg.QuestCategory.RANK: ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
            case global::Cfg.QuestCategory.GUILD: ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
            case global::Cfg.QuestCategory.QueryItem: ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
            case global::Cfg.QuestCategory.BountyHunt: ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
            case global::Cfg.QuestCategory.Fix: ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
            case global::Cfg.QuestCategory.ColorFactory: ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
            case global::Cfg.QuestCategory.Mining: ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
            case global::Cfg.QuestCategory.Entrust: ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            break;
            case global::Cfg.QuestCategory.SubMission: ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            break;
            case global::Cfg.QuestCategory.EventLimit: ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            break;
            // The wire numbers jump from 10 to 100, and nothing maps to 11 through 99. Values 100
            // to 103 still fit in one varint byte, since anything below 128 does.
            case global::Cfg.QuestCategory.BattlePassNormal: ProtoBuf.ProtoWriter.WriteInt32(100, dest);
            break;
            case global::Cfg.QuestCategory.BattlePassSuper: ProtoBuf.ProtoWriter.WriteInt32(101, dest);
            break;
            case global::Cfg.QuestCategory.BattlePassLV: ProtoBuf.ProtoWriter.WriteInt32(102, dest);
            break;
            case global::Cfg.QuestCategory.BattlePassLegend: ProtoBuf.ProtoWriter.WriteInt32(103, dest);
            break;
            // Catches any QuestCategory value that is not one of the fifteen listed, including
            // integers cast to the enum type. protobuf-net raises its enum error here instead of
            // writing a number readers may not know.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val14);
            break;
        }
        // Ten named requirement types map to the contiguous wire numbers 0 through 9.
        global::Cfg.QuestRequirementType val15 = obj.requirement;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        switch (val15)
        {
            case global::Cfg.QuestRequirementType.General: ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
            case global::Cfg.QuestRequirementType.Talk: ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
            case global::Cfg.QuestRequirementType.Kill: ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
            case global::Cfg.QuestRequirementType.CatchItem: ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
            case global::Cfg.QuestRequirementType.CatchMonster: ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
            case global::Cfg.QuestRequirementType.UseItem: ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
            case global::Cfg.QuestRequirementType.SendItem: ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
            case global::Cfg.QuestRequirementType.Define: ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
            case global::Cfg.QuestRequirementType.CheckLock: ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            break;
            case global::Cfg.QuestRequirementType.Fishing: ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            break;
            // Any other QuestRequirementType value, named or cast, throws here after field 15's
            // header is already written.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val15);
            break;
        }
        global::System.Int32 val16 = obj.questFinishSpawnId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val16, dest);
        global::System.Int32 val17 = obj.questFinishEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val17, dest);
        global::System.Int32 val18 = obj.questFinishNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val18, dest);
        // Despite its name, stageId is a string member, so it follows the null-skip rule instead
        // of always being written as a varint.
        global::System.String val19 = obj.stageId;
        if (val19 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val19, dest);
        }
        global::System.Int32 val20 = obj.monSeq;
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val20, dest);
        global::System.Int32 val21 = obj.bossEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val21, dest);
        global::System.Int32 val22 = obj.starLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val22, dest);
        // Read from the member exactly as it is named and written as field 23, next to the plain
        // dropTemplate in field 24.
        global::System.Int32 val23 = obj.firs_dropTemplate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val23, dest);
        global::System.Int32 val24 = obj.dropTemplate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val24, dest);
        // Fields 25 to 30 come in two parallel triples, three entries followed by three diamond
        // amounts, each numbered in the order written.
        global::System.Int32 val25 = obj.subMission1Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val25, dest);
        global::System.Int32 val26 = obj.subMission2Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val26, dest);
        global::System.Int32 val27 = obj.subMission3Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val27, dest);
        global::System.Int32 val28 = obj.subMission1Diamond;
        ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val28, dest);
        global::System.Int32 val29 = obj.subMission2Diamond;
        ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val29, dest);
        global::System.Int32 val30 = obj.subMission3Diamond;
        ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val30, dest);
        global::System.Int32 val31 = obj.firstGainDiamond;
        ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val31, dest);
        global::System.String val32 = obj.skybox;
        if (val32 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val32, dest);
        }
        global::System.Int32 val33 = obj.limitTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val33, dest);
        global::System.Int32 val34 = obj.beforeTalkId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val34, dest);
        global::System.Int32 val35 = obj.afterTalkId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val35, dest);
        // The only boolean field.
        global::System.Boolean val36 = obj.groupFight;
        ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
        // Written as a varint of 0 or 1, and written even when false, matching how the int fields
        // are handled.
        ProtoBuf.ProtoWriter.WriteBoolean(val36, dest);
        // Two fields share the WeaponType table. Six named members map to 0 through 5, and the
        // extra case below handles one more underlying value.
        global::Cfg.WeaponType val37 = obj.recomonWeaponType1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, dest);
        switch (val37)
        {
            case global::Cfg.WeaponType.Rod: ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
            case global::Cfg.WeaponType.Melee: ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
            case global::Cfg.WeaponType.Land: ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
            case global::Cfg.WeaponType.Shotgun: ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
            case global::Cfg.WeaponType.Sniper: ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
            case global::Cfg.WeaponType.MachineGun: ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
            // This case matches the enum value whose underlying integer is 6, using a cast because
            // no member name is used for it, and writes 6 on the wire.
            case (global::Cfg.WeaponType)6: ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
            // Any WeaponType value outside the seven handled cases throws here.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val37);
            break;
        }
        // Repeats the same mapping as field 37 case for case. A change to one table has to be made
        // in the other too, or the two fields would encode the same value differently.
        global::Cfg.WeaponType val38 = obj.recomonWeaponType2;
        ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
        switch (val38)
        {
            case global::Cfg.WeaponType.Rod: ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
            case global::Cfg.WeaponType.Melee: ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
            case global::Cfg.WeaponType.Land: ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
            case global::Cfg.WeaponType.Shotgun: ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
            case global::Cfg.WeaponType.Sniper: ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
            case global::Cfg.WeaponType.MachineGun: ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
            case (global::Cfg.WeaponType)6: ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
            // Same rejection path as field 37, applied to the second recommended weapon type.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val38);
            break;
        }
        // The last two fields are optional strings, skipped when null.
        global::System.String val39 = obj.atlas;
        if (val39 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val39, dest);
        }
        // Field 40 is the last one written. The method returns right after it without closing
        // anything, so whatever framing surrounds this message is left to the code that called
        // Write.
        global::System.String val40 = obj.music;
        if (val40 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val40, dest);
        }
    }
}
