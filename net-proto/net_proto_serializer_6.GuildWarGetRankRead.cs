/*
 * Deserializes a guild war rank reply from a ProtoReader, creating the reply only when needed and
 * filling it field by field until the reader reports no more headers. Field 1 is range-checked as
 * an ErrorCode, field 2 appends nested rank messages, and any other field is skipped.
 */
using global::System;
using global::System.Collections.Generic;

public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
  private static global::Net.S2C_GuildWarGetRank Read(global::Net.S2C_GuildWarGetRank value, global::ProtoBuf.ProtoReader reader)
  {
    global::Net.ErrorCode errorCode = default(global::Net.ErrorCode);
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        // Creates and registers the reply on first use, so every later field fills the same
        // object.
        value = EnsureGuildWarGetRank(value, reader);
        global::Net.S2C_GuildWarGetRank target = value;
        int raw = reader.ReadInt32();
        // These bounds match the ErrorCode members, -1 to 162; a raw 163 throws instead of being
        // cast.
        if (raw >= -1 && raw <= 162)
        {
          errorCode = (global::Net.ErrorCode)raw;
        }
        else
        {
          reader.ThrowEnumException(typeof(global::Net.ErrorCode), raw);
        }
        target.errorCode = errorCode;
        continue;
      }
      if (field == 2)
      {
        value = EnsureGuildWarGetRank(value, reader);
        global::System.Collections.Generic.List<global::Net.GuildWarRank> ranks = value.guild_war_ranks;
        if (ranks == null)
        {
          ranks = new global::System.Collections.Generic.List<global::Net.GuildWarRank>();
        }
        // Consecutive field 2 entries are read in one run; a later, non-adjacent field 2 re-enters
        // this branch and appends to the same list.
        int fieldNumber = reader.FieldNumber;
        do
        {
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::Net.GuildWarRank rank = Read((global::Net.GuildWarRank)null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          ranks.Add(rank);
        } while (reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      value = EnsureGuildWarGetRank(value, reader);
      reader.SkipField();
    }
    // An empty message still yields a new reply, with SUCCESS and no ranks.
    value = EnsureGuildWarGetRank(value, reader);
    return value;
  }

  private static global::Net.S2C_GuildWarGetRank EnsureGuildWarGetRank(global::Net.S2C_GuildWarGetRank value, global::ProtoBuf.ProtoReader reader)
  {
    if ((object)value == null)
    {
      value = new global::Net.S2C_GuildWarGetRank();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }
}
