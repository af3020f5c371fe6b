public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    private static void Write(Net.S2C_GuildWarGetInfo obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance throws instead of being written as
        // this message.
        if(((object)obj).GetType() != typeof(Net.S2C_GuildWarGetInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GuildWarGetInfo), ((object)obj).GetType());
        Net.ErrorCode val = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        int code = (int)val;
        // The error code goes out as field 1 only if its integer value lies between -1 and 162
        // inclusive; any other value throws an enum exception after the field header has been
        // written.
        if(code >= -1 && code <= 162)
            ProtoBuf.ProtoWriter.WriteInt32(code, dest);
        else
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
        bool is_open = obj.is_open;
        // A false flag is left out entirely, so readers must treat a missing field 2 as false.
        if(is_open) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteBoolean(is_open, dest);
        }
        Net.GuildWarInfo guild_war_info = obj.guild_war_info;
        // A null info skips field 3.
        if(guild_war_info == null) return;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        // The token from StartSubItem must be passed to EndSubItem after the nested write, so that
        // the nested message is framed as one length-delimited field 3.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(guild_war_info, dest);
        Write(guild_war_info, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
}
