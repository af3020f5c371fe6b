/*
 * Encodes an S2C_GuildTakenActivityBox message into protobuf wire format through protobuf-net's
 * ProtoWriter. The message is written in a fixed order: field 1 holds the error code as a varint,
 * field 2 holds the nested reward as a length-prefixed sub-message, and field 3 holds the taken
 * entries as repeated varints. The method relies on the writer's state as the caller passes it in.
 * It nests the reward by opening a sub-item on the writer and closing it with the token it got
 * back. For the reward body it calls another Write overload of this same partial serializer class.
 */
using Net;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    /// <summary>
    /// Appends the fields of obj to writer in field-number order, 1, 2, then 3. The optional fields
    /// are skipped when null, so a message with a null reward and a null list encodes to the field
    /// 1 header and its value alone.
    /// </summary>
    private static void Write(S2C_GuildTakenActivityBox obj, ProtoWriter writer)
    {
		// The type is compared exactly rather than with an is-check, so a derived type is rejected
		// here instead of being encoded with only the base fields. A subclass would need its own
		// serialization path.
		if(object.ReferenceEquals(obj.GetType(), typeof(S2C_GuildTakenActivityBox)) == false) TypeModel.ThrowUnexpectedSubtype(typeof(S2C_GuildTakenActivityBox), obj.GetType());
		// The field 1 header is written before the switch with no null or default test, so the
		// error code is always emitted, even when it is 0. Its tag byte is (1 << 3) | 0 = 0x08.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Each case writes exactly the number it matches, so the value on the wire equals the
		// enum's numeric value. The switch therefore acts only as a whitelist of accepted values,
		// from -1 through 162 with no gaps. A new ErrorCode member outside that range needs its
		// own case, or it falls into the default branch.
		switch(obj.errorCode)
        {
			// WriteInt32 sign-extends a negative value to 64 bits in varint encoding, so -1
			// becomes the tag 0x08 followed by ten bytes, nine 0xFF and then 0x01. Decoders must
			// read it as int32 to get -1 back.
			case (global::Net.ErrorCode)(-1):
				ProtoWriter.WriteInt32(-1, writer);
				break;
			// Zero is written explicitly rather than omitted. A reader sees field 1 present with
			// the value 0, giving the two bytes 0x08 0x00.
			case (global::Net.ErrorCode)0:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case (global::Net.ErrorCode)1:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case (global::Net.ErrorCode)2:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case (global::Net.ErrorCode)3:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case (global::Net.ErrorCode)4:
				ProtoWriter.WriteInt32(4, writer);
				break;
			// Small non-negative values fit in one varint byte. For example, errorCode 5 produces
			// the bytes 0x08 0x05.
			case (global::Net.ErrorCode)5:
				ProtoWriter.WriteInt32(5, writer);
				break;
			case (global::Net.ErrorCode)6:
				ProtoWriter.WriteInt32(6, writer);
				break;
			case (global::Net.ErrorCode)7:
				ProtoWriter.WriteInt32(7, writer);
				break;
			case (global::Net.ErrorCode)8:
				ProtoWriter.WriteInt32(8, writer);
				break;
			case (global::Net.ErrorCode)9:
				ProtoWriter.WriteInt32(9, writer);
				break;
			case (global::Net.ErrorCode)10:
				ProtoWriter.WriteInt32(10, writer);
				break;
			case (global::Net.ErrorCode)11:
				ProtoWriter.WriteInt32(11, writer);
				break;
			case (global::Net.ErrorCode)12:
				ProtoWriter.WriteInt32(12, writer);
				break;
			case (global::Net.ErrorCode)13:
				ProtoWriter.WriteInt32(13, writer);
				break;
			case (global::Net.ErrorCode)14:
				ProtoWriter.WriteInt32(14, writer);
				break;
			case (global::Net.ErrorCode)15:
				ProtoWriter.WriteInt32(15, writer);
				break;
			case (global::Net.ErrorCode)16:
				ProtoWriter.WriteInt32(16, writer);
				break;
			case (global::Net.ErrorCode)17:
				ProtoWriter.WriteInt32(17, writer);
				break;
			case (global::Net.ErrorCode)18:
				ProtoWriter.WriteInt32(18, writer);
				break;
			case (global::Net.ErrorCode)19:
				ProtoWriter.WriteInt32(19, writer);
				break;
			case (global::Net.ErrorCode)20:
				ProtoWriter.WriteInt32(20, writer);
				break;
			case (global::Net.ErrorCode)21:
				ProtoWriter.WriteInt32(21, writer);
				break;
			case (global::Net.ErrorCode)22:
				ProtoWriter.WriteInt32(22, writer);
				break;
			case (global::Net.ErrorCode)23:
				ProtoWriter.WriteInt32(23, writer);
				break;
			case (global::Net.ErrorCode)24:
				ProtoWriter.WriteInt32(24, writer);
				break;
			case (global::Net.ErrorCode)25:
				ProtoWriter.WriteInt32(25, writer);
				break;
			case (global::Net.ErrorCode)26:
				ProtoWriter.WriteInt32(26, writer);
				break;
			case (global::Net.ErrorCode)27:
				ProtoWriter.WriteInt32(27, writer);
				break;
			case (global::Net.ErrorCode)28:
				ProtoWriter.WriteInt32(28, writer);
				break;
			case (global::Net.ErrorCode)29:
				ProtoWriter.WriteInt32(29, writer);
				break;
			case (global::Net.ErrorCode)30:
				ProtoWriter.WriteInt32(30, writer);
				break;
			case (global::Net.ErrorCode)31:
				ProtoWriter.WriteInt32(31, writer);
				break;
			case (global::Net.ErrorCode)32:
				ProtoWriter.WriteInt32(32, writer);
				break;
			case (global::Net.ErrorCode)33:
				ProtoWriter.WriteInt32(33, writer);
				break;
			case (global::Net.ErrorCode)34:
				ProtoWriter.WriteInt32(34, writer);
				break;
			case (global::Net.ErrorCode)35:
				ProtoWriter.WriteInt32(35, writer);
				break;
			case (global::Net.ErrorCode)36:
				ProtoWriter.WriteInt32(36, writer);
				break;
			case (global::Net.ErrorCode)37:
				ProtoWriter.WriteInt32(37, writer);
				break;
			case (global::Net.ErrorCode)38:
				ProtoWriter.WriteInt32(38, writer);
				break;
			case (global::Net.ErrorCode)39:
				ProtoWriter.WriteInt32(39, writer);
				break;
			case (global::Net.ErrorCode)40:
				ProtoWriter.WriteInt32(40, writer);
				break;
			case (global::Net.ErrorCode)41:
				ProtoWriter.WriteInt32(41, writer);
				break;
			case (global::Net.ErrorCode)42:
				ProtoWriter.WriteInt32(42, writer);
				break;
			case (global::Net.ErrorCode)43:
				ProtoWriter.WriteInt32(43, writer);
				break;
			case (global::Net.ErrorCode)44:
				ProtoWriter.WriteInt32(44, writer);
				break;
			case (global::Net.ErrorCode)45:
				ProtoWriter.WriteInt32(45, writer);
				break;
			case (global::Net.ErrorCode)46:
				ProtoWriter.WriteInt32(46, writer);
				break;
			case (global::Net.ErrorCode)47:
				ProtoWriter.WriteInt32(47, writer);
				break;
			case (global::Net.ErrorCode)48:
				ProtoWriter.WriteInt32(48, writer);
				break;
			case (global::Net.ErrorCode)49:
				ProtoWriter.WriteInt32(49, writer);
				break;
			case (global::Net.ErrorCode)50:
				ProtoWriter.WriteInt32(50, writer);
				break;
			case (global::Net.ErrorCode)51:
				ProtoWriter.WriteInt32(51, writer);
				break;
			case (global::Net.ErrorCode)52:
				ProtoWriter.WriteInt32(52, writer);
				break;
			case (global::Net.ErrorCode)53:
				ProtoWriter.WriteInt32(53, writer);
				break;
			case (global::Net.ErrorCode)54:
				ProtoWriter.WriteInt32(54, writer);
				break;
			case (global::Net.ErrorCode)55:
				ProtoWriter.WriteInt32(55, writer);
				break;
			case (global::Net.ErrorCode)56:
				ProtoWriter.WriteInt32(56, writer);
				break;
			case (global::Net.ErrorCode)57:
				ProtoWriter.WriteInt32(57, writer);
				break;
			case (global::Net.ErrorCode)58:
				ProtoWriter.WriteInt32(58, writer);
				break;
			case (global::Net.ErrorCode)59:
				ProtoWriter.WriteInt32(59, writer);
				break;
			case (global::Net.ErrorCode)60:
				ProtoWriter.WriteInt32(60, writer);
				break;
			case (global::Net.ErrorCode)61:
				ProtoWriter.WriteInt32(61, writer);
				break;
			case (global::Net.ErrorCode)62:
				ProtoWriter.WriteInt32(62, writer);
				break;
			case (global::Net.ErrorCode)63:
				ProtoWriter.WriteInt32(63, writer);
				break;
			case (global::Net.ErrorCode)64:
				ProtoWriter.WriteInt32(64, writer);
				break;
			case (global::Net.ErrorCode)65:
				ProtoWriter.WriteInt32(65, writer);
				break;
			case (global::Net.ErrorCode)66:
				ProtoWriter.WriteInt32(66, writer);
				break;
			case (global::Net.ErrorCode)67:
				ProtoWriter.WriteInt32(67, writer);
				break;
			case (global::Net.ErrorCode)68:
				ProtoWriter.WriteInt32(68, writer);
				break;
			case (global::Net.ErrorCode)69:
				ProtoWriter.WriteInt32(69, writer);
				break;
			case (global::Net.ErrorCode)70:
				ProtoWriter.WriteInt32(70, writer);
				break;
			case (global::Net.ErrorCode)71:
				ProtoWriter.WriteInt32(71, writer);
				break;
			case (global::Net.ErrorCode)72:
				ProtoWriter.WriteInt32(72, writer);
				break;
			case (global::Net.ErrorCode)73:
				ProtoWriter.WriteInt32(73, writer);
				break;
			case (global::Net.ErrorCode)74:
				ProtoWriter.WriteInt32(74, writer);
				break;
			case (global::Net.ErrorCode)75:
				ProtoWriter.WriteInt32(75, writer);
				break;
			case (global::Net.ErrorCode)76:
				ProtoWriter.WriteInt32(76, writer);
				break;
			case (global::Net.ErrorCode)77:
				ProtoWriter.WriteInt32(77, writer);
				break;
			case (global::Net.ErrorCode)78:
				ProtoWriter.WriteInt32(78, writer);
				break;
			case (global::Net.ErrorCode)79:
				ProtoWriter.WriteInt32(79, writer);
				break;
			case (global::Net.ErrorCode)80:
				ProtoWriter.WriteInt32(80, writer);
				break;
			case (global::Net.ErrorCode)81:
				ProtoWriter.WriteInt32(81, writer);
				break;
			case (global::Net.ErrorCode)82:
				ProtoWriter.WriteInt32(82, writer);
				break;
			case (global::Net.ErrorCode)83:
				ProtoWriter.WriteInt32(83, writer);
				break;
			case (global::Net.ErrorCode)84:
				ProtoWriter.WriteInt32(84, writer);
				break;
			case (global::Net.ErrorCode)85:
				ProtoWriter.WriteInt32(85, writer);
				break;
			case (global::Net.ErrorCode)86:
				ProtoWriter.WriteInt32(86, writer);
				break;
			case (global::Net.ErrorCode)87:
				ProtoWriter.WriteInt32(87, writer);
				break;
			case (global::Net.ErrorCode)88:
				ProtoWriter.WriteInt32(88, writer);
				break;
			case (global::Net.ErrorCode)89:
				ProtoWriter.WriteInt32(89, writer);
				break;
			case (global::Net.ErrorCode)90:
				ProtoWriter.WriteInt32(90, writer);
				break;
			case (global::Net.ErrorCode)91:
				ProtoWriter.WriteInt32(91, writer);
				break;
			case (global::Net.ErrorCode)92:
				ProtoWriter.WriteInt32(92, writer);
				break;
			case (global::Net.ErrorCode)93:
				ProtoWriter.WriteInt32(93, writer);
				break;
			case (global::Net.ErrorCode)94:
				ProtoWriter.WriteInt32(94, writer);
				break;
			case (global::Net.ErrorCode)95:
				ProtoWriter.WriteInt32(95, writer);
				break;
			case (global::Net.ErrorCode)96:
				ProtoWriter.WriteInt32(96, writer);
				break;
			case (global::Net.ErrorCode)97:
				ProtoWriter.WriteInt32(97, writer);
				break;
			case (global::Net.ErrorCode)98:
				ProtoWriter.WriteInt32(98, writer);
				break;
			case (global::Net.ErrorCode)99:
				ProtoWriter.WriteInt32(99, writer);
				break;
			case (global::Net.ErrorCode)100:
				ProtoWriter.WriteInt32(100, writer);
				break;
			case (global::Net.ErrorCode)101:
				ProtoWriter.WriteInt32(101, writer);
				break;
			case (global::Net.ErrorCode)102:
				ProtoWriter.WriteInt32(102, writer);
				break;
			case (global::Net.ErrorCode)103:
				ProtoWriter.WriteInt32(103, writer);
				break;
			case (global::Net.ErrorCode)104:
				ProtoWriter.WriteInt32(104, writer);
				break;
			case (global::Net.ErrorCode)105:
				ProtoWriter.WriteInt32(105, writer);
				break;
			case (global::Net.ErrorCode)106:
				ProtoWriter.WriteInt32(106, writer);
				break;
			case (global::Net.ErrorCode)107:
				ProtoWriter.WriteInt32(107, writer);
				break;
			case (global::Net.ErrorCode)108:
				ProtoWriter.WriteInt32(108, writer);
				break;
			case (global::Net.ErrorCode)109:
				ProtoWriter.WriteInt32(109, writer);
				break;
			case (global::Net.ErrorCode)110:
				ProtoWriter.WriteInt32(110, writer);
				break;
			case (global::Net.ErrorCode)111:
				ProtoWriter.WriteInt32(111, writer);
				break;
			case (global::Net.ErrorCode)112:
				ProtoWriter.WriteInt32(112, writer);
				break;
			case (global::Net.ErrorCode)113:
				ProtoWriter.WriteInt32(113, writer);
				break;
			case (global::Net.ErrorCode)114:
				ProtoWriter.WriteInt32(114, writer);
				break;
			case (global::Net.ErrorCode)115:
				ProtoWriter.WriteInt32(115, writer);
				break;
			case (global::Net.ErrorCode)116:
				ProtoWriter.WriteInt32(116, writer);
				break;
			case (global::Net.ErrorCode)117:
				ProtoWriter.WriteInt32(117, writer);
				break;
			case (global::Net.ErrorCode)118:
				ProtoWriter.WriteInt32(118, writer);
				break;
			case (global::Net.ErrorCode)119:
				ProtoWriter.WriteInt32(119, writer);
				break;
			case (global::Net.ErrorCode)120:
				ProtoWriter.WriteInt32(120, writer);
				break;
			case (global::Net.ErrorCode)121:
				ProtoWriter.WriteInt32(121, writer);
				break;
			case (global::Net.ErrorCode)122:
				ProtoWriter.WriteInt32(122, writer);
				break;
			case (global::Net.ErrorCode)123:
				ProtoWriter.WriteInt32(123, writer);
				break;
			case (global::Net.ErrorCode)124:
				ProtoWriter.WriteInt32(124, writer);
				break;
			case (global::Net.ErrorCode)125:
				ProtoWriter.WriteInt32(125, writer);
				break;
			case (global::Net.ErrorCode)126:
				ProtoWriter.WriteInt32(126, writer);
				break;
			case (global::Net.ErrorCode)127:
				ProtoWriter.WriteInt32(127, writer);
				break;
			// From 128 upward a value needs two varint bytes. For example, 128 is encoded as 0x80
			// 0x01 after the 0x08 tag.
			case (global::Net.ErrorCode)128:
				ProtoWriter.WriteInt32(128, writer);
				break;
			case (global::Net.ErrorCode)129:
				ProtoWriter.WriteInt32(129, writer);
				break;
			case (global::Net.ErrorCode)130:
				ProtoWriter.WriteInt32(130, writer);
				break;
			case (global::Net.ErrorCode)131:
				ProtoWriter.WriteInt32(131, writer);
				break;
			case (global::Net.ErrorCode)132:
				ProtoWriter.WriteInt32(132, writer);
				break;
			case (global::Net.ErrorCode)133:
				ProtoWriter.WriteInt32(133, writer);
				break;
			case (global::Net.ErrorCode)134:
				ProtoWriter.WriteInt32(134, writer);
				break;
			case (global::Net.ErrorCode)135:
				ProtoWriter.WriteInt32(135, writer);
				break;
			case (global::Net.ErrorCode)136:
				ProtoWriter.WriteInt32(136, writer);
				break;
			case (global::Net.ErrorCode)137:
				ProtoWriter.WriteInt32(137, writer);
				break;
			case (global::Net.ErrorCode)138:
				ProtoWriter.WriteInt32(138, writer);
				break;
			case (global::Net.ErrorCode)139:
				ProtoWriter.WriteInt32(139, writer);
				break;
			case (global::Net.ErrorCode)140:
				ProtoWriter.WriteInt32(140, writer);
				break;
			case (global::Net.ErrorCode)141:
				ProtoWriter.WriteInt32(141, writer);
				break;
			case (global::Net.ErrorCode)142:
				ProtoWriter.WriteInt32(142, writer);
				break;
			case (global::Net.ErrorCode)143:
				ProtoWriter.WriteInt32(143, writer);
				break;
			case (global::Net.ErrorCode)144:
				ProtoWriter.WriteInt32(144, writer);
				break;
			case (global::Net.ErrorCode)145:
				ProtoWriter.WriteInt32(145, writer);
				break;
			case (global::Net.ErrorCode)146:
				ProtoWriter.WriteInt32(146, writer);
				break;
			case (global::Net.ErrorCode)147:
				ProtoWriter.WriteInt32(147, writer);
				break;
			case (global::Net.ErrorCode)148:
				ProtoWriter.WriteInt32(148, writer);
				break;
			case (global::Net.ErrorCode)149:
				ProtoWriter.WriteInt32(149, writer);
				break;
			case (global::Net.ErrorCode)150:
				ProtoWriter.WriteInt32(150, writer);
				break;
			case (global::Net.ErrorCode)151:
				ProtoWriter.WriteInt32(151, writer);
				break;
			case (global::Net.ErrorCode)152:
				ProtoWriter.WriteInt32(152, writer);
				break;
			case (global::Net.ErrorCode)153:
				ProtoWriter.WriteInt32(153, writer);
				break;
			case (global::Net.ErrorCode)154:
				ProtoWriter.WriteInt32(154, writer);
				break;
			case (global::Net.ErrorCode)155:
				ProtoWriter.WriteInt32(155, writer);
				break;
			case (global::Net.ErrorCode)156:
				ProtoWriter.WriteInt32(156, writer);
				break;
			case (global::Net.ErrorCode)157:
				ProtoWriter.WriteInt32(157, writer);
				break;
			case (global::Net.ErrorCode)158:
				ProtoWriter.WriteInt32(158, writer);
				break;
			case (global::Net.ErrorCode)159:
				ProtoWriter.WriteInt32(159, writer);
				break;
			case (global::Net.ErrorCode)160:
				ProtoWriter.WriteInt32(160, writer);
				break;
			case (global::Net.ErrorCode)161:
				ProtoWriter.WriteInt32(161, writer);
				break;
			case (global::Net.ErrorCode)162:
				ProtoWriter.WriteInt32(162, writer);
				break;
			// Any numeric value not listed above, such as -2 or 163, reaches this branch.
			// ThrowEnumException raises an exception instead of writing a value.
			default:
				ProtoWriter.ThrowEnumException(writer, obj.errorCode);
				break;
		}

		// A null reward leaves field 2 out of the output entirely, so a reader sees it as absent
		// rather than as an empty message.
		if(obj.reward != null)
		{
			// Field 2 uses the length-delimited wire type, giving the tag byte (2 << 3) | 2 =
			// 0x12. The header must come before StartSubItem so that the length prefix follows the
			// tag.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			// StartSubItem marks where the nested message begins so its length can be recorded.
			// The returned token identifies this nesting level and must be handed back unchanged
			// to the matching EndSubItem.
			SubItemToken token_reward = ProtoWriter.StartSubItem(obj.reward, writer);
			// Overload resolution on the static type of reward picks the Write method for the
			// nested message. Its bytes land inside the sub-item just opened.
			net_proto_serializer_6.Write(obj.reward, writer);
			// Closing with the same token completes the length prefix for field 2. Skipping this
			// call or reordering it with the nested Write would leave the nesting unbalanced, and
			// later fields would be framed wrongly.
			ProtoWriter.EndSubItem(token_reward, writer);
		}
		// A null list and an empty list give the same output: no field 3 bytes at all. A reader
		// cannot tell the two apart.
		if(obj.taken_activity_box_entries != null)
		{
			// The list is read through a local reference. Entries are written in list order, and
			// duplicates are written as many times as they occur.
			List<int> list = obj.taken_activity_box_entries;
			// This is the unpacked repeated encoding, in which every element carries its own tag.
			// For example, the list [5, 7] produces 0x18 0x05 0x18 0x07, where 0x18 is (3 << 3) |
			// 0.
			foreach(int item in list)
			{
				// The tag is repeated inside the loop on purpose. Moving it outside would produce
				// one tag followed by bare varints, which readers would not parse as repeated
				// field 3.
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				// Entries are written as plain int32 varints, not zigzag-encoded. A negative entry
				// therefore takes ten bytes, just as a negative error code does.
				ProtoWriter.WriteInt32(item, writer);
			}
		}
	}
}
