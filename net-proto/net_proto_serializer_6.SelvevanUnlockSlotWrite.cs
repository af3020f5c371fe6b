/*
 * Serializes the server's unlock-slot reply into the protobuf stream held by one ProtoWriter,
 * which every call below receives as dest. Write first rejects subclasses. It then emits field 1
 * as a varint whose value must pass a switch over -1 through 162. Field 2 follows as a nested card
 * message, framed by StartSubItem and EndSubItem around the Net.CardFull Write overload, and field
 * 3 as a varint money amount. Fields are appended in ascending number order, and each header is
 * written just before its value, so an exception partway through leaves a partial message in dest.
 * For example, error code 5, no card and money 300 give the bytes 08 05 18 AC 02.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the reply as three protobuf fields in a fixed order: 1 is the error code, 2 is the
    /// card and 3 is the money. The field numbers and wire types form the wire contract with the
    /// reader, so changing any of them breaks messages already in use.
    /// </summary>
    private static void Write(Net.S2C_SelvevanUnlockSlot instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass would carry members this method never
        // writes, so it is rejected with an exception before anything reaches dest.
        if (instance.GetType() != typeof(Net.S2C_SelvevanUnlockSlot)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_SelvevanUnlockSlot), instance.GetType());

        // The error code is always written, even when it is 0. Money, by contrast, is skipped when
        // it is zero.
        Net.ErrorCode value1 = instance.errorCode;
        // The field header goes out before the value is checked. If the code is rejected at the
        // default branch, this header is already in dest, so a writer that threw must not be used
        // to finish the message.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // This switch accepts only -1 through 162, and each case writes back the same number it
        // matched. In effect it is a range check. A new Net.ErrorCode member needs its own case
        // here, or writing it will throw.
        switch ((int)value1)
        {
            // The labels are the enum's underlying integers, reached through the (int) cast, so
            // the number on the wire follows whatever numeric values Net.ErrorCode declares for
            // its members. -1 is the lowest label, and anything lower, such as -2, goes to the
            // default branch.
            case -1:
                // A negative int32 is sign-extended to 64 bits as a varint, so -1 takes ten bytes
                // on the wire. Small codes are short: 5 takes one byte and 150 takes two.
                ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                // Every section ends in break because C# does not allow control to fall from one
                // non-empty section into the next. Exactly one WriteInt32 therefore runs for an
                // accepted code, and control then moves on to the card field.
                break;
            // Zero is written, not skipped. Field 1 has no zero test, so code 0 goes out as the
            // two bytes 08 00. Money, by contrast, disappears from the message when it is zero.
            case 0:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            // Each label writes back its own value, so the switch never changes the number sent.
            // It only decides whether the number is allowed, and a value that passes is encoded
            // exactly as it was read from instance.errorCode.
            case 1:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case 2:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case 3:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case 4:
                ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            // Code 5 gives the field bytes 08 05. The header 0x08 is field number 1 shifted left
            // three bits, combined with wire type 0 for a varint, and 5 fits in a single payload
            // byte.
            case 5:
                ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case 6:
                ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case 7:
                ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case 8:
                ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case 9:
                ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case 10:
                ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case 11:
                ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            case 12:
                ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                break;
            case 13:
                ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                break;
            case 14:
                ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                break;
            case 15:
                ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                break;
            case 16:
                ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                break;
            case 17:
                ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                break;
            case 18:
                ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                break;
            case 19:
                ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                break;
            case 20:
                ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                break;
            case 21:
                ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                break;
            case 22:
                ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                break;
            case 23:
                ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                break;
            case 24:
                ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                break;
            case 25:
                ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                break;
            case 26:
                ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                break;
            case 27:
                ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                break;
            case 28:
                ProtoBuf.ProtoWriter.WriteInt32(28, dest);
                break;
            case 29:
                ProtoBuf.ProtoWriter.WriteInt32(29, dest);
                break;
            case 30:
                ProtoBuf.ProtoWriter.WriteInt32(30, dest);
                break;
            case 31:
                ProtoBuf.ProtoWriter.WriteInt32(31, dest);
                break;
            case 32:
                ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                break;
            case 33:
                ProtoBuf.ProtoWriter.WriteInt32(33, dest);
                break;
            case 34:
                ProtoBuf.ProtoWriter.WriteInt32(34, dest);
                break;
            case 35:
                ProtoBuf.ProtoWriter.WriteInt32(35, dest);
                break;
            case 36:
                ProtoBuf.ProtoWriter.WriteInt32(36, dest);
                break;
            case 37:
                ProtoBuf.ProtoWriter.WriteInt32(37, dest);
                break;
            case 38:
                ProtoBuf.ProtoWriter.WriteInt32(38, dest);
                break;
            case 39:
                ProtoBuf.ProtoWriter.WriteInt32(39, dest);
                break;
            case 40:
                ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                break;
            case 41:
                ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                break;
            case 42:
                ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                break;
            case 43:
                ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                break;
            case 44:
                ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                break;
            case 45:
                ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                break;
            case 46:
                ProtoBuf.ProtoWriter.WriteInt32(46, dest);
                break;
            case 47:
                ProtoBuf.ProtoWriter.WriteInt32(47, dest);
                break;
            case 48:
                ProtoBuf.ProtoWriter.WriteInt32(48, dest);
                break;
            case 49:
                ProtoBuf.ProtoWriter.WriteInt32(49, dest);
                break;
            case 50:
                ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                break;
            case 51:
                ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                break;
            case 52:
                ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                break;
            case 53:
                ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                break;
            case 54:
                ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                break;
            case 55:
                ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                break;
            case 56:
                ProtoBuf.ProtoWriter.WriteInt32(56, dest);
                break;
            case 57:
                ProtoBuf.ProtoWriter.WriteInt32(57, dest);
                break;
            case 58:
                ProtoBuf.ProtoWriter.WriteInt32(58, dest);
                break;
            case 59:
                ProtoBuf.ProtoWriter.WriteInt32(59, dest);
                break;
            case 60:
                ProtoBuf.ProtoWriter.WriteInt32(60, dest);
                break;
            case 61:
                ProtoBuf.ProtoWriter.WriteInt32(61, dest);
                break;
            case 62:
                ProtoBuf.ProtoWriter.WriteInt32(62, dest);
                break;
            case 63:
                ProtoBuf.ProtoWriter.WriteInt32(63, dest);
                break;
            case 64:
                ProtoBuf.ProtoWriter.WriteInt32(64, dest);
                break;
            case 65:
                ProtoBuf.ProtoWriter.WriteInt32(65, dest);
                break;
            case 66:
                ProtoBuf.ProtoWriter.WriteInt32(66, dest);
                break;
            case 67:
                ProtoBuf.ProtoWriter.WriteInt32(67, dest);
                break;
            case 68:
                ProtoBuf.ProtoWriter.WriteInt32(68, dest);
                break;
            case 69:
                ProtoBuf.ProtoWriter.WriteInt32(69, dest);
                break;
            case 70:
                ProtoBuf.ProtoWriter.WriteInt32(70, dest);
                break;
            case 71:
                ProtoBuf.ProtoWriter.WriteInt32(71, dest);
                break;
            case 72:
                ProtoBuf.ProtoWriter.WriteInt32(72, dest);
                break;
            case 73:
                ProtoBuf.ProtoWriter.WriteInt32(73, dest);
                break;
            case 74:
                ProtoBuf.ProtoWriter.WriteInt32(74, dest);
                break;
            case 75:
                ProtoBuf.ProtoWriter.WriteInt32(75, dest);
                break;
            case 76:
                ProtoBuf.ProtoWriter.WriteInt32(76, dest);
                break;
            case 77:
                ProtoBuf.ProtoWriter.WriteInt32(77, dest);
                break;
            case 78:
                ProtoBuf.ProtoWriter.WriteInt32(78, dest);
                break;
            case 79:
                ProtoBuf.ProtoWriter.WriteInt32(79, dest);
                break;
            case 80:
                ProtoBuf.ProtoWriter.WriteInt32(80, dest);
                break;
            case 81:
                ProtoBuf.ProtoWriter.WriteInt32(81, dest);
                break;
            case 82:
                ProtoBuf.ProtoWriter.WriteInt32(82, dest);
                break;
            case 83:
                ProtoBuf.ProtoWriter.WriteInt32(83, dest);
                break;
            case 84:
                ProtoBuf.ProtoWriter.WriteInt32(84, dest);
                break;
            case 85:
                ProtoBuf.ProtoWriter.WriteInt32(85, dest);
                break;
            case 86:
                ProtoBuf.ProtoWriter.WriteInt32(86, dest);
                break;
            case 87:
                ProtoBuf.ProtoWriter.WriteInt32(87, dest);
                break;
            case 88:
                ProtoBuf.ProtoWriter.WriteInt32(88, dest);
                break;
            case 89:
                ProtoBuf.ProtoWriter.WriteInt32(89, dest);
                break;
            case 90:
                ProtoBuf.ProtoWriter.WriteInt32(90, dest);
                break;
            case 91:
                ProtoBuf.ProtoWriter.WriteInt32(91, dest);
                break;
            case 92:
                ProtoBuf.ProtoWriter.WriteInt32(92, dest);
                break;
            case 93:
                ProtoBuf.ProtoWriter.WriteInt32(93, dest);
                break;
            case 94:
                ProtoBuf.ProtoWriter.WriteInt32(94, dest);
                break;
            case 95:
                ProtoBuf.ProtoWriter.WriteInt32(95, dest);
                break;
            case 96:
                ProtoBuf.ProtoWriter.WriteInt32(96, dest);
                break;
            case 97:
                ProtoBuf.ProtoWriter.WriteInt32(97, dest);
                break;
            case 98:
                ProtoBuf.ProtoWriter.WriteInt32(98, dest);
                break;
            case 99:
                ProtoBuf.ProtoWriter.WriteInt32(99, dest);
                break;
            // Values up to 127 still take one varint byte, because each byte carries seven bits of
            // payload and the top bit only marks that another byte follows. Code 100 is sent as 08
            // 64.
            case 100:
                ProtoBuf.ProtoWriter.WriteInt32(100, dest);
                break;
            case 101:
                ProtoBuf.ProtoWriter.WriteInt32(101, dest);
                break;
            case 102:
                ProtoBuf.ProtoWriter.WriteInt32(102, dest);
                break;
            case 103:
                ProtoBuf.ProtoWriter.WriteInt32(103, dest);
                break;
            case 104:
                ProtoBuf.ProtoWriter.WriteInt32(104, dest);
                break;
            case 105:
                ProtoBuf.ProtoWriter.WriteInt32(105, dest);
                break;
            case 106:
                ProtoBuf.ProtoWriter.WriteInt32(106, dest);
                break;
            case 107:
                ProtoBuf.ProtoWriter.WriteInt32(107, dest);
                break;
            case 108:
                ProtoBuf.ProtoWriter.WriteInt32(108, dest);
                break;
            case 109:
                ProtoBuf.ProtoWriter.WriteInt32(109, dest);
                break;
            case 110:
                ProtoBuf.ProtoWriter.WriteInt32(110, dest);
                break;
            case 111:
                ProtoBuf.ProtoWriter.WriteInt32(111, dest);
                break;
            case 112:
                ProtoBuf.ProtoWriter.WriteInt32(112, dest);
                break;
            case 113:
                ProtoBuf.ProtoWriter.WriteInt32(113, dest);
                break;
            case 114:
                ProtoBuf.ProtoWriter.WriteInt32(114, dest);
                break;
            case 115:
                ProtoBuf.ProtoWriter.WriteInt32(115, dest);
                break;
            case 116:
                ProtoBuf.ProtoWriter.WriteInt32(116, dest);
                break;
            case 117:
                ProtoBuf.ProtoWriter.WriteInt32(117, dest);
                break;
            case 118:
                ProtoBuf.ProtoWriter.WriteInt32(118, dest);
                break;
            case 119:
                ProtoBuf.ProtoWriter.WriteInt32(119, dest);
                break;
            case 120:
                ProtoBuf.ProtoWriter.WriteInt32(120, dest);
                break;
            case 121:
                ProtoBuf.ProtoWriter.WriteInt32(121, dest);
                break;
            case 122:
                ProtoBuf.ProtoWriter.WriteInt32(122, dest);
                break;
            case 123:
                ProtoBuf.ProtoWriter.WriteInt32(123, dest);
                break;
            case 124:
                ProtoBuf.ProtoWriter.WriteInt32(124, dest);
                break;
            case 125:
                ProtoBuf.ProtoWriter.WriteInt32(125, dest);
                break;
            case 126:
                ProtoBuf.ProtoWriter.WriteInt32(126, dest);
                break;
            // 127 is the largest value that fits in one varint byte, so this code is sent as 08
            // 7F, the same length as code 0.
            case 127:
                ProtoBuf.ProtoWriter.WriteInt32(127, dest);
                break;
            // From 128 on, the varint needs a continuation byte. 128 is written as 80, which is
            // its low seven bits with the high bit set, followed by 01 for 128 >> 7 = 1, so the
            // field is 08 80 01.
            case 128:
                ProtoBuf.ProtoWriter.WriteInt32(128, dest);
                break;
            case 129:
                ProtoBuf.ProtoWriter.WriteInt32(129, dest);
                break;
            case 130:
                ProtoBuf.ProtoWriter.WriteInt32(130, dest);
                break;
            case 131:
                ProtoBuf.ProtoWriter.WriteInt32(131, dest);
                break;
            case 132:
                ProtoBuf.ProtoWriter.WriteInt32(132, dest);
                break;
            case 133:
                ProtoBuf.ProtoWriter.WriteInt32(133, dest);
                break;
            case 134:
                ProtoBuf.ProtoWriter.WriteInt32(134, dest);
                break;
            case 135:
                ProtoBuf.ProtoWriter.WriteInt32(135, dest);
                break;
            case 136:
                ProtoBuf.ProtoWriter.WriteInt32(136, dest);
                break;
            case 137:
                ProtoBuf.ProtoWriter.WriteInt32(137, dest);
                break;
            case 138:
                ProtoBuf.ProtoWriter.WriteInt32(138, dest);
                break;
            case 139:
                ProtoBuf.ProtoWriter.WriteInt32(139, dest);
                break;
            case 140:
                ProtoBuf.ProtoWriter.WriteInt32(140, dest);
                break;
            case 141:
                ProtoBuf.ProtoWriter.WriteInt32(141, dest);
                break;
            case 142:
                ProtoBuf.ProtoWriter.WriteInt32(142, dest);
                break;
            case 143:
                ProtoBuf.ProtoWriter.WriteInt32(143, dest);
                break;
            case 144:
                ProtoBuf.ProtoWriter.WriteInt32(144, dest);
                break;
            case 145:
                ProtoBuf.ProtoWriter.WriteInt32(145, dest);
                break;
            case 146:
                ProtoBuf.ProtoWriter.WriteInt32(146, dest);
                break;
            case 147:
                ProtoBuf.ProtoWriter.WriteInt32(147, dest);
                break;
            case 148:
                ProtoBuf.ProtoWriter.WriteInt32(148, dest);
                break;
            case 149:
                ProtoBuf.ProtoWriter.WriteInt32(149, dest);
                break;
            // 150 in hex is 0x96. Its low seven bits are 0x16, and with the continuation bit set
            // they form 0x96. Since 150 >> 7 = 1, the field is 08 96 01.
            case 150:
                ProtoBuf.ProtoWriter.WriteInt32(150, dest);
                break;
            case 151:
                ProtoBuf.ProtoWriter.WriteInt32(151, dest);
                break;
            case 152:
                ProtoBuf.ProtoWriter.WriteInt32(152, dest);
                break;
            case 153:
                ProtoBuf.ProtoWriter.WriteInt32(153, dest);
                break;
            case 154:
                ProtoBuf.ProtoWriter.WriteInt32(154, dest);
                break;
            case 155:
                ProtoBuf.ProtoWriter.WriteInt32(155, dest);
                break;
            case 156:
                ProtoBuf.ProtoWriter.WriteInt32(156, dest);
                break;
            case 157:
                ProtoBuf.ProtoWriter.WriteInt32(157, dest);
                break;
            case 158:
                ProtoBuf.ProtoWriter.WriteInt32(158, dest);
                break;
            case 159:
                ProtoBuf.ProtoWriter.WriteInt32(159, dest);
                break;
            case 160:
                ProtoBuf.ProtoWriter.WriteInt32(160, dest);
                break;
            case 161:
                ProtoBuf.ProtoWriter.WriteInt32(161, dest);
                break;
            // 162 is the highest accepted code and is sent as 08 A2 01. Accepting a code 163 would
            // take a new case after this one, because the default branch rejects it.
            case 162:
                ProtoBuf.ProtoWriter.WriteInt32(162, dest);
                break;
            // 163, one past the last label, ends here, and so does -2. By this point the field 1
            // header 0x08 has already been appended to dest without a value behind it. A caller
            // that catches the exception must discard the output rather than continue the message.
            default:
                // Any value outside -1..162 ends here, including an undefined value cast into
                // Net.ErrorCode. The whole write then stops with an exception, and fields 2 and 3
                // are never written.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value1);
                // C# requires every switch section to end with a jump statement, so this break is
                // needed for the code to compile, whatever ThrowEnumException does when called.
                break;
        }

        // The card is read once into a local, so the null test and the write below use the same
        // reference.
        Net.CardFull cardfull1 = instance.cardfull;
        // A null card leaves out field 2 entirely. The reader then sees no card at all, not an
        // empty one.
        if (cardfull1 != null)
        {
            // A nested message uses the length-delimited wire type. Its length prefix is settled
            // when the sub-item ends.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // Every StartSubItem must be matched by EndSubItem with this same token, and nothing
            // else may be written to dest between them. Otherwise the length prefix covers the
            // wrong bytes.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)cardfull1, dest);
            // Calls the Write overload for Net.CardFull, which writes the card's own fields inside
            // the sub-item opened above.
            Write(cardfull1, dest);
            // The token from StartSubItem is handed back here so the writer can settle the nested
            // length. For example, if the card's own fields total 10 bytes, field 2 goes out as 12
            // 0A followed by those 10 bytes, where 0x12 is field 2 with wire type 2. This call
            // must come before field 3 is written, or the money bytes would be counted inside the
            // card.
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Money is a 64-bit signed value and is written as a plain varint, not zigzag-encoded. A
        // negative amount therefore always costs ten bytes.
        long num = instance.money;
        // Zero money is omitted. A reader that defaults missing fields to 0 cannot tell "no money
        // sent" apart from "money is 0", so zero must not be given a separate meaning.
        if (num != 0L)
        {
            // Header 0x18 is field number 3 shifted left three bits with wire type 0. It is
            // written only inside the nonzero branch, so a zero amount leaves no bytes at all for
            // field 3, not even a header.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            // WriteInt64 emits the whole 64-bit value as a varint. For example, 300 becomes AC 02,
            // so the complete field is 18 AC 02. An amount of -1 becomes nine FF bytes followed by
            // 01, which makes the field eleven bytes including its header.
            ProtoBuf.ProtoWriter.WriteInt64(num, dest);
        }
    }
}
