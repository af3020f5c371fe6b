public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one reply message as a single varint field. The cases form a closed list of accepted
    /// codes: a code added to the enum needs a matching case here, or every reply carrying it
    /// throws at the default branch.
    /// </summary>
    private static void Write(Net.S2C_GmCommand obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted: a derived object is rejected rather than written as its
        // base, because this writer knows only the base's fields and would silently drop the rest
        // of a subtype's data.
        if (obj.GetType() != typeof(Net.S2C_GmCommand))
        {
            // Both the expected type and the actual runtime type are passed, so the raised error
            // can name the mismatch. A null obj never gets this far, because the GetType call in
            // the condition above already throws NullReferenceException before any byte is
            // written.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GmCommand), obj.GetType());
        }

        // The error code is field 1 and is always written, even when it is 0, since no default
        // value is skipped before the header.
        Net.ErrorCode Val0 = obj.errorCode;
        {
            // The header is written before the value is checked, so an unknown code throws after
            // field 1's header is already in the output; the writer is left holding a partial
            // field and its buffer should not be sent.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // The switch works on this local copy of the enum, which is a value type. The field is
            // therefore read from obj once, and the header and the value that follows it come from
            // the same reading.
            Net.ErrorCode Val1 = Val0;
            // Each case writes its own number unchanged, so the wire value equals the enum's
            // integer value; for example a code of 7 goes out as the single varint byte 0x07 after
            // the header.
            switch (Val1)
            {
                // The value -1 is written with WriteInt32, which encodes a negative number as a
                // ten-byte varint rather than as a zigzag value, so a reader must decode this
                // field as a plain int32 to get -1 back.
                case (Net.ErrorCode)(-1):
                    // The header byte is 0x08, which is field number 1 shifted left by three bits
                    // and combined with wire type 0. With that header, this case produces eleven
                    // bytes in all: 0x08, then nine bytes of 0xFF, then 0x01.
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    // Every section ends in break because C# forbids falling through from one case
                    // label into the next. Dropping a break is a compile error, not a silent merge
                    // of two codes into one write.
                    break;
                // Codes from 0 to 127 fit in one varint byte; from 128 to 162 they take two, so
                // for example 130 is written as the bytes 0x82 0x01.
                case (Net.ErrorCode)0:
                    // Zero has its own case, so it passes the closed list instead of reaching the
                    // default branch. The whole field for code 0 is then the two bytes 0x08 0x00.
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    // After break, control leaves the switch and the method returns with nothing
                    // more written. Field 1 is therefore the entire body this method produces for
                    // a reply.
                    break;
                // The labels are raw integers cast to the enum, not member names. Renaming an enum
                // member leaves this method unchanged, while giving a member a new numeric value
                // moves it to a different case or to the default branch.
                case (Net.ErrorCode)1:
                    // For code 1 the output is the header 0x08 followed by 0x01, two bytes in all.
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                // Each label value may appear only once, because C# rejects two case labels with
                // the same constant. A duplicate added by hand fails to build rather than
                // shadowing an earlier case.
                case (Net.ErrorCode)2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                // The argument passed to WriteInt32 is a literal that matches its label, and the
                // wire carries that literal, not the value read from the field. If a label and its
                // literal were edited apart, a code 3 reply would go out under the other number.
                case (Net.ErrorCode)3:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                // The switch matches by value, so the ascending order of the sections has no
                // effect on which one runs. Any code is found wherever its case sits in the list.
                case (Net.ErrorCode)4:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case (Net.ErrorCode)5:
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case (Net.ErrorCode)6:
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case (Net.ErrorCode)7:
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case (Net.ErrorCode)8:
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                case (Net.ErrorCode)9:
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case (Net.ErrorCode)10:
                    ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case (Net.ErrorCode)11:
                    ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case (Net.ErrorCode)12:
                    ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case (Net.ErrorCode)13:
                    ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                case (Net.ErrorCode)14:
                    ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                case (Net.ErrorCode)15:
                    ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                case (Net.ErrorCode)16:
                    ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                case (Net.ErrorCode)17:
                    ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                case (Net.ErrorCode)18:
                    ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                case (Net.ErrorCode)19:
                    ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                // For single-byte codes the varint byte is the number itself, so code 20 sends
                // 0x08 0x14, twenty being 0x14 in hexadecimal.
                case (Net.ErrorCode)20:
                    ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case (Net.ErrorCode)21:
                    ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                case (Net.ErrorCode)22:
                    ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                case (Net.ErrorCode)23:
                    ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                    break;
                case (Net.ErrorCode)24:
                    ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                    break;
                case (Net.ErrorCode)25:
                    ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                    break;
                case (Net.ErrorCode)26:
                    ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                    break;
                case (Net.ErrorCode)27:
                    ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                    break;
                case (Net.ErrorCode)28:
                    ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                    break;
                case (Net.ErrorCode)29:
                    ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                    break;
                case (Net.ErrorCode)30:
                    ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                    break;
                case (Net.ErrorCode)31:
                    ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                    break;
                case (Net.ErrorCode)32:
                    ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                    break;
                case (Net.ErrorCode)33:
                    ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                    break;
                case (Net.ErrorCode)34:
                    ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                    break;
                case (Net.ErrorCode)35:
                    ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                    break;
                case (Net.ErrorCode)36:
                    ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                    break;
                case (Net.ErrorCode)37:
                    ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                    break;
                case (Net.ErrorCode)38:
                    ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                    break;
                case (Net.ErrorCode)39:
                    ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                    break;
                case (Net.ErrorCode)40:
                    ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                    break;
                case (Net.ErrorCode)41:
                    ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                    break;
                // Since the written integer equals the label, a receiver decoding 42 maps it back
                // to whichever enum member has the number 42 on its side. Both sides must agree on
                // that numbering for a code to keep its meaning.
                case (Net.ErrorCode)42:
                    ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                    break;
                case (Net.ErrorCode)43:
                    ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                    break;
                case (Net.ErrorCode)44:
                    ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                    break;
                case (Net.ErrorCode)45:
                    ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                    break;
                case (Net.ErrorCode)46:
                    ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                    break;
                case (Net.ErrorCode)47:
                    ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                    break;
                case (Net.ErrorCode)48:
                    ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                    break;
                case (Net.ErrorCode)49:
                    ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                    break;
                case (Net.ErrorCode)50:
                    ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                case (Net.ErrorCode)51:
                    ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                    break;
                case (Net.ErrorCode)52:
                    ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                    break;
                // The same WriteInt32 call serves every case, and no case uses a zigzag or
                // fixed-width writer. A receiver reading field 1 as a plain int32 therefore gets
                // the exact number back for every code from 0 to 162.
                case (Net.ErrorCode)53:
                    ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                    break;
                case (Net.ErrorCode)54:
                    ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                    break;
                case (Net.ErrorCode)55:
                    ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                    break;
                case (Net.ErrorCode)56:
                    ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                    break;
                case (Net.ErrorCode)57:
                    ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                    break;
                case (Net.ErrorCode)58:
                    ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                    break;
                case (Net.ErrorCode)59:
                    ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                    break;
                case (Net.ErrorCode)60:
                    ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                    break;
                case (Net.ErrorCode)61:
                    ProtoBuf.ProtoWriter.WriteInt32(61, writer);
                    break;
                case (Net.ErrorCode)62:
                    ProtoBuf.ProtoWriter.WriteInt32(62, writer);
                    break;
                case (Net.ErrorCode)63:
                    ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                    break;
                // Code 64 is 0x40, still below the continuation bit 0x80, so it goes out as the
                // single byte 0x40 after the header.
                case (Net.ErrorCode)64:
                    ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                    break;
                case (Net.ErrorCode)65:
                    ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                    break;
                case (Net.ErrorCode)66:
                    ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                    break;
                case (Net.ErrorCode)67:
                    ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                    break;
                case (Net.ErrorCode)68:
                    ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                    break;
                case (Net.ErrorCode)69:
                    ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                    break;
                case (Net.ErrorCode)70:
                    ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                    break;
                case (Net.ErrorCode)71:
                    ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                    break;
                case (Net.ErrorCode)72:
                    ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                    break;
                case (Net.ErrorCode)73:
                    ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                    break;
                case (Net.ErrorCode)74:
                    ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                    break;
                case (Net.ErrorCode)75:
                    ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                    break;
                case (Net.ErrorCode)76:
                    ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                    break;
                case (Net.ErrorCode)77:
                    ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                    break;
                case (Net.ErrorCode)78:
                    ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                    break;
                case (Net.ErrorCode)79:
                    ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                    break;
                case (Net.ErrorCode)80:
                    ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                    break;
                case (Net.ErrorCode)81:
                    ProtoBuf.ProtoWriter.WriteInt32(81, writer);
                    break;
                case (Net.ErrorCode)82:
                    ProtoBuf.ProtoWriter.WriteInt32(82, writer);
                    break;
                case (Net.ErrorCode)83:
                    ProtoBuf.ProtoWriter.WriteInt32(83, writer);
                    break;
                case (Net.ErrorCode)84:
                    ProtoBuf.ProtoWriter.WriteInt32(84, writer);
                    break;
                case (Net.ErrorCode)85:
                    ProtoBuf.ProtoWriter.WriteInt32(85, writer);
                    break;
                case (Net.ErrorCode)86:
                    ProtoBuf.ProtoWriter.WriteInt32(86, writer);
                    break;
                case (Net.ErrorCode)87:
                    ProtoBuf.ProtoWriter.WriteInt32(87, writer);
                    break;
                case (Net.ErrorCode)88:
                    ProtoBuf.ProtoWriter.WriteInt32(88, writer);
                    break;
                case (Net.ErrorCode)89:
                    ProtoBuf.ProtoWriter.WriteInt32(89, writer);
                    break;
                case (Net.ErrorCode)90:
                    ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                    break;
                case (Net.ErrorCode)91:
                    ProtoBuf.ProtoWriter.WriteInt32(91, writer);
                    break;
                case (Net.ErrorCode)92:
                    ProtoBuf.ProtoWriter.WriteInt32(92, writer);
                    break;
                case (Net.ErrorCode)93:
                    ProtoBuf.ProtoWriter.WriteInt32(93, writer);
                    break;
                case (Net.ErrorCode)94:
                    ProtoBuf.ProtoWriter.WriteInt32(94, writer);
                    break;
                case (Net.ErrorCode)95:
                    ProtoBuf.ProtoWriter.WriteInt32(95, writer);
                    break;
                case (Net.ErrorCode)96:
                    ProtoBuf.ProtoWriter.WriteInt32(96, writer);
                    break;
                case (Net.ErrorCode)97:
                    ProtoBuf.ProtoWriter.WriteInt32(97, writer);
                    break;
                case (Net.ErrorCode)98:
                    ProtoBuf.ProtoWriter.WriteInt32(98, writer);
                    break;
                case (Net.ErrorCode)99:
                    ProtoBuf.ProtoWriter.WriteInt32(99, writer);
                    break;
                // Code 100 is the two-byte field 0x08 0x64. The field's size grows only with the
                // value, never with the number of cases listed here.
                case (Net.ErrorCode)100:
                    ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                    break;
                case (Net.ErrorCode)101:
                    ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                    break;
                case (Net.ErrorCode)102:
                    ProtoBuf.ProtoWriter.WriteInt32(102, writer);
                    break;
                case (Net.ErrorCode)103:
                    ProtoBuf.ProtoWriter.WriteInt32(103, writer);
                    break;
                case (Net.ErrorCode)104:
                    ProtoBuf.ProtoWriter.WriteInt32(104, writer);
                    break;
                case (Net.ErrorCode)105:
                    ProtoBuf.ProtoWriter.WriteInt32(105, writer);
                    break;
                case (Net.ErrorCode)106:
                    ProtoBuf.ProtoWriter.WriteInt32(106, writer);
                    break;
                case (Net.ErrorCode)107:
                    ProtoBuf.ProtoWriter.WriteInt32(107, writer);
                    break;
                case (Net.ErrorCode)108:
                    ProtoBuf.ProtoWriter.WriteInt32(108, writer);
                    break;
                case (Net.ErrorCode)109:
                    ProtoBuf.ProtoWriter.WriteInt32(109, writer);
                    break;
                case (Net.ErrorCode)110:
                    ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                    break;
                case (Net.ErrorCode)111:
                    ProtoBuf.ProtoWriter.WriteInt32(111, writer);
                    break;
                case (Net.ErrorCode)112:
                    ProtoBuf.ProtoWriter.WriteInt32(112, writer);
                    break;
                case (Net.ErrorCode)113:
                    ProtoBuf.ProtoWriter.WriteInt32(113, writer);
                    break;
                case (Net.ErrorCode)114:
                    ProtoBuf.ProtoWriter.WriteInt32(114, writer);
                    break;
                case (Net.ErrorCode)115:
                    ProtoBuf.ProtoWriter.WriteInt32(115, writer);
                    break;
                case (Net.ErrorCode)116:
                    ProtoBuf.ProtoWriter.WriteInt32(116, writer);
                    break;
                case (Net.ErrorCode)117:
                    ProtoBuf.ProtoWriter.WriteInt32(117, writer);
                    break;
                case (Net.ErrorCode)118:
                    ProtoBuf.ProtoWriter.WriteInt32(118, writer);
                    break;
                case (Net.ErrorCode)119:
                    ProtoBuf.ProtoWriter.WriteInt32(119, writer);
                    break;
                case (Net.ErrorCode)120:
                    ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                    break;
                case (Net.ErrorCode)121:
                    ProtoBuf.ProtoWriter.WriteInt32(121, writer);
                    break;
                case (Net.ErrorCode)122:
                    ProtoBuf.ProtoWriter.WriteInt32(122, writer);
                    break;
                case (Net.ErrorCode)123:
                    ProtoBuf.ProtoWriter.WriteInt32(123, writer);
                    break;
                case (Net.ErrorCode)124:
                    ProtoBuf.ProtoWriter.WriteInt32(124, writer);
                    break;
                case (Net.ErrorCode)125:
                    ProtoBuf.ProtoWriter.WriteInt32(125, writer);
                    break;
                case (Net.ErrorCode)126:
                    ProtoBuf.ProtoWriter.WriteInt32(126, writer);
                    break;
                // 127 is the largest code that fits in one varint byte. 0x7F fills all seven
                // payload bits with the continuation bit clear, so the field is 0x08 0x7F.
                case (Net.ErrorCode)127:
                    ProtoBuf.ProtoWriter.WriteInt32(127, writer);
                    break;
                // 128 is the first two-byte code. Its low seven bits are 0, sent as 0x80 with the
                // continuation bit set, and the remaining 128 / 128 = 1 follows as 0x01, giving
                // 0x08 0x80 0x01.
                case (Net.ErrorCode)128:
                    ProtoBuf.ProtoWriter.WriteInt32(128, writer);
                    break;
                // Every code from 128 to 162 has 0x01 as its second byte, since each is below 256,
                // which is 2 times 128. Only the first byte changes, running from 0x80 for 128 up
                // to 0xA2 for 162; for example, 129 is 0x81 0x01.
                case (Net.ErrorCode)129:
                    ProtoBuf.ProtoWriter.WriteInt32(129, writer);
                    break;
                case (Net.ErrorCode)130:
                    ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                    break;
                case (Net.ErrorCode)131:
                    ProtoBuf.ProtoWriter.WriteInt32(131, writer);
                    break;
                case (Net.ErrorCode)132:
                    ProtoBuf.ProtoWriter.WriteInt32(132, writer);
                    break;
                case (Net.ErrorCode)133:
                    ProtoBuf.ProtoWriter.WriteInt32(133, writer);
                    break;
                case (Net.ErrorCode)134:
                    ProtoBuf.ProtoWriter.WriteInt32(134, writer);
                    break;
                case (Net.ErrorCode)135:
                    ProtoBuf.ProtoWriter.WriteInt32(135, writer);
                    break;
                case (Net.ErrorCode)136:
                    ProtoBuf.ProtoWriter.WriteInt32(136, writer);
                    break;
                case (Net.ErrorCode)137:
                    ProtoBuf.ProtoWriter.WriteInt32(137, writer);
                    break;
                case (Net.ErrorCode)138:
                    ProtoBuf.ProtoWriter.WriteInt32(138, writer);
                    break;
                case (Net.ErrorCode)139:
                    ProtoBuf.ProtoWriter.WriteInt32(139, writer);
                    break;
                case (Net.ErrorCode)140:
                    ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                    break;
                case (Net.ErrorCode)141:
                    ProtoBuf.ProtoWriter.WriteInt32(141, writer);
                    break;
                case (Net.ErrorCode)142:
                    ProtoBuf.ProtoWriter.WriteInt32(142, writer);
                    break;
                case (Net.ErrorCode)143:
                    ProtoBuf.ProtoWriter.WriteInt32(143, writer);
                    break;
                case (Net.ErrorCode)144:
                    ProtoBuf.ProtoWriter.WriteInt32(144, writer);
                    break;
                case (Net.ErrorCode)145:
                    ProtoBuf.ProtoWriter.WriteInt32(145, writer);
                    break;
                case (Net.ErrorCode)146:
                    ProtoBuf.ProtoWriter.WriteInt32(146, writer);
                    break;
                case (Net.ErrorCode)147:
                    ProtoBuf.ProtoWriter.WriteInt32(147, writer);
                    break;
                case (Net.ErrorCode)148:
                    ProtoBuf.ProtoWriter.WriteInt32(148, writer);
                    break;
                case (Net.ErrorCode)149:
                    ProtoBuf.ProtoWriter.WriteInt32(149, writer);
                    break;
                // Worked trace for 150: 150 mod 128 is 22, or 0x16, which is sent with the
                // continuation bit as 0x96. Then 150 / 128 = 1 follows as 0x01, so the field reads
                // 0x08 0x96 0x01.
                case (Net.ErrorCode)150:
                    ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                    break;
                case (Net.ErrorCode)151:
                    ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                    break;
                case (Net.ErrorCode)152:
                    ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                    break;
                case (Net.ErrorCode)153:
                    ProtoBuf.ProtoWriter.WriteInt32(153, writer);
                    break;
                case (Net.ErrorCode)154:
                    ProtoBuf.ProtoWriter.WriteInt32(154, writer);
                    break;
                case (Net.ErrorCode)155:
                    ProtoBuf.ProtoWriter.WriteInt32(155, writer);
                    break;
                case (Net.ErrorCode)156:
                    ProtoBuf.ProtoWriter.WriteInt32(156, writer);
                    break;
                case (Net.ErrorCode)157:
                    ProtoBuf.ProtoWriter.WriteInt32(157, writer);
                    break;
                case (Net.ErrorCode)158:
                    ProtoBuf.ProtoWriter.WriteInt32(158, writer);
                    break;
                case (Net.ErrorCode)159:
                    ProtoBuf.ProtoWriter.WriteInt32(159, writer);
                    break;
                case (Net.ErrorCode)160:
                    ProtoBuf.ProtoWriter.WriteInt32(160, writer);
                    break;
                case (Net.ErrorCode)161:
                    ProtoBuf.ProtoWriter.WriteInt32(161, writer);
                    break;
                // 162 is the highest accepted code. 162 mod 128 is 34, or 0x22, sent as 0xA2 and
                // followed by 0x01, so the longest field for a non-negative code is the three
                // bytes 0x08 0xA2 0x01.
                case (Net.ErrorCode)162:
                    ProtoBuf.ProtoWriter.WriteInt32(162, writer);
                    break;
                // This label catches both integers cast to the enum that match no case and any
                // member whose number lies outside the listed range. No value bytes are written
                // for such a code before the exception path runs.
                default:
                    // Any value outside -1 through 162, which a cast to the enum allows, throws
                    // here instead of reaching the wire, so a receiver only ever sees codes from
                    // that range.
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, Val1);
                    // The compiler cannot tell that the call above ends the method, so this break
                    // is still required to close the section under the no-fall-through rule.
                    break;
            }
        }
    }
}
