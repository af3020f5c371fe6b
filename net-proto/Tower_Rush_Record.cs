/*
 * Describes one tower-rush record as a protobuf-net message: an entry number, a player name, a
 * used_time integer and a level under tags 1 to 4. Tower_Rush holds one of these in its nested
 * record field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tower_Rush_Record")]
    public class Tower_Rush_Record : global::ProtoBuf.IExtensible
    {
        private int _entry;
        /// <summary>
        /// Set to the same value its DefaultValue names, so a new record and one read without tag 2
        /// agree, and that value is not written back.
        /// </summary>
        private string _player_name = "";
        private int _used_time;
        private int _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string player_name
        {
            get { return _player_name; }
            set { _player_name = value; }
        }
        /// <summary>
        /// Stored as an int with no unit enforced here. Negative values are accepted and cost ten
        /// bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"used_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int used_time
        {
            get { return _used_time; }
            set { _used_time = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
