/*
 * Serializes a Net.S2C_GuildWarMatch into protobuf wire format on a ProtoWriter the caller
 * supplies; that writer is the only state the steps share, and each step appends to it in order.
 * The method first refuses any subtype. It then writes field 1 as a varint header followed by
 * exactly one number, which a switch picks from a fixed table mapping each ErrorCode case to a
 * wire value from -1 to 162. Field 2 follows only when a fighter is present, wrapped by
 * StartSubItem and EndSubItem around a nested Write call on the same writer. An error code with no
 * case makes the writer throw, so nothing after field 1's header is written.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoBuf.Meta;
using Net;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    /// <summary>
    /// Writes one S2C_GuildWarMatch as protobuf fields: field 1 is the error code, and field 2 is
    /// the fighter sub-message when one is present. The caller supplies the writer and must not
    /// pass null for obj, because the method reads obj.GetType() before anything else.
    /// </summary>
    private static void Write(Net.S2C_GuildWarMatch obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance would have its extra members
        // silently dropped by this hand-written field list, so it throws before any bytes are
        // written.
        if (obj.GetType() != typeof(Net.S2C_GuildWarMatch)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GuildWarMatch), obj.GetType());
        // The code reads errorCode once into this local. The switch test and the value handed to
        // ThrowEnumException in the default branch are therefore the same value, whatever work the
        // member does when it is read.
        var __f_errorCode = obj.errorCode;
        // The header is written before the value is chosen. If the default branch throws, field
        // 1's tag is already on the stream and the message is left incomplete, so the caller must
        // discard the writer's output. Field 1 is always emitted, even for ERROR_SUCCESS, so a
        // reader never has to infer the code from a missing field.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The wire number for each code is fixed by this table, not by the enum's underlying
        // value. Reordering or renumbering ErrorCode members changes nothing on the wire unless a
        // case here changes too. A new member added to ErrorCode has no case and falls to the
        // default branch until a case is added.
        switch(__f_errorCode)
        {
        // The cast lets the switch match the underlying integer -1 directly, so this case is
        // chosen by numeric value whatever the member at -1 is called. C# rejects duplicate case
        // values, so no named case below can share -1, and each underlying value reaches exactly
        // one wire number.
        case (ErrorCode)(-1):
        {
            // This is the only negative code. A negative Int32 written as a varint is
            // sign-extended to 64 bits, so -1 takes 10 bytes, while 0 to 127 take 1 byte and 128
            // to 162 take 2 bytes.
            ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
            // With tag byte 0x08 already written, field 1 for -1 comes to 11 bytes: 08, then nine
            // FF bytes, then 01. Every case ends in break because C# forbids falling through to
            // the next label, so one call can never write two values for field 1.
            break;
        }
        // The header byte is 0x08, which is field number 1 shifted left three bits with wire type
        // 0. Success therefore produces exactly the two bytes 08 00 for this field.
        case ErrorCode.ERROR_SUCCESS:
        {
            // Success is sent as 0 explicitly rather than left out, keeping field 1 present on
            // every reply.
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            // After any case breaks, control skips the remaining cases and goes on to the fighter
            // step, so field 1 always comes before field 2 in the output.
            break;
        }
        // From this case on, the wire numbers go up by one per case in source order, 1 through
        // 162, with no gaps or repeats. Each value is a literal, so moving a case changes nothing
        // by itself. Changing a literal changes what a reader decodes for that code. A new code
        // given 163 after the last case leaves every current number as it is.
        case ErrorCode.ERROR_SERVER_BUSY:
        {
            // Traced: ERROR_SERVER_BUSY gives tag 0x08, then varint 0x01, two bytes in all for
            // field 1.
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
        }
        case ErrorCode.ERROR_SERVICE_NOT_AVAILABLE:
        {
            // WriteInt32 emits a plain int32 varint, not a zigzag-encoded sint32. Small positive
            // codes stay one byte, and that same choice is why the lone negative code costs ten.
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
        }
        case ErrorCode.ERROR_SERVER_CRITICAL:
        {
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            break;
        }
        case ErrorCode.ERROR_ANTIBOT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            break;
        }
        case ErrorCode.ERROR_LOCKED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            break;
        }
        case ErrorCode.ERROR_OTHER_GAME_ON_GOING:
        {
            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
            break;
        }
        case ErrorCode.ERROR_GAME_STEP_INVALID:
        {
            ProtoBuf.ProtoWriter.WriteInt32(7, writer);
            break;
        }
        case ErrorCode.ERROR_BAD_INPUT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(8, writer);
            break;
        }
        case ErrorCode.ERROR_NO_BALANCE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(9, writer);
            break;
        }
        case ErrorCode.ERROR_NO_PLAYER_IN_ROOM:
        {
            ProtoBuf.ProtoWriter.WriteInt32(10, writer);
            break;
        }
        // ERROR_ROOM_CLOSED and ERROR_ROOM_CLOSING are separate cases written as 11 and 60.
        // Swapping the two literals would make each code arrive on the wire as the other's value.
        case ErrorCode.ERROR_ROOM_CLOSED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(11, writer);
            break;
        }
        case ErrorCode.ERROR_REACH_APPLY_LIMIT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(12, writer);
            break;
        }
        case ErrorCode.ERROR_ALREADY_IN_WAIT_LIST:
        {
            ProtoBuf.ProtoWriter.WriteInt32(13, writer);
            break;
        }
        case ErrorCode.ERROR_REACH_WAIT_LIMIT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(14, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_IN_ROOM:
        {
            ProtoBuf.ProtoWriter.WriteInt32(15, writer);
            break;
        }
        case ErrorCode.ERROR_ALREADY_IN_ROOM:
        {
            ProtoBuf.ProtoWriter.WriteInt32(16, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_IN_WAITLIST:
        {
            ProtoBuf.ProtoWriter.WriteInt32(17, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_READY:
        {
            ProtoBuf.ProtoWriter.WriteInt32(18, writer);
            break;
        }
        case ErrorCode.ERROR_REJECTED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(19, writer);
            break;
        }
        case ErrorCode.ERROR_REACH_ROOM_LIMIT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(20, writer);
            break;
        }
        case ErrorCode.ERROR_BET_CHANGED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(21, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_ROOMMATER:
        {
            ProtoBuf.ProtoWriter.WriteInt32(22, writer);
            break;
        }
        case ErrorCode.ERROR_RECONNECT_ROOM_CLOSED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(23, writer);
            break;
        }
        case ErrorCode.ERROR_NO_ROOM:
        {
            ProtoBuf.ProtoWriter.WriteInt32(24, writer);
            break;
        }
        case ErrorCode.ERROR_NO_USER:
        {
            ProtoBuf.ProtoWriter.WriteInt32(25, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_COMPLETE_TUTORIAL:
        {
            ProtoBuf.ProtoWriter.WriteInt32(26, writer);
            break;
        }
        // Names that look related are not grouped by number. The REJECT_INVITE cases sit at 27,
        // 28, 32, 33, 51, 78 and 79, so a code's wire value has to be read from its own case, not
        // guessed from a neighbor.
        case ErrorCode.ERROR_REJECT_INVITE_ROOM_CHANGED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(27, writer);
            break;
        }
        case ErrorCode.ERROR_REJECT_INVITE_SWITCH_OFF:
        {
            ProtoBuf.ProtoWriter.WriteInt32(28, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_ENOUGH_ITEM:
        {
            ProtoBuf.ProtoWriter.WriteInt32(29, writer);
            break;
        }
        case ErrorCode.ERROR_CLOSED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(30, writer);
            break;
        }
        case ErrorCode.ERROR_REACH_FISH_IN_ROOM_LIMIT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(31, writer);
            break;
        }
        case ErrorCode.ERROR_REJECT_INVITE_FEVER_MODE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(32, writer);
            break;
        }
        case ErrorCode.ERROR_REJECT_INVITE_SOLO:
        {
            ProtoBuf.ProtoWriter.WriteInt32(33, writer);
            break;
        }
        case ErrorCode.ERROR_REJECT_WAIT_LIST_SUPER_REQ:
        {
            ProtoBuf.ProtoWriter.WriteInt32(34, writer);
            break;
        }
        case ErrorCode.ERROR_CHANGE_INVITE_MODE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(35, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_ENOUGH_CURRENCY:
        {
            ProtoBuf.ProtoWriter.WriteInt32(36, writer);
            break;
        }
        case ErrorCode.ERROR_OTHER_FEVER_IS_BEING_TRIGGERED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(37, writer);
            break;
        }
        case ErrorCode.ERROR_NO_ITEM:
        {
            ProtoBuf.ProtoWriter.WriteInt32(38, writer);
            break;
        }
        case ErrorCode.ERROR_INVALID_FISH_STAGE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(39, writer);
            break;
        }
        case ErrorCode.ERROR_CFG_NOT_FOUND:
        {
            ProtoBuf.ProtoWriter.WriteInt32(40, writer);
            break;
        }
        case ErrorCode.ERROR_INVALID_PARTY_ID:
        {
            ProtoBuf.ProtoWriter.WriteInt32(41, writer);
            break;
        }
        case ErrorCode.ERROR_PARTY_NOT_AVAILABLE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(42, writer);
            break;
        }
        case ErrorCode.ERROR_PARTY_REWARD:
        {
            ProtoBuf.ProtoWriter.WriteInt32(43, writer);
            break;
        }
        case ErrorCode.ERROR_PARTY_MESSENGER:
        {
            ProtoBuf.ProtoWriter.WriteInt32(44, writer);
            break;
        }
        case ErrorCode.ERROR_PARTY_IN_ROOM_LIMIT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(45, writer);
            break;
        }
        case ErrorCode.ERROR_PARTY_NOT_WAIT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(46, writer);
            break;
        }
        case ErrorCode.ERROR_PARTY_SOLD:
        {
            ProtoBuf.ProtoWriter.WriteInt32(47, writer);
            break;
        }
        case ErrorCode.ERROR_PARTY_ATTRIBUTE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(48, writer);
            break;
        }
        case ErrorCode.ERROR_PARTY_MIN_PRICE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(49, writer);
            break;
        }
        // ERROR_NOT_ENOUGH_KEY is written as 50, while ERROR_NOT_ENOUGH_KEY_X1 further down is
        // written as 61. The two are distinct on the wire despite the shared stem.
        case ErrorCode.ERROR_NOT_ENOUGH_KEY:
        {
            ProtoBuf.ProtoWriter.WriteInt32(50, writer);
            break;
        }
        case ErrorCode.ERROR_REJECT_INVITE_PARTY:
        {
            ProtoBuf.ProtoWriter.WriteInt32(51, writer);
            break;
        }
        case ErrorCode.ERROR_VIP_LEVEL:
        {
            ProtoBuf.ProtoWriter.WriteInt32(52, writer);
            break;
        }
        case ErrorCode.ERROR_TELEPHONE_EXIST:
        {
            ProtoBuf.ProtoWriter.WriteInt32(53, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_PAY_USER:
        {
            ProtoBuf.ProtoWriter.WriteInt32(54, writer);
            break;
        }
        case ErrorCode.ERROR_INVALID_SIGNATURE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(55, writer);
            break;
        }
        case ErrorCode.ERROR_PAY_WAY:
        {
            ProtoBuf.ProtoWriter.WriteInt32(56, writer);
            break;
        }
        case ErrorCode.ERROR_HAS_REMIND:
        {
            ProtoBuf.ProtoWriter.WriteInt32(57, writer);
            break;
        }
        case ErrorCode.ERROR_UNREGISTERED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(58, writer);
            break;
        }
        case ErrorCode.ERROR_ACTIVITY_OFF:
        {
            ProtoBuf.ProtoWriter.WriteInt32(59, writer);
            break;
        }
        case ErrorCode.ERROR_ROOM_CLOSING:
        {
            ProtoBuf.ProtoWriter.WriteInt32(60, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_ENOUGH_KEY_X1:
        {
            ProtoBuf.ProtoWriter.WriteInt32(61, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_EXIST_TELEPHONE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(62, writer);
            break;
        }
        case ErrorCode.ERROR_VIP_RETROACTIVE_COST:
        {
            ProtoBuf.ProtoWriter.WriteInt32(63, writer);
            break;
        }
        case ErrorCode.ERROR_NON_FILL_TELEPHONE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(64, writer);
            break;
        }
        case ErrorCode.ERROR_FREE_COIN_IN_CD:
        {
            ProtoBuf.ProtoWriter.WriteInt32(65, writer);
            break;
        }
        case ErrorCode.ERROR_VIP_RETROACTIVE_NO_REWARD:
        {
            ProtoBuf.ProtoWriter.WriteInt32(66, writer);
            break;
        }
        case ErrorCode.ERROR_VERIFY_CODE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(67, writer);
            break;
        }
        case ErrorCode.ERROR_VERIFY_SEND_AGAIN:
        {
            ProtoBuf.ProtoWriter.WriteInt32(68, writer);
            break;
        }
        case ErrorCode.ERROR_USERNAME_PSW:
        {
            ProtoBuf.ProtoWriter.WriteInt32(69, writer);
            break;
        }
        case ErrorCode.ERROR_USER_EXIST:
        {
            ProtoBuf.ProtoWriter.WriteInt32(70, writer);
            break;
        }
        case ErrorCode.ERROR_DAILY_TASK_NOT_EXIST:
        {
            ProtoBuf.ProtoWriter.WriteInt32(71, writer);
            break;
        }
        case ErrorCode.ERROR_DAILY_TASK_NOT_SUBMIT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(72, writer);
            break;
        }
        case ErrorCode.ERROR_DAILY_TASK_SUBMIT_REPEAT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(73, writer);
            break;
        }
        case ErrorCode.ERROR_SELL_PARTY_ON_FEVER:
        {
            ProtoBuf.ProtoWriter.WriteInt32(74, writer);
            break;
        }
        case ErrorCode.ERROR_BET_MAX_LIMIT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(75, writer);
            break;
        }
        case ErrorCode.ERROR_BET_MIN_LIMIT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(76, writer);
            break;
        }
        case ErrorCode.ERROR_BET_TYPE_NOT_AVAILABLE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(77, writer);
            break;
        }
        case ErrorCode.ERROR_REJECT_INVITE_NOT_MAIN_ROOMMATER:
        {
            ProtoBuf.ProtoWriter.WriteInt32(78, writer);
            break;
        }
        case ErrorCode.ERROR_REJECT_INVITE_OPEN_UP:
        {
            ProtoBuf.ProtoWriter.WriteInt32(79, writer);
            break;
        }
        case ErrorCode.ERROR_HAS_SHARE_GAIN_AWARD:
        {
            ProtoBuf.ProtoWriter.WriteInt32(80, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_INVITED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(81, writer);
            break;
        }
        case ErrorCode.ERROR_HAS_FILL_INVITE_CODE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(82, writer);
            break;
        }
        case ErrorCode.ERROR_INVITE_CODE_NOT_EXIST:
        {
            ProtoBuf.ProtoWriter.WriteInt32(83, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_FILL_INVITE_CODE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(84, writer);
            break;
        }
        case ErrorCode.ERROR_INVITE_CODE_FORMAT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(85, writer);
            break;
        }
        case ErrorCode.ERROR_REACH_TODAY_BIND_LINK_REWARD_LIMIT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(86, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_OPEN_PINBALL:
        {
            ProtoBuf.ProtoWriter.WriteInt32(87, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_ENOUGH_BULLET:
        {
            ProtoBuf.ProtoWriter.WriteInt32(88, writer);
            break;
        }
        case ErrorCode.ERROR_LIMIT_OF_SINGLE_IPHONE_BIND:
        {
            ProtoBuf.ProtoWriter.WriteInt32(89, writer);
            break;
        }
        case ErrorCode.ERROR_IPHONE_LIMIT_OF_SINGLE_USER:
        {
            ProtoBuf.ProtoWriter.WriteInt32(90, writer);
            break;
        }
        case ErrorCode.ERROR_INVALID_CLIENT_VERSION:
        {
            ProtoBuf.ProtoWriter.WriteInt32(91, writer);
            break;
        }
        case ErrorCode.ERROR_NO_TROPHY:
        {
            ProtoBuf.ProtoWriter.WriteInt32(92, writer);
            break;
        }
        case ErrorCode.ERROR_FISH_KIND_ALREADY_CHOOSEN:
        {
            ProtoBuf.ProtoWriter.WriteInt32(93, writer);
            break;
        }
        case ErrorCode.ERROR_MAX_SAME_FISH_KIND:
        {
            ProtoBuf.ProtoWriter.WriteInt32(94, writer);
            break;
        }
        case ErrorCode.ERROR_NEED_RESET_PARTY:
        {
            ProtoBuf.ProtoWriter.WriteInt32(95, writer);
            break;
        }
        case ErrorCode.ERROR_TROPHY_NUMBER:
        {
            ProtoBuf.ProtoWriter.WriteInt32(96, writer);
            break;
        }
        case ErrorCode.ERROR_SUM_CUR_CALC:
        {
            ProtoBuf.ProtoWriter.WriteInt32(97, writer);
            break;
        }
        case ErrorCode.ERROR_CURRENT_TIMES:
        {
            ProtoBuf.ProtoWriter.WriteInt32(98, writer);
            break;
        }
        case ErrorCode.ERROR_REACH_TODAY_SHARE_REWARD_LIMIT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(99, writer);
            break;
        }
        // The wire value reaches three digits here but still fits in one varint byte, because a
        // single byte holds every value up to 127.
        case ErrorCode.ERROR_WX_APP_ID:
        {
            ProtoBuf.ProtoWriter.WriteInt32(100, writer);
            break;
        }
        // The ANSWER cases form an unbroken run from 101 through 110. A new answer-related case
        // placed inside this run still needs its own unused number, since reusing any of 101 to
        // 110 would make two codes identical on the wire.
        case ErrorCode.ERROR_ANSWER_ROUND:
        {
            ProtoBuf.ProtoWriter.WriteInt32(101, writer);
            break;
        }
        case ErrorCode.ERROR_ANSWER_GET_QUESTION:
        {
            ProtoBuf.ProtoWriter.WriteInt32(102, writer);
            break;
        }
        case ErrorCode.ERROR_ANSWER_NOT_COMPLETE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(103, writer);
            break;
        }
        case ErrorCode.ERROR_ANSWER_QUESTION_ID:
        {
            ProtoBuf.ProtoWriter.WriteInt32(104, writer);
            break;
        }
        case ErrorCode.ERROR_ANSWER_SETTLEMENT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(105, writer);
            break;
        }
        case ErrorCode.ERROR_ANSWER_REVIVAL:
        {
            ProtoBuf.ProtoWriter.WriteInt32(106, writer);
            break;
        }
        case ErrorCode.ERROR_ANSWER_ON_GOING:
        {
            ProtoBuf.ProtoWriter.WriteInt32(107, writer);
            break;
        }
        case ErrorCode.ERROR_ANSWER_NEED_USE_ITEM:
        {
            ProtoBuf.ProtoWriter.WriteInt32(108, writer);
            break;
        }
        case ErrorCode.ERROR_ANSWER_FORBID_C2S_ANSWER:
        {
            ProtoBuf.ProtoWriter.WriteInt32(109, writer);
            break;
        }
        case ErrorCode.ERROR_ANSWER_ONLY_CAN_ANSWER_ONCE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(110, writer);
            break;
        }
        case ErrorCode.ERROR_PROMOTER_UPGRADE_CHECK:
        {
            ProtoBuf.ProtoWriter.WriteInt32(111, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_ENOUGH_FISH_POWER:
        {
            ProtoBuf.ProtoWriter.WriteInt32(112, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_ALLOW_VIP_LEVEL:
        {
            ProtoBuf.ProtoWriter.WriteInt32(113, writer);
            break;
        }
        // The ALLIANCE cases take the eleven consecutive values 114 through 124, in the order they
        // appear here.
        case ErrorCode.ERROR_ALLIANCE_NOT_EXIST:
        {
            ProtoBuf.ProtoWriter.WriteInt32(114, writer);
            break;
        }
        case ErrorCode.ERROR_ALLIANCE_IS_EXIST_YET:
        {
            ProtoBuf.ProtoWriter.WriteInt32(115, writer);
            break;
        }
        case ErrorCode.ERROR_ALLIANCE_4_ID_NOT_NULL:
        {
            ProtoBuf.ProtoWriter.WriteInt32(116, writer);
            break;
        }
        case ErrorCode.ERROR_ALLIANCE_FORMAT_ERROR:
        {
            ProtoBuf.ProtoWriter.WriteInt32(117, writer);
            break;
        }
        case ErrorCode.ERROR_ALLIANCE_ALREADY_BANDING:
        {
            ProtoBuf.ProtoWriter.WriteInt32(118, writer);
            break;
        }
        case ErrorCode.ERROR_ALLIANCE_PLAYER_NOT_EXIST:
        {
            ProtoBuf.ProtoWriter.WriteInt32(119, writer);
            break;
        }
        case ErrorCode.ERROR_ALLIANCE_BAND_C2S:
        {
            ProtoBuf.ProtoWriter.WriteInt32(120, writer);
            break;
        }
        case ErrorCode.ERROR_ALLIANCE_NO_UPGRADE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(121, writer);
            break;
        }
        case ErrorCode.ERROR_ALLIANCE_SERVER_ERROR:
        {
            ProtoBuf.ProtoWriter.WriteInt32(122, writer);
            break;
        }
        case ErrorCode.ERROR_ALLIANCE_NOT_BING:
        {
            ProtoBuf.ProtoWriter.WriteInt32(123, writer);
            break;
        }
        case ErrorCode.ERROR_ALLIANCE_NOT_SHOW_AWARD:
        {
            ProtoBuf.ProtoWriter.WriteInt32(124, writer);
            break;
        }
        case ErrorCode.ERROR_ZERO_BET_FORBID_ENTER_PINBALL:
        {
            ProtoBuf.ProtoWriter.WriteInt32(125, writer);
            break;
        }
        case ErrorCode.ERROR_BANED_USER:
        {
            ProtoBuf.ProtoWriter.WriteInt32(126, writer);
            break;
        }
        // 127 is the largest wire value that fits in one varint byte, 0x7F. This is the last case
        // whose field 1 costs two bytes including the tag.
        case ErrorCode.ERROR_NOT_ENOUGH_GUILD_ACTIVE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(127, writer);
            break;
        }
        // From 128 on, each value needs a continuation byte: 128 becomes 0x80 0x01. Field 1 grows
        // to three bytes for this case and every case after it. The OL_ cases run from here, 128
        // through 134.
        case ErrorCode.ERROR_OL_NICK_EXIST:
        {
            ProtoBuf.ProtoWriter.WriteInt32(128, writer);
            break;
        }
        case ErrorCode.ERROR_OL_PLAYER_RESERVED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(129, writer);
            break;
        }
        case ErrorCode.ERROR_OL_ACTIVITY_CLOSED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(130, writer);
            break;
        }
        case ErrorCode.ERROR_OL_ACTIVITY_ROUND_CLOSED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(131, writer);
            break;
        }
        case ErrorCode.ERROR_OL_IN_MATCH:
        {
            ProtoBuf.ProtoWriter.WriteInt32(132, writer);
            break;
        }
        case ErrorCode.ERROR_OL_ENROLL_FULL:
        {
            ProtoBuf.ProtoWriter.WriteInt32(133, writer);
            break;
        }
        // The OL_ run ends at 134. The team and enroll cases that follow carry no prefix and
        // continue the same sequence from 135.
        case ErrorCode.ERROR_OL_CAPTAIN_CHANGED:
        {
            ProtoBuf.ProtoWriter.WriteInt32(134, writer);
            break;
        }
        case ErrorCode.ERROR_TEAM_NOT_FULL:
        {
            ProtoBuf.ProtoWriter.WriteInt32(135, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_ALLOW_ENROLL:
        {
            ProtoBuf.ProtoWriter.WriteInt32(136, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_ENOUGH_FISH_LOVE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(137, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_IN_TEAM:
        {
            ProtoBuf.ProtoWriter.WriteInt32(138, writer);
            break;
        }
        case ErrorCode.ERROR_ENROLL_IN_PROCESS:
        {
            ProtoBuf.ProtoWriter.WriteInt32(139, writer);
            break;
        }
        case ErrorCode.ERROR_SEND_PRIZE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(140, writer);
            break;
        }
        case ErrorCode.ERROR_TEAM_MEMBER_NICK_ID:
        {
            ProtoBuf.ProtoWriter.WriteInt32(141, writer);
            break;
        }
        case ErrorCode.ERROR_TEAM_MEMBER_EXIST:
        {
            ProtoBuf.ProtoWriter.WriteInt32(142, writer);
            break;
        }
        case ErrorCode.ERROR_CAPTAIN_ONLY:
        {
            ProtoBuf.ProtoWriter.WriteInt32(143, writer);
            break;
        }
        // The four UPLOAD_IMG cases take 144 to 147 in a row, each encoded as two varint bytes
        // after the tag.
        case ErrorCode.ERROR_UPLOAD_IMG_TYPE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(144, writer);
            break;
        }
        case ErrorCode.ERROR_UPLOAD_IMG_FORMAT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(145, writer);
            break;
        }
        case ErrorCode.ERROR_UPLOAD_IMG_SIZE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(146, writer);
            break;
        }
        case ErrorCode.ERROR_UPLOAD_IMG_COUNT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(147, writer);
            break;
        }
        case ErrorCode.ERROR_VERIFY:
        {
            ProtoBuf.ProtoWriter.WriteInt32(148, writer);
            break;
        }
        case ErrorCode.ERROR_REAL_NAME_FORMAT:
        {
            ProtoBuf.ProtoWriter.WriteInt32(149, writer);
            break;
        }
        case ErrorCode.ERROR_NO_ANSWER_PAPER:
        {
            ProtoBuf.ProtoWriter.WriteInt32(150, writer);
            break;
        }
        case ErrorCode.ERROR_NO_ENROLL_TEAM:
        {
            ProtoBuf.ProtoWriter.WriteInt32(151, writer);
            break;
        }
        case ErrorCode.ERROR_TEAM_NICK_EXIST:
        {
            ProtoBuf.ProtoWriter.WriteInt32(152, writer);
            break;
        }
        case ErrorCode.ERROR_OPEN_DEFENSE_CAPSULE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(153, writer);
            break;
        }
        case ErrorCode.ERROR_UNOPEN_DEFENSE_CAPSULE:
        {
            ProtoBuf.ProtoWriter.WriteInt32(154, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_LOAD_PIN_BALL:
        {
            ProtoBuf.ProtoWriter.WriteInt32(155, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_IN_THE_FIRE_PERIOD:
        {
            ProtoBuf.ProtoWriter.WriteInt32(156, writer);
            break;
        }
        case ErrorCode.ERROR_NOT_EXIST_AUTO_SHOOT_CFG:
        {
            ProtoBuf.ProtoWriter.WriteInt32(157, writer);
            break;
        }
        case ErrorCode.ERROR_ALLEY_STATUS_COST_CFG:
        {
            ProtoBuf.ProtoWriter.WriteInt32(158, writer);
            break;
        }
        // The EPIDEMIC cases close the table, taking 159 through 162 in order.
        case ErrorCode.ERROR_EPIDEMIC_IN_COOLING:
        {
            ProtoBuf.ProtoWriter.WriteInt32(159, writer);
            break;
        }
        case ErrorCode.ERROR_EPIDEMIC_IN_CONSUMING:
        {
            ProtoBuf.ProtoWriter.WriteInt32(160, writer);
            break;
        }
        case ErrorCode.ERROR_EPIDEMIC_STATU_TOO_LOW:
        {
            ProtoBuf.ProtoWriter.WriteInt32(161, writer);
            break;
        }
        // 162 is the highest wire value in the table and encodes as 0xA2 0x01. Any ErrorCode value
        // not matched by the cases above passes this point into the default branch.
        case ErrorCode.ERROR_EPIDEMIC_LURK:
        {
            ProtoBuf.ProtoWriter.WriteInt32(162, writer);
            break;
        }
        // The throw happens before the fighter step, so StartSubItem is never called on this path
        // and no length-prefixed block is left open. Only field 1's tag is left dangling on the
        // stream.
        default:
        {
            // This is reached for any value with no case above, such as an integer cast to
            // ErrorCode. The writer throws instead of sending a number the peer's table may not
            // know.
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, __f_errorCode);
            // The compiler treats ThrowEnumException as an ordinary call and cannot tell that
            // control will not return from it. The break is still needed for the section to
            // compile, and it has no effect when the call throws.
            break;
        }
        }
        // The property is read once into a local, so the null test and the write below see the
        // same reference.
        var __f_fighter = obj.fighter;
        // When there is no opponent, field 2 is left out entirely, and the reader sees the field
        // as absent rather than as an empty message.
        if (__f_fighter != null)
        {
            // The String wire type is protobuf's length-delimited type. A nested message needs it
            // so the reader can skip or bound the sub-item by its length.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem opens the length-prefixed block, and the returned token must go to the
            // matching EndSubItem. Any write between the two calls counts toward the sub-item's
            // length.
            var token = ProtoBuf.ProtoWriter.StartSubItem(__f_fighter, writer);
            // This overload is chosen by the static type of the fighter field and writes that
            // message's own fields inside the open block.
            Write(__f_fighter, writer); 
            // This call closes the block and settles its length prefix. It must run after the
            // nested write and before anything else is written at this level, or the lengths will
            // not match the bytes.
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
}
