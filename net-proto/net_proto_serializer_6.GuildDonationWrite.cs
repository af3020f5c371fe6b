/*
 * Serializes an S2C_GuildDonation message into protobuf wire format through a ProtoWriter, writing
 * fields 1 to 6 in ascending order. errorCode is always written, while zero numbers and null
 * nested objects are skipped. The guild and prompt_dot objects go through their own Write
 * overloads as length-delimited sub-messages.
 */
using Net;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    private static void Write(S2C_GuildDonation S2C_GuildDonationObject, ProtoWriter protoWriter)
    {
        // Exact type match is required, so a derived instance throws before anything is written.
        if (S2C_GuildDonationObject.GetType() != typeof(S2C_GuildDonation))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2C_GuildDonation), S2C_GuildDonationObject.GetType());
        }
        ErrorCode errorCode = S2C_GuildDonationObject.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        int errorCodeValue = (int)errorCode;
        // The header is already written, so a value outside -1 to 162, such as 163, throws after
        // partial output.
        if (errorCodeValue >= -1 && errorCodeValue <= 162)
        {
            ProtoWriter.WriteInt32(errorCodeValue, protoWriter);
        }
        else
        {
            ProtoWriter.ThrowEnumException(protoWriter, errorCode);
        }
        Guild guild = S2C_GuildDonationObject.guild;
        if (guild != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
            // The token from StartSubItem must be passed to EndSubItem so the nested message's
            // length prefix is completed.
            SubItemToken token = ProtoWriter.StartSubItem(guild, protoWriter);
            Write(guild, protoWriter);
            ProtoWriter.EndSubItem(token, protoWriter);
        }
        long money = S2C_GuildDonationObject.money;
        // Zero is omitted, so a reader sees the same value as when the field is absent.
        if (money != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt64(money, protoWriter);
        }
        int diamond = S2C_GuildDonationObject.diamond;
        if (diamond != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(diamond, protoWriter);
        }
        int guild_donate = S2C_GuildDonationObject.guild_donate;
        if (guild_donate != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(guild_donate, protoWriter);
        }
        PromptDot prompt_dot = S2C_GuildDonationObject.prompt_dot;
        if (prompt_dot != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, protoWriter);
            // Same sub-item pairing as guild.
            SubItemToken token = ProtoWriter.StartSubItem(prompt_dot, protoWriter);
            Write(prompt_dot, protoWriter);
            ProtoWriter.EndSubItem(token, protoWriter);
        }
    }
}
