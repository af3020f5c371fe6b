/*
 * Pairs a guild name with a war-point integer as a two-field protobuf-net message under tags 1 and
 * 2; the class does no sorting or checking.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildWarRank")]
    public class GuildWarRank : global::ProtoBuf.IExtensible
    {
        private string _guild_name = "";
        private int _war_point;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string guild_name
        {
            get { return _guild_name; }
            set { _guild_name = value; }
        }
        /// <summary>
        /// Sent as a plain varint: 1000 costs two bytes, a negative total costs ten, and 0 is
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"war_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int war_point
        {
            get { return _war_point; }
            set { _war_point = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
