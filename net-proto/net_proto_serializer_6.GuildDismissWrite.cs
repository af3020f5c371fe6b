#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only the message body, one field 1 entry, to the given writer, and leaves any framing
    /// or length prefix to its caller. Because it is private and static, it is reached only from
    /// code inside net_proto_serializer_6. It always emits exactly one header and one varint, or
    /// throws. No field is skipped for holding a default value, so even a code that maps to 0 takes
    /// up two bytes on the wire.
    /// </summary>
    private static void Write(Net.S2C_GuildDismiss message, global::ProtoBuf.ProtoWriter writer)
    {
        // The test compares exact runtime types, so an instance of any class derived from
        // Net.S2C_GuildDismiss is rejected rather than written as its base type. A null message
        // never reaches this check, because calling GetType on null throws NullReferenceException
        // first.
        if (message.GetType() != typeof(Net.S2C_GuildDismiss)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GuildDismiss), message.GetType());
        
        // The field is read once into a local so that the switch and the value passed to
        // ThrowEnumException are the same value, even if the message changes while the write is
        // running.
        Net.ErrorCode val  = message.errorCode;
        // The header is written before the value is checked, so when the default branch throws,
        // the writer already holds a field 1 header with no payload. A caller that catches the
        // exception should drop the partly written output rather than send it. The header byte is
        // (1 << 3) | 0 = 0x08.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Each case writes a number chosen by the table rather than the enum's own underlying
        // value, so changing a number here changes what a reader decodes, and a new enum member is
        // serialized only after its own case is added. Going down the table, the written numbers
        // rise by one per case, from -1 to 162.
        switch (val)
        {
            // This case matches the raw value -1 through a cast. WriteInt32 sign-extends negative
            // numbers in the varint encoding, so -1 goes out as ten bytes, 0xFF nine times and
            // then 0x01, after the 0x08 header, eleven bytes in all.
            case (Net.ErrorCode)(-1): ProtoBuf.ProtoWriter.WriteInt32(-1, writer); break;
            // A written 0 becomes the single byte 0x00, so this code makes the smallest possible
            // field: 0x08 0x00.
            case Net.ErrorCode.Succeed: ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case Net.ErrorCode.System: ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case Net.ErrorCode.AccountNameIllegal: ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            case Net.ErrorCode.AccountNameDuplicate: ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
            case Net.ErrorCode.AccountPaswordIllegal: ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
            case Net.ErrorCode.AccountPaswordError: ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
            case Net.ErrorCode.AccountCreateFailed: ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
            case Net.ErrorCode.UnknowError: ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
            case Net.ErrorCode.WatingOnlineTimeOut: ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
            case Net.ErrorCode.RequestNumLimit: ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
            case Net.ErrorCode.AccountPaswordLengthIllegal: ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
            case Net.ErrorCode.NameIsNull: ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
            case Net.ErrorCode.AccountIsNull: ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
            case Net.ErrorCode.PasswordIsNull: ProtoBuf.ProtoWriter.WriteInt32(13, writer); break;
            case Net.ErrorCode.ConfirmPaswordIsNull: ProtoBuf.ProtoWriter.WriteInt32(14, writer); break;
            case Net.ErrorCode.ReferralCodeIsNull: ProtoBuf.ProtoWriter.WriteInt32(15, writer); break;
            case Net.ErrorCode.ConfirmAgreementIsNull: ProtoBuf.ProtoWriter.WriteInt32(16, writer); break;
            case Net.ErrorCode.AccountIsNotExist: ProtoBuf.ProtoWriter.WriteInt32(17, writer); break;
            case Net.ErrorCode.PasswordError: ProtoBuf.ProtoWriter.WriteInt32(18, writer); break;
            case Net.ErrorCode.NickNameLengthReach: ProtoBuf.ProtoWriter.WriteInt32(19, writer); break;
            case Net.ErrorCode.NickNameLengthShort: ProtoBuf.ProtoWriter.WriteInt32(20, writer); break;
            case Net.ErrorCode.NickNameProhibited: ProtoBuf.ProtoWriter.WriteInt32(21, writer); break;
            case Net.ErrorCode.NickNameExisted: ProtoBuf.ProtoWriter.WriteInt32(22, writer); break;
            case Net.ErrorCode.RateTimeErr: ProtoBuf.ProtoWriter.WriteInt32(23, writer); break;
            case Net.ErrorCode.RateConditionErr: ProtoBuf.ProtoWriter.WriteInt32(24, writer); break;
            case Net.ErrorCode.RateItemIsEmpty: ProtoBuf.ProtoWriter.WriteInt32(25, writer); break;
            case Net.ErrorCode.RateItemScoreErr: ProtoBuf.ProtoWriter.WriteInt32(26, writer); break;
            case Net.ErrorCode.RateCountErr: ProtoBuf.ProtoWriter.WriteInt32(27, writer); break;
            case Net.ErrorCode.RateSendCostItemNotEnough: ProtoBuf.ProtoWriter.WriteInt32(28, writer); break;
            case Net.ErrorCode.RateServerConfigErr: ProtoBuf.ProtoWriter.WriteInt32(29, writer); break;
            case Net.ErrorCode.RateNetErr: ProtoBuf.ProtoWriter.WriteInt32(30, writer); break;
            case Net.ErrorCode.RateCancelTimeErr: ProtoBuf.ProtoWriter.WriteInt32(31, writer); break;
            case Net.ErrorCode.RateCancelGoodsNotExist: ProtoBuf.ProtoWriter.WriteInt32(32, writer); break;
            case Net.ErrorCode.RateCancelSellOut: ProtoBuf.ProtoWriter.WriteInt32(33, writer); break;
            case Net.ErrorCode.RateGoodsNotExist: ProtoBuf.ProtoWriter.WriteInt32(34, writer); break;
            case Net.ErrorCode.RateGoodsSellOut: ProtoBuf.ProtoWriter.WriteInt32(35, writer); break;
            case Net.ErrorCode.RateCostNotEnough: ProtoBuf.ProtoWriter.WriteInt32(36, writer); break;
            case Net.ErrorCode.ShoppingIdIncorrect: ProtoBuf.ProtoWriter.WriteInt32(37, writer); break;
            case Net.ErrorCode.ShoppingCostItemNotEnough: ProtoBuf.ProtoWriter.WriteInt32(38, writer); break;
            case Net.ErrorCode.ShoppingBagIsFull: ProtoBuf.ProtoWriter.WriteInt32(39, writer); break;
            case Net.ErrorCode.ShoppingItemNumberOverflow: ProtoBuf.ProtoWriter.WriteInt32(40, writer); break;
            // Codes from 0 to 127 fit in one varint byte. For example, 41 is written as 0x29, so
            // the whole field is the two bytes 0x08 0x29.
            case Net.ErrorCode.MailNotSet: ProtoBuf.ProtoWriter.WriteInt32(41, writer); break;
            case Net.ErrorCode.MailIdIsInviald: ProtoBuf.ProtoWriter.WriteInt32(42, writer); break;
            case Net.ErrorCode.MailContainUselessLabel: ProtoBuf.ProtoWriter.WriteInt32(43, writer); break;
            case Net.ErrorCode.MailVertised: ProtoBuf.ProtoWriter.WriteInt32(44, writer); break;
            case Net.ErrorCode.MailIntroducedKeywords: ProtoBuf.ProtoWriter.WriteInt32(45, writer); break;
            case Net.ErrorCode.MailLevelNotEnough: ProtoBuf.ProtoWriter.WriteInt32(46, writer); break;
            case Net.ErrorCode.MailCostNotEnough: ProtoBuf.ProtoWriter.WriteInt32(47, writer); break;
            case Net.ErrorCode.MailConfigError: ProtoBuf.ProtoWriter.WriteInt32(48, writer); break;
            case Net.ErrorCode.MailTimeError: ProtoBuf.ProtoWriter.WriteInt32(49, writer); break;
            case Net.ErrorCode.MailSaveParmError: ProtoBuf.ProtoWriter.WriteInt32(50, writer); break;
            case Net.ErrorCode.MailSaveCoinNotEnough: ProtoBuf.ProtoWriter.WriteInt32(51, writer); break;
            case Net.ErrorCode.NoticeNotExist: ProtoBuf.ProtoWriter.WriteInt32(52, writer); break;
            case Net.ErrorCode.NoticeCantFindConfig: ProtoBuf.ProtoWriter.WriteInt32(53, writer); break;
            case Net.ErrorCode.NoticeNotPass: ProtoBuf.ProtoWriter.WriteInt32(54, writer); break;
            case Net.ErrorCode.NoticeNotInRightLocation: ProtoBuf.ProtoWriter.WriteInt32(55, writer); break;
            case Net.ErrorCode.MailIsNotExist: ProtoBuf.ProtoWriter.WriteInt32(56, writer); break;
            case Net.ErrorCode.MailHaveGained: ProtoBuf.ProtoWriter.WriteInt32(57, writer); break;
            case Net.ErrorCode.ChatNoHaveInGuild: ProtoBuf.ProtoWriter.WriteInt32(58, writer); break;
            case Net.ErrorCode.ItemsNotExist: ProtoBuf.ProtoWriter.WriteInt32(59, writer); break;
            case Net.ErrorCode.ItemNotUsable: ProtoBuf.ProtoWriter.WriteInt32(60, writer); break;
            case Net.ErrorCode.ItemPositionInvalid: ProtoBuf.ProtoWriter.WriteInt32(61, writer); break;
            case Net.ErrorCode.ToolsNameIsNull: ProtoBuf.ProtoWriter.WriteInt32(62, writer); break;
            case Net.ErrorCode.ToolsPageSizeError: ProtoBuf.ProtoWriter.WriteInt32(63, writer); break;
            case Net.ErrorCode.ToolsStateError: ProtoBuf.ProtoWriter.WriteInt32(64, writer); break;
            case Net.ErrorCode.InviteFriendInfoIsNull: ProtoBuf.ProtoWriter.WriteInt32(65, writer); break;
            case Net.ErrorCode.HaveNoActivity: ProtoBuf.ProtoWriter.WriteInt32(66, writer); break;
            case Net.ErrorCode.NoSuchPracticeArtifact: ProtoBuf.ProtoWriter.WriteInt32(67, writer); break;
            case Net.ErrorCode.ArtifactExperenceFull: ProtoBuf.ProtoWriter.WriteInt32(68, writer); break;
            case Net.ErrorCode.ArtifactNotInBag: ProtoBuf.ProtoWriter.WriteInt32(69, writer); break;
            case Net.ErrorCode.ArtifactIdNgtive: ProtoBuf.ProtoWriter.WriteInt32(70, writer); break;
            case Net.ErrorCode.OrtherError: ProtoBuf.ProtoWriter.WriteInt32(71, writer); break;
            case Net.ErrorCode.ChatLevelLack: ProtoBuf.ProtoWriter.WriteInt32(72, writer); break;
            case Net.ErrorCode.ArtifactNoInit: ProtoBuf.ProtoWriter.WriteInt32(73, writer); break;
            case Net.ErrorCode.NoPractice: ProtoBuf.ProtoWriter.WriteInt32(74, writer); break;
            case Net.ErrorCode.NoMorePractice: ProtoBuf.ProtoWriter.WriteInt32(75, writer); break;
            case Net.ErrorCode.NoInTime: ProtoBuf.ProtoWriter.WriteInt32(76, writer); break;
            case Net.ErrorCode.BagNoPlace: ProtoBuf.ProtoWriter.WriteInt32(77, writer); break;
            case Net.ErrorCode.ReferralLnitials: ProtoBuf.ProtoWriter.WriteInt32(78, writer); break;
            case Net.ErrorCode.ReferralNameIsNull: ProtoBuf.ProtoWriter.WriteInt32(79, writer); break;
            case Net.ErrorCode.ReferralRoleIsOffline: ProtoBuf.ProtoWriter.WriteInt32(80, writer); break;
            case Net.ErrorCode.ArtifactSubstanceFull: ProtoBuf.ProtoWriter.WriteInt32(81, writer); break;
            case Net.ErrorCode.CantUseDiamond: ProtoBuf.ProtoWriter.WriteInt32(82, writer); break;
            case Net.ErrorCode.ItemConfigError: ProtoBuf.ProtoWriter.WriteInt32(83, writer); break;
            case Net.ErrorCode.TimeNotStart: ProtoBuf.ProtoWriter.WriteInt32(84, writer); break;
            case Net.ErrorCode.TimeEnd: ProtoBuf.ProtoWriter.WriteInt32(85, writer); break;
            case Net.ErrorCode.LevelNotEnough: ProtoBuf.ProtoWriter.WriteInt32(86, writer); break;
            case Net.ErrorCode.VipNotEnough: ProtoBuf.ProtoWriter.WriteInt32(87, writer); break;
            case Net.ErrorCode.RoleClassNotEnough: ProtoBuf.ProtoWriter.WriteInt32(88, writer); break;
            case Net.ErrorCode.BoughtTimeError: ProtoBuf.ProtoWriter.WriteInt32(89, writer); break;
            case Net.ErrorCode.BoughtTimeNotEnough: ProtoBuf.ProtoWriter.WriteInt32(90, writer); break;
            // This case, like the ones for 111 and 113, matches a raw numeric value through a cast
            // instead of a named member, and it writes that same number. Removing it would send
            // the value 91 to the default branch and the exception.
            case (Net.ErrorCode)(91): ProtoBuf.ProtoWriter.WriteInt32(91, writer); break;
            case Net.ErrorCode.CostItemCountNotEnough: ProtoBuf.ProtoWriter.WriteInt32(92, writer); break;
            case Net.ErrorCode.RequestFrequently: ProtoBuf.ProtoWriter.WriteInt32(93, writer); break;
            case Net.ErrorCode.ChatWorldNotFound: ProtoBuf.ProtoWriter.WriteInt32(94, writer); break;
            case Net.ErrorCode.ChatNameNotFound: ProtoBuf.ProtoWriter.WriteInt32(95, writer); break;
            case Net.ErrorCode.ChatNeedMoreGold: ProtoBuf.ProtoWriter.WriteInt32(96, writer); break;
            case Net.ErrorCode.UnitNotFound: ProtoBuf.ProtoWriter.WriteInt32(97, writer); break;
            case Net.ErrorCode.FriendNotFound: ProtoBuf.ProtoWriter.WriteInt32(98, writer); break;
            case Net.ErrorCode.TargetIsTurned: ProtoBuf.ProtoWriter.WriteInt32(99, writer); break;
            case Net.ErrorCode.TigerMachineIsEmpty: ProtoBuf.ProtoWriter.WriteInt32(100, writer); break;
            case Net.ErrorCode.GoodsNotExist: ProtoBuf.ProtoWriter.WriteInt32(101, writer); break;
            case Net.ErrorCode.NoTigerMachine: ProtoBuf.ProtoWriter.WriteInt32(102, writer); break;
            case Net.ErrorCode.TigerMachineOpen: ProtoBuf.ProtoWriter.WriteInt32(103, writer); break;
            case Net.ErrorCode.CostTypeError: ProtoBuf.ProtoWriter.WriteInt32(104, writer); break;
            case Net.ErrorCode.TigerMachineTenTimesLess: ProtoBuf.ProtoWriter.WriteInt32(105, writer); break;
            case Net.ErrorCode.TigerMachineStepNoBox: ProtoBuf.ProtoWriter.WriteInt32(106, writer); break;
            case Net.ErrorCode.TigerMachineStepErrorAward: ProtoBuf.ProtoWriter.WriteInt32(107, writer); break;
            case Net.ErrorCode.TigerMachineStepIDError: ProtoBuf.ProtoWriter.WriteInt32(108, writer); break;
            case Net.ErrorCode.ChoristerIDError: ProtoBuf.ProtoWriter.WriteInt32(109, writer); break;
            case Net.ErrorCode.ChoristerNotInHand: ProtoBuf.ProtoWriter.WriteInt32(110, writer); break;
            // Same raw-cast pattern as 91: the value 111 is accepted and written unchanged.
            case (Net.ErrorCode)(111): ProtoBuf.ProtoWriter.WriteInt32(111, writer); break;
            case Net.ErrorCode.ItemIdNotExist: ProtoBuf.ProtoWriter.WriteInt32(112, writer); break;
            // The value 113 is also matched by number alone. Its neighbours 112 and 114 are named
            // members, so the table has no gap at this point.
            case (Net.ErrorCode)(113): ProtoBuf.ProtoWriter.WriteInt32(113, writer); break;
            case Net.ErrorCode.ItemUsed: ProtoBuf.ProtoWriter.WriteInt32(114, writer); break;
            case Net.ErrorCode.ItemNotExist: ProtoBuf.ProtoWriter.WriteInt32(115, writer); break;
            case Net.ErrorCode.ItemIdInvalid: ProtoBuf.ProtoWriter.WriteInt32(116, writer); break;
            case Net.ErrorCode.IdNotFound: ProtoBuf.ProtoWriter.WriteInt32(117, writer); break;
            case Net.ErrorCode.ItemCountNotEnough: ProtoBuf.ProtoWriter.WriteInt32(118, writer); break;
            case Net.ErrorCode.NotInDungeonMap: ProtoBuf.ProtoWriter.WriteInt32(119, writer); break;
            case Net.ErrorCode.Send_Failed: ProtoBuf.ProtoWriter.WriteInt32(120, writer); break;
            case Net.ErrorCode.Take_No_Times: ProtoBuf.ProtoWriter.WriteInt32(121, writer); break;
            case Net.ErrorCode.Has_Taked: ProtoBuf.ProtoWriter.WriteInt32(122, writer); break;
            case Net.ErrorCode.Has_No_Results: ProtoBuf.ProtoWriter.WriteInt32(123, writer); break;
            case Net.ErrorCode.Information_Outdated: ProtoBuf.ProtoWriter.WriteInt32(124, writer); break;
            case Net.ErrorCode.Not_in_spinfo: ProtoBuf.ProtoWriter.WriteInt32(125, writer); break;
            case Net.ErrorCode.Uppow_Failed: ProtoBuf.ProtoWriter.WriteInt32(126, writer); break;
            // 127 is the last wire number that fits in one varint byte: 127 is written as 0x7F.
            // From the next case on, each value takes two bytes.
            case Net.ErrorCode.Update_Failed: ProtoBuf.ProtoWriter.WriteInt32(127, writer); break;
            // Values from 128 upward need two varint bytes. For example, 128 is written as 0x80
            // 0x01: the low seven bits are 0 with the continuation bit set, and the remaining bit
            // 1 goes in the second byte.
            case Net.ErrorCode.Equip_Not_Enough: ProtoBuf.ProtoWriter.WriteInt32(128, writer); break;
            case Net.ErrorCode.PartialHead: ProtoBuf.ProtoWriter.WriteInt32(129, writer); break;
            case Net.ErrorCode.PartialBody: ProtoBuf.ProtoWriter.WriteInt32(130, writer); break;
            case Net.ErrorCode.PartialWeapon: ProtoBuf.ProtoWriter.WriteInt32(131, writer); break;
            case Net.ErrorCode.PartialNeckMark: ProtoBuf.ProtoWriter.WriteInt32(132, writer); break;
            case Net.ErrorCode.PartialTrinket: ProtoBuf.ProtoWriter.WriteInt32(133, writer); break;
            case Net.ErrorCode.NoOpen: ProtoBuf.ProtoWriter.WriteInt32(134, writer); break;
            case Net.ErrorCode.HaveNoStorage: ProtoBuf.ProtoWriter.WriteInt32(135, writer); break;
            case Net.ErrorCode.ReachMaxPacket: ProtoBuf.ProtoWriter.WriteInt32(136, writer); break;
            case Net.ErrorCode.NoChoristerInHands: ProtoBuf.ProtoWriter.WriteInt32(137, writer); break;
            case Net.ErrorCode.NoWood: ProtoBuf.ProtoWriter.WriteInt32(138, writer); break;
            case Net.ErrorCode.AllowMerge: ProtoBuf.ProtoWriter.WriteInt32(139, writer); break;
            case Net.ErrorCode.PartialRing: ProtoBuf.ProtoWriter.WriteInt32(140, writer); break;
            case Net.ErrorCode.PartialLeg: ProtoBuf.ProtoWriter.WriteInt32(141, writer); break;
            case Net.ErrorCode.NoCanUse: ProtoBuf.ProtoWriter.WriteInt32(142, writer); break;
            case Net.ErrorCode.PartialHeadNotTwo: ProtoBuf.ProtoWriter.WriteInt32(143, writer); break;
            case Net.ErrorCode.PartialBodyNotTwo: ProtoBuf.ProtoWriter.WriteInt32(144, writer); break;
            case Net.ErrorCode.PartialWeaponNotTwo: ProtoBuf.ProtoWriter.WriteInt32(145, writer); break;
            case Net.ErrorCode.PartialNeckMarkNotTwo: ProtoBuf.ProtoWriter.WriteInt32(146, writer); break;
            case Net.ErrorCode.PartialTrinketNotTwo: ProtoBuf.ProtoWriter.WriteInt32(147, writer); break;
            case Net.ErrorCode.PartialHeadNotOne: ProtoBuf.ProtoWriter.WriteInt32(148, writer); break;
            case Net.ErrorCode.PartialBodyNotOne: ProtoBuf.ProtoWriter.WriteInt32(149, writer); break;
            case Net.ErrorCode.PartialWeaponNotOne: ProtoBuf.ProtoWriter.WriteInt32(150, writer); break;
            case Net.ErrorCode.PartialNeckMarkNotOne: ProtoBuf.ProtoWriter.WriteInt32(151, writer); break;
            case Net.ErrorCode.PartialTrinketNotOne: ProtoBuf.ProtoWriter.WriteInt32(152, writer); break;
            case Net.ErrorCode.PartialRingNotTwo: ProtoBuf.ProtoWriter.WriteInt32(153, writer); break;
            case Net.ErrorCode.PartialLegNotTwo: ProtoBuf.ProtoWriter.WriteInt32(154, writer); break;
            case Net.ErrorCode.REPEAT_QUEST: ProtoBuf.ProtoWriter.WriteInt32(155, writer); break;
            case Net.ErrorCode.NO_TIMES: ProtoBuf.ProtoWriter.WriteInt32(156, writer); break;
            case Net.ErrorCode.PartialRingNotOne: ProtoBuf.ProtoWriter.WriteInt32(157, writer); break;
            case Net.ErrorCode.PartialLegNotOne: ProtoBuf.ProtoWriter.WriteInt32(158, writer); break;
            case Net.ErrorCode.RoomIsNull: ProtoBuf.ProtoWriter.WriteInt32(159, writer); break;
            // The written value keeps the two-byte form: 160 is 0xA0 0x01, because 160 minus 128
            // is 32 (0x20), which is sent with the continuation bit set, and then a 1 follows.
            case Net.ErrorCode.AllSucceed: ProtoBuf.ProtoWriter.WriteInt32(160, writer); break;
            case Net.ErrorCode.PasswordLengthError: ProtoBuf.ProtoWriter.WriteInt32(161, writer); break;
            // This is the highest number in the table. 162 is written as 0xA2 0x01, so the largest
            // successful field here is three bytes, 0x08 0xA2 0x01, while the -1 case remains the
            // longest at eleven bytes.
            case Net.ErrorCode.NickNameIllegal: ProtoBuf.ProtoWriter.WriteInt32(162, writer); break;
            // Any value the table does not list, such as a number above 162 or one below -1, ends
            // serialization here with an exception that carries the offending value boxed as an
            // object. Nothing after the header is written, and because the method does not return
            // normally, the caller never gets a partial message it could mistake for a complete
            // one.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)val); break;
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
