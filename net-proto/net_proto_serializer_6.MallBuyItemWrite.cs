/*
 * Encodes an S2C_MallBuyItem message into protocol buffer wire format through protobuf-net's
 * ProtoWriter, as one partial piece of the net_proto_serializer_6 type model. Field 1, the error
 * code, is always emitted, and its value must be one of the enum values the switch lists. The
 * scalar fields 2 to 6 and 9 to 11 are emitted only when nonzero. The ShopCard list and the
 * PromptDot are nested messages, each encoded by the matching Write overload of this class between
 * StartSubItem and EndSubItem calls on the same writer. Fields go out in ascending field-number
 * order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Net;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
	/// <summary>
	/// Writes obj's fields to writer in order, with no return value. A caller reaches it for a
	/// top-level message or from an enclosing Write that has already opened a sub-item for it.
	/// </summary>
	private static void Write(S2C_MallBuyItem obj, ProtoWriter writer)
	{
		// The type must match exactly, so any subclass of S2C_MallBuyItem is rejected rather than
		// encoded with only the base fields. A null obj fails here with a NullReferenceException
		// from GetType.
		if (obj.GetType() != typeof(S2C_MallBuyItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_MallBuyItem), obj.GetType());
		}
		ErrorCode errorCode = obj.errorCode;
		int fieldNumber = 1;
		// The enum is widened to long so that one switch can test every accepted underlying value,
		// including -1.
		long num = (long)errorCode;
		// The header goes out before the value is checked, so field 1 is never skipped, even when
		// errorCode is 0. If the default case throws, this header has already been written to the
		// writer.
		ProtoWriter.WriteFieldHeader(fieldNumber, WireType.Variant, writer);
		// Each accepted enum value is written as the same int32. For example, a value of 5
		// produces the header byte 0x08, from field 1 with wire type 0, followed by the byte 0x05.
		switch (num)
		{
		// Under standard protobuf encoding, a negative int32 such as -1 is sign-extended to 64
		// bits, so this case takes ten varint bytes on the wire.
		case -1L:
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case 0L:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case 1L:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case 2L:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case 3L:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case 4L:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case 5L:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case 6L:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case 7L:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case 8L:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case 9L:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case 10L:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case 11L:
			ProtoWriter.WriteInt32(11, writer);
			break;
		case 12L:
			ProtoWriter.WriteInt32(12, writer);
			break;
		case 13L:
			ProtoWriter.WriteInt32(13, writer);
			break;
		case 14L:
			ProtoWriter.WriteInt32(14, writer);
			break;
		case 15L:
			ProtoWriter.WriteInt32(15, writer);
			break;
		case 16L:
			ProtoWriter.WriteInt32(16, writer);
			break;
		case 17L:
			ProtoWriter.WriteInt32(17, writer);
			break;
		case 18L:
			ProtoWriter.WriteInt32(18, writer);
			break;
		case 19L:
			ProtoWriter.WriteInt32(19, writer);
			break;
		case 20L:
			ProtoWriter.WriteInt32(20, writer);
			break;
		case 21L:
			ProtoWriter.WriteInt32(21, writer);
			break;
		case 22L:
			ProtoWriter.WriteInt32(22, writer);
			break;
		case 23L:
			ProtoWriter.WriteInt32(23, writer);
			break;
		case 24L:
			ProtoWriter.WriteInt32(24, writer);
			break;
		case 25L:
			ProtoWriter.WriteInt32(25, writer);
			break;
		case 26L:
			ProtoWriter.WriteInt32(26, writer);
			break;
		case 27L:
			ProtoWriter.WriteInt32(27, writer);
			break;
		case 28L:
			ProtoWriter.WriteInt32(28, writer);
			break;
		case 29L:
			ProtoWriter.WriteInt32(29, writer);
			break;
		case 30L:
			ProtoWriter.WriteInt32(30, writer);
			break;
		case 31L:
			ProtoWriter.WriteInt32(31, writer);
			break;
		case 32L:
			ProtoWriter.WriteInt32(32, writer);
			break;
		case 33L:
			ProtoWriter.WriteInt32(33, writer);
			break;
		case 34L:
			ProtoWriter.WriteInt32(34, writer);
			break;
		case 35L:
			ProtoWriter.WriteInt32(35, writer);
			break;
		case 36L:
			ProtoWriter.WriteInt32(36, writer);
			break;
		case 37L:
			ProtoWriter.WriteInt32(37, writer);
			break;
		case 38L:
			ProtoWriter.WriteInt32(38, writer);
			break;
		case 39L:
			ProtoWriter.WriteInt32(39, writer);
			break;
		case 40L:
			ProtoWriter.WriteInt32(40, writer);
			break;
		case 41L:
			ProtoWriter.WriteInt32(41, writer);
			break;
		case 42L:
			ProtoWriter.WriteInt32(42, writer);
			break;
		case 43L:
			ProtoWriter.WriteInt32(43, writer);
			break;
		case 44L:
			ProtoWriter.WriteInt32(44, writer);
			break;
		case 45L:
			ProtoWriter.WriteInt32(45, writer);
			break;
		case 46L:
			ProtoWriter.WriteInt32(46, writer);
			break;
		case 47L:
			ProtoWriter.WriteInt32(47, writer);
			break;
		case 48L:
			ProtoWriter.WriteInt32(48, writer);
			break;
		case 49L:
			ProtoWriter.WriteInt32(49, writer);
			break;
		case 50L:
			ProtoWriter.WriteInt32(50, writer);
			break;
		case 51L:
			ProtoWriter.WriteInt32(51, writer);
			break;
		case 52L:
			ProtoWriter.WriteInt32(52, writer);
			break;
		case 53L:
			ProtoWriter.WriteInt32(53, writer);
			break;
		case 54L:
			ProtoWriter.WriteInt32(54, writer);
			break;
		case 55L:
			ProtoWriter.WriteInt32(55, writer);
			break;
		case 56L:
			ProtoWriter.WriteInt32(56, writer);
			break;
		case 57L:
			ProtoWriter.WriteInt32(57, writer);
			break;
		case 58L:
			ProtoWriter.WriteInt32(58, writer);
			break;
		case 59L:
			ProtoWriter.WriteInt32(59, writer);
			break;
		case 60L:
			ProtoWriter.WriteInt32(60, writer);
			break;
		case 61L:
			ProtoWriter.WriteInt32(61, writer);
			break;
		case 62L:
			ProtoWriter.WriteInt32(62, writer);
			break;
		case 63L:
			ProtoWriter.WriteInt32(63, writer);
			break;
		case 64L:
			ProtoWriter.WriteInt32(64, writer);
			break;
		case 65L:
			ProtoWriter.WriteInt32(65, writer);
			break;
		case 66L:
			ProtoWriter.WriteInt32(66, writer);
			break;
		case 67L:
			ProtoWriter.WriteInt32(67, writer);
			break;
		case 68L:
			ProtoWriter.WriteInt32(68, writer);
			break;
		case 69L:
			ProtoWriter.WriteInt32(69, writer);
			break;
		case 70L:
			ProtoWriter.WriteInt32(70, writer);
			break;
		case 71L:
			ProtoWriter.WriteInt32(71, writer);
			break;
		case 72L:
			ProtoWriter.WriteInt32(72, writer);
			break;
		case 73L:
			ProtoWriter.WriteInt32(73, writer);
			break;
		case 74L:
			ProtoWriter.WriteInt32(74, writer);
			break;
		case 75L:
			ProtoWriter.WriteInt32(75, writer);
			break;
		case 76L:
			ProtoWriter.WriteInt32(76, writer);
			break;
		case 77L:
			ProtoWriter.WriteInt32(77, writer);
			break;
		case 78L:
			ProtoWriter.WriteInt32(78, writer);
			break;
		case 79L:
			ProtoWriter.WriteInt32(79, writer);
			break;
		case 80L:
			ProtoWriter.WriteInt32(80, writer);
			break;
		case 81L:
			ProtoWriter.WriteInt32(81, writer);
			break;
		case 82L:
			ProtoWriter.WriteInt32(82, writer);
			break;
		case 83L:
			ProtoWriter.WriteInt32(83, writer);
			break;
		case 84L:
			ProtoWriter.WriteInt32(84, writer);
			break;
		case 85L:
			ProtoWriter.WriteInt32(85, writer);
			break;
		case 86L:
			ProtoWriter.WriteInt32(86, writer);
			break;
		case 87L:
			ProtoWriter.WriteInt32(87, writer);
			break;
		case 88L:
			ProtoWriter.WriteInt32(88, writer);
			break;
		case 89L:
			ProtoWriter.WriteInt32(89, writer);
			break;
		case 90L:
			ProtoWriter.WriteInt32(90, writer);
			break;
		case 91L:
			ProtoWriter.WriteInt32(91, writer);
			break;
		case 92L:
			ProtoWriter.WriteInt32(92, writer);
			break;
		case 93L:
			ProtoWriter.WriteInt32(93, writer);
			break;
		case 94L:
			ProtoWriter.WriteInt32(94, writer);
			break;
		case 95L:
			ProtoWriter.WriteInt32(95, writer);
			break;
		case 96L:
			ProtoWriter.WriteInt32(96, writer);
			break;
		case 97L:
			ProtoWriter.WriteInt32(97, writer);
			break;
		case 98L:
			ProtoWriter.WriteInt32(98, writer);
			break;
		case 99L:
			ProtoWriter.WriteInt32(99, writer);
			break;
		case 100L:
			ProtoWriter.WriteInt32(100, writer);
			break;
		case 101L:
			ProtoWriter.WriteInt32(101, writer);
			break;
		case 102L:
			ProtoWriter.WriteInt32(102, writer);
			break;
		case 103L:
			ProtoWriter.WriteInt32(103, writer);
			break;
		case 104L:
			ProtoWriter.WriteInt32(104, writer);
			break;
		case 105L:
			ProtoWriter.WriteInt32(105, writer);
			break;
		case 106L:
			ProtoWriter.WriteInt32(106, writer);
			break;
		case 107L:
			ProtoWriter.WriteInt32(107, writer);
			break;
		case 108L:
			ProtoWriter.WriteInt32(108, writer);
			break;
		case 109L:
			ProtoWriter.WriteInt32(109, writer);
			break;
		case 110L:
			ProtoWriter.WriteInt32(110, writer);
			break;
		case 111L:
			ProtoWriter.WriteInt32(111, writer);
			break;
		case 112L:
			ProtoWriter.WriteInt32(112, writer);
			break;
		case 113L:
			ProtoWriter.WriteInt32(113, writer);
			break;
		case 114L:
			ProtoWriter.WriteInt32(114, writer);
			break;
		case 115L:
			ProtoWriter.WriteInt32(115, writer);
			break;
		case 116L:
			ProtoWriter.WriteInt32(116, writer);
			break;
		case 117L:
			ProtoWriter.WriteInt32(117, writer);
			break;
		case 118L:
			ProtoWriter.WriteInt32(118, writer);
			break;
		case 119L:
			ProtoWriter.WriteInt32(119, writer);
			break;
		case 120L:
			ProtoWriter.WriteInt32(120, writer);
			break;
		case 121L:
			ProtoWriter.WriteInt32(121, writer);
			break;
		case 122L:
			ProtoWriter.WriteInt32(122, writer);
			break;
		case 123L:
			ProtoWriter.WriteInt32(123, writer);
			break;
		case 124L:
			ProtoWriter.WriteInt32(124, writer);
			break;
		case 125L:
			ProtoWriter.WriteInt32(125, writer);
			break;
		case 126L:
			ProtoWriter.WriteInt32(126, writer);
			break;
		case 127L:
			ProtoWriter.WriteInt32(127, writer);
			break;
		case 128L:
			ProtoWriter.WriteInt32(128, writer);
			break;
		case 129L:
			ProtoWriter.WriteInt32(129, writer);
			break;
		case 130L:
			ProtoWriter.WriteInt32(130, writer);
			break;
		case 131L:
			ProtoWriter.WriteInt32(131, writer);
			break;
		case 132L:
			ProtoWriter.WriteInt32(132, writer);
			break;
		case 133L:
			ProtoWriter.WriteInt32(133, writer);
			break;
		case 134L:
			ProtoWriter.WriteInt32(134, writer);
			break;
		case 135L:
			ProtoWriter.WriteInt32(135, writer);
			break;
		case 136L:
			ProtoWriter.WriteInt32(136, writer);
			break;
		case 137L:
			ProtoWriter.WriteInt32(137, writer);
			break;
		case 138L:
			ProtoWriter.WriteInt32(138, writer);
			break;
		case 139L:
			ProtoWriter.WriteInt32(139, writer);
			break;
		case 140L:
			ProtoWriter.WriteInt32(140, writer);
			break;
		case 141L:
			ProtoWriter.WriteInt32(141, writer);
			break;
		case 142L:
			ProtoWriter.WriteInt32(142, writer);
			break;
		case 143L:
			ProtoWriter.WriteInt32(143, writer);
			break;
		case 144L:
			ProtoWriter.WriteInt32(144, writer);
			break;
		case 145L:
			ProtoWriter.WriteInt32(145, writer);
			break;
		case 146L:
			ProtoWriter.WriteInt32(146, writer);
			break;
		case 147L:
			ProtoWriter.WriteInt32(147, writer);
			break;
		case 148L:
			ProtoWriter.WriteInt32(148, writer);
			break;
		case 149L:
			ProtoWriter.WriteInt32(149, writer);
			break;
		case 150L:
			ProtoWriter.WriteInt32(150, writer);
			break;
		case 151L:
			ProtoWriter.WriteInt32(151, writer);
			break;
		case 152L:
			ProtoWriter.WriteInt32(152, writer);
			break;
		case 153L:
			ProtoWriter.WriteInt32(153, writer);
			break;
		case 154L:
			ProtoWriter.WriteInt32(154, writer);
			break;
		case 155L:
			ProtoWriter.WriteInt32(155, writer);
			break;
		case 156L:
			ProtoWriter.WriteInt32(156, writer);
			break;
		case 157L:
			ProtoWriter.WriteInt32(157, writer);
			break;
		case 158L:
			ProtoWriter.WriteInt32(158, writer);
			break;
		case 159L:
			ProtoWriter.WriteInt32(159, writer);
			break;
		case 160L:
			ProtoWriter.WriteInt32(160, writer);
			break;
		case 161L:
			ProtoWriter.WriteInt32(161, writer);
			break;
		case 162L:
			ProtoWriter.WriteInt32(162, writer);
			break;
		// Any value outside -1 through 162, such as an undefined cast, reaches this case and makes
		// ProtoWriter raise its enum exception instead of writing a value.
		default:
			ProtoWriter.ThrowEnumException(writer, errorCode);
			break;
		}
		// money is the only 64-bit scalar here, so it goes through WriteInt64. A value of 300 is
		// written as header 0x10 followed by varint bytes 0xAC 0x02.
		long num2 = obj.money;
		// Zero is skipped, as it is for every later scalar field. A reader that does not find
		// field 2 then leaves money at its default of 0, so no information is lost.
		if (num2 != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num2, writer);
		}
		// diamond, prestige, mall_entry and buy_count below all follow the same pattern: an int32
		// varint, written only when nonzero, with field numbers 3 through 6.
		int num3 = obj.diamond;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		int num4 = obj.prestige;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		int num5 = obj.mall_entry;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}
		// A nonzero buy_count is written on its own. Nothing here checks that it agrees with the
		// number of entries in buy_items.
		int num6 = obj.buy_count;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num6, writer);
		}
		// A null list and an empty list both produce no field 7 bytes at all, so a reader cannot
		// tell these two cases apart.
		List<ShopCard> buy_items = obj.buy_items;
		if (buy_items != null)
		{
			// The elements are written in list order. Each one becomes a separate field 7 entry
			// rather than a single packed block, which is how repeated message fields are encoded.
			foreach (ShopCard obj2 in buy_items)
			{
				// Wire type String means length-delimited, so the header byte for each element is
				// 0x3A, from field 7 shifted left by 3 and combined with wire type 2.
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested ShopCard so the writer can place
				// its byte length before its body. Each token must be passed back to EndSubItem
				// before the next sibling field starts.
				SubItemToken token = ProtoWriter.StartSubItem(obj2, writer);
				// This recursive call writes only the ShopCard's own fields into the open
				// sub-item.
				net_proto_serializer_6.Write(obj2, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// prompt_dot is optional. When it is null, field 8 is omitted entirely rather than written
		// as an empty message.
		PromptDot prompt_dot = obj.prompt_dot;
		if (prompt_dot != null)
		{
			// The header is 0x42, for field 8 with wire type 2. It is followed by the length and
			// the body produced by the PromptDot overload of Write.
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(prompt_dot, writer);
			net_proto_serializer_6.Write(prompt_dot, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		// conquer, duobao and lucky return to the nonzero-only int32 pattern, using field numbers
		// 9, 10 and 11.
		int num7 = obj.conquer;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num7, writer);
		}
		int num8 = obj.duobao;
		if (num8 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num8, writer);
		}
		// This is the last field, 11, with header byte 0x58 when it is present. After it the
		// method returns and leaves the writer positioned after obj's encoding, so an enclosing
		// EndSubItem can close it.
		int num9 = obj.lucky;
		if (num9 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num9, writer);
		}
	}
}
