/*
 * Reads one S2C_GuildTakenActivityBox message from a protobuf-net ProtoReader by looping over
 * field headers until the reader reports the end of the message. Field 1 is an integer error code
 * that must fall in -1 or 0 through 162. Field 2 is a nested DropReward, decoded by another Read
 * overload inside a length-delimited sub-item. Field 3 is a repeated int, accepted in both packed
 * and unpacked form, and any other field is skipped. The target object is created lazily on the
 * first field, or at the end if none arrived, so the caller always receives an instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
	/// <summary>
	/// Takes an optional existing instance to read into; when it is null, a new object is created
	/// the first time one is needed and is registered with the reader at that moment.
	/// </summary>
	private static Net.S2C_GuildTakenActivityBox Read(Net.S2C_GuildTakenActivityBox instance, ProtoReader protoReader)
	{
		// Declared outside the loop, so it holds the most recently decoded code; if field 1
		// appears twice, the second value overwrites the first on the instance.
		Net.ErrorCode errorCode = default(Net.ErrorCode);
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop; each pass handles exactly one field.
		while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
		{
			// Nested tests route the field: 1 goes to the error code, 2 to the reward, 3 to the
			// int list, and anything else falls through to be skipped.
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						// The object is created even for an unknown field, so a message containing
						// only unrecognised fields still yields an object.
						if (instance == null)
						{
							Net.S2C_GuildTakenActivityBox noteObject = new Net.S2C_GuildTakenActivityBox();
							// NoteObject is called right after construction and before any field
							// is stored, so the reader knows the new object from the start of its
							// reading.
							ProtoReader.NoteObject(noteObject, protoReader);
							instance = noteObject;
						}
						// SkipField consumes the unknown field's payload according to its wire
						// type, so the next header read starts at the right byte.
						protoReader.SkipField();
					}
					else
					{
						if (instance == null)
						{
							Net.S2C_GuildTakenActivityBox noteObject2 = new Net.S2C_GuildTakenActivityBox();
							ProtoReader.NoteObject(noteObject2, protoReader);
							instance = noteObject2;
						}
						List<int> list = instance.taken_activity_box_entries;
						if (list == null)
						{
							list = new List<int>();
						}
						// WireType.String here means the packed encoding: one length prefix
						// followed by back-to-back varints. For example, [1, 300] arrives as the
						// field-3 header, length 3, then bytes 0x01 and 0xAC 0x02, and the inner
						// loop adds 1 then 300.
						if (protoReader.WireType == WireType.String)
						{
							SubItemToken token = ProtoReader.StartSubItem(protoReader);
							// HasSubValue keeps returning true until the bytes covered by the
							// sub-item's length are used up, so the loop reads exactly the packed
							// values.
							while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
							{
								list.Add(protoReader.ReadInt32());
							}
							// EndSubItem must pair with the token from StartSubItem, or the
							// reader's position and limit would not return to the outer message.
							ProtoReader.EndSubItem(token, protoReader);
						}
						else
						{
							// Unpacked form gives every element its own header. The current one is
							// already consumed, so the first value is read at once.
							// TryReadFieldHeader then takes the next header only if it is also
							// field 3: for headers 3, 3, 2 two values are added and the field-2
							// header is left for the outer loop.
							int field = protoReader.FieldNumber;
							do
							{
								list.Add(protoReader.ReadInt32());
							}
							while (protoReader.TryReadFieldHeader(field));
						}
					}
				}
				else
				{
					if (instance == null)
					{
						Net.S2C_GuildTakenActivityBox noteObject3 = new Net.S2C_GuildTakenActivityBox();
						ProtoReader.NoteObject(noteObject3, protoReader);
						instance = noteObject3;
					}
					Net.S2C_GuildTakenActivityBox obj = instance;
					Net.DropReward value = instance.reward;
					// StartSubItem reads the nested message's length prefix and limits the reader
					// to it, so the nested Read stops at the reward's end rather than at the end
					// of the whole message.
					SubItemToken token2 = ProtoReader.StartSubItem(protoReader);
					// The current reward is passed in so the nested reader can fill it. The result
					// is stored only when non-null, so a null return leaves the earlier reward in
					// place.
					Net.DropReward drop = Read(value, protoReader);
					ProtoReader.EndSubItem(token2, protoReader);
					if (drop != null)
					{
						obj.reward = drop;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					Net.S2C_GuildTakenActivityBox noteObject4 = new Net.S2C_GuildTakenActivityBox();
					ProtoReader.NoteObject(noteObject4, protoReader);
					instance = noteObject4;
				}
				Net.S2C_GuildTakenActivityBox obj2 = instance;
				// The raw integer is read first and checked against the accepted codes before it
				// is cast, so unknown numbers never reach the field.
				int rawValue = protoReader.ReadInt32();
				// Only -1 and 0 through 162 are accepted; each case stores the same number as a
				// Net.ErrorCode.
				switch (rawValue)
				{
				default:
					// Any other value, such as 163 or -2, makes ThrowEnumException raise an
					// exception, which ends the whole read instead of storing an unknown code.
					protoReader.ThrowEnumException(typeof(Net.ErrorCode), rawValue);
					break;
				// -1 is the only negative code accepted; as a 32-bit varint it is written
				// sign-extended and takes ten bytes on the wire.
				case -1:
					errorCode = (Net.ErrorCode)(-1);
					break;
				case 0:
					errorCode = (Net.ErrorCode)0;
					break;
				case 1:
					errorCode = (Net.ErrorCode)1;
					break;
				case 2:
					errorCode = (Net.ErrorCode)2;
					break;
				case 3:
					errorCode = (Net.ErrorCode)3;
					break;
				case 4:
					errorCode = (Net.ErrorCode)4;
					break;
				case 5:
					errorCode = (Net.ErrorCode)5;
					break;
				case 6:
					errorCode = (Net.ErrorCode)6;
					break;
				case 7:
					errorCode = (Net.ErrorCode)7;
					break;
				case 8:
					errorCode = (Net.ErrorCode)8;
					break;
				case 9:
					errorCode = (Net.ErrorCode)9;
					break;
				case 10:
					errorCode = (Net.ErrorCode)10;
					break;
				case 11:
					errorCode = (Net.ErrorCode)11;
					break;
				case 12:
					errorCode = (Net.ErrorCode)12;
					break;
				case 13:
					errorCode = (Net.ErrorCode)13;
					break;
				case 14:
					errorCode = (Net.ErrorCode)14;
					break;
				case 15:
					errorCode = (Net.ErrorCode)15;
					break;
				case 16:
					errorCode = (Net.ErrorCode)16;
					break;
				case 17:
					errorCode = (Net.ErrorCode)17;
					break;
				case 18:
					errorCode = (Net.ErrorCode)18;
					break;
				case 19:
					errorCode = (Net.ErrorCode)19;
					break;
				case 20:
					errorCode = (Net.ErrorCode)20;
					break;
				case 21:
					errorCode = (Net.ErrorCode)21;
					break;
				case 22:
					errorCode = (Net.ErrorCode)22;
					break;
				case 23:
					errorCode = (Net.ErrorCode)23;
					break;
				case 24:
					errorCode = (Net.ErrorCode)24;
					break;
				case 25:
					errorCode = (Net.ErrorCode)25;
					break;
				case 26:
					errorCode = (Net.ErrorCode)26;
					break;
				case 27:
					errorCode = (Net.ErrorCode)27;
					break;
				case 28:
					errorCode = (Net.ErrorCode)28;
					break;
				case 29:
					errorCode = (Net.ErrorCode)29;
					break;
				case 30:
					errorCode = (Net.ErrorCode)30;
					break;
				case 31:
					errorCode = (Net.ErrorCode)31;
					break;
				case 32:
					errorCode = (Net.ErrorCode)32;
					break;
				case 33:
					errorCode = (Net.ErrorCode)33;
					break;
				case 34:
					errorCode = (Net.ErrorCode)34;
					break;
				case 35:
					errorCode = (Net.ErrorCode)35;
					break;
				case 36:
					errorCode = (Net.ErrorCode)36;
					break;
				case 37:
					errorCode = (Net.ErrorCode)37;
					break;
				case 38:
					errorCode = (Net.ErrorCode)38;
					break;
				case 39:
					errorCode = (Net.ErrorCode)39;
					break;
				case 40:
					errorCode = (Net.ErrorCode)40;
					break;
				case 41:
					errorCode = (Net.ErrorCode)41;
					break;
				case 42:
					errorCode = (Net.ErrorCode)42;
					break;
				case 43:
					errorCode = (Net.ErrorCode)43;
					break;
				case 44:
					errorCode = (Net.ErrorCode)44;
					break;
				case 45:
					errorCode = (Net.ErrorCode)45;
					break;
				case 46:
					errorCode = (Net.ErrorCode)46;
					break;
				case 47:
					errorCode = (Net.ErrorCode)47;
					break;
				case 48:
					errorCode = (Net.ErrorCode)48;
					break;
				case 49:
					errorCode = (Net.ErrorCode)49;
					break;
				case 50:
					errorCode = (Net.ErrorCode)50;
					break;
				case 51:
					errorCode = (Net.ErrorCode)51;
					break;
				case 52:
					errorCode = (Net.ErrorCode)52;
					break;
				case 53:
					errorCode = (Net.ErrorCode)53;
					break;
				case 54:
					errorCode = (Net.ErrorCode)54;
					break;
				case 55:
					errorCode = (Net.ErrorCode)55;
					break;
				case 56:
					errorCode = (Net.ErrorCode)56;
					break;
				case 57:
					errorCode = (Net.ErrorCode)57;
					break;
				case 58:
					errorCode = (Net.ErrorCode)58;
					break;
				case 59:
					errorCode = (Net.ErrorCode)59;
					break;
				case 60:
					errorCode = (Net.ErrorCode)60;
					break;
				case 61:
					errorCode = (Net.ErrorCode)61;
					break;
				case 62:
					errorCode = (Net.ErrorCode)62;
					break;
				case 63:
					errorCode = (Net.ErrorCode)63;
					break;
				case 64:
					errorCode = (Net.ErrorCode)64;
					break;
				case 65:
					errorCode = (Net.ErrorCode)65;
					break;
				case 66:
					errorCode = (Net.ErrorCode)66;
					break;
				case 67:
					errorCode = (Net.ErrorCode)67;
					break;
				case 68:
					errorCode = (Net.ErrorCode)68;
					break;
				case 69:
					errorCode = (Net.ErrorCode)69;
					break;
				case 70:
					errorCode = (Net.ErrorCode)70;
					break;
				case 71:
					errorCode = (Net.ErrorCode)71;
					break;
				case 72:
					errorCode = (Net.ErrorCode)72;
					break;
				case 73:
					errorCode = (Net.ErrorCode)73;
					break;
				case 74:
					errorCode = (Net.ErrorCode)74;
					break;
				case 75:
					errorCode = (Net.ErrorCode)75;
					break;
				case 76:
					errorCode = (Net.ErrorCode)76;
					break;
				case 77:
					errorCode = (Net.ErrorCode)77;
					break;
				case 78:
					errorCode = (Net.ErrorCode)78;
					break;
				case 79:
					errorCode = (Net.ErrorCode)79;
					break;
				case 80:
					errorCode = (Net.ErrorCode)80;
					break;
				case 81:
					errorCode = (Net.ErrorCode)81;
					break;
				case 82:
					errorCode = (Net.ErrorCode)82;
					break;
				case 83:
					errorCode = (Net.ErrorCode)83;
					break;
				case 84:
					errorCode = (Net.ErrorCode)84;
					break;
				case 85:
					errorCode = (Net.ErrorCode)85;
					break;
				case 86:
					errorCode = (Net.ErrorCode)86;
					break;
				case 87:
					errorCode = (Net.ErrorCode)87;
					break;
				case 88:
					errorCode = (Net.ErrorCode)88;
					break;
				case 89:
					errorCode = (Net.ErrorCode)89;
					break;
				case 90:
					errorCode = (Net.ErrorCode)90;
					break;
				case 91:
					errorCode = (Net.ErrorCode)91;
					break;
				case 92:
					errorCode = (Net.ErrorCode)92;
					break;
				case 93:
					errorCode = (Net.ErrorCode)93;
					break;
				case 94:
					errorCode = (Net.ErrorCode)94;
					break;
				case 95:
					errorCode = (Net.ErrorCode)95;
					break;
				case 96:
					errorCode = (Net.ErrorCode)96;
					break;
				case 97:
					errorCode = (Net.ErrorCode)97;
					break;
				case 98:
					errorCode = (Net.ErrorCode)98;
					break;
				case 99:
					errorCode = (Net.ErrorCode)99;
					break;
				case 100:
					errorCode = (Net.ErrorCode)100;
					break;
				case 101:
					errorCode = (Net.ErrorCode)101;
					break;
				case 102:
					errorCode = (Net.ErrorCode)102;
					break;
				case 103:
					errorCode = (Net.ErrorCode)103;
					break;
				case 104:
					errorCode = (Net.ErrorCode)104;
					break;
				case 105:
					errorCode = (Net.ErrorCode)105;
					break;
				case 106:
					errorCode = (Net.ErrorCode)106;
					break;
				case 107:
					errorCode = (Net.ErrorCode)107;
					break;
				case 108:
					errorCode = (Net.ErrorCode)108;
					break;
				case 109:
					errorCode = (Net.ErrorCode)109;
					break;
				case 110:
					errorCode = (Net.ErrorCode)110;
					break;
				case 111:
					errorCode = (Net.ErrorCode)111;
					break;
				case 112:
					errorCode = (Net.ErrorCode)112;
					break;
				case 113:
					errorCode = (Net.ErrorCode)113;
					break;
				case 114:
					errorCode = (Net.ErrorCode)114;
					break;
				case 115:
					errorCode = (Net.ErrorCode)115;
					break;
				case 116:
					errorCode = (Net.ErrorCode)116;
					break;
				case 117:
					errorCode = (Net.ErrorCode)117;
					break;
				case 118:
					errorCode = (Net.ErrorCode)118;
					break;
				case 119:
					errorCode = (Net.ErrorCode)119;
					break;
				case 120:
					errorCode = (Net.ErrorCode)120;
					break;
				case 121:
					errorCode = (Net.ErrorCode)121;
					break;
				case 122:
					errorCode = (Net.ErrorCode)122;
					break;
				case 123:
					errorCode = (Net.ErrorCode)123;
					break;
				case 124:
					errorCode = (Net.ErrorCode)124;
					break;
				case 125:
					errorCode = (Net.ErrorCode)125;
					break;
				case 126:
					errorCode = (Net.ErrorCode)126;
					break;
				case 127:
					errorCode = (Net.ErrorCode)127;
					break;
				case 128:
					errorCode = (Net.ErrorCode)128;
					break;
				case 129:
					errorCode = (Net.ErrorCode)129;
					break;
				case 130:
					errorCode = (Net.ErrorCode)130;
					break;
				case 131:
					errorCode = (Net.ErrorCode)131;
					break;
				case 132:
					errorCode = (Net.ErrorCode)132;
					break;
				case 133:
					errorCode = (Net.ErrorCode)133;
					break;
				case 134:
					errorCode = (Net.ErrorCode)134;
					break;
				case 135:
					errorCode = (Net.ErrorCode)135;
					break;
				case 136:
					errorCode = (Net.ErrorCode)136;
					break;
				case 137:
					errorCode = (Net.ErrorCode)137;
					break;
				case 138:
					errorCode = (Net.ErrorCode)138;
					break;
				case 139:
					errorCode = (Net.ErrorCode)139;
					break;
				case 140:
					errorCode = (Net.ErrorCode)140;
					break;
				case 141:
					errorCode = (Net.ErrorCode)141;
					break;
				case 142:
					errorCode = (Net.ErrorCode)142;
					break;
				case 143:
					errorCode = (Net.ErrorCode)143;
					break;
				case 144:
					errorCode = (Net.ErrorCode)144;
					break;
				case 145:
					errorCode = (Net.ErrorCode)145;
					break;
				case 146:
					errorCode = (Net.ErrorCode)146;
					break;
				case 147:
					errorCode = (Net.ErrorCode)147;
					break;
				case 148:
					errorCode = (Net.ErrorCode)148;
					break;
				case 149:
					errorCode = (Net.ErrorCode)149;
					break;
				case 150:
					errorCode = (Net.ErrorCode)150;
					break;
				case 151:
					errorCode = (Net.ErrorCode)151;
					break;
				case 152:
					errorCode = (Net.ErrorCode)152;
					break;
				case 153:
					errorCode = (Net.ErrorCode)153;
					break;
				case 154:
					errorCode = (Net.ErrorCode)154;
					break;
				case 155:
					errorCode = (Net.ErrorCode)155;
					break;
				case 156:
					errorCode = (Net.ErrorCode)156;
					break;
				case 157:
					errorCode = (Net.ErrorCode)157;
					break;
				case 158:
					errorCode = (Net.ErrorCode)158;
					break;
				case 159:
					errorCode = (Net.ErrorCode)159;
					break;
				case 160:
					errorCode = (Net.ErrorCode)160;
					break;
				case 161:
					errorCode = (Net.ErrorCode)161;
					break;
				case 162:
					errorCode = (Net.ErrorCode)162;
					break;
				}
				// Stored after every field-1 occurrence, so the instance matches the last valid
				// code in the stream.
				obj2.errorCode = errorCode;
			}
		}
		// Covers an empty message: no field created the object, so one is made here and registered
		// with the reader like the others.
		if (instance == null)
		{
			Net.S2C_GuildTakenActivityBox noteObject5 = new Net.S2C_GuildTakenActivityBox();
			ProtoReader.NoteObject(noteObject5, protoReader);
			instance = noteObject5;
		}
		// Returns the passed-in object when one was given, otherwise the object created during
		// reading; it is never null unless an exception ended the read.
		return instance;
	}
}
