/*
 * Reads an S2C_GuildSetNotice message from a protobuf stream, field by field, into the passed
 * instance or into a new one. Field 1 sets the error code and field 2 sets the notice text. Any
 * other field is skipped, and an instance is returned even when the stream holds no fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
	private static global::Net.S2C_GuildSetNotice Read(global::Net.S2C_GuildSetNotice obj, ProtoReader reader)
	{
		global::Net.ErrorCode errorCode = default(global::Net.ErrorCode);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The instance is created only on the first field and is registered with the
				// reader through NoteObject.
				if (obj == null)
				{
					global::Net.S2C_GuildSetNotice s2C_GuildSetNotice = new global::Net.S2C_GuildSetNotice();
					ProtoReader.NoteObject(s2C_GuildSetNotice, reader);
					obj = s2C_GuildSetNotice;
				}
				global::Net.S2C_GuildSetNotice s2C_GuildSetNotice2 = obj;
				int errorValue = reader.ReadInt32();
				// Only values from -1 to 162 are cast; for example, 163 goes to ThrowEnumException
				// instead.
				if (errorValue < -1 || errorValue > 162)
				{
					reader.ThrowEnumException(typeof(global::Net.ErrorCode), errorValue);
				}
				else
				{
					errorCode = (global::Net.ErrorCode)errorValue;
				}
				s2C_GuildSetNotice2.errorCode = errorCode;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::Net.S2C_GuildSetNotice s2C_GuildSetNotice3 = new global::Net.S2C_GuildSetNotice();
					ProtoReader.NoteObject(s2C_GuildSetNotice3, reader);
					obj = s2C_GuildSetNotice3;
				}
				global::Net.S2C_GuildSetNotice s2C_GuildSetNotice4 = obj;
				string text = reader.ReadString();
				// A null string leaves any notice already on the instance unchanged.
				if (text != null)
				{
					s2C_GuildSetNotice4.notice = text;
				}
				break;
			}
			default:
				if (obj == null)
				{
					global::Net.S2C_GuildSetNotice s2C_GuildSetNotice5 = new global::Net.S2C_GuildSetNotice();
					ProtoReader.NoteObject(s2C_GuildSetNotice5, reader);
					obj = s2C_GuildSetNotice5;
				}
				// Unknown field numbers are skipped rather than failing the read.
				reader.SkipField();
				break;
			}
		}
		// An empty stream still yields a new registered instance here, so the caller never gets
		// null.
		if (obj == null)
		{
			global::Net.S2C_GuildSetNotice s2C_GuildSetNotice6 = new global::Net.S2C_GuildSetNotice();
			ProtoReader.NoteObject(s2C_GuildSetNotice6, reader);
			obj = s2C_GuildSetNotice6;
		}
		return obj;
	}
}
