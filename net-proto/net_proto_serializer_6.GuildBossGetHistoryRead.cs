/*
 * Deserializes a guild-boss history response from a protobuf stream by reading field headers until
 * the message ends and dispatching on each field number. Field 1 is an error code, field 2 is
 * repeated history entries and field 3 is one nested history entry. The message object is created
 * and registered with the reader on first need, so a passed-in instance is filled in place and an
 * empty stream still yields an object.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
	private static Net.S2C_GuildBossGetHistory Read(Net.S2C_GuildBossGetHistory instance, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
		// the loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
				if (instance == null)
				{
					Net.S2C_GuildBossGetHistory empty = new Net.S2C_GuildBossGetHistory();
					ProtoReader.NoteObject(empty, source);
					instance = empty;
				}
				// Unknown field numbers are skipped rather than rejected.
				source.SkipField();
				break;
			case 3:
			{
				if (instance == null)
				{
					Net.S2C_GuildBossGetHistory created = new Net.S2C_GuildBossGetHistory();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				Net.S2C_GuildBossGetHistory target = instance;
				Net.GuildHistory kill_boss_player = instance.kill_boss_player;
				SubItemToken token = ProtoReader.StartSubItem(source);
				// The existing entry is passed in so new data merges into it, and it is replaced
				// only by a non-null result.
				Net.GuildHistory history = Read(kill_boss_player, source);
				ProtoReader.EndSubItem(token, source);
				if (history != null)
				{
					target.kill_boss_player = history;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					Net.S2C_GuildBossGetHistory created = new Net.S2C_GuildBossGetHistory();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				System.Collections.Generic.List<Net.GuildHistory> players = instance.players;
				if (players == null)
				{
					players = new System.Collections.Generic.List<Net.GuildHistory>();
				}
				// TryReadFieldHeader consumes the next header only when it repeats this field
				// number, so consecutive entries are read in one pass.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<Net.GuildHistory> list = players;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					Net.GuildHistory item = Read((Net.GuildHistory)null, source);
					ProtoReader.EndSubItem(token2, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 1:
			{
				if (instance == null)
				{
					Net.S2C_GuildBossGetHistory created = new Net.S2C_GuildBossGetHistory();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				Net.S2C_GuildBossGetHistory target = instance;
				int code = source.ReadInt32();
				// Only -1 through 162 are stored, so a value of 163 throws instead.
				if (code >= -1 && code <= 162)
				{
					target.errorCode = (Net.ErrorCode)code;
				}
				else
				{
					source.ThrowEnumException(typeof(Net.ErrorCode), code);
				}
				break;
			}
			}
		}
		if (instance == null)
		{
			Net.S2C_GuildBossGetHistory result = new Net.S2C_GuildBossGetHistory();
			ProtoReader.NoteObject(result, source);
			instance = result;
		}
		return instance;
	}
}
