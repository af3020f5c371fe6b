public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one S2C_GmCommand message from source and returns it. If an instance is passed in,
    /// that object is filled in place; otherwise one is created when first needed. Only field 1 is
    /// understood: it is read as an int32 and mapped to Net.ErrorCode. Every other field number is
    /// skipped. The loop runs until ReadFieldHeader reports no more fields, and the check after the
    /// loop means a message with no fields still yields a new, registered instance.
    /// </summary>
    private static Net.S2C_GmCommand Read(Net.S2C_GmCommand instance, ProtoBuf.ProtoReader source)
    {
        // Holds the most recently decoded error code. It is declared outside the loop and copied
        // to the message only when field 1 is actually read. If field 1 never appears, errorCode
        // keeps whatever value the instance already had rather than being reset to
        // default(Net.ErrorCode).
        Net.ErrorCode value = default(Net.ErrorCode);
        // Holds the field number of the current field header. A value of zero or less ends the
        // loop.
        int num;
        // ReadFieldHeader moves to the next field and returns its number, and this is the loop's
        // only exit. For example, a header byte 0x08 decodes to field 1 with varint wire type, and
        // the end of the message returns 0. Fields may arrive in any order or more than once, and
        // each pass handles exactly one of them.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Any field other than 1 is not a member of this type here, so it is consumed and
            // dropped rather than stored. For example, a field 2 carrying a string payload is
            // passed over whole, so the next header read starts at the correct byte.
            if (num != 1) {
                // The instance is created and registered even when the field is skipped, so the
                // result is non-null as soon as any field is seen. The same lazy creation appears
                // in the field 1 branch and after the loop, and all three must stay in step if
                // construction of the type changes.
                if (instance == null)
                {
                    Net.S2C_GmCommand tmp = new Net.S2C_GmCommand();
                    // NoteObject hands the new object to the reader right after construction and
                    // before any of its fields are filled. This lets the reader know which object
                    // is under construction. Moving the call after the field reads would change
                    // when that registration happens.
                    ProtoBuf.ProtoReader.NoteObject((object)tmp, source);
                    instance = tmp;
                }

                // SkipField uses the wire type from the header just read to decide how many bytes
                // to discard. It must run once for each unread header, or the next ReadFieldHeader
                // would start in the middle of this field's payload.
                source.SkipField();
            } else {
                // Handles field 1. The instance is created before the value is read so the decoded
                // code always has a target, even when the caller passed null.
                if (instance == null)
                {
                    // Mirrors the creation in the skip branch. Whichever branch runs first creates
                    // the object, and later passes reuse it because instance is no longer null.
                    Net.S2C_GmCommand tmp0 = new Net.S2C_GmCommand();
                    ProtoBuf.ProtoReader.NoteObject((object)tmp0, source);
                    instance = tmp0;
                }

                // A local alias to the object that receives the decoded value at the end of this
                // branch.
                Net.S2C_GmCommand message = instance;
                // Reads field 1 as a 32-bit integer. The enum travels on the wire as its plain
                // numeric code and is converted to Net.ErrorCode only through the switch below.
                int num0 = source.ReadInt32();
                // Maps the raw integer to Net.ErrorCode one value at a time instead of casting
                // directly, so only codes in the accepted set reach the message. The accepted set
                // is the contiguous range -1 through 162. For example, a raw 5 lands on case 5 and
                // becomes (Net.ErrorCode)5, while 163 or -2 fall through to the default.
                switch (num0)
                {
                    // -1 is the only negative code accepted. The cast is written unchecked but
                    // gives the same numeric value, (Net.ErrorCode)(-1).
                    case -1: 
                        value = unchecked((Net.ErrorCode)(-1));
                        break;
                    // Zero is accepted like any other listed code. It is also the value the local
                    // starts with, so an accepted 0 and an unread field look the same in value,
                    // though only the accepted 0 is actually stored.
                    case 0: 
                        value = (Net.ErrorCode)0;
                        break;
                    case 1: 
                        value = (Net.ErrorCode)1;
                        break;
                    case 2: 
                        value = (Net.ErrorCode)2;
                        break;
                    case 3: 
                        value = (Net.ErrorCode)3;
                        break;
                    case 4: 
                        value = (Net.ErrorCode)4;
                        break;
                    case 5: 
                        value = (Net.ErrorCode)5;
                        break;
                    case 6: 
                        value = (Net.ErrorCode)6;
                        break;
                    case 7: 
                        value = (Net.ErrorCode)7;
                        break;
                    case 8: 
                        value = (Net.ErrorCode)8;
                        break;
                    case 9: 
                        value = (Net.ErrorCode)9;
                        break;
                    case 10: 
                        value = (Net.ErrorCode)10;
                        break;
                    case 11: 
                        value = (Net.ErrorCode)11;
                        break;
                    case 12: 
                        value = (Net.ErrorCode)12;
                        break;
                    case 13: 
                        value = (Net.ErrorCode)13;
                        break;
                    case 14: 
                        value = (Net.ErrorCode)14;
                        break;
                    case 15: 
                        value = (Net.ErrorCode)15;
                        break;
                    case 16: 
                        value = (Net.ErrorCode)16;
                        break;
                    case 17: 
                        value = (Net.ErrorCode)17;
                        break;
                    case 18: 
                        value = (Net.ErrorCode)18;
                        break;
                    case 19: 
                        value = (Net.ErrorCode)19;
                        break;
                    case 20: 
                        value = (Net.ErrorCode)20;
                        break;
                    case 21: 
                        value = (Net.ErrorCode)21;
                        break;
                    case 22: 
                        value = (Net.ErrorCode)22;
                        break;
                    case 23: 
                        value = (Net.ErrorCode)23;
                        break;
                    case 24: 
                        value = (Net.ErrorCode)24;
                        break;
                    case 25: 
                        value = (Net.ErrorCode)25;
                        break;
                    case 26: 
                        value = (Net.ErrorCode)26;
                        break;
                    case 27: 
                        value = (Net.ErrorCode)27;
                        break;
                    case 28: 
                        value = (Net.ErrorCode)28;
                        break;
                    case 29: 
                        value = (Net.ErrorCode)29;
                        break;
                    case 30: 
                        value = (Net.ErrorCode)30;
                        break;
                    case 31: 
                        value = (Net.ErrorCode)31;
                        break;
                    case 32: 
                        value = (Net.ErrorCode)32;
                        break;
                    case 33: 
                        value = (Net.ErrorCode)33;
                        break;
                    case 34: 
                        value = (Net.ErrorCode)34;
                        break;
                    case 35: 
                        value = (Net.ErrorCode)35;
                        break;
                    case 36: 
                        value = (Net.ErrorCode)36;
                        break;
                    case 37: 
                        value = (Net.ErrorCode)37;
                        break;
                    case 38: 
                        value = (Net.ErrorCode)38;
                        break;
                    case 39: 
                        value = (Net.ErrorCode)39;
                        break;
                    case 40: 
                        value = (Net.ErrorCode)40;
                        break;
                    case 41: 
                        value = (Net.ErrorCode)41;
                        break;
                    case 42: 
                        value = (Net.ErrorCode)42;
                        break;
                    case 43: 
                        value = (Net.ErrorCode)43;
                        break;
                    case 44: 
                        value = (Net.ErrorCode)44;
                        break;
                    case 45: 
                        value = (Net.ErrorCode)45;
                        break;
                    case 46: 
                        value = (Net.ErrorCode)46;
                        break;
                    case 47: 
                        value = (Net.ErrorCode)47;
                        break;
                    case 48: 
                        value = (Net.ErrorCode)48;
                        break;
                    case 49: 
                        value = (Net.ErrorCode)49;
                        break;
                    case 50: 
                        value = (Net.ErrorCode)50;
                        break;
                    case 51: 
                        value = (Net.ErrorCode)51;
                        break;
                    case 52: 
                        value = (Net.ErrorCode)52;
                        break;
                    case 53: 
                        value = (Net.ErrorCode)53;
                        break;
                    case 54: 
                        value = (Net.ErrorCode)54;
                        break;
                    case 55: 
                        value = (Net.ErrorCode)55;
                        break;
                    case 56: 
                        value = (Net.ErrorCode)56;
                        break;
                    case 57: 
                        value = (Net.ErrorCode)57;
                        break;
                    case 58: 
                        value = (Net.ErrorCode)58;
                        break;
                    case 59: 
                        value = (Net.ErrorCode)59;
                        break;
                    case 60: 
                        value = (Net.ErrorCode)60;
                        break;
                    case 61: 
                        value = (Net.ErrorCode)61;
                        break;
                    case 62: 
                        value = (Net.ErrorCode)62;
                        break;
                    case 63: 
                        value = (Net.ErrorCode)63;
                        break;
                    case 64: 
                        value = (Net.ErrorCode)64;
                        break;
                    case 65: 
                        value = (Net.ErrorCode)65;
                        break;
                    case 66: 
                        value = (Net.ErrorCode)66;
                        break;
                    case 67: 
                        value = (Net.ErrorCode)67;
                        break;
                    case 68: 
                        value = (Net.ErrorCode)68;
                        break;
                    case 69: 
                        value = (Net.ErrorCode)69;
                        break;
                    case 70: 
                        value = (Net.ErrorCode)70;
                        break;
                    case 71: 
                        value = (Net.ErrorCode)71;
                        break;
                    case 72: 
                        value = (Net.ErrorCode)72;
                        break;
                    case 73: 
                        value = (Net.ErrorCode)73;
                        break;
                    case 74: 
                        value = (Net.ErrorCode)74;
                        break;
                    case 75: 
                        value = (Net.ErrorCode)75;
                        break;
                    case 76: 
                        value = (Net.ErrorCode)76;
                        break;
                    case 77: 
                        value = (Net.ErrorCode)77;
                        break;
                    case 78: 
                        value = (Net.ErrorCode)78;
                        break;
                    case 79: 
                        value = (Net.ErrorCode)79;
                        break;
                    case 80: 
                        value = (Net.ErrorCode)80;
                        break;
                    case 81: 
                        value = (Net.ErrorCode)81;
                        break;
                    case 82: 
                        value = (Net.ErrorCode)82;
                        break;
                    case 83: 
                        value = (Net.ErrorCode)83;
                        break;
                    case 84: 
                        value = (Net.ErrorCode)84;
                        break;
                    case 85: 
                        value = (Net.ErrorCode)85;
                        break;
                    case 86: 
                        value = (Net.ErrorCode)86;
                        break;
                    case 87: 
                        value = (Net.ErrorCode)87;
                        break;
                    case 88: 
                        value = (Net.ErrorCode)88;
                        break;
                    case 89: 
                        value = (Net.ErrorCode)89;
                        break;
                    case 90: 
                        value = (Net.ErrorCode)90;
                        break;
                    case 91: 
                        value = (Net.ErrorCode)91;
                        break;
                    case 92: 
                        value = (Net.ErrorCode)92;
                        break;
                    case 93: 
                        value = (Net.ErrorCode)93;
                        break;
                    case 94: 
                        value = (Net.ErrorCode)94;
                        break;
                    case 95: 
                        value = (Net.ErrorCode)95;
                        break;
                    case 96: 
                        value = (Net.ErrorCode)96;
                        break;
                    case 97: 
                        value = (Net.ErrorCode)97;
                        break;
                    case 98: 
                        value = (Net.ErrorCode)98;
                        break;
                    case 99: 
                        value = (Net.ErrorCode)99;
                        break;
                    case 100: 
                        value = (Net.ErrorCode)100;
                        break;
                    case 101: 
                        value = (Net.ErrorCode)101;
                        break;
                    case 102: 
                        value = (Net.ErrorCode)102;
                        break;
                    case 103: 
                        value = (Net.ErrorCode)103;
                        break;
                    case 104: 
                        value = (Net.ErrorCode)104;
                        break;
                    case 105: 
                        value = (Net.ErrorCode)105;
                        break;
                    case 106: 
                        value = (Net.ErrorCode)106;
                        break;
                    case 107: 
                        value = (Net.ErrorCode)107;
                        break;
                    case 108: 
                        value = (Net.ErrorCode)108;
                        break;
                    case 109: 
                        value = (Net.ErrorCode)109;
                        break;
                    case 110: 
                        value = (Net.ErrorCode)110;
                        break;
                    case 111: 
                        value = (Net.ErrorCode)111;
                        break;
                    case 112: 
                        value = (Net.ErrorCode)112;
                        break;
                    case 113: 
                        value = (Net.ErrorCode)113;
                        break;
                    case 114: 
                        value = (Net.ErrorCode)114;
                        break;
                    case 115: 
                        value = (Net.ErrorCode)115;
                        break;
                    case 116: 
                        value = (Net.ErrorCode)116;
                        break;
                    case 117: 
                        value = (Net.ErrorCode)117;
                        break;
                    case 118: 
                        value = (Net.ErrorCode)118;
                        break;
                    case 119: 
                        value = (Net.ErrorCode)119;
                        break;
                    case 120: 
                        value = (Net.ErrorCode)120;
                        break;
                    case 121: 
                        value = (Net.ErrorCode)121;
                        break;
                    case 122: 
                        value = (Net.ErrorCode)122;
                        break;
                    case 123: 
                        value = (Net.ErrorCode)123;
                        break;
                    case 124: 
                        value = (Net.ErrorCode)124;
                        break;
                    case 125: 
                        value = (Net.ErrorCode)125;
                        break;
                    case 126: 
                        value = (Net.ErrorCode)126;
                        break;
                    case 127: 
                        value = (Net.ErrorCode)127;
                        break;
                    case 128: 
                        value = (Net.ErrorCode)128;
                        break;
                    case 129: 
                        value = (Net.ErrorCode)129;
                        break;
                    case 130: 
                        value = (Net.ErrorCode)130;
                        break;
                    case 131: 
                        value = (Net.ErrorCode)131;
                        break;
                    case 132: 
                        value = (Net.ErrorCode)132;
                        break;
                    case 133: 
                        value = (Net.ErrorCode)133;
                        break;
                    case 134: 
                        value = (Net.ErrorCode)134;
                        break;
                    case 135: 
                        value = (Net.ErrorCode)135;
                        break;
                    case 136: 
                        value = (Net.ErrorCode)136;
                        break;
                    case 137: 
                        value = (Net.ErrorCode)137;
                        break;
                    case 138: 
                        value = (Net.ErrorCode)138;
                        break;
                    case 139: 
                        value = (Net.ErrorCode)139;
                        break;
                    case 140: 
                        value = (Net.ErrorCode)140;
                        break;
                    case 141: 
                        value = (Net.ErrorCode)141;
                        break;
                    case 142: 
                        value = (Net.ErrorCode)142;
                        break;
                    case 143: 
                        value = (Net.ErrorCode)143;
                        break;
                    case 144: 
                        value = (Net.ErrorCode)144;
                        break;
                    case 145: 
                        value = (Net.ErrorCode)145;
                        break;
                    case 146: 
                        value = (Net.ErrorCode)146;
                        break;
                    case 147: 
                        value = (Net.ErrorCode)147;
                        break;
                    case 148: 
                        value = (Net.ErrorCode)148;
                        break;
                    case 149: 
                        value = (Net.ErrorCode)149;
                        break;
                    case 150: 
                        value = (Net.ErrorCode)150;
                        break;
                    case 151: 
                        value = (Net.ErrorCode)151;
                        break;
                    case 152: 
                        value = (Net.ErrorCode)152;
                        break;
                    case 153: 
                        value = (Net.ErrorCode)153;
                        break;
                    case 154: 
                        value = (Net.ErrorCode)154;
                        break;
                    case 155: 
                        value = (Net.ErrorCode)155;
                        break;
                    case 156: 
                        value = (Net.ErrorCode)156;
                        break;
                    case 157: 
                        value = (Net.ErrorCode)157;
                        break;
                    case 158: 
                        value = (Net.ErrorCode)158;
                        break;
                    case 159: 
                        value = (Net.ErrorCode)159;
                        break;
                    case 160: 
                        value = (Net.ErrorCode)160;
                        break;
                    case 161: 
                        value = (Net.ErrorCode)161;
                        break;
                    // 162 is the highest accepted code. A Net.ErrorCode member with a larger
                    // number needs its own case here, or readings of it are rejected by the
                    // default below.
                    case 162: 
                        value = (Net.ErrorCode)162;
                        break;
                    // Reached by any integer outside -1 through 162, for example a raw 200 or -5.
                    // No partial value is stored for such input.
                    default: 
                        // ThrowEnumException reports the enum type and the offending number, and
                        // the error propagates out of Read. The assignment below is therefore not
                        // reached for an unaccepted code, and the partly read instance is not
                        // returned.
                        source.ThrowEnumException(typeof(Net.ErrorCode), num0);
                        break;
                }

                // Stores the mapped code. If field 1 appears more than once, each occurrence
                // overwrites the one before, so the last value in the stream wins. For example,
                // codes 3 then 7 leave errorCode as 7.
                message.errorCode = value;
            }
        }

        // Covers a message whose first header read already ends the loop, such as an empty payload
        // with no fields. Without this check, a call made with a null instance would return null.
        if (instance == null)
        {
            Net.S2C_GmCommand tmp1 = new Net.S2C_GmCommand();
            // Registers the new object with the reader in the same way as the two creations inside
            // the loop, so an empty message produces an object handled exactly like one created on
            // the first field.
            ProtoBuf.ProtoReader.NoteObject((object)tmp1, source);
            instance = tmp1;
        }

        // Returns the object that was passed in when it was non-null, or otherwise the one created
        // and registered above. Either way the caller gets a usable instance whenever no exception
        // was thrown.
        return instance;
    }
}
