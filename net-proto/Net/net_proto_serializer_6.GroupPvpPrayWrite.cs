/*
 * Serializes one Net.S2C_GroupPvpPray into protobuf wire format by appending to a ProtoWriter that
 * the caller owns and positions. Write first rejects any runtime subtype. It then emits field 1
 * from errorCode through a switch that both checks and encodes the value. After that it appends
 * money, diamond, success, times and buff in field order, each as a varint whose key is the field
 * number shifted left three bits. Each member is read once into a local. The method's only effects
 * are the bytes added to the writer or the exception that stops it.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Net;
    public sealed partial class net_proto_serializer_6 : TypeModel
    {
        /// <summary>
        /// Writes one reply in ascending field order, 1 through 6. Field 1 is always emitted.
        /// Fields 2 to 6 are emitted only when they differ from their default. A reply with only a
        /// zero code encodes as the two bytes 0x08 0x00.
        /// </summary>
        private static void Write(Net.S2C_GroupPvpPray obj, ProtoWriter writer)
        {
            // Only the exact reply type is written. A runtime type other than S2C_GroupPvpPray
            // goes to ThrowUnexpectedSubtype before any bytes are produced, so nothing partial
            // reaches the writer.
            if (obj.GetType() != typeof(Net.S2C_GroupPvpPray)) ThrowUnexpectedSubtype(typeof(Net.S2C_GroupPvpPray), obj.GetType());
            // The code is read once into a local, so the switch and the throw below both see the
            // same value.
            Net.ErrorCode foo = obj.errorCode;
            // The header is written before the value is validated. If the switch then rejects the
            // code, the writer already holds a header for field 1 with no value after it. The key
            // is (1 << 3) | 0 = 0x08.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Each case writes the member's own integer value. This switch is the sole check that
            // limits the code to declared members; every value outside it falls to the default
            // branch.
            switch (foo)
            {
                // This writes -1 as a varint, which takes ten bytes: nine bytes of 0xFF followed
                // by 0x01.
                case Net.ErrorCode.UnknownError:
                    // Because WriteInt32 sign-extends, the cast to int keeps -1 as -1 on the wire
                    // rather than 4294967295.
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.UnknownError, writer);
                    // C# does not let one switch section fall into the next, so every case ends in
                    // break, and control then jumps past the switch to the optional fields.
                    // Deleting a break causes a compile error, not a quiet change in the bytes
                    // written.
                    break;
                // The default code is written, not skipped, so field 1 is present in every reply
                // that passes the switch.
                case Net.ErrorCode.Default:
                    // Zero encodes as the single byte 0x00 after the 0x08 header.
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.Default, writer);
                    // Only the integer goes on the wire, never the member name. Renaming a member
                    // leaves the output unchanged. Changing a member's declared number changes the
                    // bytes without any edit to this method, because each call casts the member
                    // rather than a literal.
                    break;
                // Codes 1 through 127 each fit in a single varint byte, for example 1 becomes
                // 0x01.
                case Net.ErrorCode.MoneyNotEnough:
                    // Casting to int gives the declared number, so the value written here is 1.
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.MoneyNotEnough, writer);
                    break;
                // Inside each branch foo equals the label, so writing the label's cast is the same
                // as writing (int)foo. The switch never alters the value; it only decides whether
                // the value is allowed through.
                case Net.ErrorCode.DiamondNotEnough:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.DiamondNotEnough, writer);
                    break;
                // Labels are matched by value, not by their position in the list. Reordering these
                // cases changes neither the output nor which codes are accepted.
                case Net.ErrorCode.ConfigError:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.ConfigError, writer);
                    break;
                case Net.ErrorCode.NotFoundCard:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundCard, writer);
                    break;
                // C# rejects two case labels with the same constant, so each label here stands for
                // a distinct integer. If two members ever shared a number, only one of them could
                // keep a label, and either name would still send that shared number.
                case Net.ErrorCode.DupicateCard:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.DupicateCard, writer);
                    break;
                case Net.ErrorCode.CardOnFormation:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CardOnFormation, writer);
                    break;
                case Net.ErrorCode.CardNotFromPartner:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CardNotFromPartner, writer);
                    break;
                // A value made by combining members or by casting an arbitrary int is accepted
                // only when it equals one of these labels exactly. Anything else falls to the
                // default branch, and the whole message is abandoned, not just field 1.
                case Net.ErrorCode.MustBeNewRpc:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.MustBeNewRpc, writer);
                    break;
                case Net.ErrorCode.NotOpen:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotOpen, writer);
                    break;
                case Net.ErrorCode.PvpRoleNotExists:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.PvpRoleNotExists, writer);
                    break;
                // A member that exists in the enum but has no label here still compiles. Any
                // message carrying it fails only at run time, when the default branch is reached.
                // So the failure shows up the first time such a code is sent, not when the enum is
                // changed.
                case Net.ErrorCode.PvpRoleLocked:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.PvpRoleLocked, writer);
                    break;
                case Net.ErrorCode.PvpSourceRoleNotKakaRole:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.PvpSourceRoleNotKakaRole, writer);
                    break;
                case Net.ErrorCode.PvpTargetRoleNotExists:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.PvpTargetRoleNotExists, writer);
                    break;
                case Net.ErrorCode.CardError:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CardError, writer);
                    break;
                case Net.ErrorCode.FormationNoError:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.FormationNoError, writer);
                    break;
                case Net.ErrorCode.DuplicateReceiveRewards:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.DuplicateReceiveRewards, writer);
                    break;
                // Each branch writes through WriteInt32 even though the member is an enum. On the
                // wire the code is therefore the same as a plain int32 field 1, and a reader that
                // declares field 1 as an int gets the same number back.
                case Net.ErrorCode.PveBattleFail:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.PveBattleFail, writer);
                    break;
                case Net.ErrorCode.InvalidRandomEventId:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.InvalidRandomEventId, writer);
                    break;
                case Net.ErrorCode.RoleLevelNotEnough:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.RoleLevelNotEnough, writer);
                    break;
                // No branch reads any other member of obj. The set of accepted codes is the same
                // whatever money, diamond, success, times or buff hold, and field 1 is settled
                // before any of them is read.
                case Net.ErrorCode.NotFoundRoleLevelData:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundRoleLevelData, writer);
                    break;
                case Net.ErrorCode.DuplicateReceiveReward:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.DuplicateReceiveReward, writer);
                    break;
                case Net.ErrorCode.PveBattleFail_NoRecord:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.PveBattleFail_NoRecord, writer);
                    break;
                case Net.ErrorCode.SendDiamon_HasGotten:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.SendDiamon_HasGotten, writer);
                    break;
                case Net.ErrorCode.RoleNoGuild:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.RoleNoGuild, writer);
                    break;
                case Net.ErrorCode.NotFoundGuildByGuildId:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundGuildByGuildId, writer);
                    break;
                case Net.ErrorCode.NotFoundGuildByGuildName:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundGuildByGuildName, writer);
                    break;
                case Net.ErrorCode.HasBlockWords:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.HasBlockWords, writer);
                    break;
                case Net.ErrorCode.GuildNameLengthNotValid:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GuildNameLengthNotValid, writer);
                    break;
                case Net.ErrorCode.RoleHasGuild:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.RoleHasGuild, writer);
                    break;
                case Net.ErrorCode.NotBePresident:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotBePresident, writer);
                    break;
                case Net.ErrorCode.GuildNotExist:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GuildNotExist, writer);
                    break;
                case Net.ErrorCode.RoleGuildState:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.RoleGuildState, writer);
                    break;
                case Net.ErrorCode.HatredValueNotEnough:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.HatredValueNotEnough, writer);
                    break;
                case Net.ErrorCode.PlatinumDaiaStageNotOpen:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.PlatinumDaiaStageNotOpen, writer);
                    break;
                case Net.ErrorCode.NotFoundChestInfo:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundChestInfo, writer);
                    break;
                case Net.ErrorCode.RoleAlreadyInGuildCreateState:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.RoleAlreadyInGuildCreateState, writer);
                    break;
                case Net.ErrorCode.NotFoundPveBattleRecord:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundPveBattleRecord, writer);
                    break;
                case Net.ErrorCode.RoleInBlackList:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.RoleInBlackList, writer);
                    break;
                // Because the type check and this header come first, a write that gets this far
                // has field 1 at the very start of this message's bytes. A reader scanning from
                // the start meets the 0x08 key before anything else.
                case Net.ErrorCode.NotAllowSelfPvp:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotAllowSelfPvp, writer);
                    break;
                case Net.ErrorCode.BearKingBuffTimesNotEnough:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.BearKingBuffTimesNotEnough, writer);
                    break;
                case Net.ErrorCode.NotFoundStageRecord:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundStageRecord, writer);
                    break;
                case Net.ErrorCode.NotFoundChest:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundChest, writer);
                    break;
                case Net.ErrorCode.ChestKeyNotEnough:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.ChestKeyNotEnough, writer);
                    break;
                case Net.ErrorCode.ChallengeFail:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.ChallengeFail, writer);
                    break;
                case Net.ErrorCode.ChallengeSuccessAndNotTheFirstTime:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.ChallengeSuccessAndNotTheFirstTime, writer);
                    break;
                case Net.ErrorCode.ChallengeSuccessAndTheFirstTime_SendDiamod:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.ChallengeSuccessAndTheFirstTime_SendDiamod, writer);
                    break;
                case Net.ErrorCode.NotFindActivity:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFindActivity, writer);
                    break;
                case Net.ErrorCode.NotFoundStageReward:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundStageReward, writer);
                    break;
                case Net.ErrorCode.StageRewardAlreadyGiven:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.StageRewardAlreadyGiven, writer);
                    break;
                case Net.ErrorCode.FoundStageData:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.FoundStageData, writer);
                    break;
                case Net.ErrorCode.ChestTuXingGe:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.ChestTuXingGe, writer);
                    break;
                case Net.ErrorCode.NotFoundSpellShow:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundSpellShow, writer);
                    break;
                case Net.ErrorCode.FailGetSpellShow:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.FailGetSpellShow, writer);
                    break;
                case Net.ErrorCode.SuccessButNotTheFirstTime:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.SuccessButNotTheFirstTime, writer);
                    break;
                case Net.ErrorCode.SuccessAndTheFirstTimeAndHasSendDiamod:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.SuccessAndTheFirstTimeAndHasSendDiamod, writer);
                    break;
                case Net.ErrorCode.SuccessAndTheFirstTimeAndGetAndHasGetSpellShow:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.SuccessAndTheFirstTimeAndGetAndHasGetSpellShow, writer);
                    break;
                case Net.ErrorCode.FailAndHasGetSpellShow:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.FailAndHasGetSpellShow, writer);
                    break;
                case Net.ErrorCode.KeyNotEnoughWhenGetSpellShow:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.KeyNotEnoughWhenGetSpellShow, writer);
                    break;
                case Net.ErrorCode.CanNotPvpWithZombieRole:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CanNotPvpWithZombieRole, writer);
                    break;
                case Net.ErrorCode.CardDisappear:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CardDisappear, writer);
                    break;
                case Net.ErrorCode.ResetTimesNotEnough:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.ResetTimesNotEnough, writer);
                    break;
                case Net.ErrorCode.NeedReset:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NeedReset, writer);
                    break;
                case Net.ErrorCode.MustBeDaihezhi:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.MustBeDaihezhi, writer);
                    break;
                case Net.ErrorCode.ChestTuXingGeSpellFragment:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.ChestTuXingGeSpellFragment, writer);
                    break;
                case Net.ErrorCode.PlatinumDaiaMainStageIsEmpty:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.PlatinumDaiaMainStageIsEmpty, writer);
                    break;
                case Net.ErrorCode.NeedSweepInBuffTasks:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NeedSweepInBuffTasks, writer);
                    break;
                case Net.ErrorCode.NeedSweepInBuffTasks_3:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NeedSweepInBuffTasks_3, writer);
                    break;
                case Net.ErrorCode.CallingTuXingGe:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CallingTuXingGe, writer);
                    break;
                // Accepting a code says nothing about success, which travels separately as field
                // 4. A message can pair any listed code with success true or false, and this
                // method never checks the two against each other.
                case Net.ErrorCode.StopTuXingGeFail:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.StopTuXingGeFail, writer);
                    break;
                case Net.ErrorCode.NotCalling:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotCalling, writer);
                    break;
                case Net.ErrorCode.CallTuXingGeFail:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CallTuXingGeFail, writer);
                    break;
                case Net.ErrorCode.NotFoundStageKey:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundStageKey, writer);
                    break;
                case Net.ErrorCode.ExistLock:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.ExistLock, writer);
                    break;
                case Net.ErrorCode.LoseBecauseHisBattlePointsHasModified:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.LoseBecauseHisBattlePointsHasModified, writer);
                    break;
                case Net.ErrorCode.TuXingGeIsFightingWithYou:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.TuXingGeIsFightingWithYou, writer);
                    break;
                case Net.ErrorCode.SpellFragmentStageNotOpen:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.SpellFragmentStageNotOpen, writer);
                    break;
                case Net.ErrorCode.FailToReceiveAwards:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.FailToReceiveAwards, writer);
                    break;
                case Net.ErrorCode.NotHaveThisClothes:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotHaveThisClothes, writer);
                    break;
                case Net.ErrorCode.EquipmentNotExist:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.EquipmentNotExist, writer);
                    break;
                case Net.ErrorCode.EquipmentHasWorn:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.EquipmentHasWorn, writer);
                    break;
                // This label names its value by casting the integer 81 rather than through a
                // member, and it is accepted like any named case. 81 is below 128, so it is
                // written as the single varint byte 0x51 after the 0x08 key.
                case (Net.ErrorCode)(81):
                    // The round trip through the enum and back to int gives 81 again, so the
                    // writer gets the literal number, whatever name the enum may give to it.
                    ProtoWriter.WriteInt32((int)(Net.ErrorCode)(81), writer);
                    break;
                // The 81 label refers to no member name, so renaming or removing members elsewhere
                // in the enum cannot affect it. It keeps accepting the integer 81 for as long as
                // the label stays in this list.
                case Net.ErrorCode.NotFoundUpGradeExp:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundUpGradeExp, writer);
                    break;
                case Net.ErrorCode.EquipmentQualityNotUp:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.EquipmentQualityNotUp, writer);
                    break;
                case Net.ErrorCode.EquipmentNotBeforeEquipment:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.EquipmentNotBeforeEquipment, writer);
                    break;
                case Net.ErrorCode.BeforeConditionIsNotValidate:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.BeforeConditionIsNotValidate, writer);
                    break;
                case Net.ErrorCode.ProgressOver3Times:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.ProgressOver3Times, writer);
                    break;
                case Net.ErrorCode.NotGiveTuXingGeSpecial:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotGiveTuXingGeSpecial, writer);
                    break;
                case Net.ErrorCode.TuXingGeIsFightingWithYouButNotCallTimesLeft:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.TuXingGeIsFightingWithYouButNotCallTimesLeft, writer);
                    break;
                case Net.ErrorCode.FoundZhu8Jie8ButNotCallZhu8Jie8:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.FoundZhu8Jie8ButNotCallZhu8Jie8, writer);
                    break;
                case Net.ErrorCode.Zhu8Jie8NowGreaterThanDailyMaxTimes:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.Zhu8Jie8NowGreaterThanDailyMaxTimes, writer);
                    break;
                case Net.ErrorCode.First2BattleNotExists:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.First2BattleNotExists, writer);
                    break;
                case Net.ErrorCode.GoldRefreshRoleNotCard:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GoldRefreshRoleNotCard, writer);
                    break;
                case Net.ErrorCode.GoldBattleDataNotCard:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GoldBattleDataNotCard, writer);
                    break;
                case Net.ErrorCode.GoldBattleDataRepeat:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GoldBattleDataRepeat, writer);
                    break;
                case Net.ErrorCode.GoldBattleDataCanBattle:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GoldBattleDataCanBattle, writer);
                    break;
                case Net.ErrorCode.GoldBattleDataIsNow:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GoldBattleDataIsNow, writer);
                    break;
                case Net.ErrorCode.NotFoundStageBeforeStage:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundStageBeforeStage, writer);
                    break;
                case Net.ErrorCode.StageBeforeChallengeNotValidate:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.StageBeforeChallengeNotValidate, writer);
                    break;
                case Net.ErrorCode.NotFoundValidatePetOnCard:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundValidatePetOnCard, writer);
                    break;
                case Net.ErrorCode.PetHasBeenEquipped:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.PetHasBeenEquipped, writer);
                    break;
                case Net.ErrorCode.NotFoundOpenRoll:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundOpenRoll, writer);
                    break;
                case Net.ErrorCode.OpenRollIsEnd:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.OpenRollIsEnd, writer);
                    break;
                case Net.ErrorCode.OpenRollStyleIsNotScore:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.OpenRollStyleIsNotScore, writer);
                    break;
                // Each branch hands writer straight to WriteInt32 and writes nothing else. A
                // successful pass through the switch adds exactly one key and one varint for field
                // 1, never a second value or an empty field.
                case Net.ErrorCode.NoChallengeTimes:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NoChallengeTimes, writer);
                    break;
                case Net.ErrorCode.NotFoundCard_SetDefence:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundCard_SetDefence, writer);
                    break;
                case Net.ErrorCode.CanNotAddFriendWithTheOther:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CanNotAddFriendWithTheOther, writer);
                    break;
                case Net.ErrorCode.AlreadyFriended:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.AlreadyFriended, writer);
                    break;
                case Net.ErrorCode.ZhuAlreadyCome:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.ZhuAlreadyCome, writer);
                    break;
                case Net.ErrorCode.CanNotFindFriend:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CanNotFindFriend, writer);
                    break;
                case Net.ErrorCode.NotSendableMail:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotSendableMail, writer);
                    break;
                case Net.ErrorCode.NotFoundStage:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundStage, writer);
                    break;
                case Net.ErrorCode.FailToVisit:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.FailToVisit, writer);
                    break;
                case Net.ErrorCode.DefenceCardError:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.DefenceCardError, writer);
                    break;
                case Net.ErrorCode.MethodUnimpletement:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.MethodUnimpletement, writer);
                    break;
                case Net.ErrorCode.NotApplyJoinGuildRepeatedly:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotApplyJoinGuildRepeatedly, writer);
                    break;
                case Net.ErrorCode.DutyNotSet:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.DutyNotSet, writer);
                    break;
                case Net.ErrorCode.BloodSpiritedNotFound:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.BloodSpiritedNotFound, writer);
                    break;
                case Net.ErrorCode.GuildWarNotStart:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GuildWarNotStart, writer);
                    break;
                case Net.ErrorCode.AvoidFightTimeNotEnough:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.AvoidFightTimeNotEnough, writer);
                    break;
                case Net.ErrorCode.BarrackRecruitEliteCardFail:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.BarrackRecruitEliteCardFail, writer);
                    break;
                case Net.ErrorCode.GuildWarIsOver:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GuildWarIsOver, writer);
                    break;
                case Net.ErrorCode.CardNotRecyclabel:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CardNotRecyclabel, writer);
                    break;
                case Net.ErrorCode.GenerateEquipmentFail:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GenerateEquipmentFail, writer);
                    break;
                case Net.ErrorCode.EquipmentInBagNumberAlreadyMax:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.EquipmentInBagNumberAlreadyMax, writer);
                    break;
                case Net.ErrorCode.DuplicateReceiveAvoidFightTime:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.DuplicateReceiveAvoidFightTime, writer);
                    break;
                case Net.ErrorCode.RepeatReward:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.RepeatReward, writer);
                    // Whichever case matched, control leaves the switch with the same writer
                    // state: the 0x08 key followed by one varint. From here the optional fields
                    // are appended in the same way for every accepted code.
                    break;
                // Code 127 is the last value that fits in one byte, 0x7F.
                case Net.ErrorCode.SelectSpellNotValidate:
                    // The cast yields 127, the largest code that still fits in one varint byte.
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.SelectSpellNotValidate, writer);
                    break;
                // From 128 upward a code needs two varint bytes: 128 encodes as 0x80 0x01.
                case Net.ErrorCode.NotFoundHorse:
                    // This is the first case that writes a two-byte value.
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundHorse, writer);
                    // Varints carry seven bits per byte, low group first, with the high bit set on
                    // every byte except the last. Tracing 130: the low seven bits are 0x02, which
                    // with the continuation bit becomes 0x82. The remaining bits give 1, so 130 is
                    // written as 0x82 0x01.
                    break;
                case Net.ErrorCode.HorseAlreadyTackleOn:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.HorseAlreadyTackleOn, writer);
                    break;
                case Net.ErrorCode.PvpSaveKeyNotMatch:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.PvpSaveKeyNotMatch, writer);
                    break;
                case Net.ErrorCode.CoinNotEnough:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CoinNotEnough, writer);
                    break;
                case Net.ErrorCode.GoldenPeachCardGodNotMatch:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GoldenPeachCardGodNotMatch, writer);
                    break;
                case Net.ErrorCode.GoldenPeachNotOwnerCard:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GoldenPeachNotOwnerCard, writer);
                    break;
                case Net.ErrorCode.GoldenPeachHasCardOnTheGrid:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GoldenPeachHasCardOnTheGrid, writer);
                    break;
                case Net.ErrorCode.GoldenPeachPvpSaveKeyNotMatch:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GoldenPeachPvpSaveKeyNotMatch, writer);
                    break;
                case Net.ErrorCode.GoldenPeachPvpSaveError:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GoldenPeachPvpSaveError, writer);
                    break;
                case Net.ErrorCode.MakeFail:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.MakeFail, writer);
                    break;
                case Net.ErrorCode.GoldBattleStaminaError:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GoldBattleStaminaError, writer);
                    break;
                case Net.ErrorCode.GoldPeachAlreadyChange:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.GoldPeachAlreadyChange, writer);
                    break;
                case Net.ErrorCode.TuXingGeIsCalling:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.TuXingGeIsCalling, writer);
                    break;
                case Net.ErrorCode.NotSaveLastExecutionResult:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotSaveLastExecutionResult, writer);
                    break;
                case Net.ErrorCode.PvpStepFooLessThan5Seconds:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.PvpStepFooLessThan5Seconds, writer);
                    break;
                case Net.ErrorCode.Zhu8Jie8RequestTimesGreateThanSweepTimes:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.Zhu8Jie8RequestTimesGreateThanSweepTimes, writer);
                    break;
                case Net.ErrorCode.NotFoundBattleResult:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundBattleResult, writer);
                    break;
                // Values at or above 16384 would need three varint bytes, so the size of field 1
                // grows with the code's magnitude and does not depend on its position in this
                // list.
                case Net.ErrorCode.CardBelongEwrror:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CardBelongEwrror, writer);
                    break;
                case Net.ErrorCode.CannotDonateEquipment:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CannotDonateEquipment, writer);
                    break;
                case Net.ErrorCode.CannotSelectAlreadyWorn:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CannotSelectAlreadyWorn, writer);
                    break;
                case Net.ErrorCode.SelectedEquipmentIsNull:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.SelectedEquipmentIsNull, writer);
                    break;
                case Net.ErrorCode.NotFoundEventNo:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NotFoundEventNo, writer);
                    break;
                case Net.ErrorCode.DongouSelectHasSelect:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.DongouSelectHasSelect, writer);
                    break;
                case Net.ErrorCode.RepresentError:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.RepresentError, writer);
                    break;
                case Net.ErrorCode.HaventSelectedArtifactYet:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.HaventSelectedArtifactYet, writer);
                    break;
                case Net.ErrorCode.RelationshipRankNoStart:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.RelationshipRankNoStart, writer);
                    break;
                case Net.ErrorCode.ActivityEnded:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.ActivityEnded, writer);
                    break;
                case Net.ErrorCode.CardCanNotTheEquipment:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.CardCanNotTheEquipment, writer);
                    break;
                case Net.ErrorCode.NianShouActivityGiveCandyIsIllegal:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.NianShouActivityGiveCandyIsIllegal, writer);
                    break;
                case Net.ErrorCode.SeaFCanNotRecvGiftBecauseLock:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.SeaFCanNotRecvGiftBecauseLock, writer);
                    break;
                case Net.ErrorCode.SwordUpgradeFunctionIsNotOpened:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.SwordUpgradeFunctionIsNotOpened, writer);
                    break;
                case Net.ErrorCode.AttributeGoldTimesIsNot:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.AttributeGoldTimesIsNot, writer);
                    break;
                case Net.ErrorCode.AttributeResetTimesIsNot:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.AttributeResetTimesIsNot, writer);
                    break;
                case Net.ErrorCode.AttributeLevelIsMax:
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.AttributeLevelIsMax, writer);
                    break;
                // The highest accepted code, 162, encodes as the two bytes 0xA2 0x01.
                case Net.ErrorCode.AttributeMaterialNotEnough:
                    // Adding a member above 162 needs a new case like this one, placed before the
                    // default branch.
                    ProtoWriter.WriteInt32((int)Net.ErrorCode.AttributeMaterialNotEnough, writer);
                    // This is the last labelled section. A value that matches none of the labels
                    // above never reaches any WriteInt32 call inside the switch and goes only to
                    // the default branch.
                    break;
				// This branch is reached by any integer that is not a declared member, including
				// gaps between values and anything cast in from outside the enum's range.
				default:
                    // ThrowEnumException stops serialization at this point. Fields 2 to 6 are not
                    // written, so the reply never goes out with an undeclared code.
                    ProtoWriter.ThrowEnumException(writer, foo);
                    // The compiler treats ThrowEnumException as an ordinary call, so this break is
                    // still needed to end the section under the no-fall-through rule, even though
                    // it follows the throw helper.
                    break;
            }
            // Money is written as a signed varint, not ZigZag, so small positive amounts stay
            // short. For example 300 encodes as 0xAC 0x02.
            long val = obj.money;
            // Zero is skipped because an absent field already decodes as zero, so writing it would
            // only add bytes.
            if (val != (long)0L)
            {
                // The key for field 2 with wire type 0 is (2 << 3) | 0 = 0x10.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // The full 64-bit range is written without truncation.
                ProtoWriter.WriteInt64(val, writer);
            }
            // Diamonds follow the same rule as money: they are omitted when zero.
            int val0 = obj.diamond;
            // The test is inequality, not greater-than, so a negative diamond is written.
            // WriteInt32 sign-extends it: -1 becomes the 0x18 key followed by nine 0xFF bytes and
            // a final 0x01, eleven bytes in all.
            if (val0 != 0)
            {
                // The key for field 3 is (3 << 3) | 0 = 0x18.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // WriteInt32 encodes according to the wire type recorded by the header just
                // written, so the Variant header and this call must agree. A diamond of 200 traces
                // as 0x18 then 0xC8 0x01: its low seven bits 0x48 gain the continuation bit, and
                // the leftover 1 forms the second byte.
                ProtoWriter.WriteInt32(val0, writer);
            }
            // This reads through the getter, so a null backing value would already be false here.
            bool val1 = obj.success;
            // Only true is written. False and unset both decode as false, so the reader cannot
            // tell them apart.
            if (val1 != (bool)false)
            {
                // The key for field 4 is 0x20, and true follows as the single byte 0x01.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // The guard admits only true, so this call always produces the same value. The
                // only thing that varies for field 4 is whether it appears in the output at all.
                ProtoWriter.WriteBoolean(val1, writer);
            }
            // Remaining prayers: zero is omitted, and the reader treats the missing field as no
            // prayers left.
            int val2 = obj.times;
            // As with diamond, times is tested with inequality, so a negative value passes the
            // guard and is written after the 0x28 key as a ten-byte sign-extended varint.
            if (val2 != 0)
            {
                // The key for field 5 is (5 << 3) | 0 = 0x28.
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                // With times of 3, the output gains 0x28 0x03. Any value from 1 to 127 adds
                // exactly two bytes, and values from 128 to 16383 add three.
                ProtoWriter.WriteInt32(val2, writer);
            }
            // The buff type is written only when non-zero. Zero on this side is the same as
            // sending no buff field at all.
            int val3 = obj.buff;
            // Fields 2, 3, 5 and 6 share the same skip-on-zero test, and field 4 skips false. A
            // message whose optional members are all zero or false ends right after field 1; with
            // a zero code it is only 0x08 0x00.
            if (val3 != 0)
            {
                // The key for field 6 is (6 << 3) | 0 = 0x30. A buff of 2 therefore adds the two
                // bytes 0x30 0x02.
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                // With buff at 300, the output gains 0x30 0xAC 0x02, since 300's low seven bits
                // give 0xAC and the remainder is 2. This is the last write: the method adds no
                // terminator or length, so the caller's next write comes straight after these
                // bytes.
                ProtoWriter.WriteInt32(val3, writer);
            }
        }
    }
