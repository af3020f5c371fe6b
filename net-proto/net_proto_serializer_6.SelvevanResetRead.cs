public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one S2C_SelvevanReset from the stream, filling the passed-in instance or creating one if
    /// it is null, and always returns a non-null instance, even when the stream holds no fields at
    /// all. Fields may arrive in any order and may repeat; a repeated scalar field overwrites the
    /// earlier value, so the last one read wins.
    /// </summary>
    private static global::Net.S2C_SelvevanReset Read(global::Net.S2C_SelvevanReset value, global::ProtoBuf.ProtoReader source)
    {
        // Holds the mapped enum value for field 1. It is declared outside the loop, so a failed
        // mapping would keep the value from an earlier field 1, but the default branch throws
        // before that value could be stored.
        global::Net.ErrorCode eCTemporary3304 = default(global::Net.ErrorCode);
        // Holds the number from the latest field header. The reader keeps the matching wire type
        // internally, and the read calls in each branch (ReadInt32, ReadInt64, StartSubItem,
        // SkipField) use that stored wire type. Each branch must therefore consume exactly one
        // field's payload before the loop asks for the next header. For example, the byte 0x18
        // decodes as (3 << 3) | 0. That is field number 3 with varint wire type, so the loop
        // enters case 3 and reads the stone value that follows.
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or sub-message, so the loop stops
        // there. Inside a nested read it stops at the end of that sub-item, not at the end of the
        // whole stream.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Dispatch uses the field number only, and this switch fixes the mapping: 1 is
            // errorCode, 2 is cardfull, 3 is stone and 4 is money. Protobuf identifies fields on
            // the wire by number, never by name. Changing a number here without changing the
            // writer therefore breaks reading of data already produced. As a trace, a message
            // holding the bytes 08 00 18 05 runs case 1 with raw value 0, then case 3 with raw
            // value 5, then ends when ReadFieldHeader returns zero.
            switch (fieldNumber)
            {
                // Field 1 carries the result code as a varint. If field 1 never appears, no
                // assignment to errorCode runs. The instance then keeps whatever value it already
                // had, either from the caller's object or from the constructor of a newly created
                // one.
                case 1:
                    {
                        // Each field branch creates the target object lazily, so a null value
                        // passed in is replaced only once a field is actually present. The same
                        // null check appears before every field and again after the loop.
                        if ((object)value == null)
                        {
                            // The instance is built with the parameterless constructor. Any
                            // defaults that constructor sets stay in place for fields that never
                            // arrive in the stream.
                            global::Net.S2C_SelvevanReset newVal = new global::Net.S2C_SelvevanReset();
                            // NoteObject registers the new instance with the reader before any of
                            // its fields are filled. This must happen right after construction,
                            // before further reads, so the reader's object tracking sees the
                            // instance that is being built.
                            global::ProtoBuf.ProtoReader.NoteObject(newVal, source);
                            // Reassigning the parameter makes every later branch, and the check
                            // after the loop, see this same instance. At most one object is
                            // therefore created per call, no matter how many fields arrive or in
                            // which order.
                            value = newVal;
                        }
                        // obj202 is only another reference to value. The assignment after the
                        // inner switch writes into the same instance that this method returns.
                        global::Net.S2C_SelvevanReset obj202 = value;
                        // The result code is sent as a plain Int32 on the wire and mapped through
                        // an explicit switch instead of a cast. This way a number without a named
                        // ErrorCode member is rejected rather than kept as an unnamed enum value.
                        int rawErrorCode = source.ReadInt32();
                        // Wire values run from -1 to 162 with no gaps. For example, -1 becomes
                        // Success_N1, 0 becomes Success, 1 becomes Failed and 162 becomes
                        // PowerAwardNotComplete. Any new ErrorCode member needs its own case here,
                        // or replies carrying it will fail to read.
                        switch (rawErrorCode)
                        {
                            // Protobuf encodes a negative Int32 as a ten-byte varint, so -1
                            // arrives as FF FF FF FF FF FF FF FF FF 01. ReadInt32 turns that back
                            // into -1 before this comparison. -1 is the only negative value the
                            // switch accepts; -2 or lower reaches the default branch and throws.
                            case -1:
                                eCTemporary3304 = global::Net.ErrorCode.Success_N1;
                                break;
                            // Raw 0 maps to Success. A field is read only when its header is
                            // present, so a message without field 1 never passes through this
                            // case. Only an explicit 0 on the wire assigns errorCode here; an
                            // absent field leaves the earlier value untouched.
                            case 0:
                                eCTemporary3304 = global::Net.ErrorCode.Success;
                                break;
                            // Each case maps one wire number to one member by name, and the enum's
                            // own numeric values are never consulted. Adding a member to ErrorCode
                            // does not by itself make any wire number readable; only a new case
                            // label does.
                            case 1:
                                eCTemporary3304 = global::Net.ErrorCode.Failed;
                                break;
                            // Worked example: the bytes 08 02 give the header (1 << 3) | 0, which
                            // is field 1 with varint wire type, then raw value 2. This case turns
                            // that value into NotExist, which is stored on the instance after the
                            // switch.
                            case 2:
                                eCTemporary3304 = global::Net.ErrorCode.NotExist;
                                break;
                            case 3:
                                eCTemporary3304 = global::Net.ErrorCode.Invalid;
                                break;
                            case 4:
                                eCTemporary3304 = global::Net.ErrorCode.AlreadyExist;
                                break;
                            case 5:
                                eCTemporary3304 = global::Net.ErrorCode.IdError;
                                break;
                            case 6:
                                eCTemporary3304 = global::Net.ErrorCode.NotInited;
                                break;
                            case 7:
                                eCTemporary3304 = global::Net.ErrorCode.ArgError;
                                break;
                            case 8:
                                eCTemporary3304 = global::Net.ErrorCode.StepError;
                                break;
                            case 9:
                                eCTemporary3304 = global::Net.ErrorCode.ReqError;
                                break;
                            case 10:
                                eCTemporary3304 = global::Net.ErrorCode.SelectError;
                                break;
                            case 11:
                                eCTemporary3304 = global::Net.ErrorCode.NameError;
                                break;
                            case 12:
                                eCTemporary3304 = global::Net.ErrorCode.ConsumeArgered;
                                break;
                            // Wire values 13, 15 and 34 are stored through a numeric cast instead
                            // of a member name, so the resulting ErrorCode holds exactly the wire
                            // number. They are still accepted; only numbers that have no case
                            // label at all reach the default branch.
                            case 13:
                                eCTemporary3304 = (global::Net.ErrorCode)(13);
                                break;
                            case 14:
                                eCTemporary3304 = global::Net.ErrorCode.UnKnowErr;
                                break;
                            // Same numeric cast as for 13: raw 15 is kept as ErrorCode value 15.
                            case 15:
                                eCTemporary3304 = (global::Net.ErrorCode)(15);
                                break;
                            case 16:
                                eCTemporary3304 = global::Net.ErrorCode.LayoutError;
                                break;
                            case 17:
                                eCTemporary3304 = global::Net.ErrorCode.OpicError;
                                break;
                            case 18:
                                eCTemporary3304 = global::Net.ErrorCode.ListEmpty;
                                break;
                            case 19:
                                eCTemporary3304 = global::Net.ErrorCode.RewardError;
                                break;
                            case 20:
                                eCTemporary3304 = global::Net.ErrorCode.YinliError;
                                break;
                            case 21:
                                eCTemporary3304 = global::Net.ErrorCode.LvlError;
                                break;
                            case 22:
                                eCTemporary3304 = global::Net.ErrorCode.FightPointError;
                                break;
                            case 23:
                                eCTemporary3304 = global::Net.ErrorCode.ArenaPointError;
                                break;
                            case 24:
                                eCTemporary3304 = global::Net.ErrorCode.FightForceError;
                                break;
                            case 25:
                                eCTemporary3304 = global::Net.ErrorCode.Pvp3TimesLimit;
                                break;
                            case 26:
                                eCTemporary3304 = global::Net.ErrorCode.LastFamilyNotOpen;
                                break;
                            case 27:
                                eCTemporary3304 = global::Net.ErrorCode.RandomSkillFull;
                                break;
                            case 28:
                                eCTemporary3304 = global::Net.ErrorCode.AlreadyPos;
                                break;
                            case 29:
                                eCTemporary3304 = global::Net.ErrorCode.RemoteFailed;
                                break;
                            case 30:
                                eCTemporary3304 = global::Net.ErrorCode.NotActionAfrer;
                                break;
                            case 31:
                                eCTemporary3304 = global::Net.ErrorCode.ActionAfterError;
                                break;
                            case 32:
                                eCTemporary3304 = global::Net.ErrorCode.NameMin;
                                break;
                            case 33:
                                eCTemporary3304 = global::Net.ErrorCode.NameMax;
                                break;
                            // Same numeric cast as for 13: raw 34 is kept as ErrorCode value 34.
                            case 34:
                                eCTemporary3304 = (global::Net.ErrorCode)(34);
                                break;
                            case 35:
                                eCTemporary3304 = global::Net.ErrorCode.NameChange;
                                break;
                            case 36:
                                eCTemporary3304 = global::Net.ErrorCode.TokenError;
                                break;
                            case 37:
                                eCTemporary3304 = global::Net.ErrorCode.GoldError;
                                break;
                            case 38:
                                eCTemporary3304 = global::Net.ErrorCode.CardFull;
                                break;
                            case 39:
                                eCTemporary3304 = global::Net.ErrorCode.BagFull;
                                break;
                            case 40:
                                eCTemporary3304 = global::Net.ErrorCode.GuildFull;
                                break;
                            case 41:
                                eCTemporary3304 = global::Net.ErrorCode.GuildConditionError;
                                break;
                            case 42:
                                eCTemporary3304 = global::Net.ErrorCode.AssistantFull;
                                break;
                            case 43:
                                eCTemporary3304 = global::Net.ErrorCode.AssistantNoNum;
                                break;
                            case 44:
                                eCTemporary3304 = global::Net.ErrorCode.AssistantNoEnergy;
                                break;
                            case 45:
                                eCTemporary3304 = global::Net.ErrorCode.AssistantInGame;
                                break;
                            case 46:
                                eCTemporary3304 = global::Net.ErrorCode.SkillOpenColdDown;
                                break;
                            case 47:
                                eCTemporary3304 = global::Net.ErrorCode.BagRuneFull;
                                break;
                            case 48:
                                eCTemporary3304 = global::Net.ErrorCode.AddRuneError;
                                break;
                            case 49:
                                eCTemporary3304 = global::Net.ErrorCode.RuneLvlMax;
                                break;
                            case 50:
                                eCTemporary3304 = global::Net.ErrorCode.RuneNexLvlError;
                                break;
                            case 51:
                                eCTemporary3304 = global::Net.ErrorCode.RuneTokenError;
                                break;
                            case 52:
                                eCTemporary3304 = global::Net.ErrorCode.RuneFull;
                                break;
                            case 53:
                                eCTemporary3304 = global::Net.ErrorCode.RuneDeal;
                                break;
                            case 54:
                                eCTemporary3304 = global::Net.ErrorCode.RuneGoldError;
                                break;
                            case 55:
                                eCTemporary3304 = global::Net.ErrorCode.ShopGoldError;
                                break;
                            case 56:
                                eCTemporary3304 = global::Net.ErrorCode.BuyError;
                                break;
                            case 57:
                                eCTemporary3304 = global::Net.ErrorCode.BuyAllError;
                                break;
                            case 58:
                                eCTemporary3304 = global::Net.ErrorCode.CheckPointError;
                                break;
                            case 59:
                                eCTemporary3304 = global::Net.ErrorCode.StageStarError;
                                break;
                            case 60:
                                eCTemporary3304 = global::Net.ErrorCode.CheckPointStarCashError;
                                break;
                            case 61:
                                eCTemporary3304 = global::Net.ErrorCode.OnHookCalcReward;
                                break;
                            case 62:
                                eCTemporary3304 = global::Net.ErrorCode.OnHookPosition;
                                break;
                            case 63:
                                eCTemporary3304 = global::Net.ErrorCode.OnHookCantTake;
                                break;
                            case 64:
                                eCTemporary3304 = global::Net.ErrorCode.OnHookFamilyMin;
                                break;
                            case 65:
                                eCTemporary3304 = global::Net.ErrorCode.OnHookFamilyMax;
                                break;
                            case 66:
                                eCTemporary3304 = global::Net.ErrorCode.OnHookFullFamily;
                                break;
                            case 67:
                                eCTemporary3304 = global::Net.ErrorCode.GuildDayRewarded;
                                break;
                            case 68:
                                eCTemporary3304 = global::Net.ErrorCode.GuildDayGiftNum;
                                break;
                            case 69:
                                eCTemporary3304 = global::Net.ErrorCode.NotGetDayGift;
                                break;
                            case 70:
                                eCTemporary3304 = global::Net.ErrorCode.FriendTooMuch;
                                break;
                            case 71:
                                eCTemporary3304 = global::Net.ErrorCode.FriendNewMemTooMuch;
                                break;
                            case 72:
                                eCTemporary3304 = global::Net.ErrorCode.GuildApplyTwoMany;
                                break;
                            case 73:
                                eCTemporary3304 = global::Net.ErrorCode.GuildContribution;
                                break;
                            case 74:
                                eCTemporary3304 = global::Net.ErrorCode.FriendBossCallNum;
                                break;
                            case 75:
                                eCTemporary3304 = global::Net.ErrorCode.FriendGetRewarded;
                                break;
                            case 76:
                                eCTemporary3304 = global::Net.ErrorCode.FriendSendMax;
                                break;
                            case 77:
                                eCTemporary3304 = global::Net.ErrorCode.FriendReceiveMax;
                                break;
                            case 78:
                                eCTemporary3304 = global::Net.ErrorCode.FriendGetMax;
                                break;
                            case 79:
                                eCTemporary3304 = global::Net.ErrorCode.FriendHadSend;
                                break;
                            case 80:
                                eCTemporary3304 = global::Net.ErrorCode.FriendHadGet;
                                break;
                            case 81:
                                eCTemporary3304 = global::Net.ErrorCode.FriendSelf;
                                break;
                            case 82:
                                eCTemporary3304 = global::Net.ErrorCode.AlreadyTake;
                                break;
                            case 83:
                                eCTemporary3304 = global::Net.ErrorCode.TakeLimit;
                                break;
                            case 84:
                                eCTemporary3304 = global::Net.ErrorCode.AlreadyCalc;
                                break;
                            case 85:
                                eCTemporary3304 = global::Net.ErrorCode.TimesLimit;
                                break;
                            case 86:
                                eCTemporary3304 = global::Net.ErrorCode.OnHookUnlockNeed;
                                break;
                            case 87:
                                eCTemporary3304 = global::Net.ErrorCode.BossFightLose;
                                break;
                            case 88:
                                eCTemporary3304 = global::Net.ErrorCode.BossAlreadyDead;
                                break;
                            case 89:
                                eCTemporary3304 = global::Net.ErrorCode.BossNotopen;
                                break;
                            case 90:
                                eCTemporary3304 = global::Net.ErrorCode.BossMaxUser;
                                break;
                            case 91:
                                eCTemporary3304 = global::Net.ErrorCode.StoneError;
                                break;
                            case 92:
                                eCTemporary3304 = global::Net.ErrorCode.CrossFull;
                                break;
                            case 93:
                                eCTemporary3304 = global::Net.ErrorCode.NotAlreadyPos;
                                break;
                            case 94:
                                eCTemporary3304 = global::Net.ErrorCode.RongError;
                                break;
                            case 95:
                                eCTemporary3304 = global::Net.ErrorCode.PveNotOpen;
                                break;
                            // Wire values 96 to 99 map to members whose names start with Selvevan,
                            // the same prefix as the message read here. The later members with
                            // that prefix sit at 110 and 111, after End, so the group is not
                            // contiguous on the wire.
                            case 96:
                                eCTemporary3304 = global::Net.ErrorCode.SelvevanOpenError;
                                break;
                            case 97:
                                eCTemporary3304 = global::Net.ErrorCode.SelvevanAlreadyOpen;
                                break;
                            case 98:
                                eCTemporary3304 = global::Net.ErrorCode.SelvevanCardMin;
                                break;
                            case 99:
                                eCTemporary3304 = global::Net.ErrorCode.SelvevanHeroMin;
                                break;
                            case 100:
                                eCTemporary3304 = global::Net.ErrorCode.GetSelvevanError;
                                break;
                            case 101:
                                eCTemporary3304 = global::Net.ErrorCode.BanGuildError;
                                break;
                            case 102:
                                eCTemporary3304 = global::Net.ErrorCode.NameError2;
                                break;
                            case 103:
                                eCTemporary3304 = global::Net.ErrorCode.GuildNameError;
                                break;
                            case 104:
                                eCTemporary3304 = global::Net.ErrorCode.GuildDissError;
                                break;
                            case 105:
                                eCTemporary3304 = global::Net.ErrorCode.DeepNotOpen;
                                break;
                            case 106:
                                eCTemporary3304 = global::Net.ErrorCode.DeepIdError;
                                break;
                            case 107:
                                eCTemporary3304 = global::Net.ErrorCode.DeepLimit;
                                break;
                            case 108:
                                eCTemporary3304 = global::Net.ErrorCode.DeepStarError;
                                break;
                            // End sits at wire value 109, not at the top of the accepted range.
                            // Values 110 to 162 still map to named members after it, so End is not
                            // the largest value this switch accepts.
                            case 109:
                                eCTemporary3304 = global::Net.ErrorCode.End;
                                break;
                            // The mapping continues past End without a gap. 110 becomes
                            // SelvevanTimeError, and the remaining values follow one by one up to
                            // 162.
                            case 110:
                                eCTemporary3304 = global::Net.ErrorCode.SelvevanTimeError;
                                break;
                            case 111:
                                eCTemporary3304 = global::Net.ErrorCode.SelvevanNoGuild;
                                break;
                            case 112:
                                eCTemporary3304 = global::Net.ErrorCode.ShopType2;
                                break;
                            case 113:
                                eCTemporary3304 = global::Net.ErrorCode.CrossGiftError;
                                break;
                            case 114:
                                eCTemporary3304 = global::Net.ErrorCode.CancleNoJoinEvent;
                                break;
                            case 115:
                                eCTemporary3304 = global::Net.ErrorCode.ClientVersionError;
                                break;
                            case 116:
                                eCTemporary3304 = global::Net.ErrorCode.ServerMainTain;
                                break;
                            case 117:
                                eCTemporary3304 = global::Net.ErrorCode.OrdersStartError;
                                break;
                            case 118:
                                eCTemporary3304 = global::Net.ErrorCode.OrdersEndError;
                                break;
                            case 119:
                                eCTemporary3304 = global::Net.ErrorCode.OrdersConsumeError;
                                break;
                            case 120:
                                eCTemporary3304 = global::Net.ErrorCode.OrdersFinishError;
                                break;
                            case 121:
                                eCTemporary3304 = global::Net.ErrorCode.OrdersRewardError;
                                break;
                            case 122:
                                eCTemporary3304 = global::Net.ErrorCode.OrdersFinishError2;
                                break;
                            case 123:
                                eCTemporary3304 = global::Net.ErrorCode.OrdersHadReward;
                                break;
                            case 124:
                                eCTemporary3304 = global::Net.ErrorCode.OrdersProcessError;
                                break;
                            case 125:
                                eCTemporary3304 = global::Net.ErrorCode.OrdersRewardCanGet;
                                break;
                            case 126:
                                eCTemporary3304 = global::Net.ErrorCode.PassExceptionalNotOpen;
                                break;
                            case 127:
                                eCTemporary3304 = global::Net.ErrorCode.PassExceptionalNoGet;
                                break;
                            case 128:
                                eCTemporary3304 = global::Net.ErrorCode.PassExceptionalError1;
                                break;
                            case 129:
                                eCTemporary3304 = global::Net.ErrorCode.PassExceptionalError2;
                                break;
                            case 130:
                                eCTemporary3304 = global::Net.ErrorCode.PassExceptionalError3;
                                break;
                            case 131:
                                eCTemporary3304 = global::Net.ErrorCode.StarAwardNoError;
                                break;
                            case 132:
                                eCTemporary3304 = global::Net.ErrorCode.StarAwardNumError;
                                break;
                            case 133:
                                eCTemporary3304 = global::Net.ErrorCode.GoldShopError;
                                break;
                            case 134:
                                eCTemporary3304 = global::Net.ErrorCode.WindGrilError;
                                break;
                            case 135:
                                eCTemporary3304 = global::Net.ErrorCode.SignNoNumRight;
                                break;
                            case 136:
                                eCTemporary3304 = global::Net.ErrorCode.SignNoGetAward;
                                break;
                            case 137:
                                eCTemporary3304 = global::Net.ErrorCode.SignGet;
                                break;
                            case 138:
                                eCTemporary3304 = global::Net.ErrorCode.SwapTimes;
                                break;
                            case 139:
                                eCTemporary3304 = global::Net.ErrorCode.SwapHero;
                                break;
                            case 140:
                                eCTemporary3304 = global::Net.ErrorCode.AllReach;
                                break;
                            case 141:
                                eCTemporary3304 = global::Net.ErrorCode.CashNotGet;
                                break;
                            case 142:
                                eCTemporary3304 = global::Net.ErrorCode.CashCantGet;
                                break;
                            case 143:
                                eCTemporary3304 = global::Net.ErrorCode.CashError;
                                break;
                            case 144:
                                eCTemporary3304 = global::Net.ErrorCode.SetSimpleIdAlready;
                                break;
                            case 145:
                                eCTemporary3304 = global::Net.ErrorCode.SimpleIdIsUsed;
                                break;
                            case 146:
                                eCTemporary3304 = global::Net.ErrorCode.SimpleIdLengthError;
                                break;
                            case 147:
                                eCTemporary3304 = global::Net.ErrorCode.SimpleIdLengthIlleagle;
                                break;
                            case 148:
                                eCTemporary3304 = global::Net.ErrorCode.NameHaveIlleagleCharacter;
                                break;
                            case 149:
                                eCTemporary3304 = global::Net.ErrorCode.NotBuyGrowupFund;
                                break;
                            case 150:
                                eCTemporary3304 = global::Net.ErrorCode.ExclussiveGiftEnd;
                                break;
                            case 151:
                                eCTemporary3304 = global::Net.ErrorCode.CrossFightLoseFull;
                                break;
                            case 152:
                                eCTemporary3304 = global::Net.ErrorCode.PlatformConnectError;
                                break;
                            case 153:
                                eCTemporary3304 = global::Net.ErrorCode.PlatformServerError;
                                break;
                            case 154:
                                eCTemporary3304 = global::Net.ErrorCode.BuyGrowupFundHadBuy;
                                break;
                            case 155:
                                eCTemporary3304 = global::Net.ErrorCode.ShopItemNumError;
                                break;
                            case 156:
                                eCTemporary3304 = global::Net.ErrorCode.ShopNotOpen;
                                break;
                            case 157:
                                eCTemporary3304 = global::Net.ErrorCode.YellowDiamondShopError;
                                break;
                            case 158:
                                eCTemporary3304 = global::Net.ErrorCode.YellowDiamondShopAlreadyBuy;
                                break;
                            case 159:
                                eCTemporary3304 = global::Net.ErrorCode.YellowShopAlreadyOpen;
                                break;
                            case 160:
                                eCTemporary3304 = global::Net.ErrorCode.YellowShopNotOpen;
                                break;
                            case 161:
                                eCTemporary3304 = global::Net.ErrorCode.YellowShopNotBuy;
                                break;
                            // 162 is the highest accepted value. A raw 163 has no case label, goes
                            // to the default branch, and makes the whole read fail there.
                            case 162:
                                eCTemporary3304 = global::Net.ErrorCode.PowerAwardNotComplete;
                                break;
                            // Any raw value outside -1 to 162 makes the reader throw an enum
                            // exception. The whole message then fails to read; the code is not
                            // mapped to a default value.
                            default:
                                // ThrowEnumException receives both the enum type and the raw
                                // number, so the resulting error can report which value could not
                                // be mapped. The break that follows is never reached when the call
                                // throws, but C# still requires every case section to end without
                                // falling through.
                                source.ThrowEnumException(typeof(global::Net.ErrorCode), rawErrorCode);
                                break;
                        }
                        // The code is assigned only after the switch, so the field is set only
                        // when the mapping succeeded.
                        obj202.errorCode = eCTemporary3304;
                    }
                    // The breaks inside the mapping switch leave only that inner switch. This
                    // break leaves the field switch, and the loop then reads the next header.
                    break;
                // Field 2 is a length-delimited embedded CardFull message. For example, its header
                // byte 0x12 decodes as (2 << 3) | 2, which is field 2 with wire type 2, followed
                // by a length and then that many bytes of CardFull fields.
                case 2:
                    {
                        // The lazy creation has to run here before value.cardfull is read, because
                        // reading that member through a null value would throw.
                        if ((object)value == null)
                        {
                            // These are the same creation and registration steps as in field 1.
                            // The parent instance is registered before the sub-item is opened, so
                            // the reader already knows the parent when the nested CardFull read
                            // begins.
                            global::Net.S2C_SelvevanReset newVal2 = new global::Net.S2C_SelvevanReset();
                            global::ProtoBuf.ProtoReader.NoteObject(newVal2, source);
                            value = newVal2;
                        }
                        // obj203 refers to the same instance as value. The result of the nested
                        // read is stored through it only after the sub-item has been closed.
                        global::Net.S2C_SelvevanReset obj203 = value;
                        // The existing cardfull instance is passed to the nested Read so that a
                        // repeated field 2 merges into the same object instead of replacing it. If
                        // cardfull is null, the nested Read creates a new object.
                        global::Net.CardFull value2 = value.cardfull;
                        // StartSubItem limits reading to the length of the embedded message, and
                        // the returned token must be passed back to EndSubItem. Without this
                        // pairing, the nested Read would go on consuming the parent's fields.
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // This call resolves to the overload for Net.CardFull, selected by the
                        // type of value2. It is not a recursive call into this method.
                        var newValue = Read(value2, source);
                        // EndSubItem must run after the nested Read returns and before the next
                        // ReadFieldHeader. It restores the outer message's read limit, so the loop
                        // resumes at the parent's next field. Without it, the reader would stay
                        // bounded by the sub-item's length and the remaining parent fields would
                        // be lost or misread.
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        // The assignment is made only when the nested read returned an object, so
                        // a null result never clears an existing cardfull.
                        if ((object)newValue != null) obj203.cardfull = newValue;
                    }
                    break;
                // Field 3 is a plain varint. Worked example: the bytes 18 05 give field 3 and raw
                // value 5, so stone becomes 5.
                case 3:
                    {
                        // Every branch repeats this null check, because any field, including an
                        // unknown one, may be the first field in the stream.
                        if ((object)value == null)
                        {
                            global::Net.S2C_SelvevanReset newVal3 = new global::Net.S2C_SelvevanReset();
                            global::ProtoBuf.ProtoReader.NoteObject(newVal3, source);
                            value = newVal3;
                        }
                        // The stone count is read as a signed 32-bit varint. A later field 3
                        // replaces this value.
                        value.stone = source.ReadInt32();
                    }
                    // After this break the loop reads the next field header. A message that ends
                    // here leaves the fields it did not carry unchanged.
                    break;
                // Field 4 has header byte 0x20, which is (4 << 3) | 0, followed by a varint.
                // Worked example: 20 E8 07 gives money 1000, since the low seven bits of 0xE8 are
                // 104 and the second byte adds 7 * 128 = 896.
                case 4:
                    {
                        if ((object)value == null)
                        {
                            global::Net.S2C_SelvevanReset newVal4 = new global::Net.S2C_SelvevanReset();
                            global::ProtoBuf.ProtoReader.NoteObject(newVal4, source);
                            value = newVal4;
                        }
                        // The money amount is read as a 64-bit integer, so values beyond the Int32
                        // range come through intact.
                        value.money = source.ReadInt64();
                    }
                    break;
                // Unknown field numbers are skipped according to their wire type rather than
                // rejected. This lets older clients read replies that carry newer fields. The
                // object is still created here, so a message made only of unknown fields yields an
                // empty instance.
                default:
                    {
                        // The payload of an unknown field is discarded, and nothing from it is
                        // stored on the instance. Only fields 1 to 4 ever change the returned
                        // object.
                        if ((object)value == null)
                        {
                            global::Net.S2C_SelvevanReset newVal5 = new global::Net.S2C_SelvevanReset();
                            global::ProtoBuf.ProtoReader.NoteObject(newVal5, source);
                            value = newVal5;
                        }
                        // SkipField must consume the field's payload. If it were left unread, the
                        // next ReadFieldHeader would read payload bytes as if they were a field
                        // header.
                        source.SkipField();
                    }
                    // After SkipField the reader is positioned at the next header, so the loop can
                    // continue as it does after a known field.
                    break;
            }
        }
        // This covers an empty message, or a zero-length sub-item, where no field branch ran.
        // Callers therefore never receive null from this method.
        if ((object)value == null)
        {
            // The fallback instance is registered with NoteObject exactly as the instances made in
            // the field branches are. Every object this method creates is therefore noted with the
            // reader, whatever the path that created it.
            global::Net.S2C_SelvevanReset newVal6 = new global::Net.S2C_SelvevanReset();
            global::ProtoBuf.ProtoReader.NoteObject(newVal6, source);
            value = newVal6;
        }
        // Returns the caller's object, now updated in place, when one was passed in; otherwise it
        // returns the single instance created in this call. Callers must use this return value,
        // because a null argument is never filled in through the parameter itself.
        return value;
    }
}
