public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a Net.S2C_GuildSetJoinMode from the protobuf fields that the reader yields. Field 1 is
    /// read as a Net.ErrorCode, field 2 as a bool, and any other field is skipped. If the caller
    /// passes an existing instance, the fields are merged into it in place; fields absent from the
    /// stream keep their earlier values. If the caller passes null, an instance is created the
    /// first time one is needed. The method never returns null: even empty input yields a fresh
    /// instance.
    /// </summary>
    private static Net.S2C_GuildSetJoinMode Read(Net.S2C_GuildSetJoinMode message, ProtoBuf.ProtoReader reader)
    {
        // Holds the enum value decoded in the current field-1 pass; it starts at (Net.ErrorCode)0
        // and is copied to the message only after the raw value has passed the range check below,
        // so a rejected value never reaches the message.
        Net.ErrorCode errorCode = default;
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. If a field
        // number appears more than once, each occurrence is processed in turn and the last one
        // wins, for example two field-1 entries of 3 and then 7 leave errorCode at 7.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Known field numbers end with continue and go straight to the next header; any other
            // number falls out of this switch to the skip path at the bottom of the loop.
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created before the value is read, so if the enum check below
                    // throws, a new message has already been allocated and registered with the
                    // reader even though the read fails.
                    if (message == null)
                    {
                        message = new Net.S2C_GuildSetJoinMode();
                        // NoteObject registers the newly created instance with the reader, the
                        // same step that follows every creation in this method, so protobuf-net's
                        // per-read object tracking sees it before any of its fields are filled.
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }

                    // Captures the message in a local so the decoded enum can be stored after the
                    // switch below finishes.
                    Net.S2C_GuildSetJoinMode target = message;
                    // The wire value is a signed 32-bit varint; a negative value such as -1
                    // arrives in the long ten-byte varint form but still decodes to -1 here.
                    int rawValue = reader.ReadInt32();
                    // Acts as an allow-list: only raw values -1 and 0 through 162 are accepted,
                    // and each maps to the ErrorCode with the same numeric value. For example, raw
                    // 5 becomes (Net.ErrorCode)5, while raw 163 or -2 reaches the default branch
                    // and throws.
                    switch (rawValue)
                    {
                        // -1 is the only negative value accepted; every other negative input falls
                        // to the default branch.
                        case -1:
                            errorCode = (Net.ErrorCode)(-1);
                            break;
                        // 0 gives the same value that errorCode already holds before any field is
                        // read, but it still passes through its own case so the result is assigned
                        // to the message explicitly.
                        case 0:
                            errorCode = (Net.ErrorCode)0;
                            break;
                        // Each case from here down follows one pattern, raw value n stored as
                        // (Net.ErrorCode)n. A new ErrorCode member outside this list needs its own
                        // case, or this reader rejects it as an unknown enum value.
                        case 1:
                            errorCode = (Net.ErrorCode)1;
                            break;
                        case 2:
                            errorCode = (Net.ErrorCode)2;
                            break;
                        case 3:
                            errorCode = (Net.ErrorCode)3;
                            break;
                        case 4:
                            errorCode = (Net.ErrorCode)4;
                            break;
                        case 5:
                            errorCode = (Net.ErrorCode)5;
                            break;
                        case 6:
                            errorCode = (Net.ErrorCode)6;
                            break;
                        case 7:
                            errorCode = (Net.ErrorCode)7;
                            break;
                        case 8:
                            errorCode = (Net.ErrorCode)8;
                            break;
                        case 9:
                            errorCode = (Net.ErrorCode)9;
                            break;
                        case 10:
                            errorCode = (Net.ErrorCode)10;
                            break;
                        case 11:
                            errorCode = (Net.ErrorCode)11;
                            break;
                        case 12:
                            errorCode = (Net.ErrorCode)12;
                            break;
                        case 13:
                            errorCode = (Net.ErrorCode)13;
                            break;
                        case 14:
                            errorCode = (Net.ErrorCode)14;
                            break;
                        case 15:
                            errorCode = (Net.ErrorCode)15;
                            break;
                        case 16:
                            errorCode = (Net.ErrorCode)16;
                            break;
                        case 17:
                            errorCode = (Net.ErrorCode)17;
                            break;
                        case 18:
                            errorCode = (Net.ErrorCode)18;
                            break;
                        case 19:
                            errorCode = (Net.ErrorCode)19;
                            break;
                        case 20:
                            errorCode = (Net.ErrorCode)20;
                            break;
                        case 21:
                            errorCode = (Net.ErrorCode)21;
                            break;
                        case 22:
                            errorCode = (Net.ErrorCode)22;
                            break;
                        case 23:
                            errorCode = (Net.ErrorCode)23;
                            break;
                        case 24:
                            errorCode = (Net.ErrorCode)24;
                            break;
                        case 25:
                            errorCode = (Net.ErrorCode)25;
                            break;
                        case 26:
                            errorCode = (Net.ErrorCode)26;
                            break;
                        case 27:
                            errorCode = (Net.ErrorCode)27;
                            break;
                        case 28:
                            errorCode = (Net.ErrorCode)28;
                            break;
                        case 29:
                            errorCode = (Net.ErrorCode)29;
                            break;
                        case 30:
                            errorCode = (Net.ErrorCode)30;
                            break;
                        case 31:
                            errorCode = (Net.ErrorCode)31;
                            break;
                        case 32:
                            errorCode = (Net.ErrorCode)32;
                            break;
                        case 33:
                            errorCode = (Net.ErrorCode)33;
                            break;
                        case 34:
                            errorCode = (Net.ErrorCode)34;
                            break;
                        case 35:
                            errorCode = (Net.ErrorCode)35;
                            break;
                        case 36:
                            errorCode = (Net.ErrorCode)36;
                            break;
                        case 37:
                            errorCode = (Net.ErrorCode)37;
                            break;
                        case 38:
                            errorCode = (Net.ErrorCode)38;
                            break;
                        case 39:
                            errorCode = (Net.ErrorCode)39;
                            break;
                        case 40:
                            errorCode = (Net.ErrorCode)40;
                            break;
                        case 41:
                            errorCode = (Net.ErrorCode)41;
                            break;
                        // The contiguous run continues with no gaps, so every integer between 0
                        // and 162 inclusive is a valid error code for this message.
                        case 42:
                            errorCode = (Net.ErrorCode)42;
                            break;
                        case 43:
                            errorCode = (Net.ErrorCode)43;
                            break;
                        case 44:
                            errorCode = (Net.ErrorCode)44;
                            break;
                        case 45:
                            errorCode = (Net.ErrorCode)45;
                            break;
                        case 46:
                            errorCode = (Net.ErrorCode)46;
                            break;
                        case 47:
                            errorCode = (Net.ErrorCode)47;
                            break;
                        case 48:
                            errorCode = (Net.ErrorCode)48;
                            break;
                        case 49:
                            errorCode = (Net.ErrorCode)49;
                            break;
                        case 50:
                            errorCode = (Net.ErrorCode)50;
                            break;
                        case 51:
                            errorCode = (Net.ErrorCode)51;
                            break;
                        case 52:
                            errorCode = (Net.ErrorCode)52;
                            break;
                        case 53:
                            errorCode = (Net.ErrorCode)53;
                            break;
                        case 54:
                            errorCode = (Net.ErrorCode)54;
                            break;
                        case 55:
                            errorCode = (Net.ErrorCode)55;
                            break;
                        case 56:
                            errorCode = (Net.ErrorCode)56;
                            break;
                        case 57:
                            errorCode = (Net.ErrorCode)57;
                            break;
                        case 58:
                            errorCode = (Net.ErrorCode)58;
                            break;
                        case 59:
                            errorCode = (Net.ErrorCode)59;
                            break;
                        case 60:
                            errorCode = (Net.ErrorCode)60;
                            break;
                        case 61:
                            errorCode = (Net.ErrorCode)61;
                            break;
                        case 62:
                            errorCode = (Net.ErrorCode)62;
                            break;
                        case 63:
                            errorCode = (Net.ErrorCode)63;
                            break;
                        case 64:
                            errorCode = (Net.ErrorCode)64;
                            break;
                        case 65:
                            errorCode = (Net.ErrorCode)65;
                            break;
                        case 66:
                            errorCode = (Net.ErrorCode)66;
                            break;
                        case 67:
                            errorCode = (Net.ErrorCode)67;
                            break;
                        case 68:
                            errorCode = (Net.ErrorCode)68;
                            break;
                        case 69:
                            errorCode = (Net.ErrorCode)69;
                            break;
                        case 70:
                            errorCode = (Net.ErrorCode)70;
                            break;
                        case 71:
                            errorCode = (Net.ErrorCode)71;
                            break;
                        case 72:
                            errorCode = (Net.ErrorCode)72;
                            break;
                        case 73:
                            errorCode = (Net.ErrorCode)73;
                            break;
                        case 74:
                            errorCode = (Net.ErrorCode)74;
                            break;
                        case 75:
                            errorCode = (Net.ErrorCode)75;
                            break;
                        case 76:
                            errorCode = (Net.ErrorCode)76;
                            break;
                        case 77:
                            errorCode = (Net.ErrorCode)77;
                            break;
                        case 78:
                            errorCode = (Net.ErrorCode)78;
                            break;
                        case 79:
                            errorCode = (Net.ErrorCode)79;
                            break;
                        case 80:
                            errorCode = (Net.ErrorCode)80;
                            break;
                        case 81:
                            errorCode = (Net.ErrorCode)81;
                            break;
                        case 82:
                            errorCode = (Net.ErrorCode)82;
                            break;
                        case 83:
                            errorCode = (Net.ErrorCode)83;
                            break;
                        case 84:
                            errorCode = (Net.ErrorCode)84;
                            break;
                        case 85:
                            errorCode = (Net.ErrorCode)85;
                            break;
                        case 86:
                            errorCode = (Net.ErrorCode)86;
                            break;
                        case 87:
                            errorCode = (Net.ErrorCode)87;
                            break;
                        case 88:
                            errorCode = (Net.ErrorCode)88;
                            break;
                        case 89:
                            errorCode = (Net.ErrorCode)89;
                            break;
                        case 90:
                            errorCode = (Net.ErrorCode)90;
                            break;
                        case 91:
                            errorCode = (Net.ErrorCode)91;
                            break;
                        case 92:
                            errorCode = (Net.ErrorCode)92;
                            break;
                        case 93:
                            errorCode = (Net.ErrorCode)93;
                            break;
                        case 94:
                            errorCode = (Net.ErrorCode)94;
                            break;
                        case 95:
                            errorCode = (Net.ErrorCode)95;
                            break;
                        case 96:
                            errorCode = (Net.ErrorCode)96;
                            break;
                        case 97:
                            errorCode = (Net.ErrorCode)97;
                            break;
                        case 98:
                            errorCode = (Net.ErrorCode)98;
                            break;
                        case 99:
                            errorCode = (Net.ErrorCode)99;
                            break;
                        case 100:
                            errorCode = (Net.ErrorCode)100;
                            break;
                        case 101:
                            errorCode = (Net.ErrorCode)101;
                            break;
                        case 102:
                            errorCode = (Net.ErrorCode)102;
                            break;
                        case 103:
                            errorCode = (Net.ErrorCode)103;
                            break;
                        case 104:
                            errorCode = (Net.ErrorCode)104;
                            break;
                        case 105:
                            errorCode = (Net.ErrorCode)105;
                            break;
                        case 106:
                            errorCode = (Net.ErrorCode)106;
                            break;
                        case 107:
                            errorCode = (Net.ErrorCode)107;
                            break;
                        case 108:
                            errorCode = (Net.ErrorCode)108;
                            break;
                        case 109:
                            errorCode = (Net.ErrorCode)109;
                            break;
                        case 110:
                            errorCode = (Net.ErrorCode)110;
                            break;
                        case 111:
                            errorCode = (Net.ErrorCode)111;
                            break;
                        case 112:
                            errorCode = (Net.ErrorCode)112;
                            break;
                        case 113:
                            errorCode = (Net.ErrorCode)113;
                            break;
                        case 114:
                            errorCode = (Net.ErrorCode)114;
                            break;
                        case 115:
                            errorCode = (Net.ErrorCode)115;
                            break;
                        case 116:
                            errorCode = (Net.ErrorCode)116;
                            break;
                        case 117:
                            errorCode = (Net.ErrorCode)117;
                            break;
                        case 118:
                            errorCode = (Net.ErrorCode)118;
                            break;
                        case 119:
                            errorCode = (Net.ErrorCode)119;
                            break;
                        case 120:
                            errorCode = (Net.ErrorCode)120;
                            break;
                        case 121:
                            errorCode = (Net.ErrorCode)121;
                            break;
                        case 122:
                            errorCode = (Net.ErrorCode)122;
                            break;
                        case 123:
                            errorCode = (Net.ErrorCode)123;
                            break;
                        case 124:
                            errorCode = (Net.ErrorCode)124;
                            break;
                        case 125:
                            errorCode = (Net.ErrorCode)125;
                            break;
                        case 126:
                            errorCode = (Net.ErrorCode)126;
                            break;
                        case 127:
                            errorCode = (Net.ErrorCode)127;
                            break;
                        case 128:
                            errorCode = (Net.ErrorCode)128;
                            break;
                        case 129:
                            errorCode = (Net.ErrorCode)129;
                            break;
                        case 130:
                            errorCode = (Net.ErrorCode)130;
                            break;
                        case 131:
                            errorCode = (Net.ErrorCode)131;
                            break;
                        case 132:
                            errorCode = (Net.ErrorCode)132;
                            break;
                        case 133:
                            errorCode = (Net.ErrorCode)133;
                            break;
                        case 134:
                            errorCode = (Net.ErrorCode)134;
                            break;
                        case 135:
                            errorCode = (Net.ErrorCode)135;
                            break;
                        case 136:
                            errorCode = (Net.ErrorCode)136;
                            break;
                        case 137:
                            errorCode = (Net.ErrorCode)137;
                            break;
                        case 138:
                            errorCode = (Net.ErrorCode)138;
                            break;
                        case 139:
                            errorCode = (Net.ErrorCode)139;
                            break;
                        case 140:
                            errorCode = (Net.ErrorCode)140;
                            break;
                        case 141:
                            errorCode = (Net.ErrorCode)141;
                            break;
                        case 142:
                            errorCode = (Net.ErrorCode)142;
                            break;
                        case 143:
                            errorCode = (Net.ErrorCode)143;
                            break;
                        case 144:
                            errorCode = (Net.ErrorCode)144;
                            break;
                        case 145:
                            errorCode = (Net.ErrorCode)145;
                            break;
                        case 146:
                            errorCode = (Net.ErrorCode)146;
                            break;
                        case 147:
                            errorCode = (Net.ErrorCode)147;
                            break;
                        case 148:
                            errorCode = (Net.ErrorCode)148;
                            break;
                        case 149:
                            errorCode = (Net.ErrorCode)149;
                            break;
                        case 150:
                            errorCode = (Net.ErrorCode)150;
                            break;
                        case 151:
                            errorCode = (Net.ErrorCode)151;
                            break;
                        case 152:
                            errorCode = (Net.ErrorCode)152;
                            break;
                        case 153:
                            errorCode = (Net.ErrorCode)153;
                            break;
                        case 154:
                            errorCode = (Net.ErrorCode)154;
                            break;
                        case 155:
                            errorCode = (Net.ErrorCode)155;
                            break;
                        case 156:
                            errorCode = (Net.ErrorCode)156;
                            break;
                        case 157:
                            errorCode = (Net.ErrorCode)157;
                            break;
                        case 158:
                            errorCode = (Net.ErrorCode)158;
                            break;
                        case 159:
                            errorCode = (Net.ErrorCode)159;
                            break;
                        case 160:
                            errorCode = (Net.ErrorCode)160;
                            break;
                        case 161:
                            errorCode = (Net.ErrorCode)161;
                            break;
                        // 162 is the highest accepted value; anything above it goes to the default
                        // branch.
                        case 162:
                            errorCode = (Net.ErrorCode)162;
                            break;
                        // Every raw value not listed above ends up here, including values that
                        // might be valid members added to Net.ErrorCode later.
                        default:
                            // ThrowEnumException raises the reader's exception for an unrecognised
                            // enum value and stops the read. The break that follows is there
                            // because the C# compiler cannot see that the call never returns, and
                            // a switch section may not fall through.
                            reader.ThrowEnumException(typeof(Net.ErrorCode), rawValue);
                            break;
                    }

                    // Reached only when the value was accepted, so target.errorCode is always one
                    // of the listed values after a successful field-1 read.
                    target.errorCode = errorCode;
                    // continue skips the unknown-field path at the bottom of the loop; without it,
                    // the already-consumed field would be skipped a second time and the stream
                    // would lose its position.
                    continue;
                // Field 2 uses the same lazy creation and registration as field 1, so whichever
                // field comes first creates the message.
                case 2:
                    if (message == null)
                    {
                        message = new Net.S2C_GuildSetJoinMode();
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }

                    // The bool is written straight into the message with no separate validation
                    // step in this method; a repeated field 2 overwrites the earlier value.
                    message.is_free_join = reader.ReadBoolean();
                    // Returns to the header read for the next field, bypassing the skip below.
                    continue;
            }

            // A message made only of unknown fields still produces and registers an instance here,
            // so the caller receives an object rather than null.
            if (message == null)
            {
                message = new Net.S2C_GuildSetJoinMode();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }

            // SkipField consumes the field's payload according to its wire type, so the next
            // ReadFieldHeader starts at a field boundary. Without it, the unread payload bytes
            // would be read as the next header and the rest of the message would be misparsed.
            reader.SkipField();
        }

        // Covers input with no fields at all: for a zero-length message ReadFieldHeader returns 0
        // at once, the loop body never runs, and this branch creates a default instance with
        // errorCode 0 and is_free_join false.
        if (message == null)
        {
            message = new Net.S2C_GuildSetJoinMode();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }

        // Returns either the caller's own instance, now updated in place, or the one created
        // above; in both cases the reference is not null.
        return message;
    }
}
