/*
 * Writes an S2C_KeepOnlieStart message to a protobuf writer. The error code goes as a
 * range-checked varint in field 1, the two nested objects as length-delimited fields 2 and 3
 * through other Write overloads, and diamond as a varint in field 4. Null nested objects and a
 * zero diamond are not written.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
    private static void Write(Net.S2C_KeepOnlieStart obj, ProtoWriter dest)
    {
        // Derived types throw here instead of being written with only these fields.
        if (obj.GetType() != typeof(Net.S2C_KeepOnlieStart)) ThrowUnexpectedSubtype(typeof(Net.S2C_KeepOnlieStart), obj.GetType());
        Net.ErrorCode val0 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int code = (int)val0;
        // A code outside -1..162, such as 200, throws after its field header is already written.
        if (code >= -1 && code <= 162)
        {
            ProtoWriter.WriteInt32(code, dest);
        }
        else
        {
            ProtoWriter.ThrowEnumException(dest, val0);
        }
        Net.KeepOnline_Event val1 = obj.keeponline;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // The token from StartSubItem must be passed to EndSubItem to close the nested
            // message.
            SubItemToken val2 = ProtoWriter.StartSubItem(val1, dest);
            net_proto_serializer_6.Write(val1, dest);
            ProtoWriter.EndSubItem(val2, dest);
        }

        Net.AutoGenerateInfo val3 = obj.staminainfo;
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken val4 = ProtoWriter.StartSubItem(val3, dest);
            net_proto_serializer_6.Write(val3, dest);
            ProtoWriter.EndSubItem(val4, dest);
        }

        int val5 = obj.diamond;
        if (val5 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val5, dest);
        }
    }
}
