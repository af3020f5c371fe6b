/*
 * Serializes an S2C_GuildBossOpen message with protobuf-net's ProtoWriter: the error code as field
 * 1, the nested guild boss info as length-delimited field 2 when present, and guild_exp as field 3
 * only when non-zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel {
  private static void Write(global::Net.S2C_GuildBossOpen obj, ProtoWriter writer) {
    // Derived types are rejected because only this exact type's fields are written.
    if(obj.GetType() != typeof(global::Net.S2C_GuildBossOpen)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.S2C_GuildBossOpen), obj.GetType());
    global::Net.ErrorCode __errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    int __errorCodeValue = (int)__errorCode;
    // Only codes from -1 to 162 are written; 163, for example, throws.
    if(__errorCodeValue >= -1 && __errorCodeValue <= 162) {
      ProtoWriter.WriteInt32(__errorCodeValue, writer);
    } else {
      ProtoWriter.ThrowEnumException(writer, __errorCode);
    }
    global::Net.GuildBossInfo __guildBossInfo = obj.guildBossInfo;
    if(__guildBossInfo != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      // The token brackets the nested Write so its length is recorded.
      SubItemToken __token_guildBossInfo = ProtoWriter.StartSubItem(__guildBossInfo, writer);
      Write(__guildBossInfo, writer);
      ProtoWriter.EndSubItem(__token_guildBossInfo, writer);
    }
    int __guild_exp = obj.guild_exp;
    // Zero is omitted; a reader falls back to 0 anyway.
    if(__guild_exp != default(int)) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(__guild_exp, writer);
    }
  }

}
