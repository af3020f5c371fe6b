#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using Net;

    public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Takes an instance to fill, or null to build a new one, and a reader positioned at the
        /// message's first field header (after StartSubItem when the message is nested). A non-null
        /// instance is kept and updated in place: scalar fields that appear again overwrite earlier
        /// values, the existing item is passed on to its own Read overload, and list entries are
        /// added to the lists already on the object. The method returns that same object, or the
        /// new one it created.
        /// </summary>
        private static Net.S2C_GuildShopBuy Read(Net.S2C_GuildShopBuy instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the decoded error code between the enum switch and the store into errorCode.
            // The default initializer keeps it definitely assigned on the path through the default
            // branch, which assigns nothing.
            global::Net.ErrorCode val1_ = default(global::Net.ErrorCode);
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the stream or of
            // the current sub-message's length limit. A return of 0 ends the loop; any positive
            // number is a field to handle.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Shared by several branches. Field 1 uses it for the raw enum number so the
                // default branch can report it, and fields 4 and 5 use it to remember their own
                // field number for the repeated-element loop.
                int key;
                // Field numbers 1 to 5 are the known fields of S2C_GuildShopBuy. Every other
                // number goes to the default branch.
                switch (num)
                {
                    case 1:
                        // The instance is created on first use rather than before the loop, so a
                        // caller-supplied instance is never replaced. The guard repeats in every
                        // branch because any field can be the first one on the wire.
                        if (instance == null)
                        {
                            instance = new Net.S2C_GuildShopBuy();
                            // Registers the newly built object with the reader, which protobuf-net
                            // uses for object tracking. It runs right after construction and
                            // before any field is read into the object.
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        // Declared here with var, but a C# switch block is one scope, so the later
                        // cases reuse this variable by plain assignment. Each case assigns it
                        // before use to satisfy definite assignment.
                        var typed_val1_ = instance;
                        // The int32 is read as a signed varint, so -1 arrives as -1 rather than as
                        // a large unsigned number. The switch accepts -1 through 162 and casts
                        // each value to ErrorCode unchanged, so it works only as a range check.
                        // Example: wire value 5 reaches case 5 and yields (ErrorCode)5, while 163
                        // falls through to the default branch.
                        switch (key = source.ReadInt32())
                        {
                            case -1:
                                val1_ = (global::Net.ErrorCode)(-1);
                                break;
                            // Zero is accepted like the other codes and is also the initial value
                            // of val1_. A message without field 1 never reaches the store below,
                            // so errorCode keeps whatever the instance already held.
                            case 0:
                                val1_ = (global::Net.ErrorCode)0;
                                break;
                            case 1:
                                val1_ = (global::Net.ErrorCode)1;
                                break;
                            case 2:
                                val1_ = (global::Net.ErrorCode)2;
                                break;
                            case 3:
                                val1_ = (global::Net.ErrorCode)3;
                                break;
                            case 4:
                                val1_ = (global::Net.ErrorCode)4;
                                break;
                            case 5:
                                val1_ = (global::Net.ErrorCode)5;
                                break;
                            case 6:
                                val1_ = (global::Net.ErrorCode)6;
                                break;
                            case 7:
                                val1_ = (global::Net.ErrorCode)7;
                                break;
                            case 8:
                                val1_ = (global::Net.ErrorCode)8;
                                break;
                            case 9:
                                val1_ = (global::Net.ErrorCode)9;
                                break;
                            case 10:
                                val1_ = (global::Net.ErrorCode)10;
                                break;
                            case 11:
                                val1_ = (global::Net.ErrorCode)11;
                                break;
                            case 12:
                                val1_ = (global::Net.ErrorCode)12;
                                break;
                            case 13:
                                val1_ = (global::Net.ErrorCode)13;
                                break;
                            case 14:
                                val1_ = (global::Net.ErrorCode)14;
                                break;
                            case 15:
                                val1_ = (global::Net.ErrorCode)15;
                                break;
                            case 16:
                                val1_ = (global::Net.ErrorCode)16;
                                break;
                            case 17:
                                val1_ = (global::Net.ErrorCode)17;
                                break;
                            case 18:
                                val1_ = (global::Net.ErrorCode)18;
                                break;
                            case 19:
                                val1_ = (global::Net.ErrorCode)19;
                                break;
                            case 20:
                                val1_ = (global::Net.ErrorCode)20;
                                break;
                            case 21:
                                val1_ = (global::Net.ErrorCode)21;
                                break;
                            case 22:
                                val1_ = (global::Net.ErrorCode)22;
                                break;
                            case 23:
                                val1_ = (global::Net.ErrorCode)23;
                                break;
                            case 24:
                                val1_ = (global::Net.ErrorCode)24;
                                break;
                            case 25:
                                val1_ = (global::Net.ErrorCode)25;
                                break;
                            case 26:
                                val1_ = (global::Net.ErrorCode)26;
                                break;
                            case 27:
                                val1_ = (global::Net.ErrorCode)27;
                                break;
                            case 28:
                                val1_ = (global::Net.ErrorCode)28;
                                break;
                            case 29:
                                val1_ = (global::Net.ErrorCode)29;
                                break;
                            case 30:
                                val1_ = (global::Net.ErrorCode)30;
                                break;
                            case 31:
                                val1_ = (global::Net.ErrorCode)31;
                                break;
                            case 32:
                                val1_ = (global::Net.ErrorCode)32;
                                break;
                            case 33:
                                val1_ = (global::Net.ErrorCode)33;
                                break;
                            case 34:
                                val1_ = (global::Net.ErrorCode)34;
                                break;
                            case 35:
                                val1_ = (global::Net.ErrorCode)35;
                                break;
                            case 36:
                                val1_ = (global::Net.ErrorCode)36;
                                break;
                            case 37:
                                val1_ = (global::Net.ErrorCode)37;
                                break;
                            case 38:
                                val1_ = (global::Net.ErrorCode)38;
                                break;
                            case 39:
                                val1_ = (global::Net.ErrorCode)39;
                                break;
                            case 40:
                                val1_ = (global::Net.ErrorCode)40;
                                break;
                            case 41:
                                val1_ = (global::Net.ErrorCode)41;
                                break;
                            case 42:
                                val1_ = (global::Net.ErrorCode)42;
                                break;
                            case 43:
                                val1_ = (global::Net.ErrorCode)43;
                                break;
                            case 44:
                                val1_ = (global::Net.ErrorCode)44;
                                break;
                            case 45:
                                val1_ = (global::Net.ErrorCode)45;
                                break;
                            case 46:
                                val1_ = (global::Net.ErrorCode)46;
                                break;
                            case 47:
                                val1_ = (global::Net.ErrorCode)47;
                                break;
                            case 48:
                                val1_ = (global::Net.ErrorCode)48;
                                break;
                            case 49:
                                val1_ = (global::Net.ErrorCode)49;
                                break;
                            case 50:
                                val1_ = (global::Net.ErrorCode)50;
                                break;
                            case 51:
                                val1_ = (global::Net.ErrorCode)51;
                                break;
                            case 52:
                                val1_ = (global::Net.ErrorCode)52;
                                break;
                            case 53:
                                val1_ = (global::Net.ErrorCode)53;
                                break;
                            case 54:
                                val1_ = (global::Net.ErrorCode)54;
                                break;
                            case 55:
                                val1_ = (global::Net.ErrorCode)55;
                                break;
                            case 56:
                                val1_ = (global::Net.ErrorCode)56;
                                break;
                            case 57:
                                val1_ = (global::Net.ErrorCode)57;
                                break;
                            case 58:
                                val1_ = (global::Net.ErrorCode)58;
                                break;
                            case 59:
                                val1_ = (global::Net.ErrorCode)59;
                                break;
                            case 60:
                                val1_ = (global::Net.ErrorCode)60;
                                break;
                            case 61:
                                val1_ = (global::Net.ErrorCode)61;
                                break;
                            case 62:
                                val1_ = (global::Net.ErrorCode)62;
                                break;
                            case 63:
                                val1_ = (global::Net.ErrorCode)63;
                                break;
                            case 64:
                                val1_ = (global::Net.ErrorCode)64;
                                break;
                            case 65:
                                val1_ = (global::Net.ErrorCode)65;
                                break;
                            case 66:
                                val1_ = (global::Net.ErrorCode)66;
                                break;
                            case 67:
                                val1_ = (global::Net.ErrorCode)67;
                                break;
                            case 68:
                                val1_ = (global::Net.ErrorCode)68;
                                break;
                            case 69:
                                val1_ = (global::Net.ErrorCode)69;
                                break;
                            case 70:
                                val1_ = (global::Net.ErrorCode)70;
                                break;
                            case 71:
                                val1_ = (global::Net.ErrorCode)71;
                                break;
                            case 72:
                                val1_ = (global::Net.ErrorCode)72;
                                break;
                            case 73:
                                val1_ = (global::Net.ErrorCode)73;
                                break;
                            case 74:
                                val1_ = (global::Net.ErrorCode)74;
                                break;
                            case 75:
                                val1_ = (global::Net.ErrorCode)75;
                                break;
                            case 76:
                                val1_ = (global::Net.ErrorCode)76;
                                break;
                            case 77:
                                val1_ = (global::Net.ErrorCode)77;
                                break;
                            case 78:
                                val1_ = (global::Net.ErrorCode)78;
                                break;
                            case 79:
                                val1_ = (global::Net.ErrorCode)79;
                                break;
                            case 80:
                                val1_ = (global::Net.ErrorCode)80;
                                break;
                            case 81:
                                val1_ = (global::Net.ErrorCode)81;
                                break;
                            case 82:
                                val1_ = (global::Net.ErrorCode)82;
                                break;
                            case 83:
                                val1_ = (global::Net.ErrorCode)83;
                                break;
                            case 84:
                                val1_ = (global::Net.ErrorCode)84;
                                break;
                            case 85:
                                val1_ = (global::Net.ErrorCode)85;
                                break;
                            case 86:
                                val1_ = (global::Net.ErrorCode)86;
                                break;
                            case 87:
                                val1_ = (global::Net.ErrorCode)87;
                                break;
                            case 88:
                                val1_ = (global::Net.ErrorCode)88;
                                break;
                            case 89:
                                val1_ = (global::Net.ErrorCode)89;
                                break;
                            case 90:
                                val1_ = (global::Net.ErrorCode)90;
                                break;
                            case 91:
                                val1_ = (global::Net.ErrorCode)91;
                                break;
                            case 92:
                                val1_ = (global::Net.ErrorCode)92;
                                break;
                            case 93:
                                val1_ = (global::Net.ErrorCode)93;
                                break;
                            case 94:
                                val1_ = (global::Net.ErrorCode)94;
                                break;
                            case 95:
                                val1_ = (global::Net.ErrorCode)95;
                                break;
                            case 96:
                                val1_ = (global::Net.ErrorCode)96;
                                break;
                            case 97:
                                val1_ = (global::Net.ErrorCode)97;
                                break;
                            case 98:
                                val1_ = (global::Net.ErrorCode)98;
                                break;
                            case 99:
                                val1_ = (global::Net.ErrorCode)99;
                                break;
                            case 100:
                                val1_ = (global::Net.ErrorCode)100;
                                break;
                            case 101:
                                val1_ = (global::Net.ErrorCode)101;
                                break;
                            case 102:
                                val1_ = (global::Net.ErrorCode)102;
                                break;
                            case 103:
                                val1_ = (global::Net.ErrorCode)103;
                                break;
                            case 104:
                                val1_ = (global::Net.ErrorCode)104;
                                break;
                            case 105:
                                val1_ = (global::Net.ErrorCode)105;
                                break;
                            case 106:
                                val1_ = (global::Net.ErrorCode)106;
                                break;
                            case 107:
                                val1_ = (global::Net.ErrorCode)107;
                                break;
                            case 108:
                                val1_ = (global::Net.ErrorCode)108;
                                break;
                            case 109:
                                val1_ = (global::Net.ErrorCode)109;
                                break;
                            case 110:
                                val1_ = (global::Net.ErrorCode)110;
                                break;
                            case 111:
                                val1_ = (global::Net.ErrorCode)111;
                                break;
                            case 112:
                                val1_ = (global::Net.ErrorCode)112;
                                break;
                            case 113:
                                val1_ = (global::Net.ErrorCode)113;
                                break;
                            case 114:
                                val1_ = (global::Net.ErrorCode)114;
                                break;
                            case 115:
                                val1_ = (global::Net.ErrorCode)115;
                                break;
                            case 116:
                                val1_ = (global::Net.ErrorCode)116;
                                break;
                            case 117:
                                val1_ = (global::Net.ErrorCode)117;
                                break;
                            case 118:
                                val1_ = (global::Net.ErrorCode)118;
                                break;
                            case 119:
                                val1_ = (global::Net.ErrorCode)119;
                                break;
                            case 120:
                                val1_ = (global::Net.ErrorCode)120;
                                break;
                            case 121:
                                val1_ = (global::Net.ErrorCode)121;
                                break;
                            case 122:
                                val1_ = (global::Net.ErrorCode)122;
                                break;
                            case 123:
                                val1_ = (global::Net.ErrorCode)123;
                                break;
                            case 124:
                                val1_ = (global::Net.ErrorCode)124;
                                break;
                            case 125:
                                val1_ = (global::Net.ErrorCode)125;
                                break;
                            case 126:
                                val1_ = (global::Net.ErrorCode)126;
                                break;
                            case 127:
                                val1_ = (global::Net.ErrorCode)127;
                                break;
                            case 128:
                                val1_ = (global::Net.ErrorCode)128;
                                break;
                            case 129:
                                val1_ = (global::Net.ErrorCode)129;
                                break;
                            case 130:
                                val1_ = (global::Net.ErrorCode)130;
                                break;
                            case 131:
                                val1_ = (global::Net.ErrorCode)131;
                                break;
                            case 132:
                                val1_ = (global::Net.ErrorCode)132;
                                break;
                            case 133:
                                val1_ = (global::Net.ErrorCode)133;
                                break;
                            case 134:
                                val1_ = (global::Net.ErrorCode)134;
                                break;
                            case 135:
                                val1_ = (global::Net.ErrorCode)135;
                                break;
                            case 136:
                                val1_ = (global::Net.ErrorCode)136;
                                break;
                            case 137:
                                val1_ = (global::Net.ErrorCode)137;
                                break;
                            case 138:
                                val1_ = (global::Net.ErrorCode)138;
                                break;
                            case 139:
                                val1_ = (global::Net.ErrorCode)139;
                                break;
                            case 140:
                                val1_ = (global::Net.ErrorCode)140;
                                break;
                            case 141:
                                val1_ = (global::Net.ErrorCode)141;
                                break;
                            case 142:
                                val1_ = (global::Net.ErrorCode)142;
                                break;
                            case 143:
                                val1_ = (global::Net.ErrorCode)143;
                                break;
                            case 144:
                                val1_ = (global::Net.ErrorCode)144;
                                break;
                            case 145:
                                val1_ = (global::Net.ErrorCode)145;
                                break;
                            case 146:
                                val1_ = (global::Net.ErrorCode)146;
                                break;
                            case 147:
                                val1_ = (global::Net.ErrorCode)147;
                                break;
                            case 148:
                                val1_ = (global::Net.ErrorCode)148;
                                break;
                            case 149:
                                val1_ = (global::Net.ErrorCode)149;
                                break;
                            case 150:
                                val1_ = (global::Net.ErrorCode)150;
                                break;
                            case 151:
                                val1_ = (global::Net.ErrorCode)151;
                                break;
                            case 152:
                                val1_ = (global::Net.ErrorCode)152;
                                break;
                            case 153:
                                val1_ = (global::Net.ErrorCode)153;
                                break;
                            case 154:
                                val1_ = (global::Net.ErrorCode)154;
                                break;
                            case 155:
                                val1_ = (global::Net.ErrorCode)155;
                                break;
                            case 156:
                                val1_ = (global::Net.ErrorCode)156;
                                break;
                            case 157:
                                val1_ = (global::Net.ErrorCode)157;
                                break;
                            case 158:
                                val1_ = (global::Net.ErrorCode)158;
                                break;
                            case 159:
                                val1_ = (global::Net.ErrorCode)159;
                                break;
                            case 160:
                                val1_ = (global::Net.ErrorCode)160;
                                break;
                            case 161:
                                val1_ = (global::Net.ErrorCode)161;
                                break;
                            case 162:
                                val1_ = (global::Net.ErrorCode)162;
                                break;
                            default:
                                // A number outside -1 to 162 goes to ThrowEnumException with the
                                // ErrorCode type and the raw value, so an unknown code is rejected
                                // instead of being stored.
                                source.ThrowEnumException(typeof(global::Net.ErrorCode), key);
                                break;
                        }

                        // The code is stored only after the range check passes. A repeated field 1
                        // overwrites the earlier value, so the last occurrence wins.
                        typed_val1_.errorCode = val1_;
                        break;
                    // Field 2 is a length-delimited sub-message that is decoded into the item
                    // property.
                    case 2:
                        if (instance == null)
                        {
                            instance = new Net.S2C_GuildShopBuy();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        typed_val1_ = instance;
                        // The current item, possibly null, goes to the Read overload picked at
                        // compile time from item's type. A second occurrence of field 2 therefore
                        // passes the existing object in again instead of starting from null.
                        var val2_ = instance.item;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, returning a token. The nested Read then sees header 0 exactly
                        // where the sub-message ends.
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var obj = Read(val2_, source);
                        // Must be paired with the token from StartSubItem. It lifts the
                        // sub-message limit so this loop continues with the next field of
                        // S2C_GuildShopBuy.
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        // item is replaced only by a non-null result, so a nested read that
                        // returns null leaves the current value in place.
                        if (obj != null)
                            typed_val1_.item = obj;

                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new Net.S2C_GuildShopBuy();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        // A plain int32 with no range check, so negative values are stored as they
                        // come. A repeated field 3 overwrites the earlier value.
                        instance.buildpoint = source.ReadInt32();
                        break;
                    // Field 4 holds repeated ShopItem sub-messages, each encoded as its own
                    // length-delimited entry with the same field number.
                    case 4:
                        if (instance == null)
                        {
                            instance = new Net.S2C_GuildShopBuy();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        typed_val1_ = instance;
                        System.Collections.Generic.List<global::Net.ShopItem> val3_;
                        // The list already on the instance is taken first, so entries read
                        // earlier, including those from an earlier non-adjacent run of field 4,
                        // are kept alongside the new ones.
                        val3_ = typed_val1_.advance_items;
                        if (val3_ == null)
                            val3_ = new global::System.Collections.Generic.List<global::Net.ShopItem>();

                        // FieldNumber is the number of the header just read, 4 in this branch.
                        // Saving it in key lets the loop below ask for more headers with exactly
                        // that number.
                        key = source.FieldNumber;
                        // Each pass reads one ShopItem, then TryReadFieldHeader(key) consumes the
                        // next header only if it carries the same number. Example: headers 4, 4, 3
                        // read two ShopItems here; the third check sees 3 and returns false
                        // without consuming it, and the outer loop then handles field 3.
                        do
                        {
                            var to = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element is read with a null instance, so the ShopItem overload
                            // builds a fresh object per entry instead of merging into an earlier
                            // one.
                            var to2 = Read((global::Net.ShopItem)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(to, source);
                            // Elements are added in wire order with no check for duplicates. Two
                            // identical entries on the wire become two list items.
                            val3_.Add(to2);
                        } while (source.TryReadFieldHeader(key));

                        break;
                    // Field 5 follows the same pattern as field 4 but targets normal_items. The
                    // two lists are filled independently, even when their entries are interleaved
                    // on the wire.
                    case 5:
                        if (instance == null)
                        {
                            instance = new Net.S2C_GuildShopBuy();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        typed_val1_ = instance;
                        global::System.Collections.Generic.List<global::Net.ShopItem> val4_;
                        val4_ = typed_val1_.normal_items;
                        if (val4_ == null)
                            val4_ = new global::System.Collections.Generic.List<global::Net.ShopItem>();

                        // key now holds 5, so the run below stops at the first header with any
                        // other number, including 4.
                        key = source.FieldNumber;
                        do
                        {
                            var to3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Uses its own token pair, to3 and to4, so each element's StartSubItem
                            // is matched by its own EndSubItem before the next header check.
                            var to4 = Read((global::Net.ShopItem)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(to3, source);
                            val4_.Add(to4);
                        } while (source.TryReadFieldHeader(key));

                        break;
                    // Any field number other than 1 to 5 still triggers creation of the instance.
                    // This keeps the result non-null when a message carries only unknown fields.
                    default:
                        if (instance == null)
                        {
                            instance = new Net.S2C_GuildShopBuy();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        // SkipField discards the payload according to the wire type in the header
                        // just read, so unknown data does not stop decoding of the fields that
                        // follow.
                        source.SkipField();
                        break;
                }
            }

            // Reached with a null instance only when the message held no fields at all and the
            // caller passed null. An empty message therefore decodes to a new S2C_GuildShopBuy
            // with default values rather than null.
            if (instance == null)
            {
                instance = new Net.S2C_GuildShopBuy();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }

            // This is the caller's own object whenever one was passed in. Otherwise it is the
            // instance created in the first branch that ran, or the one created just above.
            return instance;
        }
    }


#pragma warning restore CS1591, CS0612, CS3021, IDE1006
