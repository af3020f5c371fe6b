/*
 * Serializes one S2C_GroupPvpReset message into protocol-buffer fields through a ProtoWriter, in
 * ascending field order 1 to 6. The error code is always written, as field 1, after being checked
 * against a fixed set of allowed numeric values. The four integer fields are written only when
 * non-zero. Each entry of the oppos list becomes its own length-delimited field 4, whose body
 * comes from the Write overload that takes a GroupPlayer. All output goes into the caller's
 * writer; the method keeps no state of its own.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    /// <summary>
    /// Static overload picked by the argument type; the loop at the end calls another Write
    /// overload that takes a GroupPlayer. A null obj fails at the GetType call below with a
    /// NullReferenceException, before anything reaches the writer.
    /// </summary>
    private static void Write(Net.S2C_GroupPvpReset obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type passes; a subclass instance is rejected instead of being written
        // with this layout. Its extra members would otherwise be silently dropped. The check runs
        // before any bytes are written, so a rejected object leaves the writer untouched.
        if (obj.GetType() != typeof(Net.S2C_GroupPvpReset))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GroupPvpReset), obj.GetType());
        // The field is read once into a local, so the header, the switch and any exception message
        // all use the same value.
        Net.ErrorCode errorCode = obj.errorCode;
        // The tag is (field number << 3) | wire type, and Variant is wire type 0, so field 1 comes
        // out as the single byte 0x08. The header goes out before the value is checked, so if the
        // default branch throws, the writer already holds a tag with no value after it.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The switch passes each allowed numeric value on unchanged and turns anything else into
        // an exception. Adding a member to Net.ErrorCode outside -1..162 therefore needs a new
        // case here, or every message carrying that code will fail to serialize. For example,
        // errorCode with value 5 writes 0x08 0x05.
        switch ((int) errorCode)
        {
            // A negative int32 is encoded as a sign-extended 64-bit varint, so -1 takes ten bytes
            // on the wire, while 0 to 127 take one byte each.
            case -1:
                ProtoWriter.WriteInt32(-1, writer);
                break;
            // Unlike fields 2, 3, 5 and 6, a zero error code is not skipped. Field 1 is present in
            // every message this method completes.
            case 0:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case 1:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case 2:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case 3:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case 4:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case 5:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case 6:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case 7:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case 8:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case 9:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case 10:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case 11:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case 12:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case 13:
                ProtoWriter.WriteInt32(13, writer);
                break;
            case 14:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case 15:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case 16:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case 17:
                ProtoWriter.WriteInt32(17, writer);
                break;
            case 18:
                ProtoWriter.WriteInt32(18, writer);
                break;
            case 19:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case 20:
                ProtoWriter.WriteInt32(20, writer);
                break;
            case 21:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case 22:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case 23:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case 24:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case 25:
                ProtoWriter.WriteInt32(25, writer);
                break;
            case 26:
                ProtoWriter.WriteInt32(26, writer);
                break;
            case 27:
                ProtoWriter.WriteInt32(27, writer);
                break;
            case 28:
                ProtoWriter.WriteInt32(28, writer);
                break;
            case 29:
                ProtoWriter.WriteInt32(29, writer);
                break;
            case 30:
                ProtoWriter.WriteInt32(30, writer);
                break;
            case 31:
                ProtoWriter.WriteInt32(31, writer);
                break;
            case 32:
                ProtoWriter.WriteInt32(32, writer);
                break;
            case 33:
                ProtoWriter.WriteInt32(33, writer);
                break;
            case 34:
                ProtoWriter.WriteInt32(34, writer);
                break;
            case 35:
                ProtoWriter.WriteInt32(35, writer);
                break;
            case 36:
                ProtoWriter.WriteInt32(36, writer);
                break;
            case 37:
                ProtoWriter.WriteInt32(37, writer);
                break;
            case 38:
                ProtoWriter.WriteInt32(38, writer);
                break;
            case 39:
                ProtoWriter.WriteInt32(39, writer);
                break;
            case 40:
                ProtoWriter.WriteInt32(40, writer);
                break;
            case 41:
                ProtoWriter.WriteInt32(41, writer);
                break;
            case 42:
                ProtoWriter.WriteInt32(42, writer);
                break;
            case 43:
                ProtoWriter.WriteInt32(43, writer);
                break;
            case 44:
                ProtoWriter.WriteInt32(44, writer);
                break;
            case 45:
                ProtoWriter.WriteInt32(45, writer);
                break;
            case 46:
                ProtoWriter.WriteInt32(46, writer);
                break;
            case 47:
                ProtoWriter.WriteInt32(47, writer);
                break;
            case 48:
                ProtoWriter.WriteInt32(48, writer);
                break;
            case 49:
                ProtoWriter.WriteInt32(49, writer);
                break;
            case 50:
                ProtoWriter.WriteInt32(50, writer);
                break;
            case 51:
                ProtoWriter.WriteInt32(51, writer);
                break;
            case 52:
                ProtoWriter.WriteInt32(52, writer);
                break;
            case 53:
                ProtoWriter.WriteInt32(53, writer);
                break;
            case 54:
                ProtoWriter.WriteInt32(54, writer);
                break;
            case 55:
                ProtoWriter.WriteInt32(55, writer);
                break;
            case 56:
                ProtoWriter.WriteInt32(56, writer);
                break;
            case 57:
                ProtoWriter.WriteInt32(57, writer);
                break;
            case 58:
                ProtoWriter.WriteInt32(58, writer);
                break;
            case 59:
                ProtoWriter.WriteInt32(59, writer);
                break;
            case 60:
                ProtoWriter.WriteInt32(60, writer);
                break;
            case 61:
                ProtoWriter.WriteInt32(61, writer);
                break;
            case 62:
                ProtoWriter.WriteInt32(62, writer);
                break;
            case 63:
                ProtoWriter.WriteInt32(63, writer);
                break;
            case 64:
                ProtoWriter.WriteInt32(64, writer);
                break;
            case 65:
                ProtoWriter.WriteInt32(65, writer);
                break;
            case 66:
                ProtoWriter.WriteInt32(66, writer);
                break;
            case 67:
                ProtoWriter.WriteInt32(67, writer);
                break;
            case 68:
                ProtoWriter.WriteInt32(68, writer);
                break;
            case 69:
                ProtoWriter.WriteInt32(69, writer);
                break;
            case 70:
                ProtoWriter.WriteInt32(70, writer);
                break;
            case 71:
                ProtoWriter.WriteInt32(71, writer);
                break;
            case 72:
                ProtoWriter.WriteInt32(72, writer);
                break;
            case 73:
                ProtoWriter.WriteInt32(73, writer);
                break;
            case 74:
                ProtoWriter.WriteInt32(74, writer);
                break;
            case 75:
                ProtoWriter.WriteInt32(75, writer);
                break;
            case 76:
                ProtoWriter.WriteInt32(76, writer);
                break;
            case 77:
                ProtoWriter.WriteInt32(77, writer);
                break;
            case 78:
                ProtoWriter.WriteInt32(78, writer);
                break;
            case 79:
                ProtoWriter.WriteInt32(79, writer);
                break;
            case 80:
                ProtoWriter.WriteInt32(80, writer);
                break;
            case 81:
                ProtoWriter.WriteInt32(81, writer);
                break;
            case 82:
                ProtoWriter.WriteInt32(82, writer);
                break;
            case 83:
                ProtoWriter.WriteInt32(83, writer);
                break;
            case 84:
                ProtoWriter.WriteInt32(84, writer);
                break;
            case 85:
                ProtoWriter.WriteInt32(85, writer);
                break;
            case 86:
                ProtoWriter.WriteInt32(86, writer);
                break;
            case 87:
                ProtoWriter.WriteInt32(87, writer);
                break;
            case 88:
                ProtoWriter.WriteInt32(88, writer);
                break;
            case 89:
                ProtoWriter.WriteInt32(89, writer);
                break;
            case 90:
                ProtoWriter.WriteInt32(90, writer);
                break;
            case 91:
                ProtoWriter.WriteInt32(91, writer);
                break;
            case 92:
                ProtoWriter.WriteInt32(92, writer);
                break;
            case 93:
                ProtoWriter.WriteInt32(93, writer);
                break;
            case 94:
                ProtoWriter.WriteInt32(94, writer);
                break;
            case 95:
                ProtoWriter.WriteInt32(95, writer);
                break;
            case 96:
                ProtoWriter.WriteInt32(96, writer);
                break;
            case 97:
                ProtoWriter.WriteInt32(97, writer);
                break;
            case 98:
                ProtoWriter.WriteInt32(98, writer);
                break;
            case 99:
                ProtoWriter.WriteInt32(99, writer);
                break;
            case 100:
                ProtoWriter.WriteInt32(100, writer);
                break;
            case 101:
                ProtoWriter.WriteInt32(101, writer);
                break;
            case 102:
                ProtoWriter.WriteInt32(102, writer);
                break;
            case 103:
                ProtoWriter.WriteInt32(103, writer);
                break;
            case 104:
                ProtoWriter.WriteInt32(104, writer);
                break;
            case 105:
                ProtoWriter.WriteInt32(105, writer);
                break;
            case 106:
                ProtoWriter.WriteInt32(106, writer);
                break;
            case 107:
                ProtoWriter.WriteInt32(107, writer);
                break;
            case 108:
                ProtoWriter.WriteInt32(108, writer);
                break;
            case 109:
                ProtoWriter.WriteInt32(109, writer);
                break;
            case 110:
                ProtoWriter.WriteInt32(110, writer);
                break;
            case 111:
                ProtoWriter.WriteInt32(111, writer);
                break;
            case 112:
                ProtoWriter.WriteInt32(112, writer);
                break;
            case 113:
                ProtoWriter.WriteInt32(113, writer);
                break;
            case 114:
                ProtoWriter.WriteInt32(114, writer);
                break;
            case 115:
                ProtoWriter.WriteInt32(115, writer);
                break;
            case 116:
                ProtoWriter.WriteInt32(116, writer);
                break;
            case 117:
                ProtoWriter.WriteInt32(117, writer);
                break;
            case 118:
                ProtoWriter.WriteInt32(118, writer);
                break;
            case 119:
                ProtoWriter.WriteInt32(119, writer);
                break;
            case 120:
                ProtoWriter.WriteInt32(120, writer);
                break;
            case 121:
                ProtoWriter.WriteInt32(121, writer);
                break;
            case 122:
                ProtoWriter.WriteInt32(122, writer);
                break;
            case 123:
                ProtoWriter.WriteInt32(123, writer);
                break;
            case 124:
                ProtoWriter.WriteInt32(124, writer);
                break;
            case 125:
                ProtoWriter.WriteInt32(125, writer);
                break;
            case 126:
                ProtoWriter.WriteInt32(126, writer);
                break;
            case 127:
                ProtoWriter.WriteInt32(127, writer);
                break;
            case 128:
                ProtoWriter.WriteInt32(128, writer);
                break;
            case 129:
                ProtoWriter.WriteInt32(129, writer);
                break;
            case 130:
                ProtoWriter.WriteInt32(130, writer);
                break;
            case 131:
                ProtoWriter.WriteInt32(131, writer);
                break;
            case 132:
                ProtoWriter.WriteInt32(132, writer);
                break;
            case 133:
                ProtoWriter.WriteInt32(133, writer);
                break;
            case 134:
                ProtoWriter.WriteInt32(134, writer);
                break;
            case 135:
                ProtoWriter.WriteInt32(135, writer);
                break;
            case 136:
                ProtoWriter.WriteInt32(136, writer);
                break;
            case 137:
                ProtoWriter.WriteInt32(137, writer);
                break;
            case 138:
                ProtoWriter.WriteInt32(138, writer);
                break;
            case 139:
                ProtoWriter.WriteInt32(139, writer);
                break;
            case 140:
                ProtoWriter.WriteInt32(140, writer);
                break;
            case 141:
                ProtoWriter.WriteInt32(141, writer);
                break;
            case 142:
                ProtoWriter.WriteInt32(142, writer);
                break;
            case 143:
                ProtoWriter.WriteInt32(143, writer);
                break;
            case 144:
                ProtoWriter.WriteInt32(144, writer);
                break;
            case 145:
                ProtoWriter.WriteInt32(145, writer);
                break;
            case 146:
                ProtoWriter.WriteInt32(146, writer);
                break;
            case 147:
                ProtoWriter.WriteInt32(147, writer);
                break;
            case 148:
                ProtoWriter.WriteInt32(148, writer);
                break;
            case 149:
                ProtoWriter.WriteInt32(149, writer);
                break;
            case 150:
                ProtoWriter.WriteInt32(150, writer);
                break;
            case 151:
                ProtoWriter.WriteInt32(151, writer);
                break;
            case 152:
                ProtoWriter.WriteInt32(152, writer);
                break;
            case 153:
                ProtoWriter.WriteInt32(153, writer);
                break;
            case 154:
                ProtoWriter.WriteInt32(154, writer);
                break;
            case 155:
                ProtoWriter.WriteInt32(155, writer);
                break;
            case 156:
                ProtoWriter.WriteInt32(156, writer);
                break;
            case 157:
                ProtoWriter.WriteInt32(157, writer);
                break;
            case 158:
                ProtoWriter.WriteInt32(158, writer);
                break;
            case 159:
                ProtoWriter.WriteInt32(159, writer);
                break;
            case 160:
                ProtoWriter.WriteInt32(160, writer);
                break;
            case 161:
                ProtoWriter.WriteInt32(161, writer);
                break;
            case 162:
                ProtoWriter.WriteInt32(162, writer);
                break;
            // Reached for any value outside -1..162, for example a number cast into the enum that
            // has no case. ThrowEnumException receives the boxed enum so the reported error can
            // name the offending value.
            default:
                ProtoWriter.ThrowEnumException(writer, (object) errorCode);
                break;
        }
        // Zero is treated as the default and left off the wire entirely. A message whose integer
        // fields are all zero costs only the two bytes of field 1 plus any oppos entries.
        int groupPvpReset = obj.group_pvp_reset;
        if (groupPvpReset != 0)
        {
            // Field 2 as a varint gives the tag byte 0x10. The value follows as a plain int32
            // varint, so a negative count would again take ten bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(groupPvpReset, writer);
        }
        // Same zero-skipping rule as field 2. For example, diamond = 30 writes 0x18 0x1E, and
        // diamond = 0 writes nothing.
        int diamond = obj.diamond;
        if (diamond != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(diamond, writer);
        }
        // The list is read once. A null list and an empty list both produce no field 4 at all, so
        // they look the same on the wire.
        System.Collections.Generic.List<Net.GroupPlayer> oppos = obj.oppos;
        if (oppos != null)
        {
            // Walking a List<T> with its struct enumerator throws InvalidOperationException if the
            // list is changed during the walk. The list must not be modified while the message is
            // being written.
            using (System.Collections.Generic.List<Net.GroupPlayer>.Enumerator enumerator = oppos.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Net.GroupPlayer current = enumerator.Current;
                    // Each element gets its own header, making field 4 a repeated field written
                    // element by element, not as one packed block. The tag is (4 << 3) | 2 = 0x22,
                    // with wire type 2 meaning a length-delimited body.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // StartSubItem opens a length-prefixed region for the nested object. The
                    // returned token must be handed back to EndSubItem on the same writer, in
                    // matching order, for the length to be filled in correctly.
                    SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
                    // The nested GroupPlayer fields are written between the two sub-item calls, so
                    // their byte count becomes the length prefix of this field 4 entry.
                    Write(current, writer);
                    // Closes the region opened by this token. A nested Write that threw before
                    // reaching this line leaves the sub-item unclosed, and the writer cannot
                    // complete this message.
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Field 5 follows the list, keeping field numbers ascending. For example, times = 2 writes
        // 0x28 0x02.
        int times = obj.times;
        if (times != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(times, writer);
        }
        // The last field is handled with an early return, which has the same effect as the guarded
        // blocks above: a zero buff adds no bytes.
        int buff = obj.buff;
        if (buff == 0)
            return;
        // Field 6 gives the tag 0x30. Putting it together, errorCode 5, diamond 30, times 2, buff
        // 1 and no opponents encode as 08 05 18 1E 28 02 30 01.
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buff, writer);
    }
}
