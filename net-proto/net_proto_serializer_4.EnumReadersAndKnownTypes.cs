#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_4 : TypeModel
{
    /// <summary>
    /// Ordered list of 104 types, assigned only in the constructor; readonly stops the field being
    /// reassigned but does not stop writes to its elements. Positions matter: the enum readers
    /// below are named after the indices of their enums here (ErrorCode 51, ChartType 79,
    /// PlatformType 95, GuildLogType 101, EquipRefactorType 103), so inserting or removing an entry
    /// ahead of any of them breaks that correspondence.
    /// </summary>
    private readonly Type[] knownTypes;

    /// <summary>
    /// Wraps the typed ErrorCode reader in an object-in, object-out shape. A null instance means
    /// there is no current value, so the zero value default(ErrorCode) is passed instead. A
    /// non-null instance must be a boxed ErrorCode, because the unboxing cast throws
    /// InvalidCastException for any other boxed type. Whatever Read returns comes back boxed as
    /// object.
    /// </summary>
    internal static object _51(object instance, ProtoReader source) => instance is null ? Read(default(global::Net.ErrorCode), source) : Read((global::Net.ErrorCode)instance, source);

    /// <summary>
    /// Same pattern as _51, applied to ChartType at index 79 of knownTypes; a null instance becomes
    /// default(ChartType), the enum's zero value.
    /// </summary>
    internal static object _79(object instance, ProtoReader source) => instance is null ? Read(default(global::Net.ChartType), source) : Read((global::Net.ChartType)instance, source);

    /// <summary>
    /// Same pattern for PlatformType at index 95; a non-null instance of any other boxed type fails
    /// at the unboxing cast.
    /// </summary>
    internal static object _95(object instance, ProtoReader source) => instance is null ? Read(default(global::Net.PlatformType), source) : Read((global::Net.PlatformType)instance, source);

    /// <summary>
    /// Same pattern for GuildLogType at index 101; null is replaced by default(GuildLogType) before
    /// Read is called.
    /// </summary>
    internal static object _101(object instance, ProtoReader source) => instance is null ? Read(default(global::Net.GuildLogType), source) : Read((global::Net.GuildLogType)instance, source);

    /// <summary>
    /// Same pattern for EquipRefactorType, the last entry in knownTypes at index 103.
    /// </summary>
    internal static object _103(object instance, ProtoReader source) => instance is null ? Read(default(global::Net.EquipRefactorType), source) : Read((global::Net.EquipRefactorType)instance, source);


    /// <summary>
    /// The table is built here rather than in a static initializer, so each model instance
    /// allocates and holds its own array.
    /// </summary>
    public net_proto_serializer_4()
    {
        // Layout of the table: the eight C2S_ types at indices 0 to 7, OpcodeType at 8, and the
        // forty-two S2C_ types at 9 to 50. ErrorCode sits at 51, followed by the shared data and
        // enum types. For example, counting on from ErrorCode at 51 puts ChartType at 79, which
        // matches the reader _79.
        knownTypes = new Type[]
        {
                    typeof(global::Net.C2S_WenzhangClearCd),
                    typeof(global::Net.C2S_WenzhangSwipe),
                    typeof(global::Net.C2S_WorldBossAddBuff),
                    typeof(global::Net.C2S_WorldBossClearCd),
                    typeof(global::Net.C2S_WorldBossGetRank),
                    typeof(global::Net.C2S_WorldBossTakenBox),
                    typeof(global::Net.C2S_DorsavikAddDiamond),
                    typeof(global::Net.C2S_DorsavikEventTaken),
                    typeof(global::Net.OpcodeType),
                    typeof(global::Net.S2C_AddStaminaByEat),
                    typeof(global::Net.S2C_AfterArenaFight),
                    typeof(global::Net.S2C_AfterGroupPvpFight),
                    typeof(global::Net.S2C_AfterGuildBossFight),
                    typeof(global::Net.S2C_AfterGuildWarFight),
                    typeof(global::Net.S2C_AfterTowerFight),
                    typeof(global::Net.S2C_AfterWorldBoss),
                    typeof(global::Net.S2C_AllBuyTaken),
                    typeof(global::Net.S2C_AllLoginTaken),
                    typeof(global::Net.S2C_ApplyGuild),
                    typeof(global::Net.S2C_ArenaTopList),
                    typeof(global::Net.S2C_AutoSkillLevelup),
                    typeof(global::Net.S2C_BeforeGuildBossFight),
                    typeof(global::Net.S2C_BeforePurchase),
                    typeof(global::Net.S2C_BeforeWorldBossFight),
                    typeof(global::Net.S2C_BloddfightAfterFight),
                    typeof(global::Net.S2C_BloodfightAddbuf),
                    typeof(global::Net.S2C_BloodfightChart),
                    typeof(global::Net.S2C_BloodfightMatch),
                    typeof(global::Net.S2C_BroadcastGetList),
                    typeof(global::Net.S2C_BroadcastSendMessage),
                    typeof(global::Net.S2C_BuyMianzhanItem),
                    typeof(global::Net.S2C_BuyMythShopItem),
                    typeof(global::Net.S2C_BuyWenzhangLeftTime),
                    typeof(global::Net.S2C_CardDisassembly),
                    typeof(global::Net.S2C_CardEvolution),
                    typeof(global::Net.S2C_CardLevup),
                    typeof(global::Net.S2C_CardLevupAuto),
                    typeof(global::Net.S2C_CardPartner),
                    typeof(global::Net.S2C_CardReset),
                    typeof(global::Net.S2C_ChartBattlePointTopList),
                    typeof(global::Net.S2C_ChartGetList),
                    typeof(global::Net.S2C_ChatGetMessageList),
                    typeof(global::Net.S2C_ChatSendMessage),
                    typeof(global::Net.S2C_ChatSystemLogin),
                    typeof(global::Net.S2C_ChatSystemSend),
                    typeof(global::Net.S2C_CheckinRewardTaken),
                    typeof(global::Net.S2C_CleanArenaCd),
                    typeof(global::Net.S2C_CostdiamondTaken),
                    typeof(global::Net.S2C_CreateChar),
                    typeof(global::Net.S2C_CreateGuild),
                    typeof(global::Net.S2C_DailyTaskExchange),
                    typeof(global::Net.ErrorCode),
                    typeof(global::Net.AutoGenerateInfo),
                    typeof(global::Net.EatEvent),
                    typeof(global::Net.PromptDot),
                    typeof(global::Net.broad_message),
                    typeof(global::Net.DropReward),
                    typeof(global::Net.GuildBossInfo),
                    typeof(global::Net.GuildWarInfo),
                    typeof(global::Net.Tower_Rush),
                    typeof(global::Net.WorldBoss_Event),
                    typeof(global::Net.AllBuyEvent),
                    typeof(global::Net.AllLogin_Event),
                    typeof(global::Net.Guild),
                    typeof(global::Net.ArenaPlayer),
                    typeof(global::Net.CardFull),
                    typeof(global::Net.Item),
                    typeof(global::Net.BloodFight_Event),
                    typeof(global::Net.BloodFight_Rank),
                    typeof(global::Net.Friend),
                    typeof(global::Net.BloodfightAddBuf),
                    typeof(global::Net.ChatMessage),
                    typeof(global::Net.MythShopItem),
                    typeof(global::Net.Weapon),
                    typeof(global::Net.Equipment),
                    typeof(global::Net.WenzhangEvent),
                    typeof(global::Net.TieKuangEvent),
                    typeof(global::Net.CardPartner),
                    typeof(global::Net.ChartBattlePointPlayer),
                    typeof(global::Net.ChartType),
                    typeof(global::Net.ChartPlayer),
                    typeof(global::Net.ChartGuild),
                    typeof(global::Net.ChatMessageGroup),
                    typeof(global::Net.ChatMsg),
                    typeof(global::Net.checkinReward),
                    typeof(global::Net.CostDiamondEvent),
                    typeof(global::Net.FullWeapon),
                    typeof(global::Net.Tower_Rush_Record),
                    typeof(global::Net.AllBuySlot),
                    typeof(global::Net.CardWeapon),
                    typeof(global::Net.GuildMember),
                    typeof(global::Net.GuildLog),
                    typeof(global::Net.Card),
                    typeof(global::Net.selveVanCard),
                    typeof(global::Net.BloodCardSlot),
                    typeof(global::Net.PlatformType),
                    typeof(global::Net.EquipRefactor),
                    typeof(global::Net.ChatCursor),
                    typeof(global::Net.ChatUser),
                    typeof(global::Net.CostDiamondSlot),
                    typeof(global::Net.MythWeapon),
                    typeof(global::Net.GuildLogType),
                    typeof(global::Net.selveVanSlot),
                    typeof(global::Net.EquipRefactorType),
        };
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
