/*
 * Reads one S2C_GuildBossGuwu message from a protobuf-net ProtoReader, one field at a time, into
 * an existing instance or a new one. Field 1 is an Int32 that a switch turns into a Net.ErrorCode
 * value. Field 2 is a nested message: it is framed by StartSubItem/EndSubItem and read by the Read
 * overload that matches the declared type of guildBossInfo. Field 3 is a plain Int32 stored in
 * guild_exp, and any other field number is skipped. The instance is created lazily and registered
 * with the reader through NoteObject, and a non-null object is returned even when the message has
 * no fields.
 */
using Net;
using System.CodeDom.Compiler;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006, IDE0063, IDE0079
#region Wrapped serializers

public sealed partial class net_proto_serializer_6 : TypeModel
{

/// <summary>
/// Merges the fields found in the stream into obj. If obj is null, a new instance is created the
/// first time it is needed, or at the end if no field arrives at all. When the caller passes an
/// instance, that same instance is filled and returned, so fields absent from the stream keep their
/// current values.
/// </summary>
private static global::Net.S2C_GuildBossGuwu Read(global::Net.S2C_GuildBossGuwu obj, ProtoReader reader)
{
 // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item ends,
 // and that 0 stops the loop. Fields may arrive in any order and may repeat. For scalar fields a
 // later occurrence overwrites the earlier one, so if field 3 appears with 5 and then with 9,
 // guild_exp ends as 9.
 while (reader.ReadFieldHeader() > 0) switch (reader.FieldNumber)
{
case 1:
// Each case creates and registers the object before its first write, so the assignments below
// never run against null. NoteObject registers the new instance with the reader before any of its
// contents are read.
if(obj==null){obj=new global::Net.S2C_GuildBossGuwu();ProtoReader.NoteObject(obj, reader);}
// The enum arrives as a raw Int32 and is translated by the switch, not by casting the wire value
// directly. For example, a wire value of 4 selects ErrorCode.RefreshBossTooSoon and -1 selects
// ErrorCode.CreateExisted. Any change to the enum's members has to be mirrored in these cases.
var __typedVal0 = reader.ReadInt32();
switch(__typedVal0)
{
case -1:obj.errorCode = global::Net.ErrorCode.CreateExisted;break;
case 0:obj.errorCode = global::Net.ErrorCode.CreateAgainTooEarly;break;
case 1:obj.errorCode = global::Net.ErrorCode.CreatePermissionsDeny;break;
case 2:obj.errorCode = global::Net.ErrorCode.CreateCoinNotEnough;break;
case 3:obj.errorCode = global::Net.ErrorCode.CreateDiamondNotEnough;break;
case 4:obj.errorCode = global::Net.ErrorCode.RefreshBossTooSoon;break;
case 5:obj.errorCode = global::Net.ErrorCode.RefreshBossDiamondNotEnough;break;
case 6:obj.errorCode = global::Net.ErrorCode.Busy;break;
case 7:obj.errorCode = global::Net.ErrorCode.NoEnoughExp;break;
case 8:obj.errorCode = global::Net.ErrorCode.NoEnoughLv;break;
case 9:obj.errorCode = global::Net.ErrorCode.BagIsFull;break;
case 10:obj.errorCode = global::Net.ErrorCode.PlayerStateError;break;
case 11:obj.errorCode = global::Net.ErrorCode.ClientPlayerStateError;break;
case 12:obj.errorCode = global::Net.ErrorCode.BrocastCreateMail;break;
case 13:obj.errorCode = global::Net.ErrorCode.BrocastPlayerNotInFamily;break;
case 14:obj.errorCode = global::Net.ErrorCode.BrocastWorldBossStart;break;
case 15:obj.errorCode = global::Net.ErrorCode.BrocastWorldBossFinished;break;
case 16:obj.errorCode = global::Net.ErrorCode.BrocastWorldBossHurt;break;
case 17:obj.errorCode = global::Net.ErrorCode.BrocastOnlyInArena;break;
case 18:obj.errorCode = global::Net.ErrorCode.BrocastOnlyInNormal;break;
// For this wire value no named member is used. The field receives the ErrorCode whose underlying
// number is 19 through a numeric cast. Wire values 79, 83 and 151 below are handled the same way.
case 19:obj.errorCode = (global::Net.ErrorCode)(19);break;
case 20:obj.errorCode = global::Net.ErrorCode.OutRange;break;
case 21:obj.errorCode = global::Net.ErrorCode.TicketNotEnough;break;
case 22:obj.errorCode = global::Net.ErrorCode.CreateFamilyFormatError;break;
case 23:obj.errorCode = global::Net.ErrorCode.CreateFamilyNameLenError;break;
case 24:obj.errorCode = global::Net.ErrorCode.CreateFamilyNameIdent;break;
case 25:obj.errorCode = global::Net.ErrorCode.CreateFamilyNotice;break;
case 26:obj.errorCode = global::Net.ErrorCode.CreateFamilyMainC;break;
case 27:obj.errorCode = global::Net.ErrorCode.CreateFamilyMainCSub1Display;break;
case 28:obj.errorCode = global::Net.ErrorCode.CreateFamilyMainCSub1Unclear;break;
case 29:obj.errorCode = global::Net.ErrorCode.CreateFamilyMainCSub2Over;break;
case 30:obj.errorCode = global::Net.ErrorCode.CreateFamilyMainCSub2Below;break;
case 31:obj.errorCode = global::Net.ErrorCode.CreateFamilyMainCSub3InvalidEimg;break;
case 32:obj.errorCode = global::Net.ErrorCode.CreateFamilyMainCSub3NotReady;break;
case 33:obj.errorCode = global::Net.ErrorCode.CreateFamilyMainCSub4NotAllOn;break;
case 34:obj.errorCode = global::Net.ErrorCode.StatueUnlockIdxErr;break;
case 35:obj.errorCode = global::Net.ErrorCode.StatueUnlockIdxOpend;break;
case 36:obj.errorCode = global::Net.ErrorCode.StatueUnlockIdxLack;break;
case 37:obj.errorCode = global::Net.ErrorCode.TargetPlayerChanged;break;
case 38:obj.errorCode = global::Net.ErrorCode.UseDiamondShaderIsNotEnough;break;
case 39:obj.errorCode = global::Net.ErrorCode.UseDiamondArrayIndexIsNotEnough;break;
case 40:obj.errorCode = global::Net.ErrorCode.UseDiamondDropCnstIsNotEnough;break;
case 41:obj.errorCode = global::Net.ErrorCode.TowerLockNoEnough;break;
case 42:obj.errorCode = global::Net.ErrorCode.TowerNowState;break;
case 43:obj.errorCode = global::Net.ErrorCode.TowerResetHPTime;break;
case 44:obj.errorCode = global::Net.ErrorCode.FishInRest;break;
case 45:obj.errorCode = global::Net.ErrorCode.NotOpenVip;break;
case 46:obj.errorCode = global::Net.ErrorCode.RankUpNoColect;break;
case 47:obj.errorCode = global::Net.ErrorCode.NotGetPower;break;
case 48:obj.errorCode = global::Net.ErrorCode.DragonCntLimit;break;
case 49:obj.errorCode = global::Net.ErrorCode.DragonColectNotOpen;break;
case 50:obj.errorCode = global::Net.ErrorCode.InvalidFashionItem;break;
case 51:obj.errorCode = global::Net.ErrorCode.RaceTraceError;break;
case 52:obj.errorCode = global::Net.ErrorCode.RaceSetPos;break;
case 53:obj.errorCode = global::Net.ErrorCode.RaceAlreayFinish;break;
case 54:obj.errorCode = global::Net.ErrorCode.PurpleRouletteLackEnergy;break;
case 55:obj.errorCode = global::Net.ErrorCode.GetAmazingAwardFailed;break;
case 56:obj.errorCode = global::Net.ErrorCode.UKObstacleFull;break;
case 57:obj.errorCode = global::Net.ErrorCode.UKObstacleRestController;break;
case 58:obj.errorCode = global::Net.ErrorCode.UKObstacleRestTimeout;break;
case 59:obj.errorCode = global::Net.ErrorCode.UKObstacleAlreadyFinish;break;
case 60:obj.errorCode = global::Net.ErrorCode.RaceStarting;break;
case 61:obj.errorCode = global::Net.ErrorCode.RacePrepare;break;
case 62:obj.errorCode = global::Net.ErrorCode.NoteveGrouponBillNotExist;break;
case 63:obj.errorCode = global::Net.ErrorCode.NoteveGrouponMemberFull;break;
case 64:obj.errorCode = global::Net.ErrorCode.NoteveGrouponMemberDuplicate;break;
case 65:obj.errorCode = global::Net.ErrorCode.NoteveGrouponMemberIsSelf;break;
case 66:obj.errorCode = global::Net.ErrorCode.NoteveGrouponMemberInFatigue;break;
case 67:obj.errorCode = global::Net.ErrorCode.NoteveGrouponLackDayTimes;break;
case 68:obj.errorCode = global::Net.ErrorCode.NoteveGrouponBuyNumGreaterThanNeed;break;
case 69:obj.errorCode = global::Net.ErrorCode.NoteveGrouponDiamondNotEnough;break;
case 70:obj.errorCode = global::Net.ErrorCode.NoteveGrouponLackResource;break;
case 71:obj.errorCode = global::Net.ErrorCode.NoteveGrouponInventoryFull;break;
case 72:obj.errorCode = global::Net.ErrorCode.NoteveGrouponInventoryCoinFull;break;
case 73:obj.errorCode = global::Net.ErrorCode.NoteveGrouponInventoryDiamondFull;break;
case 74:obj.errorCode = global::Net.ErrorCode.NoteveGrouponInventoryCreditsFull;break;
case 75:obj.errorCode = global::Net.ErrorCode.NoteveGrouponExpireNotCreate;break;
case 76:obj.errorCode = global::Net.ErrorCode.NoteveGrouponFriendEnough;break;
case 77:obj.errorCode = global::Net.ErrorCode.GuildLevelLack;break;
case 78:obj.errorCode = global::Net.ErrorCode.GuildContributeLack;break;
case 79:obj.errorCode = (global::Net.ErrorCode)(79);break;
case 80:obj.errorCode = global::Net.ErrorCode.GuildPositionError;break;
case 81:obj.errorCode = global::Net.ErrorCode.GuildPlayerNotExist;break;
case 82:obj.errorCode = global::Net.ErrorCode.LookfaceNotExist;break;
case 83:obj.errorCode = (global::Net.ErrorCode)(83);break;
case 84:obj.errorCode = global::Net.ErrorCode.GuildEnough;break;
case 85:obj.errorCode = global::Net.ErrorCode.GuildNameDuplicated;break;
case 86:obj.errorCode = global::Net.ErrorCode.GuildNameLenError;break;
case 87:obj.errorCode = global::Net.ErrorCode.GuildNameIdent;break;
case 88:obj.errorCode = global::Net.ErrorCode.GuildNoticeIdent;break;
case 89:obj.errorCode = global::Net.ErrorCode.GuildIconLenError;break;
case 90:obj.errorCode = global::Net.ErrorCode.GuildHelpTimeOut;break;
case 91:obj.errorCode = global::Net.ErrorCode.GuardSkillObjectInWork;break;
case 92:obj.errorCode = global::Net.ErrorCode.GuardTopLimit;break;
case 93:obj.errorCode = global::Net.ErrorCode.VipLevelLack;break;
case 94:obj.errorCode = global::Net.ErrorCode.GuildWarContinueTime;break;
case 95:obj.errorCode = global::Net.ErrorCode.GuildWarGuildIdNull;break;
case 96:obj.errorCode = global::Net.ErrorCode.GuildWarNoticeIdent;break;
case 97:obj.errorCode = global::Net.ErrorCode.GuildWarAddForceError;break;
case 98:obj.errorCode = global::Net.ErrorCode.GuildWarMainForceError;break;
case 99:obj.errorCode = global::Net.ErrorCode.GuildWarMemberCountError;break;
case 100:obj.errorCode = global::Net.ErrorCode.GuildWarTimeCountError;break;
case 101:obj.errorCode = global::Net.ErrorCode.GuildWarTimeBeginError;break;
case 102:obj.errorCode = global::Net.ErrorCode.GuildWarCountTimeFartureError;break;
case 103:obj.errorCode = global::Net.ErrorCode.GuildWarBeginTimeFartureError;break;
case 104:obj.errorCode = global::Net.ErrorCode.GuildWarPkReady;break;
case 105:obj.errorCode = global::Net.ErrorCode.GuildWarNotReady;break;
case 106:obj.errorCode = global::Net.ErrorCode.GuildWarPkTicketNull;break;
case 107:obj.errorCode = global::Net.ErrorCode.GuildWarMatchError;break;
case 108:obj.errorCode = global::Net.ErrorCode.GuildWarHeadIpError;break;
case 109:obj.errorCode = global::Net.ErrorCode.GuildWarFinishSetModel;break;
case 110:obj.errorCode = global::Net.ErrorCode.GuildWarPkEnd;break;
case 111:obj.errorCode = global::Net.ErrorCode.GuildWarResistCount;break;
case 112:obj.errorCode = global::Net.ErrorCode.GuildWarLevelLack;break;
case 113:obj.errorCode = global::Net.ErrorCode.GuildWarWeatheNull;break;
case 114:obj.errorCode = global::Net.ErrorCode.GuildWarArmyDistribution;break;
case 115:obj.errorCode = global::Net.ErrorCode.GuildWarBuyCountPlayerError;break;
case 116:obj.errorCode = global::Net.ErrorCode.GuildWarWeatherCountError;break;
case 117:obj.errorCode = global::Net.ErrorCode.GuildWarCardLock;break;
case 118:obj.errorCode = global::Net.ErrorCode.GuildWarCostCountLimit;break;
case 119:obj.errorCode = global::Net.ErrorCode.GuildWarCostCountExpandLimit;break;
case 120:obj.errorCode = global::Net.ErrorCode.GuildWarComHitCostLimit;break;
case 121:obj.errorCode = global::Net.ErrorCode.GuildWarArmyDistributionAll;break;
case 122:obj.errorCode = global::Net.ErrorCode.GuildWarAmyDistribute;break;
case 123:obj.errorCode = global::Net.ErrorCode.GuildWarVectoryTeamCntLimit;break;
case 124:obj.errorCode = global::Net.ErrorCode.GuildPartyMemberCountError;break;
case 125:obj.errorCode = global::Net.ErrorCode.GuildPartyLeaderChange;break;
case 126:obj.errorCode = global::Net.ErrorCode.GuildPartyApplyError;break;
case 127:obj.errorCode = global::Net.ErrorCode.GuildPartyInvalidSceneID;break;
case 128:obj.errorCode = global::Net.ErrorCode.GuildPartyAlreadyFinish;break;
case 129:obj.errorCode = global::Net.ErrorCode.GuildPartyTicketNotEnough;break;
// From here on each case puts its break on a separate line. The behaviour is unchanged: one
// assignment, then exit the inner switch.
case 130:obj.errorCode = global::Net.ErrorCode.MapView2GuildView;
break;
case 131:obj.errorCode = global::Net.ErrorCode.GuildPartyInvlidType;
break;
case 132:obj.errorCode = global::Net.ErrorCode.TaeTargetNotExist;
break;
case 133:obj.errorCode = global::Net.ErrorCode.TaeNoNeedRefresh;
break;
case 134:obj.errorCode = global::Net.ErrorCode.TaeAlreadyFinish;
break;
case 135:obj.errorCode = global::Net.ErrorCode.TaeGiveupError;
break;
case 136:obj.errorCode = global::Net.ErrorCode.OutOfDate;
break;
case 137:obj.errorCode = global::Net.ErrorCode.TaeNotChoose;
break;
case 138:obj.errorCode = global::Net.ErrorCode.TaeCntError;
break;
case 139:obj.errorCode = global::Net.ErrorCode.RoomCoinNotEnough;
break;
case 140:obj.errorCode = global::Net.ErrorCode.FormationLock;
break;
case 141:obj.errorCode = global::Net.ErrorCode.FormationArenaLock;
break;
case 142:obj.errorCode = global::Net.ErrorCode.FormationNaviLock;
break;
case 143:obj.errorCode = global::Net.ErrorCode.Saompantion;
break;
case 144:obj.errorCode = global::Net.ErrorCode.FormationArenaRepeat;
break;
case 145:obj.errorCode = global::Net.ErrorCode.ServantOnOtherTask;
break;
case 146:obj.errorCode = global::Net.ErrorCode.ServantOnOtherGroup;
break;
case 147:obj.errorCode = global::Net.ErrorCode.EventRobCountIsRunOut;
break;
case 148:obj.errorCode = global::Net.ErrorCode.NotGetServantSkillCondition;
break;
case 149:obj.errorCode = global::Net.ErrorCode.ImposeTimeHasExisted;
break;
case 150:obj.errorCode = global::Net.ErrorCode.ServantLvExceed;
break;
case 151:obj.errorCode = (global::Net.ErrorCode)(151);
break;
case 152:obj.errorCode = global::Net.ErrorCode.TaaNotFallBook;
break;
case 153:obj.errorCode = global::Net.ErrorCode.TaaAlreadyGainDestiny;
break;
case 154:obj.errorCode = global::Net.ErrorCode.CaptureHaveNotPlay;
break;
case 155:obj.errorCode = global::Net.ErrorCode.GainFriendlyCapacity;
break;
case 156:obj.errorCode = global::Net.ErrorCode.GainTKBoxConditionLack;
break;
case 157:obj.errorCode = global::Net.ErrorCode.GainTKBoxHadBeenDraw;
break;
case 158:obj.errorCode = global::Net.ErrorCode.FriendGiftNumNotEnough;
break;
case 159:obj.errorCode = global::Net.ErrorCode.GetTodayGiftTimesHasReachMaxCount;break;
case 160:obj.errorCode = global::Net.ErrorCode.TaeServantCouldNotOperate;break;
case 161:obj.errorCode = global::Net.ErrorCode.TaeFinishError;break;
case 162:obj.errorCode = global::Net.ErrorCode.TaeExchangeError;break;
// Any wire value outside the listed cases, which means anything below -1 or above 162, goes to
// ThrowEnumException with the enum type and the offending value. The read then fails instead of
// storing an unlisted code in errorCode.
default:reader.ThrowEnumException(typeof(global::Net.ErrorCode), __typedVal0); break;
}
// This break leaves only the outer field switch. The while loop then goes on to the next field
// header.
break;
case 2:
if(obj==null){obj=new global::Net.S2C_GuildBossGuwu();ProtoReader.NoteObject(obj, reader);}
// StartSubItem enters the length-delimited nested message and limits the reader to it. The token
// it returns must be passed to EndSubItem after the nested read. Without that call the reader
// would stay confined to the sub-message and the outer loop would not see the remaining fields.
var __subitem1__ = ProtoReader.StartSubItem(reader);
// The current guildBossInfo is handed to the nested Read, so a second occurrence of field 2 merges
// into the existing object instead of replacing it. When the current value is null, the nested
// Read is responsible for creating the instance.
var __musthave_guildBossInfo__ = obj.guildBossInfo;
// The overload is chosen at compile time from the declared type of guildBossInfo. The call does
// not re-enter this method.
var __newval__ = Read(__musthave_guildBossInfo__, reader);
ProtoReader.EndSubItem(__subitem1__, reader);
// The field is assigned only when the nested read produced an object, so an existing guildBossInfo
// is never overwritten with null.
if ((object)__newval__ != null)obj.guildBossInfo = __newval__;
break;
case 3:
if(obj==null){obj=new global::Net.S2C_GuildBossGuwu();ProtoReader.NoteObject(obj, reader);}
// guild_exp is read as a signed 32-bit varint with no range check. Negative values are stored as
// they are.
obj.guild_exp = reader.ReadInt32();
break;
default:
// Unknown field numbers still force the object to be created, then SkipField consumes the payload
// according to its wire type. This keeps the reader aligned on the next field header, so newer
// senders can add fields without breaking this reader.
if(obj==null){obj=new global::Net.S2C_GuildBossGuwu();ProtoReader.NoteObject(obj, reader);}
reader.SkipField();
break;
}
// This handles the empty case. For a zero-length message with obj null, the loop body never runs,
// so a fresh default instance is created and registered here. Callers therefore never receive
// null.
if(obj==null){obj=new global::Net.S2C_GuildBossGuwu();ProtoReader.NoteObject(obj, reader);}
// The result is either the caller's own instance, now updated, or the instance created above.
// Fields the stream did not carry keep whatever values they already had.
return obj;
}

}
#endregion
#pragma warning restore CS1591, CS0612, CS3021, IDE1006, IDE0063, IDE0079
