/*
 * Converts a fixed set of Net message, record and enum types to and from the protobuf wire format
 * by overriding protobuf-net's TypeModel. The constructor fills knownTypes, and a type's position
 * in that array is its integer key. GetKeyImpl maps a Type to that key, and Serialize and
 * Deserialize switch on the same key to call the matching type-specific Write or Read overload.
 * The array order and the case numbers in both switches must stay in step. If they drift apart, a
 * value is cast to the wrong type and the cast throws, or it is handled by the wrong Write or
 * Read.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections;
using Type = System.Type;

public sealed partial class net_proto_serializer_5 : TypeModel
{
    /// <summary>
    /// Emits a MythWeapon as four varint fields: weaponid as field 1 and quest1 to quest3 as fields
    /// 2 to 4. Unknown fields kept from an earlier read follow them. The caller must pass a
    /// non-null obj, because the first line calls obj.GetType().
    /// </summary>
    static void Write(Net.MythWeapon obj, ProtoWriter dest)
    {
        // Only the exact MythWeapon type is accepted. A derived instance makes
        // ThrowUnexpectedSubtype throw instead of being written with only the base fields.
        if (obj.GetType() != typeof(Net.MythWeapon)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.MythWeapon), obj.GetType());
        int tmp45 = obj.weaponid;
        // Every field is written even when it holds its default (0 or false). A reader therefore
        // always sees all four fields, unlike selveVanSlot, which omits zeros.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        // A field-1 varint header is the single byte (1 << 3) | 0 = 0x08, so weaponid 150 is
        // written as 0x08 0x96 0x01. A negative weaponid is sign-extended to 64 bits and takes ten
        // value bytes.
        ProtoWriter.WriteInt32(tmp45, dest);
        bool tmp69 = obj.quest1;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        // The bool goes out as a varint 0 or 1 after header byte (2 << 3) | 0 = 0x10, so quest1 =
        // true costs two bytes: 0x10 0x01.
        ProtoWriter.WriteBoolean(tmp69, dest);
        bool tmp77 = obj.quest2;
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteBoolean(tmp77, dest);
        bool tmp85 = obj.quest3;
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteBoolean(tmp85, dest);
        // Re-emits any unknown fields that Read stored on this object through
        // source.AppendExtensionData. Those fields therefore survive a read-then-write round trip.
        // They are placed after fields 1 to 4.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills obj from the reader, or creates a MythWeapon when obj is null. Fields present in the
    /// stream overwrite the matching members. Fields absent from the stream leave an existing
    /// object's members unchanged. The object is always returned non-null, even for an empty
    /// message.
    /// </summary>
    static Net.MythWeapon Read(Net.MythWeapon obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 when the message ends, which stops the loop. The switch is the
        // whole loop body, so both continue and break lead to the next header.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                {
                    // The object is created lazily on the first field and registered with the
                    // reader through NoteObject. Every case repeats this test because any field
                    // number may arrive first.
                    if (obj == null) ProtoReader.NoteObject(obj = new Net.MythWeapon(), source);
                    // A repeated field overwrites the earlier value. Two field-1 entries carrying
                    // 5 and then 7 leave weaponid at 7.
                    obj.weaponid = source.ReadInt32();
                    continue;
                }
            case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new Net.MythWeapon(), source);
                    // quest1 takes whatever ReadBoolean decodes from the varint at this position.
                    obj.quest1 = source.ReadBoolean();
                    continue;
                }
            case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new Net.MythWeapon(), source);
                    obj.quest2 = source.ReadBoolean();
                    continue;
                }
            case 4:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new Net.MythWeapon(), source);
                    obj.quest3 = source.ReadBoolean();
                    continue;
                }
            default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new Net.MythWeapon(), source);
                    // Any field number other than 1 to 4, for example 5, is kept on obj as
                    // extension data rather than dropped. Write later re-emits it through
                    // AppendExtensionData.
                    source.AppendExtensionData(obj);
                    // This break leaves only the switch, not the while loop, so reading continues
                    // with the next field header.
                    break;
                }
        }
        // This is reached with obj still null only when the stream held no fields and the caller
        // passed null.
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new Net.MythWeapon(), source);
        }
        // The result is either the caller's own instance, updated in place, or a newly created and
        // registered one.
        return obj;
    }
    /// <summary>
    /// Writes selveVanSlot with item_entry as field 1 and slot_index as field 2. For example,
    /// item_entry 0 and slot_index 3 produce only field 2.
    /// </summary>
    static void Write(Net.selveVanSlot obj, ProtoWriter dest)
    {
        // As with MythWeapon, anything other than the exact selveVanSlot type is rejected. A null
        // obj throws at GetType.
        if (obj.GetType() != typeof(Net.selveVanSlot)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.selveVanSlot), obj.GetType());
        int tmp51 = obj.item_entry;
        // A zero item_entry is not transmitted. When a reader merges into an existing object,
        // item_entry keeps its previous value instead of becoming 0.
        if(tmp51 != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
            ProtoWriter.WriteInt32(tmp51, dest);
        }
        int tmp60 = obj.slot_index;
        // The same rule applies to slot_index. With both fields 0, only any extension data is
        // written and the message body can be empty.
        if(tmp60 != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
            ProtoWriter.WriteInt32(tmp60, dest);
        }
        // Unknown fields stored by Read are appended after the two known fields, so they are not
        // lost when the object is written again.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the MythWeapon reader for two int fields. It creates the object on demand, lets
    /// later duplicates win, and keeps unknown field numbers as extension data.
    /// </summary>
    static Net.selveVanSlot Read(Net.selveVanSlot obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new Net.selveVanSlot(), source);
                    // A negative item_entry read here is sign-extended back to int from its
                    // ten-byte varint, so it comes back as the value that was written.
                    obj.item_entry = source.ReadInt32();
                    continue;
                }
            case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new Net.selveVanSlot(), source);
                    // If field 2 is absent, slot_index stays at its current value. On a new object
                    // that value is 0, which matches what the writer omitted.
                    obj.slot_index = source.ReadInt32();
                    continue;
                }
            default:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = new Net.selveVanSlot(), source);
                    // Unknown fields are stored on obj, so a later Write of the same object passes
                    // them on.
                    source.AppendExtensionData(obj);
                    break;
                }
        }
        // An empty message still produces a new selveVanSlot, with both fields at 0.
        if (obj == null)
        {
            // NoteObject registers the new empty instance with the reader in the same way the
            // field cases do.
            ProtoReader.NoteObject(obj = new Net.selveVanSlot(), source);
        }
        // The caller always receives a non-null selveVanSlot.
        return obj;
    }
    /// <summary>
    /// Writes a GuildLogType as field 1 holding a fixed wire number: JOIN 1, EXIT 2, POSITION_UP 3
    /// and POSITION_DOWN 4. The wire number comes from this switch, not from a cast of the enum
    /// value.
    /// </summary>
    static void Write(Net.GuildLogType value, ProtoWriter dest)
    {
        // The header is written before the value is checked. On the default path, dest already
        // holds this header when the exception is raised.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        switch (value)
        {
            case Net.GuildLogType.JOIN:
                ProtoWriter.WriteInt32(1, dest);
                return;
            case Net.GuildLogType.EXIT:
                ProtoWriter.WriteInt32(2, dest);
                return;
            case Net.GuildLogType.POSITION_UP:
                ProtoWriter.WriteInt32(3, dest);
                return;
            case Net.GuildLogType.POSITION_DOWN:
                ProtoWriter.WriteInt32(4, dest);
                return;
            default:
                // Any value outside the four listed members, such as one produced by casting an
                // arbitrary int to the enum, ends here. ThrowEnumException raises the error, and
                // the return only gives the path an end.
                ProtoWriter.ThrowEnumException(dest, value);
                return;
        }
    }
    /// <summary>
    /// The incoming value is ignored. Only the varint at the reader's current position decides the
    /// result, and no field header is read here.
    /// </summary>
    static Net.GuildLogType Read(Net.GuildLogType value, ProtoReader source)
    {
        // Maps wire numbers back to members, the reverse of Write. For example, 3 becomes
        // POSITION_UP.
        int readValue = source.ReadInt32();
        switch (readValue)
        {
            case 1:
                return Net.GuildLogType.JOIN;
            case 2:
                return Net.GuildLogType.EXIT;
            case 3:
                return Net.GuildLogType.POSITION_UP;
            case 4:
                return Net.GuildLogType.POSITION_DOWN;
            default:
                // Wire numbers other than 1 to 4, for example 0 or 5, raise an enum exception. The
                // default(Net.GuildLogType) return only gives this path a value.
                source.ThrowEnumException(typeof(Net.GuildLogType), readValue);
                return default(Net.GuildLogType);
        }
    }
    protected override int GetKeyImpl(Type type)
    {
        // IndexOf matches the exact Type object. A subclass of a listed type or any unlisted type
        // yields -1, and -1 matches no case in Serialize or Deserialize.
        return ((IList)knownTypes).IndexOf(type);
    }
    /// <summary>
    /// The key is an index into knownTypes. The value is cast to the type at that index, so a value
    /// of any other type makes the cast throw.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // Each case casts and then calls the overload for that exact type. Key 115 reaches the
        // MythWeapon writer, key 116 the selveVanSlot writer and key 117 the GuildLogType writer.
        switch (key)
        {
        case 0:
            // Key 0 is the first knownTypes entry, so the numbering below starts at zero.
            Write((Net.S2C_DuobaoCombine)value, dest);
        break;
        case 1:
            Write((Net.S2C_DuobaoCombineAuto)value, dest);
        break;
        case 2:
            Write((Net.S2C_DuobaoFight)value, dest);
        break;
        case 3:
            Write((Net.S2C_DuobaoGetList)value, dest);
        break;
        case 4:
            Write((Net.S2C_DuobaoUseMianzhan)value, dest);
        break;
        case 5:
            Write((Net.S2C_EnterArena)value, dest);
        break;
        case 6:
            Write((Net.S2C_EnterQuest)value, dest);
        break;
        case 7:
            Write((Net.S2C_EquipmentAutoSlot)value, dest);
        break;
        case 8:
            Write((Net.S2C_EquipmentDisassembly)value, dest);
        break;
        case 9:
            Write((Net.S2C_EquipmentEvol)value, dest);
        break;
        case 10:
            Write((Net.S2C_EquipmentEvolStage)value, dest);
        break;
        case 11:
            Write((Net.S2C_EquipmentRefactor)value, dest);
        break;
        case 12:
            Write((Net.S2C_EquipmentRefine)value, dest);
        break;
        case 13:
            Write((Net.S2C_EquipmentRestore)value, dest);
        break;
        case 14:
            Write((Net.S2C_EquipmentSlot)value, dest);
        break;
        case 15:
            Write((Net.S2C_EquipmentStrength)value, dest);
        break;
        case 16:
            Write((Net.S2C_EquipWeapon)value, dest);
        break;
        case 17:
            Write((Net.S2C_EventAdventurePick)value, dest);
        break;
        case 18:
            Write((Net.S2C_ExpeditionAfterQuest)value, dest);
        break;
        case 19:
            Write((Net.S2C_ExpeditionTakenReward)value, dest);
        break;
        case 20:
            Write((Net.S2C_FinishQuest)value, dest);
        break;
        case 21:
            Write((Net.S2C_FirstBuyTaken)value, dest);
        break;
        case 22:
            Write((Net.S2C_FriendAddBadguy)value, dest);
        break;
        case 23:
            Write((Net.S2C_FriendAgreement)value, dest);
        break;
        case 24:
            Write((Net.S2C_FriendAgreementAll)value, dest);
        break;
        case 25:
            Write((Net.S2C_FriendApply)value, dest);
        break;
        case 26:
            Write((Net.S2C_FriendApplyAuto)value, dest);
        break;
        case 27:
            Write((Net.S2C_FriendGetList)value, dest);
        break;
        case 28:
            Write((Net.S2C_FriendGetRecommend)value, dest);
        break;
        case 29:
            Write((Net.S2C_FriendGiveEnergy)value, dest);
        break;
        case 30:
            Write((Net.S2C_FriendRemoveBadguy)value, dest);
        break;
        case 31:
            Write((Net.S2C_FriendRemoveFriend)value, dest);
        break;
        case 32:
            Write((Net.S2C_FriendTakenEnergy)value, dest);
        break;
        case 33:
            Write((Net.S2C_FriendTakenEnergyAuto)value, dest);
        break;
        case 34:
            Write((Net.S2C_GenerateCpOrder)value, dest);
        break;
        case 35:
            Write((Net.S2C_GetArenaList)value, dest);
        break;
        case 36:
            Write((Net.S2C_GetAssist)value, dest);
        break;
        case 37:
            Write((Net.S2C_GetBroadMessage)value, dest);
        break;
        case 38:
            Write((Net.S2C_GetCards)value, dest);
        break;
        case 39:
            Write((Net.S2C_GetCostDiamond)value, dest);
        break;
        case 40:
            Write((Net.S2C_GetDecks)value, dest);
        break;
        case 41:
            Write((Net.S2C_GetEquipmentList)value, dest);
        break;
        case 42:
            Write((Net.S2C_GetEventInfo)value, dest);
        break;
        case 43:
            Write((Net.S2C_GetGroupPvpList)value, dest);
        break;
        case 44:
            Write((Net.S2C_GetGuildInfo)value, dest);
        break;
        case 45:
            Write((Net.S2C_GetGuildList)value, dest);
        break;
        case 46:
            Write((Net.S2C_GetItems)value, dest);
        break;
        case 47:
            Write((Net.S2C_GetMail)value, dest);
        break;
        case 48:
            Write((Net.S2C_GetMythShopList)value, dest);
        break;
        case 49:
            Write((Net.S2C_GetQuest)value, dest);
        break;
        case 50:
            Write((Net.S2C_GetRushRank)value, dest);
        break;
        case 51:
            // ErrorCode is written through an unboxing cast. Key 51 is the first of the enum keys,
            // and the others are 98, 101, 113 and 117.
            Write((Net.ErrorCode)value, dest);
        break;
        case 52:
            Write((Net.Item)value, dest);
        break;
        case 53:
            Write((Net.duobao_drop)value, dest);
        break;
        case 54:
            Write((Net.AutoGenerateInfo)value, dest);
        break;
        case 55:
            Write((Net.PromptDot)value, dest);
        break;
        case 56:
            Write((Net.DuoBaoEvent)value, dest);
        break;
        case 57:
            Write((Net.duobao_player)value, dest);
        break;
        case 58:
            Write((Net.ArenaPlayer)value, dest);
        break;
        case 59:
            Write((Net.Equipment)value, dest);
        break;
        case 60:
            Write((Net.EquipRefactor)value, dest);
        break;
        case 61:
            Write((Net.DropReward)value, dest);
        break;
        case 62:
            Write((Net.Expedition)value, dest);
        break;
        case 63:
            Write((Net.Quest)value, dest);
        break;
        case 64:
            Write((Net.QuestShopEvent)value, dest);
        break;
        case 65:
            Write((Net.FirstBuyEvent)value, dest);
        break;
        case 66:
            Write((Net.Friend)value, dest);
        break;
        case 67:
            Write((Net.FriendPlayer)value, dest);
        break;
        case 68:
            Write((Net.broad_message)value, dest);
        break;
        case 69:
            Write((Net.CardFull)value, dest);
        break;
        case 70:
            Write((Net.CostDiamondEvent)value, dest);
        break;
        case 71:
            Write((Net.Deck)value, dest);
        break;
        case 72:
            Write((Net.Weaken)value, dest);
        break;
        case 73:
            Write((Net.Pandora)value, dest);
        break;
        case 74:
            Write((Net.WenzhangEvent)value, dest);
        break;
        case 75:
            Write((Net.TieKuangEvent)value, dest);
        break;
        case 76:
            Write((Net.PreAdventureEvent)value, dest);
        break;
        case 77:
            Write((Net.EatEvent)value, dest);
        break;
        case 78:
            Write((Net.MonthCardEvent)value, dest);
        break;
        case 79:
            Write((Net.SingleBuyEvent)value, dest);
        break;
        case 80:
            Write((Net.AllBuyEvent)value, dest);
        break;
        case 81:
            Write((Net.TurnTableEvent)value, dest);
        break;
        case 82:
            Write((Net.SevenDayEvent)value, dest);
        break;
        case 83:
            Write((Net.Tower_Rush)value, dest);
        break;
        case 84:
            Write((Net.Mine_Event)value, dest);
        break;
        case 85:
            Write((Net.TopLevel_Event)value, dest);
        break;
        case 86:
            Write((Net.AllLogin_Event)value, dest);
        break;
        case 87:
            Write((Net.Moonlight_Event)value, dest);
        break;
        case 88:
            Write((Net.Dorsavik_Event)value, dest);
        break;
        case 89:
            Write((Net.KeepOnline_Event)value, dest);
        break;
        case 90:
            Write((Net.Recovery_Event)value, dest);
        break;
        case 91:
            Write((Net.BloodFight_Event)value, dest);
        break;
        case 92:
            Write((Net.GroupPlayer)value, dest);
        break;
        case 93:
            Write((Net.Guild)value, dest);
        break;
        case 94:
            Write((Net.Mail)value, dest);
        break;
        case 95:
            Write((Net.MythShopItem)value, dest);
        break;
        case 96:
            Write((Net.QuestBox)value, dest);
        break;
        case 97:
            Write((Net.RushPlayer)value, dest);
        break;
        case 98:
            Write((Net.EquipRefactorType)value, dest);
        break;
        case 99:
            Write((Net.FullWeapon)value, dest);
        break;
        case 100:
            Write((Net.CardWeapon)value, dest);
        break;
        case 101:
            Write((Net.PlatformType)value, dest);
        break;
        case 102:
            Write((Net.Card)value, dest);
        break;
        case 103:
            Write((Net.selveVanCard)value, dest);
        break;
        case 104:
            Write((Net.CostDiamondSlot)value, dest);
        break;
        case 105:
            Write((Net.SingleBuySlot)value, dest);
        break;
        case 106:
            Write((Net.AllBuySlot)value, dest);
        break;
        case 107:
            Write((Net.Tower_Rush_Record)value, dest);
        break;
        case 108:
            Write((Net.KeepOnlineSlot)value, dest);
        break;
        case 109:
            Write((Net.RecoverySlot)value, dest);
        break;
        case 110:
            Write((Net.BloodCardSlot)value, dest);
        break;
        case 111:
            Write((Net.GuildMember)value, dest);
        break;
        case 112:
            Write((Net.GuildLog)value, dest);
        break;
        case 113:
            Write((Net.MailType)value, dest);
        break;
        case 114:
            Write((Net.Weapon)value, dest);
        break;
        case 115:
            // Key 115 must stay aligned with MythWeapon's position in the constructor's array.
            Write((Net.MythWeapon)value, dest);
        break;
        case 116:
            Write((Net.selveVanSlot)value, dest);
        break;
        case 117:
            // Unboxes the enum and writes it with the GuildLogType writer, which puts its own
            // field-1 header first.
            Write((Net.GuildLogType)value, dest);
        break;
            // A key outside 0 to 117 writes nothing and raises no error.
            default:
                return;
        }
    }
    /// <summary>
    /// The value is either null, asking for a new object, or an existing instance to merge into.
    /// The result of the matching Read is returned boxed as object.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        switch (key)
        {
        case 0:
            // For class types, casting a null value gives null, which the Read overloads treat as
            // a request to create a new object.
            return Read((Net.S2C_DuobaoCombine)value, source);
        case 1:
            return Read((Net.S2C_DuobaoCombineAuto)value, source);
        case 2:
            return Read((Net.S2C_DuobaoFight)value, source);
        case 3:
            return Read((Net.S2C_DuobaoGetList)value, source);
        case 4:
            return Read((Net.S2C_DuobaoUseMianzhan)value, source);
        case 5:
            return Read((Net.S2C_EnterArena)value, source);
        case 6:
            return Read((Net.S2C_EnterQuest)value, source);
        case 7:
            return Read((Net.S2C_EquipmentAutoSlot)value, source);
        case 8:
            return Read((Net.S2C_EquipmentDisassembly)value, source);
        case 9:
            return Read((Net.S2C_EquipmentEvol)value, source);
        case 10:
            return Read((Net.S2C_EquipmentEvolStage)value, source);
        case 11:
            return Read((Net.S2C_EquipmentRefactor)value, source);
        case 12:
            return Read((Net.S2C_EquipmentRefine)value, source);
        case 13:
            return Read((Net.S2C_EquipmentRestore)value, source);
        case 14:
            return Read((Net.S2C_EquipmentSlot)value, source);
        case 15:
            return Read((Net.S2C_EquipmentStrength)value, source);
        case 16:
            return Read((Net.S2C_EquipWeapon)value, source);
        case 17:
            return Read((Net.S2C_EventAdventurePick)value, source);
        case 18:
            return Read((Net.S2C_ExpeditionAfterQuest)value, source);
        case 19:
            return Read((Net.S2C_ExpeditionTakenReward)value, source);
        case 20:
            return Read((Net.S2C_FinishQuest)value, source);
        case 21:
            return Read((Net.S2C_FirstBuyTaken)value, source);
        case 22:
            return Read((Net.S2C_FriendAddBadguy)value, source);
        case 23:
            return Read((Net.S2C_FriendAgreement)value, source);
        case 24:
            return Read((Net.S2C_FriendAgreementAll)value, source);
        case 25:
            return Read((Net.S2C_FriendApply)value, source);
        case 26:
            return Read((Net.S2C_FriendApplyAuto)value, source);
        case 27:
            return Read((Net.S2C_FriendGetList)value, source);
        case 28:
            return Read((Net.S2C_FriendGetRecommend)value, source);
        case 29:
            return Read((Net.S2C_FriendGiveEnergy)value, source);
        case 30:
            return Read((Net.S2C_FriendRemoveBadguy)value, source);
        case 31:
            return Read((Net.S2C_FriendRemoveFriend)value, source);
        case 32:
            return Read((Net.S2C_FriendTakenEnergy)value, source);
        case 33:
            return Read((Net.S2C_FriendTakenEnergyAuto)value, source);
        case 34:
            return Read((Net.S2C_GenerateCpOrder)value, source);
        case 35:
            return Read((Net.S2C_GetArenaList)value, source);
        case 36:
            return Read((Net.S2C_GetAssist)value, source);
        case 37:
            return Read((Net.S2C_GetBroadMessage)value, source);
        case 38:
            return Read((Net.S2C_GetCards)value, source);
        case 39:
            return Read((Net.S2C_GetCostDiamond)value, source);
        case 40:
            return Read((Net.S2C_GetDecks)value, source);
        case 41:
            return Read((Net.S2C_GetEquipmentList)value, source);
        case 42:
            return Read((Net.S2C_GetEventInfo)value, source);
        case 43:
            return Read((Net.S2C_GetGroupPvpList)value, source);
        case 44:
            return Read((Net.S2C_GetGuildInfo)value, source);
        case 45:
            return Read((Net.S2C_GetGuildList)value, source);
        case 46:
            return Read((Net.S2C_GetItems)value, source);
        case 47:
            return Read((Net.S2C_GetMail)value, source);
        case 48:
            return Read((Net.S2C_GetMythShopList)value, source);
        case 49:
            return Read((Net.S2C_GetQuest)value, source);
        case 50:
            return Read((Net.S2C_GetRushRank)value, source);
        case 51:
            // Enum keys go through a helper instead of a direct cast, because unboxing a null
            // object to an enum would throw before Read runs.
            return _51(value, source);
        case 52:
            return Read((Net.Item)value, source);
        case 53:
            return Read((Net.duobao_drop)value, source);
        case 54:
            return Read((Net.AutoGenerateInfo)value, source);
        case 55:
            return Read((Net.PromptDot)value, source);
        case 56:
            return Read((Net.DuoBaoEvent)value, source);
        case 57:
            return Read((Net.duobao_player)value, source);
        case 58:
            return Read((Net.ArenaPlayer)value, source);
        case 59:
            return Read((Net.Equipment)value, source);
        case 60:
            return Read((Net.EquipRefactor)value, source);
        case 61:
            return Read((Net.DropReward)value, source);
        case 62:
            return Read((Net.Expedition)value, source);
        case 63:
            return Read((Net.Quest)value, source);
        case 64:
            return Read((Net.QuestShopEvent)value, source);
        case 65:
            return Read((Net.FirstBuyEvent)value, source);
        case 66:
            return Read((Net.Friend)value, source);
        case 67:
            return Read((Net.FriendPlayer)value, source);
        case 68:
            return Read((Net.broad_message)value, source);
        case 69:
            return Read((Net.CardFull)value, source);
        case 70:
            return Read((Net.CostDiamondEvent)value, source);
        case 71:
            return Read((Net.Deck)value, source);
        case 72:
            return Read((Net.Weaken)value, source);
        case 73:
            return Read((Net.Pandora)value, source);
        case 74:
            return Read((Net.WenzhangEvent)value, source);
        case 75:
            return Read((Net.TieKuangEvent)value, source);
        case 76:
            return Read((Net.PreAdventureEvent)value, source);
        case 77:
            return Read((Net.EatEvent)value, source);
        case 78:
            return Read((Net.MonthCardEvent)value, source);
        case 79:
            return Read((Net.SingleBuyEvent)value, source);
        case 80:
            return Read((Net.AllBuyEvent)value, source);
        case 81:
            return Read((Net.TurnTableEvent)value, source);
        case 82:
            return Read((Net.SevenDayEvent)value, source);
        case 83:
            return Read((Net.Tower_Rush)value, source);
        case 84:
            return Read((Net.Mine_Event)value, source);
        case 85:
            return Read((Net.TopLevel_Event)value, source);
        case 86:
            return Read((Net.AllLogin_Event)value, source);
        case 87:
            return Read((Net.Moonlight_Event)value, source);
        case 88:
            return Read((Net.Dorsavik_Event)value, source);
        case 89:
            return Read((Net.KeepOnline_Event)value, source);
        case 90:
            return Read((Net.Recovery_Event)value, source);
        case 91:
            return Read((Net.BloodFight_Event)value, source);
        case 92:
            return Read((Net.GroupPlayer)value, source);
        case 93:
            return Read((Net.Guild)value, source);
        case 94:
            return Read((Net.Mail)value, source);
        case 95:
            return Read((Net.MythShopItem)value, source);
        case 96:
            return Read((Net.QuestBox)value, source);
        case 97:
            return Read((Net.RushPlayer)value, source);
        case 98:
            // EquipRefactorType is an enum key, so it uses the null-aware helper like key 51.
            return _98(value, source);
        case 99:
            return Read((Net.FullWeapon)value, source);
        case 100:
            return Read((Net.CardWeapon)value, source);
        case 101:
            return _101(value, source);
        case 102:
            return Read((Net.Card)value, source);
        case 103:
            return Read((Net.selveVanCard)value, source);
        case 104:
            return Read((Net.CostDiamondSlot)value, source);
        case 105:
            return Read((Net.SingleBuySlot)value, source);
        case 106:
            return Read((Net.AllBuySlot)value, source);
        case 107:
            return Read((Net.Tower_Rush_Record)value, source);
        case 108:
            return Read((Net.KeepOnlineSlot)value, source);
        case 109:
            return Read((Net.RecoverySlot)value, source);
        case 110:
            return Read((Net.BloodCardSlot)value, source);
        case 111:
            return Read((Net.GuildMember)value, source);
        case 112:
            return Read((Net.GuildLog)value, source);
        case 113:
            return _113(value, source);
        case 114:
            return Read((Net.Weapon)value, source);
        case 115:
            // Key 115 reaches the MythWeapon reader, which creates the object when value is null.
            return Read((Net.MythWeapon)value, source);
        case 116:
            return Read((Net.selveVanSlot)value, source);
        case 117:
            // GuildLogType is read through _117, which turns a null value into the enum's default
            // before the call.
            return _117(value, source);
            // An unknown key returns null without touching the reader.
            default:
                return null;
        }
    }
    /// <summary>
    /// Passes a boxed ErrorCode through unchanged, and replaces null with default(Net.ErrorCode) so
    /// the typed Read always gets a valid enum argument.
    /// </summary>
    internal static object _51(object obj, ProtoReader source)
    {
        if(obj!=null) return Read((Net.ErrorCode)obj, source);
        // Without this branch, casting null to Net.ErrorCode would raise a NullReferenceException.
        return Read(default(Net.ErrorCode), source);
    }
    internal static object _98(object obj, ProtoReader source)
    {
        if(obj!=null) return Read((Net.EquipRefactorType)obj, source);
        // This follows the same null-to-default rule as _51, for EquipRefactorType.
        return Read(default(Net.EquipRefactorType), source);
    }
    internal static object _101(object obj, ProtoReader source)
    {
        if(obj!=null) return Read((Net.PlatformType)obj, source);
        // This follows the same null-to-default rule, for PlatformType.
        return Read(default(Net.PlatformType), source);
    }
    internal static object _113(object obj, ProtoReader source)
    {
        if(obj!=null) return Read((Net.MailType)obj, source);
        // This follows the same null-to-default rule, for MailType.
        return Read(default(Net.MailType), source);
    }
    internal static object _117(object obj, ProtoReader source)
    {
        if(obj!=null) return Read((Net.GuildLogType)obj, source);
        // The GuildLogType reader ignores its value argument, so the result depends only on the
        // stream, whichever branch is taken.
        return Read(default(Net.GuildLogType), source);
    }
    /// <summary>
    /// The array index of each type is the key used by GetKeyImpl, Serialize and Deserialize.
    /// Inserting, removing or moving an entry shifts every later key, so both switches must be
    /// renumbered in step.
    /// </summary>
    public net_proto_serializer_5()
    {
        // There are 118 entries, at positions 0 through 117. The last entry, GuildLogType, must
        // stay at index 117 to match case 117 in both switches.
        knownTypes = new Type[]
        {
            typeof(Net.S2C_DuobaoCombine),
            typeof(Net.S2C_DuobaoCombineAuto),
            typeof(Net.S2C_DuobaoFight),
            typeof(Net.S2C_DuobaoGetList),
            typeof(Net.S2C_DuobaoUseMianzhan),
            typeof(Net.S2C_EnterArena),
            typeof(Net.S2C_EnterQuest),
            typeof(Net.S2C_EquipmentAutoSlot),
            typeof(Net.S2C_EquipmentDisassembly),
            typeof(Net.S2C_EquipmentEvol),
            typeof(Net.S2C_EquipmentEvolStage),
            typeof(Net.S2C_EquipmentRefactor),
            typeof(Net.S2C_EquipmentRefine),
            typeof(Net.S2C_EquipmentRestore),
            typeof(Net.S2C_EquipmentSlot),
            typeof(Net.S2C_EquipmentStrength),
            typeof(Net.S2C_EquipWeapon),
            typeof(Net.S2C_EventAdventurePick),
            typeof(Net.S2C_ExpeditionAfterQuest),
            typeof(Net.S2C_ExpeditionTakenReward),
            typeof(Net.S2C_FinishQuest),
            typeof(Net.S2C_FirstBuyTaken),
            typeof(Net.S2C_FriendAddBadguy),
            typeof(Net.S2C_FriendAgreement),
            typeof(Net.S2C_FriendAgreementAll),
            typeof(Net.S2C_FriendApply),
            typeof(Net.S2C_FriendApplyAuto),
            typeof(Net.S2C_FriendGetList),
            typeof(Net.S2C_FriendGetRecommend),
            typeof(Net.S2C_FriendGiveEnergy),
            typeof(Net.S2C_FriendRemoveBadguy),
            typeof(Net.S2C_FriendRemoveFriend),
            typeof(Net.S2C_FriendTakenEnergy),
            typeof(Net.S2C_FriendTakenEnergyAuto),
            typeof(Net.S2C_GenerateCpOrder),
            typeof(Net.S2C_GetArenaList),
            typeof(Net.S2C_GetAssist),
            typeof(Net.S2C_GetBroadMessage),
            typeof(Net.S2C_GetCards),
            typeof(Net.S2C_GetCostDiamond),
            typeof(Net.S2C_GetDecks),
            typeof(Net.S2C_GetEquipmentList),
            typeof(Net.S2C_GetEventInfo),
            typeof(Net.S2C_GetGroupPvpList),
            typeof(Net.S2C_GetGuildInfo),
            typeof(Net.S2C_GetGuildList),
            typeof(Net.S2C_GetItems),
            typeof(Net.S2C_GetMail),
            typeof(Net.S2C_GetMythShopList),
            typeof(Net.S2C_GetQuest),
            typeof(Net.S2C_GetRushRank),
            typeof(Net.ErrorCode),
            typeof(Net.Item),
            typeof(Net.duobao_drop),
            typeof(Net.AutoGenerateInfo),
            typeof(Net.PromptDot),
            typeof(Net.DuoBaoEvent),
            typeof(Net.duobao_player),
            typeof(Net.ArenaPlayer),
            typeof(Net.Equipment),
            typeof(Net.EquipRefactor),
            typeof(Net.DropReward),
            typeof(Net.Expedition),
            typeof(Net.Quest),
            typeof(Net.QuestShopEvent),
            typeof(Net.FirstBuyEvent),
            typeof(Net.Friend),
            typeof(Net.FriendPlayer),
            typeof(Net.broad_message),
            typeof(Net.CardFull),
            typeof(Net.CostDiamondEvent),
            typeof(Net.Deck),
            typeof(Net.Weaken),
            typeof(Net.Pandora),
            typeof(Net.WenzhangEvent),
            typeof(Net.TieKuangEvent),
            typeof(Net.PreAdventureEvent),
            typeof(Net.EatEvent),
            typeof(Net.MonthCardEvent),
            typeof(Net.SingleBuyEvent),
            typeof(Net.AllBuyEvent),
            typeof(Net.TurnTableEvent),
            typeof(Net.SevenDayEvent),
            typeof(Net.Tower_Rush),
            typeof(Net.Mine_Event),
            typeof(Net.TopLevel_Event),
            typeof(Net.AllLogin_Event),
            typeof(Net.Moonlight_Event),
            typeof(Net.Dorsavik_Event),
            typeof(Net.KeepOnline_Event),
            typeof(Net.Recovery_Event),
            typeof(Net.BloodFight_Event),
            typeof(Net.GroupPlayer),
            typeof(Net.Guild),
            typeof(Net.Mail),
            typeof(Net.MythShopItem),
            typeof(Net.QuestBox),
            typeof(Net.RushPlayer),
            typeof(Net.EquipRefactorType),
            typeof(Net.FullWeapon),
            typeof(Net.CardWeapon),
            typeof(Net.PlatformType),
            typeof(Net.Card),
            typeof(Net.selveVanCard),
            typeof(Net.CostDiamondSlot),
            typeof(Net.SingleBuySlot),
            typeof(Net.AllBuySlot),
            typeof(Net.Tower_Rush_Record),
            typeof(Net.KeepOnlineSlot),
            typeof(Net.RecoverySlot),
            typeof(Net.BloodCardSlot),
            typeof(Net.GuildMember),
            typeof(Net.GuildLog),
            typeof(Net.MailType),
            typeof(Net.Weapon),
            typeof(Net.MythWeapon),
            typeof(Net.selveVanSlot),
            typeof(Net.GuildLogType)
        };
    }
}
