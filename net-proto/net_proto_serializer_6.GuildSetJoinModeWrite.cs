/*
 * Turns a Net.S2C_GuildSetJoinMode reply into protobuf wire bytes through a protobuf-net
 * ProtoWriter, as one partial piece of the net_proto_serializer_6 TypeModel. The static Write
 * method first checks the exact runtime type. It then emits the error code as field 1, looking up
 * a fixed int32 for each Net.ErrorCode member in a switch, and finally emits is_free_join as field
 * 2. The writer dest is the only shared state. It receives bytes strictly in call order: each
 * header before its value, and field 1 before field 2. An exception at any step stops the
 * sequence, and later fields are never written.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Xml.Schema;
/// <summary>
/// Serialization model for Net.S2C_GuildSetJoinMode. Each reply is written as exactly two varint
/// fields, numbered 1 and 2.
/// </summary>
public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes field 1 (the result code) and then field 2 (the join flag), both as varints, in
    /// ascending field order. Example: with errorCode OK and is_free_join true, the output is 08 00
    /// 10 01. Tag 0x08 is field 1 with wire type varint, and 0x10 is field 2 with wire type varint.
    /// </summary>
    private static void Write(Net.S2C_GuildSetJoinMode obj, ProtoBuf.ProtoWriter dest){
     // Only the exact type is accepted. A subclass could carry members this method does not write,
     // so it is refused rather than sent with part of its data. A null obj fails earlier, with a
     // NullReferenceException from GetType, before dest is touched.
     if(obj.GetType() != typeof(Net.S2C_GuildSetJoinMode)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GuildSetJoinMode), obj.GetType());
     // Read once, so the switch and the exception path both see the same value.
     Net.ErrorCode val1 = obj.errorCode;
    // The field header is written before the code is checked. If the code is unknown,
    // ThrowEnumException fires after the header byte is already in dest. Whatever dest holds at
    // that point is not a complete message.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    // The wire number comes from this table, not from the enum's own underlying value, so
    // renumbering or reordering the Net.ErrorCode members leaves the bytes unchanged. A member
    // added to the enum needs its own case here. Without one, it falls to the default and the
    // whole message is rejected.
    switch(val1) {
    // The numbers written below run from -1 to 162 without gaps and rise with each case in turn,
    // so every number is two less than its case's position in the list. Each is a literal, so
    // editing one changes the bytes for that member alone. Giving two members the same number
    // would make them indistinguishable to anything reading field 1. For Undefined the ten varint
    // bytes are FF FF FF FF FF FF FF FF FF 01.
    case Net.ErrorCode.Undefined :
    // Undefined is the only negative number in this table. As a protobuf int32 varint, -1 is
    // sign-extended to 64 bits and takes ten bytes on the wire, while codes 0 to 127 take one byte
    // each.
    ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
    // Every non-empty case ends in break because C# rejects fall-through from one case into the
    // next. On any path that does not throw, exactly one WriteInt32 therefore follows the field-1
    // header.
    break;        
    case Net.ErrorCode.OK :
    // OK is written as 0 and is still sent. This method never skips a field for holding a default
    // value, so field 1 is present on every successful write.
    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
    break;        
    // Worked example: NotValidDatabaseData with is_free_join false gives 08 01 10 00. That is the
    // field-1 tag, the value 1, the field-2 tag and the value 0, four bytes in all.
    case Net.ErrorCode.NotValidDatabaseData :
    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
    break;        
    case Net.ErrorCode.LoginTimeOut :
    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
    break;        
    case Net.ErrorCode.LoginUncertainChar :
    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
    break;        
    case Net.ErrorCode.FailCommunicationPak :
    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
    break;        
    case Net.ErrorCode.ServerFullAccess :
    ProtoBuf.ProtoWriter.WriteInt32(5, dest);
    break;        
    case Net.ErrorCode.DeleteUserAccess :
    ProtoBuf.ProtoWriter.WriteInt32(6, dest);
    break;        
    case Net.ErrorCode.NoUsedDistThread :
    ProtoBuf.ProtoWriter.WriteInt32(7, dest);
    break;        
    case Net.ErrorCode.TestUserLesson :
    ProtoBuf.ProtoWriter.WriteInt32(8, dest);
    break;        
    case Net.ErrorCode.DeadServer :
    ProtoBuf.ProtoWriter.WriteInt32(9, dest);
    break;        
    case Net.ErrorCode.DBQuaryFail :
    ProtoBuf.ProtoWriter.WriteInt32(10, dest);
    break;        
    case Net.ErrorCode.SystemError :
    ProtoBuf.ProtoWriter.WriteInt32(11, dest);
    break;        
    case Net.ErrorCode.ServerNoDown :
    ProtoBuf.ProtoWriter.WriteInt32(12, dest);
    break;        
    case Net.ErrorCode.EventTimeOut :
    ProtoBuf.ProtoWriter.WriteInt32(13, dest);
    break;        
    case Net.ErrorCode.EventNoMember :
    ProtoBuf.ProtoWriter.WriteInt32(14, dest);
    break;        
    case Net.ErrorCode.EventMemFull :
    ProtoBuf.ProtoWriter.WriteInt32(15, dest);
    break;        
    case Net.ErrorCode.EventNoExist :
    ProtoBuf.ProtoWriter.WriteInt32(16, dest);
    break;        
    case Net.ErrorCode.EventExitTime :
    ProtoBuf.ProtoWriter.WriteInt32(17, dest);
    break;        
    case Net.ErrorCode.JoinTimeOut :
    ProtoBuf.ProtoWriter.WriteInt32(18, dest);
    break;        
    case Net.ErrorCode.EventObjNoMember :
    ProtoBuf.ProtoWriter.WriteInt32(19, dest);
    break;        
    case Net.ErrorCode.EventMyDead :
    ProtoBuf.ProtoWriter.WriteInt32(20, dest);
    break;        
    case Net.ErrorCode.CantSetModeInBattleground :
    ProtoBuf.ProtoWriter.WriteInt32(21, dest);
    break;        
    case Net.ErrorCode.CheatLogAdd :
    ProtoBuf.ProtoWriter.WriteInt32(22, dest);
    break;        
    case Net.ErrorCode.DataBaseIsFull :
    ProtoBuf.ProtoWriter.WriteInt32(23, dest);
    break;        
    case Net.ErrorCode.ExpertCantInChaos :
    ProtoBuf.ProtoWriter.WriteInt32(24, dest);
    break;        
    case Net.ErrorCode.ItemCheckFail :
    ProtoBuf.ProtoWriter.WriteInt32(25, dest);
    break;        
    case Net.ErrorCode.AuthorityError :
    ProtoBuf.ProtoWriter.WriteInt32(26, dest);
    break;        
    case Net.ErrorCode.DiceQuest :
    ProtoBuf.ProtoWriter.WriteInt32(27, dest);
    break;        
    case Net.ErrorCode.DiceQuest2 :
    ProtoBuf.ProtoWriter.WriteInt32(28, dest);
    break;        
    case Net.ErrorCode.LoginOverlap :
    ProtoBuf.ProtoWriter.WriteInt32(29, dest);
    break;        
    case Net.ErrorCode.PrivateSvrMaxUser :
    ProtoBuf.ProtoWriter.WriteInt32(30, dest);
    break;        
    case Net.ErrorCode.PrivateSvrCharSlot :
    ProtoBuf.ProtoWriter.WriteInt32(31, dest);
    break;        
    case Net.ErrorCode.LostResultHumanError :
    ProtoBuf.ProtoWriter.WriteInt32(32, dest);
    break;        
    case Net.ErrorCode.TableFull :
    ProtoBuf.ProtoWriter.WriteInt32(33, dest);
    break;        
    case Net.ErrorCode.PacketIDOverlap :
    ProtoBuf.ProtoWriter.WriteInt32(34, dest);
    break;        
    case Net.ErrorCode.NoLogByCheat :
    ProtoBuf.ProtoWriter.WriteInt32(35, dest);
    break;        
    case Net.ErrorCode.PacketCryptoFail :
    ProtoBuf.ProtoWriter.WriteInt32(36, dest);
    break;        
    case Net.ErrorCode.UserMaxCreate :
    ProtoBuf.ProtoWriter.WriteInt32(37, dest);
    break;        
    case Net.ErrorCode.AuthTimeOut :
    ProtoBuf.ProtoWriter.WriteInt32(38, dest);
    break;        
    case Net.ErrorCode.PollLogDbFail :
    ProtoBuf.ProtoWriter.WriteInt32(39, dest);
    break;        
    // Whatever turns field 1 back into a Net.ErrorCode has to use this same table. Here, 40 stands
    // for NoUser only because this case writes it, not because of NoUser's position or underlying
    // value in the enum.
    case Net.ErrorCode.NoUser :
    ProtoBuf.ProtoWriter.WriteInt32(40, dest);
    break;        
    case Net.ErrorCode.CompleteQuest :
    ProtoBuf.ProtoWriter.WriteInt32(41, dest);
    break;        
    case Net.ErrorCode.NoSession :
    ProtoBuf.ProtoWriter.WriteInt32(42, dest);
    break;        
    case Net.ErrorCode.DiffVersion :
    ProtoBuf.ProtoWriter.WriteInt32(43, dest);
    break;        
    case Net.ErrorCode.MinimumClient :
    ProtoBuf.ProtoWriter.WriteInt32(44, dest);
    break;        
    case Net.ErrorCode.AlreadySetChkSum :
    ProtoBuf.ProtoWriter.WriteInt32(45, dest);
    break;        
    case Net.ErrorCode.BillSystemGiveMoney :
    ProtoBuf.ProtoWriter.WriteInt32(46, dest);
    break;        
    case Net.ErrorCode.OverDelay :
    ProtoBuf.ProtoWriter.WriteInt32(47, dest);
    break;        
    case Net.ErrorCode.OverGold :
    ProtoBuf.ProtoWriter.WriteInt32(48, dest);
    break;        
    case Net.ErrorCode.BannedByCheater :
    ProtoBuf.ProtoWriter.WriteInt32(49, dest);
    break;        
    case Net.ErrorCode.NoMonthlyUse :
    ProtoBuf.ProtoWriter.WriteInt32(50, dest);
    break;        
    case Net.ErrorCode.NoKDItemUse :
    ProtoBuf.ProtoWriter.WriteInt32(51, dest);
    break;        
    case Net.ErrorCode.CannotGuildHQMove :
    ProtoBuf.ProtoWriter.WriteInt32(52, dest);
    break;        
    case Net.ErrorCode.GuildHQBuild :
    ProtoBuf.ProtoWriter.WriteInt32(53, dest);
    break;        
    case Net.ErrorCode.NotGuildHQExist :
    ProtoBuf.ProtoWriter.WriteInt32(54, dest);
    break;        
    case Net.ErrorCode.HQOverlapping :
    ProtoBuf.ProtoWriter.WriteInt32(55, dest);
    break;        
    case Net.ErrorCode.CorrectPointLogErr :
    ProtoBuf.ProtoWriter.WriteInt32(56, dest);
    break;        
    case Net.ErrorCode.NO_CHARACTER_COUNT :
    ProtoBuf.ProtoWriter.WriteInt32(57, dest);
    break;        
    case Net.ErrorCode.NO_GUILD_CHARACTER_COUNT :
    ProtoBuf.ProtoWriter.WriteInt32(58, dest);
    break;        
    case Net.ErrorCode.NO_GUILD_CHARACTER_GRADE :
    ProtoBuf.ProtoWriter.WriteInt32(59, dest);
    break;        
    case Net.ErrorCode.CP_GUILD_UPDATE_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(60, dest);
    break;        
    case Net.ErrorCode.CP_GUILDWEB_UPDATE_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(61, dest);
    break;        
    case Net.ErrorCode.CP_GUILD_CHARGUILD_UPDATE_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(62, dest);
    break;        
    case Net.ErrorCode.CP_GUILD_GUILDINFO_UPDATE_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(63, dest);
    break;        
    case Net.ErrorCode.CP_GUILDWEB_SELECT_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(64, dest);
    break;        
    case Net.ErrorCode.CP_GUILD_CHARGUILD_SELECT_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(65, dest);
    break;        
    case Net.ErrorCode.CP_GUILD_SELECT_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(66, dest);
    break;        
    case Net.ErrorCode.CP_GUILDMARK_SELECT_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(67, dest);
    break;        
    case Net.ErrorCode.NOT_FIND_ALLIENCEINFO :
    ProtoBuf.ProtoWriter.WriteInt32(68, dest);
    break;        
    case Net.ErrorCode.NOT_MATCH_ALLIENCE_STATE :
    ProtoBuf.ProtoWriter.WriteInt32(69, dest);
    break;        
    case Net.ErrorCode.ALLIENCE_DB_SAVE_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(70, dest);
    break;        
    case Net.ErrorCode.NOT_FIND_WAR_INFO :
    ProtoBuf.ProtoWriter.WriteInt32(71, dest);
    break;        
    case Net.ErrorCode.MISS_MATCH_WAR_REG_GUILD :
    ProtoBuf.ProtoWriter.WriteInt32(72, dest);
    break;        
    case Net.ErrorCode.WAR_VISIT_NONMEMBER :
    ProtoBuf.ProtoWriter.WriteInt32(73, dest);
    break;        
    case Net.ErrorCode.NOT_MATCH_ATT_STATE :
    ProtoBuf.ProtoWriter.WriteInt32(74, dest);
    break;        
    case Net.ErrorCode.WAR_INFO_SAVE_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(75, dest);
    break;        
    case Net.ErrorCode.NOT_FIND_WARREG_INFO :
    ProtoBuf.ProtoWriter.WriteInt32(76, dest);
    break;        
    case Net.ErrorCode.NOT_FIND_WARUPDATE_INFO :
    ProtoBuf.ProtoWriter.WriteInt32(77, dest);
    break;        
    case Net.ErrorCode.NOT_FIND_WARINFO_INFO :
    ProtoBuf.ProtoWriter.WriteInt32(78, dest);
    break;        
    case Net.ErrorCode.NOT_FIND_WARREG_SELECT_INFO :
    ProtoBuf.ProtoWriter.WriteInt32(79, dest);
    break;        
    // Members ending in 2 are separate enum members, each with a number of its own.
    // CP_GUILD_UPDATE_FAIL2 writes 80 while CP_GUILD_UPDATE_FAIL writes 60, so the switch never
    // merges the two on the wire.
    case Net.ErrorCode.CP_GUILD_UPDATE_FAIL2 :
    ProtoBuf.ProtoWriter.WriteInt32(80, dest);
    break;        
    case Net.ErrorCode.CP_GUILDWEB_UPDATE_FAIL2 :
    ProtoBuf.ProtoWriter.WriteInt32(81, dest);
    break;        
    case Net.ErrorCode.CP_GUILD_CHARGUILD_UPDATE_FAIL2 :
    ProtoBuf.ProtoWriter.WriteInt32(82, dest);
    break;        
    case Net.ErrorCode.CP_GUILD_GUILDINFO_UPDATE_FAIL2 :
    ProtoBuf.ProtoWriter.WriteInt32(83, dest);
    break;        
    case Net.ErrorCode.CP_GUILDWEB_SELECT_FAIL2 :
    ProtoBuf.ProtoWriter.WriteInt32(84, dest);
    break;        
    case Net.ErrorCode.CP_GUILD_CHARGUILD_SELECT_FAIL2 :
    ProtoBuf.ProtoWriter.WriteInt32(85, dest);
    break;        
    case Net.ErrorCode.CP_GUILD_SELECT_FAIL2 :
    ProtoBuf.ProtoWriter.WriteInt32(86, dest);
    break;        
    case Net.ErrorCode.CP_GUILDMARK_SELECT_FAIL2 :
    ProtoBuf.ProtoWriter.WriteInt32(87, dest);
    break;        
    case Net.ErrorCode.NOT_FIND_ALLIENCEINFO_MEMBER :
    ProtoBuf.ProtoWriter.WriteInt32(88, dest);
    break;        
    case Net.ErrorCode.NOT_MATCH_ALLIENCE_MEMBER_STATE :
    ProtoBuf.ProtoWriter.WriteInt32(89, dest);
    break;        
    case Net.ErrorCode.ALLIENCE_MEMBER_DB_SAVE_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(90, dest);
    break;        
    case Net.ErrorCode.NOT_FIND_WAR_INFO2 :
    ProtoBuf.ProtoWriter.WriteInt32(91, dest);
    break;        
    case Net.ErrorCode.MISS_MATCH_WAR_REG_GUILD_MEMBER :
    ProtoBuf.ProtoWriter.WriteInt32(92, dest);
    break;        
    case Net.ErrorCode.WAR_VISIT_NONMEMBER2 :
    ProtoBuf.ProtoWriter.WriteInt32(93, dest);
    break;        
    case Net.ErrorCode.NOT_MATCH_ATT_STATE2 :
    ProtoBuf.ProtoWriter.WriteInt32(94, dest);
    break;        
    case Net.ErrorCode.WAR_INFO_SAVE_FAIL_DEL :
    ProtoBuf.ProtoWriter.WriteInt32(95, dest);
    break;        
    case Net.ErrorCode.NOT_FIND_WARREG_INFO2 :
    ProtoBuf.ProtoWriter.WriteInt32(96, dest);
    break;        
    case Net.ErrorCode.NOT_FIND_WARUPDATE_INFO2 :
    ProtoBuf.ProtoWriter.WriteInt32(97, dest);
    break;        
    case Net.ErrorCode.NOT_FIND_WARINFO_INFO2 :
    ProtoBuf.ProtoWriter.WriteInt32(98, dest);
    break;        
    case Net.ErrorCode.NOT_FIND_WARREG_SELECT_INFO2 :
    ProtoBuf.ProtoWriter.WriteInt32(99, dest);
    break;        
    // Reaching three decimal digits makes no difference to size. Only crossing 127 adds a varint
    // byte, so 100 is still the single byte 64 and field 1 stays at two bytes including its tag.
    case Net.ErrorCode.NOT_USE_BAGSLOTITEM :
    ProtoBuf.ProtoWriter.WriteInt32(100, dest);
    break;        
    case Net.ErrorCode.WAREHOUSE_EMPTY :
    ProtoBuf.ProtoWriter.WriteInt32(101, dest);
    break;        
    case Net.ErrorCode.BAG_EMPTY :
    ProtoBuf.ProtoWriter.WriteInt32(102, dest);
    break;        
    case Net.ErrorCode.WAREHOUSE_LIMIT :
    ProtoBuf.ProtoWriter.WriteInt32(103, dest);
    break;        
    case Net.ErrorCode.BAG_LIMIT :
    ProtoBuf.ProtoWriter.WriteInt32(104, dest);
    break;        
    case Net.ErrorCode.MONEY_FULL :
    ProtoBuf.ProtoWriter.WriteInt32(105, dest);
    break;        
    case Net.ErrorCode.EVENT_EFFECT_EVENT_INDEX :
    ProtoBuf.ProtoWriter.WriteInt32(106, dest);
    break;        
    case Net.ErrorCode.EVENT_EFFECT_TYPE :
    ProtoBuf.ProtoWriter.WriteInt32(107, dest);
    break;        
    case Net.ErrorCode.EVENT_EVENT_TYPE :
    ProtoBuf.ProtoWriter.WriteInt32(108, dest);
    break;        
    case Net.ErrorCode.EVENT_JOIN_MEMBER :
    ProtoBuf.ProtoWriter.WriteInt32(109, dest);
    break;        
    case Net.ErrorCode.EVENT_JOIN_MEMBER_ARMIT :
    ProtoBuf.ProtoWriter.WriteInt32(110, dest);
    break;        
    case Net.ErrorCode.EVENT_JOIN_MEMBER_LIMIT :
    ProtoBuf.ProtoWriter.WriteInt32(111, dest);
    break;        
    case Net.ErrorCode.EFFECT_EVENT_REWARD :
    ProtoBuf.ProtoWriter.WriteInt32(112, dest);
    break;        
    case Net.ErrorCode.EVENT_STRUCTION :
    ProtoBuf.ProtoWriter.WriteInt32(113, dest);
    break;        
    case Net.ErrorCode.EVENT_NO_STRUCTION :
    ProtoBuf.ProtoWriter.WriteInt32(114, dest);
    break;        
    case Net.ErrorCode.LOTTESUPERSERVER2 :
    ProtoBuf.ProtoWriter.WriteInt32(115, dest);
    break;        
    case Net.ErrorCode.CHK_INVALID_POS :
    ProtoBuf.ProtoWriter.WriteInt32(116, dest);
    break;        
    case Net.ErrorCode.TBLASS_VALUE_VALUE :
    ProtoBuf.ProtoWriter.WriteInt32(117, dest);
    break;        
    case Net.ErrorCode.IN_BATTLE_CANNT_MONEY_PACKET :
    ProtoBuf.ProtoWriter.WriteInt32(118, dest);
    break;        
    case Net.ErrorCode.IN_RAD_CANNT_IDEN :
    ProtoBuf.ProtoWriter.WriteInt32(119, dest);
    break;        
    case Net.ErrorCode.DONT_USE_IDENT_SCROLL :
    ProtoBuf.ProtoWriter.WriteInt32(120, dest);
    break;        
    case Net.ErrorCode.DONT_ATTACH_ENH :
    ProtoBuf.ProtoWriter.WriteInt32(121, dest);
    break;        
    case Net.ErrorCode.SOCKET_HOLE_FULL_ERROR :
    ProtoBuf.ProtoWriter.WriteInt32(122, dest);
    break;        
    case Net.ErrorCode.EXIST_JEWEL :
    ProtoBuf.ProtoWriter.WriteInt32(123, dest);
    break;        
    case Net.ErrorCode.NOT_EXIST_JEWEL :
    ProtoBuf.ProtoWriter.WriteInt32(124, dest);
    break;        
    case Net.ErrorCode.LEVEL_DOWN_ENH_ITEM :
    ProtoBuf.ProtoWriter.WriteInt32(125, dest);
    break;        
    case Net.ErrorCode.VALUE_DIFF_TRADE :
    ProtoBuf.ProtoWriter.WriteInt32(126, dest);
    break;        
    // 127, written as the single byte 7F, is the largest code that fits in one varint byte. Field
    // 1 for this member is therefore 08 7F.
    case Net.ErrorCode.NOT_EXIST_PET_BAG_ITEM :
    ProtoBuf.ProtoWriter.WriteInt32(127, dest);
    break;        
    // Worked example: INVAILD_REBIRTH_ITEM_TYPE with is_free_join true gives 08 80 01 10 01. That
    // is five bytes, one more than any reply whose code lies between 0 and 127.
    case Net.ErrorCode.INVAILD_REBIRTH_ITEM_TYPE :
    // 128 is the first code that needs a two-byte varint, written as 0x80 0x01. Every code from
    // here up to 162 takes two bytes.
    ProtoBuf.ProtoWriter.WriteInt32(128, dest);
    break;        
    case Net.ErrorCode.INVAILD_REBIRTH :
    ProtoBuf.ProtoWriter.WriteInt32(129, dest);
    break;        
    case Net.ErrorCode.INVAILD_REBIRTH_PET_TRANSFORM :
    ProtoBuf.ProtoWriter.WriteInt32(130, dest);
    break;        
    case Net.ErrorCode.FAIL_PET_FUSION :
    ProtoBuf.ProtoWriter.WriteInt32(131, dest);
    break;        
    case Net.ErrorCode.WRONG_PARAMETER :
    ProtoBuf.ProtoWriter.WriteInt32(132, dest);
    break;        
    case Net.ErrorCode.DM_CGLOBAL_PTR_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(133, dest);
    break;        
    case Net.ErrorCode.DM_CPLAYER_PTR_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(134, dest);
    break;        
    case Net.ErrorCode.DM_DBP_INCORRECT :
    ProtoBuf.ProtoWriter.WriteInt32(135, dest);
    break;        
    case Net.ErrorCode.DM_DBW_INCORRECT :
    ProtoBuf.ProtoWriter.WriteInt32(136, dest);
    break;        
    case Net.ErrorCode.DM_CHEAT_LOG_ADD :
    ProtoBuf.ProtoWriter.WriteInt32(137, dest);
    break;        
    case Net.ErrorCode.DM_WAREHOUSE_LOG_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(138, dest);
    break;        
    case Net.ErrorCode.DM_DBY_INCORRECT :
    ProtoBuf.ProtoWriter.WriteInt32(139, dest);
    break;        
    case Net.ErrorCode.DM_TBCSS_LOG_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(140, dest);
    break;        
    case Net.ErrorCode.DM_CSTATUS_PTR_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(141, dest);
    break;        
    case Net.ErrorCode.DM_DBO_INCORRECT :
    ProtoBuf.ProtoWriter.WriteInt32(142, dest);
    break;        
    case Net.ErrorCode.DM_TBCSS_LOG_FAIL2 :
    ProtoBuf.ProtoWriter.WriteInt32(143, dest);
    break;        
    case Net.ErrorCode.DM_BAG_LOG_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(144, dest);
    break;        
    case Net.ErrorCode.DM_CSTORAGE_PTR_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(145, dest);
    break;        
    case Net.ErrorCode.DM_REVIVAL_LOG_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(146, dest);
    break;        
    case Net.ErrorCode.DM_CHANGEJOB_LOG_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(147, dest);
    break;        
    case Net.ErrorCode.DM_UPDATE_STATUS :
    ProtoBuf.ProtoWriter.WriteInt32(148, dest);
    break;        
    case Net.ErrorCode.DM_RECALL_LOG_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(149, dest);
    break;        
    case Net.ErrorCode.DM_RESTORE_LOG_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(150, dest);
    break;        
    case Net.ErrorCode.DM_TBCSS_LOG_FAIL3 :
    ProtoBuf.ProtoWriter.WriteInt32(151, dest);
    break;        
    case Net.ErrorCode.DM_QUEST_LOG_REWARD_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(152, dest);
    break;        
    case Net.ErrorCode.DM_QUEST_LOG_ITEM_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(153, dest);
    break;        
    case Net.ErrorCode.DM_QUEST_LOG_SELECT_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(154, dest);
    break;        
    case Net.ErrorCode.DM_NO_EMPTY :
    ProtoBuf.ProtoWriter.WriteInt32(155, dest);
    break;        
    case Net.ErrorCode.DM_BILL_LOG_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(156, dest);
    break;        
    case Net.ErrorCode.DM_GUILD_LOG_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(157, dest);
    break;        
    case Net.ErrorCode.DM_TBCSS_LOG_FAIL4 :
    ProtoBuf.ProtoWriter.WriteInt32(158, dest);
    break;        
    case Net.ErrorCode.DM_TBCSS_LOG_INSERT_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(159, dest);
    break;        
    case Net.ErrorCode.DM_DBQE_INSERT_FAIL :
    ProtoBuf.ProtoWriter.WriteInt32(160, dest);
    break;        
    case Net.ErrorCode.EvenetNoOpenErorr :
    ProtoBuf.ProtoWriter.WriteInt32(161, dest);
    break;        
    case Net.ErrorCode.FIVENetError :
    // 162 is the highest number in the table, and its varint is A2 01. The low seven bits, 0x22,
    // with the continuation bit set give A2, and 162 shifted right by seven leaves 01.
    ProtoBuf.ProtoWriter.WriteInt32(162, dest);
    // The cases above cover 164 members, -1 through 162. A member that is added to Net.ErrorCode
    // and given a case here would take 163 to keep the run without gaps. Any existing number would
    // collide with another member on the wire.
    break;        
     // Reached by any value without a case above, including an integer cast to Net.ErrorCode that
     // names no member. The exception leaves this method, so field 2 is never written for such a
     // reply.
     default:  ProtoBuf.ProtoWriter.ThrowEnumException(dest, val1); break;
    }

        // The flag is read only after field 1 is finished. When the error code throws,
        // is_free_join is never read and dest holds no field-2 bytes. When this line is reached,
        // field 1 is already complete in dest.
        bool val2 = obj.is_free_join;
        // WriteBoolean sends true as 1 and false as 0. Like field 1, field 2 is written on every
        // call, so a false flag still appears on the wire as 10 00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // Nothing is written after this value: no end marker, no length and no group end. Any
        // framing around these bytes has to come from outside this method. A complete reply is
        // four bytes for codes 0 to 127 and five bytes for codes 128 to 162. With Undefined it is
        // thirteen bytes, because its -1 alone takes ten.
        ProtoBuf.ProtoWriter.WriteBoolean(val2, dest);
    }
}
