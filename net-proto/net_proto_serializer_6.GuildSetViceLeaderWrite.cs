/*
 * Writes a guild vice-leader change reply as protobuf: the error code always goes out as field 1,
 * and the old and new player ids go out as fields 2 and 3 only when nonzero.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
	private static void Write(Net.S2C_GuildSetViceLeader obj, ProtoWriter dest)
	{
		// Only the exact type is accepted, not subclasses.
		if ((object)obj.GetType() != typeof(Net.S2C_GuildSetViceLeader))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GuildSetViceLeader), obj.GetType());
		}
		Net.ErrorCode val = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		int num = (int)val;
		// Codes outside -1 to 162 throw.
		if (num >= -1 && num <= 162)
		{
			ProtoWriter.WriteInt32(num, dest);
		}
		else
		{
			ProtoWriter.ThrowEnumException(dest, val);
		}
		int num2 = obj.old_vice_playerid;
		// Zero is omitted, so readers get the default 0.
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = obj.new_vice_playerid;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
	}
}
