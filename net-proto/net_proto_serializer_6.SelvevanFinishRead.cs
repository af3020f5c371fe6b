/*
 * Decodes one Net.S2C_SelvevanFinish message from a protobuf-net ProtoReader, either into the
 * instance passed in or into a new one. Read loops over field headers and dispatches on the field
 * number: field 1 is an ErrorCode enum checked against a fixed list of values, fields 2 and 4 are
 * nested messages handed to other Read overloads between StartSubItem and EndSubItem, field 3 is a
 * plain int32 stored in stone, and any other field is skipped. The instance is created on demand,
 * either when the first field arrives or at the end if none did, and each new object is passed to
 * NoteObject before anything is stored in it. Nested messages are read into the objects the
 * instance already holds, so a partly filled instance is updated field by field rather than
 * replaced.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Returns the object it filled. A null instance yields a new object, while a non-null one is
    /// changed in place and returned, so any field absent from the stream keeps the value the
    /// caller's object already had.
    /// </summary>
    private static global::Net.S2C_SelvevanFinish Read(global::Net.S2C_SelvevanFinish instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded enum across loop iterations but is copied to the instance only inside
        // case 1, so this default is never written when field 1 is absent. If field 1 appears
        // twice, the later value overwrites the earlier one.
        global::Net.ErrorCode errorCode = default;
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message is exhausted, which ends the loop.
        // Inside a nested sub-item that limit is the sub-item's end, not the end of the whole
        // stream, which is what lets the nested Read calls below stop at the right place.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // Every case, including default, first ensures an instance exists, so the object
                // is created on whichever field arrives first, whatever its number.
                case 1:
                    // The object is created only once. Later fields find instance non-null and
                    // write into the same object that was registered with the reader here.
                    if (instance == null)
                    {
                        // note: this DOES matter, even if later overwritten!
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_SelvevanFinish(), source);
                    }
                    // Alias used for the final store. At this point it always refers to the same
                    // object as instance.
                    var errorCodeTarget = instance;
                    // field read for enum property
                    int enumValue = source.ReadInt32();
                    // Only the listed values are accepted, -1 and 0 through 162, and each maps to
                    // the enum value with the same number. For example, a wire value of 5 gives
                    // (ErrorCode)5. A value of -1, which protobuf encodes for int32 as a ten-byte
                    // varint, comes back from ReadInt32 as -1 and maps to the first case.
                    switch (enumValue)
                    {
                        case -1: errorCode = unchecked((global::Net.ErrorCode)(-1)); break;
                        case 0: errorCode = (global::Net.ErrorCode)0; break;
                        case 1: errorCode = (global::Net.ErrorCode)1; break;
                        case 2: errorCode = (global::Net.ErrorCode)2; break;
                        case 3: errorCode = (global::Net.ErrorCode)3; break;
                        case 4: errorCode = (global::Net.ErrorCode)4; break;
                        case 5: errorCode = (global::Net.ErrorCode)5; break;
                        case 6: errorCode = (global::Net.ErrorCode)6; break;
                        case 7: errorCode = (global::Net.ErrorCode)7; break;
                        case 8: errorCode = (global::Net.ErrorCode)8; break;
                        case 9: errorCode = (global::Net.ErrorCode)9; break;
                        case 10: errorCode = (global::Net.ErrorCode)10; break;
                        case 11: errorCode = (global::Net.ErrorCode)11; break;
                        case 12: errorCode = (global::Net.ErrorCode)12; break;
                        case 13: errorCode = (global::Net.ErrorCode)13; break;
                        case 14: errorCode = (global::Net.ErrorCode)14; break;
                        case 15: errorCode = (global::Net.ErrorCode)15; break;
                        case 16: errorCode = (global::Net.ErrorCode)16; break;
                        case 17: errorCode = (global::Net.ErrorCode)17; break;
                        case 18: errorCode = (global::Net.ErrorCode)18; break;
                        case 19: errorCode = (global::Net.ErrorCode)19; break;
                        case 20: errorCode = (global::Net.ErrorCode)20; break;
                        case 21: errorCode = (global::Net.ErrorCode)21; break;
                        case 22: errorCode = (global::Net.ErrorCode)22; break;
                        case 23: errorCode = (global::Net.ErrorCode)23; break;
                        case 24: errorCode = (global::Net.ErrorCode)24; break;
                        case 25: errorCode = (global::Net.ErrorCode)25; break;
                        case 26: errorCode = (global::Net.ErrorCode)26; break;
                        case 27: errorCode = (global::Net.ErrorCode)27; break;
                        case 28: errorCode = (global::Net.ErrorCode)28; break;
                        case 29: errorCode = (global::Net.ErrorCode)29; break;
                        case 30: errorCode = (global::Net.ErrorCode)30; break;
                        case 31: errorCode = (global::Net.ErrorCode)31; break;
                        case 32: errorCode = (global::Net.ErrorCode)32; break;
                        case 33: errorCode = (global::Net.ErrorCode)33; break;
                        case 34: errorCode = (global::Net.ErrorCode)34; break;
                        case 35: errorCode = (global::Net.ErrorCode)35; break;
                        case 36: errorCode = (global::Net.ErrorCode)36; break;
                        case 37: errorCode = (global::Net.ErrorCode)37; break;
                        case 38: errorCode = (global::Net.ErrorCode)38; break;
                        case 39: errorCode = (global::Net.ErrorCode)39; break;
                        case 40: errorCode = (global::Net.ErrorCode)40; break;
                        case 41: errorCode = (global::Net.ErrorCode)41; break;
                        case 42: errorCode = (global::Net.ErrorCode)42; break;
                        case 43: errorCode = (global::Net.ErrorCode)43; break;
                        case 44: errorCode = (global::Net.ErrorCode)44; break;
                        case 45: errorCode = (global::Net.ErrorCode)45; break;
                        case 46: errorCode = (global::Net.ErrorCode)46; break;
                        case 47: errorCode = (global::Net.ErrorCode)47; break;
                        case 48: errorCode = (global::Net.ErrorCode)48; break;
                        case 49: errorCode = (global::Net.ErrorCode)49; break;
                        case 50: errorCode = (global::Net.ErrorCode)50; break;
                        case 51: errorCode = (global::Net.ErrorCode)51; break;
                        case 52: errorCode = (global::Net.ErrorCode)52; break;
                        case 53: errorCode = (global::Net.ErrorCode)53; break;
                        case 54: errorCode = (global::Net.ErrorCode)54; break;
                        case 55: errorCode = (global::Net.ErrorCode)55; break;
                        case 56: errorCode = (global::Net.ErrorCode)56; break;
                        case 57: errorCode = (global::Net.ErrorCode)57; break;
                        case 58: errorCode = (global::Net.ErrorCode)58; break;
                        case 59: errorCode = (global::Net.ErrorCode)59; break;
                        case 60: errorCode = (global::Net.ErrorCode)60; break;
                        case 61: errorCode = (global::Net.ErrorCode)61; break;
                        case 62: errorCode = (global::Net.ErrorCode)62; break;
                        case 63: errorCode = (global::Net.ErrorCode)63; break;
                        case 64: errorCode = (global::Net.ErrorCode)64; break;
                        case 65: errorCode = (global::Net.ErrorCode)65; break;
                        case 66: errorCode = (global::Net.ErrorCode)66; break;
                        case 67: errorCode = (global::Net.ErrorCode)67; break;
                        case 68: errorCode = (global::Net.ErrorCode)68; break;
                        case 69: errorCode = (global::Net.ErrorCode)69; break;
                        case 70: errorCode = (global::Net.ErrorCode)70; break;
                        case 71: errorCode = (global::Net.ErrorCode)71; break;
                        case 72: errorCode = (global::Net.ErrorCode)72; break;
                        case 73: errorCode = (global::Net.ErrorCode)73; break;
                        case 74: errorCode = (global::Net.ErrorCode)74; break;
                        case 75: errorCode = (global::Net.ErrorCode)75; break;
                        case 76: errorCode = (global::Net.ErrorCode)76; break;
                        case 77: errorCode = (global::Net.ErrorCode)77; break;
                        case 78: errorCode = (global::Net.ErrorCode)78; break;
                        case 79: errorCode = (global::Net.ErrorCode)79; break;
                        case 80: errorCode = (global::Net.ErrorCode)80; break;
                        case 81: errorCode = (global::Net.ErrorCode)81; break;
                        case 82: errorCode = (global::Net.ErrorCode)82; break;
                        case 83: errorCode = (global::Net.ErrorCode)83; break;
                        case 84: errorCode = (global::Net.ErrorCode)84; break;
                        case 85: errorCode = (global::Net.ErrorCode)85; break;
                        case 86: errorCode = (global::Net.ErrorCode)86; break;
                        case 87: errorCode = (global::Net.ErrorCode)87; break;
                        case 88: errorCode = (global::Net.ErrorCode)88; break;
                        case 89: errorCode = (global::Net.ErrorCode)89; break;
                        case 90: errorCode = (global::Net.ErrorCode)90; break;
                        case 91: errorCode = (global::Net.ErrorCode)91; break;
                        case 92: errorCode = (global::Net.ErrorCode)92; break;
                        case 93: errorCode = (global::Net.ErrorCode)93; break;
                        case 94: errorCode = (global::Net.ErrorCode)94; break;
                        case 95: errorCode = (global::Net.ErrorCode)95; break;
                        case 96: errorCode = (global::Net.ErrorCode)96; break;
                        case 97: errorCode = (global::Net.ErrorCode)97; break;
                        case 98: errorCode = (global::Net.ErrorCode)98; break;
                        case 99: errorCode = (global::Net.ErrorCode)99; break;
                        case 100: errorCode = (global::Net.ErrorCode)100; break;
                        case 101: errorCode = (global::Net.ErrorCode)101; break;
                        case 102: errorCode = (global::Net.ErrorCode)102; break;
                        case 103: errorCode = (global::Net.ErrorCode)103; break;
                        case 104: errorCode = (global::Net.ErrorCode)104; break;
                        case 105: errorCode = (global::Net.ErrorCode)105; break;
                        case 106: errorCode = (global::Net.ErrorCode)106; break;
                        case 107: errorCode = (global::Net.ErrorCode)107; break;
                        case 108: errorCode = (global::Net.ErrorCode)108; break;
                        case 109: errorCode = (global::Net.ErrorCode)109; break;
                        case 110: errorCode = (global::Net.ErrorCode)110; break;
                        case 111: errorCode = (global::Net.ErrorCode)111; break;
                        case 112: errorCode = (global::Net.ErrorCode)112; break;
                        case 113: errorCode = (global::Net.ErrorCode)113; break;
                        case 114: errorCode = (global::Net.ErrorCode)114; break;
                        case 115: errorCode = (global::Net.ErrorCode)115; break;
                        case 116: errorCode = (global::Net.ErrorCode)116; break;
                        case 117: errorCode = (global::Net.ErrorCode)117; break;
                        case 118: errorCode = (global::Net.ErrorCode)118; break;
                        case 119: errorCode = (global::Net.ErrorCode)119; break;
                        case 120: errorCode = (global::Net.ErrorCode)120; break;
                        case 121: errorCode = (global::Net.ErrorCode)121; break;
                        case 122: errorCode = (global::Net.ErrorCode)122; break;
                        case 123: errorCode = (global::Net.ErrorCode)123; break;
                        case 124: errorCode = (global::Net.ErrorCode)124; break;
                        case 125: errorCode = (global::Net.ErrorCode)125; break;
                        case 126: errorCode = (global::Net.ErrorCode)126; break;
                        case 127: errorCode = (global::Net.ErrorCode)127; break;
                        case 128: errorCode = (global::Net.ErrorCode)128; break;
                        case 129: errorCode = (global::Net.ErrorCode)129; break;
                        case 130: errorCode = (global::Net.ErrorCode)130; break;
                        case 131: errorCode = (global::Net.ErrorCode)131; break;
                        case 132: errorCode = (global::Net.ErrorCode)132; break;
                        case 133: errorCode = (global::Net.ErrorCode)133; break;
                        case 134: errorCode = (global::Net.ErrorCode)134; break;
                        case 135: errorCode = (global::Net.ErrorCode)135; break;
                        case 136: errorCode = (global::Net.ErrorCode)136; break;
                        case 137: errorCode = (global::Net.ErrorCode)137; break;
                        case 138: errorCode = (global::Net.ErrorCode)138; break;
                        case 139: errorCode = (global::Net.ErrorCode)139; break;
                        case 140: errorCode = (global::Net.ErrorCode)140; break;
                        case 141: errorCode = (global::Net.ErrorCode)141; break;
                        case 142: errorCode = (global::Net.ErrorCode)142; break;
                        case 143: errorCode = (global::Net.ErrorCode)143; break;
                        case 144: errorCode = (global::Net.ErrorCode)144; break;
                        case 145: errorCode = (global::Net.ErrorCode)145; break;
                        case 146: errorCode = (global::Net.ErrorCode)146; break;
                        case 147: errorCode = (global::Net.ErrorCode)147; break;
                        case 148: errorCode = (global::Net.ErrorCode)148; break;
                        case 149: errorCode = (global::Net.ErrorCode)149; break;
                        case 150: errorCode = (global::Net.ErrorCode)150; break;
                        case 151: errorCode = (global::Net.ErrorCode)151; break;
                        case 152: errorCode = (global::Net.ErrorCode)152; break;
                        case 153: errorCode = (global::Net.ErrorCode)153; break;
                        case 154: errorCode = (global::Net.ErrorCode)154; break;
                        case 155: errorCode = (global::Net.ErrorCode)155; break;
                        case 156: errorCode = (global::Net.ErrorCode)156; break;
                        case 157: errorCode = (global::Net.ErrorCode)157; break;
                        case 158: errorCode = (global::Net.ErrorCode)158; break;
                        case 159: errorCode = (global::Net.ErrorCode)159; break;
                        case 160: errorCode = (global::Net.ErrorCode)160; break;
                        case 161: errorCode = (global::Net.ErrorCode)161; break;
                        case 162: errorCode = (global::Net.ErrorCode)162; break;
                        // Any other value, such as 163 or -2, goes to ThrowEnumException, which
                        // raises a protobuf-net exception naming ErrorCode and the value read.
                        // Decoding of the whole message stops there, and errorCode is not written
                        // for this field.
                        default: source.ThrowEnumException(typeof(global::Net.ErrorCode), enumValue); break;
                    }
                    // Reached only after a listed value matched, so the instance never receives an
                    // enum value outside the accepted list.
                    errorCodeTarget.errorCode = errorCode;
                    break;
                // Field 2 is a nested Net.CardFull message, read through the sub-item pattern also
                // used for field 4.
                case 2:
                    if (instance == null)
                    {
                        // note: this DOES matter, even if later overwritten!
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_SelvevanFinish(), source);
                    }
                    var cardfullTarget = instance;
                    // Starts from the cardfull object the instance already holds, which may be
                    // null. A second occurrence of field 2 therefore merges into the object
                    // decoded from the first one instead of replacing it.
                    global::Net.CardFull cardfull = instance.cardfull;
                    // StartSubItem bounds the reader to the nested message and returns a token.
                    // That token must be handed to the matching EndSubItem after the nested Read
                    // has finished.
                    var cardfullToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Calls the Read overload for Net.CardFull with the existing object or null,
                    // and takes back the object it filled.
                    cardfull = Read(cardfull, source);
                    // Closes the sub-item with the same token and restores the outer message's
                    // limit. If this step were dropped or reordered, the outer loop would not
                    // resume at the next field of S2C_SelvevanFinish.
                    global::ProtoBuf.ProtoReader.EndSubItem(cardfullToken, source);
                    // The null check means a null result from the nested Read never clears an
                    // existing cardfull. Only a non-null result is stored.
                    if (cardfull != null) { cardfullTarget.cardfull = cardfull; }
                    break;
                // Field 3 is stored in stone directly, with no enum check and no merging. A
                // repeated field 3 simply overwrites the earlier value.
                case 3:
                    if (instance == null)
                    {
                        // note: this DOES matter, even if later overwritten!
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_SelvevanFinish(), source);
                    }
                    // Alias for the store below, always the same object as instance here.
                    var stoneTarget = instance;
                    // field read for field using default builtin type serializer
                    stoneTarget.stone = source.ReadInt32();
                    break;
                // Field 4 is a nested Net.Item message, handled with the same start, read, end and
                // non-null store steps as field 2.
                case 4:
                    if (instance == null)
                    {
                        // note: this DOES matter, even if later overwritten!
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_SelvevanFinish(), source);
                    }
                    // Alias for the final store of costItem.
                    var costItemTarget = instance;
                    // Passing the existing costItem lets a repeated field 4 merge into the object
                    // already held, and a null here makes the nested Read produce a new Item.
                    global::Net.Item costItem = instance.costItem;
                    // The token returned here must go to the EndSubItem two lines below, after the
                    // nested Read has consumed the Item's fields.
                    var costItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Calls the Read overload for Net.Item, which returns the object it filled.
                    costItem = Read(costItem, source);
                    // Ends the Item sub-item and returns the reader to the outer message's bounds
                    // so the loop can read the next header.
                    global::ProtoBuf.ProtoReader.EndSubItem(costItemToken, source);
                    // As with cardfull, a null result leaves the existing costItem in place.
                    if (costItem != null) { costItemTarget.costItem = costItem; }
                    break;
                // Field numbers other than 1 to 4 still trigger creation of the instance before
                // they are discarded.
                default:
                    if (instance == null)
                    {
                        // note: this DOES matter, even if later overwritten!
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_SelvevanFinish(), source);
                    }
                    // SkipField consumes the payload of the unknown field according to its wire
                    // type. The message still decodes when the stream carries fields this method
                    // does not read, and their data is dropped.
                    source.SkipField();
                    break;
            }
        // With an empty message the loop body never runs, so this is the only place an object gets
        // created. Whenever Read returns normally, the result is therefore non-null, and it is
        // registered with the reader in the same way as in the loop.
        if (instance is null)
        {
            // note: this DOES matter in some cases, even if later overwritten!
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_SelvevanFinish(), source);
        }
        // Returns either the caller's object, now updated, or the object created above. Fields not
        // seen in the stream keep their prior or default values.
        return instance;
    }
}
