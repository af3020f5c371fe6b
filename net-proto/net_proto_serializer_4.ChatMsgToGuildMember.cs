/*
 * Serializes and deserializes eight message types to and from the protocol buffers wire format
 * through protobuf-net's ProtoWriter and ProtoReader, as one overloaded Write/Read pair per type
 * on a TypeModel subclass. Each Write emits only non-default fields with their field numbers, then
 * re-emits any stored unknown fields. Each Read loops over field headers, creates the target
 * object on first use when none was passed in, and stores unknown fields for later rewriting.
 * Nested messages are framed with StartSubItem/EndSubItem tokens that must be paired around the
 * recursive call. Overload resolution on the nested field's type picks the matching Write or Read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_4 : TypeModel
{

    /// <summary>
    /// Writes a ChatMsg as a flat sequence of fields: two ints, one string and two nested ChatUser
    /// messages. A field holding its default value (0, null or "") produces no bytes, so an
    /// all-default message writes only its stored extension data.
    /// </summary>
    private static void Write(global::Net.ChatMsg instance, ProtoWriter dest)
    {
        // Only the exact type is accepted; a subclass instance throws here rather than being
        // written with its extra members silently dropped.
        if(instance.GetType() != typeof(global::Net.ChatMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.ChatMsg), instance.GetType());
        var tmp = instance.msg_type;
        // Zero is skipped because Read leaves a missing field untouched, so zero round-trips as
        // the type's default. For example, msg_type 3 writes header byte 0x08 ((1 << 3) | varint)
        // followed by 0x03. A negative value is written as a ten-byte varint under the standard
        // int32 encoding.
        if(tmp != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp, dest); }
        System.String tmp2 = instance.msg;
        // Both null and empty strings are omitted, so the reader cannot tell them apart; either
        // comes back as whatever the ChatMsg constructor leaves in msg.
        if(tmp2 != null && tmp2 != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(tmp2, dest); }
        global::Net.ChatUser tmp3 = instance.sender;
        // The nested ChatUser is length-prefixed. StartSubItem reserves the frame, the ChatUser
        // overload of Write fills it, and EndSubItem closes it using the same token. Skipping
        // EndSubItem would leave the frame open and corrupt everything written after it.
        if(tmp3 != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(tmp3, dest); Write(tmp3, dest); ProtoWriter.EndSubItem(token, dest); }
        global::Net.ChatUser tmp4 = instance.recver;
        // Same framing as sender, under field 4, and each of the two users is independently
        // optional.
        if(tmp4 != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(tmp4, dest); Write(tmp4, dest); ProtoWriter.EndSubItem(token, dest); }
        var tmp5 = instance.msg_id;
        if(tmp5 != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp5, dest); }

        // Re-emits fields the reader could not map (the default branch of Read), so data with
        // unknown field numbers survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Merges wire data into the given instance, or into a new one when instance is null, and
    /// returns it. It reads headers until ReadFieldHeader returns 0, which marks the end of the
    /// input or of the current sub-item. The last value read for a scalar field wins. The result is
    /// never null, even for empty input.
    /// </summary>
    private static global::Net.ChatMsg Read(global::Net.ChatMsg instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    // The object is created lazily on the first field and registered with the
                    // reader through NoteObject before any of its fields are assigned.
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.ChatMsg(), source);
                    instance.msg_type = (System.Int32)source.ReadInt32();
                    break;
                case 2:
                    // The null check below keeps a null from the reader from overwriting an
                    // existing msg.
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.ChatMsg(), source);
                    { System.String value = source.ReadString(); if(value != null) instance.msg = value; }
                    break;
                case 3:
                    // The current sender is passed into Read, so a second field-3 entry merges
                    // into the same ChatUser instead of replacing it. For example, one entry that
                    // sets only a name and a later entry that sets only an id yield one user with
                    // both values. The token pairing mirrors the framing used by Write.
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.ChatMsg(), source);
                    { SubItemToken token = ProtoReader.StartSubItem(source); global::Net.ChatUser value = Read(instance.sender, source); ProtoReader.EndSubItem(token, source); if(value != null) instance.sender = value; }
                    break;
                case 4:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.ChatMsg(), source);
                    { SubItemToken token = ProtoReader.StartSubItem(source); global::Net.ChatUser value = Read(instance.recver, source); ProtoReader.EndSubItem(token, source); if(value != null) instance.recver = value; }
                    break;
                case 5:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.ChatMsg(), source);
                    instance.msg_id = (System.Int32)source.ReadInt32();
                    break;
                // Any unrecognised field number is captured as extension data instead of throwing,
                // and Write appends it back later.
                default:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.ChatMsg(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        // Reached when the input held no fields at all; a fresh default ChatMsg is returned so
        // callers never receive null.
        if(instance == null) ProtoReader.NoteObject(instance = new global::Net.ChatMsg(), source);
        return instance;
    }

    /// <summary>
    /// Writes a checkinReward as a repeated int field followed by current_day.
    /// </summary>
    private static void Write(global::Net.checkinReward instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Net.checkinReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.checkinReward), instance.GetType());
        // The repeated field is written unpacked, with one header per element. For example, [1, 2]
        // becomes 08 01 08 02. A List gets an indexed loop that avoids allocating an enumerator,
        // and any other collection type falls back to foreach. A null list writes nothing.
        if(instance.checked_list != null) { var tmp = instance.checked_list; List<System.Int32> tmp2 = tmp as List<System.Int32>; if(tmp2 != null) { int i = 0, count = tmp2.Count; while(i < count) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp2[i], dest); i++; } } else { foreach(System.Int32 tmp3 in tmp) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp3, dest); } } }
        var tmp4 = instance.current_day;
        if(tmp4 != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp4, dest); }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads checkinReward fields and accepts the repeated field in both packed and unpacked form,
    /// so either style of writer is compatible.
    /// </summary>
    private static global::Net.checkinReward Read(global::Net.checkinReward instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.checkinReward(), source);
                    var tmp = instance.checked_list;
                    if(tmp == null) tmp = new List<System.Int32>();
                    // Unpacked form: values arrive as consecutive field-1 varints.
                    // TryReadFieldHeader consumes the next header only when it carries the same
                    // field number, so the loop stops at the first different field without losing
                    // it.
                    if(source.WireType != global::ProtoBuf.WireType.String) { int fieldNum = source.FieldNumber; do { tmp.Add((System.Int32)source.ReadInt32()); } while(source.TryReadFieldHeader(fieldNum)); }
                    else {
                        // Packed form: a single length-delimited block of varints. HasSubValue
                        // reports more values until the block's length is used up, then EndSubItem
                        // moves past the block.
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) tmp.Add((System.Int32)source.ReadInt32());
                        ProtoReader.EndSubItem(subToken, source);
                    }
                    break;
                case 2:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.checkinReward(), source);
                    // The last current_day on the wire wins if the field appears more than once.
                    instance.current_day = (System.Int32)source.ReadInt32();
                    break;
                default:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.checkinReward(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        if(instance == null) ProtoReader.NoteObject(instance = new global::Net.checkinReward(), source);
        return instance;
    }

    /// <summary>
    /// Writes a CostDiamondEvent as a repeated nested CostDiamondSlot field followed by three int
    /// fields.
    /// </summary>
    private static void Write(global::Net.CostDiamondEvent instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Net.CostDiamondEvent)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.CostDiamondEvent), instance.GetType());
        // Each slot is written as its own length-delimited field-1 entry, one header per element,
        // with no packed form because the elements are messages.
        if(instance.costdiamond_list != null) { var tmp = instance.costdiamond_list; foreach(global::Net.CostDiamondSlot tmp2 in tmp) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(tmp2, dest); Write(tmp2, dest); ProtoWriter.EndSubItem(token, dest); } }
        var tmp3 = instance.cost_diamond;
        if(tmp3 != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp3, dest); }
        var tmp4 = instance.start_time;
        // start_time and end_time are plain int32 varints and, like the others, are omitted when
        // zero.
        if(tmp4 != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp4, dest); }
        var tmp5 = instance.end_time;
        if(tmp5 != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp5, dest); }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a CostDiamondEvent and collects every field-1 sub-message into the slot list.
    /// </summary>
    private static global::Net.CostDiamondEvent Read(global::Net.CostDiamondEvent instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.CostDiamondEvent(), source);
                    var tmp = instance.costdiamond_list;
                    if(tmp == null) tmp = new List<global::Net.CostDiamondSlot>();
                    // Each element is read with a null starting object, so every entry builds a
                    // fresh CostDiamondSlot. This differs from single nested fields, which merge
                    // into the current value. The do/while consumes a whole run of adjacent
                    // field-1 entries in one pass.
                    int fieldNum = source.FieldNumber; do { SubItemToken token = ProtoReader.StartSubItem(source); global::Net.CostDiamondSlot item = Read(default(global::Net.CostDiamondSlot), source); ProtoReader.EndSubItem(token, source); tmp.Add(item); } while(source.TryReadFieldHeader(fieldNum));
                    break;
                case 2:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.CostDiamondEvent(), source);
                    instance.cost_diamond = (System.Int32)source.ReadInt32();
                    break;
                case 3:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.CostDiamondEvent(), source);
                    instance.start_time = (System.Int32)source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.CostDiamondEvent(), source);
                    instance.end_time = (System.Int32)source.ReadInt32();
                    break;
                default:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.CostDiamondEvent(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        if(instance == null) ProtoReader.NoteObject(instance = new global::Net.CostDiamondEvent(), source);
        return instance;
    }

    /// <summary>
    /// Writes a FullWeapon as two optional nested messages; either one or both may be absent.
    /// </summary>
    private static void Write(global::Net.FullWeapon instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Net.FullWeapon)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.FullWeapon), instance.GetType());
        global::Net.Weapon tmp = instance.weapon;
        // The Weapon overload of Write runs inside its own length frame, and a null weapon writes
        // nothing.
        if(tmp != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(tmp, dest); Write(tmp, dest); ProtoWriter.EndSubItem(token, dest); }
        global::Net.MythWeapon tmp2 = instance.mythWeapon;
        if(tmp2 != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(tmp2, dest); Write(tmp2, dest); ProtoWriter.EndSubItem(token, dest); }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a FullWeapon, merging each nested message into any value it already holds.
    /// </summary>
    private static global::Net.FullWeapon Read(global::Net.FullWeapon instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    // Passing instance.weapon lets repeated field-1 entries merge; the assignment
                    // below only replaces the field when the nested Read returned an object.
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.FullWeapon(), source);
                    { SubItemToken token = ProtoReader.StartSubItem(source); global::Net.Weapon value = Read(instance.weapon, source); ProtoReader.EndSubItem(token, source); if(value != null) instance.weapon = value; }
                    break;
                case 2:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.FullWeapon(), source);
                    { SubItemToken token = ProtoReader.StartSubItem(source); global::Net.MythWeapon value = Read(instance.mythWeapon, source); ProtoReader.EndSubItem(token, source); if(value != null) instance.mythWeapon = value; }
                    break;
                default:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.FullWeapon(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        if(instance == null) ProtoReader.NoteObject(instance = new global::Net.FullWeapon(), source);
        return instance;
    }

    /// <summary>
    /// Writes a Tower_Rush_Record as three ints and a name string, each omitted at its default.
    /// </summary>
    private static void Write(global::Net.Tower_Rush_Record instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Net.Tower_Rush_Record)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.Tower_Rush_Record), instance.GetType());
        var tmp = instance.entry;
        if(tmp != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp, dest); }
        System.String tmp2 = instance.player_name;
        // A null or empty player_name is not written, so a reader keeps its existing name.
        if(tmp2 != null && tmp2 != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(tmp2, dest); }
        var tmp3 = instance.used_time;
        if(tmp3 != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp3, dest); }
        var tmp4 = instance.level;
        if(tmp4 != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp4, dest); }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Tower_Rush_Record; scalar fields take the last value seen on the wire.
    /// </summary>
    private static global::Net.Tower_Rush_Record Read(global::Net.Tower_Rush_Record instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.Tower_Rush_Record(), source);
                    instance.entry = (System.Int32)source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.Tower_Rush_Record(), source);
                    { System.String value = source.ReadString(); if(value != null) instance.player_name = value; }
                    break;
                case 3:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.Tower_Rush_Record(), source);
                    instance.used_time = (System.Int32)source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.Tower_Rush_Record(), source);
                    instance.level = (System.Int32)source.ReadInt32();
                    break;
                default:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.Tower_Rush_Record(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        if(instance == null) ProtoReader.NoteObject(instance = new global::Net.Tower_Rush_Record(), source);
        return instance;
    }

    /// <summary>
    /// Writes an AllBuySlot as three ints and one bool, each skipped at its default.
    /// </summary>
    private static void Write(global::Net.AllBuySlot instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Net.AllBuySlot)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.AllBuySlot), instance.GetType());
        var tmp = instance.allbuy_id;
        if(tmp != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp, dest); }
        var tmp2 = instance.is_taken;
        // false is the default and is omitted; true is written as varint 1 under field 2.
        if(tmp2 != false) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean((System.Boolean)tmp2, dest); }
        var tmp3 = instance.drop_template;
        if(tmp3 != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp3, dest); }
        var tmp4 = instance.diamond;
        if(tmp4 != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp4, dest); }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an AllBuySlot. A missing is_taken keeps its previous or default value, which is false
    /// for a newly created object.
    /// </summary>
    private static global::Net.AllBuySlot Read(global::Net.AllBuySlot instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.AllBuySlot(), source);
                    instance.allbuy_id = (System.Int32)source.ReadInt32();
                    break;
                case 2:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.AllBuySlot(), source);
                    // ReadBoolean decodes the varint written above, with any nonzero value read as
                    // true under the standard encoding.
                    instance.is_taken = (System.Boolean)source.ReadBoolean();
                    break;
                case 3:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.AllBuySlot(), source);
                    instance.drop_template = (System.Int32)source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.AllBuySlot(), source);
                    instance.diamond = (System.Int32)source.ReadInt32();
                    break;
                default:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.AllBuySlot(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        if(instance == null) ProtoReader.NoteObject(instance = new global::Net.AllBuySlot(), source);
        return instance;
    }

    /// <summary>
    /// Writes a CardWeapon as two optional nested messages followed by a repeated nested Equipment
    /// field.
    /// </summary>
    private static void Write(global::Net.CardWeapon instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Net.CardWeapon)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.CardWeapon), instance.GetType());
        global::Net.Card tmp = instance.card;
        if(tmp != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(tmp, dest); Write(tmp, dest); ProtoWriter.EndSubItem(token, dest); }
        global::Net.Weapon tmp2 = instance.weapon;
        if(tmp2 != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(tmp2, dest); Write(tmp2, dest); ProtoWriter.EndSubItem(token, dest); }
        // Each equipment entry gets its own field-3 header and length frame; a null list writes
        // nothing.
        if(instance.equips != null) { var tmp3 = instance.equips; foreach(global::Net.Equipment tmp4 in tmp3) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(tmp4, dest); Write(tmp4, dest); ProtoWriter.EndSubItem(token, dest); } }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a CardWeapon. card and weapon merge into their current values, while each equipment
    /// entry becomes a new object.
    /// </summary>
    private static global::Net.CardWeapon Read(global::Net.CardWeapon instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.CardWeapon(), source);
                    { SubItemToken token = ProtoReader.StartSubItem(source); global::Net.Card value = Read(instance.card, source); ProtoReader.EndSubItem(token, source); if(value != null) instance.card = value; }
                    break;
                case 2:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.CardWeapon(), source);
                    { SubItemToken token = ProtoReader.StartSubItem(source); global::Net.Weapon value = Read(instance.weapon, source); ProtoReader.EndSubItem(token, source); if(value != null) instance.weapon = value; }
                    break;
                case 3:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.CardWeapon(), source);
                    var tmp = instance.equips;
                    if(tmp == null) tmp = new List<global::Net.Equipment>();
                    // The run of field-3 entries is consumed in one pass, with each element
                    // starting from a null Equipment.
                    int fieldNum = source.FieldNumber; do { SubItemToken token = ProtoReader.StartSubItem(source); global::Net.Equipment item = Read(default(global::Net.Equipment), source); ProtoReader.EndSubItem(token, source); tmp.Add(item); } while(source.TryReadFieldHeader(fieldNum));
                    break;
                default:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.CardWeapon(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        if(instance == null) ProtoReader.NoteObject(instance = new global::Net.CardWeapon(), source);
        return instance;
    }

    /// <summary>
    /// Writes a GuildMember as a nested Friend followed by three int fields.
    /// </summary>
    private static void Write(global::Net.GuildMember instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Net.GuildMember)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.GuildMember), instance.GetType());
        global::Net.Friend tmp = instance.player;
        // The Friend overload of Write runs inside a length frame opened and closed with the same
        // token.
        if(tmp != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(tmp, dest); Write(tmp, dest); ProtoWriter.EndSubItem(token, dest); }
        var tmp2 = instance.buildpoint;
        // buildpoint, all_buildpoint and job are each written only when nonzero.
        if(tmp2 != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp2, dest); }
        var tmp3 = instance.all_buildpoint;
        if(tmp3 != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp3, dest); }
        var tmp4 = instance.job;
        if(tmp4 != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp4, dest); }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GuildMember, merging a repeated player entry into the existing Friend.
    /// </summary>
    private static global::Net.GuildMember Read(global::Net.GuildMember instance, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.GuildMember(), source);
                    { SubItemToken token = ProtoReader.StartSubItem(source); global::Net.Friend value = Read(instance.player, source); ProtoReader.EndSubItem(token, source); if(value != null) instance.player = value; }
                    break;
                case 2:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.GuildMember(), source);
                    instance.buildpoint = (System.Int32)source.ReadInt32();
                    break;
                case 3:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.GuildMember(), source);
                    instance.all_buildpoint = (System.Int32)source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.GuildMember(), source);
                    instance.job = (System.Int32)source.ReadInt32();
                    break;
                default:
                    if(instance == null) ProtoReader.NoteObject(instance = new global::Net.GuildMember(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        // Input with no fields still yields a new GuildMember rather than null.
        if(instance == null) ProtoReader.NoteObject(instance = new global::Net.GuildMember(), source);
        return instance;
    }
}
