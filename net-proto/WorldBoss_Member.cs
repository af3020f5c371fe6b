/*
 * Pairs a Friend with a damage integer under tags 1 and 2 as one protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBoss_Member")]
    public class WorldBoss_Member : global::ProtoBuf.IExtensible
    {
        private Friend _player;
        private int _damage;
        /// <summary>
        /// player is null until it is set or read from tag 1, and a null player is not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Friend player
        {
            get { return _player; }
            set { _player = value; }
        }
        /// <summary>
        /// Damage is a 32-bit int, so totals above 2147483647 cannot be stored. 0 is not written
        /// and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
