/*
 * Carries one guild-war status as a protobuf-net message: six integers under tags 1 to 6 and a
 * bool under tag 7. Each property reads and writes its own private field with no checks, so any
 * int, including negatives, passes through unchanged. Values equal to their defaults are left off
 * the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildWarInfo")]
    public class GuildWarInfo : global::ProtoBuf.IExtensible
    {
        private int _guild_rank;
        private int _guild_warpoint;
        private int _left_time;
        private int _my_warpoint;
        private int _player_box_entry;
        private int _guild_box_entry;
        private bool _is_autofight;
        /// <summary>
        /// A rank of 0 is both the default and what a reader sees when tag 1 is missing, so this
        /// value alone cannot tell a sent 0 from an omitted field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guild_rank
        {
            get { return _guild_rank; }
            set { _guild_rank = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_warpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guild_warpoint
        {
            get { return _guild_warpoint; }
            set { _guild_warpoint = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"left_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int left_time
        {
            get { return _left_time; }
            set { _left_time = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"my_warpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int my_warpoint
        {
            get { return _my_warpoint; }
            set { _my_warpoint = value; }
        }
        /// <summary>
        /// The two box entries under tags 5 and 6 are independent integers; setting one does not
        /// touch the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"player_box_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int player_box_entry
        {
            get { return _player_box_entry; }
            set { _player_box_entry = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"guild_box_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guild_box_entry
        {
            get { return _guild_box_entry; }
            set { _guild_box_entry = value; }
        }
        /// <summary>
        /// The default format writes a bool as a one-byte varint, 1 for true. False equals the
        /// default and is not written, so a reader that finds no tag 7 sees false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_autofight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_autofight
        {
            get { return _is_autofight; }
            set { _is_autofight = value; }
        }
        /// <summary>
        /// Returns null, so protobuf-net keeps no store for tags outside 1 to 7 and drops them on
        /// read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
