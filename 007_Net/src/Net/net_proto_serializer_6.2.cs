#pragma warning disable CS1591, CS0612, CS3021, IDE1006, CS8981
using Net;

    public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one S2C_GetTowerRush message body from the reader, filling the given instance or
        /// creating one when it is null. The method returns a non-null instance even when the input
        /// holds no fields, and it returns when ReadFieldHeader reports zero or less, at the end of
        /// this message or sub-item.
        /// </summary>
        private static global::Net.S2C_GetTowerRush Read(global::Net.S2C_GetTowerRush instance, global::ProtoBuf.ProtoReader source)
        {
            // The result code is held in a local and written to the instance at the end of each
            // field 1 read. Because it is declared outside the loop, a later field 1 overwrites an
            // earlier one, so the last occurrence wins, as the protobuf rules require for a
            // repeated scalar.
            global::Net.ErrorCode field_2 = default;
            int num;
            // Field numbers dispatch the read: 1 is the result code, 2 is the nested tower-rush
            // details, and any other number is skipped so that replies carrying newer fields still
            // parse.
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    // The instance is created only once the first field header is seen. It is
                    // noted with the reader at once so that the object is registered before any
                    // nested read refers to it.
                    if (instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_GetTowerRush(), source);
                    var oneof = instance;
                    // The result code travels as a plain varint int32. Negative values are valid
                    // here, because -1 maps to ERR_None_Last.
                    int key = source.ReadInt32();
                    // This switch maps each wire number to the matching ErrorCode member one by
                    // one, rather than casting the int. An undefined number therefore never turns
                    // into an enum value that has no name. To add a code, add both the enum member
                    // and a case here, or replies carrying the new code will throw.
                    switch (key)
                    {
                        // -1 is the only negative value the switch accepts. Every other negative
                        // number reaches the default branch and throws.
                        case -1: field_2 = global::Net.ErrorCode.ERR_None_Last; break;
                        case 0: field_2 = global::Net.ErrorCode.ERR_None; break;
                        case 1: field_2 = global::Net.ErrorCode.ERR_None_Defeat; break;
                        case 2: field_2 = global::Net.ErrorCode.ERR_None_Victory; break;
                        case 3: field_2 = global::Net.ErrorCode.ERR_None_Time_Up; break;
                        case 4: field_2 = global::Net.ErrorCode.ERR_Max; break;
                        case 5: field_2 = global::Net.ErrorCode.ERR_TimeOut; break;
                        case 6: field_2 = global::Net.ErrorCode.ERR_ClientAlreadyLogin; break;
                        case 7: field_2 = global::Net.ErrorCode.ERR_ClientAlreadyOnLineElswhere; break;
                        case 8: field_2 = global::Net.ErrorCode.ERR_GateNotFund; break;
                        case 9: field_2 = global::Net.ErrorCode.ERR_MsgHasNotRight; break;
                        case 10: field_2 = global::Net.ErrorCode.ERR_LoginGateFailed; break;
                        case 11: field_2 = global::Net.ErrorCode.ERR_GetLoginKeyFailed; break;
                        case 12: field_2 = global::Net.ErrorCode.ERR_UserNotFound; break;
                        case 13: field_2 = global::Net.ErrorCode.ERR_LoginKeyVerifyFailed; break;
                        case 14: field_2 = global::Net.ErrorCode.ERR_SignFailed; break;
                        case 15: field_2 = global::Net.ErrorCode.ERR_ActorTimeout; break;
                        case 16: field_2 = global::Net.ErrorCode.ERR_MessageTimeout; break;
                        case 17: field_2 = global::Net.ErrorCode.ERR_SocketCantSend; break;
                        case 18: field_2 = global::Net.ErrorCode.ERR_AccountAlreadyRegister; break;
                        case 19: field_2 = global::Net.ErrorCode.ERR_AccountPasswor; break;
                        case 20: field_2 = global::Net.ErrorCode.ERR_Probuf; break;
                        case 21: field_2 = global::Net.ErrorCode.ERR_PlayerAlreadyHasRoom; break;
                        case 22: field_2 = global::Net.ErrorCode.ERR_CreateRoomFail; break;
                        case 23: field_2 = global::Net.ErrorCode.ERR_FormatEscape; break;
                        case 24: field_2 = global::Net.ErrorCode.ERR_RoleAlreadyOnline; break;
                        case 25: field_2 = global::Net.ErrorCode.ERR_RoleInGMTime; break;
                        case 26: field_2 = global::Net.ErrorCode.ERR_RoleInvalidAccount; break;
                        case 27: field_2 = global::Net.ErrorCode.ERR_RoleInvalidName; break;
                        case 28: field_2 = global::Net.ErrorCode.ERR_RoleInvalidMac; break;
                        case 29: field_2 = global::Net.ErrorCode.ERR_RoleHaveSameNameRole; break;
                        case 30: field_2 = global::Net.ErrorCode.ERR_RoleAccountForbid; break;
                        case 31: field_2 = global::Net.ErrorCode.ERR_RoleRechargeSuccess; break;
                        case 32: field_2 = global::Net.ErrorCode.ERR_RoleStayInCurMap; break;
                        case 33: field_2 = global::Net.ErrorCode.ERR_ConfigMissing; break;
                        case 34: field_2 = global::Net.ErrorCode.ERR_SqlOperateFailed; break;
                        case 35: field_2 = global::Net.ErrorCode.ERR_ItemAlreadyUse; break;
                        case 36: field_2 = global::Net.ErrorCode.ERR_ItemUseFailed; break;
                        case 37: field_2 = global::Net.ErrorCode.ERR_ItemMakeFailed; break;
                        case 38: field_2 = global::Net.ErrorCode.ERR_ItemNotEquip; break;
                        case 39: field_2 = global::Net.ErrorCode.ERR_WeaponLoadedTooMuch; break;
                        case 40: field_2 = global::Net.ErrorCode.ERR_TeamOwnerNotOnLind; break;
                        case 41: field_2 = global::Net.ErrorCode.ERR_TeamN0Chance; break;
                        case 42: field_2 = global::Net.ErrorCode.ERR_ConfigError; break;
                        case 43: field_2 = global::Net.ErrorCode.ERR_SessionNotExist; break;
                        case 44: field_2 = global::Net.ErrorCode.ERR_AccountExist; break;
                        case 45: field_2 = global::Net.ErrorCode.ERR_AccountNotExist; break;
                        case 46: field_2 = global::Net.ErrorCode.ERR_TaskBuildFail; break;
                        case 47: field_2 = global::Net.ErrorCode.ERR_TaskCommitTooMuch; break;
                        case 48: field_2 = global::Net.ErrorCode.ERR_TaskCommitDiff; break;
                        case 49: field_2 = global::Net.ErrorCode.ERR_NoLogin; break;
                        case 50: field_2 = global::Net.ErrorCode.ERR_ServerNowMaintain; break;
                        case 51: field_2 = global::Net.ErrorCode.ERR_ClientCGNLimited; break;
                        case 52: field_2 = global::Net.ErrorCode.ERR_ProcessServerOverload; break;
                        case 53: field_2 = global::Net.ErrorCode.ERR_S2CNoAccountProc; break;
                        case 54: field_2 = global::Net.ErrorCode.ERR_ConnectFailed; break;
                        case 55: field_2 = global::Net.ErrorCode.ERR_MessageTimeout2; break;
                        case 56: field_2 = global::Net.ErrorCode.ERR_ComboOverLimit; break;
                        case 57: field_2 = global::Net.ErrorCode.ERR_PlayerNotExist; break;
                        case 58: field_2 = global::Net.ErrorCode.ERR_PlayerExist; break;
                        case 59: field_2 = global::Net.ErrorCode.ERR_GiftNotExist; break;
                        case 60: field_2 = global::Net.ErrorCode.ERR_GiftIsDeleted; break;
                        case 61: field_2 = global::Net.ErrorCode.ERR_PasswordLength; break;
                        case 62: field_2 = global::Net.ErrorCode.ERR_AccountBan; break;
                        case 63: field_2 = global::Net.ErrorCode.ERR_AccountFreeze; break;
                        case 64: field_2 = global::Net.ErrorCode.ERR_AccountIsIdiot; break;
                        case 65: field_2 = global::Net.ErrorCode.ERR_UnknownSync; break;
                        case 66: field_2 = global::Net.ErrorCode.ERR_NotOnTheMap; break;
                        case 67: field_2 = global::Net.ErrorCode.ERR_AccountAlreadyExist; break;
                        case 68: field_2 = global::Net.ErrorCode.ERR_AccountChangePasswordFail; break;
                        case 69: field_2 = global::Net.ErrorCode.ERR_AccountResetPasswordFail; break;
                        case 70: field_2 = global::Net.ErrorCode.ERR_RedeemCodeAlreadyGot; break;
                        case 71: field_2 = global::Net.ErrorCode.ERR_RedeemCodeInvaild; break;
                        case 72: field_2 = global::Net.ErrorCode.ERR_NameInvadlid; break;
                        case 73: field_2 = global::Net.ErrorCode.ERR_NameAlreadyExist; break;
                        case 74: field_2 = global::Net.ErrorCode.ERR_AccountNotExistOrErrorPswd; break;
                        case 75: field_2 = global::Net.ErrorCode.ERR_DelCardUnitLimit; break;
                        case 76: field_2 = global::Net.ErrorCode.ERR_Map_Full; break;
                        case 77: field_2 = global::Net.ErrorCode.ERR_CreateChatRoom; break;
                        case 78: field_2 = global::Net.ErrorCode.ERR_AddChatRoomMember; break;
                        case 79: field_2 = global::Net.ErrorCode.ERR_FriendOverLimit; break;
                        case 80: field_2 = global::Net.ErrorCode.ERR_FriendAlreadyExist; break;
                        case 81: field_2 = global::Net.ErrorCode.ERR_NotExistFriendInviteInfo; break;
                        case 82: field_2 = global::Net.ErrorCode.ERR_TargetIdInvaild; break;
                        case 83: field_2 = global::Net.ErrorCode.ERR_OwnFriendRequestIsFull; break;
                        case 84: field_2 = global::Net.ErrorCode.ERR_TargetIsInOtherInviteList; break;
                        case 85: field_2 = global::Net.ErrorCode.ERR_TargetFriendRequestIsFull; break;
                        case 86: field_2 = global::Net.ErrorCode.ERR_TargetIsInOtherFriendRequestList; break;
                        case 87: field_2 = global::Net.ErrorCode.ERR_TargetFriendListIsFull; break;
                        case 88: field_2 = global::Net.ErrorCode.ERR_TargetIsOtherInviteLockTime; break;
                        case 89: field_2 = global::Net.ErrorCode.ERR_GetChatGroupsFailed; break;
                        case 90: field_2 = global::Net.ErrorCode.ERR_AddFriendSelf; break;
                        case 91: field_2 = global::Net.ErrorCode.ERR_PlayerExceedsTheFriendLimit; break;
                        case 92: field_2 = global::Net.ErrorCode.ERR_Clan_Applicant_Full; break;
                        case 93: field_2 = global::Net.ErrorCode.ERR_SessionFailedCause91; break;
                        case 94: field_2 = global::Net.ErrorCode.ERR_NicknameAlreadyExist; break;
                        case 95: field_2 = global::Net.ErrorCode.ERR_NoSpaceInClan; break;
                        case 96: field_2 = global::Net.ErrorCode.ERR_NotSatisfyInClan; break;
                        case 97: field_2 = global::Net.ErrorCode.ERR_ClanAlreadyExists; break;
                        case 98: field_2 = global::Net.ErrorCode.ERR_PlayerNotInClan; break;
                        case 99: field_2 = global::Net.ErrorCode.ERR_PlayerAlreadyHadClan; break;
                        case 100: field_2 = global::Net.ErrorCode.ERR_JoinClanCounterLimit; break;
                        case 101: field_2 = global::Net.ErrorCode.ERR_ClanNonClanMember; break;
                        case 102: field_2 = global::Net.ErrorCode.ERR_ChangeLogoCounterLimit; break;
                        case 103: field_2 = global::Net.ErrorCode.ERR_ClanNameFilterLimit; break;
                        case 104: field_2 = global::Net.ErrorCode.ERR_NotPlayOrServerError; break;
                        case 105: field_2 = global::Net.ErrorCode.ERR_ConsumeGoldLack; break;
                        case 106: field_2 = global::Net.ErrorCode.ERR_SameLogoInClan; break;
                        case 107: field_2 = global::Net.ErrorCode.ERR_CoachSessionlimit; break;
                        case 108: field_2 = global::Net.ErrorCode.ERR_CloneError; break;
                        case 109: field_2 = global::Net.ErrorCode.ERR_CoachlimitReward; break;
                        case 110: field_2 = global::Net.ErrorCode.ERR_TaskCompleted; break;
                        case 111: field_2 = global::Net.ErrorCode.ERR_Disciple; break;
                        case 112: field_2 = global::Net.ErrorCode.ERR_C1CardQueueFull; break;
                        case 113: field_2 = global::Net.ErrorCode.ERR_FriendListLenight; break;
                        case 114: field_2 = global::Net.ErrorCode.ERR_RoomFulled; break;
                        case 115: field_2 = global::Net.ErrorCode.ERR_RepeatApply; break;
                        case 116: field_2 = global::Net.ErrorCode.ERR_Mail2CliFailed; break;
                        case 117: field_2 = global::Net.ErrorCode.ERR_NotEnoughPackageSpace; break;
                        case 118: field_2 = global::Net.ErrorCode.ERR_CardStarLvlUpNeedBreak; break;
                        case 119: field_2 = global::Net.ErrorCode.ERR_CardBreakNotEnoughCard; break;
                        case 120: field_2 = global::Net.ErrorCode.ERR_CardSkillCoinNotEnough; break;
                        case 121: field_2 = global::Net.ErrorCode.ERR_MailRewardHaveGeted; break;
                        case 122: field_2 = global::Net.ErrorCode.ERR_Chat_HasSendMsg; break;
                        case 123: field_2 = global::Net.ErrorCode.ERR_ChatFriendNoDisable; break;
                        case 124: field_2 = global::Net.ErrorCode.ERR_UseLivenessNotEnough; break;
                        case 125: field_2 = global::Net.ErrorCode.ERR_NoFindPath; break;
                        case 126: field_2 = global::Net.ErrorCode.ERR_C1UploadPhotoOwerMaxd; break;
                        case 127: field_2 = global::Net.ErrorCode.ERR_C1ReputationNotEnough; break;
                        case 128: field_2 = global::Net.ErrorCode.ERR_C1ReputationNotOpen; break;
                        case 129: field_2 = global::Net.ErrorCode.ERR_C1ReputationCannotBeApplied; break;
                        case 130: field_2 = global::Net.ErrorCode.ERR_C1ReputationCanntbeExchanged; break;
                        case 131: field_2 = global::Net.ErrorCode.ERR_C1ReputationHasbeenExchanged; break;
                        case 132: field_2 = global::Net.ErrorCode.ERR_AchievementEventMationNotSave; break;
                        case 133: field_2 = global::Net.ErrorCode.ERR_C1CardRemouldCollectGrade; break;
                        case 134: field_2 = global::Net.ErrorCode.ERR_C1CardRemouldExchangeCost; break;
                        case 135: field_2 = global::Net.ErrorCode.ERR_PropCantSell; break;
                        case 136: field_2 = global::Net.ErrorCode.ERR_InAfkLimit; break;
                        case 137: field_2 = global::Net.ErrorCode.ERR_InAfkLimitSoldier; break;
                        case 138: field_2 = global::Net.ErrorCode.ERR_InAfkLimitSkill; break;
                        case 139: field_2 = global::Net.ErrorCode.ERR_ShopLimitLevel; break;
                        case 140: field_2 = global::Net.ErrorCode.ERR_ShopLimitCount; break;
                        case 141: field_2 = global::Net.ErrorCode.ERR_ShopItemSoldOut; break;
                        case 142: field_2 = global::Net.ErrorCode.ERR_ShopRefreshLimit; break;
                        case 143: field_2 = global::Net.ErrorCode.ERR_TowerRushNotOpen; break;
                        case 144: field_2 = global::Net.ErrorCode.ERR_TowerRushFloorLocked; break;
                        case 145: field_2 = global::Net.ErrorCode.ERR_TowerRushRewardGot; break;
                        case 146: field_2 = global::Net.ErrorCode.ERR_TowerRushTicketLack; break;
                        case 147: field_2 = global::Net.ErrorCode.ERR_ArenaNotOpen; break;
                        case 148: field_2 = global::Net.ErrorCode.ERR_ArenaChallengeLimit; break;
                        case 149: field_2 = global::Net.ErrorCode.ERR_ArenaTargetInvalid; break;
                        case 150: field_2 = global::Net.ErrorCode.ERR_ActivityNotOpen; break;
                        case 151: field_2 = global::Net.ErrorCode.ERR_ActivityRewardGot; break;
                        case 152: field_2 = global::Net.ErrorCode.ERR_SignInAlreadyDone; break;
                        case 153: field_2 = global::Net.ErrorCode.ERR_RechargeOrderInvalid; break;
                        case 154: field_2 = global::Net.ErrorCode.ERR_MonthCardNotActive; break;
                        case 155: field_2 = global::Net.ErrorCode.ERR_GuideStepInvalid; break;
                        case 156: field_2 = global::Net.ErrorCode.ERR_FunctionNotOpen; break;
                        case 157: field_2 = global::Net.ErrorCode.ERR_LevelNotEnough; break;
                        case 158: field_2 = global::Net.ErrorCode.ERR_DiamondNotEnough; break;
                        case 159: field_2 = global::Net.ErrorCode.ERR_StaminaNotEnough; break;
                        case 160: field_2 = global::Net.ErrorCode.ERR_BattleDataInvalid; break;
                        case 161: field_2 = global::Net.ErrorCode.ERR_BattleResultInvalid; break;
                        case 162: field_2 = global::Net.ErrorCode.ERR_UnknownError; break;
                        // An unknown result code aborts the whole read with an exception instead
                        // of being skipped. A server that sends a newer code than this list knows
                        // will make the reply fail to parse.
                        default: source.ThrowEnumException(typeof(global::Net.ErrorCode), key); break;
                    }
                    // The field is assigned only after the switch completes, so a thrown enum
                    // exception leaves errorCode unchanged on the instance.
                    oneof.errorCode = field_2;
                    continue;
                case 2:
                    if (instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_GetTowerRush(), source);
                    var obj = instance;
                    // The current tower_rush value is passed into the nested Read so that a
                    // repeated field 2 merges into the existing object rather than replacing it.
                    // This follows protobuf's merge rule for embedded messages.
                    var value_ = instance.tower_rush;
                    // StartSubItem bounds the nested read to the length prefix of field 2. The
                    // nested loop therefore stops at the end of the sub-message instead of
                    // consuming the rest of the reply.
                    var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // This calls a Read overload chosen by the type of tower_rush, not this method
                    // recursively.
                    var value = Read(value_, source);
                    // EndSubItem must pair with the token from StartSubItem. Skipping it would
                    // leave the reader positioned inside the sub-message's bounds, and the
                    // remaining outer fields would be misread.
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    // The property is replaced only when the nested read produced an object, so an
                    // existing value is never cleared to null.
                    if (value is not null) obj.tower_rush = value;
                    continue;
                default:
                    if (instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_GetTowerRush(), source);
                    // SkipField consumes the unknown field according to its wire type. The field's
                    // data is discarded and not kept on the instance, so re-serialising this
                    // object drops fields this reader does not know.
                    source.SkipField();
                    break;
            }

            // For an empty message no field header is read, so this is the only place an instance
            // is created. Callers therefore always get an object back, with default errorCode and
            // tower_rush.
            if (instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_GetTowerRush(), source);
            return instance;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006, CS8981
