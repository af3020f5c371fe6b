/*
 * Describes a guild entry as a protobuf-net message with a name and two integers under tags 1 to
 * 3; the class only stores the values and has no logic of its own.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChartGuild")]
    public class ChartGuild : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Initialized to the same value its DefaultValue attribute names, so a new instance and
        /// one read from a message lacking tag 1 hold equal names. A name equal to that default is
        /// skipped on write.
        /// </summary>
        private string _guild_name = "";
        private int _level;
        private int _member_count;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string guild_name
        {
            get { return _guild_name; }
            set { _guild_name = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// member_count is a plain int with no range check here; a negative count would pass
        /// through and cost ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"member_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int member_count
        {
            get { return _member_count; }
            set { _member_count = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
