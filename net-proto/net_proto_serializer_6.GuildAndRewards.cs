            /*
             * Converts Guild, five small reward records and Deck to and from the protocol-buffer
             * wire format, using protobuf-net's ProtoWriter and ProtoReader. Each Write first
             * checks the exact runtime type. It then emits the known fields in ascending
             * field-number order, with a header before every value, and calls the matching Write
             * overload for nested messages before appending stored extension data. Each Read loops
             * over field headers until the current message ends, dispatches on the field number
             * and creates its target object lazily. Nested messages are bracketed by StartSubItem
             * and EndSubItem tokens on both sides, and these must pair up. No state is kept
             * between calls apart from the writer or reader passed in.
             */
            using System;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class net_proto_serializer_6 : TypeModel
    {
        /// <summary>
        /// Emits the Guild's fields into dest without writing any length of its own. Here, nested
        /// calls are framed by the StartSubItem and EndSubItem pair placed around them. A null obj
        /// throws NullReferenceException at the GetType call, before any byte is written.
        /// </summary>
        static void Write(global::Net.Guild obj, ProtoBuf.ProtoWriter dest) {
            // Only the exact Guild type is accepted. A derived type throws here instead of being
            // written without its extra members.
            if(obj.GetType() != typeof(global::Net.Guild)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.Guild), obj.GetType());
            // num is reused for every int field. Each if assigns and tests it in one expression,
            // so the value written is always the value that was tested.
            int num;
            // Fields equal to their default (0, null, "", false, 0.0f) are skipped. The reader
            // treats absence as the default, so a zero value round-trips as zero.
            if((num = obj.guildid) != 0) {
                // The header takes one byte here: field 1 with wire type Variant encodes as (1 <<
                // 3) | 0 = 0x08.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // Negative ints are written as ten-byte varints. For example, -1 takes ten bytes,
                // while 1 takes one.
                ProtoWriter.WriteInt32(num, dest);
            }
            string s;
            // Null and empty names are treated alike, and both are skipped. When Read merges into
            // an existing Guild, a skipped name leaves that Guild's old name in place instead of
            // clearing it.
            if((s = obj.name) != null && s != "") {
                // Strings are length-delimited: the header (2 << 3) | 2 = 0x12 is followed by the
                // UTF-8 byte count and then the bytes, so the name "ab" takes four bytes in total.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }
            if((num = obj.level) != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            if((num = obj.admire_time) != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            if((num = obj.exp) != 0) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            string s0;
            if((s0 = obj.notice) != null && s0 != "") {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(s0, dest);
            }
            global::Net.CardWeapon prop;
            // A null leader_card writes nothing, so field 7 is absent, and Read leaves whatever
            // card the target Guild already had.
            if((prop = obj.leader_card) != null) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                // StartSubItem and EndSubItem wrap the nested message in a length prefix. Each
                // token must be closed in the same order it was opened.
                var tok = ProtoWriter.StartSubItem(prop, dest);
                // Overload resolution on the static type CardWeapon selects the CardWeapon Write,
                // not this Guild overload.
                Write(prop, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
            System.Collections.Generic.List<global::Net.GuildMember> members;
            if((members = obj.members) != null) {
                System.Collections.Generic.List<global::Net.GuildMember> listLocal;
                // A null list and an empty list both write nothing, so the reader cannot tell them
                // apart. A null element throws at the GetType check in the nested Write.
                foreach(var item in (listLocal = members)) {
                    // Each element gets its own field-8 header and length prefix. Elements are
                    // written in list order, which is the order in which Read adds them.
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }
            System.Collections.Generic.List<global::Net.GuildMember> applys;
            // applys uses the same per-element framing as members but under field 9. The two lists
            // therefore stay separate on the wire, even though they hold the same element type.
            if((applys = obj.applys) != null) {
                System.Collections.Generic.List<global::Net.GuildMember> listLocal;
                foreach(var item in (listLocal = applys)) {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }
            System.Collections.Generic.List<global::Net.GuildLog> logs;
            if((logs = obj.logs) != null) {
                // Log entries go under field 10 and are written by the GuildLog overload of Write,
                // one header and length prefix each.
                foreach(var item in logs) {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }
            bool isfree;
            // Booleans are written only when true, as the one-byte varint 1. False is the default
            // and is left out.
            if((isfree = obj.is_free_join)) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isfree, dest);
            }
            float admirepers;
            // The float test skips both 0.0f and -0.0f, because they compare equal. NaN compares
            // unequal to zero, so it is written.
            if((admirepers = obj.admire_percent) != 0.0f) {
                // Fixed32 always takes four bytes, whatever the value.
                ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
                // WriteSingle stores the float's four bytes as they are, so the value read back is
                // the same float with no rounding.
                ProtoWriter.WriteSingle(admirepers, dest);
            }
            bool bbool;
            if((bbool = obj.boss_is_open)) {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(bbool, dest);
            }
            string s1;
            // donate_notice follows the same null-or-empty skip as name and notice.
            if((s1 = obj.donate_notice) != null && s1 != "") {
                ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                ProtoWriter.WriteString(s1, dest);
            }
            if((num = obj.donate_player_id) != 0) {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // member_count is written from its own property. Nothing here compares it with
            // members.Count, so the two values can disagree on the wire.
            if((num = obj.member_count) != 0) {
                // Field 16 is the first one with a two-byte header: (16 << 3) | 0 = 128 does not
                // fit in seven bits, so it encodes as 0x80 0x01. Fields 18, 19 and 20 below cost
                // the same.
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // Field 17 is never written. The numbering jumps from 16 to 18.
            bool warbool;
            if((warbool = obj.war_is_open)) {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(warbool, dest);
            }
            if((num = obj.activity) != 0) {
                // (19 << 3) = 152, so this header is also two bytes, 0x98 0x01.
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // Ints are written unpacked, one header and varint per element. For example, the
            // entries [3, 5] produce two field-20 entries.
            System.Collections.Generic.List<int> takeactivityboxentries;
            if((takeactivityboxentries = obj.taken_activity_box_entries) != null) {
                // The unpacked form costs a two-byte header for every element. For example, [3, 5]
                // takes six bytes here. The packed form that Read also accepts takes five: a
                // two-byte header, length 2, then 0x03 0x05.
                foreach(var item in takeactivityboxentries) {
                    ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
            // Extension data goes last, after all known fields, including anything a Read kept
            // from fields it did not recognize.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Fields can arrive in any order and a field can repeat. Scalars take the last value read;
        /// sub-messages and lists build on what is already in val.
        /// </summary>
        static global::Net.Guild Read(global::Net.Guild val, ProtoReader source) {
            // num holds the field number of the header just read. ReadFieldHeader returns 0 at the
            // end of the current message or sub-item, which ends the loop.
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    // The object is created only when the first field arrives, and NoteObject
                    // registers it with the reader. Every case repeats this because any field may
                    // be the first one in the stream.
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    // If field 1 appears twice, the second ReadInt32 overwrites the first, so the
                    // last value wins.
                    val.guildid = source.ReadInt32();
                    break;
                }
                case 2: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    // If ReadString gives null, the existing name stays in place rather than being
                    // cleared.
                    val.name = source.ReadString() ?? val.name;
                    break;
                }
                case 3: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    val.level = source.ReadInt32();
                    break;
                }
                case 4: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    val.admire_time = source.ReadInt32();
                    break;
                }
                case 5: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    val.exp = source.ReadInt32();
                    break;
                }
                case 6: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    // Like name, a notice that is absent from the stream keeps the value val
                    // already had.
                    val.notice = source.ReadString() ?? val.notice;
                    break;
                }
                case 7: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    // Passing the existing leader_card lets the nested Read merge into it. Two
                    // field-7 entries in one stream therefore combine into one CardWeapon instead
                    // of the second replacing the first.
                    global::Net.CardWeapon oldleader_card = val.leader_card;
                    // The token marks the length-prefixed span of the card. EndSubItem closes that
                    // span, so the outer loop resumes reading Guild fields right after it.
                    var tok = ProtoReader.StartSubItem(source);
                    global::Net.CardWeapon newleader_card = Read(oldleader_card, source);
                    ProtoReader.EndSubItem(tok, source);
                    // The property is assigned only for a non-null result, so an existing card is
                    // never overwritten with null.
                    if (newleader_card != null) val.leader_card = newleader_card;
                    break;
                }
                case 8: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    // New elements are added after any members the list already holds. Reading
                    // into a Guild that already has members therefore extends the list instead of
                    // replacing it.
                    System.Collections.Generic.List<global::Net.GuildMember> members = val.members;
                    if(members == null) members = new System.Collections.Generic.List<global::Net.GuildMember>(); int fieldnum;
                    // fieldnum stores 8 so that the do-while can keep consuming consecutive
                    // field-8 headers. TryReadFieldHeader consumes the next header only when it
                    // matches, and otherwise leaves it for the outer switch.
                    fieldnum = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<global::Net.GuildMember> tbm = members;
                        var tok = ProtoReader.StartSubItem(source);
                        // Each element gets a fresh GuildMember because null is passed in, so
                        // repeated entries are appended, never merged.
                        global::Net.GuildMember tmp = Read((global::Net.GuildMember)null, source);
                        ProtoReader.EndSubItem(tok, source);
                        tbm.Add(tmp);
                    } while(source.TryReadFieldHeader(fieldnum));
                    break;
                }
                case 9: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    System.Collections.Generic.List<global::Net.GuildMember> applys = val.applys;
                    // applys is read exactly like members, with field 9 in place of 8 and a fresh
                    // GuildMember for each entry.
                    if(applys == null) applys = new System.Collections.Generic.List<global::Net.GuildMember>(); int fieldnum;
                    fieldnum = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<global::Net.GuildMember> tbm = applys;
                        var tok = ProtoReader.StartSubItem(source);
                        global::Net.GuildMember tmp = Read((global::Net.GuildMember)null, source);
                        ProtoReader.EndSubItem(tok, source);
                        tbm.Add(tmp);
                    } while(source.TryReadFieldHeader(fieldnum));
                    break;
                }
                case 10: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    System.Collections.Generic.List<global::Net.GuildLog> logs = val.logs;
                    if(logs == null) logs = new System.Collections.Generic.List<global::Net.GuildLog>(); int fieldnum;
                    fieldnum = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<global::Net.GuildLog> tbm = logs;
                        var tok = ProtoReader.StartSubItem(source);
                        // Each log entry is read into a fresh GuildLog, so repeated field-10
                        // entries are appended in stream order and never merged.
                        global::Net.GuildLog tmp = Read((global::Net.GuildLog)null, source);
                        ProtoReader.EndSubItem(tok, source);
                        tbm.Add(tmp);
                    } while(source.TryReadFieldHeader(fieldnum));
                    break;
                }
                case 11: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    val.is_free_join = source.ReadBoolean();
                    break;
                }
                case 12: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    // Field 12 arrives as the four Fixed32 bytes that Write emits, and the last
                    // occurrence wins.
                    val.admire_percent = source.ReadSingle();
                    break;
                }
                case 13: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    val.boss_is_open = source.ReadBoolean();
                    break;
                }
                case 14: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    // donate_notice keeps its previous value when ReadString yields null, the same
                    // as name and notice.
                    val.donate_notice = source.ReadString() ?? val.donate_notice;
                    break;
                }
                case 15: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    val.donate_player_id = source.ReadInt32();
                    break;
                }
                case 16: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    // member_count is taken as sent and is not recomputed from the members read in
                    // case 8.
                    val.member_count = source.ReadInt32();
                    break;
                }
                case 18: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    val.war_is_open = source.ReadBoolean();
                    break;
                }
                case 19: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    val.activity = source.ReadInt32();
                    break;
                }
                case 20: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    System.Collections.Generic.List<int> taken_activity_box_entries = val.taken_activity_box_entries;
                    // The list accepts two encodings. WireType.String is the packed form: one
                    // length-prefixed block of varints. Any other wire type is one value per
                    // header, which is what Write emits.
                    if(taken_activity_box_entries == null) taken_activity_box_entries = new System.Collections.Generic.List<int>(); if (source.WireType == WireType.String) {
                        var tok = ProtoReader.StartSubItem(source);
                        // HasSubValue stays true until the reader reaches the end of the packed
                        // block, so every varint inside is read. An empty packed block, with
                        // length 0, adds nothing.
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            taken_activity_box_entries.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(tok, source);
                    } else do {
                        taken_activity_box_entries.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(num));
                    break;
                }
                // Unknown field numbers, including 17, which this reader does not handle, are kept
                // as extension data. Write re-emits them, so they round-trip unchanged.
                default: {
                    if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
                    // The raw bytes of the unknown field are stored on val. This is why val must
                    // exist before the call.
                    source.AppendExtensionData(val);
                    break;
                }
            } 
            // An empty message never enters the loop, so the object is created here instead. The
            // method never returns null: zero bytes produce a Guild with every field at its
            // default.
            if((object)val == null) { val = new global::Net.Guild(); ProtoReader.NoteObject(val, source); }
            // When a Guild is passed in, that same instance is returned with the stream's fields
            // merged into it. Only a null input gets a new object.
            return val;
        }

        /// <summary>
        /// Field 1 is written as repeated varints and field 2 is skipped when zero. The same layout
        /// applies to the startServerReward, checkinReward and levelReward records below.
        /// </summary>
        static void Write(global::Net.loginReward obj, ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(global::Net.loginReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.loginReward), obj.GetType());
            System.Collections.Generic.List<int> takenlist;
            // A null taken_list and an empty one both write nothing for field 1. Each element gets
            // its own one-byte header, 0x08.
            if((takenlist = obj.taken_list) != null) {
                foreach(var item in takenlist) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
            int num;
            // When current_day is 0, nothing is written, and Read leaves the field at its default.
            if((num = obj.current_day) != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a loginReward body. An absent current_day leaves the value val already had, or 0
        /// on a newly created object.
        /// </summary>
        static global::Net.loginReward Read(global::Net.loginReward val, ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if((object)val == null) { val = new global::Net.loginReward(); ProtoReader.NoteObject(val, source); }
                    System.Collections.Generic.List<int> lblTaken = val.taken_list;
                    // This accepts both packed and one-per-header forms of field 1, appending to
                    // the list in the order read.
                    if(lblTaken == null) lblTaken = new System.Collections.Generic.List<int>(); if (source.WireType == WireType.String) {
                        var tok = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            lblTaken.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(tok, source);
                    } else do {
                        // Runs of field-1 entries are read in one pass. An entry separated from
                        // the others by field 2 is picked up on a later pass through this case.
                        lblTaken.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(num));
                    break;
                }
                case 2: {
                    if((object)val == null) { val = new global::Net.loginReward(); ProtoReader.NoteObject(val, source); }
                    // A repeated field 2 keeps the last value read.
                    val.current_day = source.ReadInt32();
                    break;
                }
                default: {
                    if((object)val == null) { val = new global::Net.loginReward(); ProtoReader.NoteObject(val, source); }
                    source.AppendExtensionData(val);
                    break;
                }
            } 
            // A zero-length input still yields a loginReward with default fields.
            if((object)val == null) { val = new global::Net.loginReward(); ProtoReader.NoteObject(val, source); }
            return val;
        }

        /// <summary>
        /// Uses the same layout as loginReward, with since_start_server_day as field 2. A day count
        /// of 0 is not written and reads back as 0.
        /// </summary>
        static void Write(global::Net.startServerReward obj, ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(global::Net.startServerReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.startServerReward), obj.GetType());
            System.Collections.Generic.List<int> takenlist;
            if((takenlist = obj.taken_list) != null) {
                foreach(var item in takenlist) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
            int num;
            // A negative day count is written as a ten-byte varint, like any negative int.
            if((num = obj.since_start_server_day) != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the same two-field shape as the loginReward reader. A packed and an unpacked
        /// taken_list give the same contents: packed [1, 2, 3] and three separate field-1 entries
        /// both yield 1, 2, 3.
        /// </summary>
        static global::Net.startServerReward Read(global::Net.startServerReward val, ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if((object)val == null) { val = new global::Net.startServerReward(); ProtoReader.NoteObject(val, source); }
                    System.Collections.Generic.List<int> takenList = val.taken_list;
                    if(takenList == null) takenList = new System.Collections.Generic.List<int>(); if (source.WireType == WireType.String) {
                        var tok = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            takenList.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(tok, source);
                    } else do {
                        takenList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(num));
                    break;
                }
                case 2: {
                    if((object)val == null) { val = new global::Net.startServerReward(); ProtoReader.NoteObject(val, source); }
                    // The last field-2 value in the stream wins.
                    val.since_start_server_day = source.ReadInt32();
                    break;
                }
                default: {
                    if((object)val == null) { val = new global::Net.startServerReward(); ProtoReader.NoteObject(val, source); }
                    source.AppendExtensionData(val);
                    break;
                }
            } 
            if((object)val == null) { val = new global::Net.startServerReward(); ProtoReader.NoteObject(val, source); }
            return val;
        }

        /// <summary>
        /// Both fields are optional ints. When both are zero and there is no extension data, the
        /// message body is empty.
        /// </summary>
        static void Write(global::Net.onlineReward obj, ProtoBuf.ProtoWriter dest) {
            // A derived onlineReward is rejected before any byte is written.
            if(obj.GetType() != typeof(global::Net.onlineReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.onlineReward), obj.GetType());
            int num;
            if((num = obj.online_reward_entry) != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            // expired is a plain int. It is sent as a varint whenever it is nonzero, so a negative
            // value costs ten bytes.
            if((num = obj.expired) != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads onlineReward. With no field headers at all, the loop is skipped, and both ints
        /// come back as 0 on a new object.
        /// </summary>
        static global::Net.onlineReward Read(global::Net.onlineReward val, ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if((object)val == null) { val = new global::Net.onlineReward(); ProtoReader.NoteObject(val, source); }
                    // Repeats of field 1 overwrite one another, so only the last
                    // online_reward_entry is kept.
                    val.online_reward_entry = source.ReadInt32();
                    break;
                }
                case 2: {
                    if((object)val == null) { val = new global::Net.onlineReward(); ProtoReader.NoteObject(val, source); }
                    val.expired = source.ReadInt32();
                    break;
                }
                default: {
                    if((object)val == null) { val = new global::Net.onlineReward(); ProtoReader.NoteObject(val, source); }
                    source.AppendExtensionData(val);
                    break;
                }
            } 
            if((object)val == null) { val = new global::Net.onlineReward(); ProtoReader.NoteObject(val, source); }
            return val;
        }

        /// <summary>
        /// checked_list takes the place of taken_list as field 1. Otherwise this writer is the same
        /// as loginReward's.
        /// </summary>
        static void Write(global::Net.checkinReward obj, ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(global::Net.checkinReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.checkinReward), obj.GetType());
            System.Collections.Generic.List<int> checkedList;
            if((checkedList = obj.checked_list) != null) {
                foreach(var item in checkedList) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
            int num;
            if((num = obj.current_day) != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the checkinReward fields. Entries from several field-1 runs are added in stream
        /// order, whether each run is packed or not.
        /// </summary>
        static global::Net.checkinReward Read(global::Net.checkinReward val, ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if((object)val == null) { val = new global::Net.checkinReward(); ProtoReader.NoteObject(val, source); }
                    System.Collections.Generic.List<int> checkedList = val.checked_list;
                    if(checkedList == null) checkedList = new System.Collections.Generic.List<int>(); if (source.WireType == WireType.String) {
                        var tok = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            checkedList.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(tok, source);
                    } else do {
                        checkedList.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(num));
                    break;
                }
                case 2: {
                    if((object)val == null) { val = new global::Net.checkinReward(); ProtoReader.NoteObject(val, source); }
                    // current_day keeps the last value read and stays at its prior value when
                    // field 2 is absent.
                    val.current_day = source.ReadInt32();
                    break;
                }
                default: {
                    if((object)val == null) { val = new global::Net.checkinReward(); ProtoReader.NoteObject(val, source); }
                    source.AppendExtensionData(val);
                    break;
                }
            } 
            if((object)val == null) { val = new global::Net.checkinReward(); ProtoReader.NoteObject(val, source); }
            return val;
        }

        /// <summary>
        /// player_level is field 2 here. A level of 0 is treated as unset and omitted.
        /// </summary>
        static void Write(global::Net.levelReward obj, ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(global::Net.levelReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.levelReward), obj.GetType());
            System.Collections.Generic.List<int> takenlist;
            if((takenlist = obj.taken_list) != null) {
                foreach(var item in takenlist) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
            int num;
            if((num = obj.player_level) != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads levelReward, accepting a packed or unpacked field 1 in the same way as the other
        /// reward readers.
        /// </summary>
        static global::Net.levelReward Read(global::Net.levelReward val, ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: {
                    if((object)val == null) { val = new global::Net.levelReward(); ProtoReader.NoteObject(val, source); }
                    System.Collections.Generic.List<int> takenlist = val.taken_list;
                    if(takenlist == null) takenlist = new System.Collections.Generic.List<int>(); if (source.WireType == WireType.String) {
                        var tok = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            takenlist.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(tok, source);
                    } else do {
                        takenlist.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(num));
                    break;
                }
                case 2: {
                    if((object)val == null) { val = new global::Net.levelReward(); ProtoReader.NoteObject(val, source); }
                    // player_level takes the last field-2 value in the stream.
                    val.player_level = source.ReadInt32();
                    break;
                }
                default: {
                    if((object)val == null) { val = new global::Net.levelReward(); ProtoReader.NoteObject(val, source); }
                    source.AppendExtensionData(val);
                    break;
                }
            } 
            if((object)val == null) { val = new global::Net.levelReward(); ProtoReader.NoteObject(val, source); }
            return val;
        }

        /// <summary>
        /// Unlike the other writers, every Deck field is written even when zero. A deck with all
        /// zeros still costs five headers plus five one-byte varints, ten bytes in total.
        /// </summary>
        static void Write(global::Net.Deck obj, ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(global::Net.Deck)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.Deck), obj.GetType());
            // No field is tested, so a zero deckid or slot is still sent, and a reader sees field
            // 1 with value 0 instead of an absent field. Larger values grow the varint: 300 takes
            // two bytes, 0xAC 0x02.
            int num0 = obj.deckid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num0, dest);
            // slot1 through slot4 take fields 2 to 5 in order. A negative slot costs ten bytes,
            // like any negative int.
            int num1 = obj.slot1;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num1, dest);
            int num2 = obj.slot2;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
            int num3 = obj.slot3;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
            int num4 = obj.slot4;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
            // Unknown fields that were kept follow field 5.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

    }
