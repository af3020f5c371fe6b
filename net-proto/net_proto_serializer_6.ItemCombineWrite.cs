public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    private static void Write(Net.S2C_ItemCombine message, ProtoBuf.ProtoWriter writer)
    {
        // The check compares the exact runtime type, so a subclass of Net.S2C_ItemCombine is
        // rejected as well as an unrelated type. This method writes only the fields declared on
        // Net.S2C_ItemCombine, so any extra members a subtype declared would not be written. The
        // message must not be null, because this line calls GetType on it before anything else
        // happens.
        if (message.GetType() != typeof(Net.S2C_ItemCombine))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_ItemCombine), message.GetType());
        // Field 1 is written unconditionally. Unlike fields 2 to 5, it has no skip for a default
        // or empty value, so even _None produces a header followed by a zero, and a reader always
        // finds field 1 in the output.
        Net.ErrorCode errorCode = message.errorCode;
        // Field 1 with wire type Variant gives a tag byte of (1 << 3) | 0 = 0x08. For example,
        // kNotEnoughItem goes out as the two bytes 0x08 0x02. The header must be written before
        // the switch, because each case writes only the value part.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Each member is mapped to its wire number by an explicit case rather than by casting. The
        // bytes on the wire therefore do not depend on the underlying C# values of Net.ErrorCode,
        // and only this table decides them. The numbers run -1, then 0, then 1 through 162 with no
        // gaps, in the order of the cases. Changing a number here changes the bytes sent for that
        // member.
        switch (errorCode)
        {
            // kWrongParam is the only negative wire number in the table. WriteInt32 encodes a
            // negative value as a sign-extended 64-bit varint, so -1 takes ten bytes on the wire
            // (nine 0xFF bytes and then 0x01) instead of one.
            case Net.ErrorCode.kWrongParam:
                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;
            // _None maps to 0, and the zero is still written, because the header above is always
            // emitted whatever the value is.
            case Net.ErrorCode._None:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            // From here the numbers rise by one per case, from 1 for kNotEnoughMoney to 162 for
            // kSiCanNotRequest at the end. Any number from 1 to 127 fits in a single varint byte.
            case Net.ErrorCode.kNotEnoughMoney:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case Net.ErrorCode.kNotEnoughItem:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case Net.ErrorCode.kItemNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case Net.ErrorCode.kServerNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case Net.ErrorCode.kServerStopped:
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case Net.ErrorCode.kServerClosed:
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            case Net.ErrorCode.kRefreshSuccess:
                ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            case Net.ErrorCode.kResetError:
                ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                break;
            case Net.ErrorCode.kAccountNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
            case Net.ErrorCode.kRefreshError:
                ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                break;
            case Net.ErrorCode.kPlayerNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                break;
            case Net.ErrorCode.kNotAdmin:
                ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                break;
            case Net.ErrorCode.kMaxLevel:
                ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                break;
            case Net.ErrorCode.kOffline:
                ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                break;
            case Net.ErrorCode.kLackMaterial:
                ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                break;
            case Net.ErrorCode.kAlreadyGetReward:
                ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                break;
            case Net.ErrorCode.kLimitNumError:
                ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                break;
            case Net.ErrorCode.kReclaimNumeError:
                ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                break;
            case Net.ErrorCode.kSilenceErrorOne:
                ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                break;
            case Net.ErrorCode.kSilenceErrorTwo:
                ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                break;
            case Net.ErrorCode.kSilenceErrorThree:
                ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                break;
            case Net.ErrorCode.kSameStateError:
                ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                break;
            case Net.ErrorCode.kNotFriend:
                ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                break;
            case Net.ErrorCode.kNicknameNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                break;
            case Net.ErrorCode.kOfficialSilence:
                ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                break;
            case Net.ErrorCode.kCooldown:
                ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                break;
            case Net.ErrorCode.kDrawBefore:
                ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                break;
            case Net.ErrorCode.kTimesLimit:
                ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                break;
            case Net.ErrorCode.kNotCard:
                ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                break;
            case Net.ErrorCode.kIsLocked:
                ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                break;
            case Net.ErrorCode.kIsTeamMember:
                ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                break;
            case Net.ErrorCode.kNotTeamMember:
                ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                break;
            case Net.ErrorCode.kTeamNumLimit:
                ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                break;
            case Net.ErrorCode.kNotInSameTeam:
                ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                break;
            case Net.ErrorCode.kNameIllegalChar:
                ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                break;
            case Net.ErrorCode.kNameDirty:
                ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                break;
            case Net.ErrorCode.kNameTooLong:
                ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                break;
            case Net.ErrorCode.kNameNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                break;
            case Net.ErrorCode.kNameTooShort:
                ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                break;
            // Every case writes through the same WriteInt32 call under the same Variant header.
            // Only the integer differs from case to case, so the cost of each value depends only
            // on its size: one byte up to 127 and two bytes from 128 to 162.
            case Net.ErrorCode.kItemLocked:
                ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                break;
            case Net.ErrorCode.kIdNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                break;
            case Net.ErrorCode.kNotOnline:
                ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                break;
            case Net.ErrorCode.kTimeNameExist:
                ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                break;
            case Net.ErrorCode.kNameLock:
                ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                break;
            case Net.ErrorCode.kNotVip:
                ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                break;
            case Net.ErrorCode.kRuleNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                break;
            case Net.ErrorCode.kTimeNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                break;
            case Net.ErrorCode.kItemTypeError:
                ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                break;
            case Net.ErrorCode.kPasswdNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                break;
            case Net.ErrorCode.kBuildingNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                break;
            case Net.ErrorCode.kBareItemNumber:
                ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                break;
            case Net.ErrorCode.kConfigError:
                ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                break;
            case Net.ErrorCode.kNotAllowedItem:
                ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                break;
            case Net.ErrorCode.kHasSubmitted:
                ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                break;
            case Net.ErrorCode.kNeedVipLevel:
                ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                break;
            case Net.ErrorCode.kTeamError:
                ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                break;
            case Net.ErrorCode.kCannotLeader:
                ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                break;
            case Net.ErrorCode.kRequestFailed:
                ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                break;
            case Net.ErrorCode.kLeaderNotReady:
                ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                break;
            case Net.ErrorCode.kYourNotReady:
                ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                break;
            case Net.ErrorCode.kReviceSucc:
                ProtoBuf.ProtoWriter.WriteInt32(61, writer);
                break;
            case Net.ErrorCode.kReviceFailed:
                ProtoBuf.ProtoWriter.WriteInt32(62, writer);
                break;
            case Net.ErrorCode.kAlreadyReady:
                ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                break;
            case Net.ErrorCode.kMemberReady:
                ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                break;
            case Net.ErrorCode.kTimeOut:
                ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                break;
            case Net.ErrorCode.kReceiveCapsError:
                ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                break;
            case Net.ErrorCode.kFriendNumLimit:
                ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                break;
            case Net.ErrorCode.kHasApplyFriend:
                ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                break;
            case Net.ErrorCode.kFriendAlreadyAdd:
                ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                break;
            case Net.ErrorCode.kReqCacheFull:
                ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                break;
            case Net.ErrorCode.kFriendDeleted:
                ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                break;
            case Net.ErrorCode.kUnderThreeStar:
                ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                break;
            case Net.ErrorCode.kUnderFourStar:
                ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                break;
            case Net.ErrorCode.kUnderFiveStar:
                ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                break;
            case Net.ErrorCode.kUnderSixStar:
                ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                break;
            case Net.ErrorCode.kOverMaxStar:
                ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                break;
            case Net.ErrorCode.kNoStarReward:
                ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                break;
            case Net.ErrorCode.kAlreadyGotReward:
                ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                break;
            case Net.ErrorCode.kFriendNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                break;
            case Net.ErrorCode.kFriendMaxStar:
                ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                break;
            case Net.ErrorCode.kCampTaskError:
                ProtoBuf.ProtoWriter.WriteInt32(81, writer);
                break;
            case Net.ErrorCode.kTeamCostSumError:
                ProtoBuf.ProtoWriter.WriteInt32(82, writer);
                break;
            case Net.ErrorCode.kAlreadyGotStarReward:
                ProtoBuf.ProtoWriter.WriteInt32(83, writer);
                break;
            case Net.ErrorCode.kBuildingNotFinish:
                ProtoBuf.ProtoWriter.WriteInt32(84, writer);
                break;
            case Net.ErrorCode.kBuildingFinish:
                ProtoBuf.ProtoWriter.WriteInt32(85, writer);
                break;
            case Net.ErrorCode.kBuildingNoToday:
                ProtoBuf.ProtoWriter.WriteInt32(86, writer);
                break;
            case Net.ErrorCode.kBuildingToday:
                ProtoBuf.ProtoWriter.WriteInt32(87, writer);
                break;
            case Net.ErrorCode.kUseRmbBuild:
                ProtoBuf.ProtoWriter.WriteInt32(88, writer);
                break;
            case Net.ErrorCode.kBuildingReward:
                ProtoBuf.ProtoWriter.WriteInt32(89, writer);
                break;
            case Net.ErrorCode.kBuildUpload:
                ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                break;
            case Net.ErrorCode.kTodayRecord:
                ProtoBuf.ProtoWriter.WriteInt32(91, writer);
                break;
            case Net.ErrorCode.kSameFactionName:
                ProtoBuf.ProtoWriter.WriteInt32(92, writer);
                break;
            case Net.ErrorCode.kSameCityName:
                ProtoBuf.ProtoWriter.WriteInt32(93, writer);
                break;
            case Net.ErrorCode.kCityMemberLimit:
                ProtoBuf.ProtoWriter.WriteInt32(94, writer);
                break;
            // Each case ends with break, so exactly one value follows the header. C# does not
            // allow a non-empty case to fall through, so leaving out a break would be a compile
            // error rather than a silent run into the next number.
            case Net.ErrorCode.kCreateCityRmb:
                ProtoBuf.ProtoWriter.WriteInt32(95, writer);
                break;
            case Net.ErrorCode.kCreateCityGrade:
                ProtoBuf.ProtoWriter.WriteInt32(96, writer);
                break;
            case Net.ErrorCode.kCreateCityTimes:
                ProtoBuf.ProtoWriter.WriteInt32(97, writer);
                break;
            case Net.ErrorCode.kAlreadyFaction:
                ProtoBuf.ProtoWriter.WriteInt32(98, writer);
                break;
            case Net.ErrorCode.kHasCityLeader:
                ProtoBuf.ProtoWriter.WriteInt32(99, writer);
                break;
            case Net.ErrorCode.kCampNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                break;
            case Net.ErrorCode.kCityLeaderLimit:
                ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                break;
            case Net.ErrorCode.kChooseSame:
                ProtoBuf.ProtoWriter.WriteInt32(102, writer);
                break;
            case Net.ErrorCode.kNotInCity:
                ProtoBuf.ProtoWriter.WriteInt32(103, writer);
                break;
            case Net.ErrorCode.kSameStore:
                ProtoBuf.ProtoWriter.WriteInt32(104, writer);
                break;
            case Net.ErrorCode.kNotInStore:
                ProtoBuf.ProtoWriter.WriteInt32(105, writer);
                break;
            case Net.ErrorCode.kRequestSub:
                ProtoBuf.ProtoWriter.WriteInt32(106, writer);
                break;
            case Net.ErrorCode.kAfterDeath:
                ProtoBuf.ProtoWriter.WriteInt32(107, writer);
                break;
            case Net.ErrorCode.kChangeCommander:
                ProtoBuf.ProtoWriter.WriteInt32(108, writer);
                break;
            case Net.ErrorCode.kAlreadySubPos:
                ProtoBuf.ProtoWriter.WriteInt32(109, writer);
                break;
            case Net.ErrorCode.kNotInSubPos:
                ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                break;
            case Net.ErrorCode.kChangePosFull:
                ProtoBuf.ProtoWriter.WriteInt32(111, writer);
                break;
            case Net.ErrorCode.kSubPosError:
                ProtoBuf.ProtoWriter.WriteInt32(112, writer);
                break;
            case Net.ErrorCode.kSortChange:
                ProtoBuf.ProtoWriter.WriteInt32(113, writer);
                break;
            case Net.ErrorCode.kCheckFail:
                ProtoBuf.ProtoWriter.WriteInt32(114, writer);
                break;
            case Net.ErrorCode.kNotFindBattle:
                ProtoBuf.ProtoWriter.WriteInt32(115, writer);
                break;
            case Net.ErrorCode.kNotEnoughCrystal:
                ProtoBuf.ProtoWriter.WriteInt32(116, writer);
                break;
            case Net.ErrorCode.kAlreadyPerferred:
                ProtoBuf.ProtoWriter.WriteInt32(117, writer);
                break;
            case Net.ErrorCode.kBattleFieldError:
                ProtoBuf.ProtoWriter.WriteInt32(118, writer);
                break;
            case Net.ErrorCode.kCardIncomplete:
                ProtoBuf.ProtoWriter.WriteInt32(119, writer);
                break;
            case Net.ErrorCode.kEquipIncomplete:
                ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                break;
            case Net.ErrorCode.kWeaponIncomplete:
                ProtoBuf.ProtoWriter.WriteInt32(121, writer);
                break;
            case Net.ErrorCode.kMoneyError:
                ProtoBuf.ProtoWriter.WriteInt32(122, writer);
                break;
            case Net.ErrorCode.kApplyFull:
                ProtoBuf.ProtoWriter.WriteInt32(123, writer);
                break;
            case Net.ErrorCode.kHasApplied:
                ProtoBuf.ProtoWriter.WriteInt32(124, writer);
                break;
            case Net.ErrorCode.kIsFull:
                ProtoBuf.ProtoWriter.WriteInt32(125, writer);
                break;
            case Net.ErrorCode.kPreGrid:
                ProtoBuf.ProtoWriter.WriteInt32(126, writer);
                break;
            // 127 is the largest number that still encodes as one varint byte, 0x7F, because it
            // needs only seven bits and no continuation flag.
            case Net.ErrorCode.kCGType:
                ProtoBuf.ProtoWriter.WriteInt32(127, writer);
                break;
            // 128 is the first number here that needs two varint bytes, 0x80 0x01. The low seven
            // bits are zero with the continuation flag set, and the remaining high bit moves into
            // the second byte.
            case Net.ErrorCode.kNotIn:
                ProtoBuf.ProtoWriter.WriteInt32(128, writer);
                break;
            case Net.ErrorCode.kNameOccupy:
                ProtoBuf.ProtoWriter.WriteInt32(129, writer);
                break;
            case Net.ErrorCode.kLeader:
                ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                break;
            case Net.ErrorCode.kCGGrade:
                ProtoBuf.ProtoWriter.WriteInt32(131, writer);
                break;
            case Net.ErrorCode.kDismiss:
                ProtoBuf.ProtoWriter.WriteInt32(132, writer);
                break;
            case Net.ErrorCode.kIsKick:
                ProtoBuf.ProtoWriter.WriteInt32(133, writer);
                break;
            case Net.ErrorCode.kIsNotExpedition:
                ProtoBuf.ProtoWriter.WriteInt32(134, writer);
                break;
            case Net.ErrorCode.kIsExpedition:
                ProtoBuf.ProtoWriter.WriteInt32(135, writer);
                break;
            case Net.ErrorCode.kIsWar:
                ProtoBuf.ProtoWriter.WriteInt32(136, writer);
                break;
            case Net.ErrorCode.kDailyMaxStar:
                ProtoBuf.ProtoWriter.WriteInt32(137, writer);
                break;
            case Net.ErrorCode.kTotalMaxStar:
                ProtoBuf.ProtoWriter.WriteInt32(138, writer);
                break;
            case Net.ErrorCode.kMemberMax:
                ProtoBuf.ProtoWriter.WriteInt32(139, writer);
                break;
            case Net.ErrorCode.kNotPermission:
                ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                break;
            case Net.ErrorCode.kAlreadyFleet:
                ProtoBuf.ProtoWriter.WriteInt32(141, writer);
                break;
            case Net.ErrorCode.kCGRefresh:
                ProtoBuf.ProtoWriter.WriteInt32(142, writer);
                break;
            case Net.ErrorCode.kCostMealError:
                ProtoBuf.ProtoWriter.WriteInt32(143, writer);
                break;
            case Net.ErrorCode.kNotMeal:
                ProtoBuf.ProtoWriter.WriteInt32(144, writer);
                break;
            case Net.ErrorCode.kPlayerCannotRequest:
                ProtoBuf.ProtoWriter.WriteInt32(145, writer);
                break;
            case Net.ErrorCode.kCampCannotRequest:
                ProtoBuf.ProtoWriter.WriteInt32(146, writer);
                break;
            case Net.ErrorCode.kNotLeader:
                ProtoBuf.ProtoWriter.WriteInt32(147, writer);
                break;
            case Net.ErrorCode.kPlayerCntDistribution:
                ProtoBuf.ProtoWriter.WriteInt32(148, writer);
                break;
            case Net.ErrorCode.kTimeConsistency:
                ProtoBuf.ProtoWriter.WriteInt32(149, writer);
                break;
            case Net.ErrorCode.kNeedBlock:
                ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                break;
            case Net.ErrorCode.kSiegeFinished:
                ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                break;
            case Net.ErrorCode.kConFinished:
                ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                break;
            case Net.ErrorCode.kAlreadyQuit:
                ProtoBuf.ProtoWriter.WriteInt32(153, writer);
                break;
            case Net.ErrorCode.kDifferentGradeError:
                ProtoBuf.ProtoWriter.WriteInt32(154, writer);
                break;
            case Net.ErrorCode.kLocationError:
                ProtoBuf.ProtoWriter.WriteInt32(155, writer);
                break;
            case Net.ErrorCode.kWeaponTypeError:
                ProtoBuf.ProtoWriter.WriteInt32(156, writer);
                break;
            case Net.ErrorCode.kEquipTypeError:
                ProtoBuf.ProtoWriter.WriteInt32(157, writer);
                break;
            case Net.ErrorCode.kCardTypeError:
                ProtoBuf.ProtoWriter.WriteInt32(158, writer);
                break;
            case Net.ErrorCode.kWorldLevelNotEnoughError:
                ProtoBuf.ProtoWriter.WriteInt32(159, writer);
                break;
            case Net.ErrorCode.kSelfLevelNotEnoughError:
                ProtoBuf.ProtoWriter.WriteInt32(160, writer);
                break;
            case Net.ErrorCode.kAlreadyReceived:
                ProtoBuf.ProtoWriter.WriteInt32(161, writer);
                break;
            // 162 is the largest number in the table. Since 162 = 128 + 34, the low seven bits are
            // 34 (0x22); adding the continuation flag gives 0xA2, and the second byte is 0x01, so
            // field 1 ends as 0x08 0xA2 0x01.
            case Net.ErrorCode.kSiCanNotRequest:
                ProtoBuf.ProtoWriter.WriteInt32(162, writer);
                break;
            // The default case is reached by any value that has no case above, such as an integer
            // cast to Net.ErrorCode that matches none of the listed members.
            default:
                // ThrowEnumException raises an error for that value, so fields 2 to 5 are not
                // written. By then the field 1 header has already gone to the writer, so the
                // output up to this point ends with a tag that has no value behind it.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, errorCode);
                break;
        }
        // Field 2 holds the used item. A null reference means the field is left out entirely
        // rather than written as an empty sub-message, so a reader sees no field 2 at all.
        Net.Item useItem = message.use_item;
        if (useItem != null)
        {
            // WireType.String is protobuf's length-delimited wire type 2, which carries nested
            // messages as well as strings. For field 2 the tag byte is (2 << 3) | 2 = 0x12.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed region for useItem and returns a token.
            // Everything written between this call and EndSubItem lands inside that region. The
            // same token must be handed back to EndSubItem so that the length is closed for the
            // sub-message that was opened here.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(useItem, writer);
            // Overload resolution picks the Write method taking a Net.Item, based on the static
            // type of the local. The nested fields written here are therefore those of that
            // overload, and they all fall inside the region opened above until it is closed.
            Write(useItem, writer);
            // The sub-item must be closed before the next header is written. Otherwise the header
            // for field 3 would be counted inside field 2's length and read as part of the item.
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Field 3 follows the same pattern as field 2. It is skipped when add_card is null and
        // otherwise written as a length-delimited nested message.
        Net.CardFull addCard = message.add_card;
        if (addCard != null)
        {
            // Field 3 with wire type 2 gives the tag byte (3 << 3) | 2 = 0x1A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            // Each block declares its own token inside its own braces, so the four tokens never
            // share a variable. A token from one sub-item must not be passed to another's
            // EndSubItem, since each close matches the open that produced it.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(addCard, writer);
            Write(addCard, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Field 4 carries add_weapon. It uses the same null skip and sub-item bracketing, and its
        // tag byte is (4 << 3) | 2 = 0x22.
        Net.Weapon addWeapon = message.add_weapon;
        if (addWeapon != null)
        {
            // The header goes out only after the null check, so a null weapon leaves no tag
            // behind, unlike field 1, which is always present.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(addWeapon, writer);
            // This call resolves to the Write overload taking a Net.Weapon, and it runs inside the
            // region opened just above, so its fields count toward field 4's length.
            Write(addWeapon, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Field 5 carries add_equipment, with tag byte (5 << 3) | 2 = 0x2A. Fields 2 to 5 are
        // independent of one another and of the error code: any combination from none to all four
        // may be written, and this method does not check them against errorCode.
        Net.Equipment addEquipment = message.add_equipment;
        if (addEquipment != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(addEquipment, writer);
            // This call resolves to the Write overload taking a Net.Equipment, which writes the
            // nested fields for field 5 inside the open region.
            Write(addEquipment, writer);
            // Nothing is written after this close. The message ends with field 5 if it is present,
            // or otherwise with whichever earlier field was written last, which can be field 1
            // alone when all four references are null.
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
}
