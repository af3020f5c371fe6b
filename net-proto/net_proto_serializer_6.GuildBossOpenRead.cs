/*
 * Reads one S2C_GuildBossOpen message from a protobuf-net ProtoReader, either filling a passed-in
 * instance or creating a new one. A loop reads field headers until the reader reports no more
 * fields. Field 1 becomes an error-code enum value, but only after its number is checked against
 * the accepted range. Field 2 is a nested message, read by recursing into a Read overload inside a
 * sub-item bracket. Field 3 is a plain int32, and any other field number is skipped. The method
 * creates the instance lazily and registers it with the reader before filling it, so the caller
 * always gets a non-null object, even for an empty message.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel {
    /// <summary>
    /// Merges the fields found on the wire into obj, or into a fresh instance when obj is null, and
    /// returns that instance. Fields may come in any order and may repeat, and each one overwrites
    /// what was there before. For example, bytes carrying field 3 = 5 and then field 3 = 9 leave
    /// guild_exp at 9. Fields that are absent keep their incoming values when obj was supplied, and
    /// their defaults otherwise.
    /// </summary>
    private static global::Net.S2C_GuildBossOpen Read(global::Net.S2C_GuildBossOpen obj, ProtoReader reader) {
        // This local is declared outside the loop, so it carries over between repeats of field 1.
        // It is only written back to the object once a value has passed the range check.
        global::Net.ErrorCode errorCode = default;
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or zero or less at the end of the message
        // or sub-item, which ends the loop. Within a nested read this stops at the sub-item's
        // boundary, not at the end of the whole stream.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // Dispatch is by field number alone. Each branch ends with continue, so control always
            // goes back to reading the next header.
            switch (fieldNumber) {
            case 1:
                // The instance is created only when the first field arrives. That keeps a supplied
                // obj, which the caller may have pre-filled, intact. Every branch below repeats
                // the same check.
                if (obj == null) {
                    var tmp = new global::Net.S2C_GuildBossOpen();
                    // NoteObject registers the new instance with the reader before any of its
                    // fields are filled. This lets reference-tracked data later in the stream
                    // point back to it. If the registration were moved after the field reads, such
                    // references could not resolve to this object.
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // Keeps a separate reference to the target so the enum store after the switch
                // writes to the same instance that was created or passed in.
                var errorTarget = obj;
                // The enum travels as a plain int32 varint, so its raw number is read first and
                // validated before it becomes a typed value.
                int value = reader.ReadInt32();
                // Each case from -1 to 162 maps the number straight to the enum value with the
                // same number. The cases act as an allow-list rather than a translation table.
                // Example: a wire value of 7 hits case 7, errorCode becomes (ErrorCode)7, and the
                // line after the switch stores it on the object.
                switch (value) {
                    // A negative int32 is written as a full ten-byte varint under the protobuf
                    // encoding, yet ReadInt32 still yields -1 here, which is then accepted like
                    // any other listed value.
                    case -1:
                        errorCode = (global::Net.ErrorCode)(-1);
                        break;
                    // Zero is the protobuf default for an enum field. A message that omits field 1
                    // never reaches this switch, so the object's errorCode then stays at whatever
                    // it already held.
                    case 0:
                        errorCode = (global::Net.ErrorCode)0;
                        break;
                    case 1:
                        errorCode = (global::Net.ErrorCode)1;
                        break;
                    case 2:
                        errorCode = (global::Net.ErrorCode)2;
                        break;
                    case 3:
                        errorCode = (global::Net.ErrorCode)3;
                        break;
                    case 4:
                        errorCode = (global::Net.ErrorCode)4;
                        break;
                    case 5:
                        errorCode = (global::Net.ErrorCode)5;
                        break;
                    case 6:
                        errorCode = (global::Net.ErrorCode)6;
                        break;
                    case 7:
                        errorCode = (global::Net.ErrorCode)7;
                        break;
                    case 8:
                        errorCode = (global::Net.ErrorCode)8;
                        break;
                    case 9:
                        errorCode = (global::Net.ErrorCode)9;
                        break;
                    case 10:
                        errorCode = (global::Net.ErrorCode)10;
                        break;
                    case 11:
                        errorCode = (global::Net.ErrorCode)11;
                        break;
                    case 12:
                        errorCode = (global::Net.ErrorCode)12;
                        break;
                    case 13:
                        errorCode = (global::Net.ErrorCode)13;
                        break;
                    case 14:
                        errorCode = (global::Net.ErrorCode)14;
                        break;
                    case 15:
                        errorCode = (global::Net.ErrorCode)15;
                        break;
                    case 16:
                        errorCode = (global::Net.ErrorCode)16;
                        break;
                    case 17:
                        errorCode = (global::Net.ErrorCode)17;
                        break;
                    case 18:
                        errorCode = (global::Net.ErrorCode)18;
                        break;
                    case 19:
                        errorCode = (global::Net.ErrorCode)19;
                        break;
                    case 20:
                        errorCode = (global::Net.ErrorCode)20;
                        break;
                    case 21:
                        errorCode = (global::Net.ErrorCode)21;
                        break;
                    case 22:
                        errorCode = (global::Net.ErrorCode)22;
                        break;
                    case 23:
                        errorCode = (global::Net.ErrorCode)23;
                        break;
                    case 24:
                        errorCode = (global::Net.ErrorCode)24;
                        break;
                    case 25:
                        errorCode = (global::Net.ErrorCode)25;
                        break;
                    case 26:
                        errorCode = (global::Net.ErrorCode)26;
                        break;
                    case 27:
                        errorCode = (global::Net.ErrorCode)27;
                        break;
                    case 28:
                        errorCode = (global::Net.ErrorCode)28;
                        break;
                    case 29:
                        errorCode = (global::Net.ErrorCode)29;
                        break;
                    case 30:
                        errorCode = (global::Net.ErrorCode)30;
                        break;
                    case 31:
                        errorCode = (global::Net.ErrorCode)31;
                        break;
                    case 32:
                        errorCode = (global::Net.ErrorCode)32;
                        break;
                    case 33:
                        errorCode = (global::Net.ErrorCode)33;
                        break;
                    case 34:
                        errorCode = (global::Net.ErrorCode)34;
                        break;
                    case 35:
                        errorCode = (global::Net.ErrorCode)35;
                        break;
                    case 36:
                        errorCode = (global::Net.ErrorCode)36;
                        break;
                    case 37:
                        errorCode = (global::Net.ErrorCode)37;
                        break;
                    case 38:
                        errorCode = (global::Net.ErrorCode)38;
                        break;
                    case 39:
                        errorCode = (global::Net.ErrorCode)39;
                        break;
                    case 40:
                        errorCode = (global::Net.ErrorCode)40;
                        break;
                    case 41:
                        errorCode = (global::Net.ErrorCode)41;
                        break;
                    case 42:
                        errorCode = (global::Net.ErrorCode)42;
                        break;
                    case 43:
                        errorCode = (global::Net.ErrorCode)43;
                        break;
                    case 44:
                        errorCode = (global::Net.ErrorCode)44;
                        break;
                    case 45:
                        errorCode = (global::Net.ErrorCode)45;
                        break;
                    case 46:
                        errorCode = (global::Net.ErrorCode)46;
                        break;
                    case 47:
                        errorCode = (global::Net.ErrorCode)47;
                        break;
                    case 48:
                        errorCode = (global::Net.ErrorCode)48;
                        break;
                    case 49:
                        errorCode = (global::Net.ErrorCode)49;
                        break;
                    case 50:
                        errorCode = (global::Net.ErrorCode)50;
                        break;
                    case 51:
                        errorCode = (global::Net.ErrorCode)51;
                        break;
                    case 52:
                        errorCode = (global::Net.ErrorCode)52;
                        break;
                    case 53:
                        errorCode = (global::Net.ErrorCode)53;
                        break;
                    case 54:
                        errorCode = (global::Net.ErrorCode)54;
                        break;
                    case 55:
                        errorCode = (global::Net.ErrorCode)55;
                        break;
                    case 56:
                        errorCode = (global::Net.ErrorCode)56;
                        break;
                    case 57:
                        errorCode = (global::Net.ErrorCode)57;
                        break;
                    case 58:
                        errorCode = (global::Net.ErrorCode)58;
                        break;
                    case 59:
                        errorCode = (global::Net.ErrorCode)59;
                        break;
                    case 60:
                        errorCode = (global::Net.ErrorCode)60;
                        break;
                    case 61:
                        errorCode = (global::Net.ErrorCode)61;
                        break;
                    case 62:
                        errorCode = (global::Net.ErrorCode)62;
                        break;
                    case 63:
                        errorCode = (global::Net.ErrorCode)63;
                        break;
                    case 64:
                        errorCode = (global::Net.ErrorCode)64;
                        break;
                    case 65:
                        errorCode = (global::Net.ErrorCode)65;
                        break;
                    case 66:
                        errorCode = (global::Net.ErrorCode)66;
                        break;
                    case 67:
                        errorCode = (global::Net.ErrorCode)67;
                        break;
                    case 68:
                        errorCode = (global::Net.ErrorCode)68;
                        break;
                    case 69:
                        errorCode = (global::Net.ErrorCode)69;
                        break;
                    case 70:
                        errorCode = (global::Net.ErrorCode)70;
                        break;
                    case 71:
                        errorCode = (global::Net.ErrorCode)71;
                        break;
                    case 72:
                        errorCode = (global::Net.ErrorCode)72;
                        break;
                    case 73:
                        errorCode = (global::Net.ErrorCode)73;
                        break;
                    case 74:
                        errorCode = (global::Net.ErrorCode)74;
                        break;
                    case 75:
                        errorCode = (global::Net.ErrorCode)75;
                        break;
                    case 76:
                        errorCode = (global::Net.ErrorCode)76;
                        break;
                    case 77:
                        errorCode = (global::Net.ErrorCode)77;
                        break;
                    case 78:
                        errorCode = (global::Net.ErrorCode)78;
                        break;
                    case 79:
                        errorCode = (global::Net.ErrorCode)79;
                        break;
                    case 80:
                        errorCode = (global::Net.ErrorCode)80;
                        break;
                    case 81:
                        errorCode = (global::Net.ErrorCode)81;
                        break;
                    case 82:
                        errorCode = (global::Net.ErrorCode)82;
                        break;
                    case 83:
                        errorCode = (global::Net.ErrorCode)83;
                        break;
                    case 84:
                        errorCode = (global::Net.ErrorCode)84;
                        break;
                    case 85:
                        errorCode = (global::Net.ErrorCode)85;
                        break;
                    case 86:
                        errorCode = (global::Net.ErrorCode)86;
                        break;
                    case 87:
                        errorCode = (global::Net.ErrorCode)87;
                        break;
                    case 88:
                        errorCode = (global::Net.ErrorCode)88;
                        break;
                    case 89:
                        errorCode = (global::Net.ErrorCode)89;
                        break;
                    case 90:
                        errorCode = (global::Net.ErrorCode)90;
                        break;
                    case 91:
                        errorCode = (global::Net.ErrorCode)91;
                        break;
                    case 92:
                        errorCode = (global::Net.ErrorCode)92;
                        break;
                    case 93:
                        errorCode = (global::Net.ErrorCode)93;
                        break;
                    case 94:
                        errorCode = (global::Net.ErrorCode)94;
                        break;
                    case 95:
                        errorCode = (global::Net.ErrorCode)95;
                        break;
                    case 96:
                        errorCode = (global::Net.ErrorCode)96;
                        break;
                    case 97:
                        errorCode = (global::Net.ErrorCode)97;
                        break;
                    case 98:
                        errorCode = (global::Net.ErrorCode)98;
                        break;
                    case 99:
                        errorCode = (global::Net.ErrorCode)99;
                        break;
                    case 100:
                        errorCode = (global::Net.ErrorCode)100;
                        break;
                    case 101:
                        errorCode = (global::Net.ErrorCode)101;
                        break;
                    case 102:
                        errorCode = (global::Net.ErrorCode)102;
                        break;
                    case 103:
                        errorCode = (global::Net.ErrorCode)103;
                        break;
                    case 104:
                        errorCode = (global::Net.ErrorCode)104;
                        break;
                    case 105:
                        errorCode = (global::Net.ErrorCode)105;
                        break;
                    case 106:
                        errorCode = (global::Net.ErrorCode)106;
                        break;
                    case 107:
                        errorCode = (global::Net.ErrorCode)107;
                        break;
                    case 108:
                        errorCode = (global::Net.ErrorCode)108;
                        break;
                    case 109:
                        errorCode = (global::Net.ErrorCode)109;
                        break;
                    case 110:
                        errorCode = (global::Net.ErrorCode)110;
                        break;
                    case 111:
                        errorCode = (global::Net.ErrorCode)111;
                        break;
                    case 112:
                        errorCode = (global::Net.ErrorCode)112;
                        break;
                    case 113:
                        errorCode = (global::Net.ErrorCode)113;
                        break;
                    case 114:
                        errorCode = (global::Net.ErrorCode)114;
                        break;
                    case 115:
                        errorCode = (global::Net.ErrorCode)115;
                        break;
                    case 116:
                        errorCode = (global::Net.ErrorCode)116;
                        break;
                    case 117:
                        errorCode = (global::Net.ErrorCode)117;
                        break;
                    case 118:
                        errorCode = (global::Net.ErrorCode)118;
                        break;
                    case 119:
                        errorCode = (global::Net.ErrorCode)119;
                        break;
                    case 120:
                        errorCode = (global::Net.ErrorCode)120;
                        break;
                    case 121:
                        errorCode = (global::Net.ErrorCode)121;
                        break;
                    case 122:
                        errorCode = (global::Net.ErrorCode)122;
                        break;
                    case 123:
                        errorCode = (global::Net.ErrorCode)123;
                        break;
                    case 124:
                        errorCode = (global::Net.ErrorCode)124;
                        break;
                    case 125:
                        errorCode = (global::Net.ErrorCode)125;
                        break;
                    case 126:
                        errorCode = (global::Net.ErrorCode)126;
                        break;
                    case 127:
                        errorCode = (global::Net.ErrorCode)127;
                        break;
                    case 128:
                        errorCode = (global::Net.ErrorCode)128;
                        break;
                    case 129:
                        errorCode = (global::Net.ErrorCode)129;
                        break;
                    case 130:
                        errorCode = (global::Net.ErrorCode)130;
                        break;
                    case 131:
                        errorCode = (global::Net.ErrorCode)131;
                        break;
                    case 132:
                        errorCode = (global::Net.ErrorCode)132;
                        break;
                    case 133:
                        errorCode = (global::Net.ErrorCode)133;
                        break;
                    case 134:
                        errorCode = (global::Net.ErrorCode)134;
                        break;
                    case 135:
                        errorCode = (global::Net.ErrorCode)135;
                        break;
                    case 136:
                        errorCode = (global::Net.ErrorCode)136;
                        break;
                    case 137:
                        errorCode = (global::Net.ErrorCode)137;
                        break;
                    case 138:
                        errorCode = (global::Net.ErrorCode)138;
                        break;
                    case 139:
                        errorCode = (global::Net.ErrorCode)139;
                        break;
                    case 140:
                        errorCode = (global::Net.ErrorCode)140;
                        break;
                    case 141:
                        errorCode = (global::Net.ErrorCode)141;
                        break;
                    case 142:
                        errorCode = (global::Net.ErrorCode)142;
                        break;
                    case 143:
                        errorCode = (global::Net.ErrorCode)143;
                        break;
                    case 144:
                        errorCode = (global::Net.ErrorCode)144;
                        break;
                    case 145:
                        errorCode = (global::Net.ErrorCode)145;
                        break;
                    case 146:
                        errorCode = (global::Net.ErrorCode)146;
                        break;
                    case 147:
                        errorCode = (global::Net.ErrorCode)147;
                        break;
                    case 148:
                        errorCode = (global::Net.ErrorCode)148;
                        break;
                    case 149:
                        errorCode = (global::Net.ErrorCode)149;
                        break;
                    case 150:
                        errorCode = (global::Net.ErrorCode)150;
                        break;
                    case 151:
                        errorCode = (global::Net.ErrorCode)151;
                        break;
                    case 152:
                        errorCode = (global::Net.ErrorCode)152;
                        break;
                    case 153:
                        errorCode = (global::Net.ErrorCode)153;
                        break;
                    case 154:
                        errorCode = (global::Net.ErrorCode)154;
                        break;
                    case 155:
                        errorCode = (global::Net.ErrorCode)155;
                        break;
                    case 156:
                        errorCode = (global::Net.ErrorCode)156;
                        break;
                    case 157:
                        errorCode = (global::Net.ErrorCode)157;
                        break;
                    case 158:
                        errorCode = (global::Net.ErrorCode)158;
                        break;
                    case 159:
                        errorCode = (global::Net.ErrorCode)159;
                        break;
                    case 160:
                        errorCode = (global::Net.ErrorCode)160;
                        break;
                    case 161:
                        errorCode = (global::Net.ErrorCode)161;
                        break;
                    case 162:
                        errorCode = (global::Net.ErrorCode)162;
                        break;
                    // Any number outside -1..162, such as 163 or -2, lands here. protobuf-net's
                    // ThrowEnumException raises an error naming the enum type and the value, so
                    // the read stops before anything is stored. Adding a new code to the enum
                    // therefore also needs a matching case here, or messages carrying it will fail
                    // to read.
                    default:
                        reader.ThrowEnumException(typeof(global::Net.ErrorCode), value);
                        break;
                }
                // The checked value is written only after the switch, so the object never holds a
                // number that failed the range check. A repeated field 1 overwrites the earlier
                // code.
                errorTarget.errorCode = errorCode;
                // Goes back to the header loop rather than falling through, since C# forbids
                // fall-through between non-empty cases.
                continue;
            // Field 2 holds a length-delimited nested message that is merged into any
            // guildBossInfo the object already has.
            case 2:
                if (obj == null) {
                    var tmp = new global::Net.S2C_GuildBossOpen();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                var infoTarget = obj;
                // Passing the current nested value lets the inner Read merge into it. A second
                // occurrence of field 2 therefore adds to the first one's fields instead of
                // replacing the nested object.
                var existingInfo = obj.guildBossInfo;
                // StartSubItem reads the length prefix and limits the reader to that many bytes.
                // It returns a token that must be handed back to EndSubItem, and the order of
                // these two calls must not change.
                var token = ProtoReader.StartSubItem(reader);
                // This call goes to the Read overload for the nested field's type, chosen by the
                // type of existingInfo, not back to this method. That overload's own header loop
                // ends at the sub-item boundary set above.
                var subValue = Read(existingInfo, reader);
                // EndSubItem checks that the inner read stopped exactly at the declared length and
                // restores the outer limit. Without it, the following headers would be read from
                // the wrong position.
                ProtoReader.EndSubItem(token, reader);
                // Assigns only a non-null result, so an existing nested object is never replaced
                // with null. A merged result is the same instance, so assigning it again changes
                // nothing.
                if (subValue != null) {
                    infoTarget.guildBossInfo = subValue;
                }
                continue;
            // Field 3 is a single int32 varint. There is no range check, so any 32-bit value,
            // negative ones included, is stored as read.
            case 3:
                if (obj == null) {
                    var tmp = new global::Net.S2C_GuildBossOpen();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // A later occurrence of field 3 overwrites this value, so the last one in the
                // stream wins.
                obj.guild_exp = reader.ReadInt32();
                continue;
            // Unknown field numbers still cause the instance to be created. A message made up only
            // of fields this reader does not know still yields a registered, default-filled
            // object.
            default:
                if (obj == null) {
                    var tmp = new global::Net.S2C_GuildBossOpen();
                    ProtoReader.NoteObject(tmp, reader);
                    obj = tmp;
                }
                // SkipField uses the wire type from the header just read to step over the value.
                // The loop can then go on to the fields that follow, so data from a newer layout
                // with extra fields still reads.
                reader.SkipField();
                continue;
            }
        }
        // Reached when the loop ends without any field having created the object, for example on
        // an empty message or zero-length sub-item with obj passed as null. A new instance is then
        // created and registered, so the method never returns null.
        if (obj == null) {
            var tmp = new global::Net.S2C_GuildBossOpen();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        // Returns either the caller's instance, now updated in place, or the one created and
        // registered during this read.
        return obj;
    }
}
