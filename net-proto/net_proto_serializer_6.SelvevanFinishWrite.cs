/*
 * Serializes an S2C_SelvevanFinish message into protobuf wire format through protobuf-net's
 * ProtoWriter, as one part of a partial TypeModel class. The single Write method emits fields in
 * ascending order. The error code is always written as a varint after being translated, case by
 * case, into a fixed wire number. The cardfull and costItem members are written as
 * length-delimited nested messages, by other Write overloads of the same class, only when they are
 * non-null. The stone field is written only when it is not zero. All output goes to the caller's
 * ProtoWriter, which holds the stream position and the nesting state that StartSubItem and
 * EndSubItem share.
 */
using ProtoBuf;
using ProtoBuf.Compiler;
using ProtoBuf.Meta;
using System;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    /// <summary>
    /// Expects a non-null value, because the subtype check dereferences it, and a writer positioned
    /// where this message's fields belong; when the message is nested, the caller has already
    /// opened the enclosing sub-item. It writes the fields only, with no length prefix of its own,
    /// and being private it can only be called from members of this class.
    /// </summary>
    private static void Write(global::Net.S2C_SelvevanFinish value, ProtoWriter dest)
    {
        // Only the exact runtime type is accepted, because this writer emits the four listed
        // members and nothing else, so fields added by a subclass would not reach the stream;
        // ThrowUnexpectedSubtype throws before any byte is written for such a value.
        if (value.GetType()!=typeof(global::Net.S2C_SelvevanFinish))TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.S2C_SelvevanFinish), value.GetType());
        // Local copy so that the switch and its default branch both work on the same single read
        // of value.errorCode.
        global::Net.ErrorCode val;
        
        val = value.errorCode;
        // Field 1 is written unconditionally, even for Success, unlike stone below; its header
        // byte is (1 << 3) | 0 = 0x08, so a Success result encodes as the two bytes 0x08 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The wire number comes from each case label, not from the enum's own numeric value, so
        // renumbering enum members leaves the encoding unchanged as long as these cases stay as
        // they are; an enum member with no case here falls to the default branch.
        switch(val)
        {
            // ERROR_NULL is the only negative code here; as a varint int32, -1 is sign-extended to
            // 64 bits and takes ten bytes, compared with one byte for the codes 0 through 127.
            case global::Net.ErrorCode.ERROR_NULL: ProtoWriter.WriteInt32(-1, dest); break;
            case global::Net.ErrorCode.Success: ProtoWriter.WriteInt32(0, dest); break;
            case global::Net.ErrorCode.TeamNameLenIllegal: ProtoWriter.WriteInt32(1, dest); break;
            case global::Net.ErrorCode.TeamNameIllegal: ProtoWriter.WriteInt32(2, dest); break;
            case global::Net.ErrorCode.InvalidArguments: ProtoWriter.WriteInt32(3, dest); break;
            case global::Net.ErrorCode.DataError: ProtoWriter.WriteInt32(4, dest); break;
            case global::Net.ErrorCode.NotLogin: ProtoWriter.WriteInt32(5, dest); break;
            case global::Net.ErrorCode.NoPower: ProtoWriter.WriteInt32(6, dest); break;
            case global::Net.ErrorCode.CheckError: ProtoWriter.WriteInt32(7, dest); break;
            case global::Net.ErrorCode.CostNotEnough: ProtoWriter.WriteInt32(8, dest); break;
            case global::Net.ErrorCode.QueueMessageError: ProtoWriter.WriteInt32(9, dest); break;
            case global::Net.ErrorCode.NotForbid: ProtoWriter.WriteInt32(10, dest); break;
            case global::Net.ErrorCode.MultiError: ProtoWriter.WriteInt32(11, dest); break;
            case global::Net.ErrorCode.AlreadyRewarded: ProtoWriter.WriteInt32(12, dest); break;
            case global::Net.ErrorCode.CostItemError: ProtoWriter.WriteInt32(13, dest); break;
            case global::Net.ErrorCode.NotLive: ProtoWriter.WriteInt32(14, dest); break;
            case global::Net.ErrorCode.HaveNoItem: ProtoWriter.WriteInt32(15, dest); break;
            case global::Net.ErrorCode.HaveNoItemOrNum: ProtoWriter.WriteInt32(16, dest); break;
            case global::Net.ErrorCode.WrongPage: ProtoWriter.WriteInt32(17, dest); break;
            case global::Net.ErrorCode.SearchLenError: ProtoWriter.WriteInt32(18, dest); break;
            case global::Net.ErrorCode.SearchIncomplete: ProtoWriter.WriteInt32(19, dest); break;
            case global::Net.ErrorCode.StrIllegal: ProtoWriter.WriteInt32(20, dest); break;
            case global::Net.ErrorCode.NameExist: ProtoWriter.WriteInt32(21, dest); break;
            case global::Net.ErrorCode.NoChanged: ProtoWriter.WriteInt32(22, dest); break;
            case global::Net.ErrorCode.MaxPot: ProtoWriter.WriteInt32(23, dest); break;
            case global::Net.ErrorCode.LessThanCurrPot: ProtoWriter.WriteInt32(24, dest); break;
            case global::Net.ErrorCode.MaxBuyCount: ProtoWriter.WriteInt32(25, dest); break;
            case global::Net.ErrorCode.NotActivityTime: ProtoWriter.WriteInt32(26, dest); break;
            case global::Net.ErrorCode.ChargeError: ProtoWriter.WriteInt32(27, dest); break;
            case global::Net.ErrorCode.GiftBagHaveReward: ProtoWriter.WriteInt32(28, dest); break;
            case global::Net.ErrorCode.NotDailyChargeTime: ProtoWriter.WriteInt32(29, dest); break;
            case global::Net.ErrorCode.FuLiError: ProtoWriter.WriteInt32(30, dest); break;
            case global::Net.ErrorCode.GiftBagCountLimited: ProtoWriter.WriteInt32(31, dest); break;
            case global::Net.ErrorCode.LevelLimited: ProtoWriter.WriteInt32(32, dest); break;
            case global::Net.ErrorCode.NoChance: ProtoWriter.WriteInt32(33, dest); break;
            case global::Net.ErrorCode.NotOpened: ProtoWriter.WriteInt32(34, dest); break;
            case global::Net.ErrorCode.NotProcess: ProtoWriter.WriteInt32(35, dest); break;
            case global::Net.ErrorCode.NotAccept: ProtoWriter.WriteInt32(36, dest); break;
            case global::Net.ErrorCode.LessThanHalfNum: ProtoWriter.WriteInt32(37, dest); break;
            case global::Net.ErrorCode.SpaceNotEnough: ProtoWriter.WriteInt32(38, dest); break;
            case global::Net.ErrorCode.Removed: ProtoWriter.WriteInt32(39, dest); break;
            case global::Net.ErrorCode.NotaddCost: ProtoWriter.WriteInt32(40, dest); break;
            case global::Net.ErrorCode.NotComplete: ProtoWriter.WriteInt32(41, dest); break;
            case global::Net.ErrorCode.NotMatch: ProtoWriter.WriteInt32(42, dest); break;
            case global::Net.ErrorCode.NotAllUsed: ProtoWriter.WriteInt32(43, dest); break;
            case global::Net.ErrorCode.IsNotFull: ProtoWriter.WriteInt32(44, dest); break;
            case global::Net.ErrorCode.AlreadyAccept: ProtoWriter.WriteInt32(45, dest); break;
            case global::Net.ErrorCode.SameCostType: ProtoWriter.WriteInt32(46, dest); break;
            case global::Net.ErrorCode.SyntheticFailed: ProtoWriter.WriteInt32(47, dest); break;
            case global::Net.ErrorCode.CardLimited: ProtoWriter.WriteInt32(48, dest); break;
            case global::Net.ErrorCode.CardTypeExist: ProtoWriter.WriteInt32(49, dest); break;
            case global::Net.ErrorCode.CardNotOnDetail: ProtoWriter.WriteInt32(50, dest); break;
            case global::Net.ErrorCode.CardCanNotRecover: ProtoWriter.WriteInt32(51, dest); break;
            case global::Net.ErrorCode.ItemIsNotEmpty: ProtoWriter.WriteInt32(52, dest); break;
            case global::Net.ErrorCode.CardOnTeam: ProtoWriter.WriteInt32(53, dest); break;
            case global::Net.ErrorCode.SameEquipType: ProtoWriter.WriteInt32(54, dest); break;
            case global::Net.ErrorCode.TeamAddedCannotSold: ProtoWriter.WriteInt32(55, dest); break;
            case global::Net.ErrorCode.HasOne: ProtoWriter.WriteInt32(56, dest); break;
            case global::Net.ErrorCode.NotEnough: ProtoWriter.WriteInt32(57, dest); break;
            case global::Net.ErrorCode.AlreadyMaxLevel: ProtoWriter.WriteInt32(58, dest); break;
            case global::Net.ErrorCode.NotAddedTeam: ProtoWriter.WriteInt32(59, dest); break;
            case global::Net.ErrorCode.UseItemFail: ProtoWriter.WriteInt32(60, dest); break;
            case global::Net.ErrorCode.ItemCantBeUsed: ProtoWriter.WriteInt32(61, dest); break;
            case global::Net.ErrorCode.AlreadyUsedTimeOut: ProtoWriter.WriteInt32(62, dest); break;
            case global::Net.ErrorCode.NotComposeTime: ProtoWriter.WriteInt32(63, dest); break;
            case global::Net.ErrorCode.ComposeCheckFailed: ProtoWriter.WriteInt32(64, dest); break;
            case global::Net.ErrorCode.CanyuNoChange: ProtoWriter.WriteInt32(65, dest); break;
            case global::Net.ErrorCode.TeamEmpty: ProtoWriter.WriteInt32(66, dest); break;
            case global::Net.ErrorCode.RepeatRequest: ProtoWriter.WriteInt32(67, dest); break;
            case global::Net.ErrorCode.TeamFormat: ProtoWriter.WriteInt32(68, dest); break;
            case global::Net.ErrorCode.NoTeams: ProtoWriter.WriteInt32(69, dest); break;
            case global::Net.ErrorCode.TeamIndexOutOfRange: ProtoWriter.WriteInt32(70, dest); break;
            case global::Net.ErrorCode.PosDisable: ProtoWriter.WriteInt32(71, dest); break;
            case global::Net.ErrorCode.TrialNotComplete: ProtoWriter.WriteInt32(72, dest); break;
            case global::Net.ErrorCode.PartnerError: ProtoWriter.WriteInt32(73, dest); break;
            case global::Net.ErrorCode.TeamRecipeError: ProtoWriter.WriteInt32(74, dest); break;
            case global::Net.ErrorCode.OutPut: ProtoWriter.WriteInt32(75, dest); break;
            case global::Net.ErrorCode.CardBeused: ProtoWriter.WriteInt32(76, dest); break;
            case global::Net.ErrorCode.NotAlive: ProtoWriter.WriteInt32(77, dest); break;
            case global::Net.ErrorCode.Teaming: ProtoWriter.WriteInt32(78, dest); break;
            case global::Net.ErrorCode.Sealed: ProtoWriter.WriteInt32(79, dest); break;
            case global::Net.ErrorCode.CarryNumberError: ProtoWriter.WriteInt32(80, dest); break;
            case global::Net.ErrorCode.UsedIDWrong: ProtoWriter.WriteInt32(81, dest); break;
            case global::Net.ErrorCode.UsedNumWrong: ProtoWriter.WriteInt32(82, dest); break;
            case global::Net.ErrorCode.UsedTypeWrong: ProtoWriter.WriteInt32(83, dest); break;
            case global::Net.ErrorCode.StateWrong: ProtoWriter.WriteInt32(84, dest); break;
            case global::Net.ErrorCode.PowerNotEnough: ProtoWriter.WriteInt32(85, dest); break;
            case global::Net.ErrorCode.NoRePlay: ProtoWriter.WriteInt32(86, dest); break;
            case global::Net.ErrorCode.LvNotEnough: ProtoWriter.WriteInt32(87, dest); break;
            case global::Net.ErrorCode.TotalCarryNumberError: ProtoWriter.WriteInt32(88, dest); break;
            case global::Net.ErrorCode.CardOnTeamCannotUse: ProtoWriter.WriteInt32(89, dest); break;
            case global::Net.ErrorCode.RepeatCarryError: ProtoWriter.WriteInt32(90, dest); break;
            case global::Net.ErrorCode.LocationRepeated: ProtoWriter.WriteInt32(91, dest); break;
            case global::Net.ErrorCode.PlatformClose: ProtoWriter.WriteInt32(92, dest); break;
            case global::Net.ErrorCode.DimensionClose: ProtoWriter.WriteInt32(93, dest); break;
            case global::Net.ErrorCode.PlatformNotMatch: ProtoWriter.WriteInt32(94, dest); break;
            case global::Net.ErrorCode.SelfInPlatform: ProtoWriter.WriteInt32(95, dest); break;
            case global::Net.ErrorCode.LocationOccupaid: ProtoWriter.WriteInt32(96, dest); break;
            case global::Net.ErrorCode.MemberLack: ProtoWriter.WriteInt32(97, dest); break;
            case global::Net.ErrorCode.MemberRedundancy: ProtoWriter.WriteInt32(98, dest); break;
            case global::Net.ErrorCode.CallCardNotFound: ProtoWriter.WriteInt32(99, dest); break;
            case global::Net.ErrorCode.PlatformInOtherDimension: ProtoWriter.WriteInt32(100, dest); break;
            case global::Net.ErrorCode.ApplyIDMismatch: ProtoWriter.WriteInt32(101, dest); break;
            case global::Net.ErrorCode.ApplyMaximum: ProtoWriter.WriteInt32(102, dest); break;
            case global::Net.ErrorCode.InvitedOther: ProtoWriter.WriteInt32(103, dest); break;
            case global::Net.ErrorCode.PerformanceMaximum: ProtoWriter.WriteInt32(104, dest); break;
            case global::Net.ErrorCode.PerformanceNotFound: ProtoWriter.WriteInt32(105, dest); break;
            case global::Net.ErrorCode.PerformanceNotEnough: ProtoWriter.WriteInt32(106, dest); break;
            case global::Net.ErrorCode.PlatformFinish: ProtoWriter.WriteInt32(107, dest); break;
            case global::Net.ErrorCode.ErrRing: ProtoWriter.WriteInt32(108, dest); break;
            case global::Net.ErrorCode.CostLoseDataError: ProtoWriter.WriteInt32(109, dest); break;
            case global::Net.ErrorCode.CostCalculateError: ProtoWriter.WriteInt32(110, dest); break;
            case global::Net.ErrorCode.LocationLv: ProtoWriter.WriteInt32(111, dest); break;
            case global::Net.ErrorCode.LocationError: ProtoWriter.WriteInt32(112, dest); break;
            case global::Net.ErrorCode.LastMoveNotDone: ProtoWriter.WriteInt32(113, dest); break;
            case global::Net.ErrorCode.NoPlatform: ProtoWriter.WriteInt32(114, dest); break;
            case global::Net.ErrorCode.SpecialTime: ProtoWriter.WriteInt32(115, dest); break;
            case global::Net.ErrorCode.PlatformNotStandby: ProtoWriter.WriteInt32(116, dest); break;
            case global::Net.ErrorCode.SameDimension: ProtoWriter.WriteInt32(117, dest); break;
            case global::Net.ErrorCode.ChangeDimensionFail: ProtoWriter.WriteInt32(118, dest); break;
            case global::Net.ErrorCode.PlatformComplete: ProtoWriter.WriteInt32(119, dest); break;
            case global::Net.ErrorCode.WrongPlatformDetail: ProtoWriter.WriteInt32(120, dest); break;
            case global::Net.ErrorCode.SameCard: ProtoWriter.WriteInt32(121, dest); break;
            case global::Net.ErrorCode.UseLock: ProtoWriter.WriteInt32(122, dest); break;
            case global::Net.ErrorCode.StatusTimeOut: ProtoWriter.WriteInt32(123, dest); break;
            case global::Net.ErrorCode.ErrorEventDone: ProtoWriter.WriteInt32(124, dest); break;
            case global::Net.ErrorCode.ToAnnounce: ProtoWriter.WriteInt32(125, dest); break;
            case global::Net.ErrorCode.MustQuit: ProtoWriter.WriteInt32(126, dest); break;
            case global::Net.ErrorCode.WeddingAlready: ProtoWriter.WriteInt32(127, dest); break;
            // From 128 upward the varint needs two bytes: 128 is written as 0x80 0x01, where the
            // low seven bits are 0 with the continuation bit set, followed by 1.
            case global::Net.ErrorCode.WeddingIsEnd: ProtoWriter.WriteInt32(128, dest); break;
            case global::Net.ErrorCode.NoSelect: ProtoWriter.WriteInt32(129, dest); break;
            case global::Net.ErrorCode.SameCardsUse: ProtoWriter.WriteInt32(130, dest); break;
            case global::Net.ErrorCode.WeddingIllegalGift: ProtoWriter.WriteInt32(131, dest); break;
            case global::Net.ErrorCode.WeddingNotActivity: ProtoWriter.WriteInt32(132, dest); break;
            case global::Net.ErrorCode.WeddingNotOpponent: ProtoWriter.WriteInt32(133, dest); break;
            case global::Net.ErrorCode.ActivityBoxHaveReward: ProtoWriter.WriteInt32(134, dest); break;
            case global::Net.ErrorCode.ChapterTipsDie: ProtoWriter.WriteInt32(135, dest); break;
            case global::Net.ErrorCode.ChapterTipsAlreadyOpen: ProtoWriter.WriteInt32(136, dest); break;
            case global::Net.ErrorCode.ChapterTipsAlreadyClose: ProtoWriter.WriteInt32(137, dest); break;
            case global::Net.ErrorCode.ChapterTipsNotCanSeek: ProtoWriter.WriteInt32(138, dest); break;
            case global::Net.ErrorCode.CurTimeIsRelaxTime: ProtoWriter.WriteInt32(139, dest); break;
            case global::Net.ErrorCode.CanNotBuyLight: ProtoWriter.WriteInt32(140, dest); break;
            case global::Net.ErrorCode.HadCaptionIDByother: ProtoWriter.WriteInt32(141, dest); break;
            case global::Net.ErrorCode.HadCaptionIDByAuction: ProtoWriter.WriteInt32(142, dest); break;
            case global::Net.ErrorCode.GemNotSame: ProtoWriter.WriteInt32(143, dest); break;
            case global::Net.ErrorCode.GemNotUnLock: ProtoWriter.WriteInt32(144, dest); break;
            case global::Net.ErrorCode.HadCaptionIDByCaption: ProtoWriter.WriteInt32(145, dest); break;
            case global::Net.ErrorCode.GMCommandError: ProtoWriter.WriteInt32(146, dest); break;
            case global::Net.ErrorCode.GiftUseOut: ProtoWriter.WriteInt32(147, dest); break;
            case global::Net.ErrorCode.PvpCooling: ProtoWriter.WriteInt32(148, dest); break;
            case global::Net.ErrorCode.AlchemyFormatIllegal: ProtoWriter.WriteInt32(149, dest); break;
            case global::Net.ErrorCode.SystemMaintenance: ProtoWriter.WriteInt32(150, dest); break;
            case global::Net.ErrorCode.DrawQuotaNotEnough: ProtoWriter.WriteInt32(151, dest); break;
            case global::Net.ErrorCode.NotSellCard: ProtoWriter.WriteInt32(152, dest); break;
            case global::Net.ErrorCode.DiscardMax: ProtoWriter.WriteInt32(153, dest); break;
            case global::Net.ErrorCode.EnterTimeOut: ProtoWriter.WriteInt32(154, dest); break;
            case global::Net.ErrorCode.CostMoneyError: ProtoWriter.WriteInt32(155, dest); break;
            case global::Net.ErrorCode.GemLvTooLow: ProtoWriter.WriteInt32(156, dest); break;
            case global::Net.ErrorCode.GemLocFull: ProtoWriter.WriteInt32(157, dest); break;
            case global::Net.ErrorCode.AuctionInLock: ProtoWriter.WriteInt32(158, dest); break;
            case global::Net.ErrorCode.NameIsExist: ProtoWriter.WriteInt32(159, dest); break;
            case global::Net.ErrorCode.Cannotsell: ProtoWriter.WriteInt32(160, dest); break;
            case global::Net.ErrorCode.WeddingGiftMore: ProtoWriter.WriteInt32(161, dest); break;
            case global::Net.ErrorCode.ErrorEnum: ProtoWriter.WriteInt32(162, dest); break;
            // Any value with no case, such as an arbitrary integer cast to ErrorCode, goes to
            // ThrowEnumException; at that point field 1's header has already been written to dest
            // with no value after it.
            default: ProtoWriter.ThrowEnumException(dest, val); break;
        }
        // A null cardfull omits field 2 entirely, so a reader sees the field as absent rather than
        // as an empty nested message.
        if(value.cardfull!=null)
        {
            // Field 2 uses wire type String, meaning length-delimited, because a nested message is
            // framed by its byte length; the header byte is (2 << 3) | 2 = 0x12.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken tok_____cardfull;
            // StartSubItem begins the length-delimited body and returns a token that records where
            // it starts; the token must reach the matching EndSubItem, and sub-items must be
            // closed in the reverse order of opening.
            tok_____cardfull = ProtoWriter.StartSubItem(value.cardfull, dest);
            // Overload resolution on cardfull's static type selects another Write method of this
            // class, which writes only the nested fields; the framing around them is handled here.
            Write(value.cardfull, dest);
            // EndSubItem uses the token to settle the body's byte length into its prefix; without
            // this call the stream would be left with an unfinished length-delimited field.
            ProtoWriter.EndSubItem(tok_____cardfull, dest);
        }
        
        // stone follows default-value omission: zero is not written, so a reader that finds no
        // field 3 takes it as 0.
        int val_stone = value.stone;
        if(val_stone!=0)
        {
            // The header byte is (3 << 3) | 0 = 0x18; for stone = 300 the bytes are 0x18 0xAC
            // 0x02, since 300 splits into low seven bits 44 (0x2C, with the continuation bit
            // giving 0xAC) and a remaining 2.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            // A negative stone counts as nonzero, so it is written, and like ERROR_NULL it takes
            // ten bytes as a sign-extended varint.
            ProtoWriter.WriteInt32((int)val_stone, dest);
        }
        
        // costItem follows the same pattern as cardfull: it is omitted when null, and otherwise
        // written as field 4 with header byte (4 << 3) | 2 = 0x22 and the same token-based
        // framing.
        if(value.costItem!=null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken tok_____costItem;
            // Opening this sub-item after the cardfull sub-item has closed keeps the two nested
            // bodies sequential rather than nested inside each other.
            tok_____costItem = ProtoWriter.StartSubItem(value.costItem, dest);
            // Resolves to another Write overload chosen by costItem's static type, which writes
            // only the inner fields.
            Write(value.costItem, dest);
            // Closes field 4 and settles its length; this is the last write, so after it returns
            // dest holds the complete field list for this message.
            ProtoWriter.EndSubItem(tok_____costItem, dest);
        }
    }
}
