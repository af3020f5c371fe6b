/*
 * Serializes a guild boss history response into protobuf wire format with protobuf-net's
 * ProtoWriter, as one member of a partial TypeModel class. Fields go out in ascending tag order.
 * Field 1 is the error code as a varint. Field 2 is each entry of the players list as its own
 * length-delimited sub-message. Field 3 is the optional kill_boss_player sub-message. Each nested
 * Net.GuildHistory is written by the Write overload that takes that type, and the call is
 * bracketed by StartSubItem and EndSubItem so that its length prefix is filled in after its body
 * is written.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class net_proto_serializer_6 : TypeModel 
{
	#pragma warning disable 612, 618
	/// <summary>
	/// Writes every field of obj into the writer's current message, and writes no outer length
	/// prefix of its own. The caller owns the writer, and any enclosing sub-item must already be
	/// open. A null obj fails at the GetType call below with a NullReferenceException before
	/// anything is written.
	/// </summary>
	private static void Write(Net.S2C_GuildBossGetHistory obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. An instance of a derived class makes
		// ThrowUnexpectedSubtype throw rather than being written as its base type, so fields
		// declared on the derived type can never be silently dropped.
		if(obj.GetType() != typeof(Net.S2C_GuildBossGetHistory)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GuildBossGetHistory), obj.GetType());
		
		// The value is read once into a local, so the switch and the range check in the default
		// branch both test the same value.
		Net.ErrorCode val = obj.errorCode;
		// The field 1 header goes out before the switch, so every path writes it, whatever the
		// enum value is. On the throwing default path the header is therefore already in the
		// output when the exception is raised, and the writer should not be reused for this
		// message afterward.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
// Each named case writes exactly (int)val, so the switch only chooses a branch and never changes
// the number on the wire. For example, if val is ConfigCheckFail, the case casts that same member
// back to int and writes it. Adding a case here does not alter the output for a value that is
// already accepted; only the default branch's bounds decide which other values are allowed.
switch((Net.ErrorCode)val)
		{
			case Net.ErrorCode.NoErr:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.NoErr,writer);
				break;
			case Net.ErrorCode.TooBusy:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.TooBusy,writer);
				break;
			case Net.ErrorCode.UserNotExist:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.UserNotExist,writer);
				break;
			case Net.ErrorCode.UserAgentNotExist:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.UserAgentNotExist,writer);
				break;
			case Net.ErrorCode.PassportInvalid:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.PassportInvalid,writer);
				break;
			case Net.ErrorCode.RepeatedLogin:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.RepeatedLogin,writer);
				break;
			// This case label is a cast of the raw number 6, not a named member. It behaves like
			// the others and writes the integer 6 unchanged.
			case (Net.ErrorCode)(6):
				ProtoWriter.WriteInt32((int)(Net.ErrorCode)(6),writer);
				break;
			case Net.ErrorCode.LoginKicked:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.LoginKicked,writer);
				break;
			case Net.ErrorCode.NotOurShard:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.NotOurShard,writer);
				break;
			case Net.ErrorCode.InstanceNotExist:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.InstanceNotExist,writer);
				break;
			case Net.ErrorCode.RoleNotExist:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.RoleNotExist,writer);
				break;
			case Net.ErrorCode.RoleNotChoose:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.RoleNotChoose,writer);
				break;
			case Net.ErrorCode.EssentialNotEnough:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.EssentialNotEnough,writer);
				break;
			case Net.ErrorCode.EssentialNeedMore:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.EssentialNeedMore,writer);
				break;
			case Net.ErrorCode.EssentialNeedLess:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.EssentialNeedLess,writer);
				break;
			case Net.ErrorCode.MaxLevelNotEnough:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.MaxLevelNotEnough,writer);
				break;
			case Net.ErrorCode.MaxLevelNeedMore:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.MaxLevelNeedMore,writer);
				break;
			case Net.ErrorCode.MaxLevelNeedLess:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.MaxLevelNeedLess,writer);
				break;
			case Net.ErrorCode.RebirthCntNotEnough:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.RebirthCntNotEnough,writer);
				break;
			case Net.ErrorCode.RebirthCntNeedMore:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.RebirthCntNeedMore,writer);
				break;
			case Net.ErrorCode.RebirthCntNeedLess:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.RebirthCntNeedLess,writer);
				break;
			case Net.ErrorCode.MiscItemNotEnough:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.MiscItemNotEnough,writer);
				break;
			case Net.ErrorCode.MiscItemNeedMore:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.MiscItemNeedMore,writer);
				break;
			case Net.ErrorCode.MiscItemNeedLess:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.MiscItemNeedLess,writer);
				break;
			case Net.ErrorCode.XpMiscItemNotEnough:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.XpMiscItemNotEnough,writer);
				break;
			case Net.ErrorCode.XpMiscItemNeedMore:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.XpMiscItemNeedMore,writer);
				break;
			case Net.ErrorCode.XpMiscItemNeedLess:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.XpMiscItemNeedLess,writer);
				break;
			case Net.ErrorCode.PositiveEssentialNotEnough:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.PositiveEssentialNotEnough,writer);
				break;
			case Net.ErrorCode.PositiveEssentialNeedMore:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.PositiveEssentialNeedMore,writer);
				break;
			case Net.ErrorCode.PositiveEssentialNeedLess:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.PositiveEssentialNeedLess,writer);
				break;
			case Net.ErrorCode.GuildContributionNotEnough:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GuildContributionNotEnough,writer);
				break;
			case Net.ErrorCode.GuildContributionNeedMore:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GuildContributionNeedMore,writer);
				break;
			case Net.ErrorCode.GuildContributionNeedLess:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GuildContributionNeedLess,writer);
				break;
			// This case is likewise a raw cast, so the value 33 is written as the varint 33 with
			// no mapping applied.
			case (Net.ErrorCode)(33):
				ProtoWriter.WriteInt32((int)(Net.ErrorCode)(33),writer);
				break;
			case Net.ErrorCode.DiamondNeedMore:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.DiamondNeedMore,writer);
				break;
			case Net.ErrorCode.DiamondNeedLess:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.DiamondNeedLess,writer);
				break;
			case Net.ErrorCode.UnknownPvpCheck:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.UnknownPvpCheck,writer);
				break;
			case Net.ErrorCode.InvalidPvpFightId:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.InvalidPvpFightId,writer);
				break;
			case Net.ErrorCode.NotOnlinePvpIndex:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.NotOnlinePvpIndex,writer);
				break;
			case Net.ErrorCode.OnlinePvpNotProcess:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.OnlinePvpNotProcess,writer);
				break;
			case Net.ErrorCode.LocalPvpNotEat:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.LocalPvpNotEat,writer);
				break;
			case Net.ErrorCode.GameSyncNoChanged:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncNoChanged,writer);
				break;
			case Net.ErrorCode.GameSyncNoSave:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncNoSave,writer);
				break;
			case Net.ErrorCode.GameSyncSmallVersion:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncSmallVersion,writer);
				break;
			case Net.ErrorCode.GameSyncSmallBuild:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncSmallBuild,writer);
				break;
			case Net.ErrorCode.GameSyncInvalidHeader:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncInvalidHeader,writer);
				break;
			case Net.ErrorCode.GameSyncDecompress:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncDecompress,writer);
				break;
			case Net.ErrorCode.GameSyncInvalidPb:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncInvalidPb,writer);
				break;
			case Net.ErrorCode.GameSyncInvalidU:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncInvalidU,writer);
				break;
			case Net.ErrorCode.GameSyncInvalidI:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncInvalidI,writer);
				break;
			case Net.ErrorCode.GameSyncInvalidV:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncInvalidV,writer);
				break;
			case Net.ErrorCode.GameSyncInvalidB:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncInvalidB,writer);
				break;
			case Net.ErrorCode.GameSyncInvalidL:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncInvalidL,writer);
				break;
			case Net.ErrorCode.GameSyncInvalidRp:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncInvalidRp,writer);
				break;
			case Net.ErrorCode.GameSyncNoDataChanged:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncNoDataChanged,writer);
				break;
			case Net.ErrorCode.GameSyncNoBaseChanged:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncNoBaseChanged,writer);
				break;
			case Net.ErrorCode.GameSyncThreadNoAcceptData:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncThreadNoAcceptData,writer);
				break;
			case Net.ErrorCode.GameSyncThreadTooManyData:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncThreadTooManyData,writer);
				break;
			case Net.ErrorCode.GameSyncPrevConnectionClosed:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncPrevConnectionClosed,writer);
				break;
			case Net.ErrorCode.GameSyncSyncThreadClosed:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncSyncThreadClosed,writer);
				break;
			case Net.ErrorCode.GameSyncCheckDB:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncCheckDB,writer);
				break;
			case Net.ErrorCode.DataBaseOperatorFailed:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.DataBaseOperatorFailed,writer);
				break;
			case Net.ErrorCode.GameSyncResetNotDBProcess:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncResetNotDBProcess,writer);
				break;
			case Net.ErrorCode.GameSyncResetUnlockData:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncResetUnlockData,writer);
				break;
			case Net.ErrorCode.GameSyncResetData:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncResetData,writer);
				break;
			case Net.ErrorCode.GameSyncResetUnlockExist:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncResetUnlockExist,writer);
				break;
			case Net.ErrorCode.GameSyncResetRestore:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncResetRestore,writer);
				break;
			case Net.ErrorCode.GameSyncResetClear:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncResetClear,writer);
				break;
			case Net.ErrorCode.GameSyncBackupNotDBProcess:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncBackupNotDBProcess,writer);
				break;
			case Net.ErrorCode.GameSyncBackupServerData:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncBackupServerData,writer);
				break;
			case Net.ErrorCode.GameSyncBackupClientData:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncBackupClientData,writer);
				break;
			case Net.ErrorCode.GameSyncBackupUnlockData:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncBackupUnlockData,writer);
				break;
			case Net.ErrorCode.GameSyncRestoreServerData:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncRestoreServerData,writer);
				break;
			case Net.ErrorCode.GameSyncRestoreClientData:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncRestoreClientData,writer);
				break;
			case Net.ErrorCode.GameSyncRestoreUnlockData:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncRestoreUnlockData,writer);
				break;
			case Net.ErrorCode.MatrixExpiredData:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.MatrixExpiredData,writer);
				break;
			case Net.ErrorCode.GameSyncNullToken:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncNullToken,writer);
				break;
			case Net.ErrorCode.GameSyncNullTag:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncNullTag,writer);
				break;
			case Net.ErrorCode.GameSyncLogicFailed:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncLogicFailed,writer);
				break;
			case Net.ErrorCode.GameSyncUpToDate:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncUpToDate,writer);
				break;
			case Net.ErrorCode.GameSyncRestoring:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncRestoring,writer);
				break;
			case Net.ErrorCode.GameSyncLoadDataFailed:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncLoadDataFailed,writer);
				break;
			case Net.ErrorCode.GameSyncLoadEmptyAction:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncLoadEmptyAction,writer);
				break;
			case Net.ErrorCode.GameSyncExceptionDataBase:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.GameSyncExceptionDataBase,writer);
				break;
			case Net.ErrorCode.UnknownProtocol:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.UnknownProtocol,writer);
				break;
			case Net.ErrorCode.ConfigShouldBeNull:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.ConfigShouldBeNull,writer);
				break;
			case Net.ErrorCode.ConfigNotFound:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.ConfigNotFound,writer);
				break;
			case Net.ErrorCode.ObjectVersionError:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.ObjectVersionError,writer);
				break;
			case Net.ErrorCode.ObjectConfigMismatch:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.ObjectConfigMismatch,writer);
				break;
			case Net.ErrorCode.ObjectConfigQualityError:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.ObjectConfigQualityError,writer);
				break;
			case Net.ErrorCode.ObjectConfigGroupError:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.ObjectConfigGroupError,writer);
				break;
			case Net.ErrorCode.ObjectNotExist:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.ObjectNotExist,writer);
				break;
			case Net.ErrorCode.ObjectIdNotMatch:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.ObjectIdNotMatch,writer);
				break;
			case Net.ErrorCode.ObjectAlreadyExist:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.ObjectAlreadyExist,writer);
				break;
			case Net.ErrorCode.AssetNotExist:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.AssetNotExist,writer);
				break;
			case Net.ErrorCode.AssetNotExistObj:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.AssetNotExistObj,writer);
				break;
			case Net.ErrorCode.AssetNotExistClass:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.AssetNotExistClass,writer);
				break;
			case Net.ErrorCode.QuestNotExist:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.QuestNotExist,writer);
				break;
			case Net.ErrorCode.AttrInvalidType:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.AttrInvalidType,writer);
				break;
			case Net.ErrorCode.AttrInvalidClass:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.AttrInvalidClass,writer);
				break;
			case Net.ErrorCode.AttrInvalidPos:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.AttrInvalidPos,writer);
				break;
			case Net.ErrorCode.AttrExceedOp:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.AttrExceedOp,writer);
				break;
			case Net.ErrorCode.AttrInvalidValue:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.AttrInvalidValue,writer);
				break;
			case Net.ErrorCode.DbOpRecordCreation:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.DbOpRecordCreation,writer);
				break;
			case Net.ErrorCode.DbOpRecordRunning:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.DbOpRecordRunning,writer);
				break;
			case Net.ErrorCode.DbOpRecordFailed:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.DbOpRecordFailed,writer);
				break;
			case Net.ErrorCode.DbOpRecordSuccess:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.DbOpRecordSuccess,writer);
				break;
			case Net.ErrorCode.DbOpRecordEmpty:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.DbOpRecordEmpty,writer);
				break;
			case Net.ErrorCode.RequestBind:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.RequestBind,writer);
				break;
			case Net.ErrorCode.ExceedLimit:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.ExceedLimit,writer);
				break;
			case Net.ErrorCode.ConfigCheckFail:
				ProtoWriter.WriteInt32((int)Net.ErrorCode.ConfigCheckFail,writer);
				break;
			// Any value that matches no case above ends up here. This includes numbers that are
			// cast into the enum but are not among the listed cases, because a C# enum variable
			// can hold any value of its underlying type.
			default:
				// The bounds are inclusive. A stray value of 100 with no case of its own is still
				// written as 100, while 163 or -2 goes to ThrowEnumException. An accepted -1 is
				// written by WriteInt32 as a negative int32 varint, which protobuf sign-extends to
				// ten bytes on the wire.
				if ((int)val >= -1 && (int)val <= 162)
					ProtoWriter.WriteInt32((int)val,writer);
				else
					ProtoWriter.ThrowEnumException(writer, val);
				break;
		}

		// A null list writes no field 2 at all, and so does an empty list, so a reader cannot tell
		// the two apart. Both decode as a repeated field with no entries.
		if (obj.players != null)
		{
			// The using block disposes the struct enumerator even if writing an element throws.
			// List enumeration throws InvalidOperationException if the list is modified while this
			// loop runs, so obj.players must not change during serialization.
			using (List<Net.GuildHistory>.Enumerator en = obj.players.GetEnumerator())
			{
				// Entries are written in list order, and each one carries its own tag, making the
				// field unpacked and repeated. The reader rebuilds the list by appending one
				// element per field 2 occurrence, so the order is kept.
				while (en.MoveNext())
				{
					// The element is not checked for null here; it is passed straight to
					// StartSubItem and the nested Write call below.
					Net.GuildHistory elem = en.Current;
					{
						// WireType.String means length-delimited, which is how a nested message is
						// encoded. The header must come before StartSubItem, because that call
						// reserves the length slot that immediately follows the tag.
						ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
						// The token records where this element's body starts. It must be handed
						// back to the EndSubItem call for this same element, in nested order, or
						// the writer cannot compute the correct length prefix.
						SubItemToken stoken = ProtoWriter.StartSubItem(elem, writer);
						// Overload resolution on the static type Net.GuildHistory sends this call
						// to the GuildHistory writer, not back into this method. That writer emits
						// only the element's inner fields into the sub-item opened just above.
						Write(elem, writer);
						// Closing the sub-item writes the finished length of the element body into
						// the slot reserved earlier, and it returns the writer to the outer
						// message so that the next field 2 header lands at the correct level.
						ProtoWriter.EndSubItem(stoken, writer);
					}
				}
			}
		}

		// The killer entry is optional. When kill_boss_player is null, field 3 is omitted entirely
		// and the reader leaves the property at its default value.
		if (obj.kill_boss_player != null)
		{
			// The local holds the property read once, so the sub-item start, the nested write and
			// the end all use the same instance.
			Net.GuildHistory killer = obj.kill_boss_player;
			// Field 3 uses the same length-delimited framing as each players entry. A GuildHistory
			// value is therefore encoded identically whichever field carries it; only the tag
			// differs.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			// This token is separate from the loop's tokens. By this point every field 2 sub-item
			// has already been closed, so this one opens directly under the outer message.
			SubItemToken token = ProtoWriter.StartSubItem(killer, writer);
			Write(killer, writer);
			// After this call the writer is back at the outer message level with nothing left open
			// by this method, which is what the caller expects before it closes the enclosing
			// item.
			ProtoWriter.EndSubItem(token, writer);
		}
	}
	#pragma warning restore 612, 618
}
