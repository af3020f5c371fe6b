/*
 * Maps message and enum types to integer keys and encodes or decodes each of them in the protobuf
 * wire format through protobuf-net's ProtoWriter and ProtoReader. GetKeyImpl turns a Type into its
 * position in knownTypes. Serialize and Deserialize then switch on that same key to reach a
 * type-specific Write or Read overload, so a type's index in knownTypes and its case number must
 * stay in step. Message writers emit numbered field headers and values, then any extension data
 * kept from an earlier read. Message readers loop over field headers, create the target when first
 * needed and keep unrecognised fields as extension data, while enum readers and writers handle one
 * varint and throw on unlisted values.
 */
using System;
using System.Collections;
using Net;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_4 : TypeModel
{
    /// <summary>
    /// Produces the key that Serialize and Deserialize switch on, so the position of each type in
    /// knownTypes must equal the case number used for it below; for example, ChatUser must sit at
    /// index 98 to reach its writer and reader.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        // IList.IndexOf compares with Equals and returns -1 for a type that is not in the list;
        // that key matches no case in Serialize and falls to the default in Deserialize, which
        // returns null.
        return ((IList)knownTypes).IndexOf(type);
    }
    /// <summary>
    /// Encodes a ChatUser as fields 1 to 4, skipping any field that holds its default value, so a
    /// ChatUser with every field at its default produces no field bytes of its own.
    /// </summary>
    static void Write(ChatUser obj, ProtoWriter writer)
    {
        // Only the exact ChatUser type is accepted; a derived instance throws here, because this
        // writer knows only ChatUser's four fields and would silently drop anything a subtype
        // adds.
        if(obj.GetType() != typeof(ChatUser)) ThrowUnexpectedSubtype(typeof(ChatUser), obj.GetType());
        {
            string val = obj.player_name;
            // Both null and the empty string are skipped, so a reader sees no field 1 in either
            // case; ChatUser's Read then leaves player_name at whatever value the object already
            // holds.
            if (val != default(string) && val != "")
            {
                // A field header packs the field number and wire type into one varint: (1 << 3) |
                // 2 = 10 for this length-delimited string, and field 2 as a varint gives (2 << 3)
                // | 0 = 16.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(val, writer);
            }
        }
        {
            int val = obj.pid;
            // Zero is treated as absent and is not written; a negative pid is written as a varint
            // sign-extended to 64 bits, which takes ten bytes under the protobuf encoding of
            // int32.
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.vip_lv;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.card_entry;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        // Writes back any unknown fields that an earlier Read stored on this object through
        // reader.AppendExtensionData, so fields this model does not know survive a read-then-write
        // round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same pattern as the ChatUser writer: fields 1 to 4 are each written only when non-default,
    /// followed by any stored extension data.
    /// </summary>
    static void Write(CostDiamondSlot obj, ProtoWriter writer)
    {
        // Rejects subclasses for the same reason as the ChatUser writer: only CostDiamondSlot's
        // own four fields would be encoded.
        if(obj.GetType() != typeof(CostDiamondSlot)) ThrowUnexpectedSubtype(typeof(CostDiamondSlot), obj.GetType());
        {
            int val = obj.costdiamond_id;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.diamond;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            bool val = obj.is_taken;
            // A false is_taken is omitted entirely; a true one is written as a varint, with header
            // (3 << 3) | 0 = 24 followed by the value 1.
            if (val != default(bool))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            int val = obj.drop_template;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Unlike the other message writers here, MythWeapon writes all four fields on every call with
    /// no default check, so even an object with weaponid 0 and all quests false emits four headers
    /// and four zero values.
    /// </summary>
    static void Write(MythWeapon obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(MythWeapon)) ThrowUnexpectedSubtype(typeof(MythWeapon), obj.GetType());
        {
            // No default check: weaponid 0 still produces header byte 8 followed by value byte 0.
            int val = obj.weaponid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        {
            bool val = obj.quest1;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val, writer);
        }
        {
            bool val = obj.quest2;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val, writer);
        }
        {
            bool val = obj.quest3;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val, writer);
        }
        // Extension data is appended after the four known fields, matching the ordering used by
        // the other writers.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Encodes a GuildLogType as a varint under field number 1; only the four listed members can be
    /// written.
    /// </summary>
    static void Write(GuildLogType val, ProtoWriter writer)
    {
        // The header is written before the value is checked, so an unlisted value throws after the
        // header is already in the output.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch(val)
        {
            case GuildLogType.member_join:
                ProtoWriter.WriteInt32((int)GuildLogType.member_join, writer);
                break;
            case GuildLogType.member_leave:
                ProtoWriter.WriteInt32((int)GuildLogType.member_leave, writer);
                break;
            case GuildLogType.bloodfight:
                ProtoWriter.WriteInt32((int)GuildLogType.bloodfight, writer);
                break;
            case GuildLogType.change_job:
                ProtoWriter.WriteInt32((int)GuildLogType.change_job, writer);
                break;
            // Any other value, such as an int cast to GuildLogType that matches none of the cases
            // above, throws instead of being written as a raw number.
            default:
                ProtoWriter.ThrowEnumException(writer, val);
                break;
        }
    }
    /// <summary>
    /// Encodes a selveVanSlot as item_entry in field 1 and slot_index in field 2, each omitted when
    /// zero, followed by any stored extension data.
    /// </summary>
    static void Write(selveVanSlot obj, ProtoWriter writer)
    {
        // Exact-type check; a derived instance throws rather than being written with only these
        // two fields.
        if(obj.GetType() != typeof(selveVanSlot)) ThrowUnexpectedSubtype(typeof(selveVanSlot), obj.GetType());
        {
            int val = obj.item_entry;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.slot_index;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Encodes an EquipRefactorType as a varint under field 1, accepting only its seven listed
    /// members.
    /// </summary>
    static void Write(EquipRefactorType val, ProtoWriter writer)
    {
        // As with GuildLogType, the header goes out before the switch, so a rejected value fails
        // after the header has been written.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch(val)
        {
            case EquipRefactorType.EquipRefactorType_Weapon:
                ProtoWriter.WriteInt32((int)EquipRefactorType.EquipRefactorType_Weapon, writer);
                break;
            case EquipRefactorType.EquipRefactorType_Armour:
                ProtoWriter.WriteInt32((int)EquipRefactorType.EquipRefactorType_Armour, writer);
                break;
            case EquipRefactorType.EquipRefactorType_Ring:
                ProtoWriter.WriteInt32((int)EquipRefactorType.EquipRefactorType_Ring, writer);
                break;
            case EquipRefactorType.EquipRefactorType_Shoe:
                ProtoWriter.WriteInt32((int)EquipRefactorType.EquipRefactorType_Shoe, writer);
                break;
            case EquipRefactorType.EquipRefactorType_Card:
                ProtoWriter.WriteInt32((int)EquipRefactorType.EquipRefactorType_Card, writer);
                break;
            case EquipRefactorType.EquipRefactorType_Myth_Weapon:
                ProtoWriter.WriteInt32((int)EquipRefactorType.EquipRefactorType_Myth_Weapon, writer);
                break;
            case EquipRefactorType.EquipRefactorType_Myth_Wing:
                ProtoWriter.WriteInt32((int)EquipRefactorType.EquipRefactorType_Myth_Wing, writer);
                break;
            // Values outside the seven members throw rather than being written as their raw
            // integer.
            default:
                ProtoWriter.ThrowEnumException(writer, val);
                break;
        }
    }
    /// <summary>
    /// Dispatches on the key from GetKeyImpl to the Write overload for that type; the cast must
    /// match the type at that index in knownTypes, or it throws InvalidCastException.
    /// </summary>
    protected internal override void Serialize(int key, object value, ProtoWriter writer)
    {
        // There is no default case, so a key outside 0 to 103 returns without writing anything and
        // without raising an error.
        switch(key)
        {
            case 0: Write((C2S_WenzhangClearCd)value, writer); return;
            case 1: Write((C2S_WenzhangSwipe)value, writer); return;
            case 2: Write((C2S_WorldBossAddBuff)value, writer); return;
            case 3: Write((C2S_WorldBossClearCd)value, writer); return;
            case 4: Write((C2S_WorldBossGetRank)value, writer); return;
            case 5: Write((C2S_WorldBossTakenBox)value, writer); return;
            case 6: Write((C2S_DorsavikAddDiamond)value, writer); return;
            case 7: Write((C2S_DorsavikEventTaken)value, writer); return;
            // Keys whose Write overload takes the value directly, as with OpcodeType here, receive
            // an unboxing cast, which throws NullReferenceException if value is null.
            case 8: Write((OpcodeType)value, writer); return;
            case 9: Write((S2C_AddStaminaByEat)value, writer); return;
            case 10: Write((S2C_AfterArenaFight)value, writer); return;
            case 11: Write((S2C_AfterGroupPvpFight)value, writer); return;
            case 12: Write((S2C_AfterGuildBossFight)value, writer); return;
            case 13: Write((S2C_AfterGuildWarFight)value, writer); return;
            case 14: Write((S2C_AfterTowerFight)value, writer); return;
            case 15: Write((S2C_AfterWorldBoss)value, writer); return;
            case 16: Write((S2C_AllBuyTaken)value, writer); return;
            case 17: Write((S2C_AllLoginTaken)value, writer); return;
            case 18: Write((S2C_ApplyGuild)value, writer); return;
            case 19: Write((S2C_ArenaTopList)value, writer); return;
            case 20: Write((S2C_AutoSkillLevelup)value, writer); return;
            case 21: Write((S2C_BeforeGuildBossFight)value, writer); return;
            case 22: Write((S2C_BeforePurchase)value, writer); return;
            case 23: Write((S2C_BeforeWorldBossFight)value, writer); return;
            case 24: Write((S2C_BloddfightAfterFight)value, writer); return;
            case 25: Write((S2C_BloodfightAddbuf)value, writer); return;
            case 26: Write((S2C_BloodfightChart)value, writer); return;
            case 27: Write((S2C_BloodfightMatch)value, writer); return;
            case 28: Write((S2C_BroadcastGetList)value, writer); return;
            case 29: Write((S2C_BroadcastSendMessage)value, writer); return;
            case 30: Write((S2C_BuyMianzhanItem)value, writer); return;
            case 31: Write((S2C_BuyMythShopItem)value, writer); return;
            case 32: Write((S2C_BuyWenzhangLeftTime)value, writer); return;
            case 33: Write((S2C_CardDisassembly)value, writer); return;
            case 34: Write((S2C_CardEvolution)value, writer); return;
            case 35: Write((S2C_CardLevup)value, writer); return;
            case 36: Write((S2C_CardLevupAuto)value, writer); return;
            case 37: Write((S2C_CardPartner)value, writer); return;
            case 38: Write((S2C_CardReset)value, writer); return;
            case 39: Write((S2C_ChartBattlePointTopList)value, writer); return;
            case 40: Write((S2C_ChartGetList)value, writer); return;
            case 41: Write((S2C_ChatGetMessageList)value, writer); return;
            case 42: Write((S2C_ChatSendMessage)value, writer); return;
            case 43: Write((S2C_ChatSystemLogin)value, writer); return;
            case 44: Write((S2C_ChatSystemSend)value, writer); return;
            case 45: Write((S2C_CheckinRewardTaken)value, writer); return;
            case 46: Write((S2C_CleanArenaCd)value, writer); return;
            case 47: Write((S2C_CostdiamondTaken)value, writer); return;
            case 48: Write((S2C_CreateChar)value, writer); return;
            case 49: Write((S2C_CreateGuild)value, writer); return;
            case 50: Write((S2C_DailyTaskExchange)value, writer); return;
            case 51: Write((ErrorCode)value, writer); return;
            case 52: Write((AutoGenerateInfo)value, writer); return;
            case 53: Write((EatEvent)value, writer); return;
            case 54: Write((PromptDot)value, writer); return;
            case 55: Write((broad_message)value, writer); return;
            case 56: Write((DropReward)value, writer); return;
            case 57: Write((GuildBossInfo)value, writer); return;
            case 58: Write((GuildWarInfo)value, writer); return;
            case 59: Write((Tower_Rush)value, writer); return;
            case 60: Write((WorldBoss_Event)value, writer); return;
            case 61: Write((AllBuyEvent)value, writer); return;
            case 62: Write((AllLogin_Event)value, writer); return;
            case 63: Write((Guild)value, writer); return;
            case 64: Write((ArenaPlayer)value, writer); return;
            case 65: Write((CardFull)value, writer); return;
            case 66: Write((Item)value, writer); return;
            case 67: Write((BloodFight_Event)value, writer); return;
            case 68: Write((BloodFight_Rank)value, writer); return;
            case 69: Write((Friend)value, writer); return;
            case 70: Write((BloodfightAddBuf)value, writer); return;
            case 71: Write((ChatMessage)value, writer); return;
            case 72: Write((MythShopItem)value, writer); return;
            case 73: Write((Weapon)value, writer); return;
            case 74: Write((Equipment)value, writer); return;
            case 75: Write((WenzhangEvent)value, writer); return;
            case 76: Write((TieKuangEvent)value, writer); return;
            case 77: Write((CardPartner)value, writer); return;
            case 78: Write((ChartBattlePointPlayer)value, writer); return;
            case 79: Write((ChartType)value, writer); return;
            case 80: Write((ChartPlayer)value, writer); return;
            case 81: Write((ChartGuild)value, writer); return;
            case 82: Write((ChatMessageGroup)value, writer); return;
            case 83: Write((ChatMsg)value, writer); return;
            case 84: Write((checkinReward)value, writer); return;
            case 85: Write((CostDiamondEvent)value, writer); return;
            case 86: Write((FullWeapon)value, writer); return;
            case 87: Write((Tower_Rush_Record)value, writer); return;
            case 88: Write((AllBuySlot)value, writer); return;
            case 89: Write((CardWeapon)value, writer); return;
            case 90: Write((GuildMember)value, writer); return;
            case 91: Write((GuildLog)value, writer); return;
            case 92: Write((Card)value, writer); return;
            case 93: Write((selveVanCard)value, writer); return;
            case 94: Write((BloodCardSlot)value, writer); return;
            case 95: Write((PlatformType)value, writer); return;
            case 96: Write((EquipRefactor)value, writer); return;
            case 97: Write((ChatCursor)value, writer); return;
            case 98: Write((ChatUser)value, writer); return;
            case 99: Write((CostDiamondSlot)value, writer); return;
            case 100: Write((MythWeapon)value, writer); return;
            case 101: Write((GuildLogType)value, writer); return;
            case 102: Write((selveVanSlot)value, writer); return;
            case 103: Write((EquipRefactorType)value, writer); return;
        }
    }
    /// <summary>
    /// Lets Deserialize pass key 8 an untyped value: a null becomes default(OpcodeType) instead of
    /// reaching an unboxing cast, and the result is boxed back to object.
    /// </summary>
    internal static object _8(object obj, ProtoReader reader)
    {
        return Read(obj == null ? default(OpcodeType) : (OpcodeType)obj, reader);
    }
    /// <summary>
    /// Decodes ChatUser fields until ReadFieldHeader returns zero or less, either filling the
    /// instance passed in or creating a new one; passing an existing object merges the read fields
    /// over its current values.
    /// </summary>
    static ChatUser Read(ChatUser obj, ProtoReader reader)
    {
    int fieldNumber;
        // Each iteration reads one header; the switch must consume that field's value, either by
        // reading it or by handing it to AppendExtensionData, before the next header can be read.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // The object is created lazily on the first field and registered with
                    // NoteObject right away, so the reader can track it before any of its values
                    // are assigned.
                    if(obj == null) { obj = new ChatUser(); ProtoReader.NoteObject(obj, reader); }
                    {
                        string val = reader.ReadString();
                        // The assignment is skipped only when ReadString returns null; an empty
                        // string still overwrites player_name.
                        if(val != default(string)) obj.player_name = val;
                    }
                    break;
                case 2:
                    if(obj == null) { obj = new ChatUser(); ProtoReader.NoteObject(obj, reader); }
                    // Repeated field numbers are not rejected: if field 2 appears twice, the later
                    // value wins.
                    obj.pid = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) { obj = new ChatUser(); ProtoReader.NoteObject(obj, reader); }
                    obj.vip_lv = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null) { obj = new ChatUser(); ProtoReader.NoteObject(obj, reader); }
                    obj.card_entry = reader.ReadInt32();
                    break;
                // Field numbers 5 and above, or any other number not listed, are kept as extension
                // data on the object rather than discarded, which is what lets AppendExtensionData
                // in Write emit them again.
                default:
                    if(obj == null) { obj = new ChatUser(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        // A message with no fields, or an empty body, still yields a new ChatUser with default
        // values rather than null.
        if(obj == null) { obj = new ChatUser(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Same read loop as ChatUser for CostDiamondSlot's four fields: lazy creation and
    /// registration, unknown fields kept as extension data, and a new instance when no field
    /// arrives.
    /// </summary>
    static CostDiamondSlot Read(CostDiamondSlot obj, ProtoReader reader)
    {
    int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { obj = new CostDiamondSlot(); ProtoReader.NoteObject(obj, reader); }
                    obj.costdiamond_id = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new CostDiamondSlot(); ProtoReader.NoteObject(obj, reader); }
                    obj.diamond = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) { obj = new CostDiamondSlot(); ProtoReader.NoteObject(obj, reader); }
                    // A missing field 3 leaves is_taken unchanged, so reading into a fresh object
                    // gives false, which matches the writer omitting false values.
                    obj.is_taken = reader.ReadBoolean();
                    break;
                case 4:
                    if(obj == null) { obj = new CostDiamondSlot(); ProtoReader.NoteObject(obj, reader); }
                    obj.drop_template = reader.ReadInt32();
                    break;
                default:
                    if(obj == null) { obj = new CostDiamondSlot(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if(obj == null) { obj = new CostDiamondSlot(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Reads MythWeapon's four fields with the same loop. Because the writer always emits all four,
    /// a round trip normally sets every field here.
    /// </summary>
    static MythWeapon Read(MythWeapon obj, ProtoReader reader)
    {
    int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { obj = new MythWeapon(); ProtoReader.NoteObject(obj, reader); }
                    obj.weaponid = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new MythWeapon(); ProtoReader.NoteObject(obj, reader); }
                    obj.quest1 = reader.ReadBoolean();
                    break;
                case 3:
                    if(obj == null) { obj = new MythWeapon(); ProtoReader.NoteObject(obj, reader); }
                    obj.quest2 = reader.ReadBoolean();
                    break;
                case 4:
                    if(obj == null) { obj = new MythWeapon(); ProtoReader.NoteObject(obj, reader); }
                    obj.quest3 = reader.ReadBoolean();
                    break;
                default:
                    if(obj == null) { obj = new MythWeapon(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if(obj == null) { obj = new MythWeapon(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Decodes one varint into a GuildLogType; the incoming val is used only if the raw value is
    /// rejected.
    /// </summary>
    static GuildLogType Read(GuildLogType val, ProtoReader reader)
    {
        // Reads the enum value itself, with no field-header loop; the raw number is checked
        // against the listed members before it is converted.
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case (int)GuildLogType.member_join:
                val = GuildLogType.member_join;
                break;
            case (int)GuildLogType.member_leave:
                val = GuildLogType.member_leave;
                break;
            case (int)GuildLogType.bloodfight:
                val = GuildLogType.bloodfight;
                break;
            case (int)GuildLogType.change_job:
                val = GuildLogType.change_job;
                break;
            default:
                // An unknown number, for example one added to the enum elsewhere but absent here,
                // throws rather than being cast to an unnamed GuildLogType.
                reader.ThrowEnumException(typeof(GuildLogType), raw);
                break;
        }
        // Any value that is returned came from one of the matched cases, so it is always a listed
        // member.
        return val;
    }
    /// <summary>
    /// Reads selveVanSlot fields 1 and 2 with the same lazy-creation loop; when a field is absent,
    /// it keeps its existing value, or zero on a fresh object.
    /// </summary>
    static selveVanSlot Read(selveVanSlot obj, ProtoReader reader)
    {
    int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null) { obj = new selveVanSlot(); ProtoReader.NoteObject(obj, reader); }
                    obj.item_entry = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new selveVanSlot(); ProtoReader.NoteObject(obj, reader); }
                    obj.slot_index = reader.ReadInt32();
                    break;
                default:
                    if(obj == null) { obj = new selveVanSlot(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        if(obj == null) { obj = new selveVanSlot(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Decodes one varint into an EquipRefactorType, accepting only the seven listed members and
    /// throwing on anything else, as the GuildLogType reader does.
    /// </summary>
    static EquipRefactorType Read(EquipRefactorType val, ProtoReader reader)
    {
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case (int)EquipRefactorType.EquipRefactorType_Weapon:
                val = EquipRefactorType.EquipRefactorType_Weapon;
                break;
            case (int)EquipRefactorType.EquipRefactorType_Armour:
                val = EquipRefactorType.EquipRefactorType_Armour;
                break;
            case (int)EquipRefactorType.EquipRefactorType_Ring:
                val = EquipRefactorType.EquipRefactorType_Ring;
                break;
            case (int)EquipRefactorType.EquipRefactorType_Shoe:
                val = EquipRefactorType.EquipRefactorType_Shoe;
                break;
            case (int)EquipRefactorType.EquipRefactorType_Card:
                val = EquipRefactorType.EquipRefactorType_Card;
                break;
            case (int)EquipRefactorType.EquipRefactorType_Myth_Weapon:
                val = EquipRefactorType.EquipRefactorType_Myth_Weapon;
                break;
            case (int)EquipRefactorType.EquipRefactorType_Myth_Wing:
                val = EquipRefactorType.EquipRefactorType_Myth_Wing;
                break;
            default:
                reader.ThrowEnumException(typeof(EquipRefactorType), raw);
                break;
        }
        return val;
    }
    /// <summary>
    /// Mirrors Serialize: the key selects the Read overload, and value is the existing instance to
    /// merge into, or null when a new one should be created.
    /// </summary>
    protected internal override object Deserialize(int key, object value, ProtoReader reader)
    {
        switch(key)
        {
            case 0: return Read((C2S_WenzhangClearCd)value, reader);
            case 1: return Read((C2S_WenzhangSwipe)value, reader);
            case 2: return Read((C2S_WorldBossAddBuff)value, reader);
            case 3: return Read((C2S_WorldBossClearCd)value, reader);
            case 4: return Read((C2S_WorldBossGetRank)value, reader);
            case 5: return Read((C2S_WorldBossTakenBox)value, reader);
            case 6: return Read((C2S_DorsavikAddDiamond)value, reader);
            case 7: return Read((C2S_DorsavikEventTaken)value, reader);
            // Keys 8, 51, 79, 95, 101 and 103 go through helper methods that take value as object
            // instead of a direct cast; the key 8 helper shown above substitutes the default
            // OpcodeType for null.
            case 8: return _8(value, reader);
            case 9: return Read((S2C_AddStaminaByEat)value, reader);
            case 10: return Read((S2C_AfterArenaFight)value, reader);
            case 11: return Read((S2C_AfterGroupPvpFight)value, reader);
            case 12: return Read((S2C_AfterGuildBossFight)value, reader);
            case 13: return Read((S2C_AfterGuildWarFight)value, reader);
            case 14: return Read((S2C_AfterTowerFight)value, reader);
            case 15: return Read((S2C_AfterWorldBoss)value, reader);
            case 16: return Read((S2C_AllBuyTaken)value, reader);
            case 17: return Read((S2C_AllLoginTaken)value, reader);
            case 18: return Read((S2C_ApplyGuild)value, reader);
            case 19: return Read((S2C_ArenaTopList)value, reader);
            case 20: return Read((S2C_AutoSkillLevelup)value, reader);
            case 21: return Read((S2C_BeforeGuildBossFight)value, reader);
            case 22: return Read((S2C_BeforePurchase)value, reader);
            case 23: return Read((S2C_BeforeWorldBossFight)value, reader);
            case 24: return Read((S2C_BloddfightAfterFight)value, reader);
            case 25: return Read((S2C_BloodfightAddbuf)value, reader);
            case 26: return Read((S2C_BloodfightChart)value, reader);
            case 27: return Read((S2C_BloodfightMatch)value, reader);
            case 28: return Read((S2C_BroadcastGetList)value, reader);
            case 29: return Read((S2C_BroadcastSendMessage)value, reader);
            case 30: return Read((S2C_BuyMianzhanItem)value, reader);
            case 31: return Read((S2C_BuyMythShopItem)value, reader);
            case 32: return Read((S2C_BuyWenzhangLeftTime)value, reader);
            case 33: return Read((S2C_CardDisassembly)value, reader);
            case 34: return Read((S2C_CardEvolution)value, reader);
            case 35: return Read((S2C_CardLevup)value, reader);
            case 36: return Read((S2C_CardLevupAuto)value, reader);
            case 37: return Read((S2C_CardPartner)value, reader);
            case 38: return Read((S2C_CardReset)value, reader);
            case 39: return Read((S2C_ChartBattlePointTopList)value, reader);
            case 40: return Read((S2C_ChartGetList)value, reader);
            case 41: return Read((S2C_ChatGetMessageList)value, reader);
            case 42: return Read((S2C_ChatSendMessage)value, reader);
            case 43: return Read((S2C_ChatSystemLogin)value, reader);
            case 44: return Read((S2C_ChatSystemSend)value, reader);
            case 45: return Read((S2C_CheckinRewardTaken)value, reader);
            case 46: return Read((S2C_CleanArenaCd)value, reader);
            case 47: return Read((S2C_CostdiamondTaken)value, reader);
            case 48: return Read((S2C_CreateChar)value, reader);
            case 49: return Read((S2C_CreateGuild)value, reader);
            case 50: return Read((S2C_DailyTaskExchange)value, reader);
            case 51: return _51(value, reader);
            case 52: return Read((AutoGenerateInfo)value, reader);
            case 53: return Read((EatEvent)value, reader);
            case 54: return Read((PromptDot)value, reader);
            case 55: return Read((broad_message)value, reader);
            case 56: return Read((DropReward)value, reader);
            case 57: return Read((GuildBossInfo)value, reader);
            case 58: return Read((GuildWarInfo)value, reader);
            case 59: return Read((Tower_Rush)value, reader);
            case 60: return Read((WorldBoss_Event)value, reader);
            case 61: return Read((AllBuyEvent)value, reader);
            case 62: return Read((AllLogin_Event)value, reader);
            case 63: return Read((Guild)value, reader);
            case 64: return Read((ArenaPlayer)value, reader);
            case 65: return Read((CardFull)value, reader);
            case 66: return Read((Item)value, reader);
            case 67: return Read((BloodFight_Event)value, reader);
            case 68: return Read((BloodFight_Rank)value, reader);
            case 69: return Read((Friend)value, reader);
            case 70: return Read((BloodfightAddBuf)value, reader);
            case 71: return Read((ChatMessage)value, reader);
            case 72: return Read((MythShopItem)value, reader);
            case 73: return Read((Weapon)value, reader);
            case 74: return Read((Equipment)value, reader);
            case 75: return Read((WenzhangEvent)value, reader);
            case 76: return Read((TieKuangEvent)value, reader);
            case 77: return Read((CardPartner)value, reader);
            case 78: return Read((ChartBattlePointPlayer)value, reader);
            case 79: return _79(value, reader);
            case 80: return Read((ChartPlayer)value, reader);
            case 81: return Read((ChartGuild)value, reader);
            case 82: return Read((ChatMessageGroup)value, reader);
            case 83: return Read((ChatMsg)value, reader);
            case 84: return Read((checkinReward)value, reader);
            case 85: return Read((CostDiamondEvent)value, reader);
            case 86: return Read((FullWeapon)value, reader);
            case 87: return Read((Tower_Rush_Record)value, reader);
            case 88: return Read((AllBuySlot)value, reader);
            case 89: return Read((CardWeapon)value, reader);
            case 90: return Read((GuildMember)value, reader);
            case 91: return Read((GuildLog)value, reader);
            case 92: return Read((Card)value, reader);
            case 93: return Read((selveVanCard)value, reader);
            case 94: return Read((BloodCardSlot)value, reader);
            case 95: return _95(value, reader);
            case 96: return Read((EquipRefactor)value, reader);
            case 97: return Read((ChatCursor)value, reader);
            // A null value passes straight through the reference cast, so the reader creates the
            // ChatUser itself.
            case 98: return Read((ChatUser)value, reader);
            case 99: return Read((CostDiamondSlot)value, reader);
            case 100: return Read((MythWeapon)value, reader);
            case 101: return _101(value, reader);
            case 102: return Read((selveVanSlot)value, reader);
            case 103: return _103(value, reader);
            // An unrecognised key returns null rather than throwing, so callers must handle a null
            // result.
            default: return null;
        }
    }
}
