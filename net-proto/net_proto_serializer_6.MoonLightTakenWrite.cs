/*
 * Serializes an S2C_MoonLightTaken into protobuf fields: the error code as field 1 on every call,
 * the nested moon-light event as a sub-message in field 2 when non-null, and two integers as
 * fields 3 and 4 only when nonzero.
 */
using Net;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
public sealed partial class net_proto_serializer_6 : TypeModel {
    private static void Write(Net.S2C_MoonLightTaken writeValue, ProtoWriter dest) {
        if (writeValue.GetType() != typeof(Net.S2C_MoonLightTaken)) ThrowUnexpectedSubtype(typeof(Net.S2C_MoonLightTaken), writeValue.GetType());
        Net.ErrorCode val = writeValue.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int code = (int)val;
        // Only codes from -1 to 162 are written; for example, 163 throws instead of reaching the
        // stream.
        if (code >= -1 && code <= 162) {
            ProtoWriter.WriteInt32(code, dest);
        } else {
            ProtoWriter.ThrowEnumException(dest, val);
        }
        if (writeValue.moon_light != null) {
            Net.Moonlight_Event value = writeValue.moon_light;
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(value, dest);
            // Resolves to the Moonlight_Event overload, bracketed by StartSubItem and EndSubItem
            // so the sub-message gets its length prefix.
            Write(value, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int val0 = writeValue.diamond;
        // Zero is omitted, so readers get it back as the default value.
        if (val0 != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)val0, dest);
        }
        int val1 = writeValue.diamnd_add;
        if (val1 != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)val1, dest);
        }
    }
}
