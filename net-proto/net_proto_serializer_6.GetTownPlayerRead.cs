public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads an S2C_GetTownPlayer from the protobuf stream one field at a time. It fills the
	/// message passed in or, when that is null, creates one the first time it is needed. The
	/// returned message is never null, even when the stream holds no fields.
	/// </summary>
	private static Net.S2C_GetTownPlayer Read(Net.S2C_GetTownPlayer message, ProtoBuf.ProtoReader reader)
	{
		// Declared outside the loop, so if field 1 appears more than once, the last valid value is
		// the one kept.
		Net.ErrorCode errorCode = default;
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends
		// the loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				// Each branch creates the message lazily and registers it with the reader through
				// NoteObject before reading the field's payload.
				if (message == null)
				{
					Net.S2C_GetTownPlayer created = new Net.S2C_GetTownPlayer();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				Net.S2C_GetTownPlayer target = message;
				int value = reader.ReadInt32();
				// Only values from -1 to 162 are accepted; for example, 163 goes to
				// ThrowEnumException instead of being stored.
				if (value >= -1 && value <= 162)
				{
					errorCode = (Net.ErrorCode)value;
				}
				else
				{
					reader.ThrowEnumException(typeof(Net.ErrorCode), value);
				}
				target.errorCode = errorCode;
				continue;
			}
			ProtoBuf.SubItemToken token;
			if (fieldNumber == 2)
			{
				if (message == null)
				{
					Net.S2C_GetTownPlayer created = new Net.S2C_GetTownPlayer();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				System.Collections.Generic.List<Net.Friend> players = message.town_players;
				if (players == null)
				{
					players = new System.Collections.Generic.List<Net.Friend>();
				}
				// Keeps the field number so the do-while goes on reading back-to-back entries with
				// that same number, one Friend per entry.
				int repeatedField = reader.FieldNumber;
				do
				{
					System.Collections.Generic.List<Net.Friend> list = players;
					// Each Friend is a nested sub-item; StartSubItem and EndSubItem bound the
					// nested read so it stops at the end of that entry.
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					Net.Friend item = Read(default(Net.Friend), reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(repeatedField));
				continue;
			}
			if (fieldNumber == 3)
			{
				if (message == null)
				{
					Net.S2C_GetTownPlayer created = new Net.S2C_GetTownPlayer();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				Net.S2C_GetTownPlayer target = message;
				// The current Friend is handed to Read as its target, and bp_player is only
				// reassigned when the read returns non-null.
				Net.Friend existing = message.bp_player;
				token = ProtoBuf.ProtoReader.StartSubItem(reader);
				Net.Friend read = Read(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (read != null)
				{
					target.bp_player = read;
				}
				continue;
			}
			if (fieldNumber == 4)
			{
				if (message == null)
				{
					Net.S2C_GetTownPlayer created = new Net.S2C_GetTownPlayer();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				Net.S2C_GetTownPlayer target = message;
				Net.Friend existing = message.guild_player;
				token = ProtoBuf.ProtoReader.StartSubItem(reader);
				Net.Friend read = Read(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (read != null)
				{
					target.guild_player = read;
				}
				continue;
			}
			if (fieldNumber == 5)
			{
				if (message == null)
				{
					Net.S2C_GetTownPlayer created = new Net.S2C_GetTownPlayer();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				Net.S2C_GetTownPlayer target = message;
				Net.Friend existing = message.arena_player;
				token = ProtoBuf.ProtoReader.StartSubItem(reader);
				Net.Friend read = Read(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (read != null)
				{
					target.arena_player = read;
				}
				continue;
			}
			// An unknown field number still causes the message to be created, and then its payload
			// is skipped so parsing can continue.
			if (message == null)
			{
				Net.S2C_GetTownPlayer created = new Net.S2C_GetTownPlayer();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			reader.SkipField();
		}
		// Covers a stream that contains no fields at all.
		if (message == null)
		{
			Net.S2C_GetTownPlayer created = new Net.S2C_GetTownPlayer();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
}
