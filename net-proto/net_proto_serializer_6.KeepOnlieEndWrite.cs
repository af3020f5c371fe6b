/*
 * Serializes an S2C_KeepOnlieEnd message into protobuf wire format through a ProtoWriter, as one
 * static Write method of a partial TypeModel class. It first rejects any instance whose runtime
 * type is not exactly S2C_KeepOnlieEnd. It then writes field 1 as a varint holding the error code,
 * translated case by case into a fixed integer. Fields 2 and 3 follow as length-delimited nested
 * messages, written only when they are not null. Each nested message is written by the Write
 * overload for its own type on the same writer, so all output lands in one stream in field order
 * 1, 2, 3, and the writer's position and sub-item tokens are the only state the steps share.
 */
using Net;
using System;

public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Callers must pass a non-null instance, since the first statement calls instance.GetType()
	/// and a null would throw NullReferenceException before anything is written.
	/// </summary>
	private static void Write(S2C_KeepOnlieEnd instance, global::ProtoBuf.ProtoWriter writer)
	{
		// The comparison is on the exact runtime type rather than an "is" test, so a derived class
		// is rejected; without it, any extra members of a subtype would be left out of the output
		// with no error.
		if (instance.GetType() != typeof(S2C_KeepOnlieEnd))
		{
			// protobuf-net's helper throws here, naming both the expected and the actual type, so
			// a mismatched instance produces no bytes at all.
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S2C_KeepOnlieEnd), instance.GetType());
		}
		// The field is read once into a local, so the switch and the default branch's exception
		// both see the same value.
		ErrorCode errorCode = instance.errorCode;
		// Field 1's header goes out unconditionally, before the value is known to be valid. The
		// key byte is (1 << 3) | 0 = 8, field 1 with varint wire type 0. Field 1 therefore appears
		// even for Success, unlike fields 2 and 3, which vanish when null. If the default branch
		// throws, this header is already in the writer, so the output of a throwing call is
		// incomplete.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// Each enum member is mapped to a literal wire integer instead of being cast, so these
		// labels, not the enum's own numbering, fix what is sent. A member added to ErrorCode
		// without its own case here reaches the default branch and throws.
		switch (errorCode)
		{
		// NotFind is the only case that writes a negative number.
		case ErrorCode.NotFind:
			// As an Int32 varint, -1 is sign-extended to 64 bits and takes ten bytes: nine bytes
			// of 0xFF followed by 0x01.
			global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), writer);
			break;
		// Success still gets an explicit 0 on the wire, one byte after the header, rather than
		// being skipped.
		case ErrorCode.Success:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		// From Success onward the wire numbers rise by exactly one per case, with no gaps, up to
		// 162. When inserting a case, the numbers already assigned below it must stay as they are.
		case ErrorCode.NotInOnlyQueue:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case ErrorCode.OutSchedule:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case ErrorCode.NoGold:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case ErrorCode.MisFunction:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		case ErrorCode.ProcessAllComplete:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			break;
		case ErrorCode.NoActive:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			break;
		case ErrorCode.NoInitData:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
			break;
		case ErrorCode.RPCIsNotWork1:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
			break;
		case ErrorCode.RPCIsNotWork2:
			global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
			break;
		case ErrorCode.DataCantSet:
			global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
			break;
		case ErrorCode.DataCantGet:
			global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
			break;
		case ErrorCode.NoSellTime:
			global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
			break;
		// This label casts the raw number 13 to ErrorCode, so an ErrorCode holding 13 serializes
		// as 13 instead of falling through to the default branch.
		case (ErrorCode)(13):
			global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
			break;
		case ErrorCode.ReqNoRequest:
			global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
			break;
		case ErrorCode.ReqNoFriend:
			global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
			break;
		case ErrorCode.PackageFull:
			global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
			break;
		case ErrorCode.SendMailTooFrequent:
			global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
			break;
		case ErrorCode.SendMailTooLong:
			global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
			break;
		case ErrorCode.NameRepeat:
			global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
			break;
		case ErrorCode.UIDError:
			global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
			break;
		case ErrorCode.TooFastRequest:
			global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
			break;
		case ErrorCode.PackageError:
			global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
			break;
		case ErrorCode.RepeatedChatMessage:
			global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
			break;
		case ErrorCode.MsgProcessError:
			global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
			break;
		// As with 13 above, an ErrorCode holding the raw value 25 is matched by this cast label
		// and written as 25.
		case (ErrorCode)(25):
			global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
			break;
		case ErrorCode.DirtyWords:
			global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
			break;
		case ErrorCode.RemovedPlayerHadAchievement:
			global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
			break;
		case ErrorCode.ActiveNotFind:
			global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
			break;
		case ErrorCode.HaveEmptyAchievmentNode:
			global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
			break;
		case ErrorCode.NoInitedAccount:
			global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
			break;
		case ErrorCode.HandleUserDataError:
			global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
			break;
		case ErrorCode.SelfCannotHelp:
			global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
			break;
		case ErrorCode.AchievementNoFinish:
			global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
			break;
		case ErrorCode.SensitiveVocabulary:
			global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
			break;
		case ErrorCode.CommentTooShort:
			global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
			break;
		case ErrorCode.RepetitiveRequest:
			global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
			break;
		case ErrorCode.NameContainKeyWord:
			global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
			break;
		case ErrorCode.CharacterNameTooLong:
			global::ProtoBuf.ProtoWriter.WriteInt32(38, writer);
			break;
		case ErrorCode.CharacterNameOutOfRange:
			global::ProtoBuf.ProtoWriter.WriteInt32(39, writer);
			break;
		case ErrorCode.AccountNoFind:
			global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
			break;
		case ErrorCode.CharacterNameSpecialSymbol:
			global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
			break;
		case ErrorCode.ReloadResError:
			global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
			break;
		case ErrorCode.BoxNoFind:
			global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
			break;
		case ErrorCode.ReloadJsonLoadActivityError1:
			global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
			break;
		case ErrorCode.ReloadJsonLoadActivityError2:
			global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
			break;
		case ErrorCode.ReloadJsonLoadActivityError3:
			global::ProtoBuf.ProtoWriter.WriteInt32(46, writer);
			break;
		case ErrorCode.Support:
			global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
			break;
		case ErrorCode.AreaNoFind:
			global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
			break;
		case ErrorCode.VipError:
			global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
			break;
		case ErrorCode.PlayerNoLockVipArea:
			global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
			break;
		case ErrorCode.CurClimbRecordIsNull:
			global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
			break;
		case ErrorCode.GetRankFail:
			global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
			break;
		case ErrorCode.SingleModeOccupied:
			global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
			break;
		case ErrorCode.NotEnterTheFightState:
			global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
			break;
		case ErrorCode.PlayerNoSvip:
			global::ProtoBuf.ProtoWriter.WriteInt32(55, writer);
			break;
		case ErrorCode.PlayerSvipLocked:
			global::ProtoBuf.ProtoWriter.WriteInt32(56, writer);
			break;
		case ErrorCode.GmTypeNotExist:
			global::ProtoBuf.ProtoWriter.WriteInt32(57, writer);
			break;
		case ErrorCode.PetNoFind:
			global::ProtoBuf.ProtoWriter.WriteInt32(58, writer);
			break;
		case ErrorCode.NoHaveLockedAchievementLeghts:
			global::ProtoBuf.ProtoWriter.WriteInt32(59, writer);
			break;
		case ErrorCode.NoCanUnlockAchievement:
			global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
			break;
		case ErrorCode.YJAreaInfoIsNull:
			global::ProtoBuf.ProtoWriter.WriteInt32(61, writer);
			break;
		case ErrorCode.MainCityCannotUpLv:
			global::ProtoBuf.ProtoWriter.WriteInt32(62, writer);
			break;
		case ErrorCode.NoHaveFriendRequest:
			global::ProtoBuf.ProtoWriter.WriteInt32(63, writer);
			break;
		case ErrorCode.FriendApplyLimitNumber:
			global::ProtoBuf.ProtoWriter.WriteInt32(64, writer);
			break;
		case ErrorCode.PlayerLevelNotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(65, writer);
			break;
		case ErrorCode.PlayerAlreadyLocked:
			global::ProtoBuf.ProtoWriter.WriteInt32(66, writer);
			break;
		case ErrorCode.OtherPlayerLocked:
			global::ProtoBuf.ProtoWriter.WriteInt32(67, writer);
			break;
		case ErrorCode.PlayerAlreadyUnLock:
			global::ProtoBuf.ProtoWriter.WriteInt32(68, writer);
			break;
		case ErrorCode.TeamFightCardNoFind:
			global::ProtoBuf.ProtoWriter.WriteInt32(69, writer);
			break;
		case ErrorCode.HaveNoTeamFightCard:
			global::ProtoBuf.ProtoWriter.WriteInt32(70, writer);
			break;
		case ErrorCode.TeamFightSkillNoFind:
			global::ProtoBuf.ProtoWriter.WriteInt32(71, writer);
			break;
		case ErrorCode.TeamFightCardConfigNoFind:
			global::ProtoBuf.ProtoWriter.WriteInt32(72, writer);
			break;
		case ErrorCode.AlreadyStrengThen:
			global::ProtoBuf.ProtoWriter.WriteInt32(73, writer);
			break;
		case ErrorCode.CardNotMax:
			global::ProtoBuf.ProtoWriter.WriteInt32(74, writer);
			break;
		case ErrorCode.StrengthenPotatoNotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(75, writer);
			break;
		case ErrorCode.StrengthenMoneyNotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(76, writer);
			break;
		case ErrorCode.CardStarLevelMax:
			global::ProtoBuf.ProtoWriter.WriteInt32(77, writer);
			break;
		case ErrorCode.CardStarPieceNotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(78, writer);
			break;
		case ErrorCode.AltarConditionl:
			global::ProtoBuf.ProtoWriter.WriteInt32(79, writer);
			break;
		case ErrorCode.RealAreaNoFind:
			global::ProtoBuf.ProtoWriter.WriteInt32(80, writer);
			break;
		case ErrorCode.DailyLoginIsComplete:
			global::ProtoBuf.ProtoWriter.WriteInt32(81, writer);
			break;
		case ErrorCode.TaskCantGet:
			global::ProtoBuf.ProtoWriter.WriteInt32(82, writer);
			break;
		case ErrorCode.TaskIsComplete:
			global::ProtoBuf.ProtoWriter.WriteInt32(83, writer);
			break;
		case ErrorCode.TimeTaskIsComplete:
			global::ProtoBuf.ProtoWriter.WriteInt32(84, writer);
			break;
		case ErrorCode.AreaBoxAlreadyOpenedBefore:
			global::ProtoBuf.ProtoWriter.WriteInt32(85, writer);
			break;
		case ErrorCode.AreaBoxNotOpened:
			global::ProtoBuf.ProtoWriter.WriteInt32(86, writer);
			break;
		case ErrorCode.ExchangeGoodsAlreadySellOut:
			global::ProtoBuf.ProtoWriter.WriteInt32(87, writer);
			break;
		case ErrorCode.InsufficientCostChanges:
			global::ProtoBuf.ProtoWriter.WriteInt32(88, writer);
			break;
		case ErrorCode.PosImForbiden:
			global::ProtoBuf.ProtoWriter.WriteInt32(89, writer);
			break;
		case ErrorCode.CampChooseZero:
			global::ProtoBuf.ProtoWriter.WriteInt32(90, writer);
			break;
		case ErrorCode.NotStartedServer:
			global::ProtoBuf.ProtoWriter.WriteInt32(91, writer);
			break;
		case ErrorCode.InvalidChoose:
			global::ProtoBuf.ProtoWriter.WriteInt32(92, writer);
			break;
		case ErrorCode.NotYetOpen:
			global::ProtoBuf.ProtoWriter.WriteInt32(93, writer);
			break;
		case ErrorCode.BoxAlreadyOpenedBefore:
			global::ProtoBuf.ProtoWriter.WriteInt32(94, writer);
			break;
		case ErrorCode.BoxAlreadyUsedDiceBefore:
			global::ProtoBuf.ProtoWriter.WriteInt32(95, writer);
			break;
		case ErrorCode.BoxNotOpenedYet:
			global::ProtoBuf.ProtoWriter.WriteInt32(96, writer);
			break;
		case ErrorCode.AscensionAlreadyOpenedBefore:
			global::ProtoBuf.ProtoWriter.WriteInt32(97, writer);
			break;
		case ErrorCode.DiceNotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(98, writer);
			break;
		case ErrorCode.DailyTaskNotComplete:
			global::ProtoBuf.ProtoWriter.WriteInt32(99, writer);
			break;
		case ErrorCode.EventAlreadyComplete:
			global::ProtoBuf.ProtoWriter.WriteInt32(100, writer);
			break;
		case ErrorCode.EventNotDiscovered:
			global::ProtoBuf.ProtoWriter.WriteInt32(101, writer);
			break;
		case ErrorCode.NowMaxLevel:
			global::ProtoBuf.ProtoWriter.WriteInt32(102, writer);
			break;
		case ErrorCode.EventContinue:
			global::ProtoBuf.ProtoWriter.WriteInt32(103, writer);
			break;
		case ErrorCode.NoFindEventActionItem:
			global::ProtoBuf.ProtoWriter.WriteInt32(104, writer);
			break;
		case ErrorCode.NoFindEvent:
			global::ProtoBuf.ProtoWriter.WriteInt32(105, writer);
			break;
		case ErrorCode.TowerCanNotMove:
			global::ProtoBuf.ProtoWriter.WriteInt32(106, writer);
			break;
		case ErrorCode.TowerEntityNoFindPos:
			global::ProtoBuf.ProtoWriter.WriteInt32(107, writer);
			break;
		case ErrorCode.TowerCantFindTheEntrance:
			global::ProtoBuf.ProtoWriter.WriteInt32(108, writer);
			break;
		case ErrorCode.TowerCantFindBefore:
			global::ProtoBuf.ProtoWriter.WriteInt32(109, writer);
			break;
		case ErrorCode.TowerStepNeed:
			global::ProtoBuf.ProtoWriter.WriteInt32(110, writer);
			break;
		case ErrorCode.AreaTypeErrorInTower:
			global::ProtoBuf.ProtoWriter.WriteInt32(111, writer);
			break;
		case ErrorCode.TowerMoveNeedInitBeforeItEvent:
			global::ProtoBuf.ProtoWriter.WriteInt32(112, writer);
			break;
		case ErrorCode.TowerEventIsLockForStep:
			global::ProtoBuf.ProtoWriter.WriteInt32(113, writer);
			break;
		case ErrorCode.TowerPassStepsError:
			global::ProtoBuf.ProtoWriter.WriteInt32(114, writer);
			break;
		case ErrorCode.TowerEventPosNotBeStay:
			global::ProtoBuf.ProtoWriter.WriteInt32(115, writer);
			break;
		case ErrorCode.GetRewardNeedMove:
			global::ProtoBuf.ProtoWriter.WriteInt32(116, writer);
			break;
		case ErrorCode.AlreadyGetRewardByTowerEvent:
			global::ProtoBuf.ProtoWriter.WriteInt32(117, writer);
			break;
		case ErrorCode.MapEvenyNoReset:
			global::ProtoBuf.ProtoWriter.WriteInt32(118, writer);
			break;
		case ErrorCode.WaveNotComplete:
			global::ProtoBuf.ProtoWriter.WriteInt32(119, writer);
			break;
		case ErrorCode.MapEventBossOverOne:
			global::ProtoBuf.ProtoWriter.WriteInt32(120, writer);
			break;
		case ErrorCode.TowerHeadNotInit:
			global::ProtoBuf.ProtoWriter.WriteInt32(121, writer);
			break;
		case ErrorCode.TowerCantFindExit:
			global::ProtoBuf.ProtoWriter.WriteInt32(122, writer);
			break;
		case ErrorCode.GiftNoFind:
			global::ProtoBuf.ProtoWriter.WriteInt32(123, writer);
			break;
		case ErrorCode.MapEvenyDoorError:
			global::ProtoBuf.ProtoWriter.WriteInt32(124, writer);
			break;
		case ErrorCode.MapEvenyFindItemError:
			global::ProtoBuf.ProtoWriter.WriteInt32(125, writer);
			break;
		case ErrorCode.PlayerNoLockPvp:
			global::ProtoBuf.ProtoWriter.WriteInt32(126, writer);
			break;
		case ErrorCode.HaveOccupationDefance:
			// 127 is the largest value that fits in a single varint byte (0x7F).
			global::ProtoBuf.ProtoWriter.WriteInt32(127, writer);
			break;
		case ErrorCode.NoHaveOccupationDefance:
			// 128 is the first value needing two varint bytes, 0x80 0x01. Every case from here to
			// 162 costs two bytes after the header.
			global::ProtoBuf.ProtoWriter.WriteInt32(128, writer);
			break;
		case ErrorCode.TowerNoCanMove:
			global::ProtoBuf.ProtoWriter.WriteInt32(129, writer);
			break;
		case ErrorCode.PVPTODAYTIMENOTENOUGH:
			global::ProtoBuf.ProtoWriter.WriteInt32(130, writer);
			break;
		case ErrorCode.PvpMaxMatchCount:
			global::ProtoBuf.ProtoWriter.WriteInt32(131, writer);
			break;
		case ErrorCode.PvpMaxClaimCount:
			global::ProtoBuf.ProtoWriter.WriteInt32(132, writer);
			break;
		case ErrorCode.PvpGoldNotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(133, writer);
			break;
		case ErrorCode.PvpMatchEnd:
			global::ProtoBuf.ProtoWriter.WriteInt32(134, writer);
			break;
		case ErrorCode.PvpBeClaim:
			global::ProtoBuf.ProtoWriter.WriteInt32(135, writer);
			break;
		case ErrorCode.PvpClaimNotExist:
			global::ProtoBuf.ProtoWriter.WriteInt32(136, writer);
			break;
		case ErrorCode.CampChosen:
			global::ProtoBuf.ProtoWriter.WriteInt32(137, writer);
			break;
		case ErrorCode.ReLiveLevelByTowerDoEmpty:
			global::ProtoBuf.ProtoWriter.WriteInt32(138, writer);
			break;
		case ErrorCode.TowerInitCostResNotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(139, writer);
			break;
		case ErrorCode.TowerMomentCostResNotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(140, writer);
			break;
		case ErrorCode.GuildNameRepeat:
			global::ProtoBuf.ProtoWriter.WriteInt32(141, writer);
			break;
		case ErrorCode.PvpSeasonEnd:
			global::ProtoBuf.ProtoWriter.WriteInt32(142, writer);
			break;
		case ErrorCode.PvpYesterdayNotEnd:
			global::ProtoBuf.ProtoWriter.WriteInt32(143, writer);
			break;
		case ErrorCode.PvpGradeNotExist:
			global::ProtoBuf.ProtoWriter.WriteInt32(144, writer);
			break;
		case ErrorCode.GuildApplyingMax:
			global::ProtoBuf.ProtoWriter.WriteInt32(145, writer);
			break;
		case ErrorCode.GuildIsInCD:
			global::ProtoBuf.ProtoWriter.WriteInt32(146, writer);
			break;
		case ErrorCode.PlayerAlreadyHasApply:
			global::ProtoBuf.ProtoWriter.WriteInt32(147, writer);
			break;
		case ErrorCode.DailyDungeonNotOverYet:
			global::ProtoBuf.ProtoWriter.WriteInt32(148, writer);
			break;
		case ErrorCode.PlayerNotAcceptInvitation:
			global::ProtoBuf.ProtoWriter.WriteInt32(149, writer);
			break;
		case ErrorCode.NowATeamNow:
			global::ProtoBuf.ProtoWriter.WriteInt32(150, writer);
			break;
		case ErrorCode.PlayerDataError:
			global::ProtoBuf.ProtoWriter.WriteInt32(151, writer);
			break;
		case ErrorCode.InvitedPlayerOffLine:
			global::ProtoBuf.ProtoWriter.WriteInt32(152, writer);
			break;
		case ErrorCode.AlreadyInvited:
			global::ProtoBuf.ProtoWriter.WriteInt32(153, writer);
			break;
		case ErrorCode.NoVIPPack:
			global::ProtoBuf.ProtoWriter.WriteInt32(154, writer);
			break;
		case ErrorCode.GuildAICountInsufficient:
			global::ProtoBuf.ProtoWriter.WriteInt32(155, writer);
			break;
		case ErrorCode.CannotCardAllDead:
			global::ProtoBuf.ProtoWriter.WriteInt32(156, writer);
			break;
		case ErrorCode.CannotCardCampCondition:
			global::ProtoBuf.ProtoWriter.WriteInt32(157, writer);
			break;
		case ErrorCode.TimeIsUp:
			global::ProtoBuf.ProtoWriter.WriteInt32(158, writer);
			break;
		case ErrorCode.TimeIsEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(159, writer);
			break;
		case ErrorCode.TowerTaskComplete:
			global::ProtoBuf.ProtoWriter.WriteInt32(160, writer);
			break;
		case ErrorCode.AlreadyReward:
			global::ProtoBuf.ProtoWriter.WriteInt32(161, writer);
			break;
		case ErrorCode.Remain:
			// Remain, written as 162, is the highest wire number this method emits.
			global::ProtoBuf.ProtoWriter.WriteInt32(162, writer);
			break;
		// This branch is reached by any value not matched by a label above.
		default:
			// protobuf-net's ThrowEnumException throws, so nothing after the switch runs. Fields 2
			// and 3 are never written, and the field 1 header already sent has no value after it.
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, errorCode);
			break;
		}
		// A null keeponline omits field 2 entirely, with neither header nor length, so a reader
		// sees the field as absent rather than empty.
		KeepOnline_Event keeponline = instance.keeponline;
		if (keeponline != null)
		{
			// WireType.String is protobuf's length-delimited wire type 2, used for nested messages
			// as well as text. The key byte is (2 << 3) | 2 = 18, or 0x12.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			// StartSubItem returns a token marking where the nested body begins, so that its
			// length prefix can be settled once the body's size is known. The matching EndSubItem
			// must receive this same token. Anything written between the two calls becomes part of
			// field 2's body.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(keeponline, writer);
			// Overload resolution on the static type KeepOnline_Event selects that type's own
			// Write method, which writes the nested fields into the open sub-item; this is not a
			// recursive call into this method.
			Write(keeponline, writer);
			// Closing the sub-item here, before field 3 starts, keeps field 3 at the top level of
			// this message instead of nesting it inside field 2.
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// The same optional pattern applies to field 3: a null reward writes nothing, and the
		// message simply ends after field 1 or field 2.
		DropReward reward = instance.reward;
		if (reward != null)
		{
			// The key byte here is (3 << 3) | 2 = 26, or 0x1A. This is field 3, again
			// length-delimited.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			// A fresh token for field 3's body is used here. It is a new local in its own block,
			// so it cannot be mixed up with field 2's token.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
			// Overload resolution on the static type DropReward selects that type's own Write
			// method, which writes the reward's fields into the open sub-item.
			Write(reward, writer);
			// This closes field 3's length-delimited body. When the method returns, the writer
			// sits just past the last field of this message, ready for whatever the caller writes
			// next.
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
	}
}
