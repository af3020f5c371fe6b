public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    private static void Write(Net.S2C_GetTown obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Exact type comparison, so a subclass of S2C_GetTown is rejected rather than written as
        // its base.
        if (obj.GetType() != typeof(Net.S2C_GetTown))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GetTown), obj.GetType());

        var errorCode = obj.errorCode;
        // errorCode always goes out as field 1 in varint form, even when it is zero.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        int value = (int)errorCode;
        // Only enum values from -1 to 162 inclusive are written; any other value throws instead.
        if (value >= -1 && value <= 162)
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        else
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, errorCode);
    }
}
