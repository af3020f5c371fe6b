/*
 * Writes an S2C_GuildSetNotice as protobuf: the error code as a varint in field 1, then the notice
 * in field 2 only when it is non-empty.
 */
using Net;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
  private static void Write(Net.S2C_GuildSetNotice obj, ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is written; a subclass throws.
    if (obj.GetType() != typeof (Net.S2C_GuildSetNotice))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Net.S2C_GuildSetNotice), obj.GetType());
    Net.ErrorCode errorCode = obj.errorCode;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    int errorValue = (int) errorCode;
    // Codes outside -1..162 throw instead of being written; for example, 163 fails.
    if (errorValue >= -1 && errorValue <= 162)
      ProtoBuf.ProtoWriter.WriteInt32(errorValue, dest);
    else
      ProtoBuf.ProtoWriter.ThrowEnumException(dest, errorCode);
    string notice = obj.notice;
    // A null or empty notice leaves field 2 out of the stream.
    if (notice == null || notice == "")
      return;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(notice, dest);
  }
}
