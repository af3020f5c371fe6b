/*
 * Deserializes a guild-war autofight reply from a protobuf stream. Field 1 is read as an error
 * code checked against a fixed range, field 2 as a diamond count and field 3 as the autofight
 * flag, and any other field is skipped. The message object is created on the first field read, or
 * after the loop if none came, and it is registered with the reader before it is filled.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// An existing value is filled in place, and a null value leads to a new instance, so the
    /// result is never null.
    /// </summary>
    private static Net.S2C_GuildWarSetAutofight Read(Net.S2C_GuildWarSetAutofight value, ProtoBuf.ProtoReader source)
    {
        global::Net.ErrorCode look = default(global::Net.ErrorCode);
        int fieldNumber;
        // ReadFieldHeader returns zero or less at the end of the message, which ends the loop.
        // Fields may come in any order, and a repeated field overwrites the earlier one.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        Net.S2C_GuildWarSetAutofight created;
                        ProtoBuf.ProtoReader.NoteObject(created = new Net.S2C_GuildWarSetAutofight(), source);
                        value = created;
                    }
                    Net.S2C_GuildWarSetAutofight target = value;
                    int rawErrorCode = source.ReadInt32();
                    // Only codes from -1 through 162 are accepted. For example, 163 throws through
                    // ThrowEnumException and leaves errorCode unset, while 5 is cast and stored.
                    if (rawErrorCode < -1 || rawErrorCode > 162)
                    {
                        source.ThrowEnumException(typeof(Net.ErrorCode), rawErrorCode);
                    }
                    else
                    {
                        look = (global::Net.ErrorCode)rawErrorCode;
                    }
                    target.errorCode = look;
                    break;
                case 2:
                    if (value == null)
                    {
                        Net.S2C_GuildWarSetAutofight created;
                        ProtoBuf.ProtoReader.NoteObject(created = new Net.S2C_GuildWarSetAutofight(), source);
                        value = created;
                    }
                    value.diamond = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        Net.S2C_GuildWarSetAutofight created;
                        ProtoBuf.ProtoReader.NoteObject(created = new Net.S2C_GuildWarSetAutofight(), source);
                        value = created;
                    }
                    value.is_autofight = source.ReadBoolean();
                    break;
                default:
                    if (value == null)
                    {
                        Net.S2C_GuildWarSetAutofight created;
                        ProtoBuf.ProtoReader.NoteObject(created = new Net.S2C_GuildWarSetAutofight(), source);
                        value = created;
                    }
                    // Unknown field numbers are skipped, so messages with extra fields still
                    // decode.
                    source.SkipField();
                    break;
            }
        }
        // An empty message yields a default instance rather than null.
        if (value == null)
        {
            Net.S2C_GuildWarSetAutofight created;
            ProtoBuf.ProtoReader.NoteObject(created = new Net.S2C_GuildWarSetAutofight(), source);
            value = created;
        }
        return value;
    }
}
