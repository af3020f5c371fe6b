/*
 * Decodes one protobuf-encoded login reply into a Net.S2C_Login object through a hand-written
 * ProtoReader loop inside a partial TypeModel class. Read pulls field headers until the reader
 * reports the end of the message. It dispatches on the field number and writes field 1 as an error
 * code mapped through a fixed table, fields 2 and 3 as int32 values and field 4 as a boolean, and
 * it skips every other field. The object is created on demand and registered with the reader, or a
 * caller-supplied instance is filled in place. The only state shared across the loop is the
 * reader's position, so each case must consume exactly its own payload before the next header is
 * read.
 */
using Net;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021

using Net;
    public sealed partial class net_proto_serializer_6 : TypeModel
    {
        /// <summary>
        /// Builds or fills an S2C_Login from one protobuf message. If instance is null, the object
        /// is created on the first field read, or at the end if the message has no fields. If
        /// instance is given, fields present on the wire overwrite its values and absent fields
        /// keep theirs. Field numbers 1 to 4 are the wire contract with the server, so renumbering
        /// a case breaks reading of existing replies.
        /// </summary>
        private static global::Net.S2C_Login Read(global::Net.S2C_Login instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the mapped result code only for the current field-1 case. Every path that
            // reaches the assignment below sets it first, which the compiler requires.
            global::Net.ErrorCode tmpError;
            // Receives each field number in turn. Protobuf field numbers start at 1, so testing
            // against zero in the loop condition cannot hide a real field. The wire type bits of
            // the tag stay inside the reader and are not stored in this variable.
            int num;
            // ReadFieldHeader returns 0 at the end of the message or group, which ends the loop.
            // An empty message therefore skips straight to the final null check and yields an
            // object with default values. A repeated field number is read again, and the later
            // value overwrites the earlier one.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The dispatch uses the field number alone. Each read call below then decodes the
                // payload by the wire type kept from the header. The number and the read method
                // must together match what the server writes for that field.
                switch (num)
                {
                    // Field 1 is the result code, sent as a plain int32 varint rather than as a
                    // raw enum.
                    case 1:
                        // The object is created lazily so that a caller-supplied instance is
                        // reused and never replaced. NoteObject registers the new object with the
                        // reader as soon as it exists. This matters when reference tracking is
                        // used for nested or shared objects.
                        if (instance == null)
                        {
                            // A new object starts with whatever the parameterless constructor
                            // gives each member. Any of fields 2 to 4 that never appear on the
                            // wire keep those values.
                            instance = new Net.S2C_Login();
                            // Registration comes before any payload of this field is consumed, so
                            // the reader already knows the object even if the read that follows
                            // fails.
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A negative value such as -1 arrives as a ten-byte varint under normal
                        // protobuf int32 encoding, and ReadInt32 still returns -1.
                        int errorValue = source.ReadInt32();
                        // Each wire number maps to an ErrorCode member by name, not by the enum's
                        // underlying value. Reordering or renumbering the enum leaves decoding
                        // correct only if this table is kept in step. The accepted range is -1 to
                        // 162 with no gaps. Any other number falls to the default case.
                        switch (errorValue)
                        {
                            // -1 is the only negative code accepted. It sits apart from the rest,
                            // which run upward from 0.
                            case -1:
                                // The member named on each line decides the result. For a wire
                                // value of -1 the stored code is ErrNullStr, whatever number that
                                // member holds inside the enum.
                                tmpError = global::Net.ErrorCode.ErrNullStr;
                                // Break leaves only the inner switch, so control drops to the
                                // assignment after it. The outer cases use continue instead, which
                                // goes straight back to the next field header.
                                break;
                            // 0 means the login succeeded. The other codes describe why it did
                            // not.
                            case 0:
                                // Case 0 is a plain table entry like the others. When field 1 is
                                // absent altogether, no entry is consulted, and errorCode keeps
                                // the value the object already had.
                                tmpError = global::Net.ErrorCode.Success;
                                break;
                            // From here the wire numbers rise by exactly one per case up to 162.
                            // Case labels are matched by value, so the order of the cases has no
                            // effect on decoding, and C# refuses to compile two cases with the
                            // same number.
                            case 1:
                                tmpError = global::Net.ErrorCode.ErrStrTooShort;
                                break;
                            case 2:
                                tmpError = global::Net.ErrorCode.ErrStrTooLong;
                                break;
                            case 3:
                                tmpError = global::Net.ErrorCode.ErrBadAccountData;
                                break;
                            case 4:
                                tmpError = global::Net.ErrorCode.ErrNameInUse;
                                break;
                            case 5:
                                tmpError = global::Net.ErrorCode.ErrIncorrectPassword;
                                break;
                            case 6:
                                tmpError = global::Net.ErrorCode.ErrBadName;
                                break;
                            case 7:
                                tmpError = global::Net.ErrorCode.ErrAlreadyHasCharacter;
                                break;
                            case 8:
                                tmpError = global::Net.ErrorCode.ErrBadClass;
                                break;
                            case 9:
                                tmpError = global::Net.ErrorCode.ErrCharacterNotFound;
                                break;
                            case 10:
                                tmpError = global::Net.ErrorCode.ErrBadAccId;
                                break;
                            case 11:
                                tmpError = global::Net.ErrorCode.ErrBadGuildAction;
                                break;
                            case 12:
                                tmpError = global::Net.ErrorCode.ErrBadGuildInvite;
                                break;
                            case 13:
                                tmpError = global::Net.ErrorCode.ErrInGuild;
                                break;
                            case 14:
                                tmpError = global::Net.ErrorCode.ErrInvalidRank;
                                break;
                            case 15:
                                tmpError = global::Net.ErrorCode.ErrFailedToLeaveGuild;
                                break;
                            case 16:
                                tmpError = global::Net.ErrorCode.ErrFailedToPromote;
                                break;
                            case 17:
                                tmpError = global::Net.ErrorCode.ErrNotInGuild;
                                break;
                            case 18:
                                tmpError = global::Net.ErrorCode.ErrNoGuildKick;
                                break;
                            case 19:
                                tmpError = global::Net.ErrorCode.ErrNoGuildRole;
                                break;
                            case 20:
                                tmpError = global::Net.ErrorCode.ErrInEditor;
                                break;
                            case 21:
                                tmpError = global::Net.ErrorCode.ErrInGame;
                                break;
                            case 22:
                                tmpError = global::Net.ErrorCode.ErrGivenNameIsOwners;
                                break;
                            // ErrInventoryFull here and ErrInvFull at wire value 26 are separate
                            // members with separate numbers. Merging them would change how one of
                            // those two numbers decodes.
                            case 23:
                                tmpError = global::Net.ErrorCode.ErrInventoryFull;
                                break;
                            case 24:
                                tmpError = global::Net.ErrorCode.ErrTradeNotAccepted;
                                break;
                            case 25:
                                tmpError = global::Net.ErrorCode.ErrTradeClosed;
                                break;
                            case 26:
                                tmpError = global::Net.ErrorCode.ErrInvFull;
                                break;
                            case 27:
                                tmpError = global::Net.ErrorCode.ErrAlreadySelected;
                                break;
                            case 28:
                                tmpError = global::Net.ErrorCode.ErrSelectionOutOfRange;
                                break;
                            case 29:
                                tmpError = global::Net.ErrorCode.ErrIncorrectOldPassword;
                                break;
                            case 30:
                                tmpError = global::Net.ErrorCode.ErrDatabaseMigrationFailed;
                                break;
                            case 31:
                                tmpError = global::Net.ErrorCode.ErrDatabaseCreationFailed;
                                break;
                            case 32:
                                tmpError = global::Net.ErrorCode.ErrInvalidAdminLevel;
                                break;
                            case 33:
                                tmpError = global::Net.ErrorCode.ErrNotAlpha;
                                break;
                            case 34:
                                tmpError = global::Net.ErrorCode.ErrNotZeroOne;
                                break;
                            case 35:
                                tmpError = global::Net.ErrorCode.ErrTimeout;
                                break;
                            case 36:
                                tmpError = global::Net.ErrorCode.ErrNotBooster;
                                break;
                            case 37:
                                tmpError = global::Net.ErrorCode.ErrFeedTooManyPets;
                                break;
                            case 38:
                                tmpError = global::Net.ErrorCode.ErrWaterPetWithLifeMorphine;
                                break;
                            case 39:
                                tmpError = global::Net.ErrorCode.ErrOnlyAdminNews;
                                break;
                            // ErrPlayerNotOnline and ErrPlayerNotOnlineNoPacket, which is reached
                            // by 160, are different members, and each number keeps its own result.
                            case 40:
                                tmpError = global::Net.ErrorCode.ErrPlayerNotOnline;
                                break;
                            case 41:
                                tmpError = global::Net.ErrorCode.ErrChallengeRequestNotFound;
                                break;
                            case 42:
                                tmpError = global::Net.ErrorCode.ErrChallengeRequestTargetBusy;
                                break;
                            case 43:
                                tmpError = global::Net.ErrorCode.ErrChallengeChallengeAccepted;
                                break;
                            case 44:
                                tmpError = global::Net.ErrorCode.ErrChallengeChallengeDeclined;
                                break;
                            case 45:
                                tmpError = global::Net.ErrorCode.ErrChallengeChallengeNotFound;
                                break;
                            case 46:
                                tmpError = global::Net.ErrorCode.ErrConnectionFailed;
                                break;
                            case 47:
                                tmpError = global::Net.ErrorCode.ErrDuelRequestFailed;
                                break;
                            case 48:
                                tmpError = global::Net.ErrorCode.ErrTradeRequestTargetBusy;
                                break;
                            case 49:
                                tmpError = global::Net.ErrorCode.ErrAlreadyInParty;
                                break;
                            case 50:
                                tmpError = global::Net.ErrorCode.ErrNotInParty;
                                break;
                            case 51:
                                tmpError = global::Net.ErrorCode.ErrPartyInviteRequestTargetBusy;
                                break;
                            case 52:
                                tmpError = global::Net.ErrorCode.ErrPartyInviteRequestFailed;
                                break;
                            case 53:
                                tmpError = global::Net.ErrorCode.ErrEndOfServerList;
                                break;
                            case 54:
                                tmpError = global::Net.ErrorCode.ErrInstanceNotFound;
                                break;
                            case 55:
                                tmpError = global::Net.ErrorCode.ErrNotLeader;
                                break;
                            case 56:
                                tmpError = global::Net.ErrorCode.ErrMapNotFound;
                                break;
                            case 57:
                                tmpError = global::Net.ErrorCode.ErrMapLockActionIndex;
                                break;
                            case 58:
                                tmpError = global::Net.ErrorCode.ErrMapAlreadyLocked;
                                break;
                            case 59:
                                tmpError = global::Net.ErrorCode.ErrMapNotLocked;
                                break;
                            case 60:
                                tmpError = global::Net.ErrorCode.ErrMapAlreadyButtonIndexLocked;
                                break;
                            case 61:
                                tmpError = global::Net.ErrorCode.ErrMapNotAllowButtonIndexLocked;
                                break;
                            case 62:
                                tmpError = global::Net.ErrorCode.ErrMapNullButtonIndexLocked;
                                break;
                            case 63:
                                tmpError = global::Net.ErrorCode.ErrGuildHouseInvLimitReached;
                                break;
                            case 64:
                                tmpError = global::Net.ErrorCode.ErrInLens;
                                break;
                            case 65:
                                tmpError = global::Net.ErrorCode.ErrGuildHouseUpgradeReqInventorySlot;
                                break;
                            case 66:
                                tmpError = global::Net.ErrorCode.ErrInvalidFile;
                                break;
                            case 67:
                                tmpError = global::Net.ErrorCode.ErrFileNotFound;
                                break;
                            case 68:
                                tmpError = global::Net.ErrorCode.ErrInvalidItemUsage;
                                break;
                            case 69:
                                tmpError = global::Net.ErrorCode.ErrOccupiedItemSlot;
                                break;
                            case 70:
                                tmpError = global::Net.ErrorCode.ErrInvalidTrainingStat;
                                break;
                            case 71:
                                tmpError = global::Net.ErrorCode.ErrMapMaxCapacityReached;
                                break;
                            case 72:
                                tmpError = global::Net.ErrorCode.ErrMapLevelTooLow;
                                break;
                            case 73:
                                tmpError = global::Net.ErrorCode.ErrMapLevelTooHigh;
                                break;
                            // A trace: field 1 carrying 74 arrives as header byte 0x08, which is
                            // field 1 with varint wire type, followed by the single byte 0x4A.
                            // ReadInt32 gives 74, this case picks ErrAccountBanned, and the
                            // assignment after the inner switch stores it.
                            case 74:
                                tmpError = global::Net.ErrorCode.ErrAccountBanned;
                                break;
                            case 75:
                                tmpError = global::Net.ErrorCode.ErrAccountLocked;
                                break;
                            case 76:
                                tmpError = global::Net.ErrorCode.ErrServerFull;
                                break;
                            case 77:
                                tmpError = global::Net.ErrorCode.ErrLoggedIn;
                                break;
                            case 78:
                                tmpError = global::Net.ErrorCode.ErrItemIdInvalid;
                                break;
                            case 79:
                                tmpError = global::Net.ErrorCode.ErrTitleIdInvalid;
                                break;
                            case 80:
                                tmpError = global::Net.ErrorCode.ErrAchievementIdInvalid;
                                break;
                            case 81:
                                tmpError = global::Net.ErrorCode.ErrInvalidCommand;
                                break;
                            case 82:
                                tmpError = global::Net.ErrorCode.ErrInvalidValue;
                                break;
                            case 83:
                                tmpError = global::Net.ErrorCode.ErrInvalidArgument;
                                break;
                            case 84:
                                tmpError = global::Net.ErrorCode.ErrInvalidLevel;
                                break;
                            case 85:
                                tmpError = global::Net.ErrorCode.ErrJsonFailed;
                                break;
                            case 86:
                                tmpError = global::Net.ErrorCode.ErrBuildFailed;
                                break;
                            case 87:
                                tmpError = global::Net.ErrorCode.ErrInvalidBuffIndex;
                                break;
                            case 88:
                                tmpError = global::Net.ErrorCode.ErrServiceStartFailed;
                                break;
                            case 89:
                                tmpError = global::Net.ErrorCode.ErrBusy;
                                break;
                            case 90:
                                tmpError = global::Net.ErrorCode.ErrInventoryNotEmpty;
                                break;
                            case 91:
                                tmpError = global::Net.ErrorCode.ErrItemNotEmpty;
                                break;
                            case 92:
                                tmpError = global::Net.ErrorCode.ErrParseFailed;
                                break;
                            case 93:
                                tmpError = global::Net.ErrorCode.ErrSlotNull;
                                break;
                            case 94:
                                tmpError = global::Net.ErrorCode.ErrConquerTypeNotSupported;
                                break;
                            case 95:
                                tmpError = global::Net.ErrorCode.ErrInstanceFull;
                                break;
                            // ErrDuplicateFrame here and ErrDupPackets at 120 are distinct
                            // members. A server sending 96 always gets this one, never the other.
                            case 96:
                                tmpError = global::Net.ErrorCode.ErrDuplicateFrame;
                                break;
                            case 97:
                                tmpError = global::Net.ErrorCode.ErrInvalidFrameNum;
                                break;
                            case 98:
                                tmpError = global::Net.ErrorCode.ErrMissingFrame;
                                break;
                            case 99:
                                tmpError = global::Net.ErrorCode.ErrInvalidX;
                                break;
                            case 100:
                                tmpError = global::Net.ErrorCode.ErrToXLE0;
                                break;
                            case 101:
                                tmpError = global::Net.ErrorCode.ErrToXGEMapWidth;
                                break;
                            case 102:
                                tmpError = global::Net.ErrorCode.ErrInvalidY;
                                break;
                            case 103:
                                tmpError = global::Net.ErrorCode.ErrToYLE0;
                                break;
                            case 104:
                                tmpError = global::Net.ErrorCode.ErrToYGEMapHeight;
                                break;
                            case 105:
                                tmpError = global::Net.ErrorCode.ErrInvalidNPC;
                                break;
                            case 106:
                                tmpError = global::Net.ErrorCode.ErrInvalidMapType;
                                break;
                            // ErrInvalidMap here and ErrInvalidMaP at wire value 111 differ only
                            // in letter case. They are distinct members, so an edit must keep each
                            // on its own number.
                            case 107:
                                tmpError = global::Net.ErrorCode.ErrInvalidMap;
                                break;
                            case 108:
                                tmpError = global::Net.ErrorCode.ErrInvalidSpell;
                                break;
                            case 109:
                                tmpError = global::Net.ErrorCode.ErrInvalidItem;
                                break;
                            case 110:
                                tmpError = global::Net.ErrorCode.ErrInvalidMaxHP;
                                break;
                            case 111:
                                tmpError = global::Net.ErrorCode.ErrInvalidMaP;
                                break;
                            case 112:
                                tmpError = global::Net.ErrorCode.ErrInvalidClass;
                                break;
                            case 113:
                                tmpError = global::Net.ErrorCode.ErrInvalidTitle;
                                break;
                            case 114:
                                tmpError = global::Net.ErrorCode.ErrItemIndexInvalid;
                                break;
                            case 115:
                                tmpError = global::Net.ErrorCode.ErrInvalidIndex;
                                break;
                            case 116:
                                tmpError = global::Net.ErrorCode.ErrInvalidAchievement;
                                break;
                            case 117:
                                tmpError = global::Net.ErrorCode.ErrInvalidIcon;
                                break;
                            case 118:
                                tmpError = global::Net.ErrorCode.ErrInvalidSoundIndex;
                                break;
                            case 119:
                                tmpError = global::Net.ErrorCode.ErrInvalidDamageType;
                                break;
                            case 120:
                                tmpError = global::Net.ErrorCode.ErrDupPackets;
                                break;
                            case 121:
                                tmpError = global::Net.ErrorCode.ErrMissingPackets;
                                break;
                            case 122:
                                tmpError = global::Net.ErrorCode.ErrInvalidDirection;
                                break;
                            case 123:
                                tmpError = global::Net.ErrorCode.ErrElfMeleeAtkFail;
                                break;
                            case 124:
                                tmpError = global::Net.ErrorCode.ErrInvalidMeleAtkIndex;
                                break;
                            case 125:
                                tmpError = global::Net.ErrorCode.ErrInvalidMovementGetTickCount;
                                break;
                            case 126:
                                tmpError = global::Net.ErrorCode.ErrInvalidOffset;
                                break;
                            // 127 is the largest value that fits in a single varint byte, 0x7F.
                            // Every case up to here arrives in one payload byte when the server
                            // encodes it normally.
                            case 127:
                                tmpError = global::Net.ErrorCode.ErrTooStillWalkCount;
                                break;
                            // Value 128 gives ErrGGSuccess, not Success. Only a wire 0 produces
                            // Success, so a comparison with Success does not match this code. 128
                            // is also the first value whose varint takes two bytes, 0x80 0x01.
                            // ReadInt32 handles the length, so the table needs no special case.
                            case 128:
                                tmpError = global::Net.ErrorCode.ErrGGSuccess;
                                break;
                            case 129:
                                tmpError = global::Net.ErrorCode.ErrThirdDuraUpt;
                                break;
                            case 130:
                                tmpError = global::Net.ErrorCode.ErrInitDuraUpt;
                                break;
                            case 131:
                                tmpError = global::Net.ErrorCode.ErrStableDuraUpt;
                                break;
                            case 132:
                                tmpError = global::Net.ErrorCode.ErrHeavyDuraUpt;
                                break;
                            case 133:
                                tmpError = global::Net.ErrorCode.ErrBarehandDuraUpt;
                                break;
                            case 134:
                                tmpError = global::Net.ErrorCode.ErrResourcesDeleteAttack;
                                break;
                            case 135:
                                tmpError = global::Net.ErrorCode.ErrMeleeSoundIdxNotFound;
                                break;
                            case 136:
                                tmpError = global::Net.ErrorCode.ErrRescueRequestNotFound;
                                break;
                            case 137:
                                tmpError = global::Net.ErrorCode.ErrInvalidClientLocale;
                                break;
                            case 138:
                                tmpError = global::Net.ErrorCode.ErrInvalidLoginOffset;
                                break;
                            case 139:
                                tmpError = global::Net.ErrorCode.ErrFriendListCapacityReached;
                                break;
                            case 140:
                                tmpError = global::Net.ErrorCode.ErrPlayerAlreadyInFriendsList;
                                break;
                            case 141:
                                tmpError = global::Net.ErrorCode.ErrPlayerNotInFriendsList;
                                break;
                            case 142:
                                tmpError = global::Net.ErrorCode.ErrLanguageCouldNotBeDetected;
                                break;
                            case 143:
                                tmpError = global::Net.ErrorCode.ErrTrainingIdInvalid;
                                break;
                            case 144:
                                tmpError = global::Net.ErrorCode.ErrCanNotReduceDailyQuestGroupChanceLevel;
                                break;
                            case 145:
                                tmpError = global::Net.ErrorCode.ErrBannedPassword;
                                break;
                            case 146:
                                tmpError = global::Net.ErrorCode.ErrIpRateLimitReached;
                                break;
                            case 147:
                                tmpError = global::Net.ErrorCode.ErrTrainingInProgress;
                                break;
                            case 148:
                                tmpError = global::Net.ErrorCode.ErrClientTimedOut;
                                break;
                            case 149:
                                tmpError = global::Net.ErrorCode.ErrInvalidMailTitle;
                                break;
                            case 150:
                                tmpError = global::Net.ErrorCode.ErrInvalidMailContent;
                                break;
                            case 151:
                                tmpError = global::Net.ErrorCode.ErrMailboxCapacityReached;
                                break;
                            case 152:
                                tmpError = global::Net.ErrorCode.ErrAlreadyMarried;
                                break;
                            case 153:
                                tmpError = global::Net.ErrorCode.ErrMarriageProposerNotFound;
                                break;
                            case 154:
                                tmpError = global::Net.ErrorCode.ErrNotMarried;
                                break;
                            case 155:
                                tmpError = global::Net.ErrorCode.ErrDivorceProposerNotFound;
                                break;
                            case 156:
                                tmpError = global::Net.ErrorCode.ErrBuddyLogoutNotFriends;
                                break;
                            case 157:
                                tmpError = global::Net.ErrorCode.ErrPlayerAlreadyBlocked;
                                break;
                            case 158:
                                tmpError = global::Net.ErrorCode.ErrPlayerNotBlocked;
                                break;
                            case 159:
                                tmpError = global::Net.ErrorCode.ErrInvalidStatusMessage;
                                break;
                            case 160:
                                tmpError = global::Net.ErrorCode.ErrPlayerNotOnlineNoPacket;
                                // ErrNoChallengeRequest here and ErrChallengeRequestNotFound at 41
                                // are separate members, each tied to its own wire number.
                                break;
                            case 161:
                                tmpError = global::Net.ErrorCode.ErrNoChallengeRequest;
                                break;
                            // 162 is the upper end of the table. Adding a code means a new case
                            // whose number matches what the server sends. Until that case exists,
                            // the number goes to the default branch.
                            case 162:
                                tmpError = global::Net.ErrorCode.ErrClientRunningTooSlowly;
                                break;
                            // A number the table does not know, for example 163 from a newer
                            // server, is reported through ThrowEnumException together with the
                            // enum type and the raw value, so the message is not accepted with a
                            // wrong code.
                            default:
                                // ThrowEnumException raises a ProtoException in protobuf-net, so
                                // reading stops here and no object is returned. A caller-supplied
                                // instance may by then hold values from fields that came before
                                // field 1, and those writes are not undone.
                                source.ThrowEnumException(typeof(global::Net.ErrorCode), errorValue);
                                // The continue keeps control away from the assignment below on
                                // this path. That assignment would otherwise read tmpError without
                                // a value, which C# rejects at compile time.
                                continue;
                        }
                        // The code is stored only after a successful mapping, so the field never
                        // holds a value outside the table.
                        instance.errorCode = tmpError;
                        // Going back to ReadFieldHeader here means that, if field 1 appears twice,
                        // the code read last is the one kept, the same as for the other fields.
                        continue;
                    // Field 2 is the player id, read as a signed int32 with no range check. Zero
                    // or negative values are stored as sent.
                    case 2:
                        // Same lazy creation as field 1. Whichever field arrives first creates the
                        // object, because protobuf does not fix field order on the wire.
                        if (instance == null)
                        {
                            // The four creation blocks in the cases, the one in the default case
                            // and the one after the loop are the same code. A change to how the
                            // object is built or registered has to be made in all six.
                            instance = new Net.S2C_Login();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A worked read: the bytes 0x10 0xC8 0x01 are header 16, which is field 2
                        // with varint wire type, followed by the varint 200, so pid becomes 200.
                        instance.pid = source.ReadInt32();
                        // Nothing follows the switch inside the loop, so every case ends by
                        // returning to the loop condition to fetch the next header.
                        continue;
                    // Field 3 is the session key, also a signed int32 stored exactly as received.
                    case 3:
                        // The same creation rule applies here. The check runs on every occurrence,
                        // but only the first one that finds instance null creates the object.
                        if (instance == null)
                        {
                            instance = new Net.S2C_Login();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A repeated field 3 replaces the key instead of adding to it, so only the
                        // last value on the wire is kept.
                        instance.key = source.ReadInt32();
                        // The reader is already positioned after the varint, so no extra skip is
                        // needed before the next header is read.
                        continue;
                    // Field 4 is the debug flag. ReadBoolean treats any non-zero varint as true
                    // and zero as false.
                    case 4:
                        if (instance == null)
                        {
                            instance = new Net.S2C_Login();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A present field always overwrites, so a false on the wire clears a true
                        // already held by a caller-supplied instance. An absent field 4 leaves it
                        // untouched.
                        instance.debug = source.ReadBoolean();
                        continue;
                    // Unknown field numbers are skipped, so a server that adds fields does not
                    // break this reader.
                    default:
                        // The object is created even when the only fields present are unknown. The
                        // caller then still receives an instance rather than null.
                        if (instance == null)
                        {
                            // This check matters only when the unknown field comes first. Once any
                            // case has created the object, or one was passed in, the block is
                            // passed over.
                            instance = new Net.S2C_Login();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // SkipField consumes the payload using the wire type from the header,
                        // leaving the reader positioned at the next header. Without it, the loop
                        // would read payload bytes as a field header.
                        source.SkipField();
                        // A worked skip: header 0x28 is field 5 with varint wire type, so
                        // SkipField reads one varint and stops. Header 0x2A is field 5 as
                        // length-delimited. If it is followed by a length of 3, SkipField passes
                        // over the three bytes after that length.
                        continue;
                }
            }
            // This covers a message with no fields at all and a null instance passed in. The
            // result is never null, and all members keep their defaults, including the error
            // code's zero value.
            if (instance == null)
            {
                // Instance can only still be null here when the loop body never ran, because every
                // case creates the object before doing anything else.
                instance = new Net.S2C_Login();
                // The object is registered here as well, so an empty message yields an object
                // noted with the reader in the same way as one built inside the loop.
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // The returned object is the caller's own instance when one was given, so a caller may
            // ignore the return value in that case.
            return instance;
        }
    }

#pragma warning restore CS1591, CS0612, CS3021
