/*
 * Serializes an S2C_OnlineRewardTaken message into a protobuf stream by writing the error code as
 * field 1, then the online_reward and reward sub-messages as fields 2 and 3 only when they are not
 * null.
 */
using System;
using Net;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Serializers;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    private static void Write(S2C_OnlineRewardTaken obj, ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted, so a derived instance throws.
      if (obj.GetType() != typeof(global::Net.S2C_OnlineRewardTaken))
        TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.S2C_OnlineRewardTaken), obj.GetType());

      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      int errorCode = (int)obj.errorCode;
      // Error codes from -1 through 162 are written; a value such as 200 throws instead.
      if (errorCode >= -1 && errorCode <= 162)
      {
        ProtoWriter.WriteInt32(errorCode, dest);
      }
      else
      {
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.errorCode);
      }
      if (obj.online_reward != null)
      {
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        // The token pairs with EndSubItem, which closes the nested write as a length-delimited
        // field.
        global::ProtoBuf.SubItemToken token_online_reward = global::ProtoBuf.ProtoWriter.StartSubItem(obj.online_reward, dest);
        Write(obj.online_reward, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_online_reward, dest);
      }
      if (obj.reward != null)
      {
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_reward = global::ProtoBuf.ProtoWriter.StartSubItem(obj.reward, dest);
        Write(obj.reward, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_reward, dest);
      }
    }
}
