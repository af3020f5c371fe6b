/*
 * Encodes one S2C_GuildAdmire response message into a protobuf-net ProtoWriter, field by field, as
 * part of the net_proto_serializer_6 TypeModel. Field 1, the error code, is always written, turned
 * into a fixed wire integer by an explicit switch over the Net.ErrorCode members. The numeric
 * fields 2 to 4 (money, buildpoint, daylimit_guild_admire) are written only when they are
 * non-zero. Field 5, the nested Net.Guild, is written only when it is non-null, as a
 * length-delimited sub-message. The fields go out in ascending field-number order, and the only
 * state involved is the writer passed in as dest.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    /// <summary>
    /// Writes obj's fields 1 to 5 into dest and nothing else, so the caller must already have
    /// opened whatever message or sub-item obj belongs to. A null obj fails at the GetType call
    /// below with a NullReferenceException before any bytes are written. An unmapped error code
    /// throws partway through, after field 1's header is already in dest, so the caller should
    /// treat dest as unusable after any exception from here.
    /// </summary>
    private static void Write(global::Net.S2C_GuildAdmire obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Compares the exact runtime type, not assignability, so an instance of a class derived
        // from S2C_GuildAdmire is rejected rather than quietly written with only these five base
        // fields. This check runs first, so nothing reaches dest when it throws.
        if(obj.GetType() != typeof(global::Net.S2C_GuildAdmire)) ThrowUnexpectedSubtype(typeof(global::Net.S2C_GuildAdmire), obj.GetType());

            // field 1
            global::Net.ErrorCode val1 = obj.errorCode;
            // The header for field 1 is written without the default-value check that fields 2 to 4
            // use, so an OK result (wire value 0) still appears on the wire. As a varint field
            // numbered 1, the header byte is (1 << 3) | 0 = 0x08, so OK encodes as the two bytes
            // 0x08 0x00.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Each enum member is mapped to a literal wire integer instead of being cast, so the
            // bytes on the wire depend only on this table, even if the enum's underlying values
            // are different. Any value without a case falls through to the default branch and
            // throws. For example, LACK_GOLD is written as 40, a single varint byte 0x28, because
            // 40 is below 128.
            switch (val1)
            {
                // ERROR_CODE_BASE is the only member mapped to a negative number.
                case global::Net.ErrorCode.ERROR_CODE_BASE:
                    // WriteInt32 with a Variant header writes a negative value sign-extended to 64
                    // bits, as plain protobuf int32 does, so -1 takes ten bytes: nine 0xFF
                    // followed by 0x01, rather than the single byte a zigzag encoding would give.
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                    break;
                // OK maps to 0, the protobuf default for an int field; a reader that finds no
                // field 1 would also see 0, but here the field is written explicitly anyway.
                case global::Net.ErrorCode.OK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::Net.ErrorCode.BAD_TIMESTAMP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::Net.ErrorCode.BAD_SESSION:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::Net.ErrorCode.NEED_LOGIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::Net.ErrorCode.SERVER_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case global::Net.ErrorCode.DEFINE_MISMATCH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case global::Net.ErrorCode.PLAYER_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case global::Net.ErrorCode.PLAYER_LOGINED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                case global::Net.ErrorCode.UID_TAKEN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                case global::Net.ErrorCode.SERVER_MAINTENANCE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                    break;
                case global::Net.ErrorCode.DUPLICATE_BATTLE_SESSION:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                    break;
                case global::Net.ErrorCode.BAD_ARGUMENT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                    break;
                case global::Net.ErrorCode.BAD_CLIENT_VERSION:
                    global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                    break;
                case global::Net.ErrorCode.DJE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                    break;
                case global::Net.ErrorCode.DB:
                    global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                    break;
                case global::Net.ErrorCode.QPS_LIMITED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                    break;
                case global::Net.ErrorCode.PASSWORD_MISMATCH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                    break;
                case global::Net.ErrorCode.UID_TOO_SMALL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                    break;
                case global::Net.ErrorCode.UID_TOO_BIG:
                    global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                    break;
                case global::Net.ErrorCode.TOO_MANY_TODAY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                    break;
                case global::Net.ErrorCode.PLAYER_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                    break;
                // Members named RESERVED_ followed by a number are written as that same number,
                // like every other member. Removing one of these cases would make that value throw
                // in the default branch rather than encode.
                case global::Net.ErrorCode.RESERVED_21:
                    global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_22:
                    global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_23:
                    global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_24:
                    global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_25:
                    global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_26:
                    global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_27:
                    global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_28:
                    global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_29:
                    global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_30:
                    global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_31:
                    global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_32:
                    global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_33:
                    global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_34:
                    global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_35:
                    global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_36:
                    global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_37:
                    global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_38:
                    global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_39:
                    global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
                    break;
                // From here the table carries on one-to-one with consecutive wire numbers. Each
                // case is only a label-to-number pair, so reordering cases does not change the
                // output, but changing a literal changes what peers decode.
                case global::Net.ErrorCode.LACK_GOLD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                    break;
                case global::Net.ErrorCode.LACK_CS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                    break;
                case global::Net.ErrorCode.LACK_ENERGY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                    break;
                case global::Net.ErrorCode.TOWER_NOT_EMPTY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                    break;
                case global::Net.ErrorCode.HERO_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                    break;
                case global::Net.ErrorCode.HERO_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                    break;
                case global::Net.ErrorCode.LEVEL_TOO_LOW:
                    global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
                    break;
                case global::Net.ErrorCode.MAX_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
                    break;
                case global::Net.ErrorCode.MAX_STAR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
                    break;
                case global::Net.ErrorCode.HAS_HALF:
                    global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
                    break;
                case global::Net.ErrorCode.HAS_FULL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                    break;
                case global::Net.ErrorCode.EQUIPMENT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                    break;
                case global::Net.ErrorCode.EQUIPMENT_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                    break;
                case global::Net.ErrorCode.BAD_ITEM_NUMBER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                    break;
                case global::Net.ErrorCode.LACK_HERO_TRACE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                    break;
                case global::Net.ErrorCode.BAD_REQUEST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                    break;
                case global::Net.ErrorCode.MAGIC_STONE_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
                    break;
                case global::Net.ErrorCode.PIECE_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
                    break;
                case global::Net.ErrorCode.SKILL_MAX_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
                    break;
                case global::Net.ErrorCode.LACK_RESOURCE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
                    break;
                case global::Net.ErrorCode.LEVEL_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
                    break;
                case global::Net.ErrorCode.GRID_OVER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
                    break;
                case global::Net.ErrorCode.ACCELERATION_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
                    break;
                case global::Net.ErrorCode.ACCELERATION_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
                    break;
                case global::Net.ErrorCode.NOT_ACQUIRED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
                    break;
                case global::Net.ErrorCode.ACQUIRED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
                    break;
                case global::Net.ErrorCode.LACK_MATERIAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
                    break;
                case global::Net.ErrorCode.FRIEND_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
                    break;
                case global::Net.ErrorCode.BAD_FILE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
                    break;
                case global::Net.ErrorCode.FRIEND_FULL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
                    break;
                case global::Net.ErrorCode.BAD_NUMBER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
                    break;
                case global::Net.ErrorCode.LEVEL_LOCKED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
                    break;
                case global::Net.ErrorCode.LEVEL_COMPLETED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
                    break;
                case global::Net.ErrorCode.REMAIN_TIMES_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
                    break;
                case global::Net.ErrorCode.OPEN_TIME:
                    global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
                    break;
                // Like the other RESERVED_ members, RESERVED_75 sits in the sequence only so that
                // its number encodes; it takes part in no other logic in this method.
                case global::Net.ErrorCode.RESERVED_75:
                    global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
                    break;
                case global::Net.ErrorCode.ALREADY_REQUESTED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
                    break;
                case global::Net.ErrorCode.REQUEST_FULL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
                    break;
                case global::Net.ErrorCode.ALREADY_BEGGED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
                    break;
                case global::Net.ErrorCode.BEGGED_FULL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_80:
                    global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
                    break;
                case global::Net.ErrorCode.BATTLE_REPORT_EXPIRED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
                    break;
                case global::Net.ErrorCode.TARGET_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
                    break;
                case global::Net.ErrorCode.NO_MULTISWEEP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_84:
                    global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
                    break;
                case global::Net.ErrorCode.BATTLE_FAILED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
                    break;
                case global::Net.ErrorCode.FULL_TEAMS_NOT_READY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
                    break;
                case global::Net.ErrorCode.NOT_SWEEPABLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
                    break;
                case global::Net.ErrorCode.PURCHASE_FULL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
                    break;
                case global::Net.ErrorCode.STOCK_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
                    break;
                case global::Net.ErrorCode.LACK_STOCK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
                    break;
                case global::Net.ErrorCode.TOO_WEAK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_92:
                    global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_93:
                    global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_94:
                    global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_95:
                    global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
                    break;
                case global::Net.ErrorCode.AWAKEN_LEVEL_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
                    break;
                case global::Net.ErrorCode.LACK_EQUIPMENT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
                    break;
                case global::Net.ErrorCode.NOT_EQUIPPED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
                    break;
                case global::Net.ErrorCode.ALREADY_EMBEDDED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(99, dest);
                    break;
                case global::Net.ErrorCode.LEVEL_MISMATCH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
                    break;
                case global::Net.ErrorCode.POSITION_OCCUPIED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
                    break;
                case global::Net.ErrorCode.GEM_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(102, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_103:
                    global::ProtoBuf.ProtoWriter.WriteInt32(103, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_104:
                    global::ProtoBuf.ProtoWriter.WriteInt32(104, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_105:
                    global::ProtoBuf.ProtoWriter.WriteInt32(105, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_106:
                    global::ProtoBuf.ProtoWriter.WriteInt32(106, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_107:
                    global::ProtoBuf.ProtoWriter.WriteInt32(107, dest);
                    break;
                case global::Net.ErrorCode.ACHV_NOT_DONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(108, dest);
                    break;
                case global::Net.ErrorCode.ACHV_REWARDED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(109, dest);
                    break;
                case global::Net.ErrorCode.ACTIVE_POINT_OVER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(110, dest);
                    break;
                case global::Net.ErrorCode.MAIL_UNREAD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(111, dest);
                    break;
                case global::Net.ErrorCode.MAIL_NO_ATTACHMENT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(112, dest);
                    break;
                case global::Net.ErrorCode.TRUMP_ALREADY_OWN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(113, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_114:
                    global::ProtoBuf.ProtoWriter.WriteInt32(114, dest);
                    break;
                case global::Net.ErrorCode.EXP_LACKING:
                    global::ProtoBuf.ProtoWriter.WriteInt32(115, dest);
                    break;
                case global::Net.ErrorCode.TRUMP_DONT_OWN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(116, dest);
                    break;
                case global::Net.ErrorCode.GRADE_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(117, dest);
                    break;
                case global::Net.ErrorCode.TELEPORER_OCCUPIED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(118, dest);
                    break;
                case global::Net.ErrorCode.STEP_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(119, dest);
                    break;
                case global::Net.ErrorCode.COLOR_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(120, dest);
                    break;
                case global::Net.ErrorCode.PIECE_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(121, dest);
                    break;
                case global::Net.ErrorCode.TITLE_ALREADY_OWN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(122, dest);
                    break;
                case global::Net.ErrorCode.TITLE_DONT_OWN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(123, dest);
                    break;
                case global::Net.ErrorCode.TITLE_NOT_ENOUGH_STAR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(124, dest);
                    break;
                // SIMPLE_SUCCESS (125) and SIMPLE_FAIL (126) are still one-byte varints. Every
                // value from 128 up, starting with RECORD_EXIST, needs two varint bytes.
                case global::Net.ErrorCode.SIMPLE_SUCCESS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(125, dest);
                    break;
                case global::Net.ErrorCode.SIMPLE_FAIL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(126, dest);
                    break;
                case global::Net.ErrorCode.TOO_MANY_PENDING:
                    global::ProtoBuf.ProtoWriter.WriteInt32(127, dest);
                    break;
                // 128 is the first value that needs a continuation byte: 0x80 0x01.
                case global::Net.ErrorCode.RECORD_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(128, dest);
                    break;
                case global::Net.ErrorCode.ACTIVITY_CLOSED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(129, dest);
                    break;
                case global::Net.ErrorCode.ACTIVITY_NOT_OPEN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(130, dest);
                    break;
                case global::Net.ErrorCode.ITEM_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(131, dest);
                    break;
                case global::Net.ErrorCode.UID_NOT_IN_BLACKLIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(132, dest);
                    break;
                case global::Net.ErrorCode.UID_IN_BLACKLIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(133, dest);
                    break;
                case global::Net.ErrorCode.TOPSPEED_VALUE_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(134, dest);
                    break;
                case global::Net.ErrorCode.TOPSPEED_VALUE_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(135, dest);
                    break;
                case global::Net.ErrorCode.LACK_RUBY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(136, dest);
                    break;
                case global::Net.ErrorCode.MASTER_SKILL_LOCK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(137, dest);
                    break;
                case global::Net.ErrorCode.MASTER_SKILL_LEVEL_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(138, dest);
                    break;
                case global::Net.ErrorCode.MASTER_SKILL_LACK_MATERIAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(139, dest);
                    break;
                case global::Net.ErrorCode.MASTER_SKILL_MAX_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(140, dest);
                    break;
                case global::Net.ErrorCode.MASTER_SKILL_LUCK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(141, dest);
                    break;
                case global::Net.ErrorCode.MASTER_SKILL_CANCELATION_UNAFFORDABLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(142, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_143:
                    global::ProtoBuf.ProtoWriter.WriteInt32(143, dest);
                    break;
                case global::Net.ErrorCode.RESERVED_144:
                    global::ProtoBuf.ProtoWriter.WriteInt32(144, dest);
                    break;
                case global::Net.ErrorCode.MAGICWEAPON_LVSTAR_NOT_DOUBLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(145, dest);
                    break;
                case global::Net.ErrorCode.MAGICWEAPON_CANNT_INTENSIFY_PIECE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(146, dest);
                    break;
                case global::Net.ErrorCode.MAGICWEAPON_ALREADY_HOLD_ITEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(147, dest);
                    break;
                case global::Net.ErrorCode.MAGICWEAPON_NOT_HOLD_ITEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(148, dest);
                    break;
                case global::Net.ErrorCode.POSS_NOT_UNLOCKED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(149, dest);
                    break;
                case global::Net.ErrorCode.POSS_ALREADY_STAGED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(150, dest);
                    break;
                case global::Net.ErrorCode.POSS_NOT_STAGED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(151, dest);
                    break;
                case global::Net.ErrorCode.NEED_MORE_ROSTERS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(152, dest);
                    break;
                case global::Net.ErrorCode.PVP_RANK_LIST_GENERATED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(153, dest);
                    break;
                case global::Net.ErrorCode.PVP_PLAYER_BUSY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(154, dest);
                    break;
                // The guild-related codes 155 to 162 form the end of the table. A new code added
                // beyond ADMIRE_TOO_MANY needs its own case here, or writing it throws.
                case global::Net.ErrorCode.GUILD_ROLE_LOW:
                    global::ProtoBuf.ProtoWriter.WriteInt32(155, dest);
                    break;
                case global::Net.ErrorCode.GUILD_NOT_FOUND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(156, dest);
                    break;
                // Value 157 is matched by casting the number to Net.ErrorCode and written as 157,
                // so it encodes the same way as the named cases on either side of it.
                case (global::Net.ErrorCode)(157):
                    global::ProtoBuf.ProtoWriter.WriteInt32(157, dest);
                    break;
                case global::Net.ErrorCode.GUILD_ICON_NOT_FOUND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(158, dest);
                    break;
                case global::Net.ErrorCode.GUILD_LEVEL_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(159, dest);
                    break;
                case global::Net.ErrorCode.PLAYER_ALREADY_ASKED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(160, dest);
                    break;
                case global::Net.ErrorCode.GUILD_NOT_MEMBER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(161, dest);
                    break;
                // ADMIRE_TOO_MANY is the highest value handled. 162 encodes as the varint bytes
                // 0xA2 0x01: the low seven bits 0x22 with the continuation bit set, then 162 >> 7
                // = 1.
                case global::Net.ErrorCode.ADMIRE_TOO_MANY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(162, dest);
                    break;
                // Reached for any error code value with no case above, for example (ErrorCode)163
                // or any other negative value than the one mapped to -1.
                default:
                    // The field-1 header has already been written to dest by the time this throws,
                    // so the stream is left holding a header with no value after it.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val1);
                    break;
            }

            // field 2
            long val2 = obj.money;
            // Zero money is skipped, so a reader sees the protobuf default of 0 without any bytes
            // being spent. A non-zero value, including a negative one, is written.
            if(val2 != default(long))
            {
                // The header for field 2, varint, is the byte (2 << 3) | 0 = 0x10.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // The value is written as a plain 64-bit varint. For example, 1500 becomes 0xDC
                // 0x0B: 1500 & 127 = 92 (0x5C) with the continuation bit set gives 0xDC, then 1500
                // >> 7 = 11 gives 0x0B. A negative amount takes ten bytes, because no zigzag step
                // is applied.
                global::ProtoBuf.ProtoWriter.WriteInt64(val2, dest);
            }

            // field 3
            int val3 = obj.buildpoint;
            // Same omit-when-zero rule as money, so a buildpoint of 0 and an absent field 3 cannot
            // be told apart by the receiver.
            if(val3 != default(int))
            {
                // The header for field 3, varint, is (3 << 3) | 0 = 0x18.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // Written as an int32 varint, so a negative buildpoint is sign-extended to ten
                // bytes, as with the error code's -1.
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            }

            // field 4
            int val4 = obj.daylimit_guild_admire;
            // daylimit_guild_admire follows the same rule: 0 is left off the wire, and any other
            // value, positive or negative, is written.
            if(val4 != default(int))
            {
                // The header for field 4, varint, is (4 << 3) | 0 = 0x20.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
            }

            // field 5
            global::Net.Guild val5 = obj.guild;
            // A null guild means field 5 is absent, and the reader leaves its guild at whatever
            // default it builds. A non-null guild is always written, even if all of its own fields
            // are defaults, in which case it shows up as an empty sub-message.
            if (val5 != null)
            {
                // Field 5 uses WireType.String, protobuf's length-delimited wire type, which
                // nested messages share with strings and bytes. The header byte is (5 << 3) | 2 =
                // 0x2A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-delimited region for val5 and returns a token that
                // identifies it. The length prefix can only be finalised once the nested bytes are
                // known, which is why the token is held until EndSubItem.
                global::ProtoBuf.SubItemToken tok5 = global::ProtoBuf.ProtoWriter.StartSubItem(val5, dest);
                // Overload resolution picks the Write method that takes a Net.Guild, so the nested
                // fields are written into the same dest, inside the region opened above. A guild
                // with a derived runtime type would be subject to whatever check that overload
                // makes.
                Write(val5, dest);
                // Closing with the same token ends the sub-item and lets the writer fix the length
                // of field 5. Skipping this call, or passing another token, would leave the nested
                // message unterminated and corrupt every byte written after it.
                global::ProtoBuf.ProtoWriter.EndSubItem(tok5, dest);
            }


    }


}
