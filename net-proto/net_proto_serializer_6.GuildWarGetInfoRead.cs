#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Merges into obj when the caller passes an existing instance, otherwise starts from null. The
/// returned instance is the one that received the fields and should be used in place of obj. The
/// source must already be positioned at this message's first field header, because reading stops at
/// the end of the current message or sub-item.
/// </summary>
private static global::Net.S2C_GuildWarGetInfo Read(global::Net.S2C_GuildWarGetInfo obj, ProtoBuf.ProtoReader source)
{
// Holds only the field number of the header just read; the wire type stays inside the reader and
// is used later by the typed reads and by SkipField.
int num;
// ReadFieldHeader returns a positive field number for each field and zero or less once the message
// or enclosing sub-item is exhausted, which ends the loop. Fields may arrive in any order and may
// repeat; a repeated scalar overwrites the earlier value, so the last one wins.
while ((num = source.ReadFieldHeader()) > 0)
{
    // Dispatch on the field number: 1 is errorCode, 2 is is_open, 3 is guild_war_info, and every
    // other number is skipped.
    switch (num)
    {
        // Field 1 carries the error code; a value outside the accepted set aborts the whole read
        // with an exception instead of being stored.
        case 1:
        {
            // Lazily creates the target the first time a field needs it and registers it with the
            // reader through NoteObject, so the reader's reference tracking sees the same instance
            // that gets filled in. The same guard appears in every branch because any field may be
            // the first one read.
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildWarGetInfo(), source);
            // s is obj under another name; both refer to the same instance.
            global::Net.S2C_GuildWarGetInfo s = (global::Net.S2C_GuildWarGetInfo)obj;
            // The enum travels on the wire as a plain 32-bit varint; the raw number is read first
            // so it can be validated before the cast.
            int tmp = source.ReadInt32();
            // The switch acts as a whitelist of ErrorCode values: each accepted number is written
            // back unchanged, and only values outside -1 through 162 reach the default branch. For
            // example, a wire value of 7 leaves tmp at 7 and sets errorCode to 7, while 163 or -2
            // throws. A new ErrorCode member needs a matching case here, or messages carrying it
            // will fail to deserialize.
            switch (tmp)
            {
                // -1 is the lowest accepted value; the cases below run without gaps from 0 up to
                // 162.
                case -1:
                {
                    tmp = -1;
                    break;
                }
                // Zero is accepted like any other listed value. When field 1 is absent from the
                // message entirely, errorCode is simply left untouched.
                case 0:
                {
                    tmp = 0;
                    break;
                }
                case 1:
                {
                    tmp = 1;
                    break;
                }
                case 2:
                {
                    tmp = 2;
                    break;
                }
                case 3:
                {
                    tmp = 3;
                    break;
                }
                case 4:
                {
                    tmp = 4;
                    break;
                }
                case 5:
                {
                    tmp = 5;
                    break;
                }
                case 6:
                {
                    tmp = 6;
                    break;
                }
                case 7:
                {
                    tmp = 7;
                    break;
                }
                case 8:
                {
                    tmp = 8;
                    break;
                }
                case 9:
                {
                    tmp = 9;
                    break;
                }
                case 10:
                {
                    tmp = 10;
                    break;
                }
                case 11:
                {
                    tmp = 11;
                    break;
                }
                case 12:
                {
                    tmp = 12;
                    break;
                }
                case 13:
                {
                    tmp = 13;
                    break;
                }
                case 14:
                {
                    tmp = 14;
                    break;
                }
                case 15:
                {
                    tmp = 15;
                    break;
                }
                case 16:
                {
                    tmp = 16;
                    break;
                }
                case 17:
                {
                    tmp = 17;
                    break;
                }
                case 18:
                {
                    tmp = 18;
                    break;
                }
                case 19:
                {
                    tmp = 19;
                    break;
                }
                case 20:
                {
                    tmp = 20;
                    break;
                }
                case 21:
                {
                    tmp = 21;
                    break;
                }
                case 22:
                {
                    tmp = 22;
                    break;
                }
                case 23:
                {
                    tmp = 23;
                    break;
                }
                case 24:
                {
                    tmp = 24;
                    break;
                }
                case 25:
                {
                    tmp = 25;
                    break;
                }
                case 26:
                {
                    tmp = 26;
                    break;
                }
                case 27:
                {
                    tmp = 27;
                    break;
                }
                case 28:
                {
                    tmp = 28;
                    break;
                }
                case 29:
                {
                    tmp = 29;
                    break;
                }
                case 30:
                {
                    tmp = 30;
                    break;
                }
                case 31:
                {
                    tmp = 31;
                    break;
                }
                case 32:
                {
                    tmp = 32;
                    break;
                }
                case 33:
                {
                    tmp = 33;
                    break;
                }
                case 34:
                {
                    tmp = 34;
                    break;
                }
                case 35:
                {
                    tmp = 35;
                    break;
                }
                case 36:
                {
                    tmp = 36;
                    break;
                }
                case 37:
                {
                    tmp = 37;
                    break;
                }
                case 38:
                {
                    tmp = 38;
                    break;
                }
                case 39:
                {
                    tmp = 39;
                    break;
                }
                case 40:
                {
                    tmp = 40;
                    break;
                }
                case 41:
                {
                    tmp = 41;
                    break;
                }
                case 42:
                {
                    tmp = 42;
                    break;
                }
                case 43:
                {
                    tmp = 43;
                    break;
                }
                case 44:
                {
                    tmp = 44;
                    break;
                }
                case 45:
                {
                    tmp = 45;
                    break;
                }
                case 46:
                {
                    tmp = 46;
                    break;
                }
                case 47:
                {
                    tmp = 47;
                    break;
                }
                case 48:
                {
                    tmp = 48;
                    break;
                }
                case 49:
                {
                    tmp = 49;
                    break;
                }
                case 50:
                {
                    tmp = 50;
                    break;
                }
                case 51:
                {
                    tmp = 51;
                    break;
                }
                case 52:
                {
                    tmp = 52;
                    break;
                }
                case 53:
                {
                    tmp = 53;
                    break;
                }
                case 54:
                {
                    tmp = 54;
                    break;
                }
                case 55:
                {
                    tmp = 55;
                    break;
                }
                case 56:
                {
                    tmp = 56;
                    break;
                }
                case 57:
                {
                    tmp = 57;
                    break;
                }
                case 58:
                {
                    tmp = 58;
                    break;
                }
                case 59:
                {
                    tmp = 59;
                    break;
                }
                case 60:
                {
                    tmp = 60;
                    break;
                }
                case 61:
                {
                    tmp = 61;
                    break;
                }
                case 62:
                {
                    tmp = 62;
                    break;
                }
                case 63:
                {
                    tmp = 63;
                    break;
                }
                case 64:
                {
                    tmp = 64;
                    break;
                }
                case 65:
                {
                    tmp = 65;
                    break;
                }
                case 66:
                {
                    tmp = 66;
                    break;
                }
                case 67:
                {
                    tmp = 67;
                    break;
                }
                case 68:
                {
                    tmp = 68;
                    break;
                }
                case 69:
                {
                    tmp = 69;
                    break;
                }
                case 70:
                {
                    tmp = 70;
                    break;
                }
                case 71:
                {
                    tmp = 71;
                    break;
                }
                case 72:
                {
                    tmp = 72;
                    break;
                }
                case 73:
                {
                    tmp = 73;
                    break;
                }
                case 74:
                {
                    tmp = 74;
                    break;
                }
                case 75:
                {
                    tmp = 75;
                    break;
                }
                case 76:
                {
                    tmp = 76;
                    break;
                }
                case 77:
                {
                    tmp = 77;
                    break;
                }
                case 78:
                {
                    tmp = 78;
                    break;
                }
                case 79:
                {
                    tmp = 79;
                    break;
                }
                case 80:
                {
                    tmp = 80;
                    break;
                }
                case 81:
                {
                    tmp = 81;
                    break;
                }
                case 82:
                {
                    tmp = 82;
                    break;
                }
                case 83:
                {
                    tmp = 83;
                    break;
                }
                case 84:
                {
                    tmp = 84;
                    break;
                }
                case 85:
                {
                    tmp = 85;
                    break;
                }
                case 86:
                {
                    tmp = 86;
                    break;
                }
                case 87:
                {
                    tmp = 87;
                    break;
                }
                case 88:
                {
                    tmp = 88;
                    break;
                }
                case 89:
                {
                    tmp = 89;
                    break;
                }
                case 90:
                {
                    tmp = 90;
                    break;
                }
                case 91:
                {
                    tmp = 91;
                    break;
                }
                case 92:
                {
                    tmp = 92;
                    break;
                }
                case 93:
                {
                    tmp = 93;
                    break;
                }
                case 94:
                {
                    tmp = 94;
                    break;
                }
                case 95:
                {
                    tmp = 95;
                    break;
                }
                case 96:
                {
                    tmp = 96;
                    break;
                }
                case 97:
                {
                    tmp = 97;
                    break;
                }
                case 98:
                {
                    tmp = 98;
                    break;
                }
                case 99:
                {
                    tmp = 99;
                    break;
                }
                case 100:
                {
                    tmp = 100;
                    break;
                }
                case 101:
                {
                    tmp = 101;
                    break;
                }
                case 102:
                {
                    tmp = 102;
                    break;
                }
                case 103:
                {
                    tmp = 103;
                    break;
                }
                case 104:
                {
                    tmp = 104;
                    break;
                }
                case 105:
                {
                    tmp = 105;
                    break;
                }
                case 106:
                {
                    tmp = 106;
                    break;
                }
                case 107:
                {
                    tmp = 107;
                    break;
                }
                case 108:
                {
                    tmp = 108;
                    break;
                }
                case 109:
                {
                    tmp = 109;
                    break;
                }
                case 110:
                {
                    tmp = 110;
                    break;
                }
                case 111:
                {
                    tmp = 111;
                    break;
                }
                case 112:
                {
                    tmp = 112;
                    break;
                }
                case 113:
                {
                    tmp = 113;
                    break;
                }
                case 114:
                {
                    tmp = 114;
                    break;
                }
                case 115:
                {
                    tmp = 115;
                    break;
                }
                case 116:
                {
                    tmp = 116;
                    break;
                }
                case 117:
                {
                    tmp = 117;
                    break;
                }
                case 118:
                {
                    tmp = 118;
                    break;
                }
                case 119:
                {
                    tmp = 119;
                    break;
                }
                case 120:
                {
                    tmp = 120;
                    break;
                }
                case 121:
                {
                    tmp = 121;
                    break;
                }
                case 122:
                {
                    tmp = 122;
                    break;
                }
                case 123:
                {
                    tmp = 123;
                    break;
                }
                case 124:
                {
                    tmp = 124;
                    break;
                }
                case 125:
                {
                    tmp = 125;
                    break;
                }
                case 126:
                {
                    tmp = 126;
                    break;
                }
                case 127:
                {
                    tmp = 127;
                    break;
                }
                case 128:
                {
                    tmp = 128;
                    break;
                }
                case 129:
                {
                    tmp = 129;
                    break;
                }
                case 130:
                {
                    tmp = 130;
                    break;
                }
                case 131:
                {
                    tmp = 131;
                    break;
                }
                case 132:
                {
                    tmp = 132;
                    break;
                }
                case 133:
                {
                    tmp = 133;
                    break;
                }
                case 134:
                {
                    tmp = 134;
                    break;
                }
                case 135:
                {
                    tmp = 135;
                    break;
                }
                case 136:
                {
                    tmp = 136;
                    break;
                }
                case 137:
                {
                    tmp = 137;
                    break;
                }
                case 138:
                {
                    tmp = 138;
                    break;
                }
                case 139:
                {
                    tmp = 139;
                    break;
                }
                case 140:
                {
                    tmp = 140;
                    break;
                }
                case 141:
                {
                    tmp = 141;
                    break;
                }
                case 142:
                {
                    tmp = 142;
                    break;
                }
                case 143:
                {
                    tmp = 143;
                    break;
                }
                case 144:
                {
                    tmp = 144;
                    break;
                }
                case 145:
                {
                    tmp = 145;
                    break;
                }
                case 146:
                {
                    tmp = 146;
                    break;
                }
                case 147:
                {
                    tmp = 147;
                    break;
                }
                case 148:
                {
                    tmp = 148;
                    break;
                }
                case 149:
                {
                    tmp = 149;
                    break;
                }
                case 150:
                {
                    tmp = 150;
                    break;
                }
                case 151:
                {
                    tmp = 151;
                    break;
                }
                case 152:
                {
                    tmp = 152;
                    break;
                }
                case 153:
                {
                    tmp = 153;
                    break;
                }
                case 154:
                {
                    tmp = 154;
                    break;
                }
                case 155:
                {
                    tmp = 155;
                    break;
                }
                case 156:
                {
                    tmp = 156;
                    break;
                }
                case 157:
                {
                    tmp = 157;
                    break;
                }
                case 158:
                {
                    tmp = 158;
                    break;
                }
                case 159:
                {
                    tmp = 159;
                    break;
                }
                case 160:
                {
                    tmp = 160;
                    break;
                }
                case 161:
                {
                    tmp = 161;
                    break;
                }
                // 162 is the highest accepted value. Because the cases in between are consecutive,
                // the accepted range is exactly -1 to 162, which is 164 values in total.
                case 162:
                {
                    tmp = 162;
                    break;
                }
                // Reached for any integer outside the accepted range, including values that may
                // exist in the enum but have no case above.
                default:
                {
                    // ThrowEnumException reports the ErrorCode type and the offending raw value by
                    // throwing. For an unknown number, the assignment below is therefore never
                    // reached and obj keeps its previous errorCode.
                    source.ThrowEnumException(typeof(global::Net.ErrorCode), tmp);
                    break;
                }
            }
            // The validated integer is cast to ErrorCode only here, after the switch, so the
            // stored value equals the wire value.
            s.errorCode = (global::Net.ErrorCode)tmp;
            break;
        }
        case 2:
        {
            // Same lazy creation as for field 1, needed because is_open may be the first or only
            // field in the message.
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildWarGetInfo(), source);
            // A repeated field 2 overwrites is_open, so the last occurrence decides the flag.
            obj.is_open = source.ReadBoolean();
            break;
        }
        // Field 3 is a length-delimited nested GuildWarInfo message and must be read within its
        // own boundary.
        case 3:
        {
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildWarGetInfo(), source);
            global::Net.S2C_GuildWarGetInfo s = (global::Net.S2C_GuildWarGetInfo)obj;
            // May be null for a fresh object or may hold data from an earlier occurrence of field
            // 3. Passing it into the nested Read makes a repeated field 3 merge into the existing
            // object rather than replace it, as protobuf merge rules expect.
            global::Net.GuildWarInfo prop = obj.guild_war_info;
            // StartSubItem reads the length prefix and limits the reader to the nested message's
            // bytes, so the nested loop stops at the end of guild_war_info instead of consuming
            // the rest of this message. The token must be handed back to EndSubItem, and the pairs
            // must close in the order they were opened.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Overload resolution picks the Read overload whose first parameter is GuildWarInfo,
            // because prop has that static type; the nested fields are read into prop or into
            // whatever instance that overload returns.
            var tmp = Read(prop, source);
            // Closes the boundary opened above and restores the outer message's limits, so the
            // loop can continue with this message's remaining field headers.
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            // Only a non-null result is stored, so a null return leaves the existing
            // guild_war_info in place.
            if ((object)tmp != null) s.guild_war_info = tmp;
            break;
        }
        // Any field number not handled above lands here.
        default:
        {
            // Unknown field numbers still create the object, so a message holding only
            // unrecognised fields yields an empty instance rather than null.
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildWarGetInfo(), source);
            // SkipField discards the field's payload according to its wire type, so messages
            // carrying extra fields are read without failing and the extra data is dropped.
            source.SkipField();
            break;
        }
    }
}
// Reached when the loop ends. If no field was present at all, for example with a zero-length
// sub-item, the object is created here so the method never returns null.
if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildWarGetInfo(), source);
// Returns the instance that received the fields; when a non-null obj was passed in, this is that
// same object.
return obj;
}
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
