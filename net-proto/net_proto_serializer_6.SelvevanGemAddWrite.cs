public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serializes one S2C_SelvevanGemAdd message into the protobuf stream in field-number order:
	/// field 1 is errorCode as a varint, field 2 is the cardfull sub-message, field 3 is one entry
	/// per element of items, and field 4 is the prompt_dot sub-message. Nested values go to the
	/// matching Write overloads of this partial class, chosen by the static type of the argument.
	/// Each sub-message is framed by its own StartSubItem/EndSubItem pair.
	/// </summary>
	private static void Write(Net.S2C_SelvevanGemAdd message, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted, because this method writes just the fields it knows
		// about. A derived instance would lose its extra data, so it fails here before any byte is
		// written. For example, a subclass of S2C_SelvevanGemAdd is rejected even though it would
		// otherwise compile and run through the code below.
		if (message.GetType() != typeof(Net.S2C_SelvevanGemAdd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_SelvevanGemAdd), message.GetType());
		Net.ErrorCode errorCode = message.errorCode;
		// The header for field 1 is written without checking the value, so errorCode is always
		// emitted, even when it is zero. The header has to come before the value, which is why it
		// sits ahead of the switch instead of inside each case.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// The switch accepts only the enum's known numeric values, the contiguous range -1 through
		// 162, and writes each one unchanged as an Int32 varint. For example, errorCode 5 falls
		// into case 5 and writes the single byte 0x05 after the field-1 header.
		switch ((int)errorCode) {
			// The -1 case is the only negative value accepted. Protobuf int32 encoding
			// sign-extends negatives, so this value takes ten bytes on the wire instead of one.
			case -1: ProtoBuf.ProtoWriter.WriteInt32(-1, writer); break;
			case 0: ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
			case 1: ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
			case 2: ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
			case 3: ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
			case 4: ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
			case 5: ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
			case 6: ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
			case 7: ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
			case 8: ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
			case 9: ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
			case 10: ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
			case 11: ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
			case 12: ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
			case 13: ProtoBuf.ProtoWriter.WriteInt32(13, writer); break;
			case 14: ProtoBuf.ProtoWriter.WriteInt32(14, writer); break;
			case 15: ProtoBuf.ProtoWriter.WriteInt32(15, writer); break;
			case 16: ProtoBuf.ProtoWriter.WriteInt32(16, writer); break;
			case 17: ProtoBuf.ProtoWriter.WriteInt32(17, writer); break;
			case 18: ProtoBuf.ProtoWriter.WriteInt32(18, writer); break;
			case 19: ProtoBuf.ProtoWriter.WriteInt32(19, writer); break;
			case 20: ProtoBuf.ProtoWriter.WriteInt32(20, writer); break;
			case 21: ProtoBuf.ProtoWriter.WriteInt32(21, writer); break;
			case 22: ProtoBuf.ProtoWriter.WriteInt32(22, writer); break;
			case 23: ProtoBuf.ProtoWriter.WriteInt32(23, writer); break;
			case 24: ProtoBuf.ProtoWriter.WriteInt32(24, writer); break;
			case 25: ProtoBuf.ProtoWriter.WriteInt32(25, writer); break;
			case 26: ProtoBuf.ProtoWriter.WriteInt32(26, writer); break;
			case 27: ProtoBuf.ProtoWriter.WriteInt32(27, writer); break;
			case 28: ProtoBuf.ProtoWriter.WriteInt32(28, writer); break;
			case 29: ProtoBuf.ProtoWriter.WriteInt32(29, writer); break;
			case 30: ProtoBuf.ProtoWriter.WriteInt32(30, writer); break;
			case 31: ProtoBuf.ProtoWriter.WriteInt32(31, writer); break;
			case 32: ProtoBuf.ProtoWriter.WriteInt32(32, writer); break;
			case 33: ProtoBuf.ProtoWriter.WriteInt32(33, writer); break;
			case 34: ProtoBuf.ProtoWriter.WriteInt32(34, writer); break;
			case 35: ProtoBuf.ProtoWriter.WriteInt32(35, writer); break;
			case 36: ProtoBuf.ProtoWriter.WriteInt32(36, writer); break;
			case 37: ProtoBuf.ProtoWriter.WriteInt32(37, writer); break;
			case 38: ProtoBuf.ProtoWriter.WriteInt32(38, writer); break;
			case 39: ProtoBuf.ProtoWriter.WriteInt32(39, writer); break;
			case 40: ProtoBuf.ProtoWriter.WriteInt32(40, writer); break;
			case 41: ProtoBuf.ProtoWriter.WriteInt32(41, writer); break;
			case 42: ProtoBuf.ProtoWriter.WriteInt32(42, writer); break;
			case 43: ProtoBuf.ProtoWriter.WriteInt32(43, writer); break;
			case 44: ProtoBuf.ProtoWriter.WriteInt32(44, writer); break;
			case 45: ProtoBuf.ProtoWriter.WriteInt32(45, writer); break;
			case 46: ProtoBuf.ProtoWriter.WriteInt32(46, writer); break;
			case 47: ProtoBuf.ProtoWriter.WriteInt32(47, writer); break;
			case 48: ProtoBuf.ProtoWriter.WriteInt32(48, writer); break;
			case 49: ProtoBuf.ProtoWriter.WriteInt32(49, writer); break;
			case 50: ProtoBuf.ProtoWriter.WriteInt32(50, writer); break;
			case 51: ProtoBuf.ProtoWriter.WriteInt32(51, writer); break;
			case 52: ProtoBuf.ProtoWriter.WriteInt32(52, writer); break;
			case 53: ProtoBuf.ProtoWriter.WriteInt32(53, writer); break;
			case 54: ProtoBuf.ProtoWriter.WriteInt32(54, writer); break;
			case 55: ProtoBuf.ProtoWriter.WriteInt32(55, writer); break;
			case 56: ProtoBuf.ProtoWriter.WriteInt32(56, writer); break;
			case 57: ProtoBuf.ProtoWriter.WriteInt32(57, writer); break;
			case 58: ProtoBuf.ProtoWriter.WriteInt32(58, writer); break;
			case 59: ProtoBuf.ProtoWriter.WriteInt32(59, writer); break;
			case 60: ProtoBuf.ProtoWriter.WriteInt32(60, writer); break;
			case 61: ProtoBuf.ProtoWriter.WriteInt32(61, writer); break;
			case 62: ProtoBuf.ProtoWriter.WriteInt32(62, writer); break;
			case 63: ProtoBuf.ProtoWriter.WriteInt32(63, writer); break;
			case 64: ProtoBuf.ProtoWriter.WriteInt32(64, writer); break;
			case 65: ProtoBuf.ProtoWriter.WriteInt32(65, writer); break;
			case 66: ProtoBuf.ProtoWriter.WriteInt32(66, writer); break;
			case 67: ProtoBuf.ProtoWriter.WriteInt32(67, writer); break;
			case 68: ProtoBuf.ProtoWriter.WriteInt32(68, writer); break;
			case 69: ProtoBuf.ProtoWriter.WriteInt32(69, writer); break;
			case 70: ProtoBuf.ProtoWriter.WriteInt32(70, writer); break;
			case 71: ProtoBuf.ProtoWriter.WriteInt32(71, writer); break;
			case 72: ProtoBuf.ProtoWriter.WriteInt32(72, writer); break;
			case 73: ProtoBuf.ProtoWriter.WriteInt32(73, writer); break;
			case 74: ProtoBuf.ProtoWriter.WriteInt32(74, writer); break;
			case 75: ProtoBuf.ProtoWriter.WriteInt32(75, writer); break;
			case 76: ProtoBuf.ProtoWriter.WriteInt32(76, writer); break;
			case 77: ProtoBuf.ProtoWriter.WriteInt32(77, writer); break;
			case 78: ProtoBuf.ProtoWriter.WriteInt32(78, writer); break;
			case 79: ProtoBuf.ProtoWriter.WriteInt32(79, writer); break;
			case 80: ProtoBuf.ProtoWriter.WriteInt32(80, writer); break;
			case 81: ProtoBuf.ProtoWriter.WriteInt32(81, writer); break;
			case 82: ProtoBuf.ProtoWriter.WriteInt32(82, writer); break;
			case 83: ProtoBuf.ProtoWriter.WriteInt32(83, writer); break;
			case 84: ProtoBuf.ProtoWriter.WriteInt32(84, writer); break;
			case 85: ProtoBuf.ProtoWriter.WriteInt32(85, writer); break;
			case 86: ProtoBuf.ProtoWriter.WriteInt32(86, writer); break;
			case 87: ProtoBuf.ProtoWriter.WriteInt32(87, writer); break;
			case 88: ProtoBuf.ProtoWriter.WriteInt32(88, writer); break;
			case 89: ProtoBuf.ProtoWriter.WriteInt32(89, writer); break;
			case 90: ProtoBuf.ProtoWriter.WriteInt32(90, writer); break;
			case 91: ProtoBuf.ProtoWriter.WriteInt32(91, writer); break;
			case 92: ProtoBuf.ProtoWriter.WriteInt32(92, writer); break;
			case 93: ProtoBuf.ProtoWriter.WriteInt32(93, writer); break;
			case 94: ProtoBuf.ProtoWriter.WriteInt32(94, writer); break;
			case 95: ProtoBuf.ProtoWriter.WriteInt32(95, writer); break;
			case 96: ProtoBuf.ProtoWriter.WriteInt32(96, writer); break;
			case 97: ProtoBuf.ProtoWriter.WriteInt32(97, writer); break;
			case 98: ProtoBuf.ProtoWriter.WriteInt32(98, writer); break;
			case 99: ProtoBuf.ProtoWriter.WriteInt32(99, writer); break;
			case 100: ProtoBuf.ProtoWriter.WriteInt32(100, writer); break;
			case 101: ProtoBuf.ProtoWriter.WriteInt32(101, writer); break;
			case 102: ProtoBuf.ProtoWriter.WriteInt32(102, writer); break;
			case 103: ProtoBuf.ProtoWriter.WriteInt32(103, writer); break;
			case 104: ProtoBuf.ProtoWriter.WriteInt32(104, writer); break;
			case 105: ProtoBuf.ProtoWriter.WriteInt32(105, writer); break;
			case 106: ProtoBuf.ProtoWriter.WriteInt32(106, writer); break;
			case 107: ProtoBuf.ProtoWriter.WriteInt32(107, writer); break;
			case 108: ProtoBuf.ProtoWriter.WriteInt32(108, writer); break;
			case 109: ProtoBuf.ProtoWriter.WriteInt32(109, writer); break;
			case 110: ProtoBuf.ProtoWriter.WriteInt32(110, writer); break;
			case 111: ProtoBuf.ProtoWriter.WriteInt32(111, writer); break;
			case 112: ProtoBuf.ProtoWriter.WriteInt32(112, writer); break;
			case 113: ProtoBuf.ProtoWriter.WriteInt32(113, writer); break;
			case 114: ProtoBuf.ProtoWriter.WriteInt32(114, writer); break;
			case 115: ProtoBuf.ProtoWriter.WriteInt32(115, writer); break;
			case 116: ProtoBuf.ProtoWriter.WriteInt32(116, writer); break;
			case 117: ProtoBuf.ProtoWriter.WriteInt32(117, writer); break;
			case 118: ProtoBuf.ProtoWriter.WriteInt32(118, writer); break;
			case 119: ProtoBuf.ProtoWriter.WriteInt32(119, writer); break;
			case 120: ProtoBuf.ProtoWriter.WriteInt32(120, writer); break;
			case 121: ProtoBuf.ProtoWriter.WriteInt32(121, writer); break;
			case 122: ProtoBuf.ProtoWriter.WriteInt32(122, writer); break;
			case 123: ProtoBuf.ProtoWriter.WriteInt32(123, writer); break;
			case 124: ProtoBuf.ProtoWriter.WriteInt32(124, writer); break;
			case 125: ProtoBuf.ProtoWriter.WriteInt32(125, writer); break;
			case 126: ProtoBuf.ProtoWriter.WriteInt32(126, writer); break;
			case 127: ProtoBuf.ProtoWriter.WriteInt32(127, writer); break;
			case 128: ProtoBuf.ProtoWriter.WriteInt32(128, writer); break;
			case 129: ProtoBuf.ProtoWriter.WriteInt32(129, writer); break;
			case 130: ProtoBuf.ProtoWriter.WriteInt32(130, writer); break;
			case 131: ProtoBuf.ProtoWriter.WriteInt32(131, writer); break;
			case 132: ProtoBuf.ProtoWriter.WriteInt32(132, writer); break;
			case 133: ProtoBuf.ProtoWriter.WriteInt32(133, writer); break;
			case 134: ProtoBuf.ProtoWriter.WriteInt32(134, writer); break;
			case 135: ProtoBuf.ProtoWriter.WriteInt32(135, writer); break;
			case 136: ProtoBuf.ProtoWriter.WriteInt32(136, writer); break;
			case 137: ProtoBuf.ProtoWriter.WriteInt32(137, writer); break;
			case 138: ProtoBuf.ProtoWriter.WriteInt32(138, writer); break;
			case 139: ProtoBuf.ProtoWriter.WriteInt32(139, writer); break;
			case 140: ProtoBuf.ProtoWriter.WriteInt32(140, writer); break;
			case 141: ProtoBuf.ProtoWriter.WriteInt32(141, writer); break;
			case 142: ProtoBuf.ProtoWriter.WriteInt32(142, writer); break;
			case 143: ProtoBuf.ProtoWriter.WriteInt32(143, writer); break;
			case 144: ProtoBuf.ProtoWriter.WriteInt32(144, writer); break;
			case 145: ProtoBuf.ProtoWriter.WriteInt32(145, writer); break;
			case 146: ProtoBuf.ProtoWriter.WriteInt32(146, writer); break;
			case 147: ProtoBuf.ProtoWriter.WriteInt32(147, writer); break;
			case 148: ProtoBuf.ProtoWriter.WriteInt32(148, writer); break;
			case 149: ProtoBuf.ProtoWriter.WriteInt32(149, writer); break;
			case 150: ProtoBuf.ProtoWriter.WriteInt32(150, writer); break;
			case 151: ProtoBuf.ProtoWriter.WriteInt32(151, writer); break;
			case 152: ProtoBuf.ProtoWriter.WriteInt32(152, writer); break;
			case 153: ProtoBuf.ProtoWriter.WriteInt32(153, writer); break;
			case 154: ProtoBuf.ProtoWriter.WriteInt32(154, writer); break;
			case 155: ProtoBuf.ProtoWriter.WriteInt32(155, writer); break;
			case 156: ProtoBuf.ProtoWriter.WriteInt32(156, writer); break;
			case 157: ProtoBuf.ProtoWriter.WriteInt32(157, writer); break;
			case 158: ProtoBuf.ProtoWriter.WriteInt32(158, writer); break;
			case 159: ProtoBuf.ProtoWriter.WriteInt32(159, writer); break;
			case 160: ProtoBuf.ProtoWriter.WriteInt32(160, writer); break;
			case 161: ProtoBuf.ProtoWriter.WriteInt32(161, writer); break;
			case 162: ProtoBuf.ProtoWriter.WriteInt32(162, writer); break;
			// Any numeric value outside -1..162, such as a value cast from an unmapped integer,
			// throws here. By that point the field-1 header is already in the writer's output, so
			// the exception happens mid-field.
			default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, errorCode); break;
		}
		// The field value is read once into a local, and the null check and the write both use
		// that local.
		Net.CardFull cardFull = message.cardfull;
		// A null cardfull omits field 2 entirely, with no header and no empty sub-message. The
		// object cast makes this a reference comparison that ignores any user-defined equality
		// operator on CardFull.
		if ((object)cardFull != null) {
			// WireType.String is the length-delimited wire type, which protobuf uses for embedded
			// messages as well as for strings and bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			// StartSubItem returns a token that marks where this nested message begins, so its
			// length can be recorded when it closes. Each token must be passed to EndSubItem in
			// last-opened, first-closed order, or the framing of the surrounding message is
			// corrupted.
			ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(cardFull, writer);
			// This overload resolves to Write(Net.CardFull, ProtoWriter) in the same partial
			// class, which writes the card's own fields inside the open sub-item.
			Write(cardFull, writer);
			// Closing the sub-item completes the length-delimited record for field 2 before field
			// 3 starts.
			ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
		}
		System.Collections.Generic.List<Net.Item> items = message.items;
		// A null list and an empty list produce the same output, namely no field-3 bytes at all,
		// so a reader cannot tell the two apart.
		if (items != null) {
			System.Collections.Generic.List<Net.Item> list = items;
			// Repeated field 3 is written unpacked: every element gets its own header and
			// length-delimited body. Three items produce three separate field-3 records, in list
			// order. Changing the list while this loop runs makes the List enumerator throw
			// InvalidOperationException.
			foreach (Net.Item item in list) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				// Each element opens its own token, which is closed before the next iteration.
				// Nesting stays one level deep per item.
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				// This is the Write(Net.Item, ProtoWriter) overload, which writes one item's
				// fields inside the current sub-item.
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
			}
		}
		Net.PromptDot promptDot = message.prompt_dot;
		// A null prompt_dot omits field 4, just as a null cardfull omits field 2. Because this is
		// the last field, the message then ends after the items.
		if ((object)promptDot != null) {
			// Field 4 is written last, which keeps field numbers ascending. This matches the order
			// protobuf serializers conventionally emit, although readers accept any order.
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			// A fresh token is opened for prompt_dot, separate from the tokens used for cardfull
			// and the items.
			ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(promptDot, writer);
			// This is the Write(Net.PromptDot, ProtoWriter) overload, which writes the prompt_dot
			// fields inside the open sub-item.
			Write(promptDot, writer);
			// This closes the field-4 sub-item, after which the caller's own framing for this
			// message can be closed.
			ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
		}
	}
}
