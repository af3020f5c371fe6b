/*
 * Decodes one protobuf-encoded S2C_GuildKickUser message from a ProtoReader into an object, one
 * field at a time. Read loops over field headers until the reader reports no more fields. Field 1
 * is passed through a switch that turns each accepted wire integer into a named ErrorCode member
 * for errorCode. Field 2 is read as a 32-bit integer into playerid, and any other field number is
 * skipped. The target object is created on the first field seen, or after the loop if none
 * arrived, and each new object is registered with NoteObject before any of its fields are set.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Net;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel {
	
    /// <summary>
    /// Fills the given instance, or a new one when instance is null, and returns it, so the caller
    /// can merge a message into an existing object. A field missing from the stream leaves that
    /// property as it was. A field that appears twice is applied twice, so the later value
    /// overwrites the earlier one.
    /// </summary>
    private static global::Net.S2C_GuildKickUser Read(global::Net.S2C_GuildKickUser instance, ProtoBuf.ProtoReader source)
    {
        // Starts at the enum's default so C# definite assignment holds: the default branch of the
        // inner switch does not assign this variable, and the compiler could not otherwise prove
        // it set before the store below.
        global::Net.ErrorCode tmpEnumVal_errorCode = default(global::Net.ErrorCode);
        // Keeps the raw wire integer apart from the mapped enum value so the default branch can
        // pass the exact unrecognised number to ThrowEnumException.
        int tmpIntVal_errorCode;
    // Holds the field number from the current header; the switch below dispatches on it.
    int fieldNumber;
        // ReadFieldHeader yields the next field number, or zero once the message ends, which stops
        // the loop. Bytes are consumed in stream order, so fields may arrive in any order and are
        // handled as they come.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Only numbers 1 and 2 are mapped to properties; every other number falls to the
            // default branch and is skipped rather than rejected.
            switch (fieldNumber)
            {
                // Field 1 carries errorCode as a varint integer that must be one of the values
                // listed in the inner switch.
                case 1:
                    // Creates the object only when the first real field arrives, and calls
                    // NoteObject right after construction so the reader has the object registered
                    // before its fields are filled. The same guard is repeated in every branch
                    // because any field can be the first one.
                    if(instance==null) {instance = new global::Net.S2C_GuildKickUser();ProtoReader.NoteObject(instance, source);}
                    // ReadInt32 decodes a varint as a signed 32-bit value. The assignment inside
                    // the switch header keeps the raw number in tmpIntVal_errorCode for the error
                    // path. Negative values such as -1 occupy ten bytes on the wire, because
                    // protobuf encodes int32 negatives as sign-extended 64-bit varints.
                    switch(tmpIntVal_errorCode = source.ReadInt32())
                    {
                        // Wire value -1 has no named member in this list, so it is cast straight
                        // to ErrorCode and accepted instead of throwing. A payload of -1 therefore
                        // gives errorCode equal to (ErrorCode)(-1).
                        case -1: tmpEnumVal_errorCode = (global::Net.ErrorCode)(-1); break;
                        // Wire 0 maps to ErrCode_OK. The list then runs through every integer from
                        // 1 to 162 with no gaps. Each case names the member to store, so the
                        // mapping is fixed by these cases and not by the enum's own numbering.
                        case 0: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_OK; break;
                        case 1: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_NotExitGuild; break;
                        case 2: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildNameExit; break;
                        case 3: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CreatedGuild; break;
                        case 4: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildListEmpty; break;
                        case 5: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildNameWord; break;
                        case 6: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ApplyExit; break;
                        case 7: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildListfull; break;
                        case 8: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CannotApplySelf; break;
                        case 9: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_PermissionDenied; break;
                        case 10: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ExitGuild; break;
                        case 11: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ContributionNoEnough; break;
                        case 12: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ContributionLvZero; break;
                        case 13: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ContributionLvFull; break;
                        case 14: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GoldNoEnough; break;
                        case 15: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallengeGoldNoEnough; break;
                        case 16: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallengeMemNoEnough; break;
                        case 17: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallengeGate; break;
                        case 18: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallengeWeekCount; break;
                        case 19: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_JoinCdTime; break;
                        case 20: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_LeaveGuildCdTime; break;
                        case 21: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildNoOpen; break;
                        // Adding an ErrorCode member that the peer may send requires a matching
                        // case in this switch; without one, that wire value lands in the default
                        // branch and decoding of the message fails.
                        case 22: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildChallengeNoOpen; break;
                        case 23: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_Conveness; break;
                        case 24: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildNameWord17; break;
                        case 25: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_MemberLvNoEnough; break;
                        case 26: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_NotifyWordNameLe20; break;
                        case 27: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ProposerInSelf; break;
                        case 28: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ProposerInMem; break;
                        case 29: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ProposerLvLow; break;
                        case 30: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_WebFail; break;
                        case 31: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ReviseTimeNotExit; break;
                        case 32: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_NotNameCard; break;
                        case 33: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_PriModifyTime; break;
                        case 34: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildEmpty; break;
                        case 35: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChatCD; break;
                        case 36: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_MonsterNum; break;
                        case 37: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_NotInGang; break;
                        case 38: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_Digging; break;
                        case 39: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_DiggingOut; break;
                        case 40: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_StealNotExist; break;
                        case 41: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_StealMax; break;
                        case 42: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_StealSelf; break;
                        case 43: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_DigSafeMax; break;
                        case 44: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_DigMineNot; break;
                        case 45: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_StealBeScramble; break;
                        case 46: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_NotGetTreasure; break;
                        case 47: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_Encourageing; break;
                        case 48: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_EncourageMax; break;
                        case 49: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_EncourageBeMax; break;
                        case 50: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_TreasureMax; break;
                        case 51: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_DiggingMax; break;
                        case 52: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_DiggingGetted; break;
                        case 53: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_DiggingDigTimes; break;
                        case 54: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_DiggingEnergyEnough; break;
                        case 55: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_DiggingHpEnough; break;
                        case 56: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_DiggingMineOut; break;
                        case 57: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_DiggingMineBroke; break;
                        case 58: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_DiggingOnce; break;
                        case 59: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_DiggingMercenary; break;
                        case 60: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_StealMax2; break;
                        case 61: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_StealMax3; break;
                        case 62: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_StealMax4; break;
                        case 63: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_StealMax5; break;
                        case 64: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_HireAlready; break;
                        case 65: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_OpenBoxNo; break;
                        case 66: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_HelpMax; break;
                        case 67: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_BuffHelped; break;
                        case 68: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_MonsterHelped; break;
                        case 69: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_TreageCommed; break;
                        case 70: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallCfgBeErr; break;
                        case 71: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallengeStart; break;
                        case 72: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallengeEnd; break;
                        case 73: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallengeMonsterMax; break;
                        case 74: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallengeCraftMax; break;
                        case 75: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallengeNotRound; break;
                        case 76: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_FundNo; break;
                        case 77: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_FundMax; break;
                        // The cases are a plain one-to-one table. For example, a field-1 payload
                        // of 78 stores ErrCode_WishPoolLowlv, and 79 stores ErrCode_WishPoolCount.
                        case 78: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_WishPoolLowlv; break;
                        case 79: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_WishPoolCount; break;
                        case 80: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_WishesMax; break;
                        case 81: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_WishPoolSmall; break;
                        case 82: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_WishPoolEnough; break;
                        case 83: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GetTreasureEnough; break;
                        case 84: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_HopeVisited; break;
                        case 85: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_HopeEnough; break;
                        case 86: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_getGuildPackageno; break;
                        case 87: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildTransferLv; break;
                        case 88: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_FightingLv; break;
                        case 89: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_Positon; break;
                        case 90: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChanllengeRound; break;
                        case 91: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CraftRound; break;
                        case 92: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ReciptLimit; break;
                        case 93: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CraftMax; break;
                        case 94: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CraftRecoverMax; break;
                        case 95: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_AltarMax; break;
                        case 96: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ExpNotFull; break;
                        case 97: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ExpFull; break;
                        case 98: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_RestoreMax; break;
                        case 99: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ExpNoEnough; break;
                        case 100: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_PropsInsufficient; break;
                        case 101: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ItemTypeIWrong; break;
                        case 102: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_NoChallenge; break;
                        case 103: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_BuildLv; break;
                        case 104: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_OpenChallenge; break;
                        case 105: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CreateChallenge; break;
                        case 106: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CreateWish; break;
                        case 107: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_RoomStart; break;
                        case 108: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_StratDeployment; break;
                        case 109: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallengingPos; break;
                        case 110: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildEntourageOnJoB; break;
                        case 111: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildNotEntourageOnJoB; break;
                        case 112: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildEntourageCombat; break;
                        case 113: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildEntourageOffline; break;
                        case 114: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildMarchInfoAge; break;
                        case 115: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_StartMarch; break;
                        case 116: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_EndMarch; break;
                        case 117: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallenStar; break;
                        case 118: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_SkipJoinWishPool; break;
                        case 119: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_canbattle; break;
                        case 120: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_noBattle; break;
                        case 121: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_EffectExist; break;
                        case 122: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_MarcheError; break;
                        case 123: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_QianDaoIndex; break;
                        case 124: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallengingPosition; break;
                        case 125: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_EntourageOnJoB; break;
                        case 126: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_NotEntourageOnJoB; break;
                        case 127: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_EntourageCombat; break;
                        // From 128 upward the varint for the value takes two bytes instead of one,
                        // but ReadInt32 handles the length, so these cases behave exactly like the
                        // smaller ones.
                        case 128: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_EntourageOffline; break;
                        case 129: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_MarchInfoAge; break;
                        case 130: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_MarchStar; break;
                        case 131: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_MarchEnd; break;
                        case 132: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ChallengStar; break;
                        case 133: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_ClearWishCD; break;
                        case 134: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CanJionOther; break;
                        case 135: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_KickTime; break;
                        case 136: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CantAppoint; break;
                        case 137: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CantLeave; break;
                        case 138: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_StartGuildChallenge; break;
                        case 139: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CantJoin; break;
                        case 140: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CantCancelJoin; break;
                        case 141: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildContributionLv; break;
                        case 142: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildContributionVistity; break;
                        case 143: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_OrderIsEmpty; break;
                        case 144: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_OrderIsCanceled; break;
                        case 145: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_YouAreHeWho; break;
                        case 146: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_YouHaveOrder; break;
                        case 147: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_OrderLvNotEnough; break;
                        case 148: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_OrderMarching; break;
                        case 149: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_OrderIsNotYours; break;
                        case 150: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_UseItemTime; break;
                        case 151: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_CanotwishHelp; break;
                        case 152: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildEff_Max; break;
                        case 153: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildEff_NotOpen; break;
                        case 154: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildEff_SelfLv; break;
                        case 155: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildEff_NoGold; break;
                        case 156: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildChallenge_IsOpen; break;
                        case 157: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildChallenge_NotPos; break;
                        case 158: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildPray; break;
                        case 159: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildMinger; break;
                        case 160: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_GuildChallenge_NotOpen; break;
                        case 161: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_NoChangeName; break;
                        case 162: tmpEnumVal_errorCode = global::Net.ErrorCode.ErrCode_NotCancelJoin; break;
                        // Any value outside -1 and 0 through 162 ends up here, for example 163 or
                        // -2. The enum type and the raw number are handed to ThrowEnumException,
                        // so the error it produces can name both.
                        default: source.ThrowEnumException(typeof(global::Net.ErrorCode), tmpIntVal_errorCode); break;
                    }
                    // Reached only after a value was mapped by one of the cases above. The cast is
                    // to the type the variable already has, so the stored value is exactly the
                    // mapped member. A second field-1 entry in the same message replaces this one.
                    instance.errorCode = (global::Net.ErrorCode)tmpEnumVal_errorCode;
                    break;
                // Field 2 is playerid, read as a signed 32-bit varint. It has no range check, so
                // zero and negative numbers are stored as they are.
                case 2:
                    // Same lazy creation as in the other branches, so a message that holds only
                    // playerid still yields an object with errorCode left at its initial value.
                    if(instance==null) {instance = new global::Net.S2C_GuildKickUser();ProtoReader.NoteObject(instance, source);}
                    // ReadInt32 consumes exactly this field's varint, which leaves the reader
                    // positioned at the next field header for the loop condition.
                    instance.playerid = source.ReadInt32();
                    break;
                // Unknown field numbers are tolerated, so a sender can add fields this reader does
                // not know about. The instance is still created first, so even a message made only
                // of unknown fields returns a non-null object.
                default:
                    if(instance==null) {instance = new global::Net.S2C_GuildKickUser();ProtoReader.NoteObject(instance, source);}
                    // SkipField consumes the payload according to the wire type in the header just
                    // read. Without it, the next ReadFieldHeader would start in the middle of this
                    // field's data and misread the stream.
                    source.SkipField();
                    break;
            }
        }
        // Covers an empty message, where the loop body never runs. With zero input bytes and a
        // null instance, this line creates the object, so Read never returns null when called with
        // a null instance. The result then has only the values its constructor sets.
        if(instance==null) {instance = new global::Net.S2C_GuildKickUser();ProtoReader.NoteObject(instance, source);}
        // Returns the object that received the fields: the caller's own instance when one was
        // passed in, otherwise the one created above.
        return instance;
    }
	
}
