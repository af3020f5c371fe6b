/*
 * Reads one S2C_SelvevanGemAdd message from a protobuf-net ProtoReader and merges it into an
 * optional existing object. A loop takes one field header at a time and dispatches on its number.
 * Field 1 is a result code that is checked against a fixed set of numbers before it is stored.
 * Fields 2 and 4 are single nested messages that are merged into whatever the object already
 * holds. Field 3 is a repeated list of nested items, and any other field is skipped. The nested
 * messages go through the Read overloads for CardFull, Item and PromptDot on the same reader, each
 * one bracketed by StartSubItem and EndSubItem so that it cannot read past its own length.
 */
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using Net;
    public sealed partial class net_proto_serializer_6 : TypeModel
    {
    
    
        /// <summary>
        /// Merges one reply from the reader into instance, which may be null. The object is created
        /// on the first field seen, so an existing instance keeps fields that are absent from the
        /// stream. Reading stops when ReadFieldHeader returns 0, meaning the message or the
        /// enclosing sub-item has ended.
        /// </summary>
        private static global::Net.S2C_SelvevanGemAdd Read(global::Net.S2C_SelvevanGemAdd instance, global::ProtoBuf.ProtoReader source)
        {
            // Declared outside the loop so the value survives between fields. If field 1 appears
            // more than once, the last occurrence is the one written to errorCode.
            global::Net.ErrorCode val = default(global::Net.ErrorCode);
            // Holds the field number of the header just read. The wire type from the same header
            // is kept inside the reader, and the later Read calls use it to decode the payload.
            int num;
            // Each pass must consume the whole payload of the field it handles, or a run of field
            // 3 entries. The reader then sits on the next header, and the next ReadFieldHeader
            // call decodes a real header rather than payload bytes.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Fields are handled in whatever order they arrive, and any of them may occur more
                // than once. The result therefore does not depend on the order in which the fields
                // were written.
                switch (num)
                {
                // Field 1 holds the result code. ReadInt32 decodes it according to the wire type
                // recorded for this field.
                case 1:
                    if (instance == null)
                    {
                        // The object is built with its parameterless constructor. Whatever that
                        // constructor sets stays in place for every field the stream does not
                        // carry.
                        global::Net.S2C_SelvevanGemAdd obj = new global::Net.S2C_SelvevanGemAdd();
                        // Registers the new object with the reader before any of its fields are
                        // filled, as protobuf-net expects when it tracks references. The same step
                        // is repeated in every branch that may create the instance.
                        ProtoReader.NoteObject(obj, source);
                        // Storing the new object in instance lets every later field and the final
                        // return use this same object, so the first field that arrives decides
                        // which object is filled.
                        instance = obj;
                    }
                    // This is another reference to the same object as instance, so the assignment
                    // after the range check changes instance itself.
                    global::Net.S2C_SelvevanGemAdd s2C_SelvevanGemAdd = instance;
                    // A negative code such as -1 comes in as a sign-extended varint, and ReadInt32
                    // still yields -1. Case -1 below therefore matches it directly, with no
                    // unsigned conversion in between.
                    int value = source.ReadInt32();
                    // Only -1 and 0 through 162 are accepted. Any other value, for example 163 or
                    // -2, goes to the default branch and throws rather than storing an undefined
                    // enum value.
                    switch (value)
                    {
                    // -1 on the wire maps to ErrorCode.NULL, while every other accepted number is
                    // cast directly to the enum with the same numeric value.
                    case -1:
                        val = global::Net.ErrorCode.NULL;
                        break;
                    case 0:
                        // The cases from 0 onward are identity casts. For example, a wire value of
                        // 7 becomes (ErrorCode)7. Because the accepted values are listed one by
                        // one, a new ErrorCode member above 162 also needs its own case here.
                        // Without one, a reply carrying that code would land in the default
                        // branch.
                        val = (global::Net.ErrorCode)0;
                        break;
                    case 1:
                        val = (global::Net.ErrorCode)1;
                        break;
                    case 2:
                        val = (global::Net.ErrorCode)2;
                        break;
                    case 3:
                        val = (global::Net.ErrorCode)3;
                        break;
                    case 4:
                        val = (global::Net.ErrorCode)4;
                        break;
                    case 5:
                        val = (global::Net.ErrorCode)5;
                        break;
                    case 6:
                        val = (global::Net.ErrorCode)6;
                        break;
                    case 7:
                        val = (global::Net.ErrorCode)7;
                        break;
                    case 8:
                        val = (global::Net.ErrorCode)8;
                        break;
                    case 9:
                        val = (global::Net.ErrorCode)9;
                        break;
                    case 10:
                        val = (global::Net.ErrorCode)10;
                        break;
                    case 11:
                        val = (global::Net.ErrorCode)11;
                        break;
                    case 12:
                        val = (global::Net.ErrorCode)12;
                        break;
                    case 13:
                        val = (global::Net.ErrorCode)13;
                        break;
                    case 14:
                        val = (global::Net.ErrorCode)14;
                        break;
                    case 15:
                        val = (global::Net.ErrorCode)15;
                        break;
                    case 16:
                        val = (global::Net.ErrorCode)16;
                        break;
                    case 17:
                        val = (global::Net.ErrorCode)17;
                        break;
                    case 18:
                        val = (global::Net.ErrorCode)18;
                        break;
                    case 19:
                        val = (global::Net.ErrorCode)19;
                        break;
                    case 20:
                        val = (global::Net.ErrorCode)20;
                        break;
                    case 21:
                        val = (global::Net.ErrorCode)21;
                        break;
                    case 22:
                        val = (global::Net.ErrorCode)22;
                        break;
                    case 23:
                        val = (global::Net.ErrorCode)23;
                        break;
                    case 24:
                        val = (global::Net.ErrorCode)24;
                        break;
                    case 25:
                        val = (global::Net.ErrorCode)25;
                        break;
                    case 26:
                        val = (global::Net.ErrorCode)26;
                        break;
                    case 27:
                        val = (global::Net.ErrorCode)27;
                        break;
                    case 28:
                        val = (global::Net.ErrorCode)28;
                        break;
                    case 29:
                        val = (global::Net.ErrorCode)29;
                        break;
                    case 30:
                        val = (global::Net.ErrorCode)30;
                        break;
                    case 31:
                        val = (global::Net.ErrorCode)31;
                        break;
                    case 32:
                        val = (global::Net.ErrorCode)32;
                        break;
                    case 33:
                        val = (global::Net.ErrorCode)33;
                        break;
                    case 34:
                        val = (global::Net.ErrorCode)34;
                        break;
                    case 35:
                        val = (global::Net.ErrorCode)35;
                        break;
                    case 36:
                        val = (global::Net.ErrorCode)36;
                        break;
                    case 37:
                        val = (global::Net.ErrorCode)37;
                        break;
                    case 38:
                        val = (global::Net.ErrorCode)38;
                        break;
                    case 39:
                        val = (global::Net.ErrorCode)39;
                        break;
                    case 40:
                        val = (global::Net.ErrorCode)40;
                        break;
                    case 41:
                        val = (global::Net.ErrorCode)41;
                        break;
                    case 42:
                        val = (global::Net.ErrorCode)42;
                        break;
                    case 43:
                        val = (global::Net.ErrorCode)43;
                        break;
                    case 44:
                        val = (global::Net.ErrorCode)44;
                        break;
                    case 45:
                        val = (global::Net.ErrorCode)45;
                        break;
                    case 46:
                        val = (global::Net.ErrorCode)46;
                        break;
                    case 47:
                        val = (global::Net.ErrorCode)47;
                        break;
                    case 48:
                        val = (global::Net.ErrorCode)48;
                        break;
                    case 49:
                        val = (global::Net.ErrorCode)49;
                        break;
                    case 50:
                        val = (global::Net.ErrorCode)50;
                        break;
                    case 51:
                        val = (global::Net.ErrorCode)51;
                        break;
                    case 52:
                        val = (global::Net.ErrorCode)52;
                        break;
                    case 53:
                        val = (global::Net.ErrorCode)53;
                        break;
                    case 54:
                        val = (global::Net.ErrorCode)54;
                        break;
                    case 55:
                        val = (global::Net.ErrorCode)55;
                        break;
                    case 56:
                        val = (global::Net.ErrorCode)56;
                        break;
                    case 57:
                        val = (global::Net.ErrorCode)57;
                        break;
                    case 58:
                        val = (global::Net.ErrorCode)58;
                        break;
                    case 59:
                        val = (global::Net.ErrorCode)59;
                        break;
                    case 60:
                        val = (global::Net.ErrorCode)60;
                        break;
                    case 61:
                        val = (global::Net.ErrorCode)61;
                        break;
                    case 62:
                        val = (global::Net.ErrorCode)62;
                        break;
                    case 63:
                        val = (global::Net.ErrorCode)63;
                        break;
                    case 64:
                        val = (global::Net.ErrorCode)64;
                        break;
                    case 65:
                        val = (global::Net.ErrorCode)65;
                        break;
                    case 66:
                        val = (global::Net.ErrorCode)66;
                        break;
                    case 67:
                        val = (global::Net.ErrorCode)67;
                        break;
                    case 68:
                        val = (global::Net.ErrorCode)68;
                        break;
                    case 69:
                        val = (global::Net.ErrorCode)69;
                        break;
                    case 70:
                        val = (global::Net.ErrorCode)70;
                        break;
                    case 71:
                        val = (global::Net.ErrorCode)71;
                        break;
                    case 72:
                        val = (global::Net.ErrorCode)72;
                        break;
                    case 73:
                        val = (global::Net.ErrorCode)73;
                        break;
                    case 74:
                        val = (global::Net.ErrorCode)74;
                        break;
                    case 75:
                        val = (global::Net.ErrorCode)75;
                        break;
                    case 76:
                        val = (global::Net.ErrorCode)76;
                        break;
                    case 77:
                        val = (global::Net.ErrorCode)77;
                        break;
                    case 78:
                        val = (global::Net.ErrorCode)78;
                        break;
                    case 79:
                        val = (global::Net.ErrorCode)79;
                        break;
                    case 80:
                        // The accepted range has no gaps: every integer from 0 up to the last case
                        // has its own section, each cast to the enum with the same number.
                        val = (global::Net.ErrorCode)80;
                        break;
                    case 81:
                        val = (global::Net.ErrorCode)81;
                        break;
                    case 82:
                        val = (global::Net.ErrorCode)82;
                        break;
                    case 83:
                        val = (global::Net.ErrorCode)83;
                        break;
                    case 84:
                        val = (global::Net.ErrorCode)84;
                        break;
                    case 85:
                        val = (global::Net.ErrorCode)85;
                        break;
                    case 86:
                        val = (global::Net.ErrorCode)86;
                        break;
                    case 87:
                        val = (global::Net.ErrorCode)87;
                        break;
                    case 88:
                        val = (global::Net.ErrorCode)88;
                        break;
                    case 89:
                        val = (global::Net.ErrorCode)89;
                        break;
                    case 90:
                        val = (global::Net.ErrorCode)90;
                        break;
                    case 91:
                        val = (global::Net.ErrorCode)91;
                        break;
                    case 92:
                        val = (global::Net.ErrorCode)92;
                        break;
                    case 93:
                        val = (global::Net.ErrorCode)93;
                        break;
                    case 94:
                        val = (global::Net.ErrorCode)94;
                        break;
                    case 95:
                        val = (global::Net.ErrorCode)95;
                        break;
                    case 96:
                        val = (global::Net.ErrorCode)96;
                        break;
                    case 97:
                        val = (global::Net.ErrorCode)97;
                        break;
                    case 98:
                        val = (global::Net.ErrorCode)98;
                        break;
                    case 99:
                        val = (global::Net.ErrorCode)99;
                        break;
                    case 100:
                        val = (global::Net.ErrorCode)100;
                        break;
                    case 101:
                        val = (global::Net.ErrorCode)101;
                        break;
                    case 102:
                        val = (global::Net.ErrorCode)102;
                        break;
                    case 103:
                        val = (global::Net.ErrorCode)103;
                        break;
                    case 104:
                        val = (global::Net.ErrorCode)104;
                        break;
                    case 105:
                        val = (global::Net.ErrorCode)105;
                        break;
                    case 106:
                        val = (global::Net.ErrorCode)106;
                        break;
                    case 107:
                        val = (global::Net.ErrorCode)107;
                        break;
                    case 108:
                        val = (global::Net.ErrorCode)108;
                        break;
                    case 109:
                        val = (global::Net.ErrorCode)109;
                        break;
                    case 110:
                        val = (global::Net.ErrorCode)110;
                        break;
                    case 111:
                        val = (global::Net.ErrorCode)111;
                        break;
                    case 112:
                        val = (global::Net.ErrorCode)112;
                        break;
                    case 113:
                        val = (global::Net.ErrorCode)113;
                        break;
                    case 114:
                        val = (global::Net.ErrorCode)114;
                        break;
                    case 115:
                        val = (global::Net.ErrorCode)115;
                        break;
                    case 116:
                        val = (global::Net.ErrorCode)116;
                        break;
                    case 117:
                        val = (global::Net.ErrorCode)117;
                        break;
                    case 118:
                        val = (global::Net.ErrorCode)118;
                        break;
                    case 119:
                        val = (global::Net.ErrorCode)119;
                        break;
                    case 120:
                        val = (global::Net.ErrorCode)120;
                        break;
                    case 121:
                        val = (global::Net.ErrorCode)121;
                        break;
                    case 122:
                        val = (global::Net.ErrorCode)122;
                        break;
                    case 123:
                        val = (global::Net.ErrorCode)123;
                        break;
                    case 124:
                        val = (global::Net.ErrorCode)124;
                        break;
                    case 125:
                        val = (global::Net.ErrorCode)125;
                        break;
                    case 126:
                        val = (global::Net.ErrorCode)126;
                        break;
                    case 127:
                        val = (global::Net.ErrorCode)127;
                        break;
                    case 128:
                        val = (global::Net.ErrorCode)128;
                        break;
                    case 129:
                        val = (global::Net.ErrorCode)129;
                        break;
                    case 130:
                        val = (global::Net.ErrorCode)130;
                        break;
                    case 131:
                        val = (global::Net.ErrorCode)131;
                        break;
                    case 132:
                        val = (global::Net.ErrorCode)132;
                        break;
                    case 133:
                        val = (global::Net.ErrorCode)133;
                        break;
                    case 134:
                        val = (global::Net.ErrorCode)134;
                        break;
                    case 135:
                        val = (global::Net.ErrorCode)135;
                        break;
                    case 136:
                        val = (global::Net.ErrorCode)136;
                        break;
                    case 137:
                        val = (global::Net.ErrorCode)137;
                        break;
                    case 138:
                        val = (global::Net.ErrorCode)138;
                        break;
                    case 139:
                        val = (global::Net.ErrorCode)139;
                        break;
                    case 140:
                        val = (global::Net.ErrorCode)140;
                        break;
                    case 141:
                        val = (global::Net.ErrorCode)141;
                        break;
                    case 142:
                        val = (global::Net.ErrorCode)142;
                        break;
                    case 143:
                        val = (global::Net.ErrorCode)143;
                        break;
                    case 144:
                        val = (global::Net.ErrorCode)144;
                        break;
                    case 145:
                        val = (global::Net.ErrorCode)145;
                        break;
                    case 146:
                        val = (global::Net.ErrorCode)146;
                        break;
                    case 147:
                        val = (global::Net.ErrorCode)147;
                        break;
                    case 148:
                        val = (global::Net.ErrorCode)148;
                        break;
                    case 149:
                        val = (global::Net.ErrorCode)149;
                        break;
                    case 150:
                        val = (global::Net.ErrorCode)150;
                        break;
                    case 151:
                        val = (global::Net.ErrorCode)151;
                        break;
                    case 152:
                        val = (global::Net.ErrorCode)152;
                        break;
                    case 153:
                        val = (global::Net.ErrorCode)153;
                        break;
                    case 154:
                        val = (global::Net.ErrorCode)154;
                        break;
                    case 155:
                        val = (global::Net.ErrorCode)155;
                        break;
                    case 156:
                        val = (global::Net.ErrorCode)156;
                        break;
                    case 157:
                        val = (global::Net.ErrorCode)157;
                        break;
                    case 158:
                        val = (global::Net.ErrorCode)158;
                        break;
                    case 159:
                        val = (global::Net.ErrorCode)159;
                        break;
                    case 160:
                        val = (global::Net.ErrorCode)160;
                        break;
                    case 161:
                        val = (global::Net.ErrorCode)161;
                        break;
                    case 162:
                        val = (global::Net.ErrorCode)162;
                        break;
                    default:
                        // Raises a protobuf-net enum exception carrying the raw number, so an
                        // unknown result code aborts the whole read instead of being passed on.
                        source.ThrowEnumException(typeof(global::Net.ErrorCode), value);
                        // C# does not let a switch section fall through to the next one, so the
                        // section still ends with break even though the call before it raises an
                        // exception.
                        break;
                    }
                    // The store happens only after the range check, so a rejected number never
                    // reaches errorCode. On a reused instance, the existing code is replaced only
                    // when field 1 actually appears with an accepted value.
                    s2C_SelvevanGemAdd.errorCode = val;
                    // This break ends the field-1 case of the outer switch. The breaks above only
                    // leave the inner switch on the value.
                    break;
                // Field 2 is a single CardFull message sent as a length-prefixed sub-message.
                case 2:
                    if (instance == null)
                    {
                        global::Net.S2C_SelvevanGemAdd obj = new global::Net.S2C_SelvevanGemAdd();
                        ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // This reference to instance is used after the nested read to store the
                    // returned card on the same object.
                    global::Net.S2C_SelvevanGemAdd s2C_SelvevanGemAdd2 = instance;
                    // Passes the card already on the instance to the nested Read, so a repeated
                    // field 2 merges into the same card instead of replacing it.
                    global::Net.CardFull cardFull = instance.cardfull;
                    // The card is length-prefixed. StartSubItem limits the nested Read to that
                    // length, and EndSubItem checks the sub-message ended where the prefix said,
                    // so the outer loop resumes on the next field.
                    global::ProtoBuf.SubItemToken val2 = ProtoReader.StartSubItem(source);
                    // The reader is now confined to the card's bytes. The CardFull Read loops over
                    // its own fields until its ReadFieldHeader reaches the sub-item's end and
                    // returns 0. For example, with a 12-byte prefix it consumes exactly those 12
                    // bytes.
                    global::Net.CardFull cardFull2 = Read(cardFull, source);
                    // The token from StartSubItem has to be passed back here, in matching order,
                    // so that the outer message's limit is restored. Without this call the outer
                    // loop would treat the card's end as its own and stop early.
                    ProtoReader.EndSubItem(val2, source);
                    // Keeps the existing card when the nested Read gives back null.
                    if (cardFull2 != null)
                    {
                        // When the nested Read merged into the existing card and returned that
                        // same object, this assignment leaves the reference unchanged. It only
                        // changes anything when a new card was created.
                        s2C_SelvevanGemAdd2.cardfull = cardFull2;
                    }
                    // Ends the field-2 case; the outer loop then reads the next header.
                    break;
                // Field 3 is a repeated Item message, each element sent as its own length-prefixed
                // sub-message with its own header.
                case 3:
                    {
                        if (instance == null)
                        {
                            global::Net.S2C_SelvevanGemAdd obj = new global::Net.S2C_SelvevanGemAdd();
                            ProtoReader.NoteObject(obj, source);
                            instance = obj;
                        }
                        // New items are appended after any that are already present. Repeated
                        // occurrences of field 3 therefore accumulate rather than replace earlier
                        // ones.
                        global::System.Collections.Generic.List<global::Net.Item> list = instance.items ?? new global::System.Collections.Generic.List<global::Net.Item>();
                        // Remembers the field number so the loop below can keep consuming
                        // back-to-back entries of the same repeated field without going through
                        // the outer switch.
                        int fieldNumber = source.FieldNumber;
                        // A do-while is used because the outer loop has already read the header of
                        // the first element, so its payload must be read before any further header
                        // is tested. For example, fields 3, 3, 3, 4 produce three items in one
                        // pass, and field 4 then goes through the outer switch. Fields 3, 4, 3
                        // take two separate passes through this case.
                        do
                        {
                            // Each element starts from the default value, so every item is read
                            // fresh and is never merged with the previous one.
                            global::Net.Item item = default(global::Net.Item);
                            // Each element gets its own StartSubItem and EndSubItem pair, so the
                            // Item Read stops at that element's length prefix and never reads into
                            // the next element.
                            global::ProtoBuf.SubItemToken val3 = ProtoReader.StartSubItem(source);
                            global::Net.Item item2 = Read(item, source);
                            ProtoReader.EndSubItem(val3, source);
                            // Items are added in wire order, so the list keeps the order in which
                            // the elements appeared in the stream.
                            list.Add(item2);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        // TryReadFieldHeader has not consumed a header whose number differs from
                        // fieldNumber. That header is still waiting when this break returns
                        // control to the outer ReadFieldHeader.
                        break;
                    }
                // Field 4 is a single PromptDot message, handled in the same way as the card in
                // field 2.
                case 4:
                    if (instance == null)
                    {
                        global::Net.S2C_SelvevanGemAdd obj = new global::Net.S2C_SelvevanGemAdd();
                        ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // This reference to instance is kept so that the merged prompt_dot can be
                    // stored on the same object after the nested read.
                    global::Net.S2C_SelvevanGemAdd s2C_SelvevanGemAdd3 = instance;
                    // The current marker object is handed to the nested Read to be merged, in the
                    // same way as the card in field 2.
                    global::Net.PromptDot promptDot = instance.prompt_dot;
                    // This confines the PromptDot Read to the length prefix of field 4, and the
                    // token must be passed back to EndSubItem just below.
                    global::ProtoBuf.SubItemToken val4 = ProtoReader.StartSubItem(source);
                    global::Net.PromptDot promptDot2 = Read(promptDot, source);
                    // This restores the outer message's limit, so the outer loop continues with
                    // the fields that follow prompt_dot.
                    ProtoReader.EndSubItem(val4, source);
                    // A null result leaves the previous prompt_dot untouched.
                    if (promptDot2 != null)
                    {
                        s2C_SelvevanGemAdd3.prompt_dot = promptDot2;
                    }
                    // Ends the field-4 case; reading continues with the next header of the outer
                    // message.
                    break;
                // Any field number other than 1 to 4 lands here, including numbers that the
                // message type may gain later.
                default:
                    // The instance is still created for unknown fields, so a reply holding only
                    // unrecognised fields yields an object rather than null.
                    if (instance == null)
                    {
                        // This uses the same creation and NoteObject order as the other branches,
                        // so the object is registered before anything else happens to it.
                        global::Net.S2C_SelvevanGemAdd obj = new global::Net.S2C_SelvevanGemAdd();
                        ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Unknown field numbers are skipped according to their wire type. This lets
                    // replies that carry extra fields still be read.
                    source.SkipField();
                    // SkipField has already consumed this field's payload, so the loop stays
                    // aligned on the next header.
                    break;
                }
            }
            // After the loop, instance is still null only when the caller passed null and the
            // stream held no fields at all, for example a zero-length message.
            global::Net.S2C_SelvevanGemAdd s2C_SelvevanGemAdd4 = instance;
            // A reply with no fields at all never enters the loop. This final check means the
            // method never returns null.
            if (s2C_SelvevanGemAdd4 == null)
            {
                // This builds an empty reply, so every field keeps the value given by the
                // parameterless constructor.
                global::Net.S2C_SelvevanGemAdd obj = new global::Net.S2C_SelvevanGemAdd();
                // The empty reply is registered with the reader in the same way as an object
                // created inside the loop, so a caller gets the same handling whether or not any
                // fields arrived.
                ProtoReader.NoteObject(obj, source);
                s2C_SelvevanGemAdd4 = obj;
            }
            // The result is either the caller's own instance, filled in place, or a newly created
            // object. A caller that passed null must therefore use the return value, because its
            // own variable still holds null.
            return s2C_SelvevanGemAdd4;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
