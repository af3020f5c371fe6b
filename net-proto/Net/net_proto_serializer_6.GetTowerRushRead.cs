/*
 * Turns a protobuf-encoded S2C_GetTowerRush message from a ProtoBuf.ProtoReader into an object, as
 * one partial piece of the net_proto_serializer_6 type model. Read walks the field headers of the
 * current message. Field 1 is an int32 translated through a fixed table into Net.ErrorCode. Field
 * 2 is a nested tower_rush message, handed to another Read overload between StartSubItem and
 * EndSubItem. Any other field is skipped. The target object is created when first needed and
 * registered with the reader, and that one instance is filled and returned.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006, CS8981
using Net;

    public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills instance, which may be null or an existing object, from the fields left in the
        /// current message of source, and returns the object it filled. A non-null instance is
        /// updated in place, so any field absent from the input keeps its existing value.
        /// </summary>
        private static global::Net.S2C_GetTowerRush Read(global::Net.S2C_GetTowerRush instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the decoded enum between reading the wire integer and storing it. It starts as
            // the default ErrorCode but is written to the object only in the field 1 branch.
            global::Net.ErrorCode errorCode = default;
            int num;
            // ReadFieldHeader yields the next field number and returns zero or less once the
            // current message or sub-item ends, which stops the loop. Fields may arrive in any
            // order and may repeat. Each occurrence is handled as it comes, so if field 1 appears
            // twice, the last value read wins.
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    // The object is created lazily so that a null instance still yields a result.
                    // NoteObject registers the new object with the reader before any field is
                    // stored into it. The same guard is repeated in every branch because whichever
                    // field arrives first must create the object.
                    if (instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_GetTowerRush(), source);
                    var oneof = instance;
                    // Field 1 is read as a plain 32-bit integer, and the enum is never cast from
                    // it directly.
                    int key = source.ReadInt32();
                    // Only the keys -1 through 162 listed below are accepted, and each maps to one
                    // ErrorCode member. For example, a wire value of 146 selects
                    // ERR_TowerRushTicketLack and a wire value of 0 selects ERR_None. If an
                    // ErrorCode member is added or renumbered, this table has to change with it,
                    // or that wire value will land in the default branch.
                    switch (key)
                    {
                        // The table includes the negative key -1, so a negative integer on the
                        // wire is valid input here as long as it matches a listed case.
                        case -1: errorCode = global::Net.ErrorCode.ERR_None_Last; break;
                        case 0: errorCode = global::Net.ErrorCode.ERR_None; break;
                        case 1: errorCode = global::Net.ErrorCode.ERR_None_Defeat; break;
                        case 2: errorCode = global::Net.ErrorCode.ERR_None_Victory; break;
                        case 3: errorCode = global::Net.ErrorCode.ERR_None_Time_Up; break;
                        case 4: errorCode = global::Net.ErrorCode.ERR_Max; break;
                        case 5: errorCode = global::Net.ErrorCode.ERR_TimeOut; break;
                        case 6: errorCode = global::Net.ErrorCode.ERR_ClientAlreadyLogin; break;
                        case 7: errorCode = global::Net.ErrorCode.ERR_ClientAlreadyOnLineElswhere; break;
                        case 8: errorCode = global::Net.ErrorCode.ERR_GateNotFund; break;
                        case 9: errorCode = global::Net.ErrorCode.ERR_MsgHasNotRight; break;
                        case 10: errorCode = global::Net.ErrorCode.ERR_LoginGateFailed; break;
                        case 11: errorCode = global::Net.ErrorCode.ERR_GetLoginKeyFailed; break;
                        case 12: errorCode = global::Net.ErrorCode.ERR_UserNotFound; break;
                        case 13: errorCode = global::Net.ErrorCode.ERR_LoginKeyVerifyFailed; break;
                        case 14: errorCode = global::Net.ErrorCode.ERR_SignFailed; break;
                        case 15: errorCode = global::Net.ErrorCode.ERR_ActorTimeout; break;
                        case 16: errorCode = global::Net.ErrorCode.ERR_MessageTimeout; break;
                        case 17: errorCode = global::Net.ErrorCode.ERR_SocketCantSend; break;
                        case 18: errorCode = global::Net.ErrorCode.ERR_AccountAlreadyRegister; break;
                        case 19: errorCode = global::Net.ErrorCode.ERR_AccountPasswor; break;
                        case 20: errorCode = global::Net.ErrorCode.ERR_Probuf; break;
                        case 21: errorCode = global::Net.ErrorCode.ERR_PlayerAlreadyHasRoom; break;
                        case 22: errorCode = global::Net.ErrorCode.ERR_CreateRoomFail; break;
                        case 23: errorCode = global::Net.ErrorCode.ERR_FormatEscape; break;
                        case 24: errorCode = global::Net.ErrorCode.ERR_RoleAlreadyOnline; break;
                        case 25: errorCode = global::Net.ErrorCode.ERR_RoleInGMTime; break;
                        case 26: errorCode = global::Net.ErrorCode.ERR_RoleInvalidAccount; break;
                        case 27: errorCode = global::Net.ErrorCode.ERR_RoleInvalidName; break;
                        case 28: errorCode = global::Net.ErrorCode.ERR_RoleInvalidMac; break;
                        case 29: errorCode = global::Net.ErrorCode.ERR_RoleHaveSameNameRole; break;
                        case 30: errorCode = global::Net.ErrorCode.ERR_RoleAccountForbid; break;
                        case 31: errorCode = global::Net.ErrorCode.ERR_RoleRechargeSuccess; break;
                        case 32: errorCode = global::Net.ErrorCode.ERR_RoleStayInCurMap; break;
                        case 33: errorCode = global::Net.ErrorCode.ERR_ConfigMissing; break;
                        case 34: errorCode = global::Net.ErrorCode.ERR_SqlOperateFailed; break;
                        case 35: errorCode = global::Net.ErrorCode.ERR_ItemAlreadyUse; break;
                        case 36: errorCode = global::Net.ErrorCode.ERR_ItemUseFailed; break;
                        case 37: errorCode = global::Net.ErrorCode.ERR_ItemMakeFailed; break;
                        case 38: errorCode = global::Net.ErrorCode.ERR_ItemNotEquip; break;
                        case 39: errorCode = global::Net.ErrorCode.ERR_WeaponLoadedTooMuch; break;
                        case 40: errorCode = global::Net.ErrorCode.ERR_TeamOwnerNotOnLind; break;
                        case 41: errorCode = global::Net.ErrorCode.ERR_TeamN0Chance; break;
                        case 42: errorCode = global::Net.ErrorCode.ERR_ConfigError; break;
                        case 43: errorCode = global::Net.ErrorCode.ERR_SessionNotExist; break;
                        case 44: errorCode = global::Net.ErrorCode.ERR_AccountExist; break;
                        case 45: errorCode = global::Net.ErrorCode.ERR_AccountNotExist; break;
                        case 46: errorCode = global::Net.ErrorCode.ERR_TaskBuildFail; break;
                        case 47: errorCode = global::Net.ErrorCode.ERR_TaskCommitTooMuch; break;
                        case 48: errorCode = global::Net.ErrorCode.ERR_TaskCommitDiff; break;
                        case 49: errorCode = global::Net.ErrorCode.ERR_NoLogin; break;
                        case 50: errorCode = global::Net.ErrorCode.ERR_ServerNowMaintain; break;
                        case 51: errorCode = global::Net.ErrorCode.ERR_ClientCGNLimited; break;
                        case 52: errorCode = global::Net.ErrorCode.ERR_ProcessServerOverload; break;
                        case 53: errorCode = global::Net.ErrorCode.ERR_S2CNoAccountProc; break;
                        case 54: errorCode = global::Net.ErrorCode.ERR_ConnectFailed; break;
                        case 55: errorCode = global::Net.ErrorCode.ERR_MessageTimeout2; break;
                        case 56: errorCode = global::Net.ErrorCode.ERR_ComboOverLimit; break;
                        case 57: errorCode = global::Net.ErrorCode.ERR_PlayerNotExist; break;
                        case 58: errorCode = global::Net.ErrorCode.ERR_PlayerExist; break;
                        case 59: errorCode = global::Net.ErrorCode.ERR_GiftNotExist; break;
                        case 60: errorCode = global::Net.ErrorCode.ERR_GiftIsDeleted; break;
                        case 61: errorCode = global::Net.ErrorCode.ERR_PasswordLength; break;
                        case 62: errorCode = global::Net.ErrorCode.ERR_AccountBan; break;
                        case 63: errorCode = global::Net.ErrorCode.ERR_AccountFreeze; break;
                        case 64: errorCode = global::Net.ErrorCode.ERR_AccountIsIdiot; break;
                        case 65: errorCode = global::Net.ErrorCode.ERR_UnknownSync; break;
                        case 66: errorCode = global::Net.ErrorCode.ERR_NotOnTheMap; break;
                        case 67: errorCode = global::Net.ErrorCode.ERR_AccountAlreadyExist; break;
                        case 68: errorCode = global::Net.ErrorCode.ERR_AccountChangePasswordFail; break;
                        case 69: errorCode = global::Net.ErrorCode.ERR_AccountResetPasswordFail; break;
                        case 70: errorCode = global::Net.ErrorCode.ERR_RedeemCodeAlreadyGot; break;
                        case 71: errorCode = global::Net.ErrorCode.ERR_RedeemCodeInvaild; break;
                        case 72: errorCode = global::Net.ErrorCode.ERR_NameInvadlid; break;
                        case 73: errorCode = global::Net.ErrorCode.ERR_NameAlreadyExist; break;
                        case 74: errorCode = global::Net.ErrorCode.ERR_AccountNotExistOrErrorPswd; break;
                        case 75: errorCode = global::Net.ErrorCode.ERR_DelCardUnitLimit; break;
                        case 76: errorCode = global::Net.ErrorCode.ERR_Map_Full; break;
                        case 77: errorCode = global::Net.ErrorCode.ERR_CreateChatRoom; break;
                        case 78: errorCode = global::Net.ErrorCode.ERR_AddChatRoomMember; break;
                        case 79: errorCode = global::Net.ErrorCode.ERR_FriendOverLimit; break;
                        case 80: errorCode = global::Net.ErrorCode.ERR_FriendAlreadyExist; break;
                        case 81: errorCode = global::Net.ErrorCode.ERR_NotExistFriendInviteInfo; break;
                        case 82: errorCode = global::Net.ErrorCode.ERR_TargetIdInvaild; break;
                        case 83: errorCode = global::Net.ErrorCode.ERR_OwnFriendRequestIsFull; break;
                        case 84: errorCode = global::Net.ErrorCode.ERR_TargetIsInOtherInviteList; break;
                        case 85: errorCode = global::Net.ErrorCode.ERR_TargetFriendRequestIsFull; break;
                        case 86: errorCode = global::Net.ErrorCode.ERR_TargetIsInOtherFriendRequestList; break;
                        case 87: errorCode = global::Net.ErrorCode.ERR_TargetFriendListIsFull; break;
                        case 88: errorCode = global::Net.ErrorCode.ERR_TargetIsOtherInviteLockTime; break;
                        case 89: errorCode = global::Net.ErrorCode.ERR_GetChatGroupsFailed; break;
                        case 90: errorCode = global::Net.ErrorCode.ERR_AddFriendSelf; break;
                        case 91: errorCode = global::Net.ErrorCode.ERR_PlayerExceedsTheFriendLimit; break;
                        case 92: errorCode = global::Net.ErrorCode.ERR_Clan_Applicant_Full; break;
                        case 93: errorCode = global::Net.ErrorCode.ERR_SessionFailedCause91; break;
                        case 94: errorCode = global::Net.ErrorCode.ERR_NicknameAlreadyExist; break;
                        case 95: errorCode = global::Net.ErrorCode.ERR_NoSpaceInClan; break;
                        case 96: errorCode = global::Net.ErrorCode.ERR_NotSatisfyInClan; break;
                        case 97: errorCode = global::Net.ErrorCode.ERR_ClanAlreadyExists; break;
                        case 98: errorCode = global::Net.ErrorCode.ERR_PlayerNotInClan; break;
                        case 99: errorCode = global::Net.ErrorCode.ERR_PlayerAlreadyHadClan; break;
                        case 100: errorCode = global::Net.ErrorCode.ERR_JoinClanCounterLimit; break;
                        case 101: errorCode = global::Net.ErrorCode.ERR_ClanNonClanMember; break;
                        case 102: errorCode = global::Net.ErrorCode.ERR_ChangeLogoCounterLimit; break;
                        case 103: errorCode = global::Net.ErrorCode.ERR_ClanNameFilterLimit; break;
                        case 104: errorCode = global::Net.ErrorCode.ERR_NotPlayOrServerError; break;
                        case 105: errorCode = global::Net.ErrorCode.ERR_ConsumeGoldLack; break;
                        case 106: errorCode = global::Net.ErrorCode.ERR_SameLogoInClan; break;
                        case 107: errorCode = global::Net.ErrorCode.ERR_CoachSessionlimit; break;
                        case 108: errorCode = global::Net.ErrorCode.ERR_CloneError; break;
                        case 109: errorCode = global::Net.ErrorCode.ERR_CoachlimitReward; break;
                        case 110: errorCode = global::Net.ErrorCode.ERR_TaskCompleted; break;
                        case 111: errorCode = global::Net.ErrorCode.ERR_Disciple; break;
                        case 112: errorCode = global::Net.ErrorCode.ERR_C1CardQueueFull; break;
                        case 113: errorCode = global::Net.ErrorCode.ERR_FriendListLenight; break;
                        case 114: errorCode = global::Net.ErrorCode.ERR_RoomFulled; break;
                        case 115: errorCode = global::Net.ErrorCode.ERR_RepeatApply; break;
                        case 116: errorCode = global::Net.ErrorCode.ERR_Mail2CliFailed; break;
                        case 117: errorCode = global::Net.ErrorCode.ERR_NotEnoughPackageSpace; break;
                        case 118: errorCode = global::Net.ErrorCode.ERR_CardStarLvlUpNeedBreak; break;
                        case 119: errorCode = global::Net.ErrorCode.ERR_CardBreakNotEnoughCard; break;
                        case 120: errorCode = global::Net.ErrorCode.ERR_CardSkillCoinNotEnough; break;
                        case 121: errorCode = global::Net.ErrorCode.ERR_MailRewardHaveGeted; break;
                        case 122: errorCode = global::Net.ErrorCode.ERR_Chat_HasSendMsg; break;
                        case 123: errorCode = global::Net.ErrorCode.ERR_ChatFriendNoDisable; break;
                        case 124: errorCode = global::Net.ErrorCode.ERR_UseLivenessNotEnough; break;
                        case 125: errorCode = global::Net.ErrorCode.ERR_NoFindPath; break;
                        case 126: errorCode = global::Net.ErrorCode.ERR_C1UploadPhotoOwerMaxd; break;
                        case 127: errorCode = global::Net.ErrorCode.ERR_C1ReputationNotEnough; break;
                        case 128: errorCode = global::Net.ErrorCode.ERR_C1ReputationNotOpen; break;
                        case 129: errorCode = global::Net.ErrorCode.ERR_C1ReputationCannotBeApplied; break;
                        case 130: errorCode = global::Net.ErrorCode.ERR_C1ReputationCanntbeExchanged; break;
                        case 131: errorCode = global::Net.ErrorCode.ERR_C1ReputationHasbeenExchanged; break;
                        case 132: errorCode = global::Net.ErrorCode.ERR_AchievementEventMationNotSave; break;
                        case 133: errorCode = global::Net.ErrorCode.ERR_C1CardRemouldCollectGrade; break;
                        case 134: errorCode = global::Net.ErrorCode.ERR_C1CardRemouldExchangeCost; break;
                        case 135: errorCode = global::Net.ErrorCode.ERR_PropCantSell; break;
                        case 136: errorCode = global::Net.ErrorCode.ERR_InAfkLimit; break;
                        case 137: errorCode = global::Net.ErrorCode.ERR_InAfkLimitSoldier; break;
                        case 138: errorCode = global::Net.ErrorCode.ERR_InAfkLimitSkill; break;
                        case 139: errorCode = global::Net.ErrorCode.ERR_ShopLimitLevel; break;
                        case 140: errorCode = global::Net.ErrorCode.ERR_ShopLimitCount; break;
                        case 141: errorCode = global::Net.ErrorCode.ERR_ShopItemSoldOut; break;
                        case 142: errorCode = global::Net.ErrorCode.ERR_ShopRefreshLimit; break;
                        case 143: errorCode = global::Net.ErrorCode.ERR_TowerRushNotOpen; break;
                        case 144: errorCode = global::Net.ErrorCode.ERR_TowerRushFloorLocked; break;
                        case 145: errorCode = global::Net.ErrorCode.ERR_TowerRushRewardGot; break;
                        case 146: errorCode = global::Net.ErrorCode.ERR_TowerRushTicketLack; break;
                        case 147: errorCode = global::Net.ErrorCode.ERR_ArenaNotOpen; break;
                        case 148: errorCode = global::Net.ErrorCode.ERR_ArenaChallengeLimit; break;
                        case 149: errorCode = global::Net.ErrorCode.ERR_ArenaTargetInvalid; break;
                        case 150: errorCode = global::Net.ErrorCode.ERR_ActivityNotOpen; break;
                        case 151: errorCode = global::Net.ErrorCode.ERR_ActivityRewardGot; break;
                        case 152: errorCode = global::Net.ErrorCode.ERR_SignInAlreadyDone; break;
                        case 153: errorCode = global::Net.ErrorCode.ERR_RechargeOrderInvalid; break;
                        case 154: errorCode = global::Net.ErrorCode.ERR_MonthCardNotActive; break;
                        case 155: errorCode = global::Net.ErrorCode.ERR_GuideStepInvalid; break;
                        case 156: errorCode = global::Net.ErrorCode.ERR_FunctionNotOpen; break;
                        case 157: errorCode = global::Net.ErrorCode.ERR_LevelNotEnough; break;
                        case 158: errorCode = global::Net.ErrorCode.ERR_DiamondNotEnough; break;
                        case 159: errorCode = global::Net.ErrorCode.ERR_StaminaNotEnough; break;
                        case 160: errorCode = global::Net.ErrorCode.ERR_BattleDataInvalid; break;
                        case 161: errorCode = global::Net.ErrorCode.ERR_BattleResultInvalid; break;
                        case 162: errorCode = global::Net.ErrorCode.ERR_UnknownError; break;
                        // Any key outside the table is passed to ThrowEnumException, together with
                        // the ErrorCode type and the offending number, instead of being mapped to
                        // a member.
                        default: source.ThrowEnumException(typeof(global::Net.ErrorCode), key); break;
                    }
                    // Writes the decoded member into the same object as instance. A later field 1
                    // in the same message overwrites it again.
                    oneof.errorCode = errorCode;
                    // continue goes straight back to the header loop for the next field.
                    continue;
                case 2:
                    if (instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_GetTowerRush(), source);
                    var obj = instance;
                    // The current tower_rush value, possibly null, is fetched before descending so
                    // that the nested Read receives it along with the reader.
                    var value_ = instance.tower_rush;
                    // StartSubItem reads the length prefix of the nested message and returns a
                    // token that limits the reader to it. Because of this limit, the nested Read's
                    // own header loop stops at the end of tower_rush instead of consuming the
                    // outer message's remaining fields.
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Overload resolution on the type of value_ picks the Read method for the
                    // tower_rush type.
                    var value = Read(value_, source);
                    // EndSubItem must be called with the token from StartSubItem once the nested
                    // read finishes, so that the reader returns to the outer message. Dropping or
                    // reordering it would leave the reader positioned inside the sub-item.
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    // A null result leaves the existing tower_rush untouched rather than clearing
                    // it.
                    if (value is not null) obj.tower_rush = value;
                    continue;
                default:
                    // Unknown fields still create the object, so a message that holds only
                    // unrecognized fields returns a fresh instance rather than null.
                    if (instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_GetTowerRush(), source);
                    // SkipField discards the field's payload according to its wire type, so the
                    // next header is read at the right position and messages with extra fields are
                    // read without error. This break exits only the switch, so the loop goes on
                    // just as continue makes it do in the other branches.
                    source.SkipField();
                    break;
            }

            // Covers input with no fields at all, such as an empty message. When instance is null,
            // a new S2C_GetTowerRush is created and registered here, so the method never returns
            // null.
            if (instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_GetTowerRush(), source);
            // Returns either the caller's instance, updated in place, or the one created inside
            // this method.
            return instance;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006, CS8981
