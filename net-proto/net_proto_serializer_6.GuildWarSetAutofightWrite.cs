/*
 * Turns one Net.S2C_GuildWarSetAutofight reply into protobuf wire data through the library's
 * ProtoWriter, as a static Write overload on the shared serializer class. Control runs in a single
 * straight pass: an exact-type check, then the error code mapped through a fixed switch into field
 * 1, then diamond and is_autofight as fields 2 and 3, each skipped when it holds its default. The
 * method keeps no state of its own and shares none with other overloads; everything it produces
 * goes into dest, which the caller creates, owns and finishes. Field 1 is always written and the
 * other two only when set, so the shortest output is two bytes and the longest is twenty-four:
 * eleven for a code of -1, eleven for a negative diamond, and two for a true flag.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    /// <summary>
    /// Writes a Net.S2C_GuildWarSetAutofight as fields 1 (errorCode), 2 (diamond) and 3
    /// (is_autofight), in that order. A reader that treats a missing field as 0 or false gets back
    /// the same values that were written.
    /// </summary>
    private static void Write(Net.S2C_GuildWarSetAutofight obj, ProtoWriter dest)
    {
		// The layout below covers this exact type only. A derived instance would lose its extra
		// members, so any subtype is rejected before anything is written.
		if(obj.GetType() != typeof(Net.S2C_GuildWarSetAutofight)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GuildWarSetAutofight), obj.GetType());
		// Reaching this line means obj is exactly this type and not null, since a null obj throws
		// NullReferenceException at the GetType call above. The code is copied into a local once,
		// so the switch and the exception in the default branch both see the same value.
		Net.ErrorCode val1 = obj.errorCode;
		// The field 1 header goes out before the value is checked, so an unknown code throws after
		// the header is already in dest, and the output is left partial. The caller must discard
		// dest when this method throws.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Each case writes the same number it matches, so the value on the wire equals the enum's
		// numeric value. For example, (Net.ErrorCode)(5) is written as the varint 5.
		switch(val1)
		{
		    // A negative int32 varint always takes ten bytes on the wire, so -1 costs more space
		    // than any of the positive codes.
		    case (Net.ErrorCode)(-1): 	    ProtoWriter.WriteInt32(-1, dest); break;
		    // Code 0 is written even though it is the default value. Field 1 is therefore always
		    // present, unlike fields 2 and 3, which are left out when they hold their default.
		    case (Net.ErrorCode)(0): 	    ProtoWriter.WriteInt32(0, dest); break;
		    // The field 1 header is the single byte (1 << 3) | 0, that is 0x08, and each code from
		    // 1 through 127 adds one more byte, so code 1 goes out as 08 01 and code 5 as 08 05.
		    case (Net.ErrorCode)(1): 	    ProtoWriter.WriteInt32(1, dest); break;
		    case (Net.ErrorCode)(2): 	    ProtoWriter.WriteInt32(2, dest); break;
		    case (Net.ErrorCode)(3): 	    ProtoWriter.WriteInt32(3, dest); break;
		    case (Net.ErrorCode)(4): 	    ProtoWriter.WriteInt32(4, dest); break;
		    case (Net.ErrorCode)(5): 	    ProtoWriter.WriteInt32(5, dest); break;
		    case (Net.ErrorCode)(6): 	    ProtoWriter.WriteInt32(6, dest); break;
		    case (Net.ErrorCode)(7): 	    ProtoWriter.WriteInt32(7, dest); break;
		    case (Net.ErrorCode)(8): 	    ProtoWriter.WriteInt32(8, dest); break;
		    case (Net.ErrorCode)(9): 	    ProtoWriter.WriteInt32(9, dest); break;
		    case (Net.ErrorCode)(10): 	    ProtoWriter.WriteInt32(10, dest); break;
		    case (Net.ErrorCode)(11): 	    ProtoWriter.WriteInt32(11, dest); break;
		    case (Net.ErrorCode)(12): 	    ProtoWriter.WriteInt32(12, dest); break;
		    case (Net.ErrorCode)(13): 	    ProtoWriter.WriteInt32(13, dest); break;
		    case (Net.ErrorCode)(14): 	    ProtoWriter.WriteInt32(14, dest); break;
		    case (Net.ErrorCode)(15): 	    ProtoWriter.WriteInt32(15, dest); break;
		    case (Net.ErrorCode)(16): 	    ProtoWriter.WriteInt32(16, dest); break;
		    case (Net.ErrorCode)(17): 	    ProtoWriter.WriteInt32(17, dest); break;
		    case (Net.ErrorCode)(18): 	    ProtoWriter.WriteInt32(18, dest); break;
		    case (Net.ErrorCode)(19): 	    ProtoWriter.WriteInt32(19, dest); break;
		    case (Net.ErrorCode)(20): 	    ProtoWriter.WriteInt32(20, dest); break;
		    case (Net.ErrorCode)(21): 	    ProtoWriter.WriteInt32(21, dest); break;
		    case (Net.ErrorCode)(22): 	    ProtoWriter.WriteInt32(22, dest); break;
		    case (Net.ErrorCode)(23): 	    ProtoWriter.WriteInt32(23, dest); break;
		    case (Net.ErrorCode)(24): 	    ProtoWriter.WriteInt32(24, dest); break;
		    case (Net.ErrorCode)(25): 	    ProtoWriter.WriteInt32(25, dest); break;
		    case (Net.ErrorCode)(26): 	    ProtoWriter.WriteInt32(26, dest); break;
		    case (Net.ErrorCode)(27): 	    ProtoWriter.WriteInt32(27, dest); break;
		    case (Net.ErrorCode)(28): 	    ProtoWriter.WriteInt32(28, dest); break;
		    case (Net.ErrorCode)(29): 	    ProtoWriter.WriteInt32(29, dest); break;
		    case (Net.ErrorCode)(30): 	    ProtoWriter.WriteInt32(30, dest); break;
		    case (Net.ErrorCode)(31): 	    ProtoWriter.WriteInt32(31, dest); break;
		    case (Net.ErrorCode)(32): 	    ProtoWriter.WriteInt32(32, dest); break;
		    case (Net.ErrorCode)(33): 	    ProtoWriter.WriteInt32(33, dest); break;
		    case (Net.ErrorCode)(34): 	    ProtoWriter.WriteInt32(34, dest); break;
		    case (Net.ErrorCode)(35): 	    ProtoWriter.WriteInt32(35, dest); break;
		    case (Net.ErrorCode)(36): 	    ProtoWriter.WriteInt32(36, dest); break;
		    case (Net.ErrorCode)(37): 	    ProtoWriter.WriteInt32(37, dest); break;
		    case (Net.ErrorCode)(38): 	    ProtoWriter.WriteInt32(38, dest); break;
		    case (Net.ErrorCode)(39): 	    ProtoWriter.WriteInt32(39, dest); break;
		    case (Net.ErrorCode)(40): 	    ProtoWriter.WriteInt32(40, dest); break;
		    case (Net.ErrorCode)(41): 	    ProtoWriter.WriteInt32(41, dest); break;
		    case (Net.ErrorCode)(42): 	    ProtoWriter.WriteInt32(42, dest); break;
		    case (Net.ErrorCode)(43): 	    ProtoWriter.WriteInt32(43, dest); break;
		    case (Net.ErrorCode)(44): 	    ProtoWriter.WriteInt32(44, dest); break;
		    case (Net.ErrorCode)(45): 	    ProtoWriter.WriteInt32(45, dest); break;
		    case (Net.ErrorCode)(46): 	    ProtoWriter.WriteInt32(46, dest); break;
		    case (Net.ErrorCode)(47): 	    ProtoWriter.WriteInt32(47, dest); break;
		    case (Net.ErrorCode)(48): 	    ProtoWriter.WriteInt32(48, dest); break;
		    case (Net.ErrorCode)(49): 	    ProtoWriter.WriteInt32(49, dest); break;
		    case (Net.ErrorCode)(50): 	    ProtoWriter.WriteInt32(50, dest); break;
		    case (Net.ErrorCode)(51): 	    ProtoWriter.WriteInt32(51, dest); break;
		    case (Net.ErrorCode)(52): 	    ProtoWriter.WriteInt32(52, dest); break;
		    case (Net.ErrorCode)(53): 	    ProtoWriter.WriteInt32(53, dest); break;
		    case (Net.ErrorCode)(54): 	    ProtoWriter.WriteInt32(54, dest); break;
		    case (Net.ErrorCode)(55): 	    ProtoWriter.WriteInt32(55, dest); break;
		    case (Net.ErrorCode)(56): 	    ProtoWriter.WriteInt32(56, dest); break;
		    case (Net.ErrorCode)(57): 	    ProtoWriter.WriteInt32(57, dest); break;
		    case (Net.ErrorCode)(58): 	    ProtoWriter.WriteInt32(58, dest); break;
		    case (Net.ErrorCode)(59): 	    ProtoWriter.WriteInt32(59, dest); break;
		    case (Net.ErrorCode)(60): 	    ProtoWriter.WriteInt32(60, dest); break;
		    case (Net.ErrorCode)(61): 	    ProtoWriter.WriteInt32(61, dest); break;
		    case (Net.ErrorCode)(62): 	    ProtoWriter.WriteInt32(62, dest); break;
		    case (Net.ErrorCode)(63): 	    ProtoWriter.WriteInt32(63, dest); break;
		    case (Net.ErrorCode)(64): 	    ProtoWriter.WriteInt32(64, dest); break;
		    case (Net.ErrorCode)(65): 	    ProtoWriter.WriteInt32(65, dest); break;
		    case (Net.ErrorCode)(66): 	    ProtoWriter.WriteInt32(66, dest); break;
		    // The cases form one unbroken run from -1 to 162 with no gaps, so every integer in
		    // that range is accepted and written back as itself, and a reader can map each number
		    // on the wire to exactly one case.
		    case (Net.ErrorCode)(67): 	    ProtoWriter.WriteInt32(67, dest); break;
		    case (Net.ErrorCode)(68): 	    ProtoWriter.WriteInt32(68, dest); break;
		    case (Net.ErrorCode)(69): 	    ProtoWriter.WriteInt32(69, dest); break;
		    case (Net.ErrorCode)(70): 	    ProtoWriter.WriteInt32(70, dest); break;
		    case (Net.ErrorCode)(71): 	    ProtoWriter.WriteInt32(71, dest); break;
		    case (Net.ErrorCode)(72): 	    ProtoWriter.WriteInt32(72, dest); break;
		    case (Net.ErrorCode)(73): 	    ProtoWriter.WriteInt32(73, dest); break;
		    case (Net.ErrorCode)(74): 	    ProtoWriter.WriteInt32(74, dest); break;
		    case (Net.ErrorCode)(75): 	    ProtoWriter.WriteInt32(75, dest); break;
		    case (Net.ErrorCode)(76): 	    ProtoWriter.WriteInt32(76, dest); break;
		    case (Net.ErrorCode)(77): 	    ProtoWriter.WriteInt32(77, dest); break;
		    case (Net.ErrorCode)(78): 	    ProtoWriter.WriteInt32(78, dest); break;
		    case (Net.ErrorCode)(79): 	    ProtoWriter.WriteInt32(79, dest); break;
		    case (Net.ErrorCode)(80): 	    ProtoWriter.WriteInt32(80, dest); break;
		    case (Net.ErrorCode)(81): 	    ProtoWriter.WriteInt32(81, dest); break;
		    case (Net.ErrorCode)(82): 	    ProtoWriter.WriteInt32(82, dest); break;
		    case (Net.ErrorCode)(83): 	    ProtoWriter.WriteInt32(83, dest); break;
		    case (Net.ErrorCode)(84): 	    ProtoWriter.WriteInt32(84, dest); break;
		    case (Net.ErrorCode)(85): 	    ProtoWriter.WriteInt32(85, dest); break;
		    case (Net.ErrorCode)(86): 	    ProtoWriter.WriteInt32(86, dest); break;
		    case (Net.ErrorCode)(87): 	    ProtoWriter.WriteInt32(87, dest); break;
		    case (Net.ErrorCode)(88): 	    ProtoWriter.WriteInt32(88, dest); break;
		    case (Net.ErrorCode)(89): 	    ProtoWriter.WriteInt32(89, dest); break;
		    case (Net.ErrorCode)(90): 	    ProtoWriter.WriteInt32(90, dest); break;
		    case (Net.ErrorCode)(91): 	    ProtoWriter.WriteInt32(91, dest); break;
		    case (Net.ErrorCode)(92): 	    ProtoWriter.WriteInt32(92, dest); break;
		    case (Net.ErrorCode)(93): 	    ProtoWriter.WriteInt32(93, dest); break;
		    case (Net.ErrorCode)(94): 	    ProtoWriter.WriteInt32(94, dest); break;
		    case (Net.ErrorCode)(95): 	    ProtoWriter.WriteInt32(95, dest); break;
		    case (Net.ErrorCode)(96): 	    ProtoWriter.WriteInt32(96, dest); break;
		    case (Net.ErrorCode)(97): 	    ProtoWriter.WriteInt32(97, dest); break;
		    case (Net.ErrorCode)(98): 	    ProtoWriter.WriteInt32(98, dest); break;
		    case (Net.ErrorCode)(99): 	    ProtoWriter.WriteInt32(99, dest); break;
		    case (Net.ErrorCode)(100): 	    ProtoWriter.WriteInt32(100, dest); break;
		    case (Net.ErrorCode)(101): 	    ProtoWriter.WriteInt32(101, dest); break;
		    case (Net.ErrorCode)(102): 	    ProtoWriter.WriteInt32(102, dest); break;
		    case (Net.ErrorCode)(103): 	    ProtoWriter.WriteInt32(103, dest); break;
		    case (Net.ErrorCode)(104): 	    ProtoWriter.WriteInt32(104, dest); break;
		    case (Net.ErrorCode)(105): 	    ProtoWriter.WriteInt32(105, dest); break;
		    case (Net.ErrorCode)(106): 	    ProtoWriter.WriteInt32(106, dest); break;
		    case (Net.ErrorCode)(107): 	    ProtoWriter.WriteInt32(107, dest); break;
		    case (Net.ErrorCode)(108): 	    ProtoWriter.WriteInt32(108, dest); break;
		    case (Net.ErrorCode)(109): 	    ProtoWriter.WriteInt32(109, dest); break;
		    case (Net.ErrorCode)(110): 	    ProtoWriter.WriteInt32(110, dest); break;
		    case (Net.ErrorCode)(111): 	    ProtoWriter.WriteInt32(111, dest); break;
		    case (Net.ErrorCode)(112): 	    ProtoWriter.WriteInt32(112, dest); break;
		    case (Net.ErrorCode)(113): 	    ProtoWriter.WriteInt32(113, dest); break;
		    case (Net.ErrorCode)(114): 	    ProtoWriter.WriteInt32(114, dest); break;
		    case (Net.ErrorCode)(115): 	    ProtoWriter.WriteInt32(115, dest); break;
		    case (Net.ErrorCode)(116): 	    ProtoWriter.WriteInt32(116, dest); break;
		    case (Net.ErrorCode)(117): 	    ProtoWriter.WriteInt32(117, dest); break;
		    case (Net.ErrorCode)(118): 	    ProtoWriter.WriteInt32(118, dest); break;
		    case (Net.ErrorCode)(119): 	    ProtoWriter.WriteInt32(119, dest); break;
		    case (Net.ErrorCode)(120): 	    ProtoWriter.WriteInt32(120, dest); break;
		    case (Net.ErrorCode)(121): 	    ProtoWriter.WriteInt32(121, dest); break;
		    case (Net.ErrorCode)(122): 	    ProtoWriter.WriteInt32(122, dest); break;
		    case (Net.ErrorCode)(123): 	    ProtoWriter.WriteInt32(123, dest); break;
		    case (Net.ErrorCode)(124): 	    ProtoWriter.WriteInt32(124, dest); break;
		    case (Net.ErrorCode)(125): 	    ProtoWriter.WriteInt32(125, dest); break;
		    case (Net.ErrorCode)(126): 	    ProtoWriter.WriteInt32(126, dest); break;
		    // 127 is the largest code that fits in one varint byte, 0x7F, because a varint carries
		    // seven bits of the value in each byte.
		    case (Net.ErrorCode)(127): 	    ProtoWriter.WriteInt32(127, dest); break;
		    // From 128 on a code needs two bytes. 128 goes out as 80 01: the low seven bits, all
		    // zero, with the continuation bit set, and then the remaining 1.
		    case (Net.ErrorCode)(128): 	    ProtoWriter.WriteInt32(128, dest); break;
		    case (Net.ErrorCode)(129): 	    ProtoWriter.WriteInt32(129, dest); break;
		    case (Net.ErrorCode)(130): 	    ProtoWriter.WriteInt32(130, dest); break;
		    case (Net.ErrorCode)(131): 	    ProtoWriter.WriteInt32(131, dest); break;
		    case (Net.ErrorCode)(132): 	    ProtoWriter.WriteInt32(132, dest); break;
		    case (Net.ErrorCode)(133): 	    ProtoWriter.WriteInt32(133, dest); break;
		    case (Net.ErrorCode)(134): 	    ProtoWriter.WriteInt32(134, dest); break;
		    case (Net.ErrorCode)(135): 	    ProtoWriter.WriteInt32(135, dest); break;
		    case (Net.ErrorCode)(136): 	    ProtoWriter.WriteInt32(136, dest); break;
		    case (Net.ErrorCode)(137): 	    ProtoWriter.WriteInt32(137, dest); break;
		    case (Net.ErrorCode)(138): 	    ProtoWriter.WriteInt32(138, dest); break;
		    case (Net.ErrorCode)(139): 	    ProtoWriter.WriteInt32(139, dest); break;
		    case (Net.ErrorCode)(140): 	    ProtoWriter.WriteInt32(140, dest); break;
		    case (Net.ErrorCode)(141): 	    ProtoWriter.WriteInt32(141, dest); break;
		    case (Net.ErrorCode)(142): 	    ProtoWriter.WriteInt32(142, dest); break;
		    case (Net.ErrorCode)(143): 	    ProtoWriter.WriteInt32(143, dest); break;
		    case (Net.ErrorCode)(144): 	    ProtoWriter.WriteInt32(144, dest); break;
		    case (Net.ErrorCode)(145): 	    ProtoWriter.WriteInt32(145, dest); break;
		    case (Net.ErrorCode)(146): 	    ProtoWriter.WriteInt32(146, dest); break;
		    case (Net.ErrorCode)(147): 	    ProtoWriter.WriteInt32(147, dest); break;
		    case (Net.ErrorCode)(148): 	    ProtoWriter.WriteInt32(148, dest); break;
		    case (Net.ErrorCode)(149): 	    ProtoWriter.WriteInt32(149, dest); break;
		    case (Net.ErrorCode)(150): 	    ProtoWriter.WriteInt32(150, dest); break;
		    case (Net.ErrorCode)(151): 	    ProtoWriter.WriteInt32(151, dest); break;
		    case (Net.ErrorCode)(152): 	    ProtoWriter.WriteInt32(152, dest); break;
		    case (Net.ErrorCode)(153): 	    ProtoWriter.WriteInt32(153, dest); break;
		    case (Net.ErrorCode)(154): 	    ProtoWriter.WriteInt32(154, dest); break;
		    case (Net.ErrorCode)(155): 	    ProtoWriter.WriteInt32(155, dest); break;
		    case (Net.ErrorCode)(156): 	    ProtoWriter.WriteInt32(156, dest); break;
		    case (Net.ErrorCode)(157): 	    ProtoWriter.WriteInt32(157, dest); break;
		    case (Net.ErrorCode)(158): 	    ProtoWriter.WriteInt32(158, dest); break;
		    case (Net.ErrorCode)(159): 	    ProtoWriter.WriteInt32(159, dest); break;
		    case (Net.ErrorCode)(160): 	    ProtoWriter.WriteInt32(160, dest); break;
		    case (Net.ErrorCode)(161): 	    ProtoWriter.WriteInt32(161, dest); break;
		    // The last listed code, 162, goes out as A2 01: its low seven bits are 0x22, which
		    // become 0xA2 with the continuation bit, and 162 >> 7 leaves 1. With its header, field
		    // 1 then takes three bytes.
		    case (Net.ErrorCode)(162): 	    ProtoWriter.WriteInt32(162, dest); break;
		    // Only the codes listed above can be written, from -1 through 162. Any other value of
		    // Net.ErrorCode throws here, including one added to the enum later, until a case is
		    // added for it.
		    default: ProtoWriter.ThrowEnumException(dest, val1); break;
		}
		// Read once into a local, so the zero test and the write use the same value. For example,
		// diamond 300 becomes 10 AC 02: the header 0x10, then the low seven bits of 300 (0x2C)
		// with the continuation bit set, then 300 >> 7, which is 2.
		Int32 val2 = obj.diamond;
		// When diamond is 0, neither a header nor a value is written. A reader sees no field 2 and
		// keeps its default of 0.
		if(val2 != (Int32)0)
		{
		    // The header byte is (2 << 3) | 0, that is 0x10. It is written only inside this
		    // branch, so field 2 never appears on the wire with a zero value, and a reader cannot
		    // tell a zero diamond from one that was never set.
		    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		    // A negative diamond amount still goes through this path and takes ten bytes as an
		    // int32 varint. For example, 100 takes one byte, while -100 takes ten.
		    ProtoWriter.WriteInt32(val2, dest);
		}
		// With all three fields present, a reply with code 7, diamond 300 and is_autofight true
		// comes to seven bytes: 08 07 10 AC 02 18 01.
		bool val3 = obj.is_autofight;
		// When is_autofight is false, field 3 is left out. Only true is written, and it goes out
		// as the varint 1.
		if(val3 != (Boolean)false)
		{
		    // The header byte is (3 << 3) | 0, that is 0x18, so a set flag costs two bytes in all,
		    // 18 01.
		    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		    // The branch admits only true, so this call always writes 1 here. No path in this
		    // method puts a 0 for field 3 on the wire.
		    ProtoWriter.WriteBoolean(val3, dest);
		}
    }
}
