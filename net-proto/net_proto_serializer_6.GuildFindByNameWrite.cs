/*
 * Encodes a response object, holding an error code and an optional guild, into protocol buffer
 * wire format through protobuf-net's ProtoWriter. The single Write overload first emits field 1,
 * the error code, as a varint. It checks the enum value against a closed list of cases from -1
 * through 162. It then emits field 2, the guild, as a length-delimited nested message, but only
 * when that field is non-null. The guild's body is produced by the Write overload that matches the
 * field's declared type, inside a StartSubItem and EndSubItem pair on the same writer, so one
 * message's output goes into one ProtoWriter in ascending field order.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes the fields of one message and opens no outer tag or length of its own. When this
    /// object is itself nested, the caller must already have written the field header and opened a
    /// sub-item, the same way this method does for guild below. Fields go out as 1 then 2; protobuf
    /// readers accept fields in any order, but keeping this order makes the byte output predictable
    /// for a given object.
    /// </summary>
    private static void Write(global::Net.S2C_GuildFindByName obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check rejects derived classes before any byte reaches dest, so a subclass
        // instance is never encoded as if it were the base type with only these two fields.
        // GetType is called on obj, so obj must be non-null: a null argument raises
        // NullReferenceException here and does not produce an empty message.
        if (obj.GetType() != typeof(global::Net.S2C_GuildFindByName)) ThrowUnexpectedSubtype(typeof(global::Net.S2C_GuildFindByName), obj.GetType());
        // .Net.ErrorCode errorCode = 1;
        {
            // Field 1 is written unconditionally, even when the value is 0, so every call that
            // does not throw puts this field on the wire. The header packs field number and wire
            // type as (1 << 3) | 0 = 8, a single byte 0x08, and the switch below writes the varint
            // value right after it.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Read once into a local so that the switch and the exception path below both use the
            // same value.
            global::Net.ErrorCode val = obj.errorCode;
            // The switch works as a whitelist. Each listed enum value is written as the same
            // integer it holds, so the wire value equals the enum's numeric value. Any value
            // outside the contiguous range -1 to 162 falls through to the default branch, so an
            // enum value with no case here makes the whole write throw.
            switch (val)
            {
                // -1 is the only negative case accepted. WriteInt32 sign-extends negative numbers
                // to 64 bits before varint encoding, so this value becomes ten bytes (0xFF nine
                // times, then 0x01). With the 0x08 header the field takes eleven bytes instead of
                // two.
                case (global::Net.ErrorCode)(-1):
                    ProtoWriter.WriteInt32(-1, dest);
                    break;
                // For example, an errorCode of 0 yields the bytes 0x08 0x00, and one of 5 yields
                // 0x08 0x05. Zero is not skipped, because nothing above tests for a default value.
                case (global::Net.ErrorCode)(0):
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case (global::Net.ErrorCode)(1):
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case (global::Net.ErrorCode)(2):
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case (global::Net.ErrorCode)(3):
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case (global::Net.ErrorCode)(4):
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case (global::Net.ErrorCode)(5):
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case (global::Net.ErrorCode)(6):
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case (global::Net.ErrorCode)(7):
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case (global::Net.ErrorCode)(8):
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                case (global::Net.ErrorCode)(9):
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                case (global::Net.ErrorCode)(10):
                    ProtoWriter.WriteInt32(10, dest);
                    break;
                case (global::Net.ErrorCode)(11):
                    ProtoWriter.WriteInt32(11, dest);
                    break;
                case (global::Net.ErrorCode)(12):
                    ProtoWriter.WriteInt32(12, dest);
                    break;
                case (global::Net.ErrorCode)(13):
                    ProtoWriter.WriteInt32(13, dest);
                    break;
                case (global::Net.ErrorCode)(14):
                    ProtoWriter.WriteInt32(14, dest);
                    break;
                case (global::Net.ErrorCode)(15):
                    ProtoWriter.WriteInt32(15, dest);
                    break;
                case (global::Net.ErrorCode)(16):
                    ProtoWriter.WriteInt32(16, dest);
                    break;
                case (global::Net.ErrorCode)(17):
                    ProtoWriter.WriteInt32(17, dest);
                    break;
                case (global::Net.ErrorCode)(18):
                    ProtoWriter.WriteInt32(18, dest);
                    break;
                case (global::Net.ErrorCode)(19):
                    ProtoWriter.WriteInt32(19, dest);
                    break;
                case (global::Net.ErrorCode)(20):
                    ProtoWriter.WriteInt32(20, dest);
                    break;
                case (global::Net.ErrorCode)(21):
                    ProtoWriter.WriteInt32(21, dest);
                    break;
                case (global::Net.ErrorCode)(22):
                    ProtoWriter.WriteInt32(22, dest);
                    break;
                case (global::Net.ErrorCode)(23):
                    ProtoWriter.WriteInt32(23, dest);
                    break;
                case (global::Net.ErrorCode)(24):
                    ProtoWriter.WriteInt32(24, dest);
                    break;
                case (global::Net.ErrorCode)(25):
                    ProtoWriter.WriteInt32(25, dest);
                    break;
                case (global::Net.ErrorCode)(26):
                    ProtoWriter.WriteInt32(26, dest);
                    break;
                case (global::Net.ErrorCode)(27):
                    ProtoWriter.WriteInt32(27, dest);
                    break;
                case (global::Net.ErrorCode)(28):
                    ProtoWriter.WriteInt32(28, dest);
                    break;
                case (global::Net.ErrorCode)(29):
                    ProtoWriter.WriteInt32(29, dest);
                    break;
                case (global::Net.ErrorCode)(30):
                    ProtoWriter.WriteInt32(30, dest);
                    break;
                case (global::Net.ErrorCode)(31):
                    ProtoWriter.WriteInt32(31, dest);
                    break;
                case (global::Net.ErrorCode)(32):
                    ProtoWriter.WriteInt32(32, dest);
                    break;
                case (global::Net.ErrorCode)(33):
                    ProtoWriter.WriteInt32(33, dest);
                    break;
                case (global::Net.ErrorCode)(34):
                    ProtoWriter.WriteInt32(34, dest);
                    break;
                case (global::Net.ErrorCode)(35):
                    ProtoWriter.WriteInt32(35, dest);
                    break;
                case (global::Net.ErrorCode)(36):
                    ProtoWriter.WriteInt32(36, dest);
                    break;
                case (global::Net.ErrorCode)(37):
                    ProtoWriter.WriteInt32(37, dest);
                    break;
                case (global::Net.ErrorCode)(38):
                    ProtoWriter.WriteInt32(38, dest);
                    break;
                case (global::Net.ErrorCode)(39):
                    ProtoWriter.WriteInt32(39, dest);
                    break;
                case (global::Net.ErrorCode)(40):
                    ProtoWriter.WriteInt32(40, dest);
                    break;
                case (global::Net.ErrorCode)(41):
                    ProtoWriter.WriteInt32(41, dest);
                    break;
                case (global::Net.ErrorCode)(42):
                    ProtoWriter.WriteInt32(42, dest);
                    break;
                case (global::Net.ErrorCode)(43):
                    ProtoWriter.WriteInt32(43, dest);
                    break;
                case (global::Net.ErrorCode)(44):
                    ProtoWriter.WriteInt32(44, dest);
                    break;
                case (global::Net.ErrorCode)(45):
                    ProtoWriter.WriteInt32(45, dest);
                    break;
                case (global::Net.ErrorCode)(46):
                    ProtoWriter.WriteInt32(46, dest);
                    break;
                case (global::Net.ErrorCode)(47):
                    ProtoWriter.WriteInt32(47, dest);
                    break;
                case (global::Net.ErrorCode)(48):
                    ProtoWriter.WriteInt32(48, dest);
                    break;
                case (global::Net.ErrorCode)(49):
                    ProtoWriter.WriteInt32(49, dest);
                    break;
                case (global::Net.ErrorCode)(50):
                    ProtoWriter.WriteInt32(50, dest);
                    break;
                case (global::Net.ErrorCode)(51):
                    ProtoWriter.WriteInt32(51, dest);
                    break;
                case (global::Net.ErrorCode)(52):
                    ProtoWriter.WriteInt32(52, dest);
                    break;
                case (global::Net.ErrorCode)(53):
                    ProtoWriter.WriteInt32(53, dest);
                    break;
                case (global::Net.ErrorCode)(54):
                    ProtoWriter.WriteInt32(54, dest);
                    break;
                case (global::Net.ErrorCode)(55):
                    ProtoWriter.WriteInt32(55, dest);
                    break;
                case (global::Net.ErrorCode)(56):
                    ProtoWriter.WriteInt32(56, dest);
                    break;
                case (global::Net.ErrorCode)(57):
                    ProtoWriter.WriteInt32(57, dest);
                    break;
                case (global::Net.ErrorCode)(58):
                    ProtoWriter.WriteInt32(58, dest);
                    break;
                case (global::Net.ErrorCode)(59):
                    ProtoWriter.WriteInt32(59, dest);
                    break;
                case (global::Net.ErrorCode)(60):
                    ProtoWriter.WriteInt32(60, dest);
                    break;
                case (global::Net.ErrorCode)(61):
                    ProtoWriter.WriteInt32(61, dest);
                    break;
                case (global::Net.ErrorCode)(62):
                    ProtoWriter.WriteInt32(62, dest);
                    break;
                case (global::Net.ErrorCode)(63):
                    ProtoWriter.WriteInt32(63, dest);
                    break;
                case (global::Net.ErrorCode)(64):
                    ProtoWriter.WriteInt32(64, dest);
                    break;
                case (global::Net.ErrorCode)(65):
                    ProtoWriter.WriteInt32(65, dest);
                    break;
                case (global::Net.ErrorCode)(66):
                    ProtoWriter.WriteInt32(66, dest);
                    break;
                case (global::Net.ErrorCode)(67):
                    ProtoWriter.WriteInt32(67, dest);
                    break;
                case (global::Net.ErrorCode)(68):
                    ProtoWriter.WriteInt32(68, dest);
                    break;
                case (global::Net.ErrorCode)(69):
                    ProtoWriter.WriteInt32(69, dest);
                    break;
                case (global::Net.ErrorCode)(70):
                    ProtoWriter.WriteInt32(70, dest);
                    break;
                case (global::Net.ErrorCode)(71):
                    ProtoWriter.WriteInt32(71, dest);
                    break;
                case (global::Net.ErrorCode)(72):
                    ProtoWriter.WriteInt32(72, dest);
                    break;
                case (global::Net.ErrorCode)(73):
                    ProtoWriter.WriteInt32(73, dest);
                    break;
                case (global::Net.ErrorCode)(74):
                    ProtoWriter.WriteInt32(74, dest);
                    break;
                case (global::Net.ErrorCode)(75):
                    ProtoWriter.WriteInt32(75, dest);
                    break;
                case (global::Net.ErrorCode)(76):
                    ProtoWriter.WriteInt32(76, dest);
                    break;
                case (global::Net.ErrorCode)(77):
                    ProtoWriter.WriteInt32(77, dest);
                    break;
                case (global::Net.ErrorCode)(78):
                    ProtoWriter.WriteInt32(78, dest);
                    break;
                case (global::Net.ErrorCode)(79):
                    ProtoWriter.WriteInt32(79, dest);
                    break;
                case (global::Net.ErrorCode)(80):
                    ProtoWriter.WriteInt32(80, dest);
                    break;
                case (global::Net.ErrorCode)(81):
                    ProtoWriter.WriteInt32(81, dest);
                    break;
                case (global::Net.ErrorCode)(82):
                    ProtoWriter.WriteInt32(82, dest);
                    break;
                case (global::Net.ErrorCode)(83):
                    ProtoWriter.WriteInt32(83, dest);
                    break;
                case (global::Net.ErrorCode)(84):
                    ProtoWriter.WriteInt32(84, dest);
                    break;
                case (global::Net.ErrorCode)(85):
                    ProtoWriter.WriteInt32(85, dest);
                    break;
                case (global::Net.ErrorCode)(86):
                    ProtoWriter.WriteInt32(86, dest);
                    break;
                case (global::Net.ErrorCode)(87):
                    ProtoWriter.WriteInt32(87, dest);
                    break;
                case (global::Net.ErrorCode)(88):
                    ProtoWriter.WriteInt32(88, dest);
                    break;
                case (global::Net.ErrorCode)(89):
                    ProtoWriter.WriteInt32(89, dest);
                    break;
                case (global::Net.ErrorCode)(90):
                    ProtoWriter.WriteInt32(90, dest);
                    break;
                case (global::Net.ErrorCode)(91):
                    ProtoWriter.WriteInt32(91, dest);
                    break;
                case (global::Net.ErrorCode)(92):
                    ProtoWriter.WriteInt32(92, dest);
                    break;
                case (global::Net.ErrorCode)(93):
                    ProtoWriter.WriteInt32(93, dest);
                    break;
                case (global::Net.ErrorCode)(94):
                    ProtoWriter.WriteInt32(94, dest);
                    break;
                case (global::Net.ErrorCode)(95):
                    ProtoWriter.WriteInt32(95, dest);
                    break;
                case (global::Net.ErrorCode)(96):
                    ProtoWriter.WriteInt32(96, dest);
                    break;
                case (global::Net.ErrorCode)(97):
                    ProtoWriter.WriteInt32(97, dest);
                    break;
                case (global::Net.ErrorCode)(98):
                    ProtoWriter.WriteInt32(98, dest);
                    break;
                case (global::Net.ErrorCode)(99):
                    ProtoWriter.WriteInt32(99, dest);
                    break;
                case (global::Net.ErrorCode)(100):
                    ProtoWriter.WriteInt32(100, dest);
                    break;
                case (global::Net.ErrorCode)(101):
                    ProtoWriter.WriteInt32(101, dest);
                    break;
                case (global::Net.ErrorCode)(102):
                    ProtoWriter.WriteInt32(102, dest);
                    break;
                case (global::Net.ErrorCode)(103):
                    ProtoWriter.WriteInt32(103, dest);
                    break;
                case (global::Net.ErrorCode)(104):
                    ProtoWriter.WriteInt32(104, dest);
                    break;
                case (global::Net.ErrorCode)(105):
                    ProtoWriter.WriteInt32(105, dest);
                    break;
                case (global::Net.ErrorCode)(106):
                    ProtoWriter.WriteInt32(106, dest);
                    break;
                case (global::Net.ErrorCode)(107):
                    ProtoWriter.WriteInt32(107, dest);
                    break;
                case (global::Net.ErrorCode)(108):
                    ProtoWriter.WriteInt32(108, dest);
                    break;
                case (global::Net.ErrorCode)(109):
                    ProtoWriter.WriteInt32(109, dest);
                    break;
                case (global::Net.ErrorCode)(110):
                    ProtoWriter.WriteInt32(110, dest);
                    break;
                case (global::Net.ErrorCode)(111):
                    ProtoWriter.WriteInt32(111, dest);
                    break;
                case (global::Net.ErrorCode)(112):
                    ProtoWriter.WriteInt32(112, dest);
                    break;
                case (global::Net.ErrorCode)(113):
                    ProtoWriter.WriteInt32(113, dest);
                    break;
                case (global::Net.ErrorCode)(114):
                    ProtoWriter.WriteInt32(114, dest);
                    break;
                case (global::Net.ErrorCode)(115):
                    ProtoWriter.WriteInt32(115, dest);
                    break;
                case (global::Net.ErrorCode)(116):
                    ProtoWriter.WriteInt32(116, dest);
                    break;
                case (global::Net.ErrorCode)(117):
                    ProtoWriter.WriteInt32(117, dest);
                    break;
                case (global::Net.ErrorCode)(118):
                    ProtoWriter.WriteInt32(118, dest);
                    break;
                case (global::Net.ErrorCode)(119):
                    ProtoWriter.WriteInt32(119, dest);
                    break;
                case (global::Net.ErrorCode)(120):
                    ProtoWriter.WriteInt32(120, dest);
                    break;
                case (global::Net.ErrorCode)(121):
                    ProtoWriter.WriteInt32(121, dest);
                    break;
                case (global::Net.ErrorCode)(122):
                    ProtoWriter.WriteInt32(122, dest);
                    break;
                case (global::Net.ErrorCode)(123):
                    ProtoWriter.WriteInt32(123, dest);
                    break;
                case (global::Net.ErrorCode)(124):
                    ProtoWriter.WriteInt32(124, dest);
                    break;
                case (global::Net.ErrorCode)(125):
                    ProtoWriter.WriteInt32(125, dest);
                    break;
                case (global::Net.ErrorCode)(126):
                    ProtoWriter.WriteInt32(126, dest);
                    break;
                // 127 is the largest value whose varint fits in one byte, so this case writes 0x08
                // 0x7F.
                case (global::Net.ErrorCode)(127):
                    ProtoWriter.WriteInt32(127, dest);
                    break;
                // From 128 upward the varint needs two bytes. The low seven bits come first with
                // the continuation bit set, so 128 is written as 0x80 0x01 after the header.
                case (global::Net.ErrorCode)(128):
                    ProtoWriter.WriteInt32(128, dest);
                    break;
                case (global::Net.ErrorCode)(129):
                    ProtoWriter.WriteInt32(129, dest);
                    break;
                case (global::Net.ErrorCode)(130):
                    ProtoWriter.WriteInt32(130, dest);
                    break;
                case (global::Net.ErrorCode)(131):
                    ProtoWriter.WriteInt32(131, dest);
                    break;
                case (global::Net.ErrorCode)(132):
                    ProtoWriter.WriteInt32(132, dest);
                    break;
                case (global::Net.ErrorCode)(133):
                    ProtoWriter.WriteInt32(133, dest);
                    break;
                case (global::Net.ErrorCode)(134):
                    ProtoWriter.WriteInt32(134, dest);
                    break;
                case (global::Net.ErrorCode)(135):
                    ProtoWriter.WriteInt32(135, dest);
                    break;
                case (global::Net.ErrorCode)(136):
                    ProtoWriter.WriteInt32(136, dest);
                    break;
                case (global::Net.ErrorCode)(137):
                    ProtoWriter.WriteInt32(137, dest);
                    break;
                case (global::Net.ErrorCode)(138):
                    ProtoWriter.WriteInt32(138, dest);
                    break;
                case (global::Net.ErrorCode)(139):
                    ProtoWriter.WriteInt32(139, dest);
                    break;
                case (global::Net.ErrorCode)(140):
                    ProtoWriter.WriteInt32(140, dest);
                    break;
                case (global::Net.ErrorCode)(141):
                    ProtoWriter.WriteInt32(141, dest);
                    break;
                case (global::Net.ErrorCode)(142):
                    ProtoWriter.WriteInt32(142, dest);
                    break;
                case (global::Net.ErrorCode)(143):
                    ProtoWriter.WriteInt32(143, dest);
                    break;
                case (global::Net.ErrorCode)(144):
                    ProtoWriter.WriteInt32(144, dest);
                    break;
                case (global::Net.ErrorCode)(145):
                    ProtoWriter.WriteInt32(145, dest);
                    break;
                case (global::Net.ErrorCode)(146):
                    ProtoWriter.WriteInt32(146, dest);
                    break;
                case (global::Net.ErrorCode)(147):
                    ProtoWriter.WriteInt32(147, dest);
                    break;
                case (global::Net.ErrorCode)(148):
                    ProtoWriter.WriteInt32(148, dest);
                    break;
                case (global::Net.ErrorCode)(149):
                    ProtoWriter.WriteInt32(149, dest);
                    break;
                case (global::Net.ErrorCode)(150):
                    ProtoWriter.WriteInt32(150, dest);
                    break;
                case (global::Net.ErrorCode)(151):
                    ProtoWriter.WriteInt32(151, dest);
                    break;
                case (global::Net.ErrorCode)(152):
                    ProtoWriter.WriteInt32(152, dest);
                    break;
                case (global::Net.ErrorCode)(153):
                    ProtoWriter.WriteInt32(153, dest);
                    break;
                case (global::Net.ErrorCode)(154):
                    ProtoWriter.WriteInt32(154, dest);
                    break;
                case (global::Net.ErrorCode)(155):
                    ProtoWriter.WriteInt32(155, dest);
                    break;
                case (global::Net.ErrorCode)(156):
                    ProtoWriter.WriteInt32(156, dest);
                    break;
                case (global::Net.ErrorCode)(157):
                    ProtoWriter.WriteInt32(157, dest);
                    break;
                case (global::Net.ErrorCode)(158):
                    ProtoWriter.WriteInt32(158, dest);
                    break;
                case (global::Net.ErrorCode)(159):
                    ProtoWriter.WriteInt32(159, dest);
                    break;
                case (global::Net.ErrorCode)(160):
                    ProtoWriter.WriteInt32(160, dest);
                    break;
                case (global::Net.ErrorCode)(161):
                    ProtoWriter.WriteInt32(161, dest);
                    break;
                // 162 is the highest accepted value. Since 162 = 34 + 1 × 128, it encodes as 34 |
                // 0x80 = 0xA2 followed by 0x01, giving 0x08 0xA2 0x01 for the field.
                case (global::Net.ErrorCode)(162):
                    ProtoWriter.WriteInt32(162, dest);
                    break;
                // Any value outside -1..162 reaches this branch, for instance an arbitrary integer
                // cast to the enum type.
                default:
                    // The 0x08 header has already been written to dest when this throws, so the
                    // output ends in a field tag with no value after it. Code that catches the
                    // exception should not treat what is in dest as a finished message.
                    ProtoWriter.ThrowEnumException(dest, val);
                    break;
            }
        }
        // optional .Net.Guild guild = 2;
        if (obj.guild != null)
        {
            // When guild is null the whole field, header included, is left out, so a reader finds
            // field 2 absent rather than an empty guild. When present it uses the length-delimited
            // wire type: the header byte is (2 << 3) | 2 = 18, or 0x12, and the nested message's
            // length must follow. That length requirement is why the body is wrapped in a
            // sub-item.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem opens the nested message and returns a token that marks where it began;
            // protobuf-net uses that token to fill in the length prefix once the body's size is
            // known. The token must be passed to the matching EndSubItem. Because the guild's own
            // encoding may open further sub-items, these calls nest like brackets and must close
            // in reverse order of opening.
            SubItemToken tok0_54624336 = ProtoWriter.StartSubItem(obj.guild, dest);
            // The nested body is written by the Write overload that overload resolution picks for
            // the declared type of obj.guild, into the sub-item opened just above on the same
            // writer.
            Write(obj.guild, dest);
            // Closing with the same token settles the length prefix, which covers exactly the
            // bytes written since StartSubItem. It has to run before anything else is written to
            // dest. For example, if the guild body is 30 bytes, field 2 appears as 0x12 0x1E
            // followed by those 30 bytes.
            ProtoWriter.EndSubItem(tok0_54624336, dest);
        }
    }
}
