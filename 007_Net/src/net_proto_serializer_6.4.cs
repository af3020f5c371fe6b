using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one S2C_GetTownPlayer in field order: field 1 errorCode, which is always present,
    /// then repeated field 2 town_players, then the optional fields 3 bp_player, 4 guild_player and
    /// 5 arena_player. For example, errorCode 5 with nothing else set encodes as the two bytes 0x08
    /// 0x05, since the tag is (1 &lt;&lt; 3) | 0 for Varint.
    /// </summary>
    private static void Write(Net.S2C_GetTownPlayer obj, ProtoBuf.ProtoWriter writer)
    {
        // This writer knows only the fields of Net.S2C_GetTownPlayer itself. A derived instance is
        // rejected here so that extra subclass data is never silently dropped from the wire.
        if(obj.GetType() != typeof(Net.S2C_GetTownPlayer)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GetTownPlayer), obj.GetType()); }
        // errorCode is written even when it is 0. Readers therefore always see field 1, unlike the
        // player fields, which are left out when null.
        Net.ErrorCode val = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The field header is written before the value is checked, so when the default branch
        // throws, the tag for field 1 is already in the writer's output. Callers should treat the
        // writer as unusable after that exception rather than try to continue the message.
        switch(((int)val))
        {
            // Only the values listed below are accepted, the contiguous range -1 through 162. Any
            // other integer in the enum, such as a value added to Net.ErrorCode but not here, or
            // an arbitrary cast, reaches this branch and throws instead of being written. Adding
            // an error code therefore needs a matching case here.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                break;
            // -1 is written as a plain Int32 varint, not zigzag. Protocol buffers sign-extend
            // negative int32 values to 64 bits, so this value takes ten bytes after the 0x08 tag,
            // while 0 to 127 take one byte each.
            case ((int)-1):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)0):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)1):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)2):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)3):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)4):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)5):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)6):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)7):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)8):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)9):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)10):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)11):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)12):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)13):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)14):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)15):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)16):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)17):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)18):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)19):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)20):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)21):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)22):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)23):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)24):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)25):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)26):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)27):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)28):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)29):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)30):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)31):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)32):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)33):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)34):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)35):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)36):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)37):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)38):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)39):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)40):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)41):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)42):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)43):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)44):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)45):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)46):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)47):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)48):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)49):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)50):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)51):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)52):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)53):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)54):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)55):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)56):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)57):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)58):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)59):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)60):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)61):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)62):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)63):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)64):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)65):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)66):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)67):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)68):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)69):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)70):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)71):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)72):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)73):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)74):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)75):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)76):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)77):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)78):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)79):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)80):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)81):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)82):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)83):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)84):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)85):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)86):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)87):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)88):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)89):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)90):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)91):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)92):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)93):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)94):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)95):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)96):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)97):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)98):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)99):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)100):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)101):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)102):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)103):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)104):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)105):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)106):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)107):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)108):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)109):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)110):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)111):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)112):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)113):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)114):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)115):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)116):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)117):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)118):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)119):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)120):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)121):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)122):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)123):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)124):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)125):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)126):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)127):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)128):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)129):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)130):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)131):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)132):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)133):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)134):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)135):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)136):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)137):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)138):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)139):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)140):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)141):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)142):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)143):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)144):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)145):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)146):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)147):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)148):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)149):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)150):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)151):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)152):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)153):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)154):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)155):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)156):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)157):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)158):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)159):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)160):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)161):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case ((int)162):
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
        }
        // A null list and an empty list produce the same bytes, because neither writes any field 2
        // entry. A reader cannot tell them apart.
        List<Net.Friend> arr1 = obj.town_players;
        if(arr1 != null)
        {
            // The List enumerator throws InvalidOperationException if town_players is changed
            // while this loop runs. The list must not be modified by another thread during
            // serialization.
            List<Net.Friend>.Enumerator e = arr1.GetEnumerator();
            try
            {
                while(e.MoveNext())
                {
                    Net.Friend val1 = e.Current;
                    // Each player is written as its own field 2 record with tag byte (2 << 3) | 2
                    // = 0x12, not as one packed block. The order of the list is the order on the
                    // wire.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // StartSubItem reserves room for the length prefix of the nested message, and
                    // EndSubItem fills it in. Every Start needs exactly one matching End with its
                    // own token, or the lengths of the enclosing message are corrupted.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val1, writer);
                    // This resolves by argument type to the Net.Friend overload of Write, not to
                    // this method, so the nesting is one level deep.
                    Write(val1, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((System.IDisposable)e).Dispose();
            }
        }
        // Each single player field is optional. When it is null, neither a header nor a body is
        // written, and a reader sees the field as absent. The tag bytes for fields 3, 4 and 5 are
        // 0x1A, 0x22 and 0x2A.
        if(obj.bp_player != null)
        {
            Net.Friend val2 = obj.bp_player;
            // The header has to come before StartSubItem, because the length-delimited wire type
            // expects the tag first, followed by the length and then the nested bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
            Write(val2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if(obj.guild_player != null)
        {
            Net.Friend val3 = obj.guild_player;
            // This has the same shape as field 3: the tag, then the length-prefixed Friend body.
            // Only the field number differs, so swapping numbers between these blocks would
            // silently swap the roles of the players at the reader.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val3, writer);
            Write(val3, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if(obj.arena_player != null)
        {
            Net.Friend val4 = obj.arena_player;
            // Field 5 is written last. Protocol buffer readers accept fields in any order, but
            // keeping ascending order matches the layout the rest of this writer follows.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val4, writer);
            Write(val4, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
}
