/*
 * Encodes a Net.ErrorCode value as protobuf field 1 with the varint wire type, using the integers
 * written in the cases below rather than the enum's own underlying numbers. This partial TypeModel
 * part adds one private static Write, which takes the value and the ProtoWriter it appends to. The
 * field header goes out first. A switch then picks the integer for the named member and hands it
 * to WriteInt32. The numbers run from -1 through 162 with no gaps or repeats, and any value
 * without a case ends in ThrowEnumException instead of a number.
 */
using Net;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    /// <summary>
    /// Appends one field to dest: a header and then either a value or an exception. The caller owns
    /// dest and must have it at the point where field 1 belongs, because this method neither opens
    /// nor closes a sub-message. obj is a value type and so is never null, but a cast can put into
    /// it any number the enum's underlying type allows, and such numbers are what the default
    /// branch catches.
    /// </summary>
    private static void Write(Net.ErrorCode obj, ProtoWriter dest)
    {
        // Field number 1 with WireType.Variant makes the tag (1 << 3) | 0 = 8, which is the single
        // byte 0x08. Because the header is written before the switch, it is already in dest when
        // the default branch throws, so dest then holds a tag with no value after it.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Cases match enum members, not their underlying numbers. Reordering or renumbering
        // members inside Net.ErrorCode therefore leaves these bytes unchanged; only editing a
        // literal below changes what goes on the wire. C# rejects two case labels with the same
        // constant value, so the fact that this switch compiles means every listed member has its
        // own distinct underlying value.
        switch (obj)
        {
            // This is the only negative number in the table. The 164 case labels run -1, 0, 1, …
            // 162, so each member's wire number equals its position in the list minus two
            // (counting from one). That gives a quick check on any entry added at the end.
            case Net.ErrorCode.BAD_CODE:
                // With a varint header, WriteInt32 sign-extends a negative to 64 bits, as protobuf
                // requires for int32. So -1 becomes ten bytes, nine 0xFF followed by 0x01, which
                // makes this the longest output of the method at eleven bytes counting the tag.
                ProtoWriter.WriteInt32(-1, dest);
                break;
            // Zero is protobuf's default for an integer field, yet it is still written here,
            // giving 0x08 0x00. The method writes whatever value it is given and has no branch
            // that skips defaults.
            case Net.ErrorCode.ERR_INTERNAL_SESSION_CLOSED:
                ProtoWriter.WriteInt32(0, dest);
                break;
            // Worked example: ERR_CONNECT_REFUSED yields 0x08 then 0x01, two bytes in all. Every
            // number from 0 through 127 fits one varint byte in the same way.
            case Net.ErrorCode.ERR_CONNECT_REFUSED:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case Net.ErrorCode.ERR_MARK_FAIL:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case Net.ErrorCode.ERR_HEARTBEAT_FAIL:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case Net.ErrorCode.ERR_PING_FAIL:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case Net.ErrorCode.ERR_INEFFECTIVE_PING:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case Net.ErrorCode.ERR_PARSERULE_FAIL:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case Net.ErrorCode.ERR_CLITORPEER_NOT_MATCH:
                ProtoWriter.WriteInt32(7, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_NULL:
                ProtoWriter.WriteInt32(8, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_INCOMPLETE:
                ProtoWriter.WriteInt32(9, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_REACH_TAILLIMIT:
                ProtoWriter.WriteInt32(10, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_BREAK_CRC:
                ProtoWriter.WriteInt32(11, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_THIN_STRING:
                ProtoWriter.WriteInt32(12, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_PACKER_DISMATCH:
                ProtoWriter.WriteInt32(13, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_DATA_UNPACK_FAIL:
                ProtoWriter.WriteInt32(14, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_DATA_PACK_FAIL:
                ProtoWriter.WriteInt32(15, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_CRC_FAIL:
                ProtoWriter.WriteInt32(16, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_GROUPID_DISMATCH:
                ProtoWriter.WriteInt32(17, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_NOPACK:
                ProtoWriter.WriteInt32(18, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_OUTOF_PACK_LIMIT:
                ProtoWriter.WriteInt32(19, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_OUTOF_RANGE:
                ProtoWriter.WriteInt32(20, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_PACK_FAIL:
                ProtoWriter.WriteInt32(21, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_SER_FAIL:
                ProtoWriter.WriteInt32(22, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_UNK_PACK_RULE:
                ProtoWriter.WriteInt32(23, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_UNK_ZIP_RULE:
                ProtoWriter.WriteInt32(24, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_UNPACK_FAIL:
                ProtoWriter.WriteInt32(25, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_UNZIP_FAIL:
                ProtoWriter.WriteInt32(26, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_WITHOUT_PACKRULE:
                ProtoWriter.WriteInt32(27, dest);
                break;
            case Net.ErrorCode.ERR_PACKET_ZIP_FAIL:
                ProtoWriter.WriteInt32(28, dest);
                break;
            case Net.ErrorCode.ERR_MARKSESSIONCALLBACK_NOTFIND:
                ProtoWriter.WriteInt32(29, dest);
                break;
            case Net.ErrorCode.ERR_NONACTIVE_SESSION:
                ProtoWriter.WriteInt32(30, dest);
                break;
            case Net.ErrorCode.ERR_RESP_NOTFIND:
                ProtoWriter.WriteInt32(31, dest);
                break;
            case Net.ErrorCode.ERR_RPCMSG_SEQNOTMATCH:
                ProtoWriter.WriteInt32(32, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_NOTFIND:
                ProtoWriter.WriteInt32(33, dest);
                break;
            case Net.ErrorCode.ERR_SK_SETTING_FAILED:
                ProtoWriter.WriteInt32(34, dest);
                break;
            case Net.ErrorCode.ERR_TIMEOUT_NEED_CLOSE:
                ProtoWriter.WriteInt32(35, dest);
                break;
            // The case label uses the member name exactly as Net.ErrorCode declares it, so
            // renaming the member means renaming it here too, or the switch stops compiling.
            case Net.ErrorCode.ERR_UNKOWN_SERVICE:
                ProtoWriter.WriteInt32(36, dest);
                break;
            case Net.ErrorCode.ERR_RUNTIME_FAIL:
                ProtoWriter.WriteInt32(37, dest);
                break;
            case Net.ErrorCode.ERR_FILESEG_NOTGIVEN:
                ProtoWriter.WriteInt32(38, dest);
                break;
            case Net.ErrorCode.ERR_FILE_NOTEXIST:
                ProtoWriter.WriteInt32(39, dest);
                break;
            case Net.ErrorCode.ERR_CREATEDIR_FAIL:
                ProtoWriter.WriteInt32(40, dest);
                break;
            case Net.ErrorCode.ERR_CREATEFOLDER_FAIL:
                ProtoWriter.WriteInt32(41, dest);
                break;
            case Net.ErrorCode.ERR_CREATEFILE_FAIL:
                ProtoWriter.WriteInt32(42, dest);
                break;
            case Net.ErrorCode.ERR_OPENFILE_FAIL:
                ProtoWriter.WriteInt32(43, dest);
                break;
            case Net.ErrorCode.ERR_APPENDF_SETSEEKEND:
                ProtoWriter.WriteInt32(44, dest);
                break;
            case Net.ErrorCode.ERR_UTF8ANSI_TRANS_FAIL:
                ProtoWriter.WriteInt32(45, dest);
                break;
            case Net.ErrorCode.ERR_LOGINNAME_NONE:
                ProtoWriter.WriteInt32(46, dest);
                break;
            case Net.ErrorCode.ERR_LOGINNAME_EXIST:
                ProtoWriter.WriteInt32(47, dest);
                break;
            case Net.ErrorCode.ERR_LOGIN_ERRUSNAME_OR_PWD:
                ProtoWriter.WriteInt32(48, dest);
                break;
            case Net.ErrorCode.ERR_ACCOUNT_NULL:
                ProtoWriter.WriteInt32(49, dest);
                break;
            case Net.ErrorCode.ERR_PLAYER_NULL:
                ProtoWriter.WriteInt32(50, dest);
                break;
            case Net.ErrorCode.ERR_PLAYERID_NULL:
                ProtoWriter.WriteInt32(51, dest);
                break;
            case Net.ErrorCode.ERR_REGISTER_FAIL:
                ProtoWriter.WriteInt32(52, dest);
                break;
            case Net.ErrorCode.ERR_GEN_TOKEN_FAIL:
                ProtoWriter.WriteInt32(53, dest);
                break;
            case Net.ErrorCode.ERR_FILTER_CONTENT:
                ProtoWriter.WriteInt32(54, dest);
                break;
            case Net.ErrorCode.ERR_REG_LOGINIP_AREA_FAIL:
                ProtoWriter.WriteInt32(55, dest);
                break;
            case Net.ErrorCode.ERR_RE_LOGIN:
                ProtoWriter.WriteInt32(56, dest);
                break;
            case Net.ErrorCode.ERR_OFFLINE_SCENE_NOT_FOUND:
                ProtoWriter.WriteInt32(57, dest);
                break;
            case Net.ErrorCode.ERR_LOGINSCENE_UNFINISH:
                ProtoWriter.WriteInt32(58, dest);
                break;
            case Net.ErrorCode.ERR_LOGINSCENE_PARAM:
                ProtoWriter.WriteInt32(59, dest);
                break;
            case Net.ErrorCode.ERR_LOGIN_PLAYER:
                ProtoWriter.WriteInt32(60, dest);
                break;
            case Net.ErrorCode.ERR_SPACES_CHARS:
                ProtoWriter.WriteInt32(61, dest);
                break;
            case Net.ErrorCode.ERR_IPADDR_FORMAT_FAIL:
                ProtoWriter.WriteInt32(62, dest);
                break;
            case Net.ErrorCode.ERR_DECODE_IPTABLE_FAIL:
                ProtoWriter.WriteInt32(63, dest);
                break;
            case Net.ErrorCode.ERR_DATA_PARAM:
                ProtoWriter.WriteInt32(64, dest);
                break;
            case Net.ErrorCode.ERR_DATAPROVIDER_PARAM:
                ProtoWriter.WriteInt32(65, dest);
                break;
            case Net.ErrorCode.ERR_DATAPROVIDER_UNREG:
                ProtoWriter.WriteInt32(66, dest);
                break;
            case Net.ErrorCode.ERR_DATAPROVIDER_COPY_MAXDATALIMIT:
                ProtoWriter.WriteInt32(67, dest);
                break;
            case Net.ErrorCode.ERR_ADDDATA_SERIALIZE_FAIL:
                ProtoWriter.WriteInt32(68, dest);
                break;
            case Net.ErrorCode.ERR_ADDDATA_FAIL:
                ProtoWriter.WriteInt32(69, dest);
                break;
            case Net.ErrorCode.ERR_SAVEDATA_FAIL:
                ProtoWriter.WriteInt32(70, dest);
                break;
            case Net.ErrorCode.ERR_FOUNDNO_CONNECTOR:
                ProtoWriter.WriteInt32(71, dest);
                break;
            case Net.ErrorCode.ERR_NEW_CONN_FAIL:
                ProtoWriter.WriteInt32(72, dest);
                break;
            case Net.ErrorCode.ERR_CONN_CONFIG_LOAD:
                ProtoWriter.WriteInt32(73, dest);
                break;
            case Net.ErrorCode.ERR_CONN_SOCKET_RECV:
                ProtoWriter.WriteInt32(74, dest);
                break;
            case Net.ErrorCode.ERR_CONN_THREAD_JOIN:
                ProtoWriter.WriteInt32(75, dest);
                break;
            case Net.ErrorCode.ERR_CONN_THREAD_NEW:
                ProtoWriter.WriteInt32(76, dest);
                break;
            case Net.ErrorCode.ERR_CONN_TIMEOUT:
                ProtoWriter.WriteInt32(77, dest);
                break;
            // The wire numbers follow the order of the cases and carry no grouping of their own.
            // If a member were inserted in the middle and the literals after it shifted, the bytes
            // for every later member would change. Giving a new member the next unused number,
            // 163, keeps all existing encodings as they are.
            case Net.ErrorCode.ERR_SESSION_CODE:
                ProtoWriter.WriteInt32(78, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_MARK_CHGSTATUS_FAIL:
                ProtoWriter.WriteInt32(79, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_MARK_ERRSTATUS:
                ProtoWriter.WriteInt32(80, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_MARK_INVALID_TYPE:
                ProtoWriter.WriteInt32(81, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_MARK_NONEED_TO_MARK:
                ProtoWriter.WriteInt32(82, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_MARK_PARAM_INVALID:
                ProtoWriter.WriteInt32(83, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_MARK_TRYPASS:
                ProtoWriter.WriteInt32(84, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_MSGCALLBACK_INVALID:
                ProtoWriter.WriteInt32(85, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_PARAM_INVALID:
                ProtoWriter.WriteInt32(86, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_PKG_FORMAT:
                ProtoWriter.WriteInt32(87, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_SEND_FAIL:
                ProtoWriter.WriteInt32(88, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_SEQ_NULL:
                ProtoWriter.WriteInt32(89, dest);
                break;
            case Net.ErrorCode.ERR_SESSION_STATUS_INVALID:
                ProtoWriter.WriteInt32(90, dest);
                break;
            case Net.ErrorCode.ERR_SCENE_DISMATCH:
                ProtoWriter.WriteInt32(91, dest);
                break;
            case Net.ErrorCode.ERR_SCENE_LAUNCH_ADDSCENEINFO_FAIL:
                ProtoWriter.WriteInt32(92, dest);
                break;
            case Net.ErrorCode.ERR_SCENE_LAUNCH_DBACCESS_FAIL:
                ProtoWriter.WriteInt32(93, dest);
                break;
            case Net.ErrorCode.ERR_SCENE_LAUNCH_UNREG_GLOBAL:
                ProtoWriter.WriteInt32(94, dest);
                break;
            case Net.ErrorCode.ERR_SCENE_LEAVE_DBACCESS_FAIL:
                ProtoWriter.WriteInt32(95, dest);
                break;
            case Net.ErrorCode.ERR_SCENE_LOOPTIMEOUT:
                ProtoWriter.WriteInt32(96, dest);
                break;
            case Net.ErrorCode.ERR_SCENETYPE_NOTFIND:
                ProtoWriter.WriteInt32(97, dest);
                break;
            case Net.ErrorCode.ERR_THREAD_STILLRUNNING:
                ProtoWriter.WriteInt32(98, dest);
                break;
            case Net.ErrorCode.ERR_GAMEOBJECT_NULL:
                ProtoWriter.WriteInt32(99, dest);
                break;
            case Net.ErrorCode.ERR_INVALID_MAILID:
                ProtoWriter.WriteInt32(100, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_ATTACH_MAX:
                ProtoWriter.WriteInt32(101, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_ATTACH_UNFIND:
                ProtoWriter.WriteInt32(102, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_BOX_NOT_FIND:
                ProtoWriter.WriteInt32(103, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_BROADCAST_PARAM:
                ProtoWriter.WriteInt32(104, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_CANT_BROADCAST_ACCT:
                ProtoWriter.WriteInt32(105, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_CANT_SEND_OWSERLF:
                ProtoWriter.WriteInt32(106, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_COUNT_MAX:
                ProtoWriter.WriteInt32(107, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_ID_NOT_FIND:
                ProtoWriter.WriteInt32(108, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_INVALID_ATTACH_COUNT:
                ProtoWriter.WriteInt32(109, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_INVALID_ATTACH_ID:
                ProtoWriter.WriteInt32(110, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_INVALID_ATTACH_TYPE:
                ProtoWriter.WriteInt32(111, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_INVALID_RECVER:
                ProtoWriter.WriteInt32(112, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_INVALID_SENDER:
                ProtoWriter.WriteInt32(113, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_INVALID_TO:
                ProtoWriter.WriteInt32(114, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_SEND_BY_DB_FAIL:
                ProtoWriter.WriteInt32(115, dest);
                break;
            case Net.ErrorCode.ERR_MAIL_SEND_FAIL:
                ProtoWriter.WriteInt32(116, dest);
                break;
            case Net.ErrorCode.ERR_EMAIL_BROADCAST_UNFINISH:
                ProtoWriter.WriteInt32(117, dest);
                break;
            case Net.ErrorCode.ERR_CREATEFOLDER_UNFIND:
                ProtoWriter.WriteInt32(118, dest);
                break;
            case Net.ErrorCode.ERR_FOLDER_FULL:
                ProtoWriter.WriteInt32(119, dest);
                break;
            case Net.ErrorCode.ERR_FOLDER_NAME_EXIST:
                ProtoWriter.WriteInt32(120, dest);
                break;
            case Net.ErrorCode.ERR_FOLDER_NAME_SHORTORLONG:
                ProtoWriter.WriteInt32(121, dest);
                break;
            case Net.ErrorCode.ERR_FOLDER_NAME_UNFIND:
                ProtoWriter.WriteInt32(122, dest);
                break;
            case Net.ErrorCode.ERR_FOLDER_SAVEMAIL_FULL:
                ProtoWriter.WriteInt32(123, dest);
                break;
            case Net.ErrorCode.ERR_SPAM_CHARS:
                ProtoWriter.WriteInt32(124, dest);
                break;
            case Net.ErrorCode.ERR_ATTACH_NOT_EXIST:
                ProtoWriter.WriteInt32(125, dest);
                break;
            case Net.ErrorCode.ERR_READ_ATTACH_MAX:
                ProtoWriter.WriteInt32(126, dest);
                break;
            // ERR_DIS_INSTANCE gets 127, the largest number that still fits in one varint byte. It
            // encodes as 0x08 0x7F.
            case Net.ErrorCode.ERR_DIS_INSTANCE:
                ProtoWriter.WriteInt32(127, dest);
                break;
            // 128 is the first number that needs a second varint byte: first the low seven bits
            // with the continuation bit set, then the remaining bits. That gives 0x80 0x01, so
            // each write from here through 162 is three bytes counting the tag.
            case Net.ErrorCode.ERR_TEAM_INTEAM:
                ProtoWriter.WriteInt32(128, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_NOT_LEADER:
                ProtoWriter.WriteInt32(129, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_INVITE_HAD_INTEAM:
                ProtoWriter.WriteInt32(130, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_NOT_VALID_ACTION:
                ProtoWriter.WriteInt32(131, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_APPLY_HAD_INTEAM:
                ProtoWriter.WriteInt32(132, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_INVITE_HAD_SEND:
                ProtoWriter.WriteInt32(133, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_FULL:
                ProtoWriter.WriteInt32(134, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_APPLY_HAD_SEND:
                ProtoWriter.WriteInt32(135, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_FINDTEAM_NOTEAM:
                ProtoWriter.WriteInt32(136, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_APPLY_OFFLINE:
                ProtoWriter.WriteInt32(137, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_OP_NONE:
                ProtoWriter.WriteInt32(138, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_NOT_IN_TEAM:
                ProtoWriter.WriteInt32(139, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_OPPLAYER_NOT_IN_TEAM:
                ProtoWriter.WriteInt32(140, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_MAX_MEMBERLIMIT:
                ProtoWriter.WriteInt32(141, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_PROTO_FAIL:
                ProtoWriter.WriteInt32(142, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_IN_CUR_SCENE:
                ProtoWriter.WriteInt32(143, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_BROADCAST_FAIL:
                ProtoWriter.WriteInt32(144, dest);
                break;
            case Net.ErrorCode.ERR_TEAM_BELEADER_OFFLINE:
                ProtoWriter.WriteInt32(145, dest);
                break;
            case Net.ErrorCode.ERR_APPLY_IS_OVERRDUE:
                ProtoWriter.WriteInt32(146, dest);
                break;
            case Net.ErrorCode.ERR_FILTERLIST_NOT_FOUND:
                ProtoWriter.WriteInt32(147, dest);
                break;
            case Net.ErrorCode.ERR_FILTERLIST_ALREAD_BLACK:
                ProtoWriter.WriteInt32(148, dest);
                break;
            case Net.ErrorCode.ERR_FILTERLIST_ALREAD_WHITE:
                ProtoWriter.WriteInt32(149, dest);
                break;
            case Net.ErrorCode.ERR_FILTERLIST_WHITELIST_FULL:
                ProtoWriter.WriteInt32(150, dest);
                break;
            case Net.ErrorCode.ERR_FILTERLIST_BLACKLIST_FULL:
                ProtoWriter.WriteInt32(151, dest);
                break;
            case Net.ErrorCode.ERR_FILTERLIST_IN_WHITELIST:
                ProtoWriter.WriteInt32(152, dest);
                break;
            case Net.ErrorCode.ERR_FILTERLIST_OP_ACCTNULL:
                ProtoWriter.WriteInt32(153, dest);
                break;
            case Net.ErrorCode.ERR_FILTERLIST_OP_IDFAIL:
                ProtoWriter.WriteInt32(154, dest);
                break;
            case Net.ErrorCode.ERR_ACCOUT_INVALIDID:
                ProtoWriter.WriteInt32(155, dest);
                break;
            case Net.ErrorCode.ERR_INVALID_USRNAME_FMT:
                ProtoWriter.WriteInt32(156, dest);
                break;
            case Net.ErrorCode.ERR_NOT_IN_FILTER_LIST:
                ProtoWriter.WriteInt32(157, dest);
                break;
            case Net.ErrorCode.ERR_NOT_IN_BLACK_LIST:
                ProtoWriter.WriteInt32(158, dest);
                break;
            case Net.ErrorCode.ERR_NOT_IN_WHITE_LIST:
                ProtoWriter.WriteInt32(159, dest);
                break;
            case Net.ErrorCode.ERR_FILTER_OPT_INVALID:
                ProtoWriter.WriteInt32(160, dest);
                break;
            case Net.ErrorCode.ERR_FILTER_GROUP_INVALID:
                ProtoWriter.WriteInt32(161, dest);
                break;
            // 162 is the highest number in the table. 162 = 128 + 34, so the low seven bits are
            // 0x22, which becomes 0xA2 with the continuation bit set, followed by 162 >> 7 = 1 as
            // 0x01.
            case Net.ErrorCode.ERR_TEACH_NUM_OVER_LIMIT:
                // A member added to Net.ErrorCode needs its own case in this switch. Otherwise it
                // reaches the default branch and throws instead of being written.
                ProtoWriter.WriteInt32(162, dest);
                break;
            // Reached for any value not named in a case above. That covers a number cast into the
            // enum that no member declares, and a member that has no case in this switch.
            default:
                // ThrowEnumException raises an exception carrying obj, so no value bytes follow
                // the header already written. The caller receives the exception instead of a
                // number.
                ProtoWriter.ThrowEnumException(dest, obj);
                // Not reached once the call above throws. C# still requires every switch section
                // to end without falling through, and the compiler cannot tell that the call never
                // returns.
                break;
        }
    }
}
