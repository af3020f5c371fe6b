/*
 * Encodes and decodes a fixed set of client request messages, two nested record types and two
 * enums in the protobuf wire format, through the protobuf-net TypeModel hooks. The constructor
 * fills knownTypes. GetKeyImpl turns a runtime Type into its index in that array, and Serialize
 * and Deserialize switch on that index to reach a typed Write or Read overload, so the array order
 * and the case numbers must stay in step. Each Write emits field headers followed by varint,
 * length-prefixed string or length-prefixed sub-item payloads in ascending field order. Each Read
 * loops over field headers, creates its target lazily and merges values into it. The nested
 * records and the enum mappings are shared by several request types.
 */
using global::System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

/// <summary>
/// The only instance state is the readonly knownTypes array. Every Write and Read overload is
/// static and works only on its arguments, so after construction the key lookup and dispatch do not
/// depend on anything that changes.
/// </summary>
public sealed class net_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// protobuf-net calls this to find the key that it later passes to Serialize and Deserialize,
    /// and the key is simply the position of type in knownTypes. The match is on the exact Type, so
    /// a derived class or an unlisted type is not found. For example, typeof(Net.C2S_ApplyGuild)
    /// sits at index 10 and is handled by case 10 in both switches.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        // Array's IList.IndexOf returns -1 for a zero-based array when nothing matches. No case
        // handles -1, so Serialize writes nothing for such a key and Deserialize returns null.
        return ((System.Collections.IList)knownTypes).IndexOf(type);
    }

    /// <summary>
    /// Casts value to the class whose index is key and writes its fields straight into dest with no
    /// outer length or type tag; the caller decides how the message is framed. A value of the wrong
    /// class throws InvalidCastException at the cast. A null value reaches Write and fails on
    /// instance.GetType(), or on unboxing for the two enum keys. There is no default branch, so an
    /// out-of-range key writes nothing and raises no error.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        switch (key)
        {
            // Key 0 writes no fields at all. Keys 1 to 50 are request classes whose Write always
            // starts with pid as field 1 and key as field 2. Keys 51 and 53 are the nested record
            // types, and keys 52 and 54 are enums.
            case 0:
                Write((Net.ISessionable)value, dest);
                break;
            case 1:
                Write((Net.C2S_AddStaminaByEat)value, dest);
                break;
            case 2:
                Write((Net.C2S_AfterArenaFight)value, dest);
                break;
            case 3:
                Write((Net.C2S_AfterGroupPvpFight)value, dest);
                break;
            case 4:
                Write((Net.C2S_AfterGuildBossFight)value, dest);
                break;
            case 5:
                Write((Net.C2S_AfterGuildWarFight)value, dest);
                break;
            case 6:
                Write((Net.C2S_AfterTowerFight)value, dest);
                break;
            case 7:
                Write((Net.C2S_AfterWorldBoss)value, dest);
                break;
            case 8:
                Write((Net.C2S_AllBuyTaken)value, dest);
                break;
            case 9:
                Write((Net.C2S_AllLoginTaken)value, dest);
                break;
            case 10:
                Write((Net.C2S_ApplyGuild)value, dest);
                break;
            case 11:
                Write((Net.C2S_ArenaTopList)value, dest);
                break;
            case 12:
                Write((Net.C2S_AutoSkillLevelup)value, dest);
                break;
            case 13:
                Write((Net.C2S_BeforeGuildBossFight)value, dest);
                break;
            case 14:
                Write((Net.C2S_BeforePurchase)value, dest);
                break;
            case 15:
                Write((Net.C2S_BeforeWorldBossFight)value, dest);
                break;
            case 16:
                Write((Net.C2S_BloodfightAddbuf)value, dest);
                break;
            case 17:
                Write((Net.C2S_BloodfightAfterFight)value, dest);
                break;
            case 18:
                Write((Net.C2S_BloodfightChart)value, dest);
                break;
            case 19:
                Write((Net.C2S_BloodfightMatch)value, dest);
                break;
            case 20:
                Write((Net.C2S_BroadcastGetList)value, dest);
                break;
            case 21:
                Write((Net.C2S_BroadcastSendMessage)value, dest);
                break;
            case 22:
                Write((Net.C2S_BuyMianzhanItem)value, dest);
                break;
            case 23:
                Write((Net.C2S_BuyMythShopItem)value, dest);
                break;
            case 24:
                Write((Net.C2S_BuyWenzhangLeftTime)value, dest);
                break;
            case 25:
                Write((Net.C2S_CardDisassembly)value, dest);
                break;
            case 26:
                Write((Net.C2S_CardEvolution)value, dest);
                break;
            case 27:
                Write((Net.C2S_CardLevup)value, dest);
                break;
            case 28:
                Write((Net.C2S_CardLevupAuto)value, dest);
                break;
            case 29:
                Write((Net.C2S_CardPartner)value, dest);
                break;
            case 30:
                Write((Net.C2S_CardReset)value, dest);
                break;
            case 31:
                Write((Net.C2S_ChartBattlePointTopList)value, dest);
                break;
            case 32:
                Write((Net.C2S_ChartGetList)value, dest);
                break;
            case 33:
                Write((Net.C2S_ChatGetMessageList)value, dest);
                break;
            case 34:
                Write((Net.C2S_ChatSendMessage)value, dest);
                break;
            case 35:
                Write((Net.C2S_ChatSystemLogin)value, dest);
                break;
            case 36:
                Write((Net.C2S_ChatSystemSend)value, dest);
                break;
            case 37:
                Write((Net.C2S_CheckinRewardTaken)value, dest);
                break;
            case 38:
                Write((Net.C2S_CleanArenaCd)value, dest);
                break;
            case 39:
                Write((Net.C2S_CostdiamondTaken)value, dest);
                break;
            case 40:
                Write((Net.C2S_CreateChar)value, dest);
                break;
            case 41:
                Write((Net.C2S_CreateGuild)value, dest);
                break;
            case 42:
                Write((Net.C2S_DailyTaskExchange)value, dest);
                break;
            case 43:
                Write((Net.C2S_DuobaoCombine)value, dest);
                break;
            case 44:
                Write((Net.C2S_DuobaoCombineAuto)value, dest);
                break;
            case 45:
                Write((Net.C2S_DuobaoFight)value, dest);
                break;
            case 46:
                Write((Net.C2S_DuobaoGetList)value, dest);
                break;
            case 47:
                Write((Net.C2S_DuobaoUseMianzhan)value, dest);
                break;
            case 48:
                Write((Net.C2S_EnterArena)value, dest);
                break;
            case 49:
                Write((Net.C2S_EnterQuest)value, dest);
                break;
            case 50:
                Write((Net.C2S_EquipmentAutoSlot)value, dest);
                break;
            case 51:
                Write((Net.BloodCardSlot)value, dest);
                break;
            // value is unboxed here, so a null object throws NullReferenceException before Write
            // runs, unlike the Deserialize path, which substitutes the enum's default.
            case 52:
                Write((Net.ChartType)value, dest);
                break;
            case 53:
                Write((Net.ChatCursor)value, dest);
                break;
            case 54:
                Write((Net.ChatType)value, dest);
                break;
        }
    }

    /// <summary>
    /// Passes value through as the merge target: a non-null object has the incoming fields written
    /// onto it, and a null one makes the typed Read construct a new object (except for key 0, which
    /// cannot). Callers must use the returned object, not their original reference, because Read
    /// may have created it.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        switch (key)
        {
            // Key 0 requires a non-null value; its Read never constructs one and throws when
            // handed null.
            case 0:
                return Read((Net.ISessionable)value, source);
            case 1:
                return Read((Net.C2S_AddStaminaByEat)value, source);
            case 2:
                return Read((Net.C2S_AfterArenaFight)value, source);
            case 3:
                return Read((Net.C2S_AfterGroupPvpFight)value, source);
            case 4:
                return Read((Net.C2S_AfterGuildBossFight)value, source);
            case 5:
                return Read((Net.C2S_AfterGuildWarFight)value, source);
            case 6:
                return Read((Net.C2S_AfterTowerFight)value, source);
            case 7:
                return Read((Net.C2S_AfterWorldBoss)value, source);
            case 8:
                return Read((Net.C2S_AllBuyTaken)value, source);
            case 9:
                return Read((Net.C2S_AllLoginTaken)value, source);
            case 10:
                return Read((Net.C2S_ApplyGuild)value, source);
            case 11:
                return Read((Net.C2S_ArenaTopList)value, source);
            case 12:
                return Read((Net.C2S_AutoSkillLevelup)value, source);
            case 13:
                return Read((Net.C2S_BeforeGuildBossFight)value, source);
            case 14:
                return Read((Net.C2S_BeforePurchase)value, source);
            case 15:
                return Read((Net.C2S_BeforeWorldBossFight)value, source);
            case 16:
                return Read((Net.C2S_BloodfightAddbuf)value, source);
            case 17:
                return Read((Net.C2S_BloodfightAfterFight)value, source);
            case 18:
                return Read((Net.C2S_BloodfightChart)value, source);
            case 19:
                return Read((Net.C2S_BloodfightMatch)value, source);
            case 20:
                return Read((Net.C2S_BroadcastGetList)value, source);
            case 21:
                return Read((Net.C2S_BroadcastSendMessage)value, source);
            case 22:
                return Read((Net.C2S_BuyMianzhanItem)value, source);
            case 23:
                return Read((Net.C2S_BuyMythShopItem)value, source);
            case 24:
                return Read((Net.C2S_BuyWenzhangLeftTime)value, source);
            case 25:
                return Read((Net.C2S_CardDisassembly)value, source);
            case 26:
                return Read((Net.C2S_CardEvolution)value, source);
            case 27:
                return Read((Net.C2S_CardLevup)value, source);
            case 28:
                return Read((Net.C2S_CardLevupAuto)value, source);
            case 29:
                return Read((Net.C2S_CardPartner)value, source);
            case 30:
                return Read((Net.C2S_CardReset)value, source);
            case 31:
                return Read((Net.C2S_ChartBattlePointTopList)value, source);
            case 32:
                return Read((Net.C2S_ChartGetList)value, source);
            case 33:
                return Read((Net.C2S_ChatGetMessageList)value, source);
            case 34:
                return Read((Net.C2S_ChatSendMessage)value, source);
            case 35:
                return Read((Net.C2S_ChatSystemLogin)value, source);
            case 36:
                return Read((Net.C2S_ChatSystemSend)value, source);
            case 37:
                return Read((Net.C2S_CheckinRewardTaken)value, source);
            case 38:
                return Read((Net.C2S_CleanArenaCd)value, source);
            case 39:
                return Read((Net.C2S_CostdiamondTaken)value, source);
            case 40:
                return Read((Net.C2S_CreateChar)value, source);
            case 41:
                return Read((Net.C2S_CreateGuild)value, source);
            case 42:
                return Read((Net.C2S_DailyTaskExchange)value, source);
            case 43:
                return Read((Net.C2S_DuobaoCombine)value, source);
            case 44:
                return Read((Net.C2S_DuobaoCombineAuto)value, source);
            case 45:
                return Read((Net.C2S_DuobaoFight)value, source);
            case 46:
                return Read((Net.C2S_DuobaoGetList)value, source);
            case 47:
                return Read((Net.C2S_DuobaoUseMianzhan)value, source);
            case 48:
                return Read((Net.C2S_EnterArena)value, source);
            case 49:
                return Read((Net.C2S_EnterQuest)value, source);
            case 50:
                return Read((Net.C2S_EquipmentAutoSlot)value, source);
            case 51:
                return Read((Net.BloodCardSlot)value, source);
            case 52:
                // The enum keys go through helper methods because value may be null, and a null
                // object cannot be unboxed to an enum directly.
                return ReadChartType(value, source);
            case 53:
                return Read((Net.ChatCursor)value, source);
            case 54:
                return ReadChatType(value, source);
            // Unknown keys come back as null rather than throwing, so a caller that passes a key
            // outside 0 to 54 has to check for null itself.
            default:
                return null;
        }
    }

    /// <summary>
    /// Unboxes value when one is supplied and otherwise starts from default(Net.ChartType). The
    /// Read overload ignores that starting value and returns whatever the next varint decodes to,
    /// boxed back to object, so any enum value passed in has no effect on the result.
    /// </summary>
    internal static object ReadChartType(object value, ProtoReader source)
    {
        return Read(value != null ? (Net.ChartType)value : default(Net.ChartType), source);
    }

    /// <summary>
    /// Same shape as ReadChartType for the chat enum. A null value becomes default(Net.ChatType)
    /// only to satisfy the parameter type, because the decoded varint alone decides the returned
    /// member.
    /// </summary>
    internal static object ReadChatType(object value, ProtoReader source)
    {
        return Read(value != null ? (Net.ChatType)value : default(Net.ChatType), source);
    }

    /// <summary>
    /// Index i in this array is key i everywhere else. Adding a type means appending it here,
    /// adding Serialize and Deserialize cases with the same number, and writing both overloads.
    /// Inserting or reordering entries would send values to the wrong reader and writer without any
    /// error.
    /// </summary>
    public net_proto_serializer_0()
    {
        knownTypes = new Type[] { typeof(Net.ISessionable), typeof(Net.C2S_AddStaminaByEat), typeof(Net.C2S_AfterArenaFight), typeof(Net.C2S_AfterGroupPvpFight), typeof(Net.C2S_AfterGuildBossFight), typeof(Net.C2S_AfterGuildWarFight), typeof(Net.C2S_AfterTowerFight), typeof(Net.C2S_AfterWorldBoss), typeof(Net.C2S_AllBuyTaken), typeof(Net.C2S_AllLoginTaken), typeof(Net.C2S_ApplyGuild), typeof(Net.C2S_ArenaTopList), typeof(Net.C2S_AutoSkillLevelup), typeof(Net.C2S_BeforeGuildBossFight), typeof(Net.C2S_BeforePurchase), typeof(Net.C2S_BeforeWorldBossFight), typeof(Net.C2S_BloodfightAddbuf), typeof(Net.C2S_BloodfightAfterFight), typeof(Net.C2S_BloodfightChart), typeof(Net.C2S_BloodfightMatch), typeof(Net.C2S_BroadcastGetList), typeof(Net.C2S_BroadcastSendMessage), typeof(Net.C2S_BuyMianzhanItem), typeof(Net.C2S_BuyMythShopItem), typeof(Net.C2S_BuyWenzhangLeftTime), typeof(Net.C2S_CardDisassembly), typeof(Net.C2S_CardEvolution), typeof(Net.C2S_CardLevup), typeof(Net.C2S_CardLevupAuto), typeof(Net.C2S_CardPartner), typeof(Net.C2S_CardReset), typeof(Net.C2S_ChartBattlePointTopList), typeof(Net.C2S_ChartGetList), typeof(Net.C2S_ChatGetMessageList), typeof(Net.C2S_ChatSendMessage), typeof(Net.C2S_ChatSystemLogin), typeof(Net.C2S_ChatSystemSend), typeof(Net.C2S_CheckinRewardTaken), typeof(Net.C2S_CleanArenaCd), typeof(Net.C2S_CostdiamondTaken), typeof(Net.C2S_CreateChar), typeof(Net.C2S_CreateGuild), typeof(Net.C2S_DailyTaskExchange), typeof(Net.C2S_DuobaoCombine), typeof(Net.C2S_DuobaoCombineAuto), typeof(Net.C2S_DuobaoFight), typeof(Net.C2S_DuobaoGetList), typeof(Net.C2S_DuobaoUseMianzhan), typeof(Net.C2S_EnterArena), typeof(Net.C2S_EnterQuest), typeof(Net.C2S_EquipmentAutoSlot), typeof(Net.BloodCardSlot), typeof(Net.ChartType), typeof(Net.ChatCursor), typeof(Net.ChatType) };
    }

    /// <summary>
    /// Assigned once in the constructor and read afterwards only by GetKeyImpl.
    /// </summary>
    private readonly Type[] knownTypes;

    /// <summary>
    /// After the exact-type check nothing is written, so an accepted instance produces a
    /// zero-length payload.
    /// </summary>
    private static void Write(Net.ISessionable instance, ProtoWriter dest)
    {
        // GetType returns the runtime class, so any object whose class is not exactly ISessionable
        // is rejected through ThrowUnexpectedSubtype before anything reaches dest.
        if (instance.GetType() != typeof(Net.ISessionable)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.ISessionable), instance.GetType());
    }

    /// <summary>
    /// Never constructs an object. Every incoming field is skipped, and the instance it was given
    /// is returned unchanged. With a null instance, the first field header or, for an empty
    /// payload, the check after the loop raises ThrowCannotCreateInstance.
    /// </summary>
    private static Net.ISessionable Read(Net.ISessionable instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the current length-limited
        // sub-item, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The null check sits both inside the loop and after it, so an empty payload and a
            // non-empty payload fail the same way when no instance was given.
            if (instance == null) TypeModel.ThrowCannotCreateInstance(typeof(Net.ISessionable));
            source.SkipField();
        }
        if (instance == null) TypeModel.ThrowCannotCreateInstance(typeof(Net.ISessionable));
        return instance;
    }

    /// <summary>
    /// pid goes out as field 1 and key as field 2 with no default check, so even an all-zero
    /// message costs four bytes: 08 00 10 00. A pid of 300 instead becomes 08 AC 02, because 300
    /// needs two base-128 varint groups.
    /// </summary>
    private static void Write(Net.C2S_AddStaminaByEat instance, ProtoWriter dest)
    {
        // Only the exact class passes. An instance of a class derived from it throws through
        // ThrowUnexpectedSubtype before any byte is written.
        if (instance.GetType() != typeof(Net.C2S_AddStaminaByEat)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_AddStaminaByEat), instance.GetType());
        int num = instance.pid;
        // The header byte is (field number << 3) | wire type, here (1 << 3) | 0 = 0x08 for a
        // varint. Under the protobuf int32 rule, a negative pid is sign-extended and takes ten
        // bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }

    /// <summary>
    /// Merges the payload into instance and creates the object on the first header seen. Fields
    /// missing from the payload keep whatever the passed-in instance already held, and a fresh
    /// object keeps its constructor defaults.
    /// </summary>
    private static Net.C2S_AddStaminaByEat Read(Net.C2S_AddStaminaByEat instance, ProtoReader source)
    {
        int num;
        // Each ReadFieldHeader call records the current field number and wire type on source; the
        // matching case then consumes exactly that field's payload before the loop asks for the
        // next header.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                // The null check and NoteObject repeat in every case so that whichever field
                // arrives first creates the object and hands it to the reader's object tracking
                // before any member is assigned.
                case 1: if (instance == null) { instance = new Net.C2S_AddStaminaByEat(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_AddStaminaByEat(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                // Field numbers other than 1 and 2 are skipped whole, whatever their wire type, so
                // a payload carrying extra fields still parses and only pid and key are kept.
                default: if (instance == null) { instance = new Net.C2S_AddStaminaByEat(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        // An empty payload never enters the loop, so this line is what turns zero bytes into a
        // default-constructed object instead of a null result.
        if (instance == null) { instance = new Net.C2S_AddStaminaByEat(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// pid and key are always written, while arena_id, deckid and result appear only when non-zero
    /// or true. With pid 5, key 7, arena_id 0, deckid 2 and result true, the bytes are 08 05 10 07
    /// 20 02 28 01.
    /// </summary>
    private static void Write(Net.C2S_AfterArenaFight instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_AfterArenaFight)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_AfterArenaFight), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.arena_id;
        // Zero is skipped, so a reader starting from a fresh object sees 0 anyway. A reader
        // merging into an existing object, however, keeps its old arena_id when the sender's value
        // was 0.
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = instance.deckid;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        bool flag = instance.result;
        // false is treated like an int zero and omitted. Only true is written: header 0x28 ((5 <<
        // 3) | 0) followed by the byte 01.
        if (flag != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        }
    }

    /// <summary>
    /// Field numbers 1 to 5 map back onto the members written above. A false result can only come
    /// from the target's own starting value, because the writer never sends field 5 as false.
    /// </summary>
    private static Net.C2S_AfterArenaFight Read(Net.C2S_AfterArenaFight instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_AfterArenaFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_AfterArenaFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_AfterArenaFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.arena_id = source.ReadInt32(); break;
                case 4: if (instance == null) { instance = new Net.C2S_AfterArenaFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.deckid = source.ReadInt32(); break;
                case 5: if (instance == null) { instance = new Net.C2S_AfterArenaFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.result = source.ReadBoolean(); break;
                default: if (instance == null) { instance = new Net.C2S_AfterArenaFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_AfterArenaFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Unlike most optional ints in this model, oppo_playerid is written even when it is 0, so
    /// every encoded message has three fields. A zero opponent adds the two bytes 18 00.
    /// </summary>
    private static void Write(Net.C2S_AfterGroupPvpFight instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_AfterGroupPvpFight)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_AfterGroupPvpFight), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        // Field 3 is unconditional here. Putting a zero check around it would make receivers that
        // merge into an existing object keep a stale opponent id.
        int num3 = instance.oppo_playerid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }

    /// <summary>
    /// Reads pid, key and oppo_playerid. If a field number appears twice, the later value
    /// overwrites the earlier one, so the last occurrence on the wire wins.
    /// </summary>
    private static Net.C2S_AfterGroupPvpFight Read(Net.C2S_AfterGroupPvpFight instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_AfterGroupPvpFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_AfterGroupPvpFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_AfterGroupPvpFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.oppo_playerid = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_AfterGroupPvpFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_AfterGroupPvpFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// boss_damage is optional and dropped at zero. With pid 1, key 2 and boss_damage 150, the
    /// output is 08 01 10 02 18 96 01; the damage takes two bytes because it is above 127.
    /// </summary>
    private static void Write(Net.C2S_AfterGuildBossFight instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_AfterGuildBossFight)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_AfterGuildBossFight), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.boss_damage;
        // A damage of exactly zero cannot be told apart on the wire from a damage that was never
        // set.
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Field 3 fills boss_damage. When it is absent, a fresh object keeps its constructor default
    /// and a passed-in object keeps its previous damage.
    /// </summary>
    private static Net.C2S_AfterGuildBossFight Read(Net.C2S_AfterGuildBossFight instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_AfterGuildBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_AfterGuildBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_AfterGuildBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.boss_damage = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_AfterGuildBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_AfterGuildBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// fighter_pid is sent as field 3 when non-zero and is_win as field 4 when true. A lost fight
    /// against fighter 0 therefore encodes as only pid and key.
    /// </summary>
    private static void Write(Net.C2S_AfterGuildWarFight instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_AfterGuildWarFight)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_AfterGuildWarFight), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.fighter_pid;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        // is_win uses header 0x20 ((4 << 3) | 0) followed by 01 when set. Nothing is sent for
        // false.
        bool flag = instance.is_win;
        if (flag != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        }
    }

    /// <summary>
    /// A receiver that needs is_win to read false must start from an object whose is_win is already
    /// false, because field 4 is absent in that case.
    /// </summary>
    private static Net.C2S_AfterGuildWarFight Read(Net.C2S_AfterGuildWarFight instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_AfterGuildWarFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_AfterGuildWarFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_AfterGuildWarFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.fighter_pid = source.ReadInt32(); break;
                case 4: if (instance == null) { instance = new Net.C2S_AfterGuildWarFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.is_win = source.ReadBoolean(); break;
                default: if (instance == null) { instance = new Net.C2S_AfterGuildWarFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_AfterGuildWarFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// used_time is the only optional field. For example, used_time 1000 adds 18 E8 07: 1000 splits
    /// into the 7-bit groups 0x68 and 0x07, and the first group carries the continuation bit.
    /// </summary>
    private static void Write(Net.C2S_AfterTowerFight instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_AfterTowerFight)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_AfterTowerFight), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.used_time;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Fields 1 to 3 restore pid, key and used_time. A missing field 3 leaves used_time at the
    /// target's prior value, which for a freshly built object is its default.
    /// </summary>
    private static Net.C2S_AfterTowerFight Read(Net.C2S_AfterTowerFight instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_AfterTowerFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_AfterTowerFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_AfterTowerFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.used_time = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_AfterTowerFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_AfterTowerFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Same layout as the guild boss result: pid, key and an optional boss_damage as field 3. A
    /// damage of 200 encodes as 18 C8 01.
    /// </summary>
    private static void Write(Net.C2S_AfterWorldBoss instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_AfterWorldBoss)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_AfterWorldBoss), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.boss_damage;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Decodes the same three fields. Any field number other than 1 to 3 is skipped, not stored.
    /// </summary>
    private static Net.C2S_AfterWorldBoss Read(Net.C2S_AfterWorldBoss instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_AfterWorldBoss(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_AfterWorldBoss(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_AfterWorldBoss(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.boss_damage = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_AfterWorldBoss(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_AfterWorldBoss(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// allbuy_id is optional field 3, so an id of 0 leaves the message at just its pid and key. An
    /// id of 4 adds 18 04.
    /// </summary>
    private static void Write(Net.C2S_AllBuyTaken instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_AllBuyTaken)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_AllBuyTaken), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.allbuy_id;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Reads pid, key and allbuy_id. Unknown fields are discarded through SkipField, so they are
    /// not kept for re-serialization.
    /// </summary>
    private static Net.C2S_AllBuyTaken Read(Net.C2S_AllBuyTaken instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_AllBuyTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_AllBuyTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_AllBuyTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.allbuy_id = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_AllBuyTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_AllBuyTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// entry is optional field 3 and follows the usual rule of omitting zero. Values up to 127 cost
    /// two bytes including the header.
    /// </summary>
    private static void Write(Net.C2S_AllLoginTaken instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_AllLoginTaken)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_AllLoginTaken), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.entry;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Field 3 restores entry. Because only the members named here are assigned, any other state on
    /// a passed-in instance survives the read.
    /// </summary>
    private static Net.C2S_AllLoginTaken Read(Net.C2S_AllLoginTaken instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_AllLoginTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_AllLoginTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_AllLoginTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.entry = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_AllLoginTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_AllLoginTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// guildid is optional field 3. Applying with guildid 0 sends no field 3 at all, so the
    /// receiver sees only pid and key.
    /// </summary>
    private static void Write(Net.C2S_ApplyGuild instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_ApplyGuild)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_ApplyGuild), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.guildid;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Reads pid, key and guildid. If guildid is absent, the field is left untouched, not reset to
    /// zero.
    /// </summary>
    private static Net.C2S_ApplyGuild Read(Net.C2S_ApplyGuild instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_ApplyGuild(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_ApplyGuild(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_ApplyGuild(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.guildid = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_ApplyGuild(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_ApplyGuild(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Carries only pid and key, both written unconditionally. Any instance of this exact class
    /// therefore encodes to at least four bytes.
    /// </summary>
    private static void Write(Net.C2S_ArenaTopList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_ArenaTopList)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_ArenaTopList), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }

    /// <summary>
    /// Accepts fields 1 and 2 and skips everything else. An empty payload still yields a new,
    /// default object through the fallback after the loop.
    /// </summary>
    private static Net.C2S_ArenaTopList Read(Net.C2S_ArenaTopList instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_ArenaTopList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_ArenaTopList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_ArenaTopList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_ArenaTopList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// cardid (field 3) and auto_index (field 4) are each written only when non-zero. With cardid 9
    /// and auto_index 0, only 18 09 follows the pid and key.
    /// </summary>
    private static void Write(Net.C2S_AutoSkillLevelup instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_AutoSkillLevelup)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_AutoSkillLevelup), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.cardid;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = instance.auto_index;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
    }

    /// <summary>
    /// Fields 3 and 4 are independent. A payload carrying only field 4 sets auto_index and leaves
    /// cardid as it was.
    /// </summary>
    private static Net.C2S_AutoSkillLevelup Read(Net.C2S_AutoSkillLevelup instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_AutoSkillLevelup(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_AutoSkillLevelup(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_AutoSkillLevelup(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.cardid = source.ReadInt32(); break;
                case 4: if (instance == null) { instance = new Net.C2S_AutoSkillLevelup(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.auto_index = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_AutoSkillLevelup(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_AutoSkillLevelup(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Only pid and key, with no optional members. The encoded size depends only on how many varint
    /// bytes those two values need.
    /// </summary>
    private static void Write(Net.C2S_BeforeGuildBossFight instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_BeforeGuildBossFight)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_BeforeGuildBossFight), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }

    /// <summary>
    /// Decodes pid and key. Extra fields from a sender are skipped without error.
    /// </summary>
    private static Net.C2S_BeforeGuildBossFight Read(Net.C2S_BeforeGuildBossFight instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_BeforeGuildBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_BeforeGuildBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_BeforeGuildBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_BeforeGuildBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Another pid-and-key-only message. pid 127 fits in one varint byte, while pid 128 needs two
    /// (80 01).
    /// </summary>
    private static void Write(Net.C2S_BeforePurchase instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_BeforePurchase)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_BeforePurchase), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }

    /// <summary>
    /// Restores pid and key and ignores any other field number.
    /// </summary>
    private static Net.C2S_BeforePurchase Read(Net.C2S_BeforePurchase instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_BeforePurchase(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_BeforePurchase(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_BeforePurchase(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_BeforePurchase(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// pid and key only. The field numbers are the same as in every other request class here, so
    /// the payload alone does not identify which class was sent.
    /// </summary>
    private static void Write(Net.C2S_BeforeWorldBossFight instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_BeforeWorldBossFight)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_BeforeWorldBossFight), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }

    /// <summary>
    /// Reads fields 1 and 2 and skips the rest. With no fields present, the post-loop fallback
    /// supplies the object.
    /// </summary>
    private static Net.C2S_BeforeWorldBossFight Read(Net.C2S_BeforeWorldBossFight instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_BeforeWorldBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_BeforeWorldBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_BeforeWorldBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_BeforeWorldBossFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// add_type is optional field 3 and omitted when 0. A receiver that needs to tell type 0 apart
    /// from not set cannot do so from the wire.
    /// </summary>
    private static void Write(Net.C2S_BloodfightAddbuf instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_BloodfightAddbuf)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_BloodfightAddbuf), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.add_type;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Field 3 fills add_type. Other numbers are skipped, so a sender that adds fields does not
    /// break this reader.
    /// </summary>
    private static Net.C2S_BloodfightAddbuf Read(Net.C2S_BloodfightAddbuf instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_BloodfightAddbuf(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_BloodfightAddbuf(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_BloodfightAddbuf(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.add_type = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_BloodfightAddbuf(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_BloodfightAddbuf(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes pid, key, an optional is_win as field 3 and then each element of cardslots as a
    /// separate field 4 entry. Field 4 is not written when the list is null or empty.
    /// </summary>
    private static void Write(Net.C2S_BloodfightAfterFight instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_BloodfightAfterFight)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_BloodfightAfterFight), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        bool flag = instance.is_win;
        if (flag != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        }
        // A null list and an empty list both produce no field 4 entries, so they look the same on
        // the wire.
        System.Collections.Generic.List<Net.BloodCardSlot> val = instance.cardslots;
        if (val != null)
        {
            // Each element gets its own header. Two slots therefore appear as two consecutive
            // field 4 entries, not as one packed block.
            foreach (Net.BloodCardSlot slot in val)
            {
                // Field 4 with wire type String uses header 0x22 ((4 << 3) | 2), marking a
                // length-delimited payload that holds the nested slot.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested write so that the slot's bytes
                // get a length prefix. The token from StartSubItem must be handed to the matching
                // EndSubItem. A slot with only card_id 3 becomes 22 02 08 03.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(slot, dest);
                // The nested record writes only its non-default fields plus any stored extension
                // data, so an all-default slot becomes the two bytes 22 00.
                Write(slot, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Decodes pid, key and is_win directly. Field 4 entries are each decoded as a fresh
    /// BloodCardSlot, and consecutive field 4 entries are read in one pass.
    /// </summary>
    private static Net.C2S_BloodfightAfterFight Read(Net.C2S_BloodfightAfterFight instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_BloodfightAfterFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_BloodfightAfterFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_BloodfightAfterFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.is_win = source.ReadBoolean(); break;
                // The do-while reads one length-prefixed slot, then TryReadFieldHeader consumes
                // the next header only if it is another field 4 and otherwise leaves it for the
                // outer loop. Each element is read with a null target, so every slot is a new
                // object. The list variable starts as instance.cardslots and is replaced by a new
                // local list when that member is null.
                case 4: if (instance == null) { instance = new Net.C2S_BloodfightAfterFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } { System.Collections.Generic.List<Net.BloodCardSlot> list = instance.cardslots; if (list == null) list = new System.Collections.Generic.List<Net.BloodCardSlot>(); int fieldNumber = source.FieldNumber; do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); Net.BloodCardSlot slot = Read((Net.BloodCardSlot)null, source); ProtoBuf.ProtoReader.EndSubItem(token, source); list.Add(slot); } while (source.TryReadFieldHeader(fieldNumber)); } break;
                default: if (instance == null) { instance = new Net.C2S_BloodfightAfterFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_BloodfightAfterFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// pid and key only, with no optional members to check.
    /// </summary>
    private static void Write(Net.C2S_BloodfightChart instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_BloodfightChart)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_BloodfightChart), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }

    /// <summary>
    /// Restores pid and key and skips any other field number.
    /// </summary>
    private static Net.C2S_BloodfightChart Read(Net.C2S_BloodfightChart instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_BloodfightChart(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_BloodfightChart(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_BloodfightChart(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_BloodfightChart(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// pid and key only. The four-byte minimum applies here as in the other bare requests.
    /// </summary>
    private static void Write(Net.C2S_BloodfightMatch instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_BloodfightMatch)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_BloodfightMatch), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }

    /// <summary>
    /// Decodes the two standard fields. An empty payload still returns a constructed object.
    /// </summary>
    private static Net.C2S_BloodfightMatch Read(Net.C2S_BloodfightMatch instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_BloodfightMatch(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_BloodfightMatch(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_BloodfightMatch(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_BloodfightMatch(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// broad_cast_maxid is optional field 3 and dropped at zero. A value of 1000 adds 18 E8 07.
    /// </summary>
    private static void Write(Net.C2S_BroadcastGetList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_BroadcastGetList)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_BroadcastGetList), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.broad_cast_maxid;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Field 3 restores broad_cast_maxid. When it is missing, a merged instance keeps its previous
    /// maximum id.
    /// </summary>
    private static Net.C2S_BroadcastGetList Read(Net.C2S_BroadcastGetList instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_BroadcastGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_BroadcastGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_BroadcastGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.broad_cast_maxid = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_BroadcastGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_BroadcastGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// message goes out as field 3 and broad_cast_maxid as field 4, each only when set. With
    /// message "hi" and maxid 0, the tail is 1A 02 68 69.
    /// </summary>
    private static void Write(Net.C2S_BroadcastSendMessage instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_BroadcastSendMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_BroadcastSendMessage), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        global::System.String val = instance.message;
        // A null message and an empty message are both omitted, so a receiver cannot tell them
        // apart.
        if (val != null)
        {
            if (val != "")
            {
                // Header 0x1A is (3 << 3) | 2, a length-delimited field. WriteString writes the
                // UTF-8 byte count and then the bytes, so a non-ASCII character adds more than one
                // to the length.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        // broad_cast_maxid is placed after the string as field 4 (header 0x20), keeping field
        // numbers in ascending order.
        int num3 = instance.broad_cast_maxid;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Decodes pid, key, message and broad_cast_maxid. Unknown field numbers are skipped.
    /// </summary>
    private static Net.C2S_BroadcastSendMessage Read(Net.C2S_BroadcastSendMessage instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_BroadcastSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_BroadcastSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                // The string is stored only when ReadString returns non-null. An empty string read
                // from the wire does replace an existing message.
                case 3: if (instance == null) { instance = new Net.C2S_BroadcastSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); } { global::System.String val = source.ReadString(); if (val != null) instance.message = val; } break;
                case 4: if (instance == null) { instance = new Net.C2S_BroadcastSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.broad_cast_maxid = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_BroadcastSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_BroadcastSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// buy_type is optional field 3. Zero suppresses it, so a buy_type of 0 cannot be sent as an
    /// explicit value.
    /// </summary>
    private static void Write(Net.C2S_BuyMianzhanItem instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_BuyMianzhanItem)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_BuyMianzhanItem), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.buy_type;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Field 3 fills buy_type. Other fields are read into pid and key or skipped.
    /// </summary>
    private static Net.C2S_BuyMianzhanItem Read(Net.C2S_BuyMianzhanItem instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_BuyMianzhanItem(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_BuyMianzhanItem(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_BuyMianzhanItem(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.buy_type = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_BuyMianzhanItem(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_BuyMianzhanItem(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// mythshop_entry is optional field 3 and omitted at zero. Entry 130 encodes as 18 82 01.
    /// </summary>
    private static void Write(Net.C2S_BuyMythShopItem instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_BuyMythShopItem)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_BuyMythShopItem), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.mythshop_entry;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Restores mythshop_entry from field 3. When it is absent, a merged target keeps its own
    /// value.
    /// </summary>
    private static Net.C2S_BuyMythShopItem Read(Net.C2S_BuyMythShopItem instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_BuyMythShopItem(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_BuyMythShopItem(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_BuyMythShopItem(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.mythshop_entry = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_BuyMythShopItem(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_BuyMythShopItem(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// is_wenzhang is sent as field 3 only when true (18 01). A false flag leaves the message at
    /// pid and key.
    /// </summary>
    private static void Write(Net.C2S_BuyWenzhangLeftTime instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_BuyWenzhangLeftTime)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_BuyWenzhangLeftTime), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        bool flag = instance.is_wenzhang;
        if (flag != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        }
    }

    /// <summary>
    /// A false is_wenzhang never arrives on the wire, so the result reflects the target's starting
    /// value whenever field 3 is missing.
    /// </summary>
    private static Net.C2S_BuyWenzhangLeftTime Read(Net.C2S_BuyWenzhangLeftTime instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_BuyWenzhangLeftTime(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_BuyWenzhangLeftTime(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_BuyWenzhangLeftTime(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.is_wenzhang = source.ReadBoolean(); break;
                default: if (instance == null) { instance = new Net.C2S_BuyWenzhangLeftTime(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_BuyWenzhangLeftTime(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes pid and key, then each entry of cardids as its own field 3 varint and each entry of
    /// itemids as its own field 4 varint, in list order. For example, cardids [5, 300] becomes 18
    /// 05 18 AC 02.
    /// </summary>
    private static void Write(Net.C2S_CardDisassembly instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_CardDisassembly)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_CardDisassembly), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        // A null list writes nothing. An empty list also writes nothing, because the loop body
        // never runs.
        System.Collections.Generic.List<int> val = instance.cardids;
        if (val != null)
        {
            // Zero elements are still written. Unlike scalar fields, repeated entries are not
            // filtered by value, so [0] produces 18 00.
            foreach (int num3 in val)
            {
                // Every element repeats the field 3 header (0x18) because this writer uses the
                // unpacked form; n elements therefore cost at least 2n bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            }
        }
        // itemids follows all cardids entries, so the two lists never interleave on the wire.
        System.Collections.Generic.List<int> val2 = instance.itemids;
        if (val2 != null)
        {
            foreach (int num4 in val2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
            }
        }
    }

    /// <summary>
    /// Decodes pid and key, then collects cardids and itemids from either the unpacked form this
    /// class writes or the packed length-delimited form. Elements are appended to the list taken
    /// from the instance, after any values it already held.
    /// </summary>
    private static Net.C2S_CardDisassembly Read(Net.C2S_CardDisassembly instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_CardDisassembly(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_CardDisassembly(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                // With a varint wire type, elements are read one by one while the following
                // headers stay on field 3. With wire type String, the packed block is read until
                // its length is used up; for example, 1A 03 05 AC 02 yields 5 and 300. Either way
                // the list variable begins as instance.cardids, or as a new local list when that
                // member is null.
                case 3: if (instance == null) { instance = new Net.C2S_CardDisassembly(); ProtoBuf.ProtoReader.NoteObject(instance, source); } { System.Collections.Generic.List<int> list = instance.cardids; if (list == null) list = new System.Collections.Generic.List<int>(); if (source.WireType != ProtoBuf.WireType.String) { int fieldNumber = source.FieldNumber; do list.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNumber)); } else { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) list.Add(source.ReadInt32()); ProtoBuf.ProtoReader.EndSubItem(token, source); } } break;
                // Same dual handling for itemids on field 4. A packed block would arrive as header
                // 0x22 followed by its byte length.
                case 4: if (instance == null) { instance = new Net.C2S_CardDisassembly(); ProtoBuf.ProtoReader.NoteObject(instance, source); } { System.Collections.Generic.List<int> list = instance.itemids; if (list == null) list = new System.Collections.Generic.List<int>(); if (source.WireType != ProtoBuf.WireType.String) { int fieldNumber = source.FieldNumber; do list.Add(source.ReadInt32()); while (source.TryReadFieldHeader(fieldNumber)); } else { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) list.Add(source.ReadInt32()); ProtoBuf.ProtoReader.EndSubItem(token, source); } } break;
                default: if (instance == null) { instance = new Net.C2S_CardDisassembly(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_CardDisassembly(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// cardid (field 3) and next_evo_level (field 4) are each optional. Evolving card 12 to level 0
    /// sends only 18 0C after pid and key.
    /// </summary>
    private static void Write(Net.C2S_CardEvolution instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_CardEvolution)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_CardEvolution), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.cardid;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = instance.next_evo_level;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
    }

    /// <summary>
    /// Fields 3 and 4 restore cardid and next_evo_level. Either may be absent, and each missing one
    /// leaves its member unchanged.
    /// </summary>
    private static Net.C2S_CardEvolution Read(Net.C2S_CardEvolution instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_CardEvolution(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_CardEvolution(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_CardEvolution(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.cardid = source.ReadInt32(); break;
                case 4: if (instance == null) { instance = new Net.C2S_CardEvolution(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.next_evo_level = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_CardEvolution(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_CardEvolution(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// cardid and next_level are optional fields 3 and 4. With cardid 1 and next_level 130, the
    /// tail is 18 01 20 82 01.
    /// </summary>
    private static void Write(Net.C2S_CardLevup instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_CardLevup)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_CardLevup), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.cardid;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = instance.next_level;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
    }

    /// <summary>
    /// Decodes the four fields. A next_level of zero cannot be received explicitly, because the
    /// writer omits it.
    /// </summary>
    private static Net.C2S_CardLevup Read(Net.C2S_CardLevup instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_CardLevup(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_CardLevup(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_CardLevup(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.cardid = source.ReadInt32(); break;
                case 4: if (instance == null) { instance = new Net.C2S_CardLevup(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.next_level = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_CardLevup(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_CardLevup(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Only cardid beyond pid and key, written as field 3 when non-zero.
    /// </summary>
    private static void Write(Net.C2S_CardLevupAuto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_CardLevupAuto)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_CardLevupAuto), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.cardid;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Field 3 fills cardid. Anything else beyond pid and key is skipped.
    /// </summary>
    private static Net.C2S_CardLevupAuto Read(Net.C2S_CardLevupAuto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_CardLevupAuto(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_CardLevupAuto(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_CardLevupAuto(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.cardid = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_CardLevupAuto(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_CardLevupAuto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// slot and card_id are optional fields 3 and 4. Slot 0 is never sent, so a receiver starting
    /// from a fresh object reads it as its default.
    /// </summary>
    private static void Write(Net.C2S_CardPartner instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_CardPartner)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_CardPartner), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.slot;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = instance.card_id;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
    }

    /// <summary>
    /// Restores slot and card_id independently. A payload with card_id but no slot leaves slot at
    /// the target's prior value.
    /// </summary>
    private static Net.C2S_CardPartner Read(Net.C2S_CardPartner instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_CardPartner(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_CardPartner(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_CardPartner(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.slot = source.ReadInt32(); break;
                case 4: if (instance == null) { instance = new Net.C2S_CardPartner(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.card_id = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_CardPartner(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_CardPartner(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// cardid is optional field 3 and is_free is field 4, sent only when true. A free reset of card
    /// 7 adds 18 07 20 01.
    /// </summary>
    private static void Write(Net.C2S_CardReset instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_CardReset)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_CardReset), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.cardid;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        bool flag = instance.is_free;
        if (flag != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        }
    }

    /// <summary>
    /// Decodes cardid and is_free. As with the other flags, a false is_free is never present on the
    /// wire.
    /// </summary>
    private static Net.C2S_CardReset Read(Net.C2S_CardReset instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_CardReset(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_CardReset(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_CardReset(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.cardid = source.ReadInt32(); break;
                case 4: if (instance == null) { instance = new Net.C2S_CardReset(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.is_free = source.ReadBoolean(); break;
                default: if (instance == null) { instance = new Net.C2S_CardReset(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_CardReset(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// pid and key only. There are no optional members, so the encoding is fixed apart from varint
    /// widths.
    /// </summary>
    private static void Write(Net.C2S_ChartBattlePointTopList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_ChartBattlePointTopList)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_ChartBattlePointTopList), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }

    /// <summary>
    /// Reads pid and key and skips the rest.
    /// </summary>
    private static Net.C2S_ChartBattlePointTopList Read(Net.C2S_ChartBattlePointTopList instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_ChartBattlePointTopList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_ChartBattlePointTopList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_ChartBattlePointTopList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_ChartBattlePointTopList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes pid and key, then chart_type as field 3 through a fixed name-to-number table, then
    /// level_range as field 4 when non-zero.
    /// </summary>
    private static void Write(Net.C2S_ChartGetList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_ChartGetList)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_ChartGetList), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        // Values equal to default(Net.ChartType) are not written at all, so whichever member has
        // that value never appears on the wire, and a reader leaves its own chart_type unchanged.
        Net.ChartType val = instance.chart_type;
        if (val != default(Net.ChartType))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            // The wire numbers 0, 1 and 2 come from this switch, not from the enum's numeric
            // values. Renumbering the enum members leaves the encoding unchanged, while editing
            // these cases changes it.
            switch (val)
            {
                case Net.ChartType.Battle: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case Net.ChartType.PurpleSkill: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case Net.ChartType.Level: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                // Any value other than the three named members is reported through
                // ThrowEnumException.
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
            }
        }
        // level_range follows as field 4 (header 0x20) only when non-zero.
        int num3 = instance.level_range;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Decodes the standard fields, maps field 3 back through the same 0, 1, 2 table, and reads
    /// field 4 into level_range.
    /// </summary>
    private static Net.C2S_ChartGetList Read(Net.C2S_ChartGetList instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_ChartGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_ChartGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                // The varint is translated by explicit cases, so a wire value of 1 always becomes
                // PurpleSkill whatever number the enum assigns it. Values outside 0 to 2 go to
                // ThrowEnumException and are not stored.
                case 3: if (instance == null) { instance = new Net.C2S_ChartGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } { int value = source.ReadInt32(); switch (value) { case 0: instance.chart_type = Net.ChartType.Battle; break; case 1: instance.chart_type = Net.ChartType.PurpleSkill; break; case 2: instance.chart_type = Net.ChartType.Level; break; default: source.ThrowEnumException(typeof(Net.ChartType), value); break; } } break;
                case 4: if (instance == null) { instance = new Net.C2S_ChartGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.level_range = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_ChartGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_ChartGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes pid and key and, when chat_cursor is non-null, the cursor as a length-delimited field
    /// 3 sub-message.
    /// </summary>
    private static void Write(Net.C2S_ChatGetMessageList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_ChatGetMessageList)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_ChatGetMessageList), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        Net.ChatCursor val = instance.chat_cursor;
        // A null cursor omits field 3 entirely. A cursor whose three ids are all zero is still
        // sent, as the two bytes 1A 00.
        if (val != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            // The sub-item brackets give the cursor a length prefix. A cursor with only
            // world_maxid 12 becomes 1A 02 10 0C.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Decodes pid and key and merges field 3 into the existing chat_cursor when there is one, or
    /// into a new cursor otherwise.
    /// </summary>
    private static Net.C2S_ChatGetMessageList Read(Net.C2S_ChatGetMessageList instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_ChatGetMessageList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_ChatGetMessageList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                // Passing the current cursor to Read merges the incoming ids into it, so an id
                // missing from the sub-message keeps its old value. The cursor that comes back is
                // then stored on the instance.
                case 3: if (instance == null) { instance = new Net.C2S_ChatGetMessageList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } { Net.ChatCursor cursor = instance.chat_cursor; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); Net.ChatCursor readCursor = Read(cursor, source); ProtoBuf.ProtoReader.EndSubItem(token, source); if (readCursor != null) instance.chat_cursor = readCursor; } break;
                default: if (instance == null) { instance = new Net.C2S_ChatGetMessageList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_ChatGetMessageList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes pid and key, then chat_type (field 3, enum-mapped), message (field 4), to_player_id
    /// (field 5) and chat_cursor (field 6 sub-message), each omitted when at its default.
    /// </summary>
    private static void Write(Net.C2S_ChatSendMessage instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_ChatSendMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_ChatSendMessage), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        // The ChatType mapping sends Private as 0, World as 1 and Guild as 2; the default enum
        // value is skipped before the mapping runs.
        Net.ChatType val = instance.chat_type;
        if (val != default(Net.ChatType))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            switch (val)
            {
                case Net.ChatType.Private: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case Net.ChatType.World: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case Net.ChatType.Guild: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                // Values outside the three named members are reported through ThrowEnumException.
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
            }
        }
        // A null message and an empty message are both left off; a non-empty one goes out with
        // header 0x22 ((4 << 3) | 2).
        global::System.String val2 = instance.message;
        if (val2 != null)
        {
            if (val2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val2, dest);
            }
        }
        // to_player_id is field 5 (header 0x28) and is dropped at zero, so a message without a
        // recipient id carries no field 5.
        int num3 = instance.to_player_id;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        // The cursor rides as field 6 with header 0x32 ((6 << 3) | 2), followed by its byte
        // length.
        Net.ChatCursor val3 = instance.chat_cursor;
        if (val3 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
            Write(val3, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Decodes all six fields. The enum and the cursor go through the same mapping and merge logic
    /// as in the other chat requests.
    /// </summary>
    private static Net.C2S_ChatSendMessage Read(Net.C2S_ChatSendMessage instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_ChatSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_ChatSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                // Wire values 0 to 2 become Private, World or Guild. Anything else goes to
                // ThrowEnumException, and chat_type is not assigned.
                case 3: if (instance == null) { instance = new Net.C2S_ChatSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); } { int value = source.ReadInt32(); switch (value) { case 0: instance.chat_type = Net.ChatType.Private; break; case 1: instance.chat_type = Net.ChatType.World; break; case 2: instance.chat_type = Net.ChatType.Guild; break; default: source.ThrowEnumException(typeof(Net.ChatType), value); break; } } break;
                // Assigned only when ReadString yields a non-null value. An empty string on the
                // wire still overwrites the existing message.
                case 4: if (instance == null) { instance = new Net.C2S_ChatSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); } { global::System.String val = source.ReadString(); if (val != null) instance.message = val; } break;
                case 5: if (instance == null) { instance = new Net.C2S_ChatSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.to_player_id = source.ReadInt32(); break;
                // Merges into the current chat_cursor so that ids absent from the sub-message
                // survive, then stores the cursor that Read returns.
                case 6: if (instance == null) { instance = new Net.C2S_ChatSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); } { Net.ChatCursor cursor = instance.chat_cursor; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); Net.ChatCursor readCursor = Read(cursor, source); ProtoBuf.ProtoReader.EndSubItem(token, source); if (readCursor != null) instance.chat_cursor = readCursor; } break;
                default: if (instance == null) { instance = new Net.C2S_ChatSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_ChatSendMessage(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// pid and key only.
    /// </summary>
    private static void Write(Net.C2S_ChatSystemLogin instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_ChatSystemLogin)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_ChatSystemLogin), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }

    /// <summary>
    /// Reads the two standard fields; an empty payload produces a default object through the
    /// fallback.
    /// </summary>
    private static Net.C2S_ChatSystemLogin Read(Net.C2S_ChatSystemLogin instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_ChatSystemLogin(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_ChatSystemLogin(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_ChatSystemLogin(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_ChatSystemLogin(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// msg_type (field 3) and recv_pid (field 4) are optional ints, and msg (field 5, header 0x2A)
    /// is a string omitted when null or empty.
    /// </summary>
    private static void Write(Net.C2S_ChatSystemSend instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_ChatSystemSend)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_ChatSystemSend), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.msg_type;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = instance.recv_pid;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        // msg is the last field. A message with msg "ok" and no other optional values ends in 2A
        // 02 6F 6B.
        global::System.String val = instance.msg;
        if (val != null)
        {
            if (val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
    }

    /// <summary>
    /// Decodes msg_type, recv_pid and msg along with pid and key, and skips any other field.
    /// </summary>
    private static Net.C2S_ChatSystemSend Read(Net.C2S_ChatSystemSend instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_ChatSystemSend(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_ChatSystemSend(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_ChatSystemSend(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.msg_type = source.ReadInt32(); break;
                case 4: if (instance == null) { instance = new Net.C2S_ChatSystemSend(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.recv_pid = source.ReadInt32(); break;
                // A null result from ReadString leaves msg as it was. An empty string replaces it.
                case 5: if (instance == null) { instance = new Net.C2S_ChatSystemSend(); ProtoBuf.ProtoReader.NoteObject(instance, source); } { global::System.String val = source.ReadString(); if (val != null) instance.msg = val; } break;
                default: if (instance == null) { instance = new Net.C2S_ChatSystemSend(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_ChatSystemSend(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// pid and key only, with nothing optional to check.
    /// </summary>
    private static void Write(Net.C2S_CheckinRewardTaken instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_CheckinRewardTaken)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_CheckinRewardTaken), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }

    /// <summary>
    /// Restores pid and key and skips any other field number.
    /// </summary>
    private static Net.C2S_CheckinRewardTaken Read(Net.C2S_CheckinRewardTaken instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_CheckinRewardTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_CheckinRewardTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_CheckinRewardTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_CheckinRewardTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// pid and key only. The encoded bytes are the same shape as every other bare request in this
    /// model.
    /// </summary>
    private static void Write(Net.C2S_CleanArenaCd instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_CleanArenaCd)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_CleanArenaCd), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }

    /// <summary>
    /// Decodes the two standard fields.
    /// </summary>
    private static Net.C2S_CleanArenaCd Read(Net.C2S_CleanArenaCd instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_CleanArenaCd(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_CleanArenaCd(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_CleanArenaCd(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_CleanArenaCd(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// costdiamond_id is optional field 3 and omitted at zero.
    /// </summary>
    private static void Write(Net.C2S_CostdiamondTaken instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_CostdiamondTaken)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_CostdiamondTaken), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.costdiamond_id;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Field 3 fills costdiamond_id. When it is absent, the target keeps its current value.
    /// </summary>
    private static Net.C2S_CostdiamondTaken Read(Net.C2S_CostdiamondTaken instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_CostdiamondTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_CostdiamondTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_CostdiamondTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.costdiamond_id = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_CostdiamondTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_CostdiamondTaken(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// playerName is field 3 (string, omitted when null or empty) and create_entry is field 4
    /// (omitted at zero). With name "ab" and entry 2, the tail is 1A 02 61 62 20 02.
    /// </summary>
    private static void Write(Net.C2S_CreateChar instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_CreateChar)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_CreateChar), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        global::System.String val = instance.playerName;
        if (val != null)
        {
            // An empty name sends no field 3. A receiver starting from a fresh object then sees
            // the constructor default, not an empty string.
            if (val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        int num3 = instance.create_entry;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Decodes playerName and create_entry. An empty string on the wire does replace a name already
    /// on the instance.
    /// </summary>
    private static Net.C2S_CreateChar Read(Net.C2S_CreateChar instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_CreateChar(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_CreateChar(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                // Only a non-null read result is stored, so a merged instance keeps its name when
                // ReadString returns null.
                case 3: if (instance == null) { instance = new Net.C2S_CreateChar(); ProtoBuf.ProtoReader.NoteObject(instance, source); } { global::System.String val = source.ReadString(); if (val != null) instance.playerName = val; } break;
                case 4: if (instance == null) { instance = new Net.C2S_CreateChar(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.create_entry = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_CreateChar(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_CreateChar(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// guildname is the only optional member, written as a length-prefixed UTF-8 string on field 3
    /// when it is neither null nor empty.
    /// </summary>
    private static void Write(Net.C2S_CreateGuild instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_CreateGuild)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_CreateGuild), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        global::System.String val = instance.guildname;
        if (val != null)
        {
            if (val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
    }

    /// <summary>
    /// Field 3 is read as a string and stored when non-null. Other unknown fields are skipped.
    /// </summary>
    private static Net.C2S_CreateGuild Read(Net.C2S_CreateGuild instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_CreateGuild(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_CreateGuild(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_CreateGuild(); ProtoBuf.ProtoReader.NoteObject(instance, source); } { global::System.String val = source.ReadString(); if (val != null) instance.guildname = val; } break;
                default: if (instance == null) { instance = new Net.C2S_CreateGuild(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_CreateGuild(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// task_exchange_entry is written as field 3 even when it is 0, so every message has exactly
    /// three fields.
    /// </summary>
    private static void Write(Net.C2S_DailyTaskExchange instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_DailyTaskExchange)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_DailyTaskExchange), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.task_exchange_entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }

    /// <summary>
    /// Decodes the three fields. Because the writer always sends field 3, a payload from it sets
    /// the entry even when the value is 0.
    /// </summary>
    private static Net.C2S_DailyTaskExchange Read(Net.C2S_DailyTaskExchange instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_DailyTaskExchange(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_DailyTaskExchange(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_DailyTaskExchange(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.task_exchange_entry = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_DailyTaskExchange(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_DailyTaskExchange(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// duobao_entry is unconditional field 3, so an entry of 0 is sent explicitly as 18 00.
    /// </summary>
    private static void Write(Net.C2S_DuobaoCombine instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_DuobaoCombine)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_DuobaoCombine), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.duobao_entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }

    /// <summary>
    /// Restores pid, key and duobao_entry. With this writer, all three are always present.
    /// </summary>
    private static Net.C2S_DuobaoCombine Read(Net.C2S_DuobaoCombine instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_DuobaoCombine(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_DuobaoCombine(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_DuobaoCombine(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.duobao_entry = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_DuobaoCombine(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_DuobaoCombine(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Same layout as the plain combine request: field 3 duobao_entry with no default check.
    /// </summary>
    private static void Write(Net.C2S_DuobaoCombineAuto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_DuobaoCombineAuto)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_DuobaoCombineAuto), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.duobao_entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }

    /// <summary>
    /// Reads fields 1 to 3 and skips everything else.
    /// </summary>
    private static Net.C2S_DuobaoCombineAuto Read(Net.C2S_DuobaoCombineAuto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_DuobaoCombineAuto(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_DuobaoCombineAuto(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_DuobaoCombineAuto(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.duobao_entry = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_DuobaoCombineAuto(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_DuobaoCombineAuto(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// duobao_entry, cost_item_entry and player_id (fields 3 to 5) are always written, and
    /// fight_count (field 6) only when non-zero. An all-zero message is therefore ten bytes: 08 00
    /// 10 00 18 00 20 00 28 00.
    /// </summary>
    private static void Write(Net.C2S_DuobaoFight instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_DuobaoFight)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_DuobaoFight), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.duobao_entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = instance.cost_item_entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        int num5 = instance.player_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        // fight_count uses header 0x30 ((6 << 3) | 0). A count of 0 is left off, unlike the three
        // fields above it.
        int num6 = instance.fight_count;
        if (num6 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
    }

    /// <summary>
    /// Decodes all six fields. Only fight_count can be missing from this writer's output, so only
    /// it can keep a stale value on a merged instance.
    /// </summary>
    private static Net.C2S_DuobaoFight Read(Net.C2S_DuobaoFight instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_DuobaoFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_DuobaoFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_DuobaoFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.duobao_entry = source.ReadInt32(); break;
                case 4: if (instance == null) { instance = new Net.C2S_DuobaoFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.cost_item_entry = source.ReadInt32(); break;
                case 5: if (instance == null) { instance = new Net.C2S_DuobaoFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.player_id = source.ReadInt32(); break;
                case 6: if (instance == null) { instance = new Net.C2S_DuobaoFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.fight_count = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_DuobaoFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_DuobaoFight(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// duobao_entry (field 3) and cost_item_entry (field 4) are both unconditional, so the message
    /// always has four fields.
    /// </summary>
    private static void Write(Net.C2S_DuobaoGetList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_DuobaoGetList)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_DuobaoGetList), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.duobao_entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = instance.cost_item_entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
    }

    /// <summary>
    /// Reads fields 1 to 4 and skips any other number.
    /// </summary>
    private static Net.C2S_DuobaoGetList Read(Net.C2S_DuobaoGetList instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_DuobaoGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_DuobaoGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_DuobaoGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.duobao_entry = source.ReadInt32(); break;
                case 4: if (instance == null) { instance = new Net.C2S_DuobaoGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.cost_item_entry = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_DuobaoGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_DuobaoGetList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// item_entry is field 3 and is always written, even when 0.
    /// </summary>
    private static void Write(Net.C2S_DuobaoUseMianzhan instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_DuobaoUseMianzhan)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_DuobaoUseMianzhan), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.item_entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }

    /// <summary>
    /// Restores pid, key and item_entry.
    /// </summary>
    private static Net.C2S_DuobaoUseMianzhan Read(Net.C2S_DuobaoUseMianzhan instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_DuobaoUseMianzhan(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_DuobaoUseMianzhan(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_DuobaoUseMianzhan(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.item_entry = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_DuobaoUseMianzhan(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_DuobaoUseMianzhan(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// fight_arenaid is optional field 3 and dropped at zero.
    /// </summary>
    private static void Write(Net.C2S_EnterArena instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_EnterArena)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_EnterArena), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.fight_arenaid;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
    }

    /// <summary>
    /// Field 3 fills fight_arenaid. When it is absent, a merged target keeps its current id.
    /// </summary>
    private static Net.C2S_EnterArena Read(Net.C2S_EnterArena instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_EnterArena(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_EnterArena(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_EnterArena(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.fight_arenaid = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_EnterArena(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_EnterArena(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// quest_entry (field 3) and current_deckid (field 4) are optional. Entering quest 200 with
    /// deck 0 adds 18 C8 01 and nothing for the deck.
    /// </summary>
    private static void Write(Net.C2S_EnterQuest instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_EnterQuest)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_EnterQuest), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.quest_entry;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = instance.current_deckid;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
    }

    /// <summary>
    /// Decodes the four fields. Either optional field may be missing independently.
    /// </summary>
    private static Net.C2S_EnterQuest Read(Net.C2S_EnterQuest instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_EnterQuest(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_EnterQuest(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_EnterQuest(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.quest_entry = source.ReadInt32(); break;
                case 4: if (instance == null) { instance = new Net.C2S_EnterQuest(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.current_deckid = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_EnterQuest(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_EnterQuest(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// cardid is field 3 and is written unconditionally, so a zero cardid is still sent as 18 00.
    /// </summary>
    private static void Write(Net.C2S_EquipmentAutoSlot instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.C2S_EquipmentAutoSlot)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.C2S_EquipmentAutoSlot), instance.GetType());
        int num = instance.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.cardid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }

    /// <summary>
    /// Reads pid, key and cardid and skips other field numbers.
    /// </summary>
    private static Net.C2S_EquipmentAutoSlot Read(Net.C2S_EquipmentAutoSlot instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.C2S_EquipmentAutoSlot(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.C2S_EquipmentAutoSlot(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.key = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.C2S_EquipmentAutoSlot(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.cardid = source.ReadInt32(); break;
                default: if (instance == null) { instance = new Net.C2S_EquipmentAutoSlot(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.SkipField(); break;
            }
        if (instance == null) { instance = new Net.C2S_EquipmentAutoSlot(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// The nested slot record has no pid or key. card_id, hp, pilao and is_dead are written only
    /// when set, followed by any extension data held on the instance.
    /// </summary>
    private static void Write(Net.BloodCardSlot instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.BloodCardSlot)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.BloodCardSlot), instance.GetType());
        // Field numbering restarts at 1 inside the sub-message, so these headers (0x08, 0x10,
        // 0x18, 0x20) do not clash with the enclosing message's fields.
        int num = instance.card_id;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = instance.hp;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = instance.pilao;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        bool flag = instance.is_dead;
        if (flag != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        }
        // Fields kept from an earlier read are re-emitted after the four known fields, so an
        // unknown field that originally came first ends up last on the wire.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the four known fields. Any other field is kept on the instance as extension data,
    /// not discarded, which lets a later Write send it back out.
    /// </summary>
    private static Net.BloodCardSlot Read(Net.BloodCardSlot instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.BloodCardSlot(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.card_id = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.BloodCardSlot(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.hp = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.BloodCardSlot(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.pilao = source.ReadInt32(); break;
                case 4: if (instance == null) { instance = new Net.BloodCardSlot(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.is_dead = source.ReadBoolean(); break;
                // Unlike the request readers, which drop unknown fields through SkipField, this
                // branch stores the raw field on the instance through AppendExtensionData.
                default: if (instance == null) { instance = new Net.BloodCardSlot(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.AppendExtensionData(instance); break;
            }
        if (instance == null) { instance = new Net.BloodCardSlot(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Always writes a field 1 header and then the mapped wire number, even for the default member.
    /// This differs from the member-field path inside the chart request, which omits the default.
    /// </summary>
    private static void Write(Net.ChartType instance, ProtoWriter dest)
    {
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (instance)
            {
                case Net.ChartType.Battle: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case Net.ChartType.PurpleSkill: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case Net.ChartType.Level: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                // Values outside the three named members go to ThrowEnumException and do not get a
                // wire number.
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance); break;
            }
        }
    }

    /// <summary>
    /// Reads a bare varint at the reader's current position without consuming a field header, and
    /// maps it to a member. The instance argument plays no part in the result.
    /// </summary>
    private static Net.ChartType Read(Net.ChartType instance, ProtoReader source)
    {
        // This initial value is returned only if a mapped case replaces it. The default branch
        // passes unknown numbers to ThrowEnumException.
        Net.ChartType result = default(Net.ChartType);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0: result = Net.ChartType.Battle; break;
            case 1: result = Net.ChartType.PurpleSkill; break;
            case 2: result = Net.ChartType.Level; break;
            // For example, a wire value of 3 matches no case and is reported with the enum type
            // and the number 3.
            default: source.ThrowEnumException(typeof(Net.ChartType), value); break;
        }
        return result;
    }

    /// <summary>
    /// The cursor's three ids are independent optional fields (1 to 3), each omitted at zero,
    /// followed by any stored extension data.
    /// </summary>
    private static void Write(Net.ChatCursor instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.ChatCursor)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.ChatCursor), instance.GetType());
        int num = instance.private_maxid;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = instance.world_maxid;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = instance.guild_maxid;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        // Unknown fields captured by Read are written back here, after the known ids.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Merges private_maxid, world_maxid and guild_maxid into the given cursor, or into a new one
    /// when instance is null. Unknown fields are kept as extension data.
    /// </summary>
    private static Net.ChatCursor Read(Net.ChatCursor instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1: if (instance == null) { instance = new Net.ChatCursor(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.private_maxid = source.ReadInt32(); break;
                case 2: if (instance == null) { instance = new Net.ChatCursor(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.world_maxid = source.ReadInt32(); break;
                case 3: if (instance == null) { instance = new Net.ChatCursor(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance.guild_maxid = source.ReadInt32(); break;
                // Storing unrecognised fields on the cursor lets it be read and written again
                // without losing them.
                default: if (instance == null) { instance = new Net.ChatCursor(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.AppendExtensionData(instance); break;
            }
        if (instance == null) { instance = new Net.ChatCursor(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes header 1 and then 0, 1 or 2 for Private, World or Guild, with no check for the
    /// default member.
    /// </summary>
    private static void Write(Net.ChatType instance, ProtoWriter dest)
    {
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (instance)
            {
                case Net.ChatType.Private: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case Net.ChatType.World: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case Net.ChatType.Guild: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                // An undefined ChatType value is passed to ThrowEnumException and is not written
                // as a number.
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance); break;
            }
        }
    }

    /// <summary>
    /// Decodes one bare varint into a ChatType through the fixed table. Whatever instance is passed
    /// in is ignored.
    /// </summary>
    private static Net.ChatType Read(Net.ChatType instance, ProtoReader source)
    {
        // Only the three mapped cases replace this starting value before it is returned.
        Net.ChatType result = default(Net.ChatType);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0: result = Net.ChatType.Private; break;
            case 1: result = Net.ChatType.World; break;
            case 2: result = Net.ChatType.Guild; break;
            // Wire values outside 0 to 2 are passed to ThrowEnumException with the enum type and
            // the offending number.
            default: source.ThrowEnumException(typeof(Net.ChatType), value); break;
        }
        return result;
    }
}
