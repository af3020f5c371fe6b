/*
 * Deserializes a guild-lookup response from a protobuf stream, filling the passed instance or
 * creating one on first need. Field 1 carries an error code checked against a fixed enum range,
 * field 2 a nested guild read by another Read overload, and other fields are skipped.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    private static Net.S2C_GuildFindById Read(Net.S2C_GuildFindById obj, ProtoReader reader)
    {
        Net.ErrorCode _Net_ErrorCode__temp_by_ref_obj0 = default;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    // The instance is created lazily and registered with the reader through
                    // NoteObject before any member is assigned.
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildFindById(), reader);
                    int errorCodeValue = reader.ReadInt32();
                    // Only -1 through 162 are accepted; a value such as 200 goes to
                    // ThrowEnumException instead of being stored.
                    if (errorCodeValue >= -1 && errorCodeValue <= 162)
                        _Net_ErrorCode__temp_by_ref_obj0 = (global::Net.ErrorCode)errorCodeValue;
                    else
                        reader.ThrowEnumException(typeof(global::Net.ErrorCode), errorCodeValue);
                    obj.errorCode = _Net_ErrorCode__temp_by_ref_obj0;
                    break;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildFindById(), reader);
                    Net.Guild subObject = obj.guild;
                    // The sub-item token bounds the nested message so the inner read stops at its
                    // length.
                    SubItemToken _token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    subObject = Read(subObject, reader);
                    ProtoReader.EndSubItem(_token, reader);
                    // A null result leaves any existing guild in place.
                    if (subObject != null)
                        obj.guild = subObject;
                    break;
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildFindById(), reader);
                    reader.SkipField();
                    break;
            }
        // An empty message still returns a new instance rather than null.
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildFindById(), reader);
        return obj;
    }
}
