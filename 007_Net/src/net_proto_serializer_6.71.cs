using ProtoBuf;
using ProtoBuf.Compiler;
using ProtoBuf.Meta;
using System;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    /// <summary>
    /// Writes one finish reply in field order 1 to 4, as a flat sequence of tagged fields.
    /// Sub-messages are written through the overloads of Write for their own types, each wrapped in
    /// a length-prefixed sub-item.
    /// </summary>
    private static void Write(global::Net.S2C_SelvevanFinish value, ProtoWriter dest)
    {
        // Only the exact message type is accepted; a derived instance would carry fields this
        // writer does not know, so any subtype is rejected here before a single byte is written
        // rather than serialized partially.
        if ((object)value.GetType()!=(object)typeof(global::Net.S2C_SelvevanFinish))TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.S2C_SelvevanFinish), value.GetType());
        global::Net.ErrorCode val;
        
        val = value.errorCode;
        // Field 1 is written unconditionally, even for Success, so the result code is always
        // present on the wire. The header goes out before the value is checked, so an unknown code
        // fails after the header has already been written.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Each enum member is mapped to an explicit wire number instead of casting the enum, so
        // the wire values stay fixed even if the members are reordered or renumbered in code.
        // Adding a member to the enum without adding a case here makes every reply carrying it
        // fail.
        switch(val)
        {
            // ERROR_NULL goes out as -1. A negative int32 is sign-extended to 64 bits as a varint,
            // so this one value costs ten bytes on the wire, while 0 to 127 take one byte each.
            case global::Net.ErrorCode.ERROR_NULL: ProtoWriter.WriteInt32((int)-1, dest); break;
            case global::Net.ErrorCode.Success: ProtoWriter.WriteInt32((int)0, dest); break;
            case global::Net.ErrorCode.TeamNameLenIllegal: ProtoWriter.WriteInt32((int)1, dest); break;
            case global::Net.ErrorCode.TeamNameIllegal: ProtoWriter.WriteInt32((int)2, dest); break;
            case global::Net.ErrorCode.InvalidArguments: ProtoWriter.WriteInt32((int)3, dest); break;
            case global::Net.ErrorCode.DataError: ProtoWriter.WriteInt32((int)4, dest); break;
            case global::Net.ErrorCode.NotLogin: ProtoWriter.WriteInt32((int)5, dest); break;
            case global::Net.ErrorCode.NoPower: ProtoWriter.WriteInt32((int)6, dest); break;
            case global::Net.ErrorCode.CheckError: ProtoWriter.WriteInt32((int)7, dest); break;
            case global::Net.ErrorCode.CostNotEnough: ProtoWriter.WriteInt32((int)8, dest); break;
            case global::Net.ErrorCode.QueueMessageError: ProtoWriter.WriteInt32((int)9, dest); break;
            case global::Net.ErrorCode.NotForbid: ProtoWriter.WriteInt32((int)10, dest); break;
            case global::Net.ErrorCode.MultiError: ProtoWriter.WriteInt32((int)11, dest); break;
            case global::Net.ErrorCode.AlreadyRewarded: ProtoWriter.WriteInt32((int)12, dest); break;
            case global::Net.ErrorCode.CostItemError: ProtoWriter.WriteInt32((int)13, dest); break;
            case global::Net.ErrorCode.NotLive: ProtoWriter.WriteInt32((int)14, dest); break;
            case global::Net.ErrorCode.HaveNoItem: ProtoWriter.WriteInt32((int)15, dest); break;
            case global::Net.ErrorCode.HaveNoItemOrNum: ProtoWriter.WriteInt32((int)16, dest); break;
            case global::Net.ErrorCode.WrongPage: ProtoWriter.WriteInt32((int)17, dest); break;
            case global::Net.ErrorCode.SearchLenError: ProtoWriter.WriteInt32((int)18, dest); break;
            case global::Net.ErrorCode.SearchIncomplete: ProtoWriter.WriteInt32((int)19, dest); break;
            case global::Net.ErrorCode.StrIllegal: ProtoWriter.WriteInt32((int)20, dest); break;
            case global::Net.ErrorCode.NameExist: ProtoWriter.WriteInt32((int)21, dest); break;
            case global::Net.ErrorCode.NoChanged: ProtoWriter.WriteInt32((int)22, dest); break;
            case global::Net.ErrorCode.MaxPot: ProtoWriter.WriteInt32((int)23, dest); break;
            case global::Net.ErrorCode.LessThanCurrPot: ProtoWriter.WriteInt32((int)24, dest); break;
            case global::Net.ErrorCode.MaxBuyCount: ProtoWriter.WriteInt32((int)25, dest); break;
            case global::Net.ErrorCode.NotActivityTime: ProtoWriter.WriteInt32((int)26, dest); break;
            case global::Net.ErrorCode.ChargeError: ProtoWriter.WriteInt32((int)27, dest); break;
            case global::Net.ErrorCode.GiftBagHaveReward: ProtoWriter.WriteInt32((int)28, dest); break;
            case global::Net.ErrorCode.NotDailyChargeTime: ProtoWriter.WriteInt32((int)29, dest); break;
            case global::Net.ErrorCode.FuLiError: ProtoWriter.WriteInt32((int)30, dest); break;
            case global::Net.ErrorCode.GiftBagCountLimited: ProtoWriter.WriteInt32((int)31, dest); break;
            case global::Net.ErrorCode.LevelLimited: ProtoWriter.WriteInt32((int)32, dest); break;
            case global::Net.ErrorCode.NoChance: ProtoWriter.WriteInt32((int)33, dest); break;
            case global::Net.ErrorCode.NotOpened: ProtoWriter.WriteInt32((int)34, dest); break;
            case global::Net.ErrorCode.NotProcess: ProtoWriter.WriteInt32((int)35, dest); break;
            case global::Net.ErrorCode.NotAccept: ProtoWriter.WriteInt32((int)36, dest); break;
            case global::Net.ErrorCode.LessThanHalfNum: ProtoWriter.WriteInt32((int)37, dest); break;
            case global::Net.ErrorCode.SpaceNotEnough: ProtoWriter.WriteInt32((int)38, dest); break;
            case global::Net.ErrorCode.Removed: ProtoWriter.WriteInt32((int)39, dest); break;
            case global::Net.ErrorCode.NotaddCost: ProtoWriter.WriteInt32((int)40, dest); break;
            case global::Net.ErrorCode.NotComplete: ProtoWriter.WriteInt32((int)41, dest); break;
            case global::Net.ErrorCode.NotMatch: ProtoWriter.WriteInt32((int)42, dest); break;
            case global::Net.ErrorCode.NotAllUsed: ProtoWriter.WriteInt32((int)43, dest); break;
            case global::Net.ErrorCode.IsNotFull: ProtoWriter.WriteInt32((int)44, dest); break;
            case global::Net.ErrorCode.AlreadyAccept: ProtoWriter.WriteInt32((int)45, dest); break;
            case global::Net.ErrorCode.SameCostType: ProtoWriter.WriteInt32((int)46, dest); break;
            case global::Net.ErrorCode.SyntheticFailed: ProtoWriter.WriteInt32((int)47, dest); break;
            case global::Net.ErrorCode.CardLimited: ProtoWriter.WriteInt32((int)48, dest); break;
            case global::Net.ErrorCode.CardTypeExist: ProtoWriter.WriteInt32((int)49, dest); break;
            case global::Net.ErrorCode.CardNotOnDetail: ProtoWriter.WriteInt32((int)50, dest); break;
            case global::Net.ErrorCode.CardCanNotRecover: ProtoWriter.WriteInt32((int)51, dest); break;
            case global::Net.ErrorCode.ItemIsNotEmpty: ProtoWriter.WriteInt32((int)52, dest); break;
            case global::Net.ErrorCode.CardOnTeam: ProtoWriter.WriteInt32((int)53, dest); break;
            case global::Net.ErrorCode.SameEquipType: ProtoWriter.WriteInt32((int)54, dest); break;
            case global::Net.ErrorCode.TeamAddedCannotSold: ProtoWriter.WriteInt32((int)55, dest); break;
            case global::Net.ErrorCode.HasOne: ProtoWriter.WriteInt32((int)56, dest); break;
            case global::Net.ErrorCode.NotEnough: ProtoWriter.WriteInt32((int)57, dest); break;
            case global::Net.ErrorCode.AlreadyMaxLevel: ProtoWriter.WriteInt32((int)58, dest); break;
            case global::Net.ErrorCode.NotAddedTeam: ProtoWriter.WriteInt32((int)59, dest); break;
            case global::Net.ErrorCode.UseItemFail: ProtoWriter.WriteInt32((int)60, dest); break;
            case global::Net.ErrorCode.ItemCantBeUsed: ProtoWriter.WriteInt32((int)61, dest); break;
            case global::Net.ErrorCode.AlreadyUsedTimeOut: ProtoWriter.WriteInt32((int)62, dest); break;
            case global::Net.ErrorCode.NotComposeTime: ProtoWriter.WriteInt32((int)63, dest); break;
            case global::Net.ErrorCode.ComposeCheckFailed: ProtoWriter.WriteInt32((int)64, dest); break;
            case global::Net.ErrorCode.CanyuNoChange: ProtoWriter.WriteInt32((int)65, dest); break;
            case global::Net.ErrorCode.TeamEmpty: ProtoWriter.WriteInt32((int)66, dest); break;
            case global::Net.ErrorCode.RepeatRequest: ProtoWriter.WriteInt32((int)67, dest); break;
            case global::Net.ErrorCode.TeamFormat: ProtoWriter.WriteInt32((int)68, dest); break;
            case global::Net.ErrorCode.NoTeams: ProtoWriter.WriteInt32((int)69, dest); break;
            case global::Net.ErrorCode.TeamIndexOutOfRange: ProtoWriter.WriteInt32((int)70, dest); break;
            case global::Net.ErrorCode.PosDisable: ProtoWriter.WriteInt32((int)71, dest); break;
            case global::Net.ErrorCode.TrialNotComplete: ProtoWriter.WriteInt32((int)72, dest); break;
            case global::Net.ErrorCode.PartnerError: ProtoWriter.WriteInt32((int)73, dest); break;
            case global::Net.ErrorCode.TeamRecipeError: ProtoWriter.WriteInt32((int)74, dest); break;
            case global::Net.ErrorCode.OutPut: ProtoWriter.WriteInt32((int)75, dest); break;
            case global::Net.ErrorCode.CardBeused: ProtoWriter.WriteInt32((int)76, dest); break;
            case global::Net.ErrorCode.NotAlive: ProtoWriter.WriteInt32((int)77, dest); break;
            case global::Net.ErrorCode.Teaming: ProtoWriter.WriteInt32((int)78, dest); break;
            case global::Net.ErrorCode.Sealed: ProtoWriter.WriteInt32((int)79, dest); break;
            case global::Net.ErrorCode.CarryNumberError: ProtoWriter.WriteInt32((int)80, dest); break;
            case global::Net.ErrorCode.UsedIDWrong: ProtoWriter.WriteInt32((int)81, dest); break;
            case global::Net.ErrorCode.UsedNumWrong: ProtoWriter.WriteInt32((int)82, dest); break;
            case global::Net.ErrorCode.UsedTypeWrong: ProtoWriter.WriteInt32((int)83, dest); break;
            case global::Net.ErrorCode.StateWrong: ProtoWriter.WriteInt32((int)84, dest); break;
            case global::Net.ErrorCode.PowerNotEnough: ProtoWriter.WriteInt32((int)85, dest); break;
            case global::Net.ErrorCode.NoRePlay: ProtoWriter.WriteInt32((int)86, dest); break;
            case global::Net.ErrorCode.LvNotEnough: ProtoWriter.WriteInt32((int)87, dest); break;
            case global::Net.ErrorCode.TotalCarryNumberError: ProtoWriter.WriteInt32((int)88, dest); break;
            case global::Net.ErrorCode.CardOnTeamCannotUse: ProtoWriter.WriteInt32((int)89, dest); break;
            case global::Net.ErrorCode.RepeatCarryError: ProtoWriter.WriteInt32((int)90, dest); break;
            case global::Net.ErrorCode.LocationRepeated: ProtoWriter.WriteInt32((int)91, dest); break;
            case global::Net.ErrorCode.PlatformClose: ProtoWriter.WriteInt32((int)92, dest); break;
            case global::Net.ErrorCode.DimensionClose: ProtoWriter.WriteInt32((int)93, dest); break;
            case global::Net.ErrorCode.PlatformNotMatch: ProtoWriter.WriteInt32((int)94, dest); break;
            case global::Net.ErrorCode.SelfInPlatform: ProtoWriter.WriteInt32((int)95, dest); break;
            case global::Net.ErrorCode.LocationOccupaid: ProtoWriter.WriteInt32((int)96, dest); break;
            case global::Net.ErrorCode.MemberLack: ProtoWriter.WriteInt32((int)97, dest); break;
            case global::Net.ErrorCode.MemberRedundancy: ProtoWriter.WriteInt32((int)98, dest); break;
            case global::Net.ErrorCode.CallCardNotFound: ProtoWriter.WriteInt32((int)99, dest); break;
            case global::Net.ErrorCode.PlatformInOtherDimension: ProtoWriter.WriteInt32((int)100, dest); break;
            case global::Net.ErrorCode.ApplyIDMismatch: ProtoWriter.WriteInt32((int)101, dest); break;
            case global::Net.ErrorCode.ApplyMaximum: ProtoWriter.WriteInt32((int)102, dest); break;
            case global::Net.ErrorCode.InvitedOther: ProtoWriter.WriteInt32((int)103, dest); break;
            case global::Net.ErrorCode.PerformanceMaximum: ProtoWriter.WriteInt32((int)104, dest); break;
            case global::Net.ErrorCode.PerformanceNotFound: ProtoWriter.WriteInt32((int)105, dest); break;
            case global::Net.ErrorCode.PerformanceNotEnough: ProtoWriter.WriteInt32((int)106, dest); break;
            case global::Net.ErrorCode.PlatformFinish: ProtoWriter.WriteInt32((int)107, dest); break;
            case global::Net.ErrorCode.ErrRing: ProtoWriter.WriteInt32((int)108, dest); break;
            case global::Net.ErrorCode.CostLoseDataError: ProtoWriter.WriteInt32((int)109, dest); break;
            case global::Net.ErrorCode.CostCalculateError: ProtoWriter.WriteInt32((int)110, dest); break;
            case global::Net.ErrorCode.LocationLv: ProtoWriter.WriteInt32((int)111, dest); break;
            case global::Net.ErrorCode.LocationError: ProtoWriter.WriteInt32((int)112, dest); break;
            case global::Net.ErrorCode.LastMoveNotDone: ProtoWriter.WriteInt32((int)113, dest); break;
            case global::Net.ErrorCode.NoPlatform: ProtoWriter.WriteInt32((int)114, dest); break;
            case global::Net.ErrorCode.SpecialTime: ProtoWriter.WriteInt32((int)115, dest); break;
            case global::Net.ErrorCode.PlatformNotStandby: ProtoWriter.WriteInt32((int)116, dest); break;
            case global::Net.ErrorCode.SameDimension: ProtoWriter.WriteInt32((int)117, dest); break;
            case global::Net.ErrorCode.ChangeDimensionFail: ProtoWriter.WriteInt32((int)118, dest); break;
            case global::Net.ErrorCode.PlatformComplete: ProtoWriter.WriteInt32((int)119, dest); break;
            case global::Net.ErrorCode.WrongPlatformDetail: ProtoWriter.WriteInt32((int)120, dest); break;
            case global::Net.ErrorCode.SameCard: ProtoWriter.WriteInt32((int)121, dest); break;
            case global::Net.ErrorCode.UseLock: ProtoWriter.WriteInt32((int)122, dest); break;
            case global::Net.ErrorCode.StatusTimeOut: ProtoWriter.WriteInt32((int)123, dest); break;
            case global::Net.ErrorCode.ErrorEventDone: ProtoWriter.WriteInt32((int)124, dest); break;
            case global::Net.ErrorCode.ToAnnounce: ProtoWriter.WriteInt32((int)125, dest); break;
            case global::Net.ErrorCode.MustQuit: ProtoWriter.WriteInt32((int)126, dest); break;
            // Codes up to 127 fit in a single varint byte; from 128 on, for example WeddingIsEnd,
            // two bytes are needed.
            case global::Net.ErrorCode.WeddingAlready: ProtoWriter.WriteInt32((int)127, dest); break;
            case global::Net.ErrorCode.WeddingIsEnd: ProtoWriter.WriteInt32((int)128, dest); break;
            case global::Net.ErrorCode.NoSelect: ProtoWriter.WriteInt32((int)129, dest); break;
            case global::Net.ErrorCode.SameCardsUse: ProtoWriter.WriteInt32((int)130, dest); break;
            case global::Net.ErrorCode.WeddingIllegalGift: ProtoWriter.WriteInt32((int)131, dest); break;
            case global::Net.ErrorCode.WeddingNotActivity: ProtoWriter.WriteInt32((int)132, dest); break;
            case global::Net.ErrorCode.WeddingNotOpponent: ProtoWriter.WriteInt32((int)133, dest); break;
            case global::Net.ErrorCode.ActivityBoxHaveReward: ProtoWriter.WriteInt32((int)134, dest); break;
            case global::Net.ErrorCode.ChapterTipsDie: ProtoWriter.WriteInt32((int)135, dest); break;
            case global::Net.ErrorCode.ChapterTipsAlreadyOpen: ProtoWriter.WriteInt32((int)136, dest); break;
            case global::Net.ErrorCode.ChapterTipsAlreadyClose: ProtoWriter.WriteInt32((int)137, dest); break;
            case global::Net.ErrorCode.ChapterTipsNotCanSeek: ProtoWriter.WriteInt32((int)138, dest); break;
            case global::Net.ErrorCode.CurTimeIsRelaxTime: ProtoWriter.WriteInt32((int)139, dest); break;
            case global::Net.ErrorCode.CanNotBuyLight: ProtoWriter.WriteInt32((int)140, dest); break;
            case global::Net.ErrorCode.HadCaptionIDByother: ProtoWriter.WriteInt32((int)141, dest); break;
            case global::Net.ErrorCode.HadCaptionIDByAuction: ProtoWriter.WriteInt32((int)142, dest); break;
            case global::Net.ErrorCode.GemNotSame: ProtoWriter.WriteInt32((int)143, dest); break;
            case global::Net.ErrorCode.GemNotUnLock: ProtoWriter.WriteInt32((int)144, dest); break;
            case global::Net.ErrorCode.HadCaptionIDByCaption: ProtoWriter.WriteInt32((int)145, dest); break;
            case global::Net.ErrorCode.GMCommandError: ProtoWriter.WriteInt32((int)146, dest); break;
            case global::Net.ErrorCode.GiftUseOut: ProtoWriter.WriteInt32((int)147, dest); break;
            case global::Net.ErrorCode.PvpCooling: ProtoWriter.WriteInt32((int)148, dest); break;
            case global::Net.ErrorCode.AlchemyFormatIllegal: ProtoWriter.WriteInt32((int)149, dest); break;
            case global::Net.ErrorCode.SystemMaintenance: ProtoWriter.WriteInt32((int)150, dest); break;
            case global::Net.ErrorCode.DrawQuotaNotEnough: ProtoWriter.WriteInt32((int)151, dest); break;
            case global::Net.ErrorCode.NotSellCard: ProtoWriter.WriteInt32((int)152, dest); break;
            case global::Net.ErrorCode.DiscardMax: ProtoWriter.WriteInt32((int)153, dest); break;
            case global::Net.ErrorCode.EnterTimeOut: ProtoWriter.WriteInt32((int)154, dest); break;
            case global::Net.ErrorCode.CostMoneyError: ProtoWriter.WriteInt32((int)155, dest); break;
            case global::Net.ErrorCode.GemLvTooLow: ProtoWriter.WriteInt32((int)156, dest); break;
            case global::Net.ErrorCode.GemLocFull: ProtoWriter.WriteInt32((int)157, dest); break;
            case global::Net.ErrorCode.AuctionInLock: ProtoWriter.WriteInt32((int)158, dest); break;
            case global::Net.ErrorCode.NameIsExist: ProtoWriter.WriteInt32((int)159, dest); break;
            case global::Net.ErrorCode.Cannotsell: ProtoWriter.WriteInt32((int)160, dest); break;
            case global::Net.ErrorCode.WeddingGiftMore: ProtoWriter.WriteInt32((int)161, dest); break;
            case global::Net.ErrorCode.ErrorEnum: ProtoWriter.WriteInt32((int)162, dest); break;
            // Any value with no case, such as an integer cast into the enum that names no member,
            // raises an error through protobuf-net instead of writing a guessed number. The field
            // header for field 1 is already in the output at that point, so the writer's output
            // cannot be used after this throws.
            default: ProtoWriter.ThrowEnumException(dest, val); break;
        }
        // A null card leaves out field 2 entirely, so a reader sees no card instead of an empty
        // one. An empty card object is still written as a zero-length sub-message.
        if(value.cardfull!=null)
        {
            // Wire type String here means length-delimited. The sub-message's length is settled
            // between StartSubItem and EndSubItem, so those two calls must stay paired around the
            // nested Write with the same token.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken tok_____cardfull;
            // The token from StartSubItem must be handed back to EndSubItem unchanged. Writing
            // other fields to dest between the two would put them inside the card's bytes.
            tok_____cardfull = ProtoWriter.StartSubItem(value.cardfull, dest);
            Write(value.cardfull, dest);
            ProtoWriter.EndSubItem(tok_____cardfull, dest);
        }
        
        // Field 3 follows proto3-style default skipping: zero is never written, so a reader cannot
        // tell an explicit zero from an absent field and must treat missing as 0.
        int val_stone = value.stone;
        if(val_stone!=0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            // A negative stone count is still written, as a ten-byte sign-extended varint; only
            // zero is omitted.
            ProtoWriter.WriteInt32((int)val_stone, dest);
        }
        
        // The spent item follows the same rule as the card: null means the field is absent, and a
        // present item is wrapped as its own length-prefixed sub-message under field 4.
        if(value.costItem!=null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken tok_____costItem;
            // Start and end must enclose exactly the nested item's fields, as for field 2; a
            // failure inside the nested Write leaves the sub-item unclosed and the output
            // unusable.
            tok_____costItem = ProtoWriter.StartSubItem(value.costItem, dest);
            Write(value.costItem, dest);
            ProtoWriter.EndSubItem(tok_____costItem, dest);
        }
    }
}
