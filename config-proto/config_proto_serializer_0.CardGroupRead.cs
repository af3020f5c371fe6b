/*
 * Rebuilds a Cfg.CardGroup from a protobuf-net input stream. It reads one field header after
 * another until the reader reports the end of the message, and stores each recognised field on the
 * target object. The caller may pass an existing instance to merge into, or null. In the null case
 * a fresh CardGroup is made lazily on the first field, or after the loop if no field arrived, and
 * is recorded with the reader before any member is set. Field numbers 1 to 24 map to fixed
 * members: integer ids, six text fields, and six effect slots, each a BuffType followed by an
 * integer value.
 */
using BuffType = global::Cfg.BuffType;
public sealed partial class config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Returns obj itself when a non-null instance is supplied, so fields absent from the stream
    /// keep their prior values; otherwise it returns a new instance. The reader must be positioned
    /// at the first field of a CardGroup, and the method consumes fields up to the reader's
    /// end-of-message point. Unknown field numbers are skipped. A field that appears twice keeps
    /// the value read last.
    /// </summary>
    private static global::Cfg.CardGroup Read(global::Cfg.CardGroup obj, global::ProtoBuf.ProtoReader reader) {
        // Scratch enum shared by all six effect cases. Each of those cases assigns it in every
        // branch that does not throw, before copying it out, so a kind read for an earlier effect
        // slot is never carried into a later one.
        BuffType f = default(BuffType);
        int num;
        // ReadFieldHeader yields the field number of the next key, and 0 when the current message
        // ends, which stops the loop. For example, the key byte 0x68 is (13 << 3) | 0, which gives
        // field 13 with varint wire type; that field is handled as effect1 below.
        while ((num = reader.ReadFieldHeader()) > 0) {
            // Every case ends with continue, so control returns to the header read; there is no
            // fall-through between cases, and nothing after the switch runs per field.
            switch (num) {
                case 1:
                    // Creates the target only when a field arrives and no instance exists yet. The
                    // same guard opens every case, so whichever field number comes first triggers
                    // it, and later fields reuse the instance.
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        // NoteObject records the new instance with the reader, which protobuf-net
                        // uses for its object-reference tracking; it runs right after
                        // construction, before any member is written.
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 1 is read as a 32-bit varint integer; a second occurrence of field 1
                    // simply overwrites the first.
                    obj.entry = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 follows the same overwrite rule as field 1, independent of whether
                    // field 1 was present.
                    obj.cardEntry = reader.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    {
                        // A local alias of obj; it refers to the same instance, so the assignment
                        // lands on the object that is finally returned.
                        global::Cfg.CardGroup group = obj;
                        string text;
                        // The member is written only when ReadString gives a non-null result;
                        // otherwise the value already on obj, from a supplied instance or an
                        // earlier field 3, stays in place.
                        if ((text = reader.ReadString()) != null) group.name = text;
                    }
                    continue;
                case 4:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    {
                        // Field 4 uses the same null-guarded string pattern as field 3, writing
                        // zh_tw_name.
                        global::Cfg.CardGroup group = obj;
                        string text;
                        if ((text = reader.ReadString()) != null) group.zh_tw_name = text;
                    }
                    continue;
                case 5:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    {
                        // Field 5 repeats that pattern for zh_en_name; the three name fields are
                        // independent, so any subset may be present.
                        global::Cfg.CardGroup group = obj;
                        string text;
                        if ((text = reader.ReadString()) != null) group.zh_en_name = text;
                    }
                    continue;
                case 6:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    {
                        // Field 6 fills description with the same null guard, leaving the existing
                        // text when nothing is read.
                        global::Cfg.CardGroup group = obj;
                        string text;
                        if ((text = reader.ReadString()) != null) group.description = text;
                    }
                    continue;
                case 7:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    {
                        // Field 7 writes zh_tw_description under the same rule.
                        global::Cfg.CardGroup group = obj;
                        string text;
                        if ((text = reader.ReadString()) != null) group.zh_tw_description = text;
                    }
                    continue;
                case 8:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    {
                        // Field 8 writes zh_en_description, the last of the six text fields.
                        global::Cfg.CardGroup group = obj;
                        string text;
                        if ((text = reader.ReadString()) != null) group.zh_en_description = text;
                    }
                    continue;
                case 9:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Fields 9, 10 and 11 fill the three member card entries in slot order. Each
                    // is read independently, so a stream that sends only field 10 leaves
                    // member1cardEntry and member3cardEntry at whatever values obj already held.
                    obj.member1cardEntry = reader.ReadInt32();
                    continue;
                case 10:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 10 fills the second member slot.
                    obj.member2cardEntry = reader.ReadInt32();
                    continue;
                case 11:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 11 fills the third member slot.
                    obj.member3cardEntry = reader.ReadInt32();
                    continue;
                case 12:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 12 is a plain integer stored in originalId with no range check.
                    obj.originalId = reader.ReadInt32();
                    continue;
                case 13:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    {
                        global::Cfg.CardGroup group = obj;
                        // The effect kind arrives as a plain varint integer and is checked against
                        // the accepted list before it is cast to BuffType.
                        int value = reader.ReadInt32();
                        // The switch accepts exactly 0 through 35 and casts each to BuffType. For
                        // example, an input of 7 sets f to (BuffType)7, while 36 or -1 reaches the
                        // default branch. The check is against this list only, not against the
                        // members BuffType declares.
                        switch (value) {
                            // A literal 0 converts implicitly to any enum type, so no cast is
                            // written for this case.
                            case 0: f = 0; break;
                            case 1: f = (BuffType)1; break;
                            case 2: f = (BuffType)2; break;
                            case 3: f = (BuffType)3; break;
                            case 4: f = (BuffType)4; break;
                            case 5: f = (BuffType)5; break;
                            case 6: f = (BuffType)6; break;
                            case 7: f = (BuffType)7; break;
                            case 8: f = (BuffType)8; break;
                            case 9: f = (BuffType)9; break;
                            case 10: f = (BuffType)10; break;
                            case 11: f = (BuffType)11; break;
                            case 12: f = (BuffType)12; break;
                            case 13: f = (BuffType)13; break;
                            case 14: f = (BuffType)14; break;
                            case 15: f = (BuffType)15; break;
                            case 16: f = (BuffType)16; break;
                            case 17: f = (BuffType)17; break;
                            case 18: f = (BuffType)18; break;
                            case 19: f = (BuffType)19; break;
                            case 20: f = (BuffType)20; break;
                            case 21: f = (BuffType)21; break;
                            case 22: f = (BuffType)22; break;
                            case 23: f = (BuffType)23; break;
                            case 24: f = (BuffType)24; break;
                            case 25: f = (BuffType)25; break;
                            case 26: f = (BuffType)26; break;
                            case 27: f = (BuffType)27; break;
                            case 28: f = (BuffType)28; break;
                            case 29: f = (BuffType)29; break;
                            case 30: f = (BuffType)30; break;
                            case 31: f = (BuffType)31; break;
                            case 32: f = (BuffType)32; break;
                            case 33: f = (BuffType)33; break;
                            case 34: f = (BuffType)34; break;
                            case 35: f = (BuffType)35; break;
                            default:
                            // In protobuf-net ThrowEnumException throws, so for an unaccepted
                            // value the assignment to effect1 below is not reached, and the read
                            // ends with an exception instead of a stored value.
                            reader.ThrowEnumException(typeof(global::Cfg.BuffType), value);
                            break;
                        }
                        // Copies the checked kind into the first effect slot; its amount comes
                        // separately in field 14.
                        group.effect1 = f;
                    }
                    continue;
                case 14:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 14 pairs with effect1 but is read independently, so either field may
                    // arrive without the other and in any order.
                    obj.effect1Value = reader.ReadInt32();
                    continue;
                case 15:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    {
                        global::Cfg.CardGroup group = obj;
                        // Field 15 applies the same 0 to 35 check as field 13, for the second
                        // effect slot.
                        int value = reader.ReadInt32();
                        switch (value) {
                            case 0: f = 0; break;
                            case 1: f = (BuffType)1; break;
                            case 2: f = (BuffType)2; break;
                            case 3: f = (BuffType)3; break;
                            case 4: f = (BuffType)4; break;
                            case 5: f = (BuffType)5; break;
                            case 6: f = (BuffType)6; break;
                            case 7: f = (BuffType)7; break;
                            case 8: f = (BuffType)8; break;
                            case 9: f = (BuffType)9; break;
                            case 10: f = (BuffType)10; break;
                            case 11: f = (BuffType)11; break;
                            case 12: f = (BuffType)12; break;
                            case 13: f = (BuffType)13; break;
                            case 14: f = (BuffType)14; break;
                            case 15: f = (BuffType)15; break;
                            case 16: f = (BuffType)16; break;
                            case 17: f = (BuffType)17; break;
                            case 18: f = (BuffType)18; break;
                            case 19: f = (BuffType)19; break;
                            case 20: f = (BuffType)20; break;
                            case 21: f = (BuffType)21; break;
                            case 22: f = (BuffType)22; break;
                            case 23: f = (BuffType)23; break;
                            case 24: f = (BuffType)24; break;
                            case 25: f = (BuffType)25; break;
                            case 26: f = (BuffType)26; break;
                            case 27: f = (BuffType)27; break;
                            case 28: f = (BuffType)28; break;
                            case 29: f = (BuffType)29; break;
                            case 30: f = (BuffType)30; break;
                            case 31: f = (BuffType)31; break;
                            case 32: f = (BuffType)32; break;
                            case 33: f = (BuffType)33; break;
                            case 34: f = (BuffType)34; break;
                            case 35: f = (BuffType)35; break;
                            default:
                            // A rejected value here ends the whole call with the exception. A
                            // caller-supplied obj keeps every field already stored before the
                            // failure, such as effect1 if field 13 came earlier.
                            reader.ThrowEnumException(typeof(global::Cfg.BuffType), value);
                            break;
                        }
                        // Stores the checked kind in the second slot; effect1 is untouched even
                        // though f was last used for it.
                        group.effect2 = f;
                    }
                    continue;
                case 16:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 16 is the amount paired with effect2.
                    obj.effect2Value = reader.ReadInt32();
                    continue;
                case 17:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    {
                        global::Cfg.CardGroup group = obj;
                        // Field 17 carries the third effect kind and goes through the same
                        // accepted list of 0 to 35.
                        int value = reader.ReadInt32();
                        switch (value) {
                            case 0: f = 0; break;
                            case 1: f = (BuffType)1; break;
                            case 2: f = (BuffType)2; break;
                            case 3: f = (BuffType)3; break;
                            case 4: f = (BuffType)4; break;
                            case 5: f = (BuffType)5; break;
                            case 6: f = (BuffType)6; break;
                            case 7: f = (BuffType)7; break;
                            case 8: f = (BuffType)8; break;
                            case 9: f = (BuffType)9; break;
                            case 10: f = (BuffType)10; break;
                            case 11: f = (BuffType)11; break;
                            case 12: f = (BuffType)12; break;
                            case 13: f = (BuffType)13; break;
                            case 14: f = (BuffType)14; break;
                            case 15: f = (BuffType)15; break;
                            case 16: f = (BuffType)16; break;
                            case 17: f = (BuffType)17; break;
                            case 18: f = (BuffType)18; break;
                            case 19: f = (BuffType)19; break;
                            case 20: f = (BuffType)20; break;
                            case 21: f = (BuffType)21; break;
                            case 22: f = (BuffType)22; break;
                            case 23: f = (BuffType)23; break;
                            case 24: f = (BuffType)24; break;
                            case 25: f = (BuffType)25; break;
                            case 26: f = (BuffType)26; break;
                            case 27: f = (BuffType)27; break;
                            case 28: f = (BuffType)28; break;
                            case 29: f = (BuffType)29; break;
                            case 30: f = (BuffType)30; break;
                            case 31: f = (BuffType)31; break;
                            case 32: f = (BuffType)32; break;
                            case 33: f = (BuffType)33; break;
                            case 34: f = (BuffType)34; break;
                            case 35: f = (BuffType)35; break;
                            default:
                            // An out-of-range value reports BuffType and the offending number to
                            // the reader, which throws, so effect3 is not written.
                            reader.ThrowEnumException(typeof(global::Cfg.BuffType), value);
                            break;
                        }
                        // Stores the checked kind in the third slot.
                        group.effect3 = f;
                    }
                    continue;
                case 18:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 18 is the amount paired with effect3.
                    obj.effect3Value = reader.ReadInt32();
                    continue;
                case 19:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    {
                        global::Cfg.CardGroup group = obj;
                        // Field 19 carries the fourth effect kind, checked like the others.
                        int value = reader.ReadInt32();
                        switch (value) {
                            case 0: f = 0; break;
                            case 1: f = (BuffType)1; break;
                            case 2: f = (BuffType)2; break;
                            case 3: f = (BuffType)3; break;
                            case 4: f = (BuffType)4; break;
                            case 5: f = (BuffType)5; break;
                            case 6: f = (BuffType)6; break;
                            case 7: f = (BuffType)7; break;
                            case 8: f = (BuffType)8; break;
                            case 9: f = (BuffType)9; break;
                            case 10: f = (BuffType)10; break;
                            case 11: f = (BuffType)11; break;
                            case 12: f = (BuffType)12; break;
                            case 13: f = (BuffType)13; break;
                            case 14: f = (BuffType)14; break;
                            case 15: f = (BuffType)15; break;
                            case 16: f = (BuffType)16; break;
                            case 17: f = (BuffType)17; break;
                            case 18: f = (BuffType)18; break;
                            case 19: f = (BuffType)19; break;
                            case 20: f = (BuffType)20; break;
                            case 21: f = (BuffType)21; break;
                            case 22: f = (BuffType)22; break;
                            case 23: f = (BuffType)23; break;
                            case 24: f = (BuffType)24; break;
                            case 25: f = (BuffType)25; break;
                            case 26: f = (BuffType)26; break;
                            case 27: f = (BuffType)27; break;
                            case 28: f = (BuffType)28; break;
                            case 29: f = (BuffType)29; break;
                            case 30: f = (BuffType)30; break;
                            case 31: f = (BuffType)31; break;
                            case 32: f = (BuffType)32; break;
                            case 33: f = (BuffType)33; break;
                            case 34: f = (BuffType)34; break;
                            case 35: f = (BuffType)35; break;
                            default:
                            reader.ThrowEnumException(typeof(global::Cfg.BuffType), value);
                            break;
                        }
                        // Stores the checked kind in the fourth slot.
                        group.effect4 = f;
                    }
                    continue;
                case 20:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 20 is the amount paired with effect4.
                    obj.effect4Value = reader.ReadInt32();
                    continue;
                case 21:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    {
                        global::Cfg.CardGroup group = obj;
                        // Field 21 carries the fifth effect kind, checked against the same 0 to 35
                        // list.
                        int value = reader.ReadInt32();
                        switch (value) {
                            case 0: f = 0; break;
                            case 1: f = (BuffType)1; break;
                            case 2: f = (BuffType)2; break;
                            case 3: f = (BuffType)3; break;
                            case 4: f = (BuffType)4; break;
                            case 5: f = (BuffType)5; break;
                            case 6: f = (BuffType)6; break;
                            case 7: f = (BuffType)7; break;
                            case 8: f = (BuffType)8; break;
                            case 9: f = (BuffType)9; break;
                            case 10: f = (BuffType)10; break;
                            case 11: f = (BuffType)11; break;
                            case 12: f = (BuffType)12; break;
                            case 13: f = (BuffType)13; break;
                            case 14: f = (BuffType)14; break;
                            case 15: f = (BuffType)15; break;
                            case 16: f = (BuffType)16; break;
                            case 17: f = (BuffType)17; break;
                            case 18: f = (BuffType)18; break;
                            case 19: f = (BuffType)19; break;
                            case 20: f = (BuffType)20; break;
                            case 21: f = (BuffType)21; break;
                            case 22: f = (BuffType)22; break;
                            case 23: f = (BuffType)23; break;
                            case 24: f = (BuffType)24; break;
                            case 25: f = (BuffType)25; break;
                            case 26: f = (BuffType)26; break;
                            case 27: f = (BuffType)27; break;
                            case 28: f = (BuffType)28; break;
                            case 29: f = (BuffType)29; break;
                            case 30: f = (BuffType)30; break;
                            case 31: f = (BuffType)31; break;
                            case 32: f = (BuffType)32; break;
                            case 33: f = (BuffType)33; break;
                            case 34: f = (BuffType)34; break;
                            case 35: f = (BuffType)35; break;
                            default:
                            reader.ThrowEnumException(typeof(global::Cfg.BuffType), value);
                            break;
                        }
                        // Stores the checked kind in the fifth slot.
                        group.effect5 = f;
                    }
                    continue;
                case 22:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 22 is the amount paired with effect5.
                    obj.effect5Value = reader.ReadInt32();
                    continue;
                case 23:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    {
                        global::Cfg.CardGroup group = obj;
                        // Field 23 carries the sixth and last effect kind, with the same check as
                        // the other five.
                        int value = reader.ReadInt32();
                        switch (value) {
                            case 0: f = 0; break;
                            case 1: f = (BuffType)1; break;
                            case 2: f = (BuffType)2; break;
                            case 3: f = (BuffType)3; break;
                            case 4: f = (BuffType)4; break;
                            case 5: f = (BuffType)5; break;
                            case 6: f = (BuffType)6; break;
                            case 7: f = (BuffType)7; break;
                            case 8: f = (BuffType)8; break;
                            case 9: f = (BuffType)9; break;
                            case 10: f = (BuffType)10; break;
                            case 11: f = (BuffType)11; break;
                            case 12: f = (BuffType)12; break;
                            case 13: f = (BuffType)13; break;
                            case 14: f = (BuffType)14; break;
                            case 15: f = (BuffType)15; break;
                            case 16: f = (BuffType)16; break;
                            case 17: f = (BuffType)17; break;
                            case 18: f = (BuffType)18; break;
                            case 19: f = (BuffType)19; break;
                            case 20: f = (BuffType)20; break;
                            case 21: f = (BuffType)21; break;
                            case 22: f = (BuffType)22; break;
                            case 23: f = (BuffType)23; break;
                            case 24: f = (BuffType)24; break;
                            case 25: f = (BuffType)25; break;
                            case 26: f = (BuffType)26; break;
                            case 27: f = (BuffType)27; break;
                            case 28: f = (BuffType)28; break;
                            case 29: f = (BuffType)29; break;
                            case 30: f = (BuffType)30; break;
                            case 31: f = (BuffType)31; break;
                            case 32: f = (BuffType)32; break;
                            case 33: f = (BuffType)33; break;
                            case 34: f = (BuffType)34; break;
                            case 35: f = (BuffType)35; break;
                            default:
                            reader.ThrowEnumException(typeof(global::Cfg.BuffType), value);
                            break;
                        }
                        // Stores the checked kind in the sixth slot.
                        group.effect6 = f;
                    }
                    continue;
                case 24:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 24 is the amount paired with effect6, and the highest field number
                    // this reader recognises.
                    obj.effect6Value = reader.ReadInt32();
                    continue;
                // Any field number outside 1 to 24 lands here. The target is still created if
                // needed, so a message made only of unknown fields yields an empty CardGroup
                // rather than null.
                default:
                    if (obj == null) {
                        global::Cfg.CardGroup created = new global::Cfg.CardGroup();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // SkipField consumes the unknown field's payload according to its wire type,
                    // so the next ReadFieldHeader starts at a proper key instead of in the middle
                    // of skipped data.
                    reader.SkipField();
                    continue;
            }
        }
        // Covers an empty message: the loop body never ran, so this is the only place an instance
        // is made and recorded with the reader when no field arrived.
        if (obj == null) {
            global::Cfg.CardGroup created = new global::Cfg.CardGroup();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        // Never null on return: either the supplied instance, updated in place, or one created and
        // recorded above.
        return obj;
    }
}
