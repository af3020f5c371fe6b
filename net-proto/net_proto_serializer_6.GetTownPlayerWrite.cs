/*
 * Turns a Net.S2C_GetTownPlayer message into protobuf wire format by writing its fields to a
 * protobuf-net ProtoWriter in ascending field order. Field 1, errorCode, is written as a varint
 * only if its integer value is one of the listed cases from -1 to 162; any other value throws.
 * Fields 2 to 5 are then written as length-delimited sub-messages: every element of town_players
 * goes under tag 2, and bp_player, guild_player and arena_player go under tags 3, 4 and 5 when
 * they are non-null. Each nested Net.Friend is written by the Write overload for that type,
 * wrapped in a StartSubItem/EndSubItem pair so its length prefix can be filled in. The only state
 * involved is the writer passed in, which each call appends to in sequence.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    private static void Write(Net.S2C_GetTownPlayer obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted, because this method writes just the fields declared on
        // Net.S2C_GetTownPlayer. An instance of a derived type throws through
        // ThrowUnexpectedSubtype before anything reaches the writer, so a rejected object leaves
        // the stream untouched.
        if(obj.GetType() != typeof(Net.S2C_GetTownPlayer)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GetTownPlayer), obj.GetType()); }
        // The enum is read once into a local, so the switch and every write below use the same
        // value.
        Net.ErrorCode val = obj.errorCode;
        // The header for field 1 (tag 1, varint, which is the single byte 0x08) is written before
        // the value is checked. If the switch then takes the default branch, the stream already
        // holds a header with no value, so output from a failed call should not be kept.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The enum is switched on as an int, and each allowed value has its own case. For example,
        // an errorCode whose value is 5 matches case 5 and is written as the one-byte varint 0x05,
        // while a value of 163 matches no case and falls to default.
        switch(((int)val))
        {
            // Every value outside -1..162 ends up here. That includes numbers produced by casting
            // an arbitrary int to Net.ErrorCode, because a C# enum variable can hold any int.
            default:
                // ThrowEnumException raises the error for an unmapped enum value, so no number
                // that the switch does not list is ever written.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                break;
            case -1:
                // Under the protobuf encoding rules, WriteInt32 sign-extends a negative value to
                // 64 bits. That makes -1 a ten-byte varint rather than one byte.
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 0:
                // Zero is written like any other value and is not treated as a default to skip, so
                // field 1 is present in the output for every valid errorCode.
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 1:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 2:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 3:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 4:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 5:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 6:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 7:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 8:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 9:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 10:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 11:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 12:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 13:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 14:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 15:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 16:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 17:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 18:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 19:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 20:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 21:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 22:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 23:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 24:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 25:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 26:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 27:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 28:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 29:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 30:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 31:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 32:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 33:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 34:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 35:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 36:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 37:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 38:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 39:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 40:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 41:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 42:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 43:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 44:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 45:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 46:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 47:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 48:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 49:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 50:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 51:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 52:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 53:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 54:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 55:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 56:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 57:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 58:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 59:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 60:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 61:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 62:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 63:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 64:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 65:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 66:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 67:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 68:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 69:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 70:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 71:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 72:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 73:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 74:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 75:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 76:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 77:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 78:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 79:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 80:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 81:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 82:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 83:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 84:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 85:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 86:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 87:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 88:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 89:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 90:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 91:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 92:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 93:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 94:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 95:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 96:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 97:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 98:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 99:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 100:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 101:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 102:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 103:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 104:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 105:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 106:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 107:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 108:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 109:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 110:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 111:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 112:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 113:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 114:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 115:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 116:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 117:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 118:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 119:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 120:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 121:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 122:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 123:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 124:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 125:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 126:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 127:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 128:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 129:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 130:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 131:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 132:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 133:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 134:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 135:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 136:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 137:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 138:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 139:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 140:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 141:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 142:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 143:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 144:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 145:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 146:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 147:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 148:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 149:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 150:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 151:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 152:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 153:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 154:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 155:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 156:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 157:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 158:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 159:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 160:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 161:
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
            case 162:
                // 162 is the highest value this switch accepts. Any Net.ErrorCode member with a
                // larger value, or any gap left in this list, throws at serialization until a
                // matching case is added above.
                ProtoBuf.ProtoWriter.WriteInt32((Int32)val, writer);
                break;
        }
        // A null list and an empty list both produce no bytes for field 2, so a reader receives
        // the same stream for either and cannot tell them apart.
        List<Net.Friend> arr1 = obj.town_players;
        if(arr1 != null)
        {
            // The enumerator is used directly and disposed in the finally block. Adding to or
            // removing from the list while this loop runs makes MoveNext throw
            // InvalidOperationException, which is standard List behaviour.
            List<Net.Friend>.Enumerator e = arr1.GetEnumerator();
            try
            {
                // Elements are written in list order, and a reader rebuilds the list in that same
                // order by appending each tag-2 record it meets.
                while(e.MoveNext())
                {
                    Net.Friend val1 = e.Current;
                    // Field 2 is a repeated message field, and each element gets its own header.
                    // The header byte is (2 << 3) | 2 = 0x12 for the length-delimited wire type,
                    // so a list of three friends produces three separate 0x12 records.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // StartSubItem begins a length-delimited block and returns a token. EndSubItem
                    // uses that token to fill in the length once the nested bytes are known, so
                    // every Start must be matched by exactly one End, in nested order.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val1, writer);
                    // This call resolves to the Write overload for Net.Friend, which writes the
                    // friend's own fields inside the block opened just above.
                    Write(val1, writer);
                    // Closing the block here gives the element's length prefix its final value
                    // before the next element's header is written.
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((System.IDisposable)e).Dispose();
            }
        }
        // bp_player is optional. When it is null no tag-3 bytes appear at all, and a reader leaves
        // the field at its default.
        if(obj.bp_player != null)
        {
            // The property is read once into a local, so the object passed to StartSubItem is the
            // same one that gets written.
            Net.Friend val2 = obj.bp_player;
            // The field 3 header byte is (3 << 3) | 2 = 0x1A, marking a length-delimited
            // sub-message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            // StartSubItem, Write and EndSubItem follow the same bracketing as the list elements.
            // Leaving out EndSubItem would leave the length prefix unfinished.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
            Write(val2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // guild_player is written only when it is non-null, after bp_player, which keeps the
        // fields in ascending tag order.
        if(obj.guild_player != null)
        {
            Net.Friend val3 = obj.guild_player;
            // The field 4 header byte is (4 << 3) | 2 = 0x22.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val3, writer);
            Write(val3, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // arena_player is the last field, and it too is omitted entirely when null.
        if(obj.arena_player != null)
        {
            Net.Friend val4 = obj.arena_player;
            // The field 5 header byte is (5 << 3) | 2 = 0x2A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val4, writer);
            Write(val4, writer);
            // After this block closes, the method returns without writing any end marker. The
            // outer caller's own sub-item token or stream length marks where the message ends.
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
}
