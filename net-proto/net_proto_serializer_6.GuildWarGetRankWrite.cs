/*
 * Serializes one Net.S2C_GuildWarGetRank message into a protobuf stream through protobuf-net's
 * ProtoWriter. It first rejects any runtime type other than exactly S2C_GuildWarGetRank. It then
 * writes field 1, the error code, as a varint, mapping each recognised enum member to a fixed
 * int32 through an explicit switch. Finally it writes field 2 once per entry of guild_war_ranks,
 * as a length-delimited sub-message. Each entry's body is produced by the Write overload for
 * Net.GuildWarRank in this partial class, called between a StartSubItem and EndSubItem pair that
 * share a token. Field 1 is always emitted before field 2, and a null or empty list leaves field 2
 * out of the output entirely.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
  /// <summary>
  /// The obj and writer arguments are dereferenced without checks, so a null obj fails at the
  /// GetType call before anything is written. The writer is shared with the caller and with the
  /// nested GuildWarRank writer, so all output lands in one continuous stream in call order.
  /// </summary>
  private static void Write(global::Net.S2C_GuildWarGetRank obj, ProtoWriter writer)
  {
    // The check compares exact types rather than using an is test, so an instance of any class
    // derived from S2C_GuildWarGetRank is refused through ThrowUnexpectedSubtype. This method only
    // knows how to lay out the fields of this exact type, so a subclass carrying extra data never
    // gets a partial encoding.
    if (obj.GetType() != typeof (global::Net.S2C_GuildWarGetRank))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Net.S2C_GuildWarGetRank), obj.GetType());
    // The enum is read once into a local, so the switch and the value passed to ThrowEnumException
    // in the default branch are the same value.
    global::Net.ErrorCode errorCode = obj.errorCode;
    // The header for field 1 with wire type Variant is written before the value is chosen. For
    // field 1 the header is the single byte 0x08, which is (1 << 3) | 0. If the default branch
    // throws, that header has already reached the writer when the exception leaves this method.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    // Each branch writes a literal number, so the wire value is fixed by this switch and not by
    // however the enum's members are numbered. Reordering or renumbering the enum therefore does
    // not change the bytes sent, but every newly added member needs its own case here or it falls
    // into the default branch.
    switch (errorCode)
    {
      // This branch matches the value -1 through a cast, so it works whether or not the enum has a
      // named member at -1. Protobuf writes a negative int32 varint sign-extended to 64 bits, so
      // this case costs ten bytes after the 0x08 header, unlike the one-byte encodings of the
      // small positive codes below.
      case (global::Net.ErrorCode)(-1):
        ProtoWriter.WriteInt32(-1, writer);
        break;
      // The success code goes out as 0, so a successful reply produces the two bytes 0x08 0x00
      // before any rank entries.
      case global::Net.ErrorCode.ERR_Success:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case global::Net.ErrorCode.ERR_Test:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case global::Net.ErrorCode.ERR_AcceptTimeout:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case global::Net.ErrorCode.ERR_FlooderOrInfluxError:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case global::Net.ErrorCode.ERR_MessageTypeNotMatch:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case global::Net.ErrorCode.ERR_InvalidSeriliazedError:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case global::Net.ErrorCode.ERR_PbSerializeError:
        ProtoWriter.WriteInt32(6, writer);
        break;
      case global::Net.ErrorCode.ERR_PbDeserializeError:
        ProtoWriter.WriteInt32(7, writer);
        break;
      case global::Net.ErrorCode.ERR_ConnectGateKeyError:
        ProtoWriter.WriteInt32(8, writer);
        break;
      case global::Net.ErrorCode.ERR_NetWatcherError:
        ProtoWriter.WriteInt32(9, writer);
        break;
      case global::Net.ErrorCode.ERR_MsgPathNoFindUnit:
        ProtoWriter.WriteInt32(10, writer);
        break;
      case global::Net.ErrorCode.ERR_CrossActorMsgFail:
        ProtoWriter.WriteInt32(11, writer);
        break;
      case global::Net.ErrorCode.ERR_SceneTransferError:
        ProtoWriter.WriteInt32(12, writer);
        break;
      case global::Net.ErrorCode.ERR_NetworkError:
        ProtoWriter.WriteInt32(13, writer);
        break;
      case global::Net.ErrorCode.ERR_AccountLoginError:
        ProtoWriter.WriteInt32(14, writer);
        break;
      case global::Net.ErrorCode.ERR_CreateRoleParamError:
        ProtoWriter.WriteInt32(15, writer);
        break;
      case global::Net.ErrorCode.ERR_UnitBeRemoved:
        ProtoWriter.WriteInt32(16, writer);
        break;
      case global::Net.ErrorCode.ERR_CoinNotEnoughError:
        ProtoWriter.WriteInt32(17, writer);
        break;
      case global::Net.ErrorCode.ERR_DiamondNotEnoughError:
        ProtoWriter.WriteInt32(18, writer);
        break;
      case global::Net.ErrorCode.ERR_TaskAlreadyRecvAwardError:
        ProtoWriter.WriteInt32(19, writer);
        break;
      // As a traced example, a reply with ERR_BagIsFullError writes the header 0x08 and then 20 as
      // the single varint byte 0x14. With a null guild_war_ranks those two bytes are the whole
      // body.
      case global::Net.ErrorCode.ERR_BagIsFullError:
        ProtoWriter.WriteInt32(20, writer);
        break;
      case global::Net.ErrorCode.ERR_ItemNotExistError:
        ProtoWriter.WriteInt32(21, writer);
        break;
      case global::Net.ErrorCode.ERR_CompareItemTypeNotMatchError:
        ProtoWriter.WriteInt32(22, writer);
        break;
      case global::Net.ErrorCode.ERR_RequestRepeatedly:
        ProtoWriter.WriteInt32(23, writer);
        break;
      case global::Net.ErrorCode.ERR_ItemNotEnoughError:
        ProtoWriter.WriteInt32(24, writer);
        break;
      case global::Net.ErrorCode.ERR_CheckLoginFail:
        ProtoWriter.WriteInt32(25, writer);
        break;
      case global::Net.ErrorCode.ERR_CreateRoleNickFormatError:
        ProtoWriter.WriteInt32(26, writer);
        break;
      case global::Net.ErrorCode.ERR_CreateRoleNickRepeatedError:
        ProtoWriter.WriteInt32(27, writer);
        break;
      case global::Net.ErrorCode.ERR_CreateRoleNickFilterError:
        ProtoWriter.WriteInt32(28, writer);
        break;
      case global::Net.ErrorCode.ERR_CreateRoleParameterInvalidError:
        ProtoWriter.WriteInt32(29, writer);
        break;
      case global::Net.ErrorCode.ERR_DbOperateError:
        ProtoWriter.WriteInt32(30, writer);
        break;
      case global::Net.ErrorCode.ERR_RoleLevelNotEnoughError:
        ProtoWriter.WriteInt32(31, writer);
        break;
      case global::Net.ErrorCode.ERR_BossLevelNotEnoughError:
        ProtoWriter.WriteInt32(32, writer);
        break;
      case global::Net.ErrorCode.ERR_BossHpZero:
        ProtoWriter.WriteInt32(33, writer);
        break;
      case global::Net.ErrorCode.ERR_TransportTimeOut:
        ProtoWriter.WriteInt32(34, writer);
        break;
      case global::Net.ErrorCode.ERR_ConfigNotExist:
        ProtoWriter.WriteInt32(35, writer);
        break;
      case global::Net.ErrorCode.ERR_NoOwnCurCharacter:
        ProtoWriter.WriteInt32(36, writer);
        break;
      case global::Net.ErrorCode.ERR_QTENoPassError:
        ProtoWriter.WriteInt32(37, writer);
        break;
      case global::Net.ErrorCode.ERR_AccountFreezaError:
        ProtoWriter.WriteInt32(38, writer);
        break;
      case global::Net.ErrorCode.ERR_ClientCheatError:
        ProtoWriter.WriteInt32(39, writer);
        break;
      case global::Net.ErrorCode.ERR_SystemOutSwitchError:
        ProtoWriter.WriteInt32(40, writer);
        break;
      case global::Net.ErrorCode.ERR_ClientVersionInconformity:
        ProtoWriter.WriteInt32(41, writer);
        break;
      case global::Net.ErrorCode.ERR_NotFindPlayerError:
        ProtoWriter.WriteInt32(42, writer);
        break;
      case global::Net.ErrorCode.ERR_LimitBuySalePosError:
        ProtoWriter.WriteInt32(43, writer);
        break;
      case global::Net.ErrorCode.ERR_LimitBuyBuyCntError:
        ProtoWriter.WriteInt32(44, writer);
        break;
      case global::Net.ErrorCode.ERR_LimitBuyItemNotExist:
        ProtoWriter.WriteInt32(45, writer);
        break;
      case global::Net.ErrorCode.ERR_LimitBuyItemTimeOut:
        ProtoWriter.WriteInt32(46, writer);
        break;
      case global::Net.ErrorCode.ERR_ItemHaveSealError:
        ProtoWriter.WriteInt32(47, writer);
        break;
      case global::Net.ErrorCode.ERR_ItemNotSealError:
        ProtoWriter.WriteInt32(48, writer);
        break;
      case global::Net.ErrorCode.ERR_YieldPrecedenceError:
        ProtoWriter.WriteInt32(49, writer);
        break;
      case global::Net.ErrorCode.ERR_TryTrigerRelive:
        ProtoWriter.WriteInt32(50, writer);
        break;
      case global::Net.ErrorCode.ERR_TrainningAwardRepeatedly:
        ProtoWriter.WriteInt32(51, writer);
        break;
      case global::Net.ErrorCode.ERR_TrainningAwardError:
        ProtoWriter.WriteInt32(52, writer);
        break;
      // ERR_BagIsLocked is a distinct enum member from ERR_BagLocked further down, and the two map
      // to different numbers, 53 here and 145 there.
      case global::Net.ErrorCode.ERR_BagIsLocked:
        ProtoWriter.WriteInt32(53, writer);
        break;
      case global::Net.ErrorCode.ERR_ReliveAnytiBuyError:
        ProtoWriter.WriteInt32(54, writer);
        break;
      case global::Net.ErrorCode.ERR_SameItemError:
        ProtoWriter.WriteInt32(55, writer);
        break;
      case global::Net.ErrorCode.ERR_SameItemCountError:
        ProtoWriter.WriteInt32(56, writer);
        break;
      case global::Net.ErrorCode.ERR_WashGemLockOneError:
        ProtoWriter.WriteInt32(57, writer);
        break;
      case global::Net.ErrorCode.ERR_WashGemLockTwoError:
        ProtoWriter.WriteInt32(58, writer);
        break;
      case global::Net.ErrorCode.ERR_WashGemLockThreeError:
        ProtoWriter.WriteInt32(59, writer);
        break;
      case global::Net.ErrorCode.ERR_Pve_LevelOutOfMax:
        ProtoWriter.WriteInt32(60, writer);
        break;
      case global::Net.ErrorCode.ERR_Pve_LevelOutOfLockMax:
        ProtoWriter.WriteInt32(61, writer);
        break;
      case global::Net.ErrorCode.ERR_Pve_OutOfCounter:
        ProtoWriter.WriteInt32(62, writer);
        break;
      case global::Net.ErrorCode.ERR_RecentlyFriendsAlreadyExist:
        ProtoWriter.WriteInt32(63, writer);
        break;
      case global::Net.ErrorCode.ERR_FriendsAlreadyExist:
        ProtoWriter.WriteInt32(64, writer);
        break;
      case global::Net.ErrorCode.ERR_FriendsNotExist:
        ProtoWriter.WriteInt32(65, writer);
        break;
      case global::Net.ErrorCode.ERR_FriendsQueueNotExist:
        ProtoWriter.WriteInt32(66, writer);
        break;
      case global::Net.ErrorCode.ERR_FriendsQueueAlreadyExist:
        ProtoWriter.WriteInt32(67, writer);
        break;
      case global::Net.ErrorCode.ERR_BeforeRecentlyFriendsAlreadyExist:
        ProtoWriter.WriteInt32(68, writer);
        break;
      case global::Net.ErrorCode.ERR_FriendsServerNotExist:
        ProtoWriter.WriteInt32(69, writer);
        break;
      case global::Net.ErrorCode.ERR_ReliveTimeLimitError:
        ProtoWriter.WriteInt32(70, writer);
        break;
      case global::Net.ErrorCode.ERR_ReliveCostItemNotEnough:
        ProtoWriter.WriteInt32(71, writer);
        break;
      case global::Net.ErrorCode.ERR_RankParamError:
        ProtoWriter.WriteInt32(72, writer);
        break;
      case global::Net.ErrorCode.ERR_RankListLengthError:
        ProtoWriter.WriteInt32(73, writer);
        break;
      case global::Net.ErrorCode.ERR_DataNotInt:
        ProtoWriter.WriteInt32(74, writer);
        break;
      case global::Net.ErrorCode.ERR_SkillIdDataIsOutOfMax:
        ProtoWriter.WriteInt32(75, writer);
        break;
      case global::Net.ErrorCode.ERR_SkillLastReachedDataIsEmpty:
        ProtoWriter.WriteInt32(76, writer);
        break;
      case global::Net.ErrorCode.ERR_SkillIdNotExist:
        ProtoWriter.WriteInt32(77, writer);
        break;
      case global::Net.ErrorCode.ERR_ItemCanNotSell:
        ProtoWriter.WriteInt32(78, writer);
        break;
      case global::Net.ErrorCode.ERR_ItemSellNeedConfirm:
        ProtoWriter.WriteInt32(79, writer);
        break;
      case global::Net.ErrorCode.ERR_InTeamError:
        ProtoWriter.WriteInt32(80, writer);
        break;
      case global::Net.ErrorCode.ERR_TimeNotEnough:
        ProtoWriter.WriteInt32(81, writer);
        break;
      case global::Net.ErrorCode.ERR_CountNotEnough:
        ProtoWriter.WriteInt32(82, writer);
        break;
      case global::Net.ErrorCode.ERR_TeamNotExist:
        ProtoWriter.WriteInt32(83, writer);
        break;
      case global::Net.ErrorCode.ERR_RoleAlreadyInOtherTeam:
        ProtoWriter.WriteInt32(84, writer);
        break;
      case global::Net.ErrorCode.ERR_QuickExitWithoutTeam:
        ProtoWriter.WriteInt32(85, writer);
        break;
      case global::Net.ErrorCode.ERR_RealNameCertificationFailed:
        ProtoWriter.WriteInt32(86, writer);
        break;
      case global::Net.ErrorCode.ERR_LoginSessionIdIsNull:
        ProtoWriter.WriteInt32(87, writer);
        break;
      case global::Net.ErrorCode.ERR_CannotCreateMoreRole:
        ProtoWriter.WriteInt32(88, writer);
        break;
      case global::Net.ErrorCode.ERR_GetRoleLackParam:
        ProtoWriter.WriteInt32(89, writer);
        break;
      case global::Net.ErrorCode.ERR_GetRoleNoOwn:
        ProtoWriter.WriteInt32(90, writer);
        break;
      case global::Net.ErrorCode.ERR_ClientNotInRoom:
        ProtoWriter.WriteInt32(91, writer);
        break;
      case global::Net.ErrorCode.ERR_RoomOwnerOffline:
        ProtoWriter.WriteInt32(92, writer);
        break;
      case global::Net.ErrorCode.ERR_Gm_LimitInfo_Null:
        ProtoWriter.WriteInt32(93, writer);
        break;
      case global::Net.ErrorCode.ERR_Gm_OverNum:
        ProtoWriter.WriteInt32(94, writer);
        break;
      case global::Net.ErrorCode.ERR_RoomNotExist:
        ProtoWriter.WriteInt32(95, writer);
        break;
      case global::Net.ErrorCode.ERR_CommandStrangth:
        ProtoWriter.WriteInt32(96, writer);
        break;
      case global::Net.ErrorCode.ERR_CommandSpeed:
        ProtoWriter.WriteInt32(97, writer);
        break;
      case global::Net.ErrorCode.ERR_CommandSmart:
        ProtoWriter.WriteInt32(98, writer);
        break;
      case global::Net.ErrorCode.ERR_ChooseTowMoring:
        ProtoWriter.WriteInt32(99, writer);
        break;
      // From this branch on, the numbers are at least 128, so their varints take two bytes each.
      // For example, ERR_ActivityOver's 128 is written as 0x80 0x01.
      case global::Net.ErrorCode.ERR_PropsNotEnough:
        ProtoWriter.WriteInt32(100, writer);
        break;
      case global::Net.ErrorCode.ERR_RoomBeInOtherBatter:
        ProtoWriter.WriteInt32(101, writer);
        break;
      case global::Net.ErrorCode.ERR_CanNotSellCurCard:
        ProtoWriter.WriteInt32(102, writer);
        break;
      case global::Net.ErrorCode.ERR_ConformIllegality:
        ProtoWriter.WriteInt32(103, writer);
        break;
      case global::Net.ErrorCode.ERR_RoomRemove:
        ProtoWriter.WriteInt32(104, writer);
        break;
      case global::Net.ErrorCode.ERR_ClientOperate:
        ProtoWriter.WriteInt32(105, writer);
        break;
      case global::Net.ErrorCode.ERR_GoldNotEnough:
        ProtoWriter.WriteInt32(106, writer);
        break;
      case global::Net.ErrorCode.ERR_ArenaIsRefresh:
        ProtoWriter.WriteInt32(107, writer);
        break;
      case global::Net.ErrorCode.ERR_ArenaCannotFindPlayer:
        ProtoWriter.WriteInt32(108, writer);
        break;
      case global::Net.ErrorCode.ERR_ArenaHaveBeenRaided:
        ProtoWriter.WriteInt32(109, writer);
        break;
      case global::Net.ErrorCode.ERR_ArenaIsNotOpen:
        ProtoWriter.WriteInt32(110, writer);
        break;
      case global::Net.ErrorCode.ERR_ArenaCannotRaidSelf:
        ProtoWriter.WriteInt32(111, writer);
        break;
      case global::Net.ErrorCode.ERR_ArenaCanRechallenge:
        ProtoWriter.WriteInt32(112, writer);
        break;
      case global::Net.ErrorCode.ERR_ArenaGetRankAward:
        ProtoWriter.WriteInt32(113, writer);
        break;
      case global::Net.ErrorCode.ERR_ArenaGetBetterRankAward:
        ProtoWriter.WriteInt32(114, writer);
        break;
      case global::Net.ErrorCode.ERR_ArenaGetRankRankIsNull:
        ProtoWriter.WriteInt32(115, writer);
        break;
      case global::Net.ErrorCode.ERR_WorldBossRepeatly:
        ProtoWriter.WriteInt32(116, writer);
        break;
      case global::Net.ErrorCode.ERR_NotReachCurrentLevel:
        ProtoWriter.WriteInt32(117, writer);
        break;
      case global::Net.ErrorCode.ERR_WorldBossIsClosed:
        ProtoWriter.WriteInt32(118, writer);
        break;
      case global::Net.ErrorCode.ERR_WorldRankMaxSize:
        ProtoWriter.WriteInt32(119, writer);
        break;
      case global::Net.ErrorCode.ERR_SealTypeError:
        ProtoWriter.WriteInt32(120, writer);
        break;
      case global::Net.ErrorCode.ERR_DelItemNotExistError:
        ProtoWriter.WriteInt32(121, writer);
        break;
      case global::Net.ErrorCode.ERR_NoMoreTaskCanBack:
        ProtoWriter.WriteInt32(122, writer);
        break;
      case global::Net.ErrorCode.ERR_HasRechallengeTimes:
        ProtoWriter.WriteInt32(123, writer);
        break;
      case global::Net.ErrorCode.ERR_NoDemandRecruit:
        ProtoWriter.WriteInt32(124, writer);
        break;
      case global::Net.ErrorCode.ERR_CannotRecharge:
        ProtoWriter.WriteInt32(125, writer);
        break;
      case global::Net.ErrorCode.ERR_BossHaveEndError:
        ProtoWriter.WriteInt32(126, writer);
        break;
      // This is the last code that fits in a one-byte varint, since 127 is the largest value below
      // the 0x80 continuation bit.
      case global::Net.ErrorCode.ERR_ArenaAtkCountLimit:
        ProtoWriter.WriteInt32(127, writer);
        break;
      case global::Net.ErrorCode.ERR_ActivityOver:
        ProtoWriter.WriteInt32(128, writer);
        break;
      // ERR_OtherError is an ordinary named member with its own number, 129, in this switch. It is
      // not a fallback: an unlisted value does not become 129 but goes to the default branch.
      case global::Net.ErrorCode.ERR_OtherError:
        ProtoWriter.WriteInt32(129, writer);
        break;
      case global::Net.ErrorCode.ERR_BossAlreadyBorn:
        ProtoWriter.WriteInt32(130, writer);
        break;
      case global::Net.ErrorCode.ERR_NoYetTransfer:
        ProtoWriter.WriteInt32(131, writer);
        break;
      case global::Net.ErrorCode.ERR_UnitHaveDead:
        ProtoWriter.WriteInt32(132, writer);
        break;
      case global::Net.ErrorCode.ERR_CreateGuildNameError:
        ProtoWriter.WriteInt32(133, writer);
        break;
      case global::Net.ErrorCode.ERR_NoNextLevel:
        ProtoWriter.WriteInt32(134, writer);
        break;
      case global::Net.ErrorCode.ERR_GetGuildPhotoError:
        ProtoWriter.WriteInt32(135, writer);
        break;
      case global::Net.ErrorCode.ERR_MpNotEnough:
        ProtoWriter.WriteInt32(136, writer);
        break;
      case global::Net.ErrorCode.ERR_CannotResetSkillPoint:
        ProtoWriter.WriteInt32(137, writer);
        break;
      case global::Net.ErrorCode.ERR_TogetherNoMoreAward:
        ProtoWriter.WriteInt32(138, writer);
        break;
      case global::Net.ErrorCode.ERR_TogetherHadGetAward:
        ProtoWriter.WriteInt32(139, writer);
        break;
      case global::Net.ErrorCode.ERR_TowerNoEnterCount:
        ProtoWriter.WriteInt32(140, writer);
        break;
      case global::Net.ErrorCode.ERR_OpenServerTitleIsAlreadyCollected:
        ProtoWriter.WriteInt32(141, writer);
        break;
      case global::Net.ErrorCode.ERR_NoOpenTitle:
        ProtoWriter.WriteInt32(142, writer);
        break;
      case global::Net.ErrorCode.ERR_NoOpenTitleCollect:
        ProtoWriter.WriteInt32(143, writer);
        break;
      case global::Net.ErrorCode.ERR_TitleCollectCountError:
        ProtoWriter.WriteInt32(144, writer);
        break;
      case global::Net.ErrorCode.ERR_BagLocked:
        ProtoWriter.WriteInt32(145, writer);
        break;
      case global::Net.ErrorCode.ERR_RetryAutoPara:
        ProtoWriter.WriteInt32(146, writer);
        break;
      case global::Net.ErrorCode.ERR_GetOutgetParmaAutoParam:
        ProtoWriter.WriteInt32(147, writer);
        break;
      case global::Net.ErrorCode.ERR_TitleLimited:
        ProtoWriter.WriteInt32(148, writer);
        break;
      case global::Net.ErrorCode.ERR_RollAlreadyHaveTheEquipment:
        ProtoWriter.WriteInt32(149, writer);
        break;
      case global::Net.ErrorCode.ERR_RoldEquipNumBeyond:
        ProtoWriter.WriteInt32(150, writer);
        break;
      case global::Net.ErrorCode.ERR_NoGuildId:
        ProtoWriter.WriteInt32(151, writer);
        break;
      case global::Net.ErrorCode.ERR_ReplyItemNotExist:
        ProtoWriter.WriteInt32(152, writer);
        break;
      case global::Net.ErrorCode.ERR_NoFreeTimesForGuildScienceResearch:
        ProtoWriter.WriteInt32(153, writer);
        break;
      case global::Net.ErrorCode.ERR_SkillAlreadyEquiped:
        ProtoWriter.WriteInt32(154, writer);
        break;
      case global::Net.ErrorCode.ERR_SkillPointNotEnough:
        ProtoWriter.WriteInt32(155, writer);
        break;
      case global::Net.ErrorCode.ERR_RivalViolation:
        ProtoWriter.WriteInt32(156, writer);
        break;
      case global::Net.ErrorCode.ERR_TeamEnterNotOpen:
        ProtoWriter.WriteInt32(157, writer);
        break;
      case global::Net.ErrorCode.ERR_TeamAlreadyInFight:
        ProtoWriter.WriteInt32(158, writer);
        break;
      case global::Net.ErrorCode.ERR_TeamMateAlreadyInformGate:
        ProtoWriter.WriteInt32(159, writer);
        break;
      case global::Net.ErrorCode.ERR_TeamNotMateOper:
        ProtoWriter.WriteInt32(160, writer);
        break;
      case global::Net.ErrorCode.ERR_TeamChangeWrongStatus:
        ProtoWriter.WriteInt32(161, writer);
        break;
      // This is the highest number this switch emits, 162, so the values written for field 1 run
      // from -1 through 162 with no gaps.
      case global::Net.ErrorCode.ERR_YourTeamHasAlreadyInMap:
        ProtoWriter.WriteInt32(162, writer);
        break;
      // Any enum value with no case above, including numeric values with no named member, ends up
      // here instead of being written as its raw number.
      default:
        // ThrowEnumException receives the writer and the boxed value, so the error can report the
        // value that could not be mapped. No value follows the field 1 header in this case.
        ProtoWriter.ThrowEnumException(writer, (object) errorCode);
        break;
    }
    // A null list returns right after field 1, and an empty list writes nothing in the loop below,
    // so a reader cannot tell null from empty on the wire. Either way the message is just the
    // error code.
    if (obj.guild_war_ranks == null)
      return;
    // The List enumerator is a struct, and disposing it through using does not box it. List's
    // enumerator throws InvalidOperationException on MoveNext if the list is changed while this
    // loop runs, so guild_war_ranks must not be modified during serialization.
    using (List<global::Net.GuildWarRank>.Enumerator enumerator = obj.guild_war_ranks.GetEnumerator())
    {
      // Field 2 is repeated and not packed. Each element gets its own header and length-delimited
      // body, so N ranks produce N separate field 2 records in list order.
      while (enumerator.MoveNext())
      {
        global::Net.GuildWarRank current = enumerator.Current;
        // The header for field 2 with wire type String is the byte 0x12, which is (2 << 3) | 2. It
        // must come before StartSubItem, because the sub-item's length prefix follows the header
        // directly.
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        // StartSubItem opens a nested region whose byte length is written once EndSubItem closes
        // it. The returned token identifies this region, and each iteration must start and end its
        // own region before the next header is written.
        SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
        // The overload for GuildWarRank writes the element's fields into the open region, using
        // the same writer. Whatever it emits counts toward the length recorded when the token is
        // closed.
        net_proto_serializer_6.Write(current, writer);
        // EndSubItem closes the region opened with this token, so the length prefix covers exactly
        // the bytes written by the nested call. Skipping or reordering this call would leave the
        // region open when the next field 2 header is written.
        ProtoWriter.EndSubItem(token, writer);
      }
    }
  }
}
