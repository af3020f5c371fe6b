/*
 * Builds or updates an S2C_GuildDonation from a protobuf-net ProtoReader by reading field headers
 * until the reader reports no more and dispatching on each field number. Field 1 is an ErrorCode
 * accepted only in the range -1 through 162. Fields 2 and 6 are nested messages, each read by
 * another Read overload of this class inside a start/end sub-item pair. Fields 3 to 5 are plain
 * integers, and any other field number is skipped. The target object is created on first need and
 * registered with the reader, and the method never returns null.
 */
using System.Runtime;
using Net;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
	/// <summary>
	/// Merges the stream into the given instance: a field present in the stream overwrites the
	/// matching member, and a member whose field is absent keeps its current value. When instance
	/// is null, a new object is created as soon as any field arrives, or at the end if none do. The
	/// result is returned rather than written through the parameter, so callers must use the
	/// returned reference.
	/// </summary>
	private static global::Net.S2C_GuildDonation Read(global::Net.S2C_GuildDonation instance, global::ProtoBuf.ProtoReader source)
	{
		// Declared outside the loop, so if field 1 occurs more than once, each later occurrence
		// overwrites the errorCode set by the one before it.
		global::Net.ErrorCode value = default(global::Net.ErrorCode);
		int num;
		// ReadFieldHeader yields the next field number, or a value of zero or less when the
		// current message or sub-item is exhausted. That ends the loop. Inside a nested message
		// this stops at the sub-item boundary rather than at the end of the whole stream.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// Every case repeats this lazy creation, so whichever field comes first creates
				// the object. NoteObject registers the new object with the reader before any of
				// its fields are filled in.
				if (instance == null)
				{
					global::Net.S2C_GuildDonation obj = new global::Net.S2C_GuildDonation();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				global::Net.S2C_GuildDonation s2C_GuildDonation = instance;
				// The wire value is read as a plain Int32 and only then checked. For example, 7
				// matches case 7 and is cast to ErrorCode 7. A value outside -1 through 162, such
				// as 163 or -2, matches no case and falls to the default branch.
				int num2 = source.ReadInt32();
				// Every listed case performs the same cast, so the switch acts only as a whitelist
				// of accepted codes. Supporting a new ErrorCode value here means adding another
				// case label.
				switch (num2)
				{
				case -1:
					value = (global::Net.ErrorCode)num2;
					break;
				case 0:
					value = (global::Net.ErrorCode)num2;
					break;
				case 1:
					value = (global::Net.ErrorCode)num2;
					break;
				case 2:
					value = (global::Net.ErrorCode)num2;
					break;
				case 3:
					value = (global::Net.ErrorCode)num2;
					break;
				case 4:
					value = (global::Net.ErrorCode)num2;
					break;
				case 5:
					value = (global::Net.ErrorCode)num2;
					break;
				case 6:
					value = (global::Net.ErrorCode)num2;
					break;
				case 7:
					value = (global::Net.ErrorCode)num2;
					break;
				case 8:
					value = (global::Net.ErrorCode)num2;
					break;
				case 9:
					value = (global::Net.ErrorCode)num2;
					break;
				case 10:
					value = (global::Net.ErrorCode)num2;
					break;
				case 11:
					value = (global::Net.ErrorCode)num2;
					break;
				case 12:
					value = (global::Net.ErrorCode)num2;
					break;
				case 13:
					value = (global::Net.ErrorCode)num2;
					break;
				case 14:
					value = (global::Net.ErrorCode)num2;
					break;
				case 15:
					value = (global::Net.ErrorCode)num2;
					break;
				case 16:
					value = (global::Net.ErrorCode)num2;
					break;
				case 17:
					value = (global::Net.ErrorCode)num2;
					break;
				case 18:
					value = (global::Net.ErrorCode)num2;
					break;
				case 19:
					value = (global::Net.ErrorCode)num2;
					break;
				case 20:
					value = (global::Net.ErrorCode)num2;
					break;
				case 21:
					value = (global::Net.ErrorCode)num2;
					break;
				case 22:
					value = (global::Net.ErrorCode)num2;
					break;
				case 23:
					value = (global::Net.ErrorCode)num2;
					break;
				case 24:
					value = (global::Net.ErrorCode)num2;
					break;
				case 25:
					value = (global::Net.ErrorCode)num2;
					break;
				case 26:
					value = (global::Net.ErrorCode)num2;
					break;
				case 27:
					value = (global::Net.ErrorCode)num2;
					break;
				case 28:
					value = (global::Net.ErrorCode)num2;
					break;
				case 29:
					value = (global::Net.ErrorCode)num2;
					break;
				case 30:
					value = (global::Net.ErrorCode)num2;
					break;
				case 31:
					value = (global::Net.ErrorCode)num2;
					break;
				case 32:
					value = (global::Net.ErrorCode)num2;
					break;
				case 33:
					value = (global::Net.ErrorCode)num2;
					break;
				case 34:
					value = (global::Net.ErrorCode)num2;
					break;
				case 35:
					value = (global::Net.ErrorCode)num2;
					break;
				case 36:
					value = (global::Net.ErrorCode)num2;
					break;
				case 37:
					value = (global::Net.ErrorCode)num2;
					break;
				case 38:
					value = (global::Net.ErrorCode)num2;
					break;
				case 39:
					value = (global::Net.ErrorCode)num2;
					break;
				case 40:
					value = (global::Net.ErrorCode)num2;
					break;
				case 41:
					value = (global::Net.ErrorCode)num2;
					break;
				case 42:
					value = (global::Net.ErrorCode)num2;
					break;
				case 43:
					value = (global::Net.ErrorCode)num2;
					break;
				case 44:
					value = (global::Net.ErrorCode)num2;
					break;
				case 45:
					value = (global::Net.ErrorCode)num2;
					break;
				case 46:
					value = (global::Net.ErrorCode)num2;
					break;
				case 47:
					value = (global::Net.ErrorCode)num2;
					break;
				case 48:
					value = (global::Net.ErrorCode)num2;
					break;
				case 49:
					value = (global::Net.ErrorCode)num2;
					break;
				case 50:
					value = (global::Net.ErrorCode)num2;
					break;
				case 51:
					value = (global::Net.ErrorCode)num2;
					break;
				case 52:
					value = (global::Net.ErrorCode)num2;
					break;
				case 53:
					value = (global::Net.ErrorCode)num2;
					break;
				case 54:
					value = (global::Net.ErrorCode)num2;
					break;
				case 55:
					value = (global::Net.ErrorCode)num2;
					break;
				case 56:
					value = (global::Net.ErrorCode)num2;
					break;
				case 57:
					value = (global::Net.ErrorCode)num2;
					break;
				case 58:
					value = (global::Net.ErrorCode)num2;
					break;
				case 59:
					value = (global::Net.ErrorCode)num2;
					break;
				case 60:
					value = (global::Net.ErrorCode)num2;
					break;
				case 61:
					value = (global::Net.ErrorCode)num2;
					break;
				case 62:
					value = (global::Net.ErrorCode)num2;
					break;
				case 63:
					value = (global::Net.ErrorCode)num2;
					break;
				case 64:
					value = (global::Net.ErrorCode)num2;
					break;
				case 65:
					value = (global::Net.ErrorCode)num2;
					break;
				case 66:
					value = (global::Net.ErrorCode)num2;
					break;
				case 67:
					value = (global::Net.ErrorCode)num2;
					break;
				case 68:
					value = (global::Net.ErrorCode)num2;
					break;
				case 69:
					value = (global::Net.ErrorCode)num2;
					break;
				case 70:
					value = (global::Net.ErrorCode)num2;
					break;
				case 71:
					value = (global::Net.ErrorCode)num2;
					break;
				case 72:
					value = (global::Net.ErrorCode)num2;
					break;
				case 73:
					value = (global::Net.ErrorCode)num2;
					break;
				case 74:
					value = (global::Net.ErrorCode)num2;
					break;
				case 75:
					value = (global::Net.ErrorCode)num2;
					break;
				case 76:
					value = (global::Net.ErrorCode)num2;
					break;
				case 77:
					value = (global::Net.ErrorCode)num2;
					break;
				case 78:
					value = (global::Net.ErrorCode)num2;
					break;
				case 79:
					value = (global::Net.ErrorCode)num2;
					break;
				case 80:
					value = (global::Net.ErrorCode)num2;
					break;
				case 81:
					value = (global::Net.ErrorCode)num2;
					break;
				case 82:
					value = (global::Net.ErrorCode)num2;
					break;
				case 83:
					value = (global::Net.ErrorCode)num2;
					break;
				case 84:
					value = (global::Net.ErrorCode)num2;
					break;
				case 85:
					value = (global::Net.ErrorCode)num2;
					break;
				case 86:
					value = (global::Net.ErrorCode)num2;
					break;
				case 87:
					value = (global::Net.ErrorCode)num2;
					break;
				case 88:
					value = (global::Net.ErrorCode)num2;
					break;
				case 89:
					value = (global::Net.ErrorCode)num2;
					break;
				case 90:
					value = (global::Net.ErrorCode)num2;
					break;
				case 91:
					value = (global::Net.ErrorCode)num2;
					break;
				case 92:
					value = (global::Net.ErrorCode)num2;
					break;
				case 93:
					value = (global::Net.ErrorCode)num2;
					break;
				case 94:
					value = (global::Net.ErrorCode)num2;
					break;
				case 95:
					value = (global::Net.ErrorCode)num2;
					break;
				case 96:
					value = (global::Net.ErrorCode)num2;
					break;
				case 97:
					value = (global::Net.ErrorCode)num2;
					break;
				case 98:
					value = (global::Net.ErrorCode)num2;
					break;
				case 99:
					value = (global::Net.ErrorCode)num2;
					break;
				case 100:
					value = (global::Net.ErrorCode)num2;
					break;
				case 101:
					value = (global::Net.ErrorCode)num2;
					break;
				case 102:
					value = (global::Net.ErrorCode)num2;
					break;
				case 103:
					value = (global::Net.ErrorCode)num2;
					break;
				case 104:
					value = (global::Net.ErrorCode)num2;
					break;
				case 105:
					value = (global::Net.ErrorCode)num2;
					break;
				case 106:
					value = (global::Net.ErrorCode)num2;
					break;
				case 107:
					value = (global::Net.ErrorCode)num2;
					break;
				case 108:
					value = (global::Net.ErrorCode)num2;
					break;
				case 109:
					value = (global::Net.ErrorCode)num2;
					break;
				case 110:
					value = (global::Net.ErrorCode)num2;
					break;
				case 111:
					value = (global::Net.ErrorCode)num2;
					break;
				case 112:
					value = (global::Net.ErrorCode)num2;
					break;
				case 113:
					value = (global::Net.ErrorCode)num2;
					break;
				case 114:
					value = (global::Net.ErrorCode)num2;
					break;
				case 115:
					value = (global::Net.ErrorCode)num2;
					break;
				case 116:
					value = (global::Net.ErrorCode)num2;
					break;
				case 117:
					value = (global::Net.ErrorCode)num2;
					break;
				case 118:
					value = (global::Net.ErrorCode)num2;
					break;
				case 119:
					value = (global::Net.ErrorCode)num2;
					break;
				case 120:
					value = (global::Net.ErrorCode)num2;
					break;
				case 121:
					value = (global::Net.ErrorCode)num2;
					break;
				case 122:
					value = (global::Net.ErrorCode)num2;
					break;
				case 123:
					value = (global::Net.ErrorCode)num2;
					break;
				case 124:
					value = (global::Net.ErrorCode)num2;
					break;
				case 125:
					value = (global::Net.ErrorCode)num2;
					break;
				case 126:
					value = (global::Net.ErrorCode)num2;
					break;
				case 127:
					value = (global::Net.ErrorCode)num2;
					break;
				case 128:
					value = (global::Net.ErrorCode)num2;
					break;
				case 129:
					value = (global::Net.ErrorCode)num2;
					break;
				case 130:
					value = (global::Net.ErrorCode)num2;
					break;
				case 131:
					value = (global::Net.ErrorCode)num2;
					break;
				case 132:
					value = (global::Net.ErrorCode)num2;
					break;
				case 133:
					value = (global::Net.ErrorCode)num2;
					break;
				case 134:
					value = (global::Net.ErrorCode)num2;
					break;
				case 135:
					value = (global::Net.ErrorCode)num2;
					break;
				case 136:
					value = (global::Net.ErrorCode)num2;
					break;
				case 137:
					value = (global::Net.ErrorCode)num2;
					break;
				case 138:
					value = (global::Net.ErrorCode)num2;
					break;
				case 139:
					value = (global::Net.ErrorCode)num2;
					break;
				case 140:
					value = (global::Net.ErrorCode)num2;
					break;
				case 141:
					value = (global::Net.ErrorCode)num2;
					break;
				case 142:
					value = (global::Net.ErrorCode)num2;
					break;
				case 143:
					value = (global::Net.ErrorCode)num2;
					break;
				case 144:
					value = (global::Net.ErrorCode)num2;
					break;
				case 145:
					value = (global::Net.ErrorCode)num2;
					break;
				case 146:
					value = (global::Net.ErrorCode)num2;
					break;
				case 147:
					value = (global::Net.ErrorCode)num2;
					break;
				case 148:
					value = (global::Net.ErrorCode)num2;
					break;
				case 149:
					value = (global::Net.ErrorCode)num2;
					break;
				case 150:
					value = (global::Net.ErrorCode)num2;
					break;
				case 151:
					value = (global::Net.ErrorCode)num2;
					break;
				case 152:
					value = (global::Net.ErrorCode)num2;
					break;
				case 153:
					value = (global::Net.ErrorCode)num2;
					break;
				case 154:
					value = (global::Net.ErrorCode)num2;
					break;
				case 155:
					value = (global::Net.ErrorCode)num2;
					break;
				case 156:
					value = (global::Net.ErrorCode)num2;
					break;
				case 157:
					value = (global::Net.ErrorCode)num2;
					break;
				case 158:
					value = (global::Net.ErrorCode)num2;
					break;
				case 159:
					value = (global::Net.ErrorCode)num2;
					break;
				case 160:
					value = (global::Net.ErrorCode)num2;
					break;
				case 161:
					value = (global::Net.ErrorCode)num2;
					break;
				case 162:
					value = (global::Net.ErrorCode)num2;
					break;
				default:
					// Reached for any integer not listed above. The reader is handed the enum type
					// and the offending raw value so it can report which value was rejected.
					source.ThrowEnumException(typeof(global::Net.ErrorCode), num2);
					break;
				}
				// Stores the decoded code after the switch, so a valid field 1 always overwrites
				// any earlier errorCode on the instance.
				s2C_GuildDonation.errorCode = value;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::Net.S2C_GuildDonation obj2 = new global::Net.S2C_GuildDonation();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
					instance = obj2;
				}
				global::Net.S2C_GuildDonation s2C_GuildDonation2 = instance;
				// The current guild is passed down so the nested read merges into it. When it is
				// null, the nested Read creates a fresh Guild, as this method does for its own
				// type.
				global::Net.Guild guild = instance.guild;
				// StartSubItem limits reading to the length-delimited nested message, and the
				// returned token must go back to EndSubItem once the nested read finishes. Without
				// that pairing the outer loop would keep reading inside the nested payload or at a
				// misaligned position.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::Net.Guild guild2 = Read(guild, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				// The member is replaced only by a non-null result. A nested read that produces
				// nothing therefore leaves the existing guild untouched instead of clearing it.
				if (guild2 != null)
				{
					s2C_GuildDonation2.guild = guild2;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::Net.S2C_GuildDonation obj3 = new global::Net.S2C_GuildDonation();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
					instance = obj3;
				}
				// Field 3 is decoded as a 64-bit integer, whereas fields 4 and 5 below use 32-bit
				// reads. The wire encoding must match these widths or the values will be misread.
				instance.money = source.ReadInt64();
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					global::Net.S2C_GuildDonation obj4 = new global::Net.S2C_GuildDonation();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
					instance = obj4;
				}
				// Each read assigns directly, so a repeated field 4 leaves only the last value in
				// diamond.
				instance.diamond = source.ReadInt32();
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					global::Net.S2C_GuildDonation obj5 = new global::Net.S2C_GuildDonation();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
					instance = obj5;
				}
				// Field 5 fills guild_donate with the same lazy creation and last-value-wins
				// behaviour as the other scalar fields.
				instance.guild_donate = source.ReadInt32();
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					global::Net.S2C_GuildDonation obj6 = new global::Net.S2C_GuildDonation();
					global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
					instance = obj6;
				}
				global::Net.S2C_GuildDonation s2C_GuildDonation3 = instance;
				// Same merge pattern as field 2. The existing prompt_dot, possibly null, is passed
				// to the PromptDot overload of Read and replaced only by a non-null result.
				global::Net.PromptDot promptDot = instance.prompt_dot;
				// A separate token is used so this sub-item's boundary is tracked on its own. It
				// is closed by the matching EndSubItem call before the loop reads the next header.
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::Net.PromptDot promptDot2 = Read(promptDot, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				if (promptDot2 != null)
				{
					s2C_GuildDonation3.prompt_dot = promptDot2;
				}
				break;
			}
			default:
			{
				// An unrecognised field number still forces the instance to exist. A message made
				// only of unknown fields therefore yields an empty object, not null.
				if (instance == null)
				{
					global::Net.S2C_GuildDonation obj7 = new global::Net.S2C_GuildDonation();
					global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
					instance = obj7;
				}
				// SkipField consumes the unknown field's payload according to its wire type. This
				// leaves the reader positioned at the next header, so data from newer message
				// layouts does not break decoding.
				source.SkipField();
				break;
			}
			}
		}
		// Covers an empty message, or an empty nested sub-item, in which no field header was read.
		// The caller still receives a newly created, registered object with default members.
		if (instance == null)
		{
			global::Net.S2C_GuildDonation obj8 = new global::Net.S2C_GuildDonation();
			global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
			instance = obj8;
		}
		// Returns either the caller's original object, now updated, or the object created during
		// this read.
		return instance;
	}
}
