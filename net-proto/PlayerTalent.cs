/*
 * Pairs an entry integer with a level integer under tags 1 and 2 as a protobuf-net message, one
 * instance per talent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerTalent")]
    public class PlayerTalent : global::ProtoBuf.IExtensible
    {
        private int _entry;
        private int _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        /// <summary>
        /// A level of 0 is not sent, and an absent tag 2 reads as 0, so a receiver sees the same 0
        /// whether the level was set or left alone.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
