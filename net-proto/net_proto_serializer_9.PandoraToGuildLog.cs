public sealed partial class net_proto_serializer_9 : ProtoBuf.Meta.TypeModel {
    private static Net.QuestShopEvent Read(Net.QuestShopEvent value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object)value == null) {
                    Net.QuestShopEvent created = new Net.QuestShopEvent();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                System.Collections.Generic.List<Net.MythShopItem> _1 = value.shoplist;
                if (_1 == null)
                    _1 = new System.Collections.Generic.List<Net.MythShopItem>();
                int _1_hint = reader.FieldNumber;
                do {
                    System.Collections.Generic.List<Net.MythShopItem> list = _1;
                    ProtoBuf.SubItemToken _1_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Net.MythShopItem _1_value = net_proto_serializer_9.Read((Net.MythShopItem)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(_1_token, reader);
                    list.Add(_1_value);
                } while (reader.TryReadFieldHeader(_1_hint));
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    Net.QuestShopEvent created = new Net.QuestShopEvent();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.end_time = reader.ReadInt32();
                continue;
            }
            if (field == 3) {
                if ((object)value == null) {
                    Net.QuestShopEvent created = new Net.QuestShopEvent();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.refresh_time = reader.ReadInt32();
                continue;
            }
            if ((object)value == null) {
                Net.QuestShopEvent created = new Net.QuestShopEvent();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        if ((object)value == null) {
            Net.QuestShopEvent created = new Net.QuestShopEvent();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Serialises a Pandora of exactly that type, after which it writes any stored extension data.
    /// Scalar fields are written only when non-zero. Each repeated field is written unpacked, with
    /// one field header per element.
    /// </summary>
    private static void Write(Net.Pandora value, ProtoBuf.ProtoWriter writer) {
        // Derived types are rejected because this writer knows only Pandora's own fields, so a
        // subclass's extra members could not be written. ThrowUnexpectedSubtype reports the
        // mismatch with both types.
        if (value.GetType() != typeof(Net.Pandora)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.Pandora), value.GetType());
        }
        int _1 = value.quest_entry;
        // Zero counts as the default and is omitted from the stream. A reader then leaves
        // quest_entry at whatever value the target object already holds.
        if (_1 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_1, writer);
        }
        System.Collections.Generic.List<bool> _2 = value.submission_status;
        // A null list writes nothing, and so does an empty list, since its loop never runs. The
        // receiving side cannot tell these two cases apart.
        if (_2 != null) {
            System.Collections.Generic.List<bool> _2_list = _2;
            
                // The explicit enumerator with try/finally follows the same pattern a foreach loop
                // produces. The enumerator is disposed even if a write inside the loop throws.
                System.Collections.Generic.List<bool>.Enumerator _2_enum = _2_list.GetEnumerator();
                try {
                    while (_2_enum.MoveNext()) {
                        bool i = _2_enum.Current;
                        // Each element gets its own header. For example, submission_status [true,
                        // false] emits field 2 twice, once with varint 1 and once with varint 0.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteBoolean(i, writer);
                    }
                }
                finally {
                    _2_enum.Dispose();
                }
              
        }
        System.Collections.Generic.List<int> _3 = value.missions;
        
            // This enumerator variable is declared once and used for both missions and
            // drop_templates. Each loop assigns it a fresh enumerator before use and disposes it
            // in its own finally block.
            System.Collections.Generic.List<int>.Enumerator _3_enum;
            if (_3 != null) {
                System.Collections.Generic.List<int> _3_list = _3;
                     _3_enum = _3_list.GetEnumerator();
                try {
                    while (_3_enum.MoveNext()) {
                        int i = _3_enum.Current;
                        // Unpacked layout: missions [5, 7] becomes a field-3 header with varint 5,
                        // then a second field-3 header with varint 7.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(i, writer);
                    }
                }
                finally {
                    _3_enum.Dispose();
                }
               
            }
            // Fields 4 to 8 follow one rule: a varint header plus value, written only when the
            // value is non-zero. A negative int32 is still written, and in the standard varint
            // encoding it takes ten bytes.
            int _4 = value.mission_level;
            if (_4 != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(_4, writer);
            }
            int _5 = value.fight_count;
            if (_5 != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(_5, writer);
            }
            int _6 = value.pandora_limit;
            if (_6 != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(_6, writer);
            }
            int _7 = value.refresh_money;
            if (_7 != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(_7, writer);
            }
            int _8 = value.refresh_diamond;
            if (_8 != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(_8, writer);
            }
            // drop_templates uses field 9 with the same one-header-per-element layout as missions.
            // It reuses the enumerator variable declared above.
            System.Collections.Generic.List<int> _9 = value.drop_templates;
            if (_9 != null) {
                System.Collections.Generic.List<int> _9_list = _9;
                      _3_enum = _9_list.GetEnumerator();
                try {
                    while (_3_enum.MoveNext()) {
                        int i = _3_enum.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(i, writer);
                    }
                }
                finally {
                    _3_enum.Dispose();
                }
             
            }
            // Fields captured by Read as extension data are appended after all known fields. A
            // read-then-write round trip therefore carries them through.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
        
    }
    /// <summary>
    /// Reads a Pandora from the stream, filling the passed instance or creating one when the first
    /// field arrives. Scalar fields 1 and 4 to 8 overwrite the current value. Repeated fields 2, 3
    /// and 9 accept both the packed and the unpacked encoding.
    /// </summary>
    private static Net.Pandora Read(Net.Pandora value, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which
        // ends the loop. Every known-field branch ends in continue, so only unrecognised numbers
        // reach the extension-data code at the bottom.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                // NoteObject registers the new instance with the reader before any value is read
                // into it. This block repeats in every branch because the object is created
                // lazily.
                if ((object)value == null) {
                    Net.Pandora created = new Net.Pandora();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.quest_entry = reader.ReadInt32();
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    Net.Pandora created = new Net.Pandora();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                // Values are added to the list found on the object. When submission_status is
                // null, a fresh list receives them.
                System.Collections.Generic.List<bool> _1 = value.submission_status;
                if (_1 == null)
                    _1 = new System.Collections.Generic.List<bool>();
                // A length-delimited wire type means the sender packed all values into one block.
                // Any other wire type means one value per header. Both forms are handled because
                // protobuf allows either encoding for repeated scalars.
                if (reader.WireType != ProtoBuf.WireType.String) {
                    // Unpacked case: TryReadFieldHeader consumes each immediately following header
                    // with the same field number. For example, three consecutive field-2 headers
                    // add three booleans in a single pass.
                    int _1_hint = reader.FieldNumber;
                    do {
                        _1.Add(reader.ReadBoolean());
                    } while (reader.TryReadFieldHeader(_1_hint));
                }
                else {
                    // Packed case: StartSubItem bounds reading to the block's declared length, and
                    // HasSubValue reports whether bytes remain in it. For example, a block holding
                    // varints 1, 0, 1 yields true, false, true.
                    ProtoBuf.SubItemToken _1_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        _1.Add(reader.ReadBoolean());
                    }
                    // EndSubItem must pair with the StartSubItem above to restore the outer read
                    // limit. Without it, later fields would be treated as part of the packed
                    // block.
                    ProtoBuf.ProtoReader.EndSubItem(_1_token, reader);
                }
                continue;
            }
            if (field == 3) {
                if ((object)value == null) {
                    Net.Pandora created = new Net.Pandora();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                // missions is decoded the same two ways, with 32-bit integer elements instead of
                // booleans.
                System.Collections.Generic.List<int> _2 = value.missions;
                if (_2 == null)
                    _2 = new System.Collections.Generic.List<int>();
                if (reader.WireType != ProtoBuf.WireType.String) {
                    int _2_hint = reader.FieldNumber;
                    do {
                        _2.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(_2_hint));
                }
                else {
                    ProtoBuf.SubItemToken _2_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        _2.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(_2_token, reader);
                }
                continue;
            }
            if (field == 4) {
                if ((object)value == null) {
                    Net.Pandora created = new Net.Pandora();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                // Fields 4 to 8 are plain varints. If a field appears more than once in the
                // stream, the last occurrence wins.
                value.mission_level = reader.ReadInt32();
                continue;
            }
            if (field == 5) {
                if ((object)value == null) {
                    Net.Pandora created = new Net.Pandora();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.fight_count = reader.ReadInt32();
                continue;
            }
            if (field == 6) {
                if ((object)value == null) {
                    Net.Pandora created = new Net.Pandora();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.pandora_limit = reader.ReadInt32();
                continue;
            }
            if (field == 7) {
                if ((object)value == null) {
                    Net.Pandora created = new Net.Pandora();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.refresh_money = reader.ReadInt32();
                continue;
            }
            if (field == 8) {
                if ((object)value == null) {
                    Net.Pandora created = new Net.Pandora();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.refresh_diamond = reader.ReadInt32();
                continue;
            }
            if (field == 9) {
                if ((object)value == null) {
                    Net.Pandora created = new Net.Pandora();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                // drop_templates decodes exactly like missions. The local names repeat because
                // each branch is its own scope.
                System.Collections.Generic.List<int> _2 = value.drop_templates;
                if (_2 == null)
                    _2 = new System.Collections.Generic.List<int>();
                if (reader.WireType != ProtoBuf.WireType.String) {
                    int _2_hint = reader.FieldNumber;
                    do {
                        _2.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(_2_hint));
                }
                else {
                    ProtoBuf.SubItemToken _2_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        _2.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(_2_token, reader);
                }
                continue;
            }
            // Only field numbers other than 1 to 9 reach this point. The object must exist before
            // unknown data can be attached to it.
            if ((object)value == null) {
                Net.Pandora created = new Net.Pandora();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            // AppendExtensionData keeps the raw bytes of the unrecognised field on the IExtensible
            // object, and the matching Write emits them again.
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // If the message held no fields at all, an empty instance is created here, so the method
        // never returns null.
        if ((object)value == null) {
            Net.Pandora created = new Net.Pandora();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Serialises a Mail of exactly that type. Fields 1, 3, 4, 5 and 6 are always written, even
    /// when zero or false. The title is skipped only when null, the body when null or empty, the
    /// numeric rewards when zero, and the four nested objects when null.
    /// </summary>
    private static void Write(Net.Mail value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(Net.Mail)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.Mail), value.GetType());
        }
        int _1 = value.mailid;
        // mailid is written unconditionally, so a zero id still appears in the stream.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(_1, writer);
        string _2 = value.title;
        // An empty title is still written. Body, below, is the only string field that also skips
        // "".
        if (_2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(_2, writer);
        }
        int _3 = value.create_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(_3, writer);
        Net.MailType _4 = value.sender;
        // The header is written before the switch checks the value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        // The switch writes the enum's number only for the five listed values 0 to 4. Any other
        // numeric MailType, for example (Net.MailType)7, is passed to ThrowEnumException instead
        // of being written.
        switch (_4) {
            case (Net.MailType)(0):
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case (Net.MailType)(1):
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case (Net.MailType)(2):
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case (Net.MailType)(3):
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case (Net.MailType)(4):
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)_4);
                break;
        }
        bool _5 = value.read;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        // read and attached are always written, so false appears explicitly as varint 0.
        ProtoBuf.ProtoWriter.WriteBoolean(_5, writer);
        bool _6 = value.attached;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(_6, writer);
        string _7 = value.body;
        // An empty body is treated like a missing one and omitted. On reading, the object keeps
        // its own body value.
        if (_7 != null && !(_7 == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(_7, writer);
        }
        int _8 = value.money;
        // The reward amounts in fields 8 to 12 are each written only when non-zero.
        if (_8 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_8, writer);
        }
        int _9 = value.stone;
        if (_9 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_9, writer);
        }
        int _10 = value.dust;
        if (_10 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_10, writer);
        }
        int _11 = value.diamond;
        if (_11 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_11, writer);
        }
        int _12 = value.prestige;
        if (_12 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_12, writer);
        }
        Net.Item _13 = value.item;
        
            // One token variable serves all four nested objects. Each StartSubItem/EndSubItem pair
            // completes before the next one begins.
            ProtoBuf.SubItemToken _13_token;
            if (_13 != null) {
                // A nested message is length-delimited: the header comes first, then StartSubItem
                // opens the frame, the type's own Write fills it, and EndSubItem closes it. These
                // calls must stay paired and in this order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
                    _13_token = ProtoBuf.ProtoWriter.StartSubItem((object)_13, writer);
                net_proto_serializer_9.Write(_13, writer);
                ProtoBuf.ProtoWriter.EndSubItem(_13_token, writer);
            }
            Net.Weapon _14 = value.weapon;
            // weapon, card and equipment (fields 14 to 16) use the same framing as item. Each
            // calls the overload of Write for its own type.
            if (_14 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
                    _13_token = ProtoBuf.ProtoWriter.StartSubItem((object)_14, writer);
                net_proto_serializer_9.Write(_14, writer);
                ProtoBuf.ProtoWriter.EndSubItem(_13_token, writer);
            }
            Net.Card _15 = value.card;
            if (_15 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
                    _13_token = ProtoBuf.ProtoWriter.StartSubItem((object)_15, writer);
                net_proto_serializer_9.Write(_15, writer);
                ProtoBuf.ProtoWriter.EndSubItem(_13_token, writer);
            }
            Net.Equipment _16 = value.equipment;
            if (_16 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
                    _13_token = ProtoBuf.ProtoWriter.StartSubItem((object)_16, writer);
                net_proto_serializer_9.Write(_16, writer);
                ProtoBuf.ProtoWriter.EndSubItem(_13_token, writer);
            }
            // Extension data kept from an earlier read is appended after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
        
    }
    /// <summary>
    /// Reads a Mail field by field, creating the instance on the first field if none was passed.
    /// Nested item, weapon, card and equipment messages are merged into any objects the Mail
    /// already holds. Unrecognised fields are kept as extension data.
    /// </summary>
    private static Net.Mail Read(Net.Mail value, ProtoBuf.ProtoReader reader) {
        // Holds the decoded sender. It is declared outside the loop and set only in the field-4
        // branch before being copied to the object.
        Net.MailType _8 = default(Net.MailType);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.mailid = reader.ReadInt32();
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                Net.Mail _2 = value;
                // A null result from ReadString leaves the current title in place rather than
                // clearing it.
                string _3 = reader.ReadString();
                if (_3 != null)
                    _2.title = _3;
                continue;
            }
            if (field == 3) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.create_time = reader.ReadInt32();
                continue;
            }
            if (field == 4) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                Net.Mail _4 = value;
                int _5 = reader.ReadInt32();
                // Maps the wire number to MailType one to one for 0 to 4; for example, 2 becomes
                // (Net.MailType)2. Any other number is passed to ThrowEnumException together with
                // the enum type.
                switch (_5) {
                    case 0:
                        _8 = (Net.MailType)(0);
                        break;
                    case 1:
                        _8 = (Net.MailType)(1);
                        break;
                    case 2:
                        _8 = (Net.MailType)(2);
                        break;
                    case 3:
                        _8 = (Net.MailType)(3);
                        break;
                    case 4:
                        _8 = (Net.MailType)(4);
                        break;
                    default:
                        reader.ThrowEnumException(typeof(Net.MailType), _5);
                        break;
                }
                _4.sender = _8;
                continue;
            }
            if (field == 5) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                // Booleans arrive as varints, with 0 read as false and 1 as true.
                value.read = reader.ReadBoolean();
                continue;
            }
            if (field == 6) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.attached = reader.ReadBoolean();
                continue;
            }
            if (field == 7) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                Net.Mail _6 = value;
                string _7 = reader.ReadString();
                // As with title, body changes only when the read string is non-null.
                if (_7 != null)
                    _6.body = _7;
                continue;
            }
            if (field == 8) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.money = reader.ReadInt32();
                continue;
            }
            if (field == 9) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.stone = reader.ReadInt32();
                continue;
            }
            if (field == 10) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.dust = reader.ReadInt32();
                continue;
            }
            if (field == 11) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.diamond = reader.ReadInt32();
                continue;
            }
            if (field == 12) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.prestige = reader.ReadInt32();
                continue;
            }
            if (field == 13) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                Net.Mail _9 = value;
                // The existing nested item is passed in, so incoming fields merge into it. When
                // item is null, the nested Read creates a new one.
                Net.Item _10 = value.item;
                // The nested Read must run between StartSubItem and EndSubItem so that it stops at
                // the end of the item's bytes.
                ProtoBuf.SubItemToken _11 = ProtoBuf.ProtoReader.StartSubItem(reader);
                Net.Item _12 = net_proto_serializer_9.Read(_10, reader);
                ProtoBuf.ProtoReader.EndSubItem(_11, reader);
                // The result is assigned only when non-null, so an existing reference is never
                // replaced with null.
                if ((object)_12 != null)
                    _9.item = _12;
                continue;
            }
            if (field == 14) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                Net.Mail _13 = value;
                // weapon, card and equipment (fields 14 to 16) follow the same merge pattern as
                // item. The token name _11 repeats because each branch has its own scope.
                Net.Weapon _14 = value.weapon;
                ProtoBuf.SubItemToken _11 = ProtoBuf.ProtoReader.StartSubItem(reader);
                Net.Weapon _15 = net_proto_serializer_9.Read(_14, reader);
                ProtoBuf.ProtoReader.EndSubItem(_11, reader);
                if ((object)_15 != null)
                    _13.weapon = _15;
                continue;
            }
            if (field == 15) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                Net.Mail _16 = value;
                Net.Card _17 = value.card;
                ProtoBuf.SubItemToken _11 = ProtoBuf.ProtoReader.StartSubItem(reader);
                Net.Card _18 = net_proto_serializer_9.Read(_17, reader);
                ProtoBuf.ProtoReader.EndSubItem(_11, reader);
                if ((object)_18 != null)
                    _16.card = _18;
                continue;
            }
            if (field == 16) {
                if ((object)value == null) {
                    Net.Mail created = new Net.Mail();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                Net.Mail _19 = value;
                Net.Equipment _20 = value.equipment;
                ProtoBuf.SubItemToken _11 = ProtoBuf.ProtoReader.StartSubItem(reader);
                Net.Equipment _21 = net_proto_serializer_9.Read(_20, reader);
                ProtoBuf.ProtoReader.EndSubItem(_11, reader);
                if ((object)_21 != null)
                    _19.equipment = _21;
                continue;
            }
            if ((object)value == null) {
                Net.Mail created = new Net.Mail();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            // Unknown field numbers, for example anything above 16, are stored rather than
            // dropped.
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // An empty message still produces a Mail, so callers always get an instance back.
        if ((object)value == null) {
            Net.Mail created = new Net.Mail();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Serialises an ArenaPlayer of exactly that type. arenaid and rank are always written. player
    /// is written only when non-null, as a length-delimited Friend message.
    /// </summary>
    private static void Write(Net.ArenaPlayer value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(Net.ArenaPlayer)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.ArenaPlayer), value.GetType());
        }
        int _1 = value.arenaid;
        // arenaid is written even when zero, unlike the zero-skipping fields in Pandora.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(_1, writer);
        Net.Friend _2 = value.player;
        
            ProtoBuf.SubItemToken _2_token;
            if (_2 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // StartSubItem opens the Friend's length-delimited frame, and EndSubItem must
                    // close it after the nested Write.
                    _2_token = ProtoBuf.ProtoWriter.StartSubItem((object)_2, writer);
                net_proto_serializer_9.Write(_2, writer);
                ProtoBuf.ProtoWriter.EndSubItem(_2_token, writer);
            }
            // rank is written unconditionally, including zero and negative values.
            int _3 = value.rank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_3, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
        
    }
    /// <summary>
    /// Reads an ArenaPlayer, creating it on the first field if none was passed. Field 2 merges into
    /// any Friend the object already holds.
    /// </summary>
    private static Net.ArenaPlayer Read(Net.ArenaPlayer value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object)value == null) {
                    Net.ArenaPlayer created = new Net.ArenaPlayer();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.arenaid = reader.ReadInt32();
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    Net.ArenaPlayer created = new Net.ArenaPlayer();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                Net.ArenaPlayer _1 = value;
                // The current player is handed to the nested Read, so its data merges into the
                // existing Friend. When player is null, the nested Read creates one.
                Net.Friend _2 = value.player;
                ProtoBuf.SubItemToken _3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                Net.Friend _4 = net_proto_serializer_9.Read(_2, reader);
                ProtoBuf.ProtoReader.EndSubItem(_3, reader);
                // player is replaced only when the nested Read returns an instance.
                if ((object)_4 != null)
                    _1.player = _4;
                continue;
            }
            if (field == 3) {
                if ((object)value == null) {
                    Net.ArenaPlayer created = new Net.ArenaPlayer();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.rank = reader.ReadInt32();
                continue;
            }
            if ((object)value == null) {
                Net.ArenaPlayer created = new Net.ArenaPlayer();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            // Fields other than 1 to 3 are kept on the object as extension data.
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // With no fields in the stream, a fresh ArenaPlayer is still returned.
        if ((object)value == null) {
            Net.ArenaPlayer created = new Net.ArenaPlayer();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Serialises a GuildLog of exactly that type, omitting every field that holds its default. For
    /// logtype that default is 1, not 0. The integer fields are omitted when 0, and player_name
    /// when null or empty.
    /// </summary>
    internal static void Write(Net.GuildLog value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(Net.GuildLog)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.GuildLog), value.GetType());
        }
        Net.GuildLogType _1 = value.logtype;
        // logtype 1 writes nothing. 2 to 4 write a field-1 header and the number; for example,
        // logtype 3 writes the header then varint 3. Any other value reaches ThrowEnumException
        // after the header has been written.
        if (_1 != (Net.GuildLogType)(1)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (_1) {
                case (Net.GuildLogType)(1):
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case (Net.GuildLogType)(2):
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case (Net.GuildLogType)(3):
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case (Net.GuildLogType)(4):
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)_1);
                    break;
            }
        }
        int _2 = value.playerid;
        // playerid, time and val1 are each omitted when zero.
        if (_2 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_2, writer);
        }
        int _3 = value.time;
        if (_3 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_3, writer);
        }
        int _4 = value.val1;
        if (_4 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(_4, writer);
        }
        string _5 = value.player_name;
        // An empty player_name is omitted just like a null one.
        if (_5 != null && !(_5 == "")) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(_5, writer);
        }
        // Extension data kept from an earlier Read is appended last.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
    }
    /// <summary>
    /// Reads a GuildLog, creating it on the first field if none was passed. logtype accepts only
    /// the wire values 1 to 4. Unrecognised field numbers are stored as extension data.
    /// </summary>
    internal static Net.GuildLog Read(Net.GuildLog value, ProtoBuf.ProtoReader reader) {
        // Holds the decoded logtype. It is set only in the field-1 branch and then copied to the
        // object.
        Net.GuildLogType _1 = default(Net.GuildLogType);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object)value == null) {
                    Net.GuildLog created = new Net.GuildLog();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                Net.GuildLog _2 = value;
                int _3 = reader.ReadInt32();
                // Only 1 to 4 are accepted, and 0 is not among them, so a zero in the stream goes
                // to ThrowEnumException. When field 1 is absent, logtype is not touched. An
                // omitted 1 therefore comes back as 1 only if the object's own default is 1.
                switch (_3) {
                    case 1:
                        _1 = (Net.GuildLogType)(1);
                        break;
                    case 2:
                        _1 = (Net.GuildLogType)(2);
                        break;
                    case 3:
                        _1 = (Net.GuildLogType)(3);
                        break;
                    case 4:
                        _1 = (Net.GuildLogType)(4);
                        break;
                    default:
                        reader.ThrowEnumException(typeof(Net.GuildLogType), _3);
                        break;
                }
                _2.logtype = _1;
                continue;
            }
            if (field == 2) {
                if ((object)value == null) {
                    Net.GuildLog created = new Net.GuildLog();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                // The plain varint fields 2 to 4 overwrite the current value. The last occurrence
                // wins if one repeats.
                value.playerid = reader.ReadInt32();
                continue;
            }
            if (field == 3) {
                if ((object)value == null) {
                    Net.GuildLog created = new Net.GuildLog();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.time = reader.ReadInt32();
                continue;
            }
            if (field == 4) {
                if ((object)value == null) {
                    Net.GuildLog created = new Net.GuildLog();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                value.val1 = reader.ReadInt32();
                continue;
            }
            if (field == 5) {
                if ((object)value == null) {
                    Net.GuildLog created = new Net.GuildLog();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    value = created;
                }
                Net.GuildLog _4 = value;
                // A null result from ReadString leaves player_name unchanged.
                string _5 = reader.ReadString();
                if (_5 != null)
                    _4.player_name = _5;
                continue;
            }
            if ((object)value == null) {
                Net.GuildLog created = new Net.GuildLog();
                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            // Unrecognised field numbers are stored on the object so that Write can emit them
            // again.
            reader.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // An empty stream still yields a GuildLog instance, so the result is never null.
        if ((object)value == null) {
            Net.GuildLog created = new Net.GuildLog();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            value = created;
        }
        return value;
    }
}
