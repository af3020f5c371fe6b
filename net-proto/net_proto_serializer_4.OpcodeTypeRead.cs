#if PROTOBUF_NET
using ProtoBuf;
#endif
using Net;

public sealed partial class net_proto_serializer_4 : global::ProtoBuf.Meta.TypeModel
{
	//net-proto.OpcodeType
	private static global::Net.OpcodeType Read(global::Net.OpcodeType obj, ProtoBuf.ProtoReader reader)
	{
		var val = reader.ReadInt32();
		if (val >= 1 && val <= 420) return (global::Net.OpcodeType)val;

		reader.ThrowEnumException(typeof(global::Net.OpcodeType), val);
		return default(global::Net.OpcodeType);
	}
}
