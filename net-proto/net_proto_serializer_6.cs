/*
 * Serializes an S2C_GetTaskList message into the protobuf wire format through a protobuf-net
 * ProtoWriter. The method writes five fields in ascending field-number order: the error code as
 * field 1, the daily and main task lists as repeated sub-messages in fields 2 and 3, the task
 * point total as field 4, and the task box flags as repeated booleans in field 5. Each element of
 * the two task lists goes to the Write overload for its own type, between StartSubItem and
 * EndSubItem calls on the same writer. The error code is always emitted. Task point is skipped
 * when it is zero, and null or empty collections produce no bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;

public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Holds an array of types. Because the field is readonly, it can be assigned only in an
    /// initializer or a constructor, and it is never reassigned afterwards.
    /// </summary>
    private readonly global::System.Type[] knownTypes;

    /// <summary>
    /// The caller must already have positioned dest where this message's body belongs. Any
    /// enclosing length prefix is the caller's job, as this method itself does for the task list
    /// elements.
    /// </summary>
    private static void Write(Net.S2C_GetTaskList obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance is passed to ThrowUnexpectedSubtype
        // with both types, so a subclass's extra members can never be silently dropped. A null obj
        // fails here with a NullReferenceException, because GetType is called on it.
        if (obj.GetType() != typeof(Net.S2C_GetTaskList)) ThrowUnexpectedSubtype(typeof(Net.S2C_GetTaskList), obj.GetType());
        {
            // The enum is read once into tmp, so the switch and the default branch's exception
            // both see the same value.
            var tmp = obj.errorCode;
            // Field 1 uses the varint wire type. Its header byte is (1 << 3) | 0 = 0x08.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Maps each enum member to an explicit wire integer rather than writing the enum's
            // underlying value. The numbers written here, not the member order, are what a reader
            // must agree on.
            switch (tmp)
            {
                // The only negative wire value. WriteInt32 sign-extends a negative int to 64 bits,
                // so -1 takes the full ten varint bytes, FF FF FF FF FF FF FF FF FF 01, after the
                // 0x08 header.
                case Net.ErrorCode.InvalidArgs: ProtoWriter.WriteInt32(-1, dest); break;
                // Field 1 is written even when the value is 0, unlike task_point below. A success
                // reply therefore still carries the two bytes 08 00.
                case Net.ErrorCode.Succ: ProtoWriter.WriteInt32(0, dest); break;
                // From here the wire values climb by one per member with no gaps. Values 1 through
                // 127 each fit in a single varint byte.
                case Net.ErrorCode.AccountNotExist: ProtoWriter.WriteInt32(1, dest); break;
                case Net.ErrorCode.AccountExist: ProtoWriter.WriteInt32(2, dest); break;
                case Net.ErrorCode.PasswdIncorrect: ProtoWriter.WriteInt32(3, dest); break;
                case Net.ErrorCode.NoSuchHero: ProtoWriter.WriteInt32(4, dest); break;
                case Net.ErrorCode.NotCompleteBaseMision: ProtoWriter.WriteInt32(5, dest); break;
                case Net.ErrorCode.NicknameAlreadyUsed: ProtoWriter.WriteInt32(6, dest); break;
                case Net.ErrorCode.NoSuchRole: ProtoWriter.WriteInt32(7, dest); break;
                case Net.ErrorCode.HeroUpgradeLimited: ProtoWriter.WriteInt32(8, dest); break;
                case Net.ErrorCode.NotEnoughCoin: ProtoWriter.WriteInt32(9, dest); break;
                case Net.ErrorCode.NotEnoughDiamond: ProtoWriter.WriteInt32(10, dest); break;
                case Net.ErrorCode.DataNotSync: ProtoWriter.WriteInt32(11, dest); break;
                case Net.ErrorCode.AddDeckFail: ProtoWriter.WriteInt32(12, dest); break;
                case Net.ErrorCode.CanNotRemoveSelf: ProtoWriter.WriteInt32(13, dest); break;
                case Net.ErrorCode.IsAlreadyInBlacklist: ProtoWriter.WriteInt32(14, dest); break;
                case Net.ErrorCode.OpponentNotFound: ProtoWriter.WriteInt32(15, dest); break;
                case Net.ErrorCode.FightForceNotEnough: ProtoWriter.WriteInt32(16, dest); break;
                case Net.ErrorCode.NoSuchSkin: ProtoWriter.WriteInt32(17, dest); break;
                case Net.ErrorCode.GuildUpgradeFailGuildNotEnough: ProtoWriter.WriteInt32(18, dest); break;
                case Net.ErrorCode.GuildBuildingMaxLevel: ProtoWriter.WriteInt32(19, dest); break;
                case Net.ErrorCode.GuildBuildingLevelLimit: ProtoWriter.WriteInt32(20, dest); break;
                case Net.ErrorCode.NotEnoughDiamondOrCoinOrGuildMoney: ProtoWriter.WriteInt32(21, dest); break;
                case Net.ErrorCode.NotEnoughDiamondOrCoin: ProtoWriter.WriteInt32(22, dest); break;
                case Net.ErrorCode.NotEnoughDiamondOrCoinOrHonor: ProtoWriter.WriteInt32(23, dest); break;
                case Net.ErrorCode.NotEnoughDiamondOrCoinOrTitle: ProtoWriter.WriteInt32(24, dest); break;
                case Net.ErrorCode.NotEnoughCoinOrGuildMoney: ProtoWriter.WriteInt32(25, dest); break;
                case Net.ErrorCode.NotEnoughDiamondOrCoinOrGold: ProtoWriter.WriteInt32(26, dest); break;
                case Net.ErrorCode.NotEnoughDiamondOrCoinOrBalance: ProtoWriter.WriteInt32(27, dest); break;
                case Net.ErrorCode.ActivityCoolDown: ProtoWriter.WriteInt32(28, dest); break;
                case Net.ErrorCode.SignatureFail: ProtoWriter.WriteInt32(29, dest); break;
                case Net.ErrorCode.AccountForbidden: ProtoWriter.WriteInt32(30, dest); break;
                case Net.ErrorCode.IdempotentRequest: ProtoWriter.WriteInt32(31, dest); break;
                case Net.ErrorCode.NoCopyPermissions: ProtoWriter.WriteInt32(32, dest); break;
                case Net.ErrorCode.EquipmentInlay: ProtoWriter.WriteInt32(33, dest); break;
                case Net.ErrorCode.ServerCaughtException: ProtoWriter.WriteInt32(34, dest); break;
                case Net.ErrorCode.IapPayFail: ProtoWriter.WriteInt32(35, dest); break;
                case Net.ErrorCode.IapPayGetFail: ProtoWriter.WriteInt32(36, dest); break;
                case Net.ErrorCode.IapPayWaitService: ProtoWriter.WriteInt32(37, dest); break;
                case Net.ErrorCode.NoMoreThan: ProtoWriter.WriteInt32(38, dest); break;
                case Net.ErrorCode.AddTicketOverRatio: ProtoWriter.WriteInt32(39, dest); break;
                case Net.ErrorCode.ArenaIntLimited: ProtoWriter.WriteInt32(40, dest); break;
                case Net.ErrorCode.XinYuongDailyMaxCountExceed: ProtoWriter.WriteInt32(41, dest); break;
                case Net.ErrorCode.XinYuongDailyMaxCoinExceed: ProtoWriter.WriteInt32(42, dest); break;
                case Net.ErrorCode.LuoYangDailyMaxCountExceed: ProtoWriter.WriteInt32(43, dest); break;
                case Net.ErrorCode.LuoYangDailyMaxCoinExceed: ProtoWriter.WriteInt32(44, dest); break;
                case Net.ErrorCode.KuZhuIntLimited: ProtoWriter.WriteInt32(45, dest); break;
                case Net.ErrorCode.KuZhuMsRewardExceed: ProtoWriter.WriteInt32(46, dest); break;
                case Net.ErrorCode.KuZhuSkRewardExceed: ProtoWriter.WriteInt32(47, dest); break;
                case Net.ErrorCode.KuZhuBoxIntLimited: ProtoWriter.WriteInt32(48, dest); break;
                case Net.ErrorCode.KuZhuBoxRewardExceed: ProtoWriter.WriteInt32(49, dest); break;
                case Net.ErrorCode.KuZhuShowGiftExceed: ProtoWriter.WriteInt32(50, dest); break;
                case Net.ErrorCode.CannotLearnSkill: ProtoWriter.WriteInt32(51, dest); break;
                case Net.ErrorCode.SkillAlreadyLearned: ProtoWriter.WriteInt32(52, dest); break;
                case Net.ErrorCode.NoSkillPoint: ProtoWriter.WriteInt32(53, dest); break;
                case Net.ErrorCode.NeedFapAddSkillResetTime: ProtoWriter.WriteInt32(54, dest); break;
                case Net.ErrorCode.NoBalance: ProtoWriter.WriteInt32(55, dest); break;
                case Net.ErrorCode.NoHonor: ProtoWriter.WriteInt32(56, dest); break;
                case Net.ErrorCode.NoSilverCoin: ProtoWriter.WriteInt32(57, dest); break;
                case Net.ErrorCode.NoSquad: ProtoWriter.WriteInt32(58, dest); break;
                case Net.ErrorCode.NoCurrency: ProtoWriter.WriteInt32(59, dest); break;
                case Net.ErrorCode.NoCurrencyL: ProtoWriter.WriteInt32(60, dest); break;
                case Net.ErrorCode.NoCurrencyM: ProtoWriter.WriteInt32(61, dest); break;
                case Net.ErrorCode.NoCurrencyS: ProtoWriter.WriteInt32(62, dest); break;
                case Net.ErrorCode.NoCurrencyN: ProtoWriter.WriteInt32(63, dest); break;
                case Net.ErrorCode.NoItem: ProtoWriter.WriteInt32(64, dest); break;
                case Net.ErrorCode.NoSkillMine: ProtoWriter.WriteInt32(65, dest); break;
                case Net.ErrorCode.NoSkillMerge: ProtoWriter.WriteInt32(66, dest); break;
                case Net.ErrorCode.NoSkillSplit: ProtoWriter.WriteInt32(67, dest); break;
                case Net.ErrorCode.NoSolarTerm: ProtoWriter.WriteInt32(68, dest); break;
                case Net.ErrorCode.NoSolarTermC: ProtoWriter.WriteInt32(69, dest); break;
                case Net.ErrorCode.NoLuckyCoin: ProtoWriter.WriteInt32(70, dest); break;
                case Net.ErrorCode.NoGodsRewards: ProtoWriter.WriteInt32(71, dest); break;
                case Net.ErrorCode.NoGodsDiscount: ProtoWriter.WriteInt32(72, dest); break;
                case Net.ErrorCode.NoGodsRewardsFap: ProtoWriter.WriteInt32(73, dest); break;
                case Net.ErrorCode.NoGodsDiscounttFap: ProtoWriter.WriteInt32(74, dest); break;
                case Net.ErrorCode.NoKing: ProtoWriter.WriteInt32(75, dest); break;
                case Net.ErrorCode.NoKingCount: ProtoWriter.WriteInt32(76, dest); break;
                case Net.ErrorCode.NoKingCountFap: ProtoWriter.WriteInt32(77, dest); break;
                case Net.ErrorCode.NoSilver: ProtoWriter.WriteInt32(78, dest); break;
                case Net.ErrorCode.NoEnergy: ProtoWriter.WriteInt32(79, dest); break;
                case Net.ErrorCode.NoExpHero: ProtoWriter.WriteInt32(80, dest); break;
                case Net.ErrorCode.NoExpHeroQ: ProtoWriter.WriteInt32(81, dest); break;
                case Net.ErrorCode.NoExpFrag: ProtoWriter.WriteInt32(82, dest); break;
                case Net.ErrorCode.NoExpPlayer: ProtoWriter.WriteInt32(83, dest); break;
                case Net.ErrorCode.NoCandy: ProtoWriter.WriteInt32(84, dest); break;
                case Net.ErrorCode.NoExpGuild: ProtoWriter.WriteInt32(85, dest); break;
                case Net.ErrorCode.NoSweep: ProtoWriter.WriteInt32(86, dest); break;
                case Net.ErrorCode.NoWin: ProtoWriter.WriteInt32(87, dest); break;
                case Net.ErrorCode.NoLevel: ProtoWriter.WriteInt32(88, dest); break;
                case Net.ErrorCode.NoClimb: ProtoWriter.WriteInt32(89, dest); break;
                case Net.ErrorCode.NoKill: ProtoWriter.WriteInt32(90, dest); break;
                case Net.ErrorCode.NoTactics: ProtoWriter.WriteInt32(91, dest); break;
                case Net.ErrorCode.NoTitle: ProtoWriter.WriteInt32(92, dest); break;
                case Net.ErrorCode.NoTaskLog: ProtoWriter.WriteInt32(93, dest); break;
                case Net.ErrorCode.NoTrainingTab: ProtoWriter.WriteInt32(94, dest); break;
                case Net.ErrorCode.NoTrainingSquad: ProtoWriter.WriteInt32(95, dest); break;
                case Net.ErrorCode.NoExpFapSkillname: ProtoWriter.WriteInt32(96, dest); break;
                case Net.ErrorCode.NoAnnounce: ProtoWriter.WriteInt32(97, dest); break;
                case Net.ErrorCode.NoCalendar: ProtoWriter.WriteInt32(98, dest); break;
                case Net.ErrorCode.NoCalendarL: ProtoWriter.WriteInt32(99, dest); break;
                case Net.ErrorCode.NoCalendarM: ProtoWriter.WriteInt32(100, dest); break;
                case Net.ErrorCode.NoCalendarS: ProtoWriter.WriteInt32(101, dest); break;
                case Net.ErrorCode.NoCalendarN: ProtoWriter.WriteInt32(102, dest); break;
                case Net.ErrorCode.NoLeaveGame: ProtoWriter.WriteInt32(103, dest); break;
                case Net.ErrorCode.NoLeaveActivity: ProtoWriter.WriteInt32(104, dest); break;
                case Net.ErrorCode.NoLeaveMall: ProtoWriter.WriteInt32(105, dest); break;
                case Net.ErrorCode.NoLeaveMallCredit: ProtoWriter.WriteInt32(106, dest); break;
                case Net.ErrorCode.NoLeaveCreditExchange: ProtoWriter.WriteInt32(107, dest); break;
                case Net.ErrorCode.NoLeaveAssembly: ProtoWriter.WriteInt32(108, dest); break;
                case Net.ErrorCode.NoLeaveCopy: ProtoWriter.WriteInt32(109, dest); break;
                case Net.ErrorCode.NoLeaveCopyActivity: ProtoWriter.WriteInt32(110, dest); break;
                case Net.ErrorCode.NoLeaveCopyNormal: ProtoWriter.WriteInt32(111, dest); break;
                case Net.ErrorCode.NoLeaveCopyElite: ProtoWriter.WriteInt32(112, dest); break;
                case Net.ErrorCode.NoLeaveFestivalDraw: ProtoWriter.WriteInt32(113, dest); break;
                case Net.ErrorCode.NoLeaveHouse: ProtoWriter.WriteInt32(114, dest); break;
                case Net.ErrorCode.NoLeaveHouseDraw: ProtoWriter.WriteInt32(115, dest); break;
                case Net.ErrorCode.NoLeaveLottery: ProtoWriter.WriteInt32(116, dest); break;
                case Net.ErrorCode.NoLeaveLotteryS: ProtoWriter.WriteInt32(117, dest); break;
                case Net.ErrorCode.NoLeaveMenshi: ProtoWriter.WriteInt32(118, dest); break;
                case Net.ErrorCode.NoLeaveNewsellDraw: ProtoWriter.WriteInt32(119, dest); break;
                case Net.ErrorCode.NoLeaveRecruit: ProtoWriter.WriteInt32(120, dest); break;
                case Net.ErrorCode.NoLeaveTalent: ProtoWriter.WriteInt32(121, dest); break;
                case Net.ErrorCode.NoLeaveArena: ProtoWriter.WriteInt32(122, dest); break;
                case Net.ErrorCode.NoLeaveArenaDaily: ProtoWriter.WriteInt32(123, dest); break;
                case Net.ErrorCode.NoLeaveGuild: ProtoWriter.WriteInt32(124, dest); break;
                case Net.ErrorCode.NoLeaveGuildBoss: ProtoWriter.WriteInt32(125, dest); break;
                case Net.ErrorCode.NoLeaveGuildContribution: ProtoWriter.WriteInt32(126, dest); break;
                // Values from 128 upward need two varint bytes. For example, 128 becomes 0x80
                // 0x01.
                case Net.ErrorCode.NoLeaveTower: ProtoWriter.WriteInt32(127, dest); break;
                case Net.ErrorCode.NoLeaveAbyss: ProtoWriter.WriteInt32(128, dest); break;
                case Net.ErrorCode.NoLeaveExplore: ProtoWriter.WriteInt32(129, dest); break;
                case Net.ErrorCode.NoLeaveIsland: ProtoWriter.WriteInt32(130, dest); break;
                case Net.ErrorCode.NoLeaveExpedition: ProtoWriter.WriteInt32(131, dest); break;
                case Net.ErrorCode.NoLeaveKuZhuCap: ProtoWriter.WriteInt32(132, dest); break;
                case Net.ErrorCode.NoLeaveKuZhuLeaderboard: ProtoWriter.WriteInt32(133, dest); break;
                case Net.ErrorCode.NoLeaveFriend: ProtoWriter.WriteInt32(134, dest); break;
                case Net.ErrorCode.NoLeaveFriendBoss: ProtoWriter.WriteInt32(135, dest); break;
                case Net.ErrorCode.NoLeaveOrder: ProtoWriter.WriteInt32(136, dest); break;
                case Net.ErrorCode.NoLeaveHangPack: ProtoWriter.WriteInt32(137, dest); break;
                case Net.ErrorCode.NoLeaveExchange: ProtoWriter.WriteInt32(138, dest); break;
                case Net.ErrorCode.NoLeaveExchangeAbyssTicket: ProtoWriter.WriteInt32(139, dest); break;
                case Net.ErrorCode.NoLeaveExchangeArenaTicket: ProtoWriter.WriteInt32(140, dest); break;
                case Net.ErrorCode.NoLeaveExchangeContribution: ProtoWriter.WriteInt32(141, dest); break;
                case Net.ErrorCode.NoLeaveExchangeDiamond: ProtoWriter.WriteInt32(142, dest); break;
                case Net.ErrorCode.NoLeaveExchangeExploreCoin: ProtoWriter.WriteInt32(143, dest); break;
                case Net.ErrorCode.NoLeaveExchangeFriendPoint: ProtoWriter.WriteInt32(144, dest); break;
                case Net.ErrorCode.NoLeaveExchangeGuildCoin: ProtoWriter.WriteInt32(145, dest); break;
                case Net.ErrorCode.NoLeaveExchangeHonorPoint: ProtoWriter.WriteInt32(146, dest); break;
                case Net.ErrorCode.NoLeaveExchangeIslandPoint: ProtoWriter.WriteInt32(147, dest); break;
                case Net.ErrorCode.NoLeaveExchangeKingPoint: ProtoWriter.WriteInt32(148, dest); break;
                case Net.ErrorCode.NoLeaveExchangeMallPoint: ProtoWriter.WriteInt32(149, dest); break;
                case Net.ErrorCode.NoLeaveExchangeTowerPoint: ProtoWriter.WriteInt32(150, dest); break;
                case Net.ErrorCode.NoLeaveExchangeWorldBossPoint: ProtoWriter.WriteInt32(151, dest); break;
                case Net.ErrorCode.NoLeaveExile: ProtoWriter.WriteInt32(152, dest); break;
                case Net.ErrorCode.NoLeaveExileDaily: ProtoWriter.WriteInt32(153, dest); break;
                case Net.ErrorCode.NoLeaveFightforce: ProtoWriter.WriteInt32(154, dest); break;
                case Net.ErrorCode.NoLeaveArenaRank: ProtoWriter.WriteInt32(155, dest); break;
                case Net.ErrorCode.NoLeaveBank: ProtoWriter.WriteInt32(156, dest); break;
                case Net.ErrorCode.NoLeaveBankPrincipal: ProtoWriter.WriteInt32(157, dest); break;
                case Net.ErrorCode.NoLeaveBankRecoverDiamond: ProtoWriter.WriteInt32(158, dest); break;
                case Net.ErrorCode.NoLeaveBankSubsidyDiamond: ProtoWriter.WriteInt32(159, dest); break;
                case Net.ErrorCode.NoLeaveBankTotalPrincipal: ProtoWriter.WriteInt32(160, dest); break;
                case Net.ErrorCode.NoLeaveDarts: ProtoWriter.WriteInt32(161, dest); break;
                case Net.ErrorCode.NoLeaveGuildBuilding: ProtoWriter.WriteInt32(162, dest); break;
                // Any enum value not listed above, such as a value cast from an unlisted integer,
                // reaches ThrowEnumException with the writer and the offending value instead of
                // being written.
                default: ProtoWriter.ThrowEnumException(dest, tmp); break;
            }
        }
        // A null daily_tasks list writes nothing. An empty list also writes nothing, so a reader
        // cannot tell the two apart.
        if (obj.daily_tasks != null)
        {
            // Each element becomes its own field-2 record rather than one packed block. This is
            // how repeated message fields are encoded.
            foreach (var item in obj.daily_tasks)
            {
                // WireType.String is the length-delimited type, giving the header byte (2 << 3) |
                // 2 = 0x12.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-delimited region for item. The returned token must
                // be handed back to EndSubItem on the same writer so the length prefix matches the
                // bytes written in between.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // The element is handed to the Write overload for its element type. Those bytes
                // land inside the region opened just above.
                Write(item, dest);
                // Closing the region fixes its length. Skipping this call or passing another token
                // would leave the sub-message framing inconsistent.
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Same handling as the daily list, but as field 3, with header byte (3 << 3) | 2 = 0x1A.
        // Null or empty writes no bytes.
        if (obj.main_tasks != null)
        {
            foreach (var item in obj.main_tasks)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                // Each main task element gets its own token. Tokens from different iterations must
                // not be mixed.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // task_point is copied into a local, then compared against the int default of 0.
            int val = obj.task_point;
            // Zero is omitted entirely, so a reader falls back to its default of 0. Negative
            // values pass the check and would be written as ten-byte varints.
            if (val != default(int))
            {
                // The header for field 4 as a varint is (4 << 3) | 0 = 0x20. For example,
                // task_point = 300 is written as 20 AC 02, because 300 & 127 = 44 becomes 0xAC
                // with the continuation bit set, and 300 >> 7 = 2.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        // A null task_boxs writes nothing. False entries inside a non-null list are still written,
        // so their positions are preserved.
        if (obj.task_boxs != null)
        {
            // The list is read into a local once, so the loop below enumerates that same
            // collection.
            var list = obj.task_boxs;
            {
                // Booleans are written unpacked, with one header per element rather than a single
                // length-delimited block.
                foreach (var item in list)
                {
                    // Each flag gets the field-5 varint header byte (5 << 3) | 0 = 0x28. For
                    // example, the list [true, false] produces 28 01 28 00.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    // WriteBoolean writes the varint 1 for true and 0 for false.
                    global::ProtoBuf.ProtoWriter.WriteBoolean(item, dest);
                }
            }
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
