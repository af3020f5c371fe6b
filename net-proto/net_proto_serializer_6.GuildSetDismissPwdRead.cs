/*
 * Reads one Net.S2C_GuildSetDismissPwd message from a protobuf-net ProtoReader. It either fills
 * the instance passed in or creates one when it is first needed. The method loops over field
 * headers until the reader reports no more fields. Field 1 is read as an Int32 and translated
 * through an explicit table into a Net.ErrorCode; every other field number is skipped. Each path
 * that first needs the object creates it and registers it with the reader through NoteObject
 * before storing or skipping anything, so the method never returns null. A number outside the
 * table makes the reader throw rather than producing an unlisted enum value.
 */
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
#pragma warning disable CS1591
    #pragma warning disable CS0612
    /// <summary>
    /// obj may be null or an existing instance to read into. Fields present on the wire overwrite
    /// its values, and fields absent from the wire leave them as they were. The caller gets back
    /// the same instance when one was passed, otherwise a newly created one.
    /// </summary>
    static Net.S2C_GuildSetDismissPwd Read(Net.S2C_GuildSetDismissPwd obj, ProtoBuf.ProtoReader reader)
    {
        // errorCode outlives each pass of the loop, but every occurrence of field 1 assigns it
        // afresh before it is copied to the object. If field 1 repeats, the last value wins: wire
        // values 3 and then 0 leave the object holding OK.
        Net.ErrorCode errorCode = default;
        int num;
        // ReadFieldHeader yields the next field number, and zero or less once the current
        // message's data is exhausted, which ends the loop. An empty payload never enters the body
        // and goes straight to the null check after the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 is the only field this message maps to a member; its value is the error
                // code.
                case 1:
                    // The object is created only when the first field actually arrives. The same
                    // check appears in the default branch and after the loop, so whichever path
                    // runs first does the creation, and it happens once.
                    if(obj == null)
                    {
                        obj = new Net.S2C_GuildSetDismissPwd();
                        // NoteObject registers the new instance with the reader right after
                        // construction and before any value is assigned to it.
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    Net.S2C_GuildSetDismissPwd target = obj;
                    // The enum travels as a plain Int32, so negative input is legal at this point
                    // and must be handled by the table below.
                    int value = reader.ReadInt32();
                    // An explicit table is used instead of a cast, so only wire numbers from -1
                    // through 162 are accepted. For example, wire value 5 becomes
                    // Guild_NoEnoughMoney and 71 becomes ServerBusy.
                    switch (value)
                    {
                        // -1 is the only negative number in the table; -2 or lower falls through
                        // to the default branch and throws.
                        case -1: errorCode = Net.ErrorCode.Unknown_Fail_Plz_Retry; break;
                        // Zero maps to OK, the same member errorCode would hold as its default
                        // before any assignment.
                        case 0: errorCode = Net.ErrorCode.OK; break;
                        case 1: errorCode = Net.ErrorCode.PlayerNotOnline; break;
                        case 2: errorCode = Net.ErrorCode.ParamInvalid; break;
                        case 3: errorCode = Net.ErrorCode.Guild_PosInvalid; break;
                        case 4: errorCode = Net.ErrorCode.Guild_NewPosNotAllowCreatePos; break;
                        case 5: errorCode = Net.ErrorCode.Guild_NoEnoughMoney; break;
                        case 6: errorCode = Net.ErrorCode.Guild_NoEnoughBuildPoint; break;
                        case 7: errorCode = Net.ErrorCode.GuildPosName_HaveOther; break;
                        case 8: errorCode = Net.ErrorCode.GuildAllianceAlreadyExist; break;
                        case 9: errorCode = Net.ErrorCode.GuildAllianceNumFull; break;
                        case 10: errorCode = Net.ErrorCode.GuildJumpOutGuild; break;
                        case 11: errorCode = Net.ErrorCode.GuildAllianceNoInvitationBook; break;
                        case 12: errorCode = Net.ErrorCode.GuildJumpOutAlliance; break;
                        case 13: errorCode = Net.ErrorCode.GuildJumpOutApyList; break;
                        case 14: errorCode = Net.ErrorCode.GuildJumpOutRecActiveList; break;
                        case 15: errorCode = Net.ErrorCode.GuildAllianceDissolveMemberOverflow; break;
                        case 16: errorCode = Net.ErrorCode.GuildAllianceDissolveGuildNoExist; break;
                        case 17: errorCode = Net.ErrorCode.GuildAllianceDissolveGuildOverflow; break;
                        case 18: errorCode = Net.ErrorCode.GuildAllianceDissolveAlreadyBeyond; break;
                        case 19: errorCode = Net.ErrorCode.GuildAllianceBeInvitationedNoHaveMail; break;
                        case 20: errorCode = Net.ErrorCode.GuildAllianceNoStudioOrMainCity; break;
                        case 21: errorCode = Net.ErrorCode.NoExist_BuildType; break;
                        case 22: errorCode = Net.ErrorCode.StudioLvLimit; break;
                        case 23: errorCode = Net.ErrorCode.Param_Wrong; break;
                        case 24: errorCode = Net.ErrorCode.Full_BuildNum; break;
                        case 25: errorCode = Net.ErrorCode.NoEnough_PackageNum; break;
                        case 26: errorCode = Net.ErrorCode.No_RemainBuildNum; break;
                        case 27: errorCode = Net.ErrorCode.Full_StudioNum; break;
                        case 28: errorCode = Net.ErrorCode.Studio_BuildMyself; break;
                        case 29: errorCode = Net.ErrorCode.NoExist_BuildIndex; break;
                        case 30: errorCode = Net.ErrorCode.UnFinish_Building; break;
                        case 31: errorCode = Net.ErrorCode.Finish_NoSpeedUp; break;
                        case 32: errorCode = Net.ErrorCode.SpeedUp_RemainTimeError; break;
                        case 33: errorCode = Net.ErrorCode.NoExist_CardId; break;
                        case 34: errorCode = Net.ErrorCode.No_Exist_StarItem; break;
                        case 35: errorCode = Net.ErrorCode.MainCity_DontStar; break;
                        case 36: errorCode = Net.ErrorCode.Exceed_MaxStarLevel; break;
                        case 37: errorCode = Net.ErrorCode.Lvl_Limit; break;
                        case 38: errorCode = Net.ErrorCode.Card_Num_Full; break;
                        case 39: errorCode = Net.ErrorCode.Card_Num_Space_Not_Enough; break;
                        case 40: errorCode = Net.ErrorCode.Equal_City_Type; break;
                        case 41: errorCode = Net.ErrorCode.MainCityInEauip; break;
                        case 42: errorCode = Net.ErrorCode.CardInStudioPosition; break;
                        case 43: errorCode = Net.ErrorCode.NotFind_DeployCardIndex; break;
                        case 44: errorCode = Net.ErrorCode.Building_Not_Finish; break;
                        case 45: errorCode = Net.ErrorCode.ElementPosNoOpen; break;
                        case 46: errorCode = Net.ErrorCode.ElementInBag; break;
                        case 47: errorCode = Net.ErrorCode.ElementIndexNoFind; break;
                        case 48: errorCode = Net.ErrorCode.Elementpos_No_Element; break;
                        case 49: errorCode = Net.ErrorCode.ElementHaveWar; break;
                        case 50: errorCode = Net.ErrorCode.InNewHand; break;
                        case 51: errorCode = Net.ErrorCode.NewHand_ConditionInvalid; break;
                        case 52: errorCode = Net.ErrorCode.No_LinedIn_Formation; break;
                        case 53: errorCode = Net.ErrorCode.IsLocked; break;
                        case 54: errorCode = Net.ErrorCode.AlreadyMax; break;
                        case 55: errorCode = Net.ErrorCode.SkillId_NotEqual; break;
                        case 56: errorCode = Net.ErrorCode.NotEnough_Mineral; break;
                        case 57: errorCode = Net.ErrorCode.PaySetting_MineInvalid; break;
                        case 58: errorCode = Net.ErrorCode.NoExist_ExploreType; break;
                        case 59: errorCode = Net.ErrorCode.NoExist_ExploreIndex; break;
                        case 60: errorCode = Net.ErrorCode.NoPass; break;
                        case 61: errorCode = Net.ErrorCode.NotEnough_CardLvl; break;
                        case 62: errorCode = Net.ErrorCode.Formation_CardAlreadyDeploy; break;
                        case 63: errorCode = Net.ErrorCode.Card_NotInUseFormation; break;
                        case 64: errorCode = Net.ErrorCode.CardIndex_NoExist; break;
                        case 65: errorCode = Net.ErrorCode.WishInSelfWishList; break;
                        case 66: errorCode = Net.ErrorCode.WishCard_NumLimit; break;
                        case 67: errorCode = Net.ErrorCode.WishListIndexInvalid; break;
                        case 68: errorCode = Net.ErrorCode.WishListEmpty; break;
                        case 69: errorCode = Net.ErrorCode.WishListIndexInvalidOrNoExistWishCard; break;
                        case 70: errorCode = Net.ErrorCode.WishListNoExistenceWishCard; break;
                        case 71: errorCode = Net.ErrorCode.ServerBusy; break;
                        case 72: errorCode = Net.ErrorCode.Pay_OrderIdNoExist; break;
                        case 73: errorCode = Net.ErrorCode.Guild_PosNameInvalid; break;
                        case 74: errorCode = Net.ErrorCode.Rank_Score_Low; break;
                        case 75: errorCode = Net.ErrorCode.Guild_Buildpointtoday_Low; break;
                        case 76: errorCode = Net.ErrorCode.No_Record; break;
                        case 77: errorCode = Net.ErrorCode.Guild_Contribute_Low; break;
                        case 78: errorCode = Net.ErrorCode.Pay_Success; break;
                        case 79: errorCode = Net.ErrorCode.HaveNot_PlayerCamp_Info; break;
                        case 80: errorCode = Net.ErrorCode.PlayerCamp_Error; break;
                        case 81: errorCode = Net.ErrorCode.NowMonth_AlreadySign; break;
                        case 82: errorCode = Net.ErrorCode.NowMonth_HaveNot_SignReward; break;
                        case 83: errorCode = Net.ErrorCode.Already_Login_Today_Reward; break;
                        case 84: errorCode = Net.ErrorCode.Equip_WearCountLimit; break;
                        case 85: errorCode = Net.ErrorCode.Equip_FollowBulgeCooldown; break;
                        case 86: errorCode = Net.ErrorCode.PlayerName_Exist; break;
                        case 87: errorCode = Net.ErrorCode.Equip_NoExist; break;
                        case 88: errorCode = Net.ErrorCode.Equip_Level_Limit; break;
                        case 89: errorCode = Net.ErrorCode.Equip_WearCount_Limit; break;
                        case 90: errorCode = Net.ErrorCode.Equip_WearStation_Different; break;
                        case 91: errorCode = Net.ErrorCode.Equip_NoExist_Index; break;
                        case 92: errorCode = Net.ErrorCode.Equip_IndexNo_Card; break;
                        case 93: errorCode = Net.ErrorCode.Equip_CardIndex_NoExist; break;
                        case 94: errorCode = Net.ErrorCode.Equip_CardIndex_Locked; break;
                        case 95: errorCode = Net.ErrorCode.Equip_StationID_Wrong; break;
                        case 96: errorCode = Net.ErrorCode.Equip_HolePos_Wrong; break;
                        case 97: errorCode = Net.ErrorCode.Equip_HasNoWear; break;
                        case 98: errorCode = Net.ErrorCode.Equip_TypeID_Wrong; break;
                        case 99: errorCode = Net.ErrorCode.Equip_TypeID_No_LinedIn; break;
                        case 100: errorCode = Net.ErrorCode.Equip_IsSpecial_BanWear; break;
                        case 101: errorCode = Net.ErrorCode.Equip_NoHadListSlots; break;
                        case 102: errorCode = Net.ErrorCode.Guild_PosNameMax; break;
                        case 103: errorCode = Net.ErrorCode.RollOver; break;
                        case 104: errorCode = Net.ErrorCode.Card_Camera_PosUsed; break;
                        case 105: errorCode = Net.ErrorCode.StudioIndex_Invaild; break;
                        case 106: errorCode = Net.ErrorCode.Card_ID_Wrong; break;
                        case 107: errorCode = Net.ErrorCode.Card_Squad_Full; break;
                        case 108: errorCode = Net.ErrorCode.PasterSlotNotOpenSail; break;
                        case 109: errorCode = Net.ErrorCode.PasterSlotNotOpenPro; break;
                        case 110: errorCode = Net.ErrorCode.PasterSlotNotFreeSlot; break;
                        case 111: errorCode = Net.ErrorCode.PasterNotInSlot; break;
                        case 112: errorCode = Net.ErrorCode.PasterNotExist; break;
                        case 113: errorCode = Net.ErrorCode.NoHadSkillSeal; break;
                        case 114: errorCode = Net.ErrorCode.SkillSealLevelMax; break;
                        case 115: errorCode = Net.ErrorCode.CardNotHadStarSkill; break;
                        case 116: errorCode = Net.ErrorCode.CardStarSkillListDismatch; break;
                        case 117: errorCode = Net.ErrorCode.StarSkillListRepeat; break;
                        case 118: errorCode = Net.ErrorCode.SkillListStarOutOfRange; break;
                        case 119: errorCode = Net.ErrorCode.AutoFightSpeedUp_HadFull; break;
                        case 120: errorCode = Net.ErrorCode.NoAutoFightSpeedUpItem; break;
                        case 121: errorCode = Net.ErrorCode.HadQueryExpData; break;
                        case 122: errorCode = Net.ErrorCode.CardGrowType_NoMatch; break;
                        case 123: errorCode = Net.ErrorCode.CardTokenNum_NotEnough; break;
                        case 124: errorCode = Net.ErrorCode.CardBloomLvl_Limit; break;
                        case 125: errorCode = Net.ErrorCode.CardAlreadyType_WithWeightMax; break;
                        case 126: errorCode = Net.ErrorCode.AlreadyRandomCardType; break;
                        case 127: errorCode = Net.ErrorCode.NotFind_PotentialApplyQualityMultiple; break;
                        case 128: errorCode = Net.ErrorCode.AutoFightCopyBagCountLimite; break;
                        case 129: errorCode = Net.ErrorCode.AutoFightCopyCardCountLimite; break;
                        case 130: errorCode = Net.ErrorCode.TaskNoExist; break;
                        case 131: errorCode = Net.ErrorCode.Already_Submit; break;
                        case 132: errorCode = Net.ErrorCode.Unfinish; break;
                        case 133: errorCode = Net.ErrorCode.KoFangQuestType; break;
                        case 134: errorCode = Net.ErrorCode.KoFangNoExist; break;
                        case 135: errorCode = Net.ErrorCode.KoFangReceive; break;
                        case 136: errorCode = Net.ErrorCode.NoSignIn; break;
                        case 137: errorCode = Net.ErrorCode.No_Count; break;
                        case 138: errorCode = Net.ErrorCode.HomeWork_Cooling; break;
                        case 139: errorCode = Net.ErrorCode.NotFinish_HappySchool; break;
                        // 140 is assigned by a direct numeric cast instead of a named member, so
                        // the enum simply holds the number 140.
                        case 140: errorCode = (Net.ErrorCode)(140); break;
                        case 141: errorCode = Net.ErrorCode.NotGoodMember; break;
                        case 142: errorCode = Net.ErrorCode.ApyGuildLvlLowLimit; break;
                        case 143: errorCode = Net.ErrorCode.GuildNameNoExist; break;
                        case 144: errorCode = Net.ErrorCode.OperatorPosIdErr; break;
                        case 145: errorCode = Net.ErrorCode.GuildPosNumMax; break;
                        case 146: errorCode = Net.ErrorCode.ReName_GuildPos; break;
                        case 147: errorCode = Net.ErrorCode.QueryTimetooFast; break;
                        case 148: errorCode = Net.ErrorCode.FindTypeErr; break;
                        case 149: errorCode = Net.ErrorCode.SameSpecial; break;
                        case 150: errorCode = Net.ErrorCode.RecuitInfo_Len; break;
                        case 151: errorCode = Net.ErrorCode.Short_Name; break;
                        case 152: errorCode = Net.ErrorCode.ApyGuildAllianceLimit; break;
                        case 153: errorCode = Net.ErrorCode.Guild_MyAllianceNumFull; break;
                        case 154: errorCode = Net.ErrorCode.Guild_ApyNumFull; break;
                        case 155: errorCode = Net.ErrorCode.Guild_ApyOtherAllianceHave; break;
                        case 156: errorCode = Net.ErrorCode.Guild_AlreadyIninvitationBook; break;
                        case 157: errorCode = Net.ErrorCode.ExchangeTimesNoEnough; break;
                        case 158: errorCode = Net.ErrorCode.GuildAllianceApyListNumFull; break;
                        case 159: errorCode = Net.ErrorCode.Allinace2GuildRecNumFull; break;
                        case 160: errorCode = Net.ErrorCode.Allinace2GuildInvNumFull; break;
                        case 161: errorCode = Net.ErrorCode.Guild_Dissolve_CD; break;
                        // 162 is the highest accepted value; anything above it, such as 163,
                        // reaches the default branch.
                        case 162: errorCode = Net.ErrorCode.Guild_AlreadyIn; break;
                        // For an unlisted number the reader throws, so the assignment below is not
                        // reached and the object keeps its prior errorCode. The exception
                        // propagates to the caller and this method returns nothing, even though
                        // obj may already have been created and registered.
                        default: reader.ThrowEnumException(typeof(Net.ErrorCode), value); break;
                    }
                    // The value is stored only after a successful mapping. A message without field
                    // 1 never reaches this line, so an instance passed in keeps its previous
                    // errorCode, and a new one keeps whatever it started with.
                    target.errorCode = errorCode;
                    // The breaks inside the value table only leave that inner switch. This break
                    // ends the field-1 case and returns control to the loop for the next header.
                    break;
                // Any other field number, such as 2, has no member on this message and is passed
                // over.
                default:
                    // Even an unknown field triggers creation, so a payload containing only
                    // unknown fields still yields a registered, non-null object.
                    if(obj == null)
                    {
                        obj = new Net.S2C_GuildSetDismissPwd();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // SkipField consumes the field's payload according to its wire type, so the
                    // next ReadFieldHeader starts on a field boundary. Without it, the next header
                    // would be read from inside the skipped data.
                    reader.SkipField();
                    // After skipping, control returns to the loop; unknown fields may appear any
                    // number of times and in any order relative to field 1.
                    break;
            }
        }
        // This covers an empty payload with no instance passed in. The method still creates and
        // registers a fresh instance rather than returning null.
        if(obj == null)
        {
            obj = new Net.S2C_GuildSetDismissPwd();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        // The caller's instance is returned when one was given; otherwise it is the object created
        // on whichever path ran first.
        return obj;
    }
    #pragma warning restore CS0612
#pragma warning restore CS1591
}
