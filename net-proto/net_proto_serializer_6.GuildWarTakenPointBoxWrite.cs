/*
 * Serializes an S2C_GuildWarTakenPointBox message into protobuf wire format through protobuf-net's
 * static ProtoWriter API, as one part of a partial TypeModel class. Write first rejects any
 * runtime subtype. It then emits up to four fields in ascending field-number order: the error code
 * as field 1, a nested DropReward as field 2, and two integer entries as fields 3 and 4. A switch
 * turns the error code into fixed wire integers member by member, so the bytes sent do not depend
 * on the enum's own numeric values. The reward goes to another Write overload on the same class,
 * wrapped between StartSubItem and EndSubItem so that it becomes a length-delimited embedded
 * message.
 */
using System;
using ProtoBuf;

public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the populated fields of one message to writer; the caller owns the writer and
    /// whatever framing surrounds this message. Field 1 is always written, but fields 2 to 4 are
    /// skipped when they hold null or zero. So a message with Success, no reward and both entries
    /// at 0 encodes as just the two bytes 0x08 0x00. A null value fails at the GetType call with a
    /// NullReferenceException before anything reaches the writer.
    /// </summary>
    private static void Write(Net.S2C_GuildWarTakenPointBox value, ProtoBuf.ProtoWriter writer)
    {
        // Compares the exact runtime type by reference instead of using an is test, so an instance
        // of a class derived from S2C_GuildWarTakenPointBox is refused through
        // ThrowUnexpectedSubtype before any byte is written. Only the four fields listed below
        // would be emitted for such an instance.
        if((object)value.GetType() != (object)typeof(Net.S2C_GuildWarTakenPointBox)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GuildWarTakenPointBox), value.GetType());
        // Reads the enum once into a local, so the switch and the default branch's exception both
        // see the same value.
        Net.ErrorCode errorCode = value.errorCode;
        // The header goes out before the switch, with tag byte (1 << 3) | 0 = 0x08. It is written
        // for every value, Success included, unlike fields 3 and 4, which are left out at zero.
        // Because of this order, when the default branch throws, the header is already in the
        // writer with no value after it.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Each case writes a literal integer instead of casting errorCode, so a member's wire
        // number is fixed here. Reordering members in the enum declaration does not change what is
        // sent. A member with no case here reaches the default branch.
        switch(errorCode)
        {
            // Err_None is the only member mapped to a negative number. protobuf writes a negative
            // int32 varint sign-extended to 64 bits, so -1 takes ten bytes (nine 0xFF, then 0x01),
            // which makes eleven bytes with the header.
            case Net.ErrorCode.Err_None:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;
            }

            // Success maps to 0, which as a varint is the single byte 0x00. The pair 0x08 0x00 is
            // still written, so a reader sees field 1 present even for this value.
            case Net.ErrorCode.Success:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            }

            // From here the wire numbers rise by one per case in source order, from 1 for
            // Err_NotLogin to 162 for Err_Invalid_Point_Reward_ID. Checked case by case, no number
            // from -1 to 162 is used twice, so each wire value maps back to exactly one member.
            case Net.ErrorCode.Err_NotLogin:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            }

            case Net.ErrorCode.Err_LoginCheckKeyError:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            }

            case Net.ErrorCode.Err_LoginError:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            }

            case Net.ErrorCode.Err_LoginNoRole:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            }

            // The suffixed members of this family are not contiguous. _1 writes 5, Err_LoginError2
            // takes 6, and _2, _3 and _4 take 7, 8 and 9, so the suffix does not give the wire
            // value by any single offset.
            case Net.ErrorCode.Err_LoginSelfServerNotRegister_1:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            }

            case Net.ErrorCode.Err_LoginError2:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            }

            case Net.ErrorCode.Err_LoginSelfServerNotRegister_2:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            }

            case Net.ErrorCode.Err_LoginSelfServerNotRegister_3:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                break;
            }

            case Net.ErrorCode.Err_LoginSelfServerNotRegister_4:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
            }

            // Values up to 127 fit in one varint byte, so for every case up to
            // Err_HonorModelPicNUll the whole field costs two bytes; here 10 becomes 0x08 0x0A.
            case Net.ErrorCode.Err_AttainAttributeServerError_1:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                break;
            }

            case Net.ErrorCode.Err_AttainAttributeServerError_2:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                break;
            }

            case Net.ErrorCode.Err_AttainAttributeServerError_3:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                break;
            }

            case Net.ErrorCode.Err_AttainAttributeServerError_4:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                break;
            }

            case Net.ErrorCode.Err_AttainAttributeError_1:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                break;
            }

            // The six Err_AttainRandomCreateRoleIndex members take 15 to 20 in suffix order, so
            // suffix n writes 14 + n. Changing any literal in such a run changes the bytes a
            // receiving decoder must interpret.
            case Net.ErrorCode.Err_AttainRandomCreateRoleIndex_1:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                break;
            }

            case Net.ErrorCode.Err_AttainRandomCreateRoleIndex_2:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                break;
            }

            case Net.ErrorCode.Err_AttainRandomCreateRoleIndex_3:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                break;
            }

            case Net.ErrorCode.Err_AttainRandomCreateRoleIndex_4:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                break;
            }

            case Net.ErrorCode.Err_AttainRandomCreateRoleIndex_5:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                break;
            }

            case Net.ErrorCode.Err_AttainRandomCreateRoleIndex_6:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                break;
            }

            case Net.ErrorCode.Err_Login_CreateRoleError:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                break;
            }

            case Net.ErrorCode.Err_Login_EnterGameError:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                break;
            }

            // Err_Reboot_Password_Error opens the Err_Reboot_ run of twenty members, which write
            // 23 through 42 without a gap.
            case Net.ErrorCode.Err_Reboot_Password_Error:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_RepeateReboot:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_NotSelf:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_BanAccount:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                break;
            }

            // The five Err_Reboot_NotOpen members write 27 to 31, so suffix n writes 26 + n.
            case Net.ErrorCode.Err_Reboot_NotOpen_1:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_NotOpen_2:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_NotOpen_3:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_NotOpen_4:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_NotOpen_5:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_CreateRoleAlreadyExist:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_OpenSocketError:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_RequestConfigInterval:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_RequestQueryRoleInfoInterval:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_QueryRoleInfoNOExist:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_RequestDelRoleInterval:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_DelRoleNotExist:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_DelRoleToDay:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_NotEmptyGuild:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_RequestDelRoleBan:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                break;
            }

            case Net.ErrorCode.Err_Reboot_ScriptIDNtFound:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                break;
            }

            // Err_TransferToGateServer writes 43, sent as 0x08 0x2B.
            case Net.ErrorCode.Err_TransferToGateServer:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                break;
            }

            case Net.ErrorCode.Err_TransferToGlobalServer:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                break;
            }

            case Net.ErrorCode.Err_TransferToLoginServer:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                break;
            }

            case Net.ErrorCode.Err_GateServerError:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                break;
            }

            case Net.ErrorCode.Err_GateCheckAccount:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                break;
            }

            case Net.ErrorCode.Err_LinkGlobalServer:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                break;
            }

            case Net.ErrorCode.Err_CertificateGlobalServerLinkSocket:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                break;
            }

            case Net.ErrorCode.Err_GlobalServerError:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                break;
            }

            case Net.ErrorCode.Err_ZoneSelfServerIDNotExist:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                break;
            }

            case Net.ErrorCode.Err_ZoneCheckErrorInServerLaunch:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                break;
            }

            case Net.ErrorCode.Err_ZoneServerHasBeenLaunched:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                break;
            }

            case Net.ErrorCode.Err_LoginFlood:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                break;
            }

            case Net.ErrorCode.Err_CreateRoleFlood:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                break;
            }

            // The three Err_GlobalScriptIdCheck members write 56, 57 and 58.
            // Err_LinkGlobalScriptId, which follows them, takes 59.
            case Net.ErrorCode.Err_GlobalScriptIdCheck_1:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                break;
            }

            case Net.ErrorCode.Err_GlobalScriptIdCheck_2:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                break;
            }

            case Net.ErrorCode.Err_GlobalScriptIdCheck_3:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                break;
            }

            case Net.ErrorCode.Err_LinkGlobalScriptId:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                break;
            }

            case Net.ErrorCode.Err_CreateRoleInfoError:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                break;
            }

            case Net.ErrorCode.Err_MoveGate:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(61, writer);
                break;
            }

            // Err_UnitGetComponentNull_1 carries a _1 suffix but is the only member of that name
            // in this switch, and its value 62 simply continues the sequence.
            case Net.ErrorCode.Err_UnitGetComponentNull_1:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(62, writer);
                break;
            }

            case Net.ErrorCode.Err_DisconnectAllPlayers:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                break;
            }

            case Net.ErrorCode.Err_InvalidCharacters:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                break;
            }

            case Net.ErrorCode.Err_CreateCharacterFailConnectName:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                break;
            }

            // The eleven Err_Activity_ members form one contiguous run, 66 through 76, starting
            // with Err_Activity_NotInTime.
            case Net.ErrorCode.Err_Activity_NotInTime:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                break;
            }

            case Net.ErrorCode.Err_Activity_MainID_Not_Exist:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                break;
            }

            case Net.ErrorCode.Err_Activity_SubID_Not_In_Scoped:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                break;
            }

            case Net.ErrorCode.Err_Activity_SubID_NotMatch_MainID:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                break;
            }

            case Net.ErrorCode.Err_Activity_Date_NotInTime:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                break;
            }

            case Net.ErrorCode.Err_Activity_Time_NotInTime:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                break;
            }

            case Net.ErrorCode.Err_Activity_FinishQueue_NotEnough:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                break;
            }

            case Net.ErrorCode.Err_Activity_NextLoopCountDaysNotMatch:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                break;
            }

            case Net.ErrorCode.Err_Activity_Expires:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                break;
            }

            case Net.ErrorCode.Err_Activity_WaitToExpired:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                break;
            }

            case Net.ErrorCode.Err_Activity_NotAllowed:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                break;
            }

            // Members sharing a prefix are not always neighbours. The Err_PetCatch_ pair takes 77
            // and 78, the Err_PetSkill_ run takes 93 to 98, and Err_PetPos_LimitMaxPos sits far
            // off at 138.
            case Net.ErrorCode.Err_PetCatch_LimitCntMax:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                break;
            }

            case Net.ErrorCode.Err_PetCatch_CostNotEnough:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                break;
            }

            case Net.ErrorCode.Err_IsAlreadyRide:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                break;
            }

            case Net.ErrorCode.Err_IsAlreadyOffRide:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                break;
            }

            // The five Err_Mount members write 81 through 85. The two ride members just above take
            // 79 and 80.
            case Net.ErrorCode.Err_MountNotExist:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(81, writer);
                break;
            }

            case Net.ErrorCode.Err_MountIsExist:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(82, writer);
                break;
            }

            case Net.ErrorCode.Err_MountIsActiving:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(83, writer);
                break;
            }

            case Net.ErrorCode.Err_MountNotActive:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(84, writer);
                break;
            }

            case Net.ErrorCode.Err_MountNameIDRepeate:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(85, writer);
                break;
            }

            case Net.ErrorCode.Err_CantSell:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(86, writer);
                break;
            }

            case Net.ErrorCode.Err_ItemNotExist:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(87, writer);
                break;
            }

            case Net.ErrorCode.Err_BagSpaceIsNotEnough:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(88, writer);
                break;
            }

            case Net.ErrorCode.Err_ItemNotEnough:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(89, writer);
                break;
            }

            case Net.ErrorCode.Err_CantTrade:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                break;
            }

            case Net.ErrorCode.Err_EquipIdxOverFlow:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(91, writer);
                break;
            }

            case Net.ErrorCode.Err_Enhance_WrongOpr:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(92, writer);
                break;
            }

            case Net.ErrorCode.Err_PetSkillIsInELimit:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(93, writer);
                break;
            }

            case Net.ErrorCode.Err_PetSkillIsInBLimit:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(94, writer);
                break;
            }

            case Net.ErrorCode.Err_PetSkillHasBeenLearned:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(95, writer);
                break;
            }

            case Net.ErrorCode.Err_PetSkillPackHasFull:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(96, writer);
                break;
            }

            case Net.ErrorCode.Err_PetSkillCanntFindBook:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(97, writer);
                break;
            }

            case Net.ErrorCode.Err_PetSkillStarLimit:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(98, writer);
                break;
            }

            case Net.ErrorCode.Err_PetFeedMaxLvLimit:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(99, writer);
                break;
            }

            case Net.ErrorCode.Err_PetForget_BookIdNotInRightSkillPack:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                break;
            }

            case Net.ErrorCode.Err_PetLvLimit:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                break;
            }

            case Net.ErrorCode.Err_PetPos_LimitLevel:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(102, writer);
                break;
            }

            case Net.ErrorCode.Err_EquipEnhanceMaxLimit:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(103, writer);
                break;
            }

            // The Err_No_Enough_ members write 104 to 110, with more at 112 and 153, since
            // Err_ContractCanNotSelf and later members sit between them.
            case Net.ErrorCode.Err_No_Enough_Money:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(104, writer);
                break;
            }

            case Net.ErrorCode.Err_No_Enough_Active_Value:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(105, writer);
                break;
            }

            case Net.ErrorCode.Err_No_Enough_PK_Value:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(106, writer);
                break;
            }

            case Net.ErrorCode.Err_No_Enough_Scene_Count_Value:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(107, writer);
                break;
            }

            case Net.ErrorCode.Err_No_Enough_Given_Money:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(108, writer);
                break;
            }

            case Net.ErrorCode.Err_No_Enough_System_Money:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(109, writer);
                break;
            }

            case Net.ErrorCode.Err_No_Enough_Words_Amount:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                break;
            }

            case Net.ErrorCode.Err_ContractCanNotSelf:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(111, writer);
                break;
            }

            case Net.ErrorCode.Err_No_Enough_Money_Characters:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(112, writer);
                break;
            }

            case Net.ErrorCode.Err_WalletErrorDependenceService:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(113, writer);
                break;
            }

            case Net.ErrorCode.Err_AlreadyGetWallet:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(114, writer);
                break;
            }

            case Net.ErrorCode.Err_CostItemNotExist:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(115, writer);
                break;
            }

            case Net.ErrorCode.Err_UnBindItem:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(116, writer);
                break;
            }

            case Net.ErrorCode.Err_UnBindMoney:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(117, writer);
                break;
            }

            case Net.ErrorCode.Err_RoleLevelLimit:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(118, writer);
                break;
            }

            case Net.ErrorCode.Err_VipLevelLimit:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(119, writer);
                break;
            }

            case Net.ErrorCode.Err_ContractIsExpire:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                break;
            }

            case Net.ErrorCode.Err_DynamicValueNotEnough:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(121, writer);
                break;
            }

            case Net.ErrorCode.Err_CanNotEquip:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(122, writer);
                break;
            }

            // The eleven Err_Honor members write 123 to 133. This run straddles the point where
            // the field grows from two bytes to three.
            case Net.ErrorCode.Err_HonorCantUpdateTimeOut:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(123, writer);
                break;
            }

            case Net.ErrorCode.Err_HonorModelNone_Config:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(124, writer);
                break;
            }

            case Net.ErrorCode.Err_HonorModelNameNUll:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(125, writer);
                break;
            }

            case Net.ErrorCode.Err_HonorModelTagNUll:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(126, writer);
                break;
            }

            // 127 is the largest value that fits in one varint byte, so Err_HonorModelPicNUll is
            // sent as 0x08 0x7F.
            case Net.ErrorCode.Err_HonorModelPicNUll:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(127, writer);
                break;
            }

            // 128 is the first value needing two varint bytes, low seven bits first with the
            // continuation bit set: 0x80 0x01. From this case on, the field costs three bytes.
            case Net.ErrorCode.Err_HonorModelPlaceNull:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(128, writer);
                break;
            }

            case Net.ErrorCode.Err_HonorTitleIsOutAttr:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(129, writer);
                break;
            }

            case Net.ErrorCode.Err_HonorCantUpdatePlace:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                break;
            }

            case Net.ErrorCode.Err_HonorCantUpdatePlaceDel:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(131, writer);
                break;
            }

            case Net.ErrorCode.Err_HonorCantUpdatePlaceAdd:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(132, writer);
                break;
            }

            case Net.ErrorCode.Err_HonorCantUpdateCurren:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(133, writer);
                break;
            }

            case Net.ErrorCode.Err_Fashion_Expire:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(134, writer);
                break;
            }

            // The three achievement-points members write 135 to 137. Err_AchievementPicture takes
            // 140 and Err_AchievementComplete takes 156.
            case Net.ErrorCode.Err_No_Exist_AchievementPointsTarget:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(135, writer);
                break;
            }

            case Net.ErrorCode.Err_Already_Achieved_This_Target:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(136, writer);
                break;
            }

            case Net.ErrorCode.Err_Not_Reach_AchievementPointsTarget:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(137, writer);
                break;
            }

            case Net.ErrorCode.Err_PetPos_LimitMaxPos:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(138, writer);
                break;
            }

            case Net.ErrorCode.Err_Kind_Not_Same:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(139, writer);
                break;
            }

            case Net.ErrorCode.Err_AchievementPicture:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                break;
            }

            case Net.ErrorCode.Err_ChangeConfig:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(141, writer);
                break;
            }

            case Net.ErrorCode.Err_BodyStateChange_No_Enough_Money:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(142, writer);
                break;
            }

            case Net.ErrorCode.Err_BodyChange_Times_Zero:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(143, writer);
                break;
            }

            case Net.ErrorCode.Err_Gear_Gray:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(144, writer);
                break;
            }

            case Net.ErrorCode.Err_Shop_Price:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(145, writer);
                break;
            }

            // The four Err_ContinueLogin_ members write 146 to 149, and the three Err_MultipleExp_
            // members after them take 150 to 152.
            case Net.ErrorCode.Err_ContinueLogin_NOT_Activity:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(146, writer);
                break;
            }

            case Net.ErrorCode.Err_ContinueLogin_Have_ALL_Gift:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(147, writer);
                break;
            }

            case Net.ErrorCode.Err_ContinueLogin_Have_Next_Day_Gift:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(148, writer);
                break;
            }

            case Net.ErrorCode.Err_ContinueLogin_Not_Current_Gift:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(149, writer);
                break;
            }

            case Net.ErrorCode.Err_MultipleExp_ConfigNotFoundError:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                break;
            }

            case Net.ErrorCode.Err_MultipleExp_NoIng:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                break;
            }

            case Net.ErrorCode.Err_MultipleExp_Ing:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                break;
            }

            case Net.ErrorCode.Err_No_Enough_Service_Times:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(153, writer);
                break;
            }

            case Net.ErrorCode.Err_GiftAllReceived:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(154, writer);
                break;
            }

            case Net.ErrorCode.Err_GiftHasReceived:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(155, writer);
                break;
            }

            case Net.ErrorCode.Err_AchievementComplete:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(156, writer);
                break;
            }

            // The four battle-related members write 157 through 160, one after another.
            case Net.ErrorCode.Err_Consume_Battle_Value_Not_Enough:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(157, writer);
                break;
            }

            case Net.ErrorCode.Err_Battle_Value_IS_Full:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(158, writer);
                break;
            }

            case Net.ErrorCode.Err_Invalid_Battle_ID:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(159, writer);
                break;
            }

            case Net.ErrorCode.Err_Invalid_Can_Reach_Count:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(160, writer);
                break;
            }

            case Net.ErrorCode.Err_Already_Replace:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(161, writer);
                break;
            }

            // 162 is 0b1010_0010. Its low seven bits 0x22 plus the continuation bit give 0xA2, and
            // the remaining 1 gives 0x01, so the field is 0x08 0xA2 0x01.
            case Net.ErrorCode.Err_Invalid_Point_Reward_ID:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(162, writer);
                break;
            }

            // Reached by any errorCode value that no case names, for example an integer cast to
            // Net.ErrorCode that matches no member. ThrowEnumException receives the writer and the
            // boxed value. The break keeps this section from falling through, as C# requires.
            default:
            {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)errorCode);
                break;
            }
        }
        // Field 2 is written only for a non-null reward. When reward is null, no bytes are written
        // for it and a reader sees no field 2.
        Net.DropReward reward = value.reward;
        if(reward != null)
        {
            // Tag byte (2 << 3) | 2 = 0x12 marks a length-delimited value, which is how protobuf
            // carries an embedded message.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed region for the nested message. The returned
            // token marks where that region began and must be handed back to EndSubItem on the
            // same writer, which fills in the length once the body is known. Nested regions close
            // in the reverse order of opening.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)reward, writer);
            // By overload resolution this calls the Write method for Net.DropReward on this
            // partial class. Everything it writes between the two token calls counts toward the
            // length prefix.
            Write(reward, writer);
            // Closing the region after the nested write makes the prefix match the body. If the
            // nested Write throws, this line is skipped and the region stays open.
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Fields 3 and 4 follow protobuf's convention of leaving zero off the wire. An entry of 0
        // produces no bytes, so a reader cannot tell an explicit 0 from an unset field. Any
        // nonzero value, negative ones included, is written.
        int playerBoxEntry = value.player_box_entry;
        if(playerBoxEntry != 0)
        {
            // Header byte (3 << 3) | 0 = 0x18, so player_box_entry = 5 is sent as 0x18 0x05.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            // WriteInt32 uses plain varint, not zigzag. A negative entry such as -2 is therefore
            // sign-extended like Err_None above and takes ten value bytes.
            global::ProtoBuf.ProtoWriter.WriteInt32(playerBoxEntry, writer);
        }
        // Same rule as field 3, applied to guild_box_entry. The two entries are tested separately,
        // so either, both or neither may appear.
        int guildBoxEntry = value.guild_box_entry;
        if(guildBoxEntry != 0)
        {
            // Header byte (4 << 3) | 0 = 0x20. guild_box_entry = 300 is sent as 0x20 0xAC 0x02:
            // 300 splits into low seven bits 44 (0x2C, plus the 0x80 continuation bit) and a
            // remaining 2.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            // No end marker follows field 4. The message's extent comes from whatever length
            // prefix or framing encloses it.
            global::ProtoBuf.ProtoWriter.WriteInt32(guildBoxEntry, writer);
        }
    }
}
