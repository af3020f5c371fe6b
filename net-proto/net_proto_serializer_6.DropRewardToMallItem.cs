/*
 * Encodes and decodes several network messages in the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one Write and one Read per message type on this partial
 * TypeModel class. Each Write checks the exact runtime type, emits known fields in ascending
 * field-number order, skips most zero, false and empty values, and ends with any stored extension
 * data. Child messages are framed between StartSubItem and EndSubItem so that their length prefix
 * can be filled in. Each Read loops over field headers until the current message ends, dispatches
 * on field number, creates its target lazily and returns it, so passing an existing instance
 * merges into it.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    /// <summary>
    /// Decodes one DropReward up to the end of the enclosing message. When value is non-null,
    /// fields on the wire overwrite its members and list entries are appended to a list it already
    /// holds, while members absent from the wire keep their earlier values. A scalar field that
    /// appears twice keeps the last value read.
    /// </summary>
    private static Net.DropReward Read(Net.DropReward value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader splits each header varint into a field number and a wire type. For
        // example, 0x08 gives field 1 with varint type and 0x22 gives field 4 with
        // length-delimited type.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Fields may arrive in any order, and each number is handled by its own case. The
            // switch does not depend on the ascending order that the Write methods use.
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created lazily on the first field of any kind. NoteObject
                    // registers the instance with the reader as soon as it exists, before any of
                    // its fields are set.
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    // money, stone, dust and their _add counterparts are read as 64-bit values,
                    // while the other counters are 32-bit. Each Read call must match the width the
                    // writer used for that field number.
                    value.money = source.ReadInt64();
                    break;
                case 2:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    // stone uses the same 64-bit varint read as money. A value such as
                    // 3,000,000,000 is above int32's maximum of 2,147,483,647 and still fits here.
                    value.stone = source.ReadInt64();
                    break;
                case 3:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    // diamond is read as a 32-bit varint. A negative value written with WriteInt32
                    // arrives as a ten-byte varint and reads back with its sign.
                    value.diamond = source.ReadInt32();
                    break;
                case 4:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    // Entries are appended to the list the instance already holds, so reading into
                    // an existing DropReward keeps earlier items and adds the new ones after them.
                    List<Net.Item> items = value.items;
                    if (items == null) items = new List<Net.Item>();
                    // FieldNumber still holds 4 from the header just read. All sections of this
                    // switch share one scope, so num is declared here and reused by cases 5, 6 and
                    // 13.
                    int num = source.FieldNumber;
                    // Each pass of this loop reads one length-prefixed Item sub-message.
                    // TryReadFieldHeader(num) keeps consuming while the next header repeats field
                    // 4, so adjacent entries are read in one go. A field 4 that comes later, after
                    // other fields, lands in this case again.
                    do
                    {
                        // StartSubItem and EndSubItem must stay paired around the child read. The
                        // token restores the outer message's length limit, and skipping EndSubItem
                        // would leave the reader inside the child's bounds.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes every element a fresh instance instead of merging
                        // into an existing one.
                        Net.Item item0 = net_proto_serializer_6.Read((Net.Item)null, source);
                        ProtoReader.EndSubItem(token, source);
                        items.Add(item0);
                    } while (source.TryReadFieldHeader(num));
                    break;
                case 5:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    List<Net.FullWeapon> weapons = value.weapons;
                    if (weapons == null) weapons = new List<Net.FullWeapon>();
                    // num becomes 5 here. TryReadFieldHeader(5) stops at the first header with a
                    // different number and leaves that header for the outer loop.
                    num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each weapon entry arrives as a separate length-delimited record: header
                        // 0x2A, then the entry's byte length, then its bytes.
                        Net.FullWeapon item0 = net_proto_serializer_6.Read((Net.FullWeapon)null, source);
                        ProtoReader.EndSubItem(token, source);
                        weapons.Add(item0);
                    } while (source.TryReadFieldHeader(num));
                    break;
                case 6:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    List<Net.CardFull> cards = value.cards;
                    if (cards == null) cards = new List<Net.CardFull>();
                    // Card entries follow the same pattern under field 6, whose length-delimited
                    // header byte is 0x32.
                    num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Net.CardFull item0 = net_proto_serializer_6.Read((Net.CardFull)null, source);
                        ProtoReader.EndSubItem(token, source);
                        cards.Add(item0);
                    } while (source.TryReadFieldHeader(num));
                    break;
                case 7:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    value.exp = source.ReadInt32();
                    break;
                case 8:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    value.level = source.ReadInt32();
                    break;
                case 9:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    // The _add fields use the same widths as their base fields: money_add and
                    // stone_add at 64 bits, and diamond_add and exp_add at 32 bits.
                    value.money_add = source.ReadInt64();
                    break;
                case 10:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    value.stone_add = source.ReadInt64();
                    break;
                case 11:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    value.diamond_add = source.ReadInt32();
                    break;
                case 12:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    value.exp_add = source.ReadInt32();
                    break;
                case 13:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    List<Net.Equipment> equips = value.equips;
                    if (equips == null) equips = new List<Net.Equipment>();
                    // Field 13 with the length-delimited type has the single header byte (13 << 3)
                    // | 2 = 0x6A. Field numbers up to 15 fit in one header byte.
                    num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Net.Equipment item0 = net_proto_serializer_6.Read((Net.Equipment)null, source);
                        ProtoReader.EndSubItem(token, source);
                        equips.Add(item0);
                    } while (source.TryReadFieldHeader(num));
                    break;
                case 14:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    value.dust = source.ReadInt64();
                    break;
                case 15:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    // vip_exp is field 15, whose varint header is (15 << 3) | 0 = 0x78, the last
                    // single-byte header.
                    value.vip_exp = source.ReadInt32();
                    break;
                case 16:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    // From field 16 on, headers take two bytes: (16 << 3) | 0 = 128 is encoded as
                    // 0x80 0x01.
                    value.conquer = source.ReadInt32();
                    break;
                case 17:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    value.buildpoint = source.ReadInt32();
                    break;
                case 18:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    value.conquer_add = source.ReadInt32();
                    break;
                case 19:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    value.buildpoint_add = source.ReadInt32();
                    break;
                case 20:
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    // Field 20 has header value 160, encoded as 0xA0 0x01, and its value is read
                    // at 64 bits like dust.
                    value.dust_add = source.ReadInt64();
                    break;
                default:
                    // Unknown field numbers are kept in the object's extension data rather than
                    // dropped. This lets a later Write append them back unchanged.
                    if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
                    // The field's payload is consumed according to its wire type, so the reader is
                    // positioned at the next header afterwards.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields still produces a fresh default instance here, so this method
        // never returns null.
        if ((object)value == null) { Net.DropReward created = new Net.DropReward(); ProtoReader.NoteObject(created, source); value = created; }
        // This is the instance passed in when value was non-null, or otherwise the one created
        // during the loop or just above.
        return value;
    }
    /// <summary>
    /// Encodes a GuildWarInfo as fields 1 to 7 in ascending order. obj must be non-null, because
    /// GetType is called on it before anything is written.
    /// </summary>
    private static void Write(Net.GuildWarInfo obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance is rejected because no subtype
        // information is written for it.
        if(obj.GetType()!=typeof(Net.GuildWarInfo)){TypeModel.ThrowUnexpectedSubtype(typeof(Net.GuildWarInfo),obj.GetType());}
        int num = obj.guild_rank;
        // Zero is the default, so it is skipped entirely and reads back as 0. For example,
        // guild_rank 3 is encoded as header 0x08 ((1 << 3) | 0), then 0x03.
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteInt32 with the varint type sign-extends negatives, so -1 costs ten bytes after
            // the header: nine 0xFF bytes, then 0x01.
            ProtoWriter.WriteInt32(num, dest);
        }
        // num is reused for each int field in turn. Each value is read from obj once and tested
        // before its header is written, so a header never goes out without its value.
        num = obj.guild_warpoint;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.left_time;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.my_warpoint;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.player_box_entry;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.guild_box_entry;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        bool flag = obj.is_autofight;
        // Only true is written, as header 0x38 ((7 << 3) | 0) then 0x01. An absent field reads
        // back as false.
        if (flag != (bool)false)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag, dest);
        }
        // Unknown fields captured on read are emitted last, after all known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a GuildWarInfo. With a non-null value, only fields present on the wire change, so a
    /// missing is_autofight leaves the earlier flag instead of resetting it to false.
    /// </summary>
    private static Net.GuildWarInfo Read(Net.GuildWarInfo value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
        // the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // A field repeated on the wire is assigned again, so the last occurrence wins. For
            // example, guild_rank 3 followed by guild_rank 5 leaves 5.
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) { Net.GuildWarInfo created = new Net.GuildWarInfo(); ProtoReader.NoteObject(created, source); value = created; }
                    value.guild_rank = source.ReadInt32();
                    break;
                case 2:
                    if ((object)value == null) { Net.GuildWarInfo created = new Net.GuildWarInfo(); ProtoReader.NoteObject(created, source); value = created; }
                    value.guild_warpoint = source.ReadInt32();
                    break;
                case 3:
                    if ((object)value == null) { Net.GuildWarInfo created = new Net.GuildWarInfo(); ProtoReader.NoteObject(created, source); value = created; }
                    value.left_time = source.ReadInt32();
                    break;
                case 4:
                    if ((object)value == null) { Net.GuildWarInfo created = new Net.GuildWarInfo(); ProtoReader.NoteObject(created, source); value = created; }
                    value.my_warpoint = source.ReadInt32();
                    break;
                case 5:
                    if ((object)value == null) { Net.GuildWarInfo created = new Net.GuildWarInfo(); ProtoReader.NoteObject(created, source); value = created; }
                    value.player_box_entry = source.ReadInt32();
                    break;
                case 6:
                    if ((object)value == null) { Net.GuildWarInfo created = new Net.GuildWarInfo(); ProtoReader.NoteObject(created, source); value = created; }
                    value.guild_box_entry = source.ReadInt32();
                    break;
                case 7:
                    if ((object)value == null) { Net.GuildWarInfo created = new Net.GuildWarInfo(); ProtoReader.NoteObject(created, source); value = created; }
                    value.is_autofight = source.ReadBoolean();
                    break;
                default:
                    if ((object)value == null) { Net.GuildWarInfo created = new Net.GuildWarInfo(); ProtoReader.NoteObject(created, source); value = created; }
                    // Any number outside 1 to 7, for example a field 8, is stored here and written
                    // back by Write after the known fields.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if ((object)value == null) { Net.GuildWarInfo created = new Net.GuildWarInfo(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }
    /// <summary>
    /// Encodes guild_name as field 1 and war_point as field 2. obj must be non-null because GetType
    /// is called on it first.
    /// </summary>
    private static void Write(Net.GuildWarRank obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(Net.GuildWarRank)){TypeModel.ThrowUnexpectedSubtype(typeof(Net.GuildWarRank),obj.GetType());}
        string str = obj.guild_name;
        // The null test comes before the comparison with the empty string, so a null name reaches
        // neither the header write nor WriteString.
        if (str != null)
        {
            // Both null and "" are omitted, so an empty name is indistinguishable from null on the
            // wire. A name "ab" is encoded as header 0x0A, length 0x02, then the two UTF-8 bytes.
            if (!(str == "")) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
        }
        // war_point 0 is left out. A rank with zero points and no name encodes as an empty
        // message, followed only by any extension data.
        int num = obj.war_point;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a GuildWarRank. When an existing instance is passed in, fields absent from the wire
    /// keep their earlier values.
    /// </summary>
    private static Net.GuildWarRank Read(Net.GuildWarRank value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) { Net.GuildWarRank created = new Net.GuildWarRank(); ProtoReader.NoteObject(created, source); value = created; }
                    // rank and value name the same instance, so assigning through rank updates the
                    // object this method returns.
                    Net.GuildWarRank rank = value;
                    string str = source.ReadString();
                    // A null from the reader leaves guild_name at whatever value the instance
                    // already holds.
                    if (str != null) rank.guild_name = str;
                    break;
                case 2:
                    if ((object)value == null) { Net.GuildWarRank created = new Net.GuildWarRank(); ProtoReader.NoteObject(created, source); value = created; }
                    value.war_point = source.ReadInt32();
                    break;
                default:
                    if ((object)value == null) { Net.GuildWarRank created = new Net.GuildWarRank(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if ((object)value == null) { Net.GuildWarRank created = new Net.GuildWarRank(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }
    /// <summary>
    /// Encodes Weapon fields 1 to 5 in order, and obj must be non-null. Because fields 2 to 4 are
    /// always sent, the smallest encoding is six bytes: 0x10 0x00 0x18 0x00 0x20 0x00.
    /// </summary>
    private static void Write(Net.Weapon obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(Net.Weapon)){TypeModel.ThrowUnexpectedSubtype(typeof(Net.Weapon),obj.GetType());}
        int num = obj.weaponid;
        // A weaponid of 0 is left out, so it comes back as whatever the reading instance already
        // holds.
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.entry;
        // Fields 2, 3 and 4 are written with no zero check, so entry, level and mythlevel are
        // always on the wire, even when 0. Field 1 and field 5 are still dropped when zero. A
        // reader of this message therefore always sees these three fields.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.mythlevel;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.exp;
        // exp, like weaponid, is left out at zero. For example, exp 300 is written as header 0x28,
        // then 0xAC 0x02.
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a Weapon with no zero checks. Every field read overwrites its member, so the
    /// always-sent fields 2 to 4 reset an existing instance's entry, level and mythlevel even when
    /// they are 0.
    /// </summary>
    private static Net.Weapon Read(Net.Weapon value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) { Net.Weapon created = new Net.Weapon(); ProtoReader.NoteObject(created, source); value = created; }
                    value.weaponid = source.ReadInt32();
                    break;
                case 2:
                    if ((object)value == null) { Net.Weapon created = new Net.Weapon(); ProtoReader.NoteObject(created, source); value = created; }
                    value.entry = source.ReadInt32();
                    break;
                case 3:
                    if ((object)value == null) { Net.Weapon created = new Net.Weapon(); ProtoReader.NoteObject(created, source); value = created; }
                    value.level = source.ReadInt32();
                    break;
                case 4:
                    if ((object)value == null) { Net.Weapon created = new Net.Weapon(); ProtoReader.NoteObject(created, source); value = created; }
                    value.mythlevel = source.ReadInt32();
                    break;
                case 5:
                    if ((object)value == null) { Net.Weapon created = new Net.Weapon(); ProtoReader.NoteObject(created, source); value = created; }
                    value.exp = source.ReadInt32();
                    break;
                default:
                    if ((object)value == null) { Net.Weapon created = new Net.Weapon(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if ((object)value == null) { Net.Weapon created = new Net.Weapon(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }
    /// <summary>
    /// Encodes keeponlies as repeated field 1, one sub-message per slot in list order. obj must be
    /// non-null because GetType is called on it first.
    /// </summary>
    private static void Write(Net.KeepOnline_Event obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(Net.KeepOnline_Event)){TypeModel.ThrowUnexpectedSubtype(typeof(Net.KeepOnline_Event),obj.GetType());}
        List<Net.KeepOnlineSlot> slots = obj.keeponlies;
        // A null list and an empty list both write nothing, so the two cannot be told apart after
        // a round trip.
        if (slots != null)
        {
            List<Net.KeepOnlineSlot> list = slots;
            // Iterating with foreach means the list must not change during Write, because
            // List<T>'s enumerator throws InvalidOperationException if it is modified.
            foreach (Net.KeepOnlineSlot item0 in list)
            {
                // Each slot is written as its own length-delimited field-1 record, header 0x0A,
                // rather than as one packed block.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem reserves the length prefix, and EndSubItem fills it in once the
                // slot's bytes are known. For example, a 3-byte slot is framed as 0x0A 0x03
                // followed by the three bytes.
                SubItemToken token = ProtoWriter.StartSubItem(item0, dest);
                net_proto_serializer_6.Write(item0, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a KeepOnline_Event. Slots are appended in wire order to any list the instance
    /// already holds, so reading into an existing object extends keeponlies instead of replacing
    /// it.
    /// </summary>
    private static Net.KeepOnline_Event Read(Net.KeepOnline_Event value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) { Net.KeepOnline_Event created = new Net.KeepOnline_Event(); ProtoReader.NoteObject(created, source); value = created; }
                    List<Net.KeepOnlineSlot> slots = value.keeponlies;
                    if (slots == null) slots = new List<Net.KeepOnlineSlot>();
                    // The field number is captured once so the loop only continues while
                    // consecutive headers repeat field 1.
                    int num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each slot is read as a new instance; the existing list content is not
                        // merged into.
                        Net.KeepOnlineSlot item0 = net_proto_serializer_6.Read((Net.KeepOnlineSlot)null, source);
                        ProtoReader.EndSubItem(token, source);
                        slots.Add(item0);
                    } while (source.TryReadFieldHeader(num));
                    break;
                default:
                    if ((object)value == null) { Net.KeepOnline_Event created = new Net.KeepOnline_Event(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if ((object)value == null) { Net.KeepOnline_Event created = new Net.KeepOnline_Event(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }
    /// <summary>
    /// Encodes up to four optional child messages as fields 1 to 4, then add_item as field 5, and
    /// any combination of children may be present. obj must be non-null because GetType is called
    /// on it first.
    /// </summary>
    private static void Write(Net.ShopCard obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(Net.ShopCard)){TypeModel.ThrowUnexpectedSubtype(typeof(Net.ShopCard),obj.GetType());}
        Net.CardFull card = obj.card;
        // Each child message is written only when present. A null child writes nothing and reads
        // back as null.
        if (card != null)
        {
            // The header for field 1 with the length-delimited type is 0x0A. The child's bytes
            // follow its length prefix.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(card, dest);
            // This resolves to the CardFull overload of this class. The child is encoded inside
            // the sub-item so that EndSubItem can patch in its length.
            net_proto_serializer_6.Write(card, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        Net.FullWeapon weapon = obj.weapon;
        if (weapon != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(weapon, dest);
            net_proto_serializer_6.Write(weapon, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        Net.Item item = obj.item;
        if (item != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            net_proto_serializer_6.Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        Net.Equipment equipment = obj.equipment;
        if (equipment != null)
        {
            // Field 4 with the length-delimited wire type has the header byte (4 << 3) | 2 = 0x22.
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(equipment, dest);
            net_proto_serializer_6.Write(equipment, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int num = obj.add_item;
        // add_item is sent only when nonzero. For example, 7 is encoded as 0x28 0x07.
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a ShopCard. Each child case brackets its nested Read between StartSubItem and
    /// EndSubItem, so the child stops at its own length and the outer loop then resumes with the
    /// next header.
    /// </summary>
    private static Net.ShopCard Read(Net.ShopCard value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) { Net.ShopCard created = new Net.ShopCard(); ProtoReader.NoteObject(created, source); value = created; }
                    Net.ShopCard cardOwner = value;
                    Net.CardFull card = value.card;
                    // The token declared here is reused by cases 2 to 4, because all switch
                    // sections share one scope.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The current card is passed in, so a second field 1 in the same stream merges
                    // into the card already read instead of replacing it. The child is assigned
                    // back only when the read returns an instance.
                    Net.CardFull readCard = net_proto_serializer_6.Read(card, source);
                    ProtoReader.EndSubItem(token, source);
                    // A null result leaves the existing card untouched.
                    if ((object)readCard != null) cardOwner.card = readCard;
                    break;
                case 2:
                    if ((object)value == null) { Net.ShopCard created = new Net.ShopCard(); ProtoReader.NoteObject(created, source); value = created; }
                    Net.ShopCard weaponOwner = value;
                    Net.FullWeapon weapon = value.weapon;
                    token = ProtoReader.StartSubItem(source);
                    // As with the card, the weapon already held is passed in, so a repeated field
                    // 2 merges into it.
                    Net.FullWeapon readWeapon = net_proto_serializer_6.Read(weapon, source);
                    ProtoReader.EndSubItem(token, source);
                    if ((object)readWeapon != null) weaponOwner.weapon = readWeapon;
                    break;
                case 3:
                    if ((object)value == null) { Net.ShopCard created = new Net.ShopCard(); ProtoReader.NoteObject(created, source); value = created; }
                    Net.ShopCard itemOwner = value;
                    Net.Item item = value.item;
                    token = ProtoReader.StartSubItem(source);
                    Net.Item readItem = net_proto_serializer_6.Read(item, source);
                    ProtoReader.EndSubItem(token, source);
                    if ((object)readItem != null) itemOwner.item = readItem;
                    break;
                case 4:
                    if ((object)value == null) { Net.ShopCard created = new Net.ShopCard(); ProtoReader.NoteObject(created, source); value = created; }
                    Net.ShopCard equipmentOwner = value;
                    Net.Equipment equipment = value.equipment;
                    token = ProtoReader.StartSubItem(source);
                    Net.Equipment readEquipment = net_proto_serializer_6.Read(equipment, source);
                    ProtoReader.EndSubItem(token, source);
                    if ((object)readEquipment != null) equipmentOwner.equipment = readEquipment;
                    break;
                case 5:
                    if ((object)value == null) { Net.ShopCard created = new Net.ShopCard(); ProtoReader.NoteObject(created, source); value = created; }
                    // add_item has no zero check on read; whatever value arrives, including 0, is
                    // stored.
                    value.add_item = source.ReadInt32();
                    break;
                default:
                    if ((object)value == null) { Net.ShopCard created = new Net.ShopCard(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if ((object)value == null) { Net.ShopCard created = new Net.ShopCard(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }
    /// <summary>
    /// Encodes MallItem as exactly two varint fields plus any extension data. obj must be non-null
    /// because GetType is called on it first.
    /// </summary>
    private static void Write(Net.MallItem obj, ProtoWriter dest)
    {
        if(obj.GetType()!=typeof(Net.MallItem)){TypeModel.ThrowUnexpectedSubtype(typeof(Net.MallItem),obj.GetType());}
        int num = obj.mall_entry;
        // Both MallItem fields are written unconditionally, so a zero mall_entry or
        // item_sell_count is still sent. Each zero costs two bytes, for example 0x08 0x00 for
        // field 1.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.item_sell_count;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // For example, mall_entry 12 and item_sell_count 300 produce 0x08 0x0C 0x10 0xAC 0x02.
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a MallItem. Both fields are stored as read, zero included, and a later duplicate of
    /// either field overwrites the earlier one.
    /// </summary>
    private static Net.MallItem Read(Net.MallItem value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) { Net.MallItem created = new Net.MallItem(); ProtoReader.NoteObject(created, source); value = created; }
                    value.mall_entry = source.ReadInt32();
                    break;
                case 2:
                    if ((object)value == null) { Net.MallItem created = new Net.MallItem(); ProtoReader.NoteObject(created, source); value = created; }
                    value.item_sell_count = source.ReadInt32();
                    break;
                default:
                    if ((object)value == null) { Net.MallItem created = new Net.MallItem(); ProtoReader.NoteObject(created, source); value = created; }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty payload, such as a zero-length sub-message, still yields a new MallItem with
        // neither field set from the wire.
        if ((object)value == null) { Net.MallItem created = new Net.MallItem(); ProtoReader.NoteObject(created, source); value = created; }
        return value;
    }
}
