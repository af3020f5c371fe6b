public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes the body of one S2C_GuildFindById message into dest as protobuf fields. Field 1 holds
    /// the error code as a varint. Field 2, when present, holds the guild as a length-prefixed
    /// nested message. Only the fields are written, in ascending field-number order, and no outer
    /// tag or length is added. Any framing around this message is the caller's job and must already
    /// be in place in dest.
    /// </summary>
    private static void Write(Net.S2C_GuildFindById obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The type check is exact, so an object of any class derived from S2C_GuildFindById is
        // rejected through ThrowUnexpectedSubtype, which names both the expected and the actual
        // type. It is never written with only its base fields. A null obj also fails here, because
        // GetType on a null reference throws NullReferenceException. In both cases nothing has
        // reached dest yet.
        if(obj.GetType() != typeof(Net.S2C_GuildFindById)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GuildFindById), obj.GetType());
        // The enum is read once into a local. The switch and the ThrowEnumException call in the
        // default branch therefore work on the same value.
        Net.ErrorCode enumVar1 = obj.errorCode;
        // Field 1 is always emitted, SUCCESS included, so a reader always finds an error code. For
        // field 1 with varint wire type the tag is (1 << 3) | 0 = 8, the single byte 08. This
        // header is written before the switch. If the value has no matching case, the default
        // branch raises its exception after the tag byte is already in dest.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Each case maps a named ErrorCode member to a fixed wire number. The number comes from
        // this table, not from casting the enum, so the table is the contract with whatever
        // decodes the reply. Renumbering a case changes what receivers read. A member added to
        // ErrorCode without a case here falls through to the default branch and is not written.
        // Example: ERROR_CROSS becomes tag 8 followed by varint 1, the two bytes 08 01.
        switch(enumVar1) {
            // __MaxValue is written as -1. Protobuf sign-extends a negative int32 varint to 64
            // bits, so this one value takes ten bytes after the tag. Every other code in the table
            // fits in one or two bytes.
            case Net.ErrorCode.__MaxValue:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            // SUCCESS is written as 0, which encodes as the single byte 00. A successful reply
            // therefore spends exactly two bytes, 08 00, on field 1.
            case Net.ErrorCode.SUCCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            // From SUCCESS onward the wire numbers rise by one per case, in the order the cases
            // are listed. A new case needs a number that no other case uses. Otherwise two members
            // would encode identically, and a reader could only ever decode one of them.
            case Net.ErrorCode.ERROR_CROSS:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Net.ErrorCode.USER_NOT_EXIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case Net.ErrorCode.USER_IS_LOGIN:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case Net.ErrorCode.USERNAME_SAME:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case Net.ErrorCode.USERNAME_ILLEGAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case Net.ErrorCode.USER_BONUS_ZERO:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case Net.ErrorCode.USER_BONUS_ALREADY_GET:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case Net.ErrorCode.USER_REPLACE_LINE_COUNT_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case Net.ErrorCode.USER_HEROICA_TYPE:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case Net.ErrorCode.USER_HEROICA_TEAM:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case Net.ErrorCode.USER_HEROICA_PROGRESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            case Net.ErrorCode.USER_HEROICA_NOT_REACH:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                break;
            case Net.ErrorCode.USER_HEROICA_IS_FIND:
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                break;
            case Net.ErrorCode.USER_CONDITION_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                break;
            case Net.ErrorCode.USER_PVP_TIMES_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                break;
            case Net.ErrorCode.USER_3V3_RANK_LACK:
                global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                break;
            case Net.ErrorCode.USER_COIN_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                break;
            case Net.ErrorCode.USER_AP_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                break;
            case Net.ErrorCode.USER_AP_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                break;
            case Net.ErrorCode.USER_SP_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                break;
            case Net.ErrorCode.USER_VIP_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                break;
            case Net.ErrorCode.USER_EXP_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                break;
            case Net.ErrorCode.USER_LEVEL_REACHED_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                break;
            case Net.ErrorCode.CANT_SET_AS_FRIEND_SELF:
                global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                break;
            case Net.ErrorCode.FRIEND_ADD_INVITE_REPEAT:
                global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                break;
            case Net.ErrorCode.YOU_HAVE_BEEN_THE_FRIEND:
                global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                break;
            case Net.ErrorCode.FRIEND_OTHERSIDE_FRIEND_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                break;
            case Net.ErrorCode.FRIEND_YOURSELF_FRIEND_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
                break;
            case Net.ErrorCode.FRIEND_APPLY_REPEAT:
                global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
                break;
            case Net.ErrorCode.FRIEND_CAN_GET_LIMIT:
                global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
                break;
            case Net.ErrorCode.HERO_ALREADY_GET:
                global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
                break;
            case Net.ErrorCode.EQUIP_ALREADY_GET:
                global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                break;
            case Net.ErrorCode.NOT_ANY_SHIELD:
                global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
                break;
            case Net.ErrorCode.SHIELD_UPPER_LIMIT:
                global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
                break;
            case Net.ErrorCode.STAGE_NOT_PASS:
                global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
                break;
            case Net.ErrorCode.MAIL_OPEN_ALREADY:
                global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
                break;
            // GUILD_NOT_ACTIVE is written as 37. Like every code from 0 through 127, it encodes as
            // one varint byte, here 25 in hex, placed right after the 08 tag.
            case Net.ErrorCode.GUILD_NOT_ACTIVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
                break;
            case Net.ErrorCode.PVP_NOT_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
                break;
            case Net.ErrorCode.ARENA_NOT_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
                break;
            case Net.ErrorCode.PRACTICE_NOT_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                break;
            case Net.ErrorCode.ENDLESS_NOT_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                break;
            case Net.ErrorCode.ENDLESS_REACH_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                break;
            case Net.ErrorCode.MUSIC_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                break;
            case Net.ErrorCode.MUSIC_PART_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                break;
            case Net.ErrorCode.THIS_SHIELD_ALREADY_COLLECT:
                global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                break;
            case Net.ErrorCode.HER0_AWAKEN_HERO_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
                break;
            case Net.ErrorCode.HERO_NOT_FIND:
                global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
                break;
            case Net.ErrorCode.TALENT_ALREADY_CLICK:
                global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
                break;
            case Net.ErrorCode.SHOP_ID_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
                break;
            case Net.ErrorCode.USER_AP_OVERFLOW:
                global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                break;
            case Net.ErrorCode.USER_SP_OVERFLOW:
                global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                break;
            case Net.ErrorCode.HERO_ADVANCED_REACHED_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                break;
            case Net.ErrorCode.HERO_EXP_REACHED_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                break;
            case Net.ErrorCode.HERO_AWAKENE_REACHED_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                break;
            case Net.ErrorCode.HERO_FAVORITE_REACHED_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                break;
            case Net.ErrorCode.HERO_RANK_REACHED_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
                break;
            case Net.ErrorCode.HERO_EXP_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
                break;
            case Net.ErrorCode.PVP_POINT_ALREADY_GET:
                global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
                break;
            case Net.ErrorCode.PVP_POINT_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
                break;
            case Net.ErrorCode.HEROICA_LEVEL_ALREADY_GET:
                global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
                break;
            case Net.ErrorCode.DATA_ALREADY_GET:
                global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
                break;
            case Net.ErrorCode.DATA_NOT_COMPLETE:
                global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
                break;
            case Net.ErrorCode.BUY_COUNT_HAS_USE:
                global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
                break;
            case Net.ErrorCode.BUY_COUNT_OUT_MAX:
                global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
                break;
            case Net.ErrorCode.GUILD_WITHOUT_AUTHORITY:
                global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
                break;
            case Net.ErrorCode.GUILD_MEMBERS_FULL:
                global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
                break;
            case Net.ErrorCode.GUILD_NAME_EXIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
                break;
            case Net.ErrorCode.USER_RESET_COUNT_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
                break;
            case Net.ErrorCode.AWAKEN_NO_EXCHANGE_HERO:
                global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
                break;
            case Net.ErrorCode.ALREADY_NEXT_DAY:
                global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
                break;
            case Net.ErrorCode.HERO_MIX_SIDE_SAME:
                global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
                break;
            case Net.ErrorCode.HERO_NOT_INACTIVED:
                global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
                break;
            case Net.ErrorCode.HERO_FOREVER_ALREADY_GET:
                global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
                break;
            case Net.ErrorCode.DECOMPOSE_HERO_NOT_HAS:
                global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
                break;
            case Net.ErrorCode.FAVOR_HERO_NOT_HAS:
                global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
                break;
            case Net.ErrorCode.BANNER_NUMBER_NOT_EXIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
                break;
            case Net.ErrorCode.BUFF_BACK_ALREADY_GET:
                global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
                break;
            case Net.ErrorCode.USER_TITLE_NOT_EXIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
                break;
            case Net.ErrorCode.GUILD_USER_WAIT_REMOVE_TIP:
                global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
                break;
            case Net.ErrorCode.GUILD_MESSAGE_WAIT_TIP:
                global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
                break;
            case Net.ErrorCode.HERO_FAVORITE_REACHED_TOP:
                global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
                break;
            case Net.ErrorCode.HERO_STATE_NOT_UPDATE:
                global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
                break;
            case Net.ErrorCode.GUILD_WITHOUT_SIGN_IN:
                global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
                break;
            case Net.ErrorCode.GUILD_WITHOUT_SIGN_OFF:
                global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
                break;
            case Net.ErrorCode.GUILD_SIGN_OFF:
                global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
                break;
            case Net.ErrorCode.HERO_LIMITE_TIME_OVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
                break;
            case Net.ErrorCode.USER_DESCRIPTION_OVER_LIMITE:
                global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
                break;
            case Net.ErrorCode.USER_SCOREEVALUATION_OVER_LIMITE:
                global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
                break;
            case Net.ErrorCode.GUILD_CREATE_TODAY_CONUT_LIMITE:
                global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
                break;
            case Net.ErrorCode.GUILD_CHECK_CONUT_LIMITE:
                global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
                break;
            case Net.ErrorCode.GUILD_WITHOUT_APPROVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
                break;
            case Net.ErrorCode.GUILD_WITHOUT_REMOVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
                break;
            case Net.ErrorCode.GUILD_BOSS_HAS_NOT_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
                break;
            case Net.ErrorCode.CONSORTIA_BOSS_YOU_TODAY_COUNT_LIMITE_INFOR:
                global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
                break;
            case Net.ErrorCode.CONSORTIA_BOSS_CONSORTIA_TODAY_COUNT_LIMITE_INFOR:
                global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
                break;
            case Net.ErrorCode.GUILD_MEMBERS_STATE_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
                break;
            case Net.ErrorCode.GUILD_MEMBERS_ONLY_ONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
                break;
            case Net.ErrorCode.GUILD_REFUSED:
                global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
                break;
            case Net.ErrorCode.GUILD_IN_BOSS_BATTLE:
                global::ProtoBuf.ProtoWriter.WriteInt32(99, dest);
                break;
            case Net.ErrorCode.GUILD_BOSS_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
                break;
            case Net.ErrorCode.GUILD_OUT_TIME:
                global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
                break;
            case Net.ErrorCode.GUILD_BOSS_NOT_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(102, dest);
                break;
            case Net.ErrorCode.NOT_OPNE_TIME_BOSSBATTLE:
                global::ProtoBuf.ProtoWriter.WriteInt32(103, dest);
                break;
            case Net.ErrorCode.GUILD_OBJECTIVE_ALL_GOT:
                global::ProtoBuf.ProtoWriter.WriteInt32(104, dest);
                break;
            case Net.ErrorCode.GUILD_OBJECTIVE_PROCESS_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(105, dest);
                break;
            case Net.ErrorCode.GUILD_OBJECTIVE_GOT:
                global::ProtoBuf.ProtoWriter.WriteInt32(106, dest);
                break;
            case Net.ErrorCode.GUILD_OBJECTIVE_NOT_ENGOUH:
                global::ProtoBuf.ProtoWriter.WriteInt32(107, dest);
                break;
            case Net.ErrorCode.GUILD_OBJECTIVE_ALL_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(108, dest);
                break;
            case Net.ErrorCode.GUILD_BOSS_UP_TYPE_HERO:
                global::ProtoBuf.ProtoWriter.WriteInt32(109, dest);
                break;
            case Net.ErrorCode.OBJECTIVE_REWORDED_LIMIT:
                global::ProtoBuf.ProtoWriter.WriteInt32(110, dest);
                break;
            case Net.ErrorCode.GUILD_OBJECTIVE_UP_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(111, dest);
                break;
            case Net.ErrorCode.NOT_OPEN_WROLD_BOSS:
                global::ProtoBuf.ProtoWriter.WriteInt32(112, dest);
                break;
            case Net.ErrorCode.ARENA_RANK_ALREADY_GET:
                global::ProtoBuf.ProtoWriter.WriteInt32(113, dest);
                break;
            case Net.ErrorCode.GUILD_NOT_INMATCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(114, dest);
                break;
            case Net.ErrorCode.GUILD_IS_FULL:
                global::ProtoBuf.ProtoWriter.WriteInt32(115, dest);
                break;
            case Net.ErrorCode.GUILD_MATCH_FINISH:
                global::ProtoBuf.ProtoWriter.WriteInt32(116, dest);
                break;
            case Net.ErrorCode.GUILD_NOT_ENG_BINGGO_POINT:
                global::ProtoBuf.ProtoWriter.WriteInt32(117, dest);
                break;
            case Net.ErrorCode.GUILD_LEFT_BINGGO_NUMBER:
                global::ProtoBuf.ProtoWriter.WriteInt32(118, dest);
                break;
            case Net.ErrorCode.GUILD_DRAG_BINGGO_ALREADY_START:
                global::ProtoBuf.ProtoWriter.WriteInt32(119, dest);
                break;
            case Net.ErrorCode.GUILD_DRAG_BINGGO_ISNOT_START:
                global::ProtoBuf.ProtoWriter.WriteInt32(120, dest);
                break;
            case Net.ErrorCode.GUILD_APPLY_NAME_EXIST:
                global::ProtoBuf.ProtoWriter.WriteInt32(121, dest);
                break;
            case Net.ErrorCode.GUILD_DRAGONBINGGO_COUNT_NOT_ENOUTH:
                global::ProtoBuf.ProtoWriter.WriteInt32(122, dest);
                break;
            case Net.ErrorCode.WORLDBOSS_NOT_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(123, dest);
                break;
            // Max is written as 124. It sits between WORLDBOSS_NOT_OPEN at 123 and
            // BOSS_NO_SUCH_LEVEL at 125, so on the wire it is an ordinary code in the sequence.
            // __MaxValue, by contrast, is given -1.
            case Net.ErrorCode.Max:
                global::ProtoBuf.ProtoWriter.WriteInt32(124, dest);
                break;
            case Net.ErrorCode.BOSS_NO_SUCH_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(125, dest);
                break;
            case Net.ErrorCode.STAGE_HISTORY_HAVE_BEEN_FINISHED:
                global::ProtoBuf.ProtoWriter.WriteInt32(126, dest);
                break;
            // BOSS_OPEN at 127 is the largest code that still fits in one varint byte, 7F. Every
            // code after it needs two bytes.
            case Net.ErrorCode.BOSS_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(127, dest);
                break;
            // GUILD_IN_WAR at 128 is the first two-byte code. 128 encodes as 80 01: the low seven
            // bits are zero with the continuation bit set, then the next seven bits give 1.
            case Net.ErrorCode.GUILD_IN_WAR:
                global::ProtoBuf.ProtoWriter.WriteInt32(128, dest);
                break;
            case Net.ErrorCode.LIMIT_NOT_GUILDNAME:
                global::ProtoBuf.ProtoWriter.WriteInt32(129, dest);
                break;
            case Net.ErrorCode.LIMIT_WORD:
                global::ProtoBuf.ProtoWriter.WriteInt32(130, dest);
                break;
            case Net.ErrorCode.GUILD_NO_ENOUGH_BATTLE_COUNT:
                global::ProtoBuf.ProtoWriter.WriteInt32(131, dest);
                break;
            case Net.ErrorCode.ONLY_CREATE_MASK_ONCE:
                global::ProtoBuf.ProtoWriter.WriteInt32(132, dest);
                break;
            case Net.ErrorCode.NO_MASK_HERO:
                global::ProtoBuf.ProtoWriter.WriteInt32(133, dest);
                break;
            case Net.ErrorCode.EXIST_MASK_HERO:
                global::ProtoBuf.ProtoWriter.WriteInt32(134, dest);
                break;
            case Net.ErrorCode.LOGIN_PROTECT:
                global::ProtoBuf.ProtoWriter.WriteInt32(135, dest);
                break;
            case Net.ErrorCode.AREADY_GET_ROB_BUFF:
                global::ProtoBuf.ProtoWriter.WriteInt32(136, dest);
                break;
            case Net.ErrorCode.DAILY_COIN_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(137, dest);
                break;
            case Net.ErrorCode.DAILY_VIP_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(138, dest);
                break;
            case Net.ErrorCode.DAILY_IS_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(139, dest);
                break;
            case Net.ErrorCode.HERO_REVOKE_NOT_PROMOTION:
                global::ProtoBuf.ProtoWriter.WriteInt32(140, dest);
                break;
            case Net.ErrorCode.ENGRAVING_NOT_UNLOCK:
                global::ProtoBuf.ProtoWriter.WriteInt32(141, dest);
                break;
            case Net.ErrorCode.RUNE_BUFF_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(142, dest);
                break;
            case Net.ErrorCode.RUNE_DES:
                global::ProtoBuf.ProtoWriter.WriteInt32(143, dest);
                break;
            case Net.ErrorCode.FRIEND_BLACK_LIMIT:
                global::ProtoBuf.ProtoWriter.WriteInt32(144, dest);
                break;
            case Net.ErrorCode.FRIEND_HAD_IN_YOUR_BLACK:
                global::ProtoBuf.ProtoWriter.WriteInt32(145, dest);
                break;
            case Net.ErrorCode.FRIEND_YOU_HAD_IN_BLACK:
                global::ProtoBuf.ProtoWriter.WriteInt32(146, dest);
                break;
            case Net.ErrorCode.FRIEND_HAD_GET_ENERGY:
                global::ProtoBuf.ProtoWriter.WriteInt32(147, dest);
                break;
            case Net.ErrorCode.FRIEND_GET_ENERGY_USE_UP:
                global::ProtoBuf.ProtoWriter.WriteInt32(148, dest);
                break;
            case Net.ErrorCode.FRIEND_RECOMMEND_RELATION:
                global::ProtoBuf.ProtoWriter.WriteInt32(149, dest);
                break;
            case Net.ErrorCode.HERO_ID_CANNOT_ALTERED:
                global::ProtoBuf.ProtoWriter.WriteInt32(150, dest);
                break;
            case Net.ErrorCode.HOLDCHIP_NECESSARY_TO_BALANCE:
                global::ProtoBuf.ProtoWriter.WriteInt32(151, dest);
                break;
            case Net.ErrorCode.HERO_LIKE_TIME_LIMIT:
                global::ProtoBuf.ProtoWriter.WriteInt32(152, dest);
                break;
            case Net.ErrorCode.FRIEND_RECOMMEND_LOW_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32(153, dest);
                break;
            case Net.ErrorCode.FRIEND_RECOMMEND_LOW_BATTLE:
                global::ProtoBuf.ProtoWriter.WriteInt32(154, dest);
                break;
            case Net.ErrorCode.HERO_POINT_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(155, dest);
                break;
            case Net.ErrorCode.HERO_POINT_EXCHANGE_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(156, dest);
                break;
            case Net.ErrorCode.WORLDBOSS_HP_TODAY_OVERUSE:
                global::ProtoBuf.ProtoWriter.WriteInt32(157, dest);
                break;
            case Net.ErrorCode.WORLDBOSS_TIMES_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32(158, dest);
                break;
            case Net.ErrorCode.WROLDBOSS_IS_END:
                global::ProtoBuf.ProtoWriter.WriteInt32(159, dest);
                break;
            case Net.ErrorCode.WORLD_BOSS_IS_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(160, dest);
                break;
            case Net.ErrorCode.CANT_USE_AWAKEN_POINT:
                global::ProtoBuf.ProtoWriter.WriteInt32(161, dest);
                break;
            // This is the last mapped member. It is written as 162, the highest number in the
            // table, encoding as A2 01: the low seven bits 22 hex plus the continuation bit, then
            // 162 >> 7 = 1. Across the whole switch the numbers cover -1 and then 0 through 162
            // with no gaps and no repeats. Each wire number therefore names exactly one member.
            case Net.ErrorCode.GUILD_BOSS_COLLISION:
                global::ProtoBuf.ProtoWriter.WriteInt32(162, dest);
                break;
            default:
                // Any ErrorCode value with no case above lands here, such as a number cast into
                // the enum that matches no listed member. protobuf-net's ThrowEnumException
                // reports the offending value and throws, so the message is abandoned mid-write.
                // The field-1 tag is already in dest, and field 2 is never reached.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, enumVar1);
                break;
        }
        // The guild reference is read once. The null test and the nested write then use the same
        // object.
        global::Net.Guild guild = obj.guild;
        // A null guild means field 2 is left out entirely, not written as an empty nested message.
        // A reader sees the field as absent. An error reply without a guild costs only its field-1
        // bytes, for example 08 01 for ERROR_CROSS.
        if (guild != null) {
            // For field 2 with wire type String, the tag is (2 << 3) | 2 = 18, the byte 12 in hex.
            // Protobuf uses this length-delimited wire type for nested messages, so the guild's
            // bytes will follow a length prefix.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens the length-prefixed region for the nested guild and returns a
            // token recording where that region began. The token must be passed to the matching
            // EndSubItem on the same dest. Only the guild's own fields may be written in between,
            // or the length would cover the wrong bytes.
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(guild, dest);
            // This call resolves at compile time to the Write overload taking Net.Guild, chosen by
            // the static type of the local. It writes only the guild's fields. The tag and the
            // length framing come from the lines around it.
            Write(guild, dest);
            // EndSubItem closes the region opened above, using the token from StartSubItem, and
            // settles the length prefix for the guild's bytes. Without it the nested message's
            // length is never completed, and a reader could not tell where the guild ends.
            global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        }
    }
}
