public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel {
    private static Net.S2C_GuildAdmire Read(Net.S2C_GuildAdmire message, ProtoBuf.ProtoReader reader) {
        Net.ErrorCode errorCode = default(Net.ErrorCode);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // The message is created lazily, when the first field header arrives, and NoteObject
            // registers it with the reader.
            if (message == null) {
                message = new Net.S2C_GuildAdmire();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (fieldNumber) {
                case 1: {
                    int value = reader.ReadInt32();
                    // Only values from -1 to 162 are accepted; a value such as 163 goes to
                    // ThrowEnumException and is never assigned.
                    if (value >= -1 && value <= 162) {
                        errorCode = (Net.ErrorCode)value;
                    } else {
                        reader.ThrowEnumException(typeof(Net.ErrorCode), value);
                    }
                    message.errorCode = errorCode;
                    break;
                }
                case 2:
                    message.money = reader.ReadInt64();
                    break;
                case 3:
                    message.buildpoint = reader.ReadInt32();
                    break;
                case 4:
                    message.daylimit_guild_admire = reader.ReadInt32();
                    break;
                case 5: {
                    Net.Guild guild = message.guild;
                    // StartSubItem and EndSubItem limit the nested Guild read to the
                    // length-delimited payload of field 5.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    guild = Read(guild, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // A null result keeps whatever guild the message already holds.
                    if (guild != null) {
                        message.guild = guild;
                    }
                    break;
                }
                default:
                    // Unrecognized field numbers are skipped, so extra fields do not stop parsing.
                    reader.SkipField();
                    break;
            }
        }
        // Empty input still returns a new message with default values rather than null.
        if (message == null) {
            message = new Net.S2C_GuildAdmire();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
}
