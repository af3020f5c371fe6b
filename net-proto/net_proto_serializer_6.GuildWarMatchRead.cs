/*
 * Deserializes a guild war match message from a protobuf-net stream into an S2C_GuildWarMatch,
 * merging into a passed-in instance or creating one lazily. Field 1 is read as an ErrorCode enum
 * after a range check, and field 2 is read as a nested Friend message. Any other field is skipped.
 * Each newly created instance is registered with the reader through NoteObject before fields are
 * assigned to it.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    private static global::Net.S2C_GuildWarMatch Read(global::Net.S2C_GuildWarMatch instance, global::ProtoBuf.ProtoReader source)
    {
        global::Net.ErrorCode _errorCodeType = default(global::Net.ErrorCode);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::Net.S2C_GuildWarMatch matchForError;
                        ProtoReader.NoteObject(matchForError = new global::Net.S2C_GuildWarMatch(), source);
                        instance = matchForError;
                    }
                    global::Net.S2C_GuildWarMatch target = instance;
                    int value = source.ReadInt32();
                    // Only -1 through 162 inclusive are accepted; for example 5 is cast to
                    // ErrorCode, while 163 goes to ThrowEnumException.
                    if (value < -1 || value > 162)
                    {
                        source.ThrowEnumException(typeof(global::Net.ErrorCode), value);
                    }
                    else
                    {
                        _errorCodeType = (global::Net.ErrorCode)value;
                    }
                    target.errorCode = _errorCodeType;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        global::Net.S2C_GuildWarMatch matchForFighter;
                        ProtoReader.NoteObject(matchForFighter = new global::Net.S2C_GuildWarMatch(), source);
                        instance = matchForFighter;
                    }
                    global::Net.S2C_GuildWarMatch obj = instance;
                    // Passing the existing fighter lets the nested Read merge into it instead of
                    // always building a new Friend.
                    global::Net.Friend from = instance.fighter;
                    // The sub-item token bounds the length-delimited Friend payload, so the inner
                    // Read stops at its end.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::Net.Friend to = global::net_proto_serializer_6.Read(from, source);
                    ProtoReader.EndSubItem(token, source);
                    if (to != null)
                    {
                        obj.fighter = to;
                    }
                    break;
                }
                default:
                    if (instance == null)
                    {
                        global::Net.S2C_GuildWarMatch matchForSkip;
                        ProtoReader.NoteObject(matchForSkip = new global::Net.S2C_GuildWarMatch(), source);
                        instance = matchForSkip;
                    }
                    // Field numbers other than 1 and 2 are consumed and discarded.
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields still yields a new instance rather than null.
        if (instance == null)
        {
            global::Net.S2C_GuildWarMatch matchForResult;
            ProtoReader.NoteObject(matchForResult = new global::Net.S2C_GuildWarMatch(), source);
            instance = matchForResult;
        }
        return instance;
    }
}
