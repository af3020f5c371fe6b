/*
 * Turns one S2C_MallBuyUseItem into protobuf fields 1 through 14 on a ProtoWriter. It writes an
 * error code that is always present and mapped to fixed wire numbers, then currency and count
 * scalars that are written only when non-zero. After those come a repeated list of item
 * sub-messages and four optional nested sub-messages. Nested values go to the other Write
 * overloads of this partial class, each wrapped in a StartSubItem/EndSubItem pair so its byte
 * length can be prefixed. Nothing is stored between calls: all output goes to dest, and an
 * exception partway through leaves dest holding a partly written message.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only obj's own fields, not a tag or length for obj itself, so a caller nesting this
    /// message must wrap the call in StartSubItem/EndSubItem the way the children below are
    /// wrapped. obj must not be null, because obj.GetType() runs first and would throw a
    /// NullReferenceException.
    /// </summary>
    private static void Write(global::Net.S2C_MallBuyUseItem obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact runtime type is accepted, because this method knows only this message's
        // field layout. A derived instance is rejected here rather than written without its extra
        // fields.
        if (obj.GetType() != typeof(global::Net.S2C_MallBuyUseItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.S2C_MallBuyUseItem), obj.GetType());

        {
            // The enum is read into a local once, so the switch and the value reported by the
            // default branch are the same value.
            var __enum = obj.errorCode;
            // Field 1 is written unconditionally, unlike every other scalar here. SUCCESS still
            // produces a header plus a 0 byte, so a reader always finds an explicit result code.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Translating through a switch rather than a plain integer cast is what sends values
            // outside this table to the default branch. A cast would put any number on the wire,
            // defined or not.
            switch (__enum)
            {
                // _unset_ goes on the wire as -1. A negative int32 written as a varint is
                // sign-extended to 64 bits, so this value costs 10 bytes instead of one.
                case global::Net.ErrorCode._unset_: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
                // Each case maps one name to a fixed wire number. Adding or reordering enum
                // members must not change these numbers, or peers reading older numbering will
                // decode a different error.
                case global::Net.ErrorCode.SUCCESS: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case global::Net.ErrorCode.SYSTEM_ERROR: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                // Worked example: PARAM_ERROR becomes 2, so field 1 encodes as the two bytes 0x08
                // 0x02, the tag for field 1 with wire type Variant followed by the one-byte
                // varint.
                case global::Net.ErrorCode.PARAM_ERROR: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                case global::Net.ErrorCode.CONNECT_ERROR: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                case global::Net.ErrorCode.PEER_ID_ERROR: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                case global::Net.ErrorCode.TIME_OUT: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                case global::Net.ErrorCode.DB_ERROR: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                case global::Net.ErrorCode.MSG_NOFIND: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                case global::Net.ErrorCode.ISPROCESSING: ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                case global::Net.ErrorCode.CONNECT_LOSE: ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                case global::Net.ErrorCode.DBERRFROMGS: ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                case global::Net.ErrorCode.MDB_ERROR: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
                case global::Net.ErrorCode.MIDAS_ERR: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
                case global::Net.ErrorCode.MIDAS_NOTENOUGH: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
                case global::Net.ErrorCode.MIDAS_REWARD_ERR: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
                case global::Net.ErrorCode.CLOSED_SERVICE: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
                case global::Net.ErrorCode.SEND_BODY_EMPTY: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
                case global::Net.ErrorCode.DONT_IN_GUILD: ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
                case global::Net.ErrorCode.NO_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
                case global::Net.ErrorCode.OPERATION_OFTEN: ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
                case global::Net.ErrorCode.PILE_OVERFLOW: ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
                case global::Net.ErrorCode.ALREAD_SIGN: ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
                case global::Net.ErrorCode.SIGN_OFF_DAY: ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
                case global::Net.ErrorCode.HERO_IS_GROUP: ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
                case global::Net.ErrorCode.NOT_IN_GUILD: ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
                case global::Net.ErrorCode.GUILD_NO_JOIN: ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
                case global::Net.ErrorCode.TEAM_ON: ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
                case global::Net.ErrorCode.QUEUE_FULL: ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
                case global::Net.ErrorCode.LEAVE_QUEUE_ERR: ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
                case global::Net.ErrorCode.ALREADY_IN_QUEUE: ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
                case global::Net.ErrorCode.BOARD_FULL: ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
                case global::Net.ErrorCode.BATTLETYPE_NO_MATCH: ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
                case global::Net.ErrorCode.NOLEADER: ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
                case global::Net.ErrorCode.GUILD_NOT_UNIQUE: ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
                case global::Net.ErrorCode.NO_MONEY: ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
                case global::Net.ErrorCode.NOT_IN_QUEUE: ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
                case global::Net.ErrorCode.ERROR_KICK: ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
                case global::Net.ErrorCode.NO_MATCH_HERO: ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
                case global::Net.ErrorCode.MAX_COMRADE: ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
                case global::Net.ErrorCode.BAD_NAME: ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
                case global::Net.ErrorCode.BAD_DESC: ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
                case global::Net.ErrorCode.NAME_EXIST: ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
                case global::Net.ErrorCode.LEVEL_LOW: ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
                case global::Net.ErrorCode.MAX_NO_REQUEST: ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
                case global::Net.ErrorCode.TODAY_BANNED: ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
                case global::Net.ErrorCode.ALREADY_ADD: ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
                case global::Net.ErrorCode.MAX_GUILD: ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
                case global::Net.ErrorCode.CENTER_NOT_CONNETC: ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
                case global::Net.ErrorCode.GUILD_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
                case global::Net.ErrorCode.IS_SEND_TIME: ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
                case global::Net.ErrorCode.TOP_COLLAPSE_BUFF_GOT: ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
                case global::Net.ErrorCode.MAX_COUNT: ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
                case global::Net.ErrorCode.HERO_NUM_ERR: ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
                case global::Net.ErrorCode.HAS_NO_ENOUGH_WEAPON: ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
                case global::Net.ErrorCode.HAS_NO_ENOUGH_HERO: ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
                case global::Net.ErrorCode.HAS_NO_ENOUGH_HERO_SKILL: ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
                case global::Net.ErrorCode.GS_GROUPS_ANNOUNCEID_FULL: ProtoBuf.ProtoWriter.WriteInt32(56, dest); break;
                case global::Net.ErrorCode.NOT_IN_GROUPS: ProtoBuf.ProtoWriter.WriteInt32(57, dest); break;
                case global::Net.ErrorCode.IN_GROUP: ProtoBuf.ProtoWriter.WriteInt32(58, dest); break;
                case global::Net.ErrorCode.FRIEND_ERROR: ProtoBuf.ProtoWriter.WriteInt32(59, dest); break;
                case global::Net.ErrorCode.MAX_FRIEND: ProtoBuf.ProtoWriter.WriteInt32(60, dest); break;
                case global::Net.ErrorCode.IS_NOT_FRIENT: ProtoBuf.ProtoWriter.WriteInt32(61, dest); break;
                case global::Net.ErrorCode.HAS_FOUND: ProtoBuf.ProtoWriter.WriteInt32(62, dest); break;
                case global::Net.ErrorCode.MAX_BLACK: ProtoBuf.ProtoWriter.WriteInt32(63, dest); break;
                case global::Net.ErrorCode.IS_BLACK: ProtoBuf.ProtoWriter.WriteInt32(64, dest); break;
                case global::Net.ErrorCode.IS_BLACK_OTHERS: ProtoBuf.ProtoWriter.WriteInt32(65, dest); break;
                case global::Net.ErrorCode.IS_MSG_BLACK: ProtoBuf.ProtoWriter.WriteInt32(66, dest); break;
                case global::Net.ErrorCode.IS_NOT_BLACK: ProtoBuf.ProtoWriter.WriteInt32(67, dest); break;
                case global::Net.ErrorCode.IS_FRIENDING: ProtoBuf.ProtoWriter.WriteInt32(68, dest); break;
                case global::Net.ErrorCode.IS_INVITE: ProtoBuf.ProtoWriter.WriteInt32(69, dest); break;
                case global::Net.ErrorCode.APPLY_REMAIN: ProtoBuf.ProtoWriter.WriteInt32(70, dest); break;
                case global::Net.ErrorCode.TAG_NOFIND: ProtoBuf.ProtoWriter.WriteInt32(71, dest); break;
                case global::Net.ErrorCode.MAX_APPLY: ProtoBuf.ProtoWriter.WriteInt32(72, dest); break;
                case global::Net.ErrorCode.IS_ACTIVITY_END: ProtoBuf.ProtoWriter.WriteInt32(73, dest); break;
                case global::Net.ErrorCode.NOT_IN_ACTTIME: ProtoBuf.ProtoWriter.WriteInt32(74, dest); break;
                case global::Net.ErrorCode.ACT_START_ERR: ProtoBuf.ProtoWriter.WriteInt32(75, dest); break;
                case global::Net.ErrorCode.ACT_CLOSE_SUCC: ProtoBuf.ProtoWriter.WriteInt32(76, dest); break;
                case global::Net.ErrorCode.NOT_ESPER: ProtoBuf.ProtoWriter.WriteInt32(77, dest); break;
                case global::Net.ErrorCode.ESPER_LVUP_MAX: ProtoBuf.ProtoWriter.WriteInt32(78, dest); break;
                case global::Net.ErrorCode.ESPER_UNLOCK: ProtoBuf.ProtoWriter.WriteInt32(79, dest); break;
                case global::Net.ErrorCode.ESPER_HAS_ENERGY: ProtoBuf.ProtoWriter.WriteInt32(80, dest); break;
                case global::Net.ErrorCode.BONER_LSOE: ProtoBuf.ProtoWriter.WriteInt32(81, dest); break;
                // The digits in LOGIN_ERR names are not their wire values: LOGIN_ERR100 goes out
                // as 82 and LOGIN_ERR609 as 129, so decoders and logs must use this table, not the
                // name.
                case global::Net.ErrorCode.LOGIN_ERR100: ProtoBuf.ProtoWriter.WriteInt32(82, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR101: ProtoBuf.ProtoWriter.WriteInt32(83, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR102: ProtoBuf.ProtoWriter.WriteInt32(84, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR103: ProtoBuf.ProtoWriter.WriteInt32(85, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR104: ProtoBuf.ProtoWriter.WriteInt32(86, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR105: ProtoBuf.ProtoWriter.WriteInt32(87, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR106: ProtoBuf.ProtoWriter.WriteInt32(88, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR107: ProtoBuf.ProtoWriter.WriteInt32(89, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR108: ProtoBuf.ProtoWriter.WriteInt32(90, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR109: ProtoBuf.ProtoWriter.WriteInt32(91, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR200: ProtoBuf.ProtoWriter.WriteInt32(92, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR201: ProtoBuf.ProtoWriter.WriteInt32(93, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR202: ProtoBuf.ProtoWriter.WriteInt32(94, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR203: ProtoBuf.ProtoWriter.WriteInt32(95, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR204: ProtoBuf.ProtoWriter.WriteInt32(96, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR205: ProtoBuf.ProtoWriter.WriteInt32(97, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR206: ProtoBuf.ProtoWriter.WriteInt32(98, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR207: ProtoBuf.ProtoWriter.WriteInt32(99, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR208: ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR209: ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR400: ProtoBuf.ProtoWriter.WriteInt32(102, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR401: ProtoBuf.ProtoWriter.WriteInt32(103, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR402: ProtoBuf.ProtoWriter.WriteInt32(104, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR403: ProtoBuf.ProtoWriter.WriteInt32(105, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR404: ProtoBuf.ProtoWriter.WriteInt32(106, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR405: ProtoBuf.ProtoWriter.WriteInt32(107, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR406: ProtoBuf.ProtoWriter.WriteInt32(108, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR407: ProtoBuf.ProtoWriter.WriteInt32(109, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR500: ProtoBuf.ProtoWriter.WriteInt32(110, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR501: ProtoBuf.ProtoWriter.WriteInt32(111, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR502: ProtoBuf.ProtoWriter.WriteInt32(112, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR503: ProtoBuf.ProtoWriter.WriteInt32(113, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR504: ProtoBuf.ProtoWriter.WriteInt32(114, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR505: ProtoBuf.ProtoWriter.WriteInt32(115, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR506: ProtoBuf.ProtoWriter.WriteInt32(116, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR507: ProtoBuf.ProtoWriter.WriteInt32(117, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR508: ProtoBuf.ProtoWriter.WriteInt32(118, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR509: ProtoBuf.ProtoWriter.WriteInt32(119, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR600: ProtoBuf.ProtoWriter.WriteInt32(120, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR601: ProtoBuf.ProtoWriter.WriteInt32(121, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR602: ProtoBuf.ProtoWriter.WriteInt32(122, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR603: ProtoBuf.ProtoWriter.WriteInt32(123, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR604: ProtoBuf.ProtoWriter.WriteInt32(124, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR605: ProtoBuf.ProtoWriter.WriteInt32(125, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR606: ProtoBuf.ProtoWriter.WriteInt32(126, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR607: ProtoBuf.ProtoWriter.WriteInt32(127, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR608: ProtoBuf.ProtoWriter.WriteInt32(128, dest); break;
                case global::Net.ErrorCode.LOGIN_ERR609: ProtoBuf.ProtoWriter.WriteInt32(129, dest); break;
                // SYUI_ERR450 is written as 130; as with the LOGIN_ERR block, the numeric suffix
                // is not the value on the wire.
                case global::Net.ErrorCode.SYUI_ERR450: ProtoBuf.ProtoWriter.WriteInt32(130, dest); break;
                case global::Net.ErrorCode.SYUI_ERR451: ProtoBuf.ProtoWriter.WriteInt32(131, dest); break;
                case global::Net.ErrorCode.SYUI_ERR452: ProtoBuf.ProtoWriter.WriteInt32(132, dest); break;
                case global::Net.ErrorCode.SYUI_ERR453: ProtoBuf.ProtoWriter.WriteInt32(133, dest); break;
                case global::Net.ErrorCode.SYUI_ERR454: ProtoBuf.ProtoWriter.WriteInt32(134, dest); break;
                case global::Net.ErrorCode.SYUI_ERR455: ProtoBuf.ProtoWriter.WriteInt32(135, dest); break;
                case global::Net.ErrorCode.SYUI_ERR456: ProtoBuf.ProtoWriter.WriteInt32(136, dest); break;
                case global::Net.ErrorCode.SYUI_ERR457: ProtoBuf.ProtoWriter.WriteInt32(137, dest); break;
                case global::Net.ErrorCode.SYUI_ERR458: ProtoBuf.ProtoWriter.WriteInt32(138, dest); break;
                case global::Net.ErrorCode.SYUI_ERR459: ProtoBuf.ProtoWriter.WriteInt32(139, dest); break;
                case global::Net.ErrorCode.IS_NOT_UIOPEN: ProtoBuf.ProtoWriter.WriteInt32(140, dest); break;
                case global::Net.ErrorCode.COUNT_NOT_ENOUTH: ProtoBuf.ProtoWriter.WriteInt32(141, dest); break;
                case global::Net.ErrorCode.POWER_NOT_ENOUTH: ProtoBuf.ProtoWriter.WriteInt32(142, dest); break;
                case global::Net.ErrorCode.IS_CAMPAIGN: ProtoBuf.ProtoWriter.WriteInt32(143, dest); break;
                case global::Net.ErrorCode.NOT_LEADER: ProtoBuf.ProtoWriter.WriteInt32(144, dest); break;
                case global::Net.ErrorCode.NO_MARCH: ProtoBuf.ProtoWriter.WriteInt32(145, dest); break;
                case global::Net.ErrorCode.LEADER_MAX: ProtoBuf.ProtoWriter.WriteInt32(146, dest); break;
                case global::Net.ErrorCode.HAS_NO_ENOUGH_CONSORT: ProtoBuf.ProtoWriter.WriteInt32(147, dest); break;
                case global::Net.ErrorCode.CHURT_ERR: ProtoBuf.ProtoWriter.WriteInt32(148, dest); break;
                case global::Net.ErrorCode.OTHER_SIDE_NO_HERO: ProtoBuf.ProtoWriter.WriteInt32(149, dest); break;
                case global::Net.ErrorCode.PVE_AUTO_MAX_LV: ProtoBuf.ProtoWriter.WriteInt32(150, dest); break;
                case global::Net.ErrorCode.END_OF_THE_WORLD: ProtoBuf.ProtoWriter.WriteInt32(151, dest); break;
                case global::Net.ErrorCode.EVIL_UNLOCK: ProtoBuf.ProtoWriter.WriteInt32(152, dest); break;
                case global::Net.ErrorCode.HAS_LUCK_ENOUGH_BOX: ProtoBuf.ProtoWriter.WriteInt32(153, dest); break;
                case global::Net.ErrorCode.GUILD_HOTSPRING_ON_OVERDUE: ProtoBuf.ProtoWriter.WriteInt32(154, dest); break;
                case global::Net.ErrorCode.IN_EXPEDITION: ProtoBuf.ProtoWriter.WriteInt32(155, dest); break;
                case global::Net.ErrorCode.CENTER_NO_HERO: ProtoBuf.ProtoWriter.WriteInt32(156, dest); break;
                case global::Net.ErrorCode.PVP_CANT_CSP: ProtoBuf.ProtoWriter.WriteInt32(157, dest); break;
                // This case matches by numeric value instead of a member name, and writes 158 for
                // whatever enum value equals 158. Duplicate case labels do not compile, so no
                // member named above has that underlying value.
                case (global::Net.ErrorCode)(158): ProtoBuf.ProtoWriter.WriteInt32(158, dest); break;
                case global::Net.ErrorCode.NO_ENOUGH_CRYSTAL: ProtoBuf.ProtoWriter.WriteInt32(159, dest); break;
                case global::Net.ErrorCode.NO_LUCK: ProtoBuf.ProtoWriter.WriteInt32(160, dest); break;
                case global::Net.ErrorCode.INVALID_REQUEST: ProtoBuf.ProtoWriter.WriteInt32(161, dest); break;
                // 162 is the highest number this table can emit. Any enum value beyond those
                // listed falls to default and throws instead of being sent.
                case global::Net.ErrorCode.PERMISION_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(162, dest); break;
                // Any enum value not listed above throws. By then the field 1 header has already
                // been written, so dest holds a partial field and that output should not be sent.
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, __enum); break;
            }
        }
        // A zero balance is omitted, not written. A protobuf reader falls back to 0 for a missing
        // field, so "zero" and "not sent" look the same on the other side. The same rule applies
        // to every int field below.
        if (obj.money != default(long))
        {
            // Tag byte 0x10 marks field 2 as a varint. For example, money = 300 adds 0xAC 0x02
            // after it. A negative balance is non-zero, so it is written too, taking ten bytes as
            // a sign-extended varint.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // money is the only 64-bit scalar in this message and uses WriteInt64. Values beyond
            // the int32 range survive only because of this; switching to WriteInt32 would truncate
            // them.
            ProtoBuf.ProtoWriter.WriteInt64(obj.money, dest);
        }
        // diamond is skipped only when exactly 0; negative amounts are still written.
        if (obj.diamond != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            // Values 1 to 127 take one byte after the tag, and 128 already needs two, 0x80 0x01,
            // since each varint byte carries seven bits.
            ProtoBuf.ProtoWriter.WriteInt32(obj.diamond, dest);
        }
        if (obj.prestige != default(int))
        {
            // Tag byte 0x20, field 4, wire type Variant.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(obj.prestige, dest);
        }
        if (obj.conquer != default(int))
        {
            // Tag byte 0x28, field 5.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(obj.conquer, dest);
        }
        if (obj.mall_entry != default(int))
        {
            // Tag byte 0x30, field 6.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(obj.mall_entry, dest);
        }
        if (obj.buy_count != default(int))
        {
            // Tag byte 0x38, field 7.
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(obj.buy_count, dest);
        }
        // Field 8 is repeated. Each element gets its own header and length-prefixed body rather
        // than one packed block. A null list and an empty list both write nothing, so the reader
        // cannot tell them apart.
        if (obj.buy_items != null)
            for (int i = 0, c = obj.buy_items.Count; i < c; i++)
            {
                // Tag byte 0x42: field 8 with wire type String, which is the length-delimited type
                // used for nested messages. Every element written adds its own tag and length, so
                // each one becomes a separate entry on the reading side.
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                // Count was captured before the loop. The list must not change size while this
                // runs: shrinking it makes the index run past the end and throw, and growing it
                // leaves the added items unwritten.
                var tmp = obj.buy_items[i];
                // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                // once the nested body is written. Every Start must be matched by its End in this
                // order, or the enclosing length is wrong.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                // This overload is chosen by the static type of tmp, so each element is written
                // with its own message layout.
                Write(tmp, dest);
                // Closing the token inside the loop finishes each element's length before the next
                // field 8 header is written, so records never overlap.
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        // The single sub-messages in fields 9 to 12 are written only when non-null. A null
        // reference drops the whole field rather than sending an empty message.
        if (obj.prompt_dot != null)
        {
            // Tag byte 0x4A, field 9, length-delimited.
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            // The property is read once into tmp, so the same instance is passed to StartSubItem
            // and Write.
            var tmp = obj.prompt_dot;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            // The nested overload writes only the body of prompt_dot. The length in front of it
            // comes from the surrounding token, so this call must stay between StartSubItem and
            // EndSubItem.
            Write(tmp, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (obj.staminainfo != null)
        {
            // Tag byte 0x52, field 10, same wrapping as field 9.
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
            var tmp = obj.staminainfo;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (obj.energyinfo != null)
        {
            // Tag byte 0x5A, field 11.
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
            var tmp = obj.energyinfo;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (obj.chest_reward != null)
        {
            // Tag byte 0x62, field 12.
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
            var tmp = obj.chest_reward;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Fields 13 and 14 follow the same skip-on-zero rule as the balances above. Fields are
        // emitted in ascending number order, 1 through 14, which is the canonical protobuf order.
        if (obj.duobao != default(int))
        {
            // Tag byte 0x68, field 13, wire type Variant.
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(obj.duobao, dest);
        }
        if (obj.lucky != default(int))
        {
            // Tag byte 0x70, field 14. After lucky is written or skipped the method returns with
            // no end marker. The enclosing length prefix, or the end of the stream, tells the
            // reader where this message stops.
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(obj.lucky, dest);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021
