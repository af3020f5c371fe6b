/*
 * Converts a set of game data messages to and from the protocol buffers wire format by hand, using
 * protobuf-net's ProtoReader and ProtoWriter inside a TypeModel. Each message is read by looping
 * over field headers, and written by emitting its known fields in field-number order. A nested
 * message goes through the matching Read or Write overload between a StartSubItem/EndSubItem pair,
 * so Friend reaches CardWeapon and CardFull reaches selveVanCard and FullWeapon. Enums are mapped
 * value by value, and a number outside the known set goes to ThrowEnumException instead of being
 * stored. Unknown fields are kept as extension data on read and emitted again on write, so they
 * survive a read-then-write round trip.
 */
using Net;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    public sealed partial class net_proto_serializer_9 : TypeModel
    {
        /// <summary>
        /// Builds or fills a Friend from the current message. instance may be an existing Friend to
        /// merge into. It is only created when a field arrives, so fields absent from the input
        /// leave an existing object's values as they were. Field numbers 1 to 10 and 12 have cases.
        /// Number 11 has none, so a field 11 on the wire falls to the default branch and is kept as
        /// extension data, like any other unknown number.
        /// </summary>
        private static Friend Read(Friend instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the input, or at the end of the current
            // sub-message when this Read runs nested inside StartSubItem, and that ends the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // Each case repeats this lazy creation because the first field on the wire
                        // may be any of them. NoteObject registers the new object with the reader
                        // before any field is stored on it.
                        if (instance == null)
                        {
                            Friend local1 = new Friend();
                            ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        instance.playerid = source.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            Friend local2 = new Friend();
                            ProtoReader.NoteObject(local2, source);
                            instance = local2;
                        }
                        Friend friend1 = instance;
                        string text1 = source.ReadString();
                        // Only a non-null string replaces name; otherwise the instance keeps the
                        // name it already had.
                        if (text1 != null)
                        {
                            friend1.name = text1;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            Friend local3 = new Friend();
                            ProtoReader.NoteObject(local3, source);
                            instance = local3;
                        }
                        instance.level = source.ReadInt32();
                        break;
                    }
                    case 4:
                    {
                        if (instance == null)
                        {
                            Friend local4 = new Friend();
                            ProtoReader.NoteObject(local4, source);
                            instance = local4;
                        }
                        instance.lastTime = source.ReadInt32();
                        break;
                    }
                    case 5:
                    {
                        if (instance == null)
                        {
                            Friend local5 = new Friend();
                            ProtoReader.NoteObject(local5, source);
                            instance = local5;
                        }
                        Friend friend2 = instance;
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            friend2.guildname = text2;
                        }
                        break;
                    }
                    case 6:
                    {
                        if (instance == null)
                        {
                            Friend local6 = new Friend();
                            ProtoReader.NoteObject(local6, source);
                            instance = local6;
                        }
                        Friend local7 = instance;
                        // The card already on the Friend is passed as the merge target, so a
                        // second field 6 in the same input updates that CardWeapon instead of
                        // replacing it. Read(CardWeapon) never returns null, so the test below
                        // only guards the assignment.
                        CardWeapon local8 = instance.card;
                        // StartSubItem reads the length prefix and limits the nested Read to that
                        // many bytes. EndSubItem then returns the reader to the enclosing message.
                        // Both calls must bracket the nested Read in this order.
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        CardWeapon local9 = Read(local8, source);
                        ProtoReader.EndSubItem(token1, source);
                        if (local9 != null)
                        {
                            local7.card = local9;
                        }
                        break;
                    }
                    case 7:
                    {
                        if (instance == null)
                        {
                            Friend local10 = new Friend();
                            ProtoReader.NoteObject(local10, source);
                            instance = local10;
                        }
                        // Repeated field 7 arrives as one length-delimited CardWeapon per entry,
                        // each with its own header. The header of the first entry has already been
                        // consumed by the outer loop, which is why the body runs once before any
                        // TryReadFieldHeader call.
                        List<CardWeapon> deck = instance.deck;
                        if (deck == null)
                        {
                            deck = new List<CardWeapon>();
                        }
                        // FieldNumber holds the number of the header just read (7 here).
                        // TryReadFieldHeader consumes the next header only if it carries this same
                        // number. A run of adjacent entries is therefore read in one pass, while
                        // entries separated by other fields come back through this case later.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<CardWeapon> local11 = deck;
                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                            // Each entry is read with a null target, so it becomes a fresh
                            // CardWeapon and never merges with an earlier entry. An empty
                            // sub-message still yields a new CardWeapon, not a null element.
                            CardWeapon local12 = Read((CardWeapon)null, source);
                            ProtoReader.EndSubItem(token2, source);
                            local11.Add(local12);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 8:
                    {
                        if (instance == null)
                        {
                            Friend local13 = new Friend();
                            ProtoReader.NoteObject(local13, source);
                            instance = local13;
                        }
                        instance.vip_exp = source.ReadInt32();
                        break;
                    }
                    case 9:
                    {
                        if (instance == null)
                        {
                            Friend local14 = new Friend();
                            ProtoReader.NoteObject(local14, source);
                            instance = local14;
                        }
                        instance.title_entry = source.ReadInt32();
                        break;
                    }
                    case 10:
                    {
                        if (instance == null)
                        {
                            Friend local15 = new Friend();
                            ProtoReader.NoteObject(local15, source);
                            instance = local15;
                        }
                        Friend friend3 = instance;
                        // The wire value is a plain int32 mapped the same way as in
                        // Read(PlatformType). Only -1 through 9 are accepted; 10, for example,
                        // reaches ThrowEnumException.
                        int num2 = source.ReadInt32();
                        PlatformType ptype;
                        switch (num2)
                        {
                            case -1:
                                ptype = (PlatformType)(-1);
                                break;
                            case 0:
                                ptype = (PlatformType)(0);
                                break;
                            case 1:
                                ptype = (PlatformType)(1);
                                break;
                            case 2:
                                ptype = (PlatformType)(2);
                                break;
                            case 3:
                                ptype = (PlatformType)(3);
                                break;
                            case 4:
                                ptype = (PlatformType)(4);
                                break;
                            case 5:
                                ptype = (PlatformType)(5);
                                break;
                            case 6:
                                ptype = (PlatformType)(6);
                                break;
                            case 7:
                                ptype = (PlatformType)(7);
                                break;
                            case 8:
                                ptype = (PlatformType)(8);
                                break;
                            case 9:
                                ptype = (PlatformType)(9);
                                break;
                            default:
                                // ThrowEnumException reports the unknown value as an error. The
                                // default assignment after it only keeps ptype definitely
                                // assigned.
                                source.ThrowEnumException(typeof(PlatformType), num2);
                                ptype = default(PlatformType);
                                break;
                        }
                        friend3.ptype = ptype;
                        break;
                    }
                    case 12:
                    {
                        if (instance == null)
                        {
                            Friend local16 = new Friend();
                            ProtoReader.NoteObject(local16, source);
                            instance = local16;
                        }
                        instance.battle_point = source.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (instance == null)
                        {
                            Friend local17 = new Friend();
                            ProtoReader.NoteObject(local17, source);
                            instance = local17;
                        }
                        // AppendExtensionData stores the unrecognised field on the instance's
                        // extension data, which a Write for this type can emit again. Field 11 is
                        // preserved this way too.
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // With no fields at all the loop body never runs, yet a new Friend is still returned,
            // so the caller never receives null.
            if (instance == null)
            {
                Friend local18 = new Friend();
                ProtoReader.NoteObject(local18, source);
                instance = local18;
            }
            return instance;
        }

        /// <summary>
        /// Writes a GuildLogType as field 1 with the Variant wire type. Only the values 1 to 4 are
        /// accepted; 0 or 5, for example, go to ThrowEnumException. The header is written before
        /// the value is checked, so the writer already holds it when that call is reached.
        /// </summary>
        private static void Write(GuildLogType value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value)
            {
                case (GuildLogType)(1):
                {
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                case (GuildLogType)(2):
                {
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                case (GuildLogType)(3):
                {
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                case (GuildLogType)(4):
                {
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                }
                default:
                {
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
                }
            }
        }

        /// <summary>
        /// Reads the int32 at the current position without reading a header, so the caller must
        /// already have consumed one. The value parameter only selects this overload; the result
        /// comes from the wire alone. 1 to 4 map directly, and anything else goes to
        /// ThrowEnumException.
        /// </summary>
        private static GuildLogType Read(GuildLogType value, ProtoReader source)
        {
            int num = source.ReadInt32();
            switch (num)
            {
                case 1:
                    return (GuildLogType)(1);
                case 2:
                    return (GuildLogType)(2);
                case 3:
                    return (GuildLogType)(3);
                case 4:
                    return (GuildLogType)(4);
                default:
                    source.ThrowEnumException(typeof(GuildLogType), num);
                    return default(GuildLogType);
            }
        }

        /// <summary>
        /// Writes a CardWeapon as field 1 (card), field 2 (weapon) and one field 3 per element of
        /// equips. instance must be non-null and exactly of type CardWeapon; a derived type goes to
        /// ThrowUnexpectedSubtype, because this method writes only CardWeapon's own fields.
        /// </summary>
        internal static void Write(CardWeapon instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(CardWeapon))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(CardWeapon), instance.GetType());
            }
            // A null card is left out entirely, with no header and no empty sub-message. A reader
            // merging into an existing object therefore keeps whatever card that object already
            // had. The same applies to weapon below.
            if (instance.card != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // On the writer side, StartSubItem sets up the length prefix and EndSubItem
                // completes it once the nested Write has finished. The nested Write must run
                // between the two calls with the same token.
                SubItemToken token1 = ProtoWriter.StartSubItem(instance.card, writer);
                Write(instance.card, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
            if (instance.weapon != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(instance.weapon, writer);
                Write(instance.weapon, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            // Each equipment becomes its own field-3 record with its own header and length, not a
            // packed list, and list order is wire order. An empty list and a null list produce
            // identical bytes.
            if (instance.equips != null)
            {
                List<Equipment>.Enumerator enumerator;
                using (enumerator = instance.equips.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        Equipment current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                        SubItemToken token3 = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(token3, writer);
                    }
                }
            }
            // Emits any fields kept by AppendExtensionData during an earlier read, after all the
            // known fields.
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Counterpart of Write(CardWeapon) and the overload Friend uses for both its card and its
        /// deck entries. Field 1 merges into the existing card through the Card overload, and field
        /// 2 merges into the existing weapon through the Weapon overload. Each field-3 entry is
        /// read as a new Equipment. Unknown numbers become extension data, and an empty message
        /// still yields a new CardWeapon.
        /// </summary>
        internal static CardWeapon Read(CardWeapon instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            CardWeapon local1 = new CardWeapon();
                            ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        CardWeapon local2 = instance;
                        Card card = instance.card;
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        Card card2 = Read(card, source);
                        ProtoReader.EndSubItem(token1, source);
                        // The result replaces card only when it is non-null, so the existing card
                        // is never cleared here.
                        if (card2 != null)
                        {
                            local2.card = card2;
                        }
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            CardWeapon local3 = new CardWeapon();
                            ProtoReader.NoteObject(local3, source);
                            instance = local3;
                        }
                        CardWeapon local4 = instance;
                        Weapon weapon = instance.weapon;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        Weapon weapon2 = Read(weapon, source);
                        ProtoReader.EndSubItem(token2, source);
                        if (weapon2 != null)
                        {
                            local4.weapon = weapon2;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            CardWeapon local5 = new CardWeapon();
                            ProtoReader.NoteObject(local5, source);
                            instance = local5;
                        }
                        List<Equipment> equips = instance.equips;
                        if (equips == null)
                        {
                            equips = new List<Equipment>();
                        }
                        // Field 3 is saved so that TryReadFieldHeader keeps taking adjacent
                        // equipment entries. The first entry's header was already consumed by the
                        // outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<Equipment> local6 = equips;
                            SubItemToken token3 = ProtoReader.StartSubItem(source);
                            // A null target makes every entry a separate Equipment; entries are
                            // appended in wire order.
                            Equipment equipment = Read((Equipment)null, source);
                            ProtoReader.EndSubItem(token3, source);
                            local6.Add(equipment);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                    {
                        if (instance == null)
                        {
                            CardWeapon local7 = new CardWeapon();
                            ProtoReader.NoteObject(local7, source);
                            instance = local7;
                        }
                        // Any field number other than 1 to 3 is stored as extension data instead
                        // of being skipped, so Write(CardWeapon) can emit it again.
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // Reached when the message had no fields. A new CardWeapon is returned, which is why
            // callers such as Friend's field 7 never add a null entry.
            if (instance == null)
            {
                CardWeapon local8 = new CardWeapon();
                ProtoReader.NoteObject(local8, source);
                instance = local8;
            }
            return instance;
        }

        /// <summary>
        /// Writes a CardFull as field 1 (card), field 2 (mofuncard), field 3 (weapon, a FullWeapon)
        /// and one field 4 per equipment, with the same exact-type rule as CardWeapon. Equipment is
        /// field 4 here but field 3 in CardWeapon, and field 3 is a FullWeapon here but the
        /// equipment list there. The two messages are therefore not interchangeable on the wire,
        /// even though both carry a card, a weapon and equipment.
        /// </summary>
        private static void Write(CardFull instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(CardFull))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(CardFull), instance.GetType());
            }
            if (instance.card != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(instance.card, writer);
                Write(instance.card, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
            // A null mofuncard writes nothing. A non-null one is written through
            // Write(selveVanCard), even when its slot list is empty, which yields a zero-length
            // sub-message.
            if (instance.mofuncard != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(instance.mofuncard, writer);
                Write(instance.mofuncard, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            if (instance.weapon != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(instance.weapon, writer);
                Write(instance.weapon, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
            if (instance.equips != null)
            {
                List<Equipment>.Enumerator enumerator;
                using (enumerator = instance.equips.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        Equipment current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        SubItemToken token4 = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(token4, writer);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Counterpart of Write(CardFull). Fields 1 to 3 merge into the sub-objects the instance
        /// already holds, and field 4 appends new Equipment entries. Any other number becomes
        /// extension data. As with the other readers, the result is never null.
        /// </summary>
        private static CardFull Read(CardFull instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            CardFull local1 = new CardFull();
                            ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        CardFull local2 = instance;
                        Card card = instance.card;
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        Card card2 = Read(card, source);
                        ProtoReader.EndSubItem(token1, source);
                        if (card2 != null)
                        {
                            local2.card = card2;
                        }
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            CardFull local3 = new CardFull();
                            ProtoReader.NoteObject(local3, source);
                            instance = local3;
                        }
                        CardFull local4 = instance;
                        // The existing mofuncard is the merge target. Read(selveVanCard) always
                        // returns a non-null object, so on this path the null test below always
                        // passes and mofuncard is always assigned.
                        selveVanCard mofuncard = instance.mofuncard;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        selveVanCard card4 = Read(mofuncard, source);
                        ProtoReader.EndSubItem(token2, source);
                        if (card4 != null)
                        {
                            local4.mofuncard = card4;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            CardFull local5 = new CardFull();
                            ProtoReader.NoteObject(local5, source);
                            instance = local5;
                        }
                        CardFull local6 = instance;
                        // weapon is merged through Read(FullWeapon), which also never returns
                        // null. A zero-length field 3 therefore still leaves a FullWeapon on the
                        // CardFull.
                        FullWeapon weapon = instance.weapon;
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        FullWeapon weapon2 = Read(weapon, source);
                        ProtoReader.EndSubItem(token3, source);
                        if (weapon2 != null)
                        {
                            local6.weapon = weapon2;
                        }
                        break;
                    }
                    case 4:
                    {
                        if (instance == null)
                        {
                            CardFull local7 = new CardFull();
                            ProtoReader.NoteObject(local7, source);
                            instance = local7;
                        }
                        List<Equipment> equips = instance.equips;
                        if (equips == null)
                        {
                            equips = new List<Equipment>();
                        }
                        // FieldNumber is 4 here. TryReadFieldHeader(4) takes the following headers
                        // only while they are also field 4, so adjacent equipment entries are read
                        // in one pass.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<Equipment> local8 = equips;
                            SubItemToken token4 = ProtoReader.StartSubItem(source);
                            Equipment equipment = Read((Equipment)null, source);
                            ProtoReader.EndSubItem(token4, source);
                            local8.Add(equipment);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                    {
                        if (instance == null)
                        {
                            CardFull local9 = new CardFull();
                            ProtoReader.NoteObject(local9, source);
                            instance = local9;
                        }
                        // Unknown field numbers are stored on the CardFull's extension data, so
                        // they can be emitted after its known fields when it is written again.
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            if (instance == null)
            {
                CardFull local10 = new CardFull();
                ProtoReader.NoteObject(local10, source);
                instance = local10;
            }
            return instance;
        }

        /// <summary>
        /// Writes a FullWeapon as field 1 (weapon) and field 2 (mythWeapon), each left out when
        /// null. With both null and no extension data, the sub-message has length 0, and
        /// Read(FullWeapon) turns that into a new FullWeapon with neither field set.
        /// </summary>
        private static void Write(FullWeapon instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(FullWeapon))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(FullWeapon), instance.GetType());
            }
            if (instance.weapon != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(instance.weapon, writer);
                Write(instance.weapon, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
            if (instance.mythWeapon != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(instance.mythWeapon, writer);
                Write(instance.mythWeapon, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Counterpart of Write(FullWeapon). Field 1 merges into the existing weapon through the
        /// Weapon overload, and field 2 merges into the existing mythWeapon through the MythWeapon
        /// overload. Each result is assigned only when non-null. Other numbers are kept as
        /// extension data, and an empty message still returns a new FullWeapon.
        /// </summary>
        private static FullWeapon Read(FullWeapon instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            FullWeapon local1 = new FullWeapon();
                            ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        FullWeapon local2 = instance;
                        Weapon weapon = instance.weapon;
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        Weapon weapon2 = Read(weapon, source);
                        ProtoReader.EndSubItem(token1, source);
                        if (weapon2 != null)
                        {
                            local2.weapon = weapon2;
                        }
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            FullWeapon local3 = new FullWeapon();
                            ProtoReader.NoteObject(local3, source);
                            instance = local3;
                        }
                        FullWeapon local4 = instance;
                        MythWeapon mythWeapon = instance.mythWeapon;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        MythWeapon mythWeapon2 = Read(mythWeapon, source);
                        ProtoReader.EndSubItem(token2, source);
                        if (mythWeapon2 != null)
                        {
                            local4.mythWeapon = mythWeapon2;
                        }
                        break;
                    }
                    default:
                    {
                        if (instance == null)
                        {
                            FullWeapon local5 = new FullWeapon();
                            ProtoReader.NoteObject(local5, source);
                            instance = local5;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // Reached when the sub-message was empty. The new FullWeapon lets Read(CardFull)
            // assign a non-null weapon.
            if (instance == null)
            {
                FullWeapon local6 = new FullWeapon();
                ProtoReader.NoteObject(local6, source);
                instance = local6;
            }
            return instance;
        }

        /// <summary>
        /// Writes an EquipRefactor as up to three Variant int32 fields: 1 refactor_type, 2
        /// add_value and 3 color. It has the same exact-type check as the other message writers.
        /// </summary>
        internal static void Write(EquipRefactor instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(EquipRefactor))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(EquipRefactor), instance.GetType());
            }
            EquipRefactorType refactor_type = instance.refactor_type;
            // Field 1 is written only when refactor_type differs from
            // EQUIP_REFACTOR_WEAPON_DEPUTY. For that value no field 1 goes out, and a reader
            // leaves refactor_type as the target instance already had it. EQUIP_REFACTOR_NONE, by
            // contrast, is written explicitly as 0.
            if (refactor_type != EquipRefactorType.EQUIP_REFACTOR_WEAPON_DEPUTY)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                EquipRefactorType type2 = refactor_type;
                // Member to wire value: NONE 0, WEAPON_DEPUTY 1, WEAPON_SANITY 2, WEAPON_EXP 3,
                // EQUIP_SANITY 4, EQUIP_SANITY_RANDOM 5, EQUIP_SANITY_DESIGNATED 6.
                // Read(EquipRefactor) uses the same table in reverse, so changing one side needs
                // the matching change on the other.
                if (type2 == EquipRefactorType.EQUIP_REFACTOR_NONE)
                {
                    ProtoWriter.WriteInt32(0, writer);
                }
                else
                {
                    if (type2 == EquipRefactorType.EQUIP_REFACTOR_WEAPON_DEPUTY)
                    {
                        ProtoWriter.WriteInt32(1, writer);
                    }
                    else
                    {
                        if (type2 == EquipRefactorType.EQUIP_REFACTOR_WEAPON_SANITY)
                        {
                            ProtoWriter.WriteInt32(2, writer);
                        }
                        else
                        {
                            if (type2 == EquipRefactorType.EQUIP_REFACTOR_WEAPON_EXP)
                            {
                                ProtoWriter.WriteInt32(3, writer);
                            }
                            else
                            {
                                if (type2 == EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY)
                                {
                                    ProtoWriter.WriteInt32(4, writer);
                                }
                                else
                                {
                                    if (type2 == EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY_RANDOM)
                                    {
                                        ProtoWriter.WriteInt32(5, writer);
                                    }
                                    else
                                    {
                                        if (type2 == EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY_DESIGNATED)
                                        {
                                            ProtoWriter.WriteInt32(6, writer);
                                        }
                                        else
                                        {
                                            // A refactor_type outside the seven listed members
                                            // reaches ThrowEnumException after the field-1 header
                                            // has already been written.
                                            ProtoWriter.ThrowEnumException(writer, instance.refactor_type);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            int add_value = instance.add_value;
            // Zero counts as the default and is skipped. add_value 0 writes nothing, while
            // add_value 5 writes the field-2 header followed by 5. When zero was sent, a reader
            // merging into an existing object therefore keeps that object's add_value. color
            // follows the same rule as field 3.
            if (add_value != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(add_value, writer);
            }
            int color = instance.color;
            if (color != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(color, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Counterpart of Write(EquipRefactor). It maps field 1 back through the same 0 to 6 table,
        /// copies fields 2 and 3 straight into add_value and color, and keeps other numbers as
        /// extension data. It returns a new instance when the message is empty.
        /// </summary>
        internal static EquipRefactor Read(EquipRefactor instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            EquipRefactor local1 = new EquipRefactor();
                            ProtoReader.NoteObject(local1, source);
                            instance = local1;
                        }
                        EquipRefactor local2 = instance;
                        // Only 0 to 6 are accepted; a value of 7 or -1, for example, goes to
                        // ThrowEnumException instead of being cast into the enum.
                        int num2 = source.ReadInt32();
                        EquipRefactorType refactorType;
                        switch (num2)
                        {
                            case 0:
                                refactorType = EquipRefactorType.EQUIP_REFACTOR_NONE;
                                break;
                            case 1:
                                refactorType = EquipRefactorType.EQUIP_REFACTOR_WEAPON_DEPUTY;
                                break;
                            case 2:
                                refactorType = EquipRefactorType.EQUIP_REFACTOR_WEAPON_SANITY;
                                break;
                            case 3:
                                refactorType = EquipRefactorType.EQUIP_REFACTOR_WEAPON_EXP;
                                break;
                            case 4:
                                refactorType = EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY;
                                break;
                            case 5:
                                refactorType = EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY_RANDOM;
                                break;
                            case 6:
                                refactorType = EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY_DESIGNATED;
                                break;
                            default:
                                source.ThrowEnumException(typeof(EquipRefactorType), num2);
                                refactorType = default(EquipRefactorType);
                                break;
                        }
                        local2.refactor_type = refactorType;
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            EquipRefactor local3 = new EquipRefactor();
                            ProtoReader.NoteObject(local3, source);
                            instance = local3;
                        }
                        // The int32 overwrites add_value directly, so if field 2 appears twice,
                        // the last occurrence wins. Field 3 (color) below behaves the same.
                        instance.add_value = source.ReadInt32();
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            EquipRefactor local4 = new EquipRefactor();
                            ProtoReader.NoteObject(local4, source);
                            instance = local4;
                        }
                        instance.color = source.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (instance == null)
                        {
                            EquipRefactor local5 = new EquipRefactor();
                            ProtoReader.NoteObject(local5, source);
                            instance = local5;
                        }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            if (instance == null)
            {
                EquipRefactor local6 = new EquipRefactor();
                ProtoReader.NoteObject(local6, source);
                instance = local6;
            }
            return instance;
        }

        /// <summary>
        /// Writes a PlatformType as field 1 with the Variant wire type. It accepts -1 through 9;
        /// any other value goes to ThrowEnumException after the header is written. In the protocol
        /// buffers int32 encoding a negative value is sign-extended to 64 bits, so -1 takes ten
        /// bytes on the wire while 0 to 9 take one.
        /// </summary>
        private static void Write(PlatformType value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value)
            {
                case (PlatformType)(-1):
                {
                    ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
                case (PlatformType)(0):
                {
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                }
                case (PlatformType)(1):
                {
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                case (PlatformType)(2):
                {
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                case (PlatformType)(3):
                {
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                case (PlatformType)(4):
                {
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                }
                case (PlatformType)(5):
                {
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                }
                case (PlatformType)(6):
                {
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                }
                case (PlatformType)(7):
                {
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                }
                case (PlatformType)(8):
                {
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                }
                case (PlatformType)(9):
                {
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                }
                default:
                {
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
                }
            }
        }

        /// <summary>
        /// Reads the int32 at the current position, so the caller must already have consumed the
        /// field header. It accepts the same -1 to 9 range as Write(PlatformType), and the value
        /// parameter only selects the overload.
        /// </summary>
        private static PlatformType Read(PlatformType value, ProtoReader source)
        {
            int num = source.ReadInt32();
            switch (num)
            {
                case -1:
                    return (PlatformType)(-1);
                case 0:
                    return (PlatformType)(0);
                case 1:
                    return (PlatformType)(1);
                case 2:
                    return (PlatformType)(2);
                case 3:
                    return (PlatformType)(3);
                case 4:
                    return (PlatformType)(4);
                case 5:
                    return (PlatformType)(5);
                case 6:
                    return (PlatformType)(6);
                case 7:
                    return (PlatformType)(7);
                case 8:
                    return (PlatformType)(8);
                case 9:
                    return (PlatformType)(9);
                default:
                    source.ThrowEnumException(typeof(PlatformType), num);
                    return default(PlatformType);
            }
        }

        /// <summary>
        /// Writes a selveVanCard as one field-1 sub-message per slot, in list order, with the same
        /// exact-type check as the other writers. A null or empty slot list writes only the
        /// extension data, so Read(selveVanCard) later sees either no fields or only unknown ones.
        /// </summary>
        internal static void Write(selveVanCard instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(selveVanCard))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(selveVanCard), instance.GetType());
            }
            if (instance.slots != null)
            {
                List<selveVanSlot>.Enumerator enumerator;
                using (enumerator = instance.slots.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        // Each slot gets its own header and length prefix; slots are not packed
                        // together.
                        selveVanSlot current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        SubItemToken token1 = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(token1, writer);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// selveVanCard has a single known field, so an if takes the place of a switch. Every other
        /// field number becomes extension data.
        /// </summary>
        internal static selveVanCard Read(selveVanCard instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Field 1 is the slot list. The continue below goes straight back to
                // ReadFieldHeader, so slot entries never reach the extension-data path.
                if (num == 1)
                {
                    if (instance == null)
                    {
                        selveVanCard local1 = new selveVanCard();
                        ProtoReader.NoteObject(local1, source);
                        instance = local1;
                    }
                    List<selveVanSlot> slots = instance.slots;
                    if (slots == null)
                    {
                        slots = new List<selveVanSlot>();
                    }
                    // Holds the slot field number (1) so TryReadFieldHeader takes adjacent slot
                    // entries in one pass. Slot entries separated by unknown fields come back
                    // through this branch on a later pass of the outer loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<selveVanSlot> local2 = slots;
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // A null target makes each slot a separate object appended in wire order,
                        // never merged with an earlier slot.
                        selveVanSlot card = Read((selveVanSlot)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        local2.Add(card);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if (instance == null)
                {
                    selveVanCard local3 = new selveVanCard();
                    ProtoReader.NoteObject(local3, source);
                    instance = local3;
                }
                // Any field number other than 1 ends up here and is stored on the instance's
                // extension data, to be emitted again by Write(selveVanCard).
                source.AppendExtensionData(instance);
            }
            // An empty message still yields a new, non-null selveVanCard.
            if (instance == null)
            {
                selveVanCard local4 = new selveVanCard();
                ProtoReader.NoteObject(local4, source);
                instance = local4;
            }
            return instance;
        }
    }
