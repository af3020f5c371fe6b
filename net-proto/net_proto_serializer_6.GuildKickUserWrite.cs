public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    private static void Write(Net.S2C_GuildKickUser value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted, so a derived instance throws instead of losing its
        // extra fields.
        if (value.GetType() != typeof(Net.S2C_GuildKickUser))
        {
            ThrowUnexpectedSubtype(typeof(Net.S2C_GuildKickUser), value.GetType());
        }

        Net.ErrorCode errorCode = value.errorCode;
        // Field 1 is always written, even when the code is zero.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int code = (int)errorCode;
        // Only codes from -1 to 162 are written as varints; any other value throws.
        if (code >= -1 && code <= 162)
        {
            ProtoBuf.ProtoWriter.WriteInt32(code, writer);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, errorCode);
        }

        int playerid = value.playerid;
        // A playerid of 0 is left out of the output, so readers get the default.
        if (playerid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(playerid, writer);
        }
    }
}
