/*
 * Converts five network message types to and from the protobuf wire format, using protobuf-net's
 * ProtoReader and ProtoWriter: Friend (read only here), UserInfo, AutoGenerateInfo, DayLimit and
 * TimeInfo. Each Write checks the exact runtime type, then emits fields in ascending field-number
 * order as a header followed by a value, skipping some fields that hold a default. It ends by
 * appending any unknown fields the object carries. Each Read loops over field headers until the
 * message ends, creates its object on first need, and dispatches on the field number, storing
 * unknown numbers as extension data so a later Write can send them back out. Nested CardWeapon
 * messages go through another Read overload of this partial class, and the methods share no state
 * beyond the reader or writer passed in.
 */
#region WrapNS_client_server_proto_syn.proto

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel {

    #region Net.Friend

    /// <summary>
    /// Decodes a Friend message from the current position of source. If instance is non-null,
    /// fields found on the wire overwrite it and absent fields keep their values, so the call
    /// merges into it. If instance is null, a new Friend is created as soon as any field arrives,
    /// or at the end for an empty message. The result is therefore never null. Field 11 has no case
    /// here and goes to the default branch like any other unknown number.
    /// </summary>
    private static Net.Friend Read(Net.Friend instance, ProtoBuf.ProtoReader source) {
        // Declared once, outside the loop, and used only as scratch space for decoding field 10
        // before it is stored in ptype.
        Net.PlatformType f = default(Net.PlatformType);
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message or sub-message is exhausted. That is
        // the only normal exit from this loop, so a field may appear more than once and the last
        // occurrence of a scalar wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    // Every case repeats this lazy creation, so whichever field arrives first
                    // produces the object. A caller-supplied instance is never replaced.
                    if (instance == null) {
                        Net.Friend newInstance = new Net.Friend();
                        // Registers the fresh object with the reader before any of its fields are
                        // set, so the reader's object tracking sees it from the start.
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // A variant read as Int32. With two field-1 entries on the wire, for example 5
                    // then 9, playerid ends as 9.
                    instance.playerid = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        Net.Friend newInstance = new Net.Friend();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    {
                        // If ReadString yields null, the guard below keeps whatever name the
                        // instance already had rather than clearing it.
                        System.String value = source.ReadString();
                        if (value != null) {
                            instance.name = value;
                        }

                    }
                    break;
                case 3:
                    if (instance == null) {
                        Net.Friend newInstance = new Net.Friend();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Same overwrite rule as playerid: only the last level value on the wire
                    // survives.
                    instance.level = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) {
                        Net.Friend newInstance = new Net.Friend();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // lastTime travels as a plain Int32 variant, so it must stay within the Int32
                    // range on both sides.
                    instance.lastTime = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null) {
                        Net.Friend newInstance = new Net.Friend();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    {
                        // The same null guard as the name field: a null result leaves guildname
                        // unchanged.
                        System.String value = source.ReadString();
                        if (value != null) {
                            instance.guildname = value;
                        }

                    }
                    break;
                case 6:
                    if (instance == null) {
                        Net.Friend newInstance = new Net.Friend();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    {
                        // Starting from the existing card lets the nested read merge into it
                        // instead of always building a new CardWeapon.
                        Net.CardWeapon value = instance.card;
                        // Field 6 is a length-prefixed sub-message. The token marks where it ends
                        // so the nested reader stops at its boundary.
                        ProtoBuf.SubItemToken token_card = ProtoBuf.ProtoReader.StartSubItem(source);

                        // Overload resolution on the Net.CardWeapon argument sends this to the
                        // CardWeapon Read of this partial class. It consumes fields only up to the
                        // sub-item's end.
                        value = Read(value, source);
                        // Must pair with the StartSubItem above. It checks that the sub-message
                        // was consumed exactly and restores the outer message's limits.
                        ProtoBuf.ProtoReader.EndSubItem(token_card, source);
                        // Only a non-null result replaces card, so a failed or empty decode cannot
                        // erase an existing value.
                        if (value != null) {
                            instance.card = value;
                        }

                    }
                    break;
                case 7:
                    if (instance == null) {
                        Net.Friend newInstance = new Net.Friend();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    {
                        // Items are collected into list, which starts as instance.deck when that
                        // is non-null and as a new empty list otherwise.
                        System.Collections.Generic.List<Net.CardWeapon> list = instance.deck;
                        if (list == null)
                            list = new System.Collections.Generic.List<Net.CardWeapon>();
                        // Records the current field number (7) so the loop below keeps reading
                        // only while the very next header is also field 7.
                        int refLimit = source.FieldNumber;
                        // Handles a run of consecutive field-7 entries in one pass. For three
                        // back-to-back deck cards, the body runs three times and then
                        // TryReadFieldHeader sees a different number and leaves it for the outer
                        // while. A field-7 entry that arrives later, after other fields, re-enters
                        // this case and starts again from instance.deck.
                        do {
                            System.Collections.Generic.List<Net.CardWeapon> oneOf_obj = list;
                            ProtoBuf.SubItemToken token_value_oneOf_obj = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing default(Net.CardWeapon), which is null, makes each deck
                            // entry decode into a new object rather than merging into an earlier
                            // one.
                            Net.CardWeapon item = Read(default(Net.CardWeapon), source);
                            ProtoBuf.ProtoReader.EndSubItem(token_value_oneOf_obj, source);
                            // Entries are appended in wire order. Duplicates are kept as separate
                            // items.
                            oneOf_obj.Add(item);
                        } while (source.TryReadFieldHeader(refLimit));
                    }
                    break;
                case 8:
                    if (instance == null) {
                        Net.Friend newInstance = new Net.Friend();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // vip_exp and title_entry below are plain Int32 variants with the same
                    // last-one-wins rule.
                    instance.vip_exp = source.ReadInt32();
                    break;
                case 9:
                    if (instance == null) {
                        Net.Friend newInstance = new Net.Friend();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.title_entry = source.ReadInt32();
                    break;
                case 10:
                    if (instance == null)
                    {
                        Net.Friend newInstance = new Net.Friend();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    {
                        // The raw enum number is checked against the accepted set before it is
                        // stored. Only -1 through 9 map to a PlatformType.
                        int value = source.ReadInt32();
                        // Example: a wire value of 3 takes the case-3 branch, f becomes
                        // (Net.PlatformType)3, and ptype is set to it. A wire value of 10 falls to
                        // the default branch.
                        switch (value) {
                            case -1: f = (Net.PlatformType)(-1); break;
                            case 0: f = (Net.PlatformType)(0); break;
                            case 1: f = (Net.PlatformType)(1); break;
                            case 2: f = (Net.PlatformType)(2); break;
                            case 3: f = (Net.PlatformType)(3); break;
                            case 4: f = (Net.PlatformType)(4); break;
                            case 5: f = (Net.PlatformType)(5); break;
                            case 6: f = (Net.PlatformType)(6); break;
                            case 7: f = (Net.PlatformType)(7); break;
                            case 8: f = (Net.PlatformType)(8); break;
                            case 9: f = (Net.PlatformType)(9); break;
                            default:
                                // Any number outside -1 to 9 is reported through the reader's
                                // ThrowEnumException with the type and the offending value.
                                source.ThrowEnumException(typeof(Net.PlatformType), value);
                                break;
                        }
                        // Stored after the switch, so the property is written only once per
                        // field-10 entry.
                        instance.ptype = f;
                    }
                    break;
                case 12:
                    if (instance == null)
                    {
                        Net.Friend newInstance = new Net.Friend();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // battle_point uses field number 12. Field 11 is not listed among these cases.
                    instance.battle_point = source.ReadInt32();
                    break;
                // Any field number without its own case, including 11 and anything above 12, lands
                // here.
                default:
                    if (instance == null)
                    {
                        Net.Friend newInstance = new Net.Friend();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Captures the unrecognized field into the instance's extension data instead
                    // of discarding it, so it stays with the object.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached for an empty message, where no field created the object. The method still
        // returns a registered, default Friend rather than null.
        if (instance == null)
        {
            Net.Friend newInstance = new Net.Friend();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }

    #endregion

    #region Net.UserInfo

    /// <summary>
    /// Encodes a UserInfo into dest. instance must be non-null, because the GetType call below
    /// throws NullReferenceException on null. Fields 1 to 11 are always written. Fields 12 to 21
    /// are written only when they differ from their skip value, so a receiver that sees them absent
    /// keeps its own current values.
    /// </summary>
    private static void Write(Net.UserInfo instance, ProtoBuf.ProtoWriter dest) {
        #region ThrowUnexpectedSubtype
        // Only the exact UserInfo type is accepted. A derived class is rejected through
        // ThrowUnexpectedSubtype instead of being written as if it were a plain UserInfo.
        if (instance.GetType() != typeof(Net.UserInfo)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.UserInfo), instance.GetType());
        }
        #endregion
        {
            // Written even when zero, so field 1 is always present on the wire.
            System.Int32 optionValue = instance.playerid;
            // The header is (field << 3) | wire type. For field 1 as Variant that is 1 << 3 | 0 =
            // 8, one byte 0x08 before the varint value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            // A null name is skipped entirely. An empty string is still written, as a field with
            // length 0.
            System.String optionValue = instance.name;
            if (optionValue != null) {
                // The String wire type means a length prefix follows. For field 2 the header is 2
                // << 3 | 2 = 18 (0x12), then the UTF-8 byte count, then the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(optionValue, dest);
            }
        }

        {
            System.Int32 optionValue = instance.exp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            // money is written as Int64, and the reader must use ReadInt64 for field 5 to keep
            // values beyond the Int32 range.
            System.Int64 optionValue = instance.money;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.diamond;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            // stone and dust (fields 7 and 8) are also Int64 and are paired with ReadInt64 in
            // Read.
            System.Int64 optionValue = instance.stone;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(optionValue, dest);
        }

        {
            System.Int64 optionValue = instance.dust;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(optionValue, dest);
        }

        {
            // Written unconditionally like the other fields up to 11. Under standard protobuf
            // varint encoding, a negative Int32 still takes ten bytes.
            System.Int32 optionValue = instance.time;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.prestige;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.vip_exp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            // -1, not 0, is the skip value here. A tutorial_id of -1 produces no field 12, so a
            // reader leaves its own tutorial_id as it was, and a 0 is sent explicitly.
            System.Int32 optionValue = instance.tutorial_id;
            if (optionValue != -1) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
            }
        }

        {
            // conquer and the other Int32 fields from 13 onward are sent only when non-zero.
            System.Int32 optionValue = instance.conquer;
            if (optionValue != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
            }
        }

        {
            // Booleans are emitted only when true. false is never written, so a reader's existing
            // value for gm stays in place.
            System.Boolean optionValue = instance.gm;
            if (optionValue) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(optionValue, dest);
            }
        }

        {
            System.Int32 optionValue = instance.shopcard_cd;
            if (optionValue != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
            }
        }

        {
            // Field numbers 16 and above no longer fit a one-byte header. 16 << 3 = 128 needs two
            // varint bytes, 0x80 0x01, so these fields cost one extra byte each when present.
            System.Int32 optionValue = instance.room_id;
            if (optionValue != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
            }
        }

        {
            System.Boolean optionValue = instance.is_day_first;
            if (optionValue) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(optionValue, dest);
            }
        }

        {
            System.Int32 optionValue = instance.duobao;
            if (optionValue != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
            }
        }

        {
            System.Int32 optionValue = instance.shop_discont;
            if (optionValue != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
            }
        }

        {
            System.Int32 optionValue = instance.lucky;
            if (optionValue != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
            }
        }

        {
            // sandbox is the last known field. Like gm and is_day_first, it is written only when
            // true.
            System.Boolean optionValue = instance.sandbox;
            if (optionValue) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(optionValue, dest);
            }
        }

        // Re-emits, after all known fields, any unknown fields this object picked up from an
        // earlier Read's default branch. Unrecognized data therefore survives a read-then-write
        // round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a UserInfo with the same merge behaviour as the Friend reader: it reuses a non-null
    /// instance, otherwise creates one on the first field, and never returns null. Every field 1 to
    /// 21 has a case, so only other numbers become extension data.
    /// </summary>
    private static Net.UserInfo Read(Net.UserInfo instance, ProtoBuf.ProtoReader source) {
        #region fileds
        int fieldNumber;
        // Ends when ReadFieldHeader returns 0 at the end of the message. Repeated scalar fields
        // overwrite each other in arrival order.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.playerid = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    {
                        // A null string leaves the existing name untouched.
                        System.String value = source.ReadString();
                        if (value != null) {
                            instance.name = value;
                        }

                    }
                    break;
                case 3:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.exp = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.level = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Must stay ReadInt64 to match the Int64 written for field 5. The same holds
                    // for stone and dust below.
                    instance.money = source.ReadInt64();
                    break;
                case 6:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.diamond = source.ReadInt32();
                    break;
                case 7:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.stone = source.ReadInt64();
                    break;
                case 8:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.dust = source.ReadInt64();
                    break;
                case 9:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.time = source.ReadInt32();
                    break;
                case 10:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.prestige = source.ReadInt32();
                    break;
                case 11:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.vip_exp = source.ReadInt32();
                    break;
                case 12:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Only runs when field 12 is present. Because Write omits it for -1, an
                    // incoming message without field 12 leaves tutorial_id as the instance already
                    // had it.
                    instance.tutorial_id = source.ReadInt32();
                    break;
                case 13:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.conquer = source.ReadInt32();
                    break;
                case 14:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Read only when field 14 is present, and Write sends it only when true, so an
                    // absent field never turns gm off on an existing instance.
                    instance.gm = source.ReadBoolean();
                    break;
                case 15:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.shopcard_cd = source.ReadInt32();
                    break;
                case 16:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.room_id = source.ReadInt32();
                    break;
                case 17:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.is_day_first = source.ReadBoolean();
                    break;
                case 18:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.duobao = source.ReadInt32();
                    break;
                case 19:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.shop_discont = source.ReadInt32();
                    break;
                case 20:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.lucky = source.ReadInt32();
                    break;
                case 21:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.sandbox = source.ReadBoolean();
                    break;
                default:
                    if (instance == null) {
                        Net.UserInfo newInstance = new Net.UserInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Unknown field numbers (22 and above, or anything not listed) are stored on
                    // the instance, and Write appends them back at the end.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        #endregion

        // An empty message still yields a new, registered UserInfo.
        if (instance == null) {
            Net.UserInfo newInstance = new Net.UserInfo();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }

    #endregion

    #region Net.AutoGenerateInfo

    /// <summary>
    /// Encodes an AutoGenerateInfo. All three Int32 fields are written unconditionally, zeros
    /// included, followed by any extension data. instance must be non-null and of exactly this
    /// type.
    /// </summary>
    private static void Write(Net.AutoGenerateInfo instance, ProtoBuf.ProtoWriter dest) {
        #region ThrowUnexpectedSubtype
        // A subclass instance is refused instead of being written as its base type.
        if (instance.GetType() != typeof(Net.AutoGenerateInfo)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.AutoGenerateInfo), instance.GetType());
        }
        #endregion
        {
            // Example: generateVal = 5 encodes as header 0x08 then value 0x05, two bytes in total.
            System.Int32 optionValue = instance.generateVal;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.max_generateVal;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.remainder;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        // Appends unknown fields kept from a previous Read after fields 1 to 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes an AutoGenerateInfo, merging into a non-null instance or creating one lazily. Field
    /// numbers other than 1, 2 and 3 go to extension data.
    /// </summary>
    private static Net.AutoGenerateInfo Read(Net.AutoGenerateInfo instance, ProtoBuf.ProtoReader source) {
        #region fileds
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        Net.AutoGenerateInfo newInstance = new Net.AutoGenerateInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.generateVal = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        Net.AutoGenerateInfo newInstance = new Net.AutoGenerateInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.max_generateVal = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) {
                        Net.AutoGenerateInfo newInstance = new Net.AutoGenerateInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.remainder = source.ReadInt32();
                    break;
                default:
                    if (instance == null) {
                        Net.AutoGenerateInfo newInstance = new Net.AutoGenerateInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Keeps unrecognized fields on the instance so they can be written back out.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        #endregion

        // No fields at all still produces a registered default AutoGenerateInfo, never null.
        if (instance == null) {
            Net.AutoGenerateInfo newInstance = new Net.AutoGenerateInfo();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }

    #endregion

    #region Net.DayLimit

    /// <summary>
    /// Encodes a DayLimit. Fields 1 to 5, 7 and 8 are always written. Field 6 is a list written
    /// element by element, and fields 9 to 11 are skipped when zero. instance must be non-null and
    /// of exactly this type.
    /// </summary>
    private static void Write(Net.DayLimit instance, ProtoBuf.ProtoWriter dest) {
        #region ThrowUnexpectedSubtype
        // Exact-type check. Derived types are rejected through ThrowUnexpectedSubtype.
        if (instance.GetType() != typeof(Net.DayLimit)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.DayLimit), instance.GetType());
        }
        #endregion
        {
            System.Int32 optionValue = instance.mythshop;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.arena;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.pandora_refresh;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.guild_admire;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.guild_donate;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            // A null list writes nothing, and so does an empty one, since the loop body never
            // runs.
            System.Collections.Generic.List<System.Int32> optionValue = instance.guild_shops;
            if (optionValue != null) {
                // Unpacked encoding: each element gets its own field-6 header. For [3, 7] the
                // output is 0x30 0x03 0x30 0x07, since 6 << 3 | 0 = 48 = 0x30.
                foreach (var value in optionValue) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
        }

        {
            System.Int32 optionValue = instance.shop_moneycard;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.task_point;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            // quest_reset, group_pvp_reset and relive are omitted when 0, so a reader keeps its
            // own current values for them.
            System.Int32 optionValue = instance.quest_reset;
            if (optionValue != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
            }
        }

        {
            System.Int32 optionValue = instance.group_pvp_reset;
            if (optionValue != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
            }
        }

        {
            System.Int32 optionValue = instance.relive;
            if (optionValue != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
            }
        }

        // Unknown fields from an earlier Read are appended after field 11.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a DayLimit, merging into a non-null instance or creating one lazily. For field 6, it
    /// accepts both the unpacked form this file's Write produces and the packed length-delimited
    /// form.
    /// </summary>
    private static Net.DayLimit Read(Net.DayLimit instance, ProtoBuf.ProtoReader source) {
        #region fileds
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        Net.DayLimit newInstance = new Net.DayLimit();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.mythshop = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        Net.DayLimit newInstance = new Net.DayLimit();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.arena = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) {
                        Net.DayLimit newInstance = new Net.DayLimit();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.pandora_refresh = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) {
                        Net.DayLimit newInstance = new Net.DayLimit();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.guild_admire = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null) {
                        Net.DayLimit newInstance = new Net.DayLimit();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.guild_donate = source.ReadInt32();
                    break;
                case 6:
                    if (instance == null) {
                        Net.DayLimit newInstance = new Net.DayLimit();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    {
                        // Values are collected into list, which is instance.guild_shops when that
                        // is non-null and a new empty list otherwise.
                        System.Collections.Generic.List<System.Int32> list = instance.guild_shops;
                        if (list == null)
                            list = new System.Collections.Generic.List<System.Int32>();
                        // The wire type of the current header decides the layout. Variant means
                        // one value per header. String means a single length-prefixed block of
                        // packed varints.
                        if (source.WireType != ProtoBuf.WireType.String) {
                            // Unpacked path: reads the value under the current header, then keeps
                            // going while the next header is again field 6. For 0x30 0x03 0x30
                            // 0x07 this adds 3 and 7.
                            int refLimit = source.FieldNumber;
                            do {
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(refLimit));
                        } else {
                            // Packed path: the length prefix bounds the block, and the token
                            // restores the outer limits afterwards.
                            ProtoBuf.SubItemToken oneOf_obj_token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Keeps reading Variant values while bytes remain inside the packed
                            // block. For a block of length 2 containing 0x03 0x07, it adds 3 and
                            // then 7 and stops.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                                list.Add(source.ReadInt32());
                            }
                            // Must pair with StartSubItem. It checks the packed block was consumed
                            // exactly.
                            ProtoBuf.ProtoReader.EndSubItem(oneOf_obj_token, source);
                        }
                    }
                    break;
                case 7:
                    if (instance == null) {
                        Net.DayLimit newInstance = new Net.DayLimit();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.shop_moneycard = source.ReadInt32();
                    break;
                case 8:
                    if (instance == null) {
                        Net.DayLimit newInstance = new Net.DayLimit();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.task_point = source.ReadInt32();
                    break;
                case 9:
                    if (instance == null) {
                        Net.DayLimit newInstance = new Net.DayLimit();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Present only when the writer's value was non-zero, so an absent field 9
                    // leaves quest_reset unchanged. The same applies to fields 10 and 11.
                    instance.quest_reset = source.ReadInt32();
                    break;
                case 10:
                    if (instance == null) {
                        Net.DayLimit newInstance = new Net.DayLimit();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.group_pvp_reset = source.ReadInt32();
                    break;
                case 11:
                    if (instance == null) {
                        Net.DayLimit newInstance = new Net.DayLimit();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.relive = source.ReadInt32();
                    break;
                default:
                    if (instance == null) {
                        Net.DayLimit newInstance = new Net.DayLimit();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Stores unrecognized field numbers on the instance for later re-emission.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        #endregion

        // An empty message yields a new registered DayLimit rather than null.
        if (instance == null) {
            Net.DayLimit newInstance = new Net.DayLimit();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }

    #endregion

    #region Net.TimeInfo

    /// <summary>
    /// Encodes a TimeInfo: three Int32 fields always written, zeros included, then any extension
    /// data. instance must be non-null and of exactly this type.
    /// </summary>
    private static void Write(Net.TimeInfo instance, ProtoBuf.ProtoWriter dest) {
        #region ThrowUnexpectedSubtype
        // Rejects subclasses so only a plain TimeInfo is serialized by this method.
        if (instance.GetType() != typeof(Net.TimeInfo)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.TimeInfo), instance.GetType());
        }
        #endregion
        {
            System.Int32 optionValue = instance.shopcardtime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.shopmoneycardtime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        {
            System.Int32 optionValue = instance.mythshop_nextrefresh_time;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(optionValue, dest);
        }

        // Appends unknown fields retained from an earlier Read after field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a TimeInfo with the same lazy-create, merge and extension-data rules as the other
    /// readers. Field numbers 1 to 3 overwrite in arrival order.
    /// </summary>
    private static Net.TimeInfo Read(Net.TimeInfo instance, ProtoBuf.ProtoReader source) {
        #region fileds
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        Net.TimeInfo newInstance = new Net.TimeInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.shopcardtime = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        Net.TimeInfo newInstance = new Net.TimeInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.shopmoneycardtime = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) {
                        Net.TimeInfo newInstance = new Net.TimeInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    instance.mythshop_nextrefresh_time = source.ReadInt32();
                    break;
                default:
                    if (instance == null) {
                        Net.TimeInfo newInstance = new Net.TimeInfo();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Any field number other than 1 to 3 is kept as extension data on the
                    // instance.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        #endregion

        // Guarantees a non-null, registered TimeInfo even when the message has no fields.
        if (instance == null) {
            Net.TimeInfo newInstance = new Net.TimeInfo();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }

    #endregion
}

#endregion
