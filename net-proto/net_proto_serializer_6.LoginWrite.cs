/*
 * Serializes a login reply into protobuf-net's wire format as varint fields 1 to 4: error code,
 * pid, key and, only when true, debug.
 */
using ProtoBuf.Meta;
using Net;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    private static void Write(Net.S2C_Login value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; any subtype makes this throw.
        if (((object)value).GetType() != typeof(Net.S2C_Login))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_Login), ((object)value).GetType());
        }
        Net.ErrorCode errorCode = value.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int code = (int)errorCode;
        // Codes from -1 through 162 are written as plain Int32; any other value, such as 200,
        // throws an enum exception.
        if (code >= -1 && code <= 162)
        {
            ProtoBuf.ProtoWriter.WriteInt32(code, writer);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)errorCode);
        }
        int pid = value.pid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(pid, writer);
        int key = value.key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(key, writer);
        bool debug = value.debug;
        // When debug is false, field 4 is omitted entirely.
        if (debug)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(debug, writer);
        }
    }
}
