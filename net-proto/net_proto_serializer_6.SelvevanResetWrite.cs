public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one S2C_SelvevanReset message into dest as protobuf fields written in ascending
    /// order: field 1 holds errorCode as a varint, field 2 holds cardfull as a length-delimited
    /// nested message and is written only when it is not null, field 3 holds stone as a 32-bit
    /// varint, and field 4 holds money as a 64-bit varint. The method returns nothing. It either
    /// leaves all fields in dest or throws partway through, in which case the bytes written so far
    /// stay in dest.
    /// </summary>
    static void Write(global::Net.S2C_SelvevanReset instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The check uses exact type equality, not an is-test. A derived instance would otherwise
        // be written with only these four fields and lose whatever it adds, so
        // ThrowUnexpectedSubtype throws before any byte reaches dest. A null instance never gets
        // this far, because the GetType call itself throws a NullReferenceException first.
        if(instance.GetType() != typeof(global::Net.S2C_SelvevanReset)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.S2C_SelvevanReset), instance.GetType());
        // The enum is read into a local once, so the switch tests and the default branch's
        // exception report the same value.
        global::Net.ErrorCode errorCode = instance.errorCode;
        // The tag for field 1 goes out before the value is checked, so the field is always present
        // on the wire, even for 0. If the switch then rejects the value, this tag is already in
        // dest with no value after it.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Each accepted case writes the same integer it matched, so the enum's numeric value
        // passes through unchanged. The accepted set is the contiguous range -1 through 162, which
        // is 164 values. Any other number cast into ErrorCode, such as -2 or 163, falls to the
        // default branch and throws.
        switch (errorCode)
        {
            // -1 is the only negative value accepted. WriteInt32 sign-extends a negative int to 64
            // bits before varint encoding, so -1 takes ten bytes on the wire, while every value
            // from 0 to 127 takes one.
            case (global::Net.ErrorCode)(-1):
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            // Zero is written explicitly rather than skipped as a default. A reader therefore
            // always finds field 1 and never has to infer a missing error code.
            case (global::Net.ErrorCode)0:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            // Every case follows the same pattern. When a value is added to the accepted range, it
            // needs its own case here, or it lands in the default branch and throws.
            case (global::Net.ErrorCode)1:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case (global::Net.ErrorCode)2:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case (global::Net.ErrorCode)3:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case (global::Net.ErrorCode)4:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case (global::Net.ErrorCode)5:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case (global::Net.ErrorCode)6:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case (global::Net.ErrorCode)7:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case (global::Net.ErrorCode)8:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case (global::Net.ErrorCode)9:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case (global::Net.ErrorCode)10:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case (global::Net.ErrorCode)11:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            case (global::Net.ErrorCode)12:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                break;
            case (global::Net.ErrorCode)13:
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                break;
            case (global::Net.ErrorCode)14:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                break;
            case (global::Net.ErrorCode)15:
                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                break;
            case (global::Net.ErrorCode)16:
                global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                break;
            case (global::Net.ErrorCode)17:
                global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                break;
            case (global::Net.ErrorCode)18:
                global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                break;
            case (global::Net.ErrorCode)19:
                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                break;
            case (global::Net.ErrorCode)20:
                global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                break;
            case (global::Net.ErrorCode)21:
                global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                break;
            case (global::Net.ErrorCode)22:
                global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                break;
            case (global::Net.ErrorCode)23:
                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                break;
            case (global::Net.ErrorCode)24:
                global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                break;
            case (global::Net.ErrorCode)25:
                global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                break;
            case (global::Net.ErrorCode)26:
                global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                break;
            case (global::Net.ErrorCode)27:
                global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                break;
            case (global::Net.ErrorCode)28:
                global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
                break;
            case (global::Net.ErrorCode)29:
                global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
                break;
            case (global::Net.ErrorCode)30:
                global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
                break;
            case (global::Net.ErrorCode)31:
                global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
                break;
            case (global::Net.ErrorCode)32:
                global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                break;
            case (global::Net.ErrorCode)33:
                global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
                break;
            case (global::Net.ErrorCode)34:
                global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
                break;
            case (global::Net.ErrorCode)35:
                global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
                break;
            case (global::Net.ErrorCode)36:
                global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
                break;
            case (global::Net.ErrorCode)37:
                global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
                break;
            case (global::Net.ErrorCode)38:
                global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
                break;
            case (global::Net.ErrorCode)39:
                global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
                break;
            case (global::Net.ErrorCode)40:
                global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                break;
            case (global::Net.ErrorCode)41:
                global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                break;
            case (global::Net.ErrorCode)42:
                global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                break;
            case (global::Net.ErrorCode)43:
                global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                break;
            case (global::Net.ErrorCode)44:
                global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                break;
            case (global::Net.ErrorCode)45:
                global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                break;
            case (global::Net.ErrorCode)46:
                global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
                break;
            case (global::Net.ErrorCode)47:
                global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
                break;
            case (global::Net.ErrorCode)48:
                global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
                break;
            case (global::Net.ErrorCode)49:
                global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
                break;
            case (global::Net.ErrorCode)50:
                global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                break;
            case (global::Net.ErrorCode)51:
                global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                break;
            case (global::Net.ErrorCode)52:
                global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                break;
            case (global::Net.ErrorCode)53:
                global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                break;
            case (global::Net.ErrorCode)54:
                global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                break;
            case (global::Net.ErrorCode)55:
                global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                break;
            case (global::Net.ErrorCode)56:
                global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
                break;
            case (global::Net.ErrorCode)57:
                global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
                break;
            case (global::Net.ErrorCode)58:
                global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
                break;
            case (global::Net.ErrorCode)59:
                global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
                break;
            case (global::Net.ErrorCode)60:
                global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
                break;
            case (global::Net.ErrorCode)61:
                global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
                break;
            case (global::Net.ErrorCode)62:
                global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
                break;
            case (global::Net.ErrorCode)63:
                global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
                break;
            case (global::Net.ErrorCode)64:
                global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
                break;
            case (global::Net.ErrorCode)65:
                global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
                break;
            case (global::Net.ErrorCode)66:
                global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
                break;
            case (global::Net.ErrorCode)67:
                global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
                break;
            case (global::Net.ErrorCode)68:
                global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
                break;
            case (global::Net.ErrorCode)69:
                global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
                break;
            case (global::Net.ErrorCode)70:
                global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
                break;
            case (global::Net.ErrorCode)71:
                global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
                break;
            case (global::Net.ErrorCode)72:
                global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
                break;
            case (global::Net.ErrorCode)73:
                global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
                break;
            case (global::Net.ErrorCode)74:
                global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
                break;
            case (global::Net.ErrorCode)75:
                global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
                break;
            case (global::Net.ErrorCode)76:
                global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
                break;
            case (global::Net.ErrorCode)77:
                global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
                break;
            case (global::Net.ErrorCode)78:
                global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
                break;
            case (global::Net.ErrorCode)79:
                global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
                break;
            case (global::Net.ErrorCode)80:
                global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
                break;
            case (global::Net.ErrorCode)81:
                global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
                break;
            case (global::Net.ErrorCode)82:
                global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
                break;
            case (global::Net.ErrorCode)83:
                global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
                break;
            case (global::Net.ErrorCode)84:
                global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
                break;
            case (global::Net.ErrorCode)85:
                global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
                break;
            case (global::Net.ErrorCode)86:
                global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
                break;
            case (global::Net.ErrorCode)87:
                global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
                break;
            case (global::Net.ErrorCode)88:
                global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
                break;
            case (global::Net.ErrorCode)89:
                global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
                break;
            case (global::Net.ErrorCode)90:
                global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
                break;
            case (global::Net.ErrorCode)91:
                global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
                break;
            case (global::Net.ErrorCode)92:
                global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
                break;
            case (global::Net.ErrorCode)93:
                global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
                break;
            case (global::Net.ErrorCode)94:
                global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
                break;
            case (global::Net.ErrorCode)95:
                global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
                break;
            case (global::Net.ErrorCode)96:
                global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
                break;
            case (global::Net.ErrorCode)97:
                global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
                break;
            case (global::Net.ErrorCode)98:
                global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
                break;
            case (global::Net.ErrorCode)99:
                global::ProtoBuf.ProtoWriter.WriteInt32(99, dest);
                break;
            case (global::Net.ErrorCode)100:
                global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
                break;
            case (global::Net.ErrorCode)101:
                global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
                break;
            case (global::Net.ErrorCode)102:
                global::ProtoBuf.ProtoWriter.WriteInt32(102, dest);
                break;
            case (global::Net.ErrorCode)103:
                global::ProtoBuf.ProtoWriter.WriteInt32(103, dest);
                break;
            case (global::Net.ErrorCode)104:
                global::ProtoBuf.ProtoWriter.WriteInt32(104, dest);
                break;
            case (global::Net.ErrorCode)105:
                global::ProtoBuf.ProtoWriter.WriteInt32(105, dest);
                break;
            case (global::Net.ErrorCode)106:
                global::ProtoBuf.ProtoWriter.WriteInt32(106, dest);
                break;
            case (global::Net.ErrorCode)107:
                global::ProtoBuf.ProtoWriter.WriteInt32(107, dest);
                break;
            case (global::Net.ErrorCode)108:
                global::ProtoBuf.ProtoWriter.WriteInt32(108, dest);
                break;
            case (global::Net.ErrorCode)109:
                global::ProtoBuf.ProtoWriter.WriteInt32(109, dest);
                break;
            case (global::Net.ErrorCode)110:
                global::ProtoBuf.ProtoWriter.WriteInt32(110, dest);
                break;
            case (global::Net.ErrorCode)111:
                global::ProtoBuf.ProtoWriter.WriteInt32(111, dest);
                break;
            case (global::Net.ErrorCode)112:
                global::ProtoBuf.ProtoWriter.WriteInt32(112, dest);
                break;
            case (global::Net.ErrorCode)113:
                global::ProtoBuf.ProtoWriter.WriteInt32(113, dest);
                break;
            case (global::Net.ErrorCode)114:
                global::ProtoBuf.ProtoWriter.WriteInt32(114, dest);
                break;
            case (global::Net.ErrorCode)115:
                global::ProtoBuf.ProtoWriter.WriteInt32(115, dest);
                break;
            case (global::Net.ErrorCode)116:
                global::ProtoBuf.ProtoWriter.WriteInt32(116, dest);
                break;
            case (global::Net.ErrorCode)117:
                global::ProtoBuf.ProtoWriter.WriteInt32(117, dest);
                break;
            case (global::Net.ErrorCode)118:
                global::ProtoBuf.ProtoWriter.WriteInt32(118, dest);
                break;
            case (global::Net.ErrorCode)119:
                global::ProtoBuf.ProtoWriter.WriteInt32(119, dest);
                break;
            case (global::Net.ErrorCode)120:
                global::ProtoBuf.ProtoWriter.WriteInt32(120, dest);
                break;
            case (global::Net.ErrorCode)121:
                global::ProtoBuf.ProtoWriter.WriteInt32(121, dest);
                break;
            case (global::Net.ErrorCode)122:
                global::ProtoBuf.ProtoWriter.WriteInt32(122, dest);
                break;
            case (global::Net.ErrorCode)123:
                global::ProtoBuf.ProtoWriter.WriteInt32(123, dest);
                break;
            case (global::Net.ErrorCode)124:
                global::ProtoBuf.ProtoWriter.WriteInt32(124, dest);
                break;
            case (global::Net.ErrorCode)125:
                global::ProtoBuf.ProtoWriter.WriteInt32(125, dest);
                break;
            case (global::Net.ErrorCode)126:
                global::ProtoBuf.ProtoWriter.WriteInt32(126, dest);
                break;
            // 127 is the largest value that fits in one varint byte: its seven bits fit in the low
            // bits, and the high continuation bit stays clear.
            case (global::Net.ErrorCode)127:
                global::ProtoBuf.ProtoWriter.WriteInt32(127, dest);
                break;
            // From 128 on, the varint needs two bytes. 128 is written as 0x80 followed by 0x01:
            // the low seven bits are zero with the continuation bit set, and the remaining bit
            // value of 1 goes into the next byte.
            case (global::Net.ErrorCode)128:
                global::ProtoBuf.ProtoWriter.WriteInt32(128, dest);
                break;
            case (global::Net.ErrorCode)129:
                global::ProtoBuf.ProtoWriter.WriteInt32(129, dest);
                break;
            case (global::Net.ErrorCode)130:
                global::ProtoBuf.ProtoWriter.WriteInt32(130, dest);
                break;
            case (global::Net.ErrorCode)131:
                global::ProtoBuf.ProtoWriter.WriteInt32(131, dest);
                break;
            case (global::Net.ErrorCode)132:
                global::ProtoBuf.ProtoWriter.WriteInt32(132, dest);
                break;
            case (global::Net.ErrorCode)133:
                global::ProtoBuf.ProtoWriter.WriteInt32(133, dest);
                break;
            case (global::Net.ErrorCode)134:
                global::ProtoBuf.ProtoWriter.WriteInt32(134, dest);
                break;
            case (global::Net.ErrorCode)135:
                global::ProtoBuf.ProtoWriter.WriteInt32(135, dest);
                break;
            case (global::Net.ErrorCode)136:
                global::ProtoBuf.ProtoWriter.WriteInt32(136, dest);
                break;
            case (global::Net.ErrorCode)137:
                global::ProtoBuf.ProtoWriter.WriteInt32(137, dest);
                break;
            case (global::Net.ErrorCode)138:
                global::ProtoBuf.ProtoWriter.WriteInt32(138, dest);
                break;
            case (global::Net.ErrorCode)139:
                global::ProtoBuf.ProtoWriter.WriteInt32(139, dest);
                break;
            case (global::Net.ErrorCode)140:
                global::ProtoBuf.ProtoWriter.WriteInt32(140, dest);
                break;
            case (global::Net.ErrorCode)141:
                global::ProtoBuf.ProtoWriter.WriteInt32(141, dest);
                break;
            case (global::Net.ErrorCode)142:
                global::ProtoBuf.ProtoWriter.WriteInt32(142, dest);
                break;
            case (global::Net.ErrorCode)143:
                global::ProtoBuf.ProtoWriter.WriteInt32(143, dest);
                break;
            case (global::Net.ErrorCode)144:
                global::ProtoBuf.ProtoWriter.WriteInt32(144, dest);
                break;
            case (global::Net.ErrorCode)145:
                global::ProtoBuf.ProtoWriter.WriteInt32(145, dest);
                break;
            case (global::Net.ErrorCode)146:
                global::ProtoBuf.ProtoWriter.WriteInt32(146, dest);
                break;
            case (global::Net.ErrorCode)147:
                global::ProtoBuf.ProtoWriter.WriteInt32(147, dest);
                break;
            case (global::Net.ErrorCode)148:
                global::ProtoBuf.ProtoWriter.WriteInt32(148, dest);
                break;
            case (global::Net.ErrorCode)149:
                global::ProtoBuf.ProtoWriter.WriteInt32(149, dest);
                break;
            case (global::Net.ErrorCode)150:
                global::ProtoBuf.ProtoWriter.WriteInt32(150, dest);
                break;
            case (global::Net.ErrorCode)151:
                global::ProtoBuf.ProtoWriter.WriteInt32(151, dest);
                break;
            case (global::Net.ErrorCode)152:
                global::ProtoBuf.ProtoWriter.WriteInt32(152, dest);
                break;
            case (global::Net.ErrorCode)153:
                global::ProtoBuf.ProtoWriter.WriteInt32(153, dest);
                break;
            case (global::Net.ErrorCode)154:
                global::ProtoBuf.ProtoWriter.WriteInt32(154, dest);
                break;
            case (global::Net.ErrorCode)155:
                global::ProtoBuf.ProtoWriter.WriteInt32(155, dest);
                break;
            case (global::Net.ErrorCode)156:
                global::ProtoBuf.ProtoWriter.WriteInt32(156, dest);
                break;
            case (global::Net.ErrorCode)157:
                global::ProtoBuf.ProtoWriter.WriteInt32(157, dest);
                break;
            case (global::Net.ErrorCode)158:
                global::ProtoBuf.ProtoWriter.WriteInt32(158, dest);
                break;
            case (global::Net.ErrorCode)159:
                global::ProtoBuf.ProtoWriter.WriteInt32(159, dest);
                break;
            case (global::Net.ErrorCode)160:
                global::ProtoBuf.ProtoWriter.WriteInt32(160, dest);
                break;
            case (global::Net.ErrorCode)161:
                global::ProtoBuf.ProtoWriter.WriteInt32(161, dest);
                break;
            // 162 is the highest accepted value. Anything above it reaches the default branch,
            // even if ErrorCode declares it.
            case (global::Net.ErrorCode)162:
                global::ProtoBuf.ProtoWriter.WriteInt32(162, dest);
                break;
            // The default branch catches every value outside -1..162, including values that have
            // no named ErrorCode member.
            default:
                // ThrowEnumException throws, so no value follows the field-1 tag already in dest.
                // The break after it only satisfies the compiler. Callers should treat dest as
                // unusable once this throws.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, errorCode);
                break;
        }
        // The nested card is read once into a local, so the null test and the write below act on
        // the same object.
        global::Net.CardFull cardFull = instance.cardfull;
        // A null cardfull leaves field 2 out of the stream entirely; no tag and no empty
        // sub-message are written. A reader sees the field as absent, which differs from an empty
        // CardFull, because an empty one still gets a tag and a zero length.
        if (cardFull != null)
        {
            // WireType.String marks field 2 as length-delimited, the wire type protobuf uses for
            // nested messages as well as strings and bytes. A length prefix must follow, and
            // StartSubItem and EndSubItem handle it.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens a nested scope on dest and returns a token for it. The length of
            // the nested bytes is not known yet, so the writer tracks where the sub-item began
            // until EndSubItem closes it. Nested sub-items must close in reverse order of opening,
            // each with the token its own StartSubItem returned.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(cardFull, dest);
            // Overload resolution on the CardFull argument selects the Write overload for that
            // type, not this method, so this is not recursion on S2C_SelvevanReset. That overload
            // writes the card's own fields inside the scope opened above.
            Write(cardFull, dest);
            // EndSubItem closes the scope with the matching token and settles the length prefix
            // for field 2. If this call is skipped, or given a different token, the sub-item stays
            // open, and the fields that follow would be counted inside the card message or the
            // writer would fail.
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // stone is an int and is always written, including when it is 0. A negative stone is
        // sign-extended like the -1 error code and takes ten bytes; positive values up to 127 take
        // one.
        int stone = instance.stone;
        // Field 3 comes after field 2 so the fields stay in ascending number order. Protobuf
        // readers accept any order, but keeping the sequence makes the output stable for the same
        // input.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        // The value goes out as a plain varint, not a zigzag-encoded one, so small negative
        // numbers are not compact here.
        global::ProtoBuf.ProtoWriter.WriteInt32(stone, dest);

        // money is a long, so it is written through the 64-bit writer. Values above int.MaxValue
        // are kept whole instead of being truncated to 32 bits.
        long money = instance.money;
        // Field 4 is the last field written and is always present. A reader that finds no field 4
        // did not get output from this method.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        // Varint encoding stores seven bits per byte, lowest first. For example, money = 300 is
        // binary 100101100. The low seven bits 0101100 become 0x2C, with the continuation bit set
        // that is 0xAC, and the remaining bits 10 become 0x02, so 300 is written as the two bytes
        // 0xAC 0x02. A negative money value takes ten bytes.
        global::ProtoBuf.ProtoWriter.WriteInt64(money, dest);
    }
}
