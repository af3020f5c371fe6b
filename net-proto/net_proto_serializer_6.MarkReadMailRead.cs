/*
 * Deserializes an S2C_MarkReadMail message from a protobuf-net ProtoReader by reading field
 * headers until none remain and dispatching on the field number. Field 1 holds an ErrorCode,
 * fields 2 and 4 hold nested Mail and PromptDot messages read through other Read overloads, field
 * 3 holds a boolean, and unknown fields are skipped. The target object is created lazily on first
 * use, registered with NoteObject, and never returned as null.
 */
using Net;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
	private static S2C_MarkReadMail Read(S2C_MarkReadMail obj, ProtoReader reader)
	{
		ErrorCode errorCode = default(ErrorCode);

		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (obj == null)
					{
						obj = new S2C_MarkReadMail();
						ProtoReader.NoteObject(obj, reader);
					}
					S2C_MarkReadMail s2c_MarkReadMail = obj;
					int num2 = reader.ReadInt32();
					// Only -1 through 162 are accepted; for example, 163 goes to
					// ThrowEnumException instead of being stored as an undefined ErrorCode.
					if (num2 >= -1 && num2 <= 162)
					{
						errorCode = (ErrorCode)num2;
					}
					else
					{
						reader.ThrowEnumException(typeof(ErrorCode), num2);
					}
					s2c_MarkReadMail.errorCode = errorCode;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						S2C_MarkReadMail created = new S2C_MarkReadMail();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					S2C_MarkReadMail s2c_MarkReadMail3 = obj;
					Mail existingMail = obj.mail;
					// StartSubItem and EndSubItem bracket the nested Mail, so its reader stays
					// within that field's bounds.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					Mail mail = Read(existingMail, reader);
					ProtoReader.EndSubItem(token, reader);
					// A null result keeps the mail already on the object.
					bool flag2 = mail != null;
					if (flag2)
					{
						s2c_MarkReadMail3.mail = mail;
					}
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						S2C_MarkReadMail created = new S2C_MarkReadMail();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.is_delete = reader.ReadBoolean();
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						S2C_MarkReadMail created = new S2C_MarkReadMail();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					S2C_MarkReadMail s2c_MarkReadMail2 = obj;
					PromptDot existingPromptDot = obj.prompt_dot;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PromptDot promptDot = Read(existingPromptDot, reader);
					ProtoReader.EndSubItem(token, reader);
					bool flag = promptDot != null;
					if (flag)
					{
						s2c_MarkReadMail2.prompt_dot = promptDot;
					}
					break;
				}
				default:
				{
					if (obj == null)
					{
						S2C_MarkReadMail created = new S2C_MarkReadMail();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.SkipField();
					break;
				}
			}
		}
		// An empty stream produces no fields, so this builds a default instance.
		bool flag3 = obj == null;
		if (flag3)
		{
			S2C_MarkReadMail created = new S2C_MarkReadMail();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
