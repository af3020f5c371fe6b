public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a message object from the reader, one field at a time, and returns it. If the caller
    /// passes an existing instance, fields found in the stream overwrite that instance's fields and
    /// the same object is returned. Fields absent from the stream keep whatever the instance
    /// already held. If the caller passes null, a new instance is built lazily on the first field
    /// or at the end. The result is never null.
    /// </summary>
    private static global::Net.S2C_GroupPvpPray Read(global::Net.S2C_GroupPvpPray value, ProtoBuf.ProtoReader source)
    {
        // Temporary holder for the decoded error code. It starts at the enum's zero value but is
        // only copied into the message after a successful read of field 1. So a stream without
        // field 1 leaves value.errorCode untouched. A null input would instead get the type's
        // default.
        Net.ErrorCode xflag_errorcode__ = default;
        // num holds the field number of the current header. read keeps the raw integer of field 1
        // so that the enum exception below can report the exact value that failed.
        int num, read;
        // ReadFieldHeader returns the next field number, and the loop stops when it yields zero,
        // which marks the end of the message. Fields may arrive in any order. If a field number
        // appears twice, the later value overwrites the earlier one, because each case simply
        // assigns.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                // Field 1 carries the error code as a plain 32-bit integer on the wire. It is
                // turned into the enum by the whitelist switch below rather than by a blind cast.
                case 1:
                    // Every case repeats this lazy creation, so the object exists before any field
                    // is stored. NoteObject registers the fresh instance with the reader, which
                    // protobuf-net uses for its object-reference tracking. It must run right after
                    // construction, before any nested reading could refer back to this object.
                    if (value == null) { value = new global::Net.S2C_GroupPvpPray(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // The switch accepts only the contiguous range -1 through 162, and each
                    // accepted case casts the integer to the enum of the same value. For example,
                    // a wire value of 5 becomes (Net.ErrorCode)5 and a wire value of -1 becomes
                    // (Net.ErrorCode)(-1).
                    switch (read = source.ReadInt32())
                    {
                        // A negative code is read fine here because ReadInt32 decodes the varint
                        // as a signed 32-bit value. The cast preserves the sign.
                        case -1: xflag_errorcode__ = (Net.ErrorCode)(-1); break;
                        // Zero is listed explicitly like every other code, so it passes the same
                        // check. It is not treated as a missing value.
                        case 0: xflag_errorcode__ = (Net.ErrorCode)0; break;
                        case 1: xflag_errorcode__ = (Net.ErrorCode)1; break;
                        case 2: xflag_errorcode__ = (Net.ErrorCode)2; break;
                        case 3: xflag_errorcode__ = (Net.ErrorCode)3; break;
                        case 4: xflag_errorcode__ = (Net.ErrorCode)4; break;
                        case 5: xflag_errorcode__ = (Net.ErrorCode)5; break;
                        case 6: xflag_errorcode__ = (Net.ErrorCode)6; break;
                        case 7: xflag_errorcode__ = (Net.ErrorCode)7; break;
                        case 8: xflag_errorcode__ = (Net.ErrorCode)8; break;
                        case 9: xflag_errorcode__ = (Net.ErrorCode)9; break;
                        case 10: xflag_errorcode__ = (Net.ErrorCode)10; break;
                        case 11: xflag_errorcode__ = (Net.ErrorCode)11; break;
                        case 12: xflag_errorcode__ = (Net.ErrorCode)12; break;
                        case 13: xflag_errorcode__ = (Net.ErrorCode)13; break;
                        case 14: xflag_errorcode__ = (Net.ErrorCode)14; break;
                        case 15: xflag_errorcode__ = (Net.ErrorCode)15; break;
                        case 16: xflag_errorcode__ = (Net.ErrorCode)16; break;
                        case 17: xflag_errorcode__ = (Net.ErrorCode)17; break;
                        case 18: xflag_errorcode__ = (Net.ErrorCode)18; break;
                        case 19: xflag_errorcode__ = (Net.ErrorCode)19; break;
                        case 20: xflag_errorcode__ = (Net.ErrorCode)20; break;
                        case 21: xflag_errorcode__ = (Net.ErrorCode)21; break;
                        case 22: xflag_errorcode__ = (Net.ErrorCode)22; break;
                        case 23: xflag_errorcode__ = (Net.ErrorCode)23; break;
                        case 24: xflag_errorcode__ = (Net.ErrorCode)24; break;
                        case 25: xflag_errorcode__ = (Net.ErrorCode)25; break;
                        case 26: xflag_errorcode__ = (Net.ErrorCode)26; break;
                        case 27: xflag_errorcode__ = (Net.ErrorCode)27; break;
                        case 28: xflag_errorcode__ = (Net.ErrorCode)28; break;
                        case 29: xflag_errorcode__ = (Net.ErrorCode)29; break;
                        case 30: xflag_errorcode__ = (Net.ErrorCode)30; break;
                        case 31: xflag_errorcode__ = (Net.ErrorCode)31; break;
                        case 32: xflag_errorcode__ = (Net.ErrorCode)32; break;
                        case 33: xflag_errorcode__ = (Net.ErrorCode)33; break;
                        case 34: xflag_errorcode__ = (Net.ErrorCode)34; break;
                        case 35: xflag_errorcode__ = (Net.ErrorCode)35; break;
                        case 36: xflag_errorcode__ = (Net.ErrorCode)36; break;
                        case 37: xflag_errorcode__ = (Net.ErrorCode)37; break;
                        case 38: xflag_errorcode__ = (Net.ErrorCode)38; break;
                        case 39: xflag_errorcode__ = (Net.ErrorCode)39; break;
                        case 40: xflag_errorcode__ = (Net.ErrorCode)40; break;
                        case 41: xflag_errorcode__ = (Net.ErrorCode)41; break;
                        case 42: xflag_errorcode__ = (Net.ErrorCode)42; break;
                        case 43: xflag_errorcode__ = (Net.ErrorCode)43; break;
                        case 44: xflag_errorcode__ = (Net.ErrorCode)44; break;
                        case 45: xflag_errorcode__ = (Net.ErrorCode)45; break;
                        case 46: xflag_errorcode__ = (Net.ErrorCode)46; break;
                        case 47: xflag_errorcode__ = (Net.ErrorCode)47; break;
                        case 48: xflag_errorcode__ = (Net.ErrorCode)48; break;
                        case 49: xflag_errorcode__ = (Net.ErrorCode)49; break;
                        case 50: xflag_errorcode__ = (Net.ErrorCode)50; break;
                        case 51: xflag_errorcode__ = (Net.ErrorCode)51; break;
                        case 52: xflag_errorcode__ = (Net.ErrorCode)52; break;
                        case 53: xflag_errorcode__ = (Net.ErrorCode)53; break;
                        case 54: xflag_errorcode__ = (Net.ErrorCode)54; break;
                        case 55: xflag_errorcode__ = (Net.ErrorCode)55; break;
                        case 56: xflag_errorcode__ = (Net.ErrorCode)56; break;
                        case 57: xflag_errorcode__ = (Net.ErrorCode)57; break;
                        case 58: xflag_errorcode__ = (Net.ErrorCode)58; break;
                        case 59: xflag_errorcode__ = (Net.ErrorCode)59; break;
                        case 60: xflag_errorcode__ = (Net.ErrorCode)60; break;
                        case 61: xflag_errorcode__ = (Net.ErrorCode)61; break;
                        case 62: xflag_errorcode__ = (Net.ErrorCode)62; break;
                        case 63: xflag_errorcode__ = (Net.ErrorCode)63; break;
                        case 64: xflag_errorcode__ = (Net.ErrorCode)64; break;
                        case 65: xflag_errorcode__ = (Net.ErrorCode)65; break;
                        case 66: xflag_errorcode__ = (Net.ErrorCode)66; break;
                        case 67: xflag_errorcode__ = (Net.ErrorCode)67; break;
                        case 68: xflag_errorcode__ = (Net.ErrorCode)68; break;
                        case 69: xflag_errorcode__ = (Net.ErrorCode)69; break;
                        case 70: xflag_errorcode__ = (Net.ErrorCode)70; break;
                        case 71: xflag_errorcode__ = (Net.ErrorCode)71; break;
                        case 72: xflag_errorcode__ = (Net.ErrorCode)72; break;
                        case 73: xflag_errorcode__ = (Net.ErrorCode)73; break;
                        case 74: xflag_errorcode__ = (Net.ErrorCode)74; break;
                        case 75: xflag_errorcode__ = (Net.ErrorCode)75; break;
                        case 76: xflag_errorcode__ = (Net.ErrorCode)76; break;
                        case 77: xflag_errorcode__ = (Net.ErrorCode)77; break;
                        case 78: xflag_errorcode__ = (Net.ErrorCode)78; break;
                        case 79: xflag_errorcode__ = (Net.ErrorCode)79; break;
                        case 80: xflag_errorcode__ = (Net.ErrorCode)80; break;
                        case 81: xflag_errorcode__ = (Net.ErrorCode)81; break;
                        case 82: xflag_errorcode__ = (Net.ErrorCode)82; break;
                        case 83: xflag_errorcode__ = (Net.ErrorCode)83; break;
                        case 84: xflag_errorcode__ = (Net.ErrorCode)84; break;
                        case 85: xflag_errorcode__ = (Net.ErrorCode)85; break;
                        case 86: xflag_errorcode__ = (Net.ErrorCode)86; break;
                        case 87: xflag_errorcode__ = (Net.ErrorCode)87; break;
                        case 88: xflag_errorcode__ = (Net.ErrorCode)88; break;
                        case 89: xflag_errorcode__ = (Net.ErrorCode)89; break;
                        case 90: xflag_errorcode__ = (Net.ErrorCode)90; break;
                        case 91: xflag_errorcode__ = (Net.ErrorCode)91; break;
                        case 92: xflag_errorcode__ = (Net.ErrorCode)92; break;
                        case 93: xflag_errorcode__ = (Net.ErrorCode)93; break;
                        case 94: xflag_errorcode__ = (Net.ErrorCode)94; break;
                        case 95: xflag_errorcode__ = (Net.ErrorCode)95; break;
                        case 96: xflag_errorcode__ = (Net.ErrorCode)96; break;
                        case 97: xflag_errorcode__ = (Net.ErrorCode)97; break;
                        case 98: xflag_errorcode__ = (Net.ErrorCode)98; break;
                        case 99: xflag_errorcode__ = (Net.ErrorCode)99; break;
                        case 100: xflag_errorcode__ = (Net.ErrorCode)100; break;
                        case 101: xflag_errorcode__ = (Net.ErrorCode)101; break;
                        case 102: xflag_errorcode__ = (Net.ErrorCode)102; break;
                        case 103: xflag_errorcode__ = (Net.ErrorCode)103; break;
                        case 104: xflag_errorcode__ = (Net.ErrorCode)104; break;
                        case 105: xflag_errorcode__ = (Net.ErrorCode)105; break;
                        case 106: xflag_errorcode__ = (Net.ErrorCode)106; break;
                        case 107: xflag_errorcode__ = (Net.ErrorCode)107; break;
                        case 108: xflag_errorcode__ = (Net.ErrorCode)108; break;
                        case 109: xflag_errorcode__ = (Net.ErrorCode)109; break;
                        case 110: xflag_errorcode__ = (Net.ErrorCode)110; break;
                        case 111: xflag_errorcode__ = (Net.ErrorCode)111; break;
                        case 112: xflag_errorcode__ = (Net.ErrorCode)112; break;
                        case 113: xflag_errorcode__ = (Net.ErrorCode)113; break;
                        case 114: xflag_errorcode__ = (Net.ErrorCode)114; break;
                        case 115: xflag_errorcode__ = (Net.ErrorCode)115; break;
                        case 116: xflag_errorcode__ = (Net.ErrorCode)116; break;
                        case 117: xflag_errorcode__ = (Net.ErrorCode)117; break;
                        case 118: xflag_errorcode__ = (Net.ErrorCode)118; break;
                        case 119: xflag_errorcode__ = (Net.ErrorCode)119; break;
                        case 120: xflag_errorcode__ = (Net.ErrorCode)120; break;
                        case 121: xflag_errorcode__ = (Net.ErrorCode)121; break;
                        case 122: xflag_errorcode__ = (Net.ErrorCode)122; break;
                        case 123: xflag_errorcode__ = (Net.ErrorCode)123; break;
                        case 124: xflag_errorcode__ = (Net.ErrorCode)124; break;
                        case 125: xflag_errorcode__ = (Net.ErrorCode)125; break;
                        case 126: xflag_errorcode__ = (Net.ErrorCode)126; break;
                        case 127: xflag_errorcode__ = (Net.ErrorCode)127; break;
                        case 128: xflag_errorcode__ = (Net.ErrorCode)128; break;
                        case 129: xflag_errorcode__ = (Net.ErrorCode)129; break;
                        case 130: xflag_errorcode__ = (Net.ErrorCode)130; break;
                        case 131: xflag_errorcode__ = (Net.ErrorCode)131; break;
                        case 132: xflag_errorcode__ = (Net.ErrorCode)132; break;
                        case 133: xflag_errorcode__ = (Net.ErrorCode)133; break;
                        case 134: xflag_errorcode__ = (Net.ErrorCode)134; break;
                        case 135: xflag_errorcode__ = (Net.ErrorCode)135; break;
                        case 136: xflag_errorcode__ = (Net.ErrorCode)136; break;
                        case 137: xflag_errorcode__ = (Net.ErrorCode)137; break;
                        case 138: xflag_errorcode__ = (Net.ErrorCode)138; break;
                        case 139: xflag_errorcode__ = (Net.ErrorCode)139; break;
                        case 140: xflag_errorcode__ = (Net.ErrorCode)140; break;
                        case 141: xflag_errorcode__ = (Net.ErrorCode)141; break;
                        case 142: xflag_errorcode__ = (Net.ErrorCode)142; break;
                        case 143: xflag_errorcode__ = (Net.ErrorCode)143; break;
                        case 144: xflag_errorcode__ = (Net.ErrorCode)144; break;
                        case 145: xflag_errorcode__ = (Net.ErrorCode)145; break;
                        case 146: xflag_errorcode__ = (Net.ErrorCode)146; break;
                        case 147: xflag_errorcode__ = (Net.ErrorCode)147; break;
                        case 148: xflag_errorcode__ = (Net.ErrorCode)148; break;
                        case 149: xflag_errorcode__ = (Net.ErrorCode)149; break;
                        case 150: xflag_errorcode__ = (Net.ErrorCode)150; break;
                        case 151: xflag_errorcode__ = (Net.ErrorCode)151; break;
                        case 152: xflag_errorcode__ = (Net.ErrorCode)152; break;
                        case 153: xflag_errorcode__ = (Net.ErrorCode)153; break;
                        case 154: xflag_errorcode__ = (Net.ErrorCode)154; break;
                        case 155: xflag_errorcode__ = (Net.ErrorCode)155; break;
                        case 156: xflag_errorcode__ = (Net.ErrorCode)156; break;
                        case 157: xflag_errorcode__ = (Net.ErrorCode)157; break;
                        case 158: xflag_errorcode__ = (Net.ErrorCode)158; break;
                        case 159: xflag_errorcode__ = (Net.ErrorCode)159; break;
                        case 160: xflag_errorcode__ = (Net.ErrorCode)160; break;
                        case 161: xflag_errorcode__ = (Net.ErrorCode)161; break;
                        case 162: xflag_errorcode__ = (Net.ErrorCode)162; break;
                        // Any integer outside -1..162 ends up here. For example, 163 or -2 makes
                        // the reader throw an enum exception naming Net.ErrorCode and the
                        // offending value. Because it throws, the assignment below is never
                        // reached, and the message keeps its previous errorCode. Extending the
                        // enum therefore needs matching cases added here.
                        default: source.ThrowEnumException(typeof(Net.ErrorCode), read); break;
                    }
                    // This line is reached only after one of the accepted cases has set the
                    // holder. The stored code is always inside the whitelisted range.
                    value.errorCode = xflag_errorcode__;
                    // continue goes back to the while loop for the next header. The break
                    // statements above only leave the inner enum switch.
                    continue;
                // Field 2 is the money amount, stored as a 64-bit integer. A value larger than the
                // 32-bit range still round-trips.
                case 2:
                    if (value == null) { value = new global::Net.S2C_GroupPvpPray(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // ReadInt64 decodes according to the wire type that ReadFieldHeader just
                    // recorded. It consumes exactly that field's bytes, leaving the reader
                    // positioned at the next header.
                    value.money = source.ReadInt64();
                    continue;
                // Field 3 is the diamond count, a 32-bit integer.
                case 3:
                    if (value == null) { value = new global::Net.S2C_GroupPvpPray(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Unlike field 1, there is no range check here, so any 32-bit value, including
                    // negatives, is stored as is.
                    value.diamond = source.ReadInt32();
                    continue;
                // Field 4 is the success flag.
                case 4:
                    if (value == null) { value = new global::Net.S2C_GroupPvpPray(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // ReadBoolean turns the wire integer into a bool. A stream that omits field 4
                    // leaves success at false for a new object, or at its prior value for a reused
                    // one.
                    value.success = source.ReadBoolean();
                    continue;
                // Field 5 is the times count, another unchecked 32-bit integer.
                case 5:
                    if (value == null) { value = new global::Net.S2C_GroupPvpPray(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // As with the other scalar fields, a repeated field 5 keeps only the last
                    // value read.
                    value.times = source.ReadInt32();
                    continue;
                // Field 6 is the buff value, read as a 32-bit integer.
                case 6:
                    if (value == null) { value = new global::Net.S2C_GroupPvpPray(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // No validation is done, so whatever integer the sender wrote for field 6 is
                    // stored directly.
                    value.buff = source.ReadInt32();
                    continue;
                // Field numbers other than 1 through 6 land here. The object is still created, so
                // a message made only of unknown fields yields an empty but non-null instance.
                default:
                    if (value == null) { value = new global::Net.S2C_GroupPvpPray(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // SkipField discards the unknown field's payload according to its wire type.
                    // This keeps the reader aligned on the next header, so newer senders can add
                    // fields without breaking this reader.
                    source.SkipField();
                    continue;
            }
        // This covers an empty message, where the loop never ran and no case created the object.
        // For example, zero bytes of input with a null argument produce a fresh instance holding
        // only default values, registered with the reader like the others.
        if (value == null) { value = new global::Net.S2C_GroupPvpPray(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        // The returned reference is either the caller's own object, now updated in place, or the
        // instance created inside this method.
        return value;
    }
}
