public sealed partial class net_proto_serializer_9 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a MythWeapon as four varint fields in ascending order (weaponid as 1, quest1 to
    /// quest3 as 2 to 4), then any stored unknown fields. Read below takes the same field numbers
    /// back, so the two methods must change together.
    /// </summary>
    internal static void Write(Net.MythWeapon value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact MythWeapon type is accepted; a subclass instance goes to
        // ThrowUnexpectedSubtype instead of being written. Because GetType is called on value, a
        // null value cannot be written here.
        if (value.GetType() != typeof(Net.MythWeapon)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.MythWeapon), value.GetType()); }
        // All four fields are written even when zero or false, unlike selveVanSlot, which skips
        // default values. A MythWeapon with weaponid 0 and every quest false still costs four
        // field headers and four one-byte varints.
        int field = value.weaponid;
        // Wire type 0 is varint. For weaponid 7 this writes the header for field 1, then the
        // varint 7.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
        ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        bool field_tmp1 = value.quest1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(field_tmp1, writer);
        bool field_tmp2 = value.quest2;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)0, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(field_tmp2, writer);
        bool field_tmp3 = value.quest3;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)0, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(field_tmp3, writer);
        // Appends any unknown fields that Read stored on the object through AppendExtensionData,
        // so fields this model does not know are passed through on the next write.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Merges a MythWeapon message from the reader into value, or into a new instance when value is
    /// null. Fields that are not in the stream keep whatever value the passed-in object already
    /// had. The result is never null, even for an empty message.
    /// </summary>
    internal static Net.MythWeapon Read(Net.MythWeapon value, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero or less when the message ends.
        // For a stream holding only field 1 with value 7, the loop runs once through case 1, sets
        // weaponid to 7 and then exits.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The instance is created on the first field that arrives and is registered
                    // with the reader through NoteObject before any member is set. Each case
                    // repeats this check, because any field number can come first.
                    if (value == null) { Net.MythWeapon obj = new Net.MythWeapon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
                    value.weaponid = reader.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (value == null) { Net.MythWeapon obj = new Net.MythWeapon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
                    value.quest1 = reader.ReadBoolean();
                    break;
                }
                case 3:
                {
                    if (value == null) { Net.MythWeapon obj = new Net.MythWeapon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
                    value.quest2 = reader.ReadBoolean();
                    break;
                }
                case 4:
                {
                    if (value == null) { Net.MythWeapon obj = new Net.MythWeapon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
                    value.quest3 = reader.ReadBoolean();
                    break;
                }
                default:
                {
                    // Field numbers other than 1 to 4 still cause the instance to be created.
                    if (value == null) { Net.MythWeapon obj = new Net.MythWeapon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
                    // The unknown field is kept on the object as extension data, not dropped.
                    // Write later emits it again through AppendExtensionData.
                    reader.AppendExtensionData(value);
                    break;
                }
            }
        }
        // This covers a message with no fields at all, or a null value with nothing read. An empty
        // MythWeapon is created and registered, so callers always get an object back.
        if (value == null) { Net.MythWeapon obj = new Net.MythWeapon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
        return value;
    }

    /// <summary>
    /// Writes the enum as field 1 holding a varint. Each named member maps to a fixed wire number
    /// from 0 to 6; for example, NextEnhanceAttr is written as 3. The Read overload for this enum
    /// must use the same table.
    /// </summary>
    private static void Write(Net.EquipRefactorType value, ProtoBuf.ProtoWriter writer)
    {
        // The header is written before the value is checked. A value outside the named members,
        // such as an int 9 cast to the enum, reaches ThrowEnumException after the header is
        // already in the writer.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
        switch (value)
        {
            case Net.EquipRefactorType.CurrentValue: ProtoBuf.ProtoWriter.WriteInt32(0, writer); return;
            case Net.EquipRefactorType.NextValue: ProtoBuf.ProtoWriter.WriteInt32(1, writer); return;
            case Net.EquipRefactorType.CurrentEnhanceAttr: ProtoBuf.ProtoWriter.WriteInt32(2, writer); return;
            case Net.EquipRefactorType.NextEnhanceAttr: ProtoBuf.ProtoWriter.WriteInt32(3, writer); return;
            case Net.EquipRefactorType.CurrentRefactorAttr: ProtoBuf.ProtoWriter.WriteInt32(4, writer); return;
            case Net.EquipRefactorType.NextRefactorAttr: ProtoBuf.ProtoWriter.WriteInt32(5, writer); return;
            case Net.EquipRefactorType.TotalRefactorAttr: ProtoBuf.ProtoWriter.WriteInt32(6, writer); return;
        }
        // This is reached only when no case matched and returned, which means value is not one of
        // the seven named members.
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Reads one varint and maps it back to the enum through the table that Write uses. The value
    /// passed in is ignored, because every branch assigns value. No field header is read here,
    /// unlike the header that Write emits.
    /// </summary>
    private static Net.EquipRefactorType Read(Net.EquipRefactorType value, ProtoBuf.ProtoReader reader)
    {
        // For raw 4, the switch below yields CurrentRefactorAttr. A raw value of 7 or higher, or
        // any negative value, falls to the default case.
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 0:  value = Net.EquipRefactorType.CurrentValue; break;
            case 1:  value = Net.EquipRefactorType.NextValue; break;
            case 2:  value = Net.EquipRefactorType.CurrentEnhanceAttr; break;
            case 3:  value = Net.EquipRefactorType.NextEnhanceAttr; break;
            case 4:  value = Net.EquipRefactorType.CurrentRefactorAttr; break;
            case 5:  value = Net.EquipRefactorType.NextRefactorAttr; break;
            case 6:  value = Net.EquipRefactorType.TotalRefactorAttr; break;
            // value is set to the enum default before the throw, so the local is definitely
            // assigned on this path as well.
            default: value = default(Net.EquipRefactorType); reader.ThrowEnumException(typeof(Net.EquipRefactorType), raw); break;
        }
        return value;
    }

    /// <summary>
    /// Writes a selveVanSlot with item_entry as field 1 and slot_index as field 2, each only when
    /// it is nonzero. It then writes any stored unknown fields.
    /// </summary>
    private static void Write(Net.selveVanSlot value, ProtoBuf.ProtoWriter writer)
    {
        // As in the MythWeapon writer, a subclass is rejected and a null value cannot be written.
        if (value.GetType() != typeof(Net.selveVanSlot)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.selveVanSlot), value.GetType()); }
        int field = value.item_entry;
        // This relies on a missing field reading back as 0. That holds only if selveVanSlot's
        // constructor leaves item_entry at 0.
        if (field != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field, writer);
        }
        int field_tmp1 = value.slot_index;
        // For a slot with item_entry 0 and slot_index 3, only field 2 is written, holding 3.
        // Reading that back leaves item_entry at whatever the target object already held.
        if (field_tmp1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, writer);
            ProtoBuf.ProtoWriter.WriteInt32(field_tmp1, writer);
        }
        // Unknown fields kept by Read are written after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Works the same way as the MythWeapon reader: it merges into value, creates the instance on
    /// the first field, keeps unknown fields as extension data, and never returns null.
    /// </summary>
    private static Net.selveVanSlot Read(Net.selveVanSlot value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // Because Write skips zero fields, a slot with both fields zero arrives with
                    // no fields. In that case this creation does not run, and the object comes
                    // from the final null check instead.
                    if (value == null) { Net.selveVanSlot obj = new Net.selveVanSlot(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
                    value.item_entry = reader.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (value == null) { Net.selveVanSlot obj = new Net.selveVanSlot(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
                    value.slot_index = reader.ReadInt32();
                    break;
                }
                default:
                {
                    // Field numbers other than 1 and 2 are stored on the object so that Write can
                    // emit them again.
                    if (value == null) { Net.selveVanSlot obj = new Net.selveVanSlot(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
                    reader.AppendExtensionData(value);
                    break;
                }
            }
        }
        // This guarantees a non-null result when the message held no fields, which is the case for
        // an all-zero slot.
        if (value == null) { Net.selveVanSlot obj = new Net.selveVanSlot(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
        return value;
    }

    /// <summary>
    /// Maps a type to the integer key that Serialize and Deserialize switch on. The key is the
    /// type's position in knownTypes, which the constructor fills.
    /// </summary>
    protected override int GetKeyImpl(System.Type type)
    {
        // IList.IndexOf on the array returns -1 for a type that is not listed, so no case in
        // Serialize or Deserialize matches it.
        return ((System.Collections.IList)knownTypes).IndexOf(type);
    }

    /// <summary>
    /// Dispatches on a key from GetKeyImpl to the Write overload for that type. Each case label
    /// must equal the type's index in knownTypes, and the cast must name that same type; if they
    /// differ, the cast throws InvalidCastException. For example, a MythWeapon has index 65, so key
    /// 65 calls the MythWeapon writer.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
    {
        // The enum keys 52, 58, 63 and 66 are cast directly here, so they take the enum Write
        // overloads.
        switch (key)
        {
            case 0: Write((Net.CostDiamondEvent)value, dest); break;
            case 1: Write((Net.AllBuySlot)value, dest); break;
            case 2: Write((Net.AllBuyEvent)value, dest); break;
            case 3: Write((Net.TurnTableEvent)value, dest); break;
            case 4: Write((Net.SevenDayEvent)value, dest); break;
            case 5: Write((Net.MythShopItem)value, dest); break;
            case 6: Write((Net.QuestShopEvent)value, dest); break;
            case 7: Write((Net.Pandora)value, dest); break;
            case 8: Write((Net.Mail)value, dest); break;
            case 9: Write((Net.ArenaPlayer)value, dest); break;
            case 10: Write((Net.GuildLog)value, dest); break;
            case 11: Write((Net.GuildMember)value, dest); break;
            case 12: Write((Net.Guild)value, dest); break;
            case 13: Write((Net.ShopItem)value, dest); break;
            case 14: Write((Net.QuestBox)value, dest); break;
            case 15: Write((Net.ShopCard)value, dest); break;
            case 16: Write((Net.MallItem)value, dest); break;
            case 17: Write((Net.VipMallItem)value, dest); break;
            case 18: Write((Net.TaskInfo)value, dest); break;
            case 19: Write((Net.GroupPlayer)value, dest); break;
            case 20: Write((Net.loginReward)value, dest); break;
            case 21: Write((Net.startServerReward)value, dest); break;
            case 22: Write((Net.onlineReward)value, dest); break;
            case 23: Write((Net.checkinReward)value, dest); break;
            case 24: Write((Net.levelReward)value, dest); break;
            case 25: Write((Net.duobao_player)value, dest); break;
            case 26: Write((Net.duobao_drop)value, dest); break;
            case 27: Write((Net.FriendPlayer)value, dest); break;
            case 28: Write((Net.ChatCursor)value, dest); break;
            case 29: Write((Net.ChatMessage)value, dest); break;
            case 30: Write((Net.ChatMessageGroup)value, dest); break;
            case 31: Write((Net.TitleInfo)value, dest); break;
            case 32: Write((Net.ChartPlayer)value, dest); break;
            case 33: Write((Net.ChartGuild)value, dest); break;
            case 34: Write((Net.ChartBattlePointPlayer)value, dest); break;
            case 35: Write((Net.PlayerTalent)value, dest); break;
            case 36: Write((Net.GuildWarInfo)value, dest); break;
            case 37: Write((Net.GuildWarRank)value, dest); break;
            case 38: Write((Net.GuildBossInfo)value, dest); break;
            case 39: Write((Net.GuildHistory)value, dest); break;
            case 40: Write((Net.PromptDot)value, dest); break;
            case 41: Write((Net.broad_message)value, dest); break;
            case 42: Write((Net.Tower_Rush_Record)value, dest); break;
            case 43: Write((Net.Tower_Rush)value, dest); break;
            case 44: Write((Net.Mine_Event)value, dest); break;
            case 45: Write((Net.TopLevel_Event)value, dest); break;
            case 46: Write((Net.AllLogin_Event)value, dest); break;
            case 47: Write((Net.Moonlight_Event)value, dest); break;
            case 48: Write((Net.WorldBoss_Member)value, dest); break;
            case 49: Write((Net.WorldBoss_Event)value, dest); break;
            case 50: Write((Net.KeepOnlineSlot)value, dest); break;
            case 51: Write((Net.CostDiamondSlot)value, dest); break;
            case 52: Write((Net.MailType)value, dest); break;
            case 53: Write((Net.Item)value, dest); break;
            case 54: Write((Net.Weapon)value, dest); break;
            case 55: Write((Net.Card)value, dest); break;
            case 56: Write((Net.Equipment)value, dest); break;
            case 57: Write((Net.Friend)value, dest); break;
            case 58: Write((Net.GuildLogType)value, dest); break;
            case 59: Write((Net.CardWeapon)value, dest); break;
            case 60: Write((Net.CardFull)value, dest); break;
            case 61: Write((Net.FullWeapon)value, dest); break;
            case 62: Write((Net.EquipRefactor)value, dest); break;
            case 63: Write((Net.PlatformType)value, dest); break;
            case 64: Write((Net.selveVanCard)value, dest); break;
            case 65: Write((Net.MythWeapon)value, dest); break;
            case 66: Write((Net.EquipRefactorType)value, dest); break;
            case 67: Write((Net.selveVanSlot)value, dest); break;
            // An unmatched key writes nothing and raises no error.
            default: break;
        }
    }

    /// <summary>
    /// Dispatches on a key to the matching Read overload and returns the result boxed as object.
    /// The case order matches knownTypes and Serialize, so a new type needs the same index in all
    /// three places.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
    {
        switch (key)
        {
            case 0: return Read((Net.CostDiamondEvent)value, source);
            case 1: return Read((Net.AllBuySlot)value, source);
            case 2: return Read((Net.AllBuyEvent)value, source);
            case 3: return Read((Net.TurnTableEvent)value, source);
            case 4: return Read((Net.SevenDayEvent)value, source);
            case 5: return Read((Net.MythShopItem)value, source);
            case 6: return Read((Net.QuestShopEvent)value, source);
            case 7: return Read((Net.Pandora)value, source);
            case 8: return Read((Net.Mail)value, source);
            case 9: return Read((Net.ArenaPlayer)value, source);
            case 10: return Read((Net.GuildLog)value, source);
            case 11: return Read((Net.GuildMember)value, source);
            case 12: return Read((Net.Guild)value, source);
            case 13: return Read((Net.ShopItem)value, source);
            case 14: return Read((Net.QuestBox)value, source);
            case 15: return Read((Net.ShopCard)value, source);
            case 16: return Read((Net.MallItem)value, source);
            case 17: return Read((Net.VipMallItem)value, source);
            case 18: return Read((Net.TaskInfo)value, source);
            case 19: return Read((Net.GroupPlayer)value, source);
            case 20: return Read((Net.loginReward)value, source);
            case 21: return Read((Net.startServerReward)value, source);
            case 22: return Read((Net.onlineReward)value, source);
            case 23: return Read((Net.checkinReward)value, source);
            case 24: return Read((Net.levelReward)value, source);
            case 25: return Read((Net.duobao_player)value, source);
            case 26: return Read((Net.duobao_drop)value, source);
            case 27: return Read((Net.FriendPlayer)value, source);
            case 28: return Read((Net.ChatCursor)value, source);
            case 29: return Read((Net.ChatMessage)value, source);
            case 30: return Read((Net.ChatMessageGroup)value, source);
            case 31: return Read((Net.TitleInfo)value, source);
            case 32: return Read((Net.ChartPlayer)value, source);
            case 33: return Read((Net.ChartGuild)value, source);
            case 34: return Read((Net.ChartBattlePointPlayer)value, source);
            case 35: return Read((Net.PlayerTalent)value, source);
            case 36: return Read((Net.GuildWarInfo)value, source);
            case 37: return Read((Net.GuildWarRank)value, source);
            case 38: return Read((Net.GuildBossInfo)value, source);
            case 39: return Read((Net.GuildHistory)value, source);
            case 40: return Read((Net.PromptDot)value, source);
            case 41: return Read((Net.broad_message)value, source);
            case 42: return Read((Net.Tower_Rush_Record)value, source);
            case 43: return Read((Net.Tower_Rush)value, source);
            case 44: return Read((Net.Mine_Event)value, source);
            case 45: return Read((Net.TopLevel_Event)value, source);
            case 46: return Read((Net.AllLogin_Event)value, source);
            case 47: return Read((Net.Moonlight_Event)value, source);
            case 48: return Read((Net.WorldBoss_Member)value, source);
            case 49: return Read((Net.WorldBoss_Event)value, source);
            case 50: return Read((Net.KeepOnlineSlot)value, source);
            case 51: return Read((Net.CostDiamondSlot)value, source);
            // Enum keys go through the object-based wrappers below rather than a direct cast.
            // Unboxing a null object to an enum type would throw NullReferenceException.
            case 52: return ReadMailType(value, source);
            case 53: return Read((Net.Item)value, source);
            case 54: return Read((Net.Weapon)value, source);
            case 55: return Read((Net.Card)value, source);
            case 56: return Read((Net.Equipment)value, source);
            case 57: return Read((Net.Friend)value, source);
            case 58: return ReadGuildLogType(value, source);
            case 59: return Read((Net.CardWeapon)value, source);
            case 60: return Read((Net.CardFull)value, source);
            case 61: return Read((Net.FullWeapon)value, source);
            case 62: return Read((Net.EquipRefactor)value, source);
            case 63: return ReadPlatformType(value, source);
            case 64: return Read((Net.selveVanCard)value, source);
            case 65: return Read((Net.MythWeapon)value, source);
            case 66: return ReadEquipRefactorType(value, source);
            case 67: return Read((Net.selveVanSlot)value, source);
            // An unmatched key reads nothing and returns null.
            default: return null;
        }
    }

    /// <summary>
    /// Lets Deserialize read a MailType when it has no existing value. A null value becomes the
    /// enum default, and a non-null value is unboxed; both go to the MailType Read overload. The
    /// three wrappers that follow follow the same pattern for their own enum.
    /// </summary>
    internal static object ReadMailType(object value, ProtoBuf.ProtoReader source)
    {
        // The result of Read is boxed on return, because this method returns object.
        return (value == null) ? Read(default(Net.MailType), source) : Read((Net.MailType)value, source);
    }

    internal static object ReadGuildLogType(object value, ProtoBuf.ProtoReader source)
    {
        return (value == null) ? Read(default(Net.GuildLogType), source) : Read((Net.GuildLogType)value, source);
    }

    internal static object ReadPlatformType(object value, ProtoBuf.ProtoReader source)
    {
        return (value == null) ? Read(default(Net.PlatformType), source) : Read((Net.PlatformType)value, source);
    }

    internal static object ReadEquipRefactorType(object value, ProtoBuf.ProtoReader source)
    {
        return (value == null) ? Read(default(Net.EquipRefactorType), source) : Read((Net.EquipRefactorType)value, source);
    }

    /// <summary>
    /// Builds the type table that GetKeyImpl searches. This must run before any key lookup, since
    /// GetKeyImpl reads knownTypes directly.
    /// </summary>
    public net_proto_serializer_9()
    {
        // The position of each entry is its key. Index 0 is CostDiamondEvent and the last entry,
        // selveVanSlot, is 67, matching the case labels in Serialize and Deserialize. Reordering
        // or inserting an entry shifts every later key, so the switches must change to match.
        knownTypes = new System.Type[] {
            typeof(Net.CostDiamondEvent),
            typeof(Net.AllBuySlot),
            typeof(Net.AllBuyEvent),
            typeof(Net.TurnTableEvent),
            typeof(Net.SevenDayEvent),
            typeof(Net.MythShopItem),
            typeof(Net.QuestShopEvent),
            typeof(Net.Pandora),
            typeof(Net.Mail),
            typeof(Net.ArenaPlayer),
            typeof(Net.GuildLog),
            typeof(Net.GuildMember),
            typeof(Net.Guild),
            typeof(Net.ShopItem),
            typeof(Net.QuestBox),
            typeof(Net.ShopCard),
            typeof(Net.MallItem),
            typeof(Net.VipMallItem),
            typeof(Net.TaskInfo),
            typeof(Net.GroupPlayer),
            typeof(Net.loginReward),
            typeof(Net.startServerReward),
            typeof(Net.onlineReward),
            typeof(Net.checkinReward),
            typeof(Net.levelReward),
            typeof(Net.duobao_player),
            typeof(Net.duobao_drop),
            typeof(Net.FriendPlayer),
            typeof(Net.ChatCursor),
            typeof(Net.ChatMessage),
            typeof(Net.ChatMessageGroup),
            typeof(Net.TitleInfo),
            typeof(Net.ChartPlayer),
            typeof(Net.ChartGuild),
            typeof(Net.ChartBattlePointPlayer),
            typeof(Net.PlayerTalent),
            typeof(Net.GuildWarInfo),
            typeof(Net.GuildWarRank),
            typeof(Net.GuildBossInfo),
            typeof(Net.GuildHistory),
            typeof(Net.PromptDot),
            typeof(Net.broad_message),
            typeof(Net.Tower_Rush_Record),
            typeof(Net.Tower_Rush),
            typeof(Net.Mine_Event),
            typeof(Net.TopLevel_Event),
            typeof(Net.AllLogin_Event),
            typeof(Net.Moonlight_Event),
            typeof(Net.WorldBoss_Member),
            typeof(Net.WorldBoss_Event),
            typeof(Net.KeepOnlineSlot),
            typeof(Net.CostDiamondSlot),
            typeof(Net.MailType),
            typeof(Net.Item),
            typeof(Net.Weapon),
            typeof(Net.Card),
            typeof(Net.Equipment),
            typeof(Net.Friend),
            typeof(Net.GuildLogType),
            typeof(Net.CardWeapon),
            typeof(Net.CardFull),
            typeof(Net.FullWeapon),
            typeof(Net.EquipRefactor),
            typeof(Net.PlatformType),
            typeof(Net.selveVanCard),
            typeof(Net.MythWeapon),
            typeof(Net.EquipRefactorType),
            typeof(Net.selveVanSlot)
        };
    }
}
