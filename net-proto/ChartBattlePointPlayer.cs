/*
 * Pairs a level-range integer with a nested ChartPlayer message, under tags 1 and 2, so
 * protobuf-net can carry both as one record.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChartBattlePointPlayer")]
    public class ChartBattlePointPlayer : global::ProtoBuf.IExtensible
    {
        private int _level_range;
        private ChartPlayer _player;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level_range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level_range
        {
            get { return _level_range; }
            set { _level_range = value; }
        }
        /// <summary>
        /// Reference field that starts null. A null player is not written, and a message without
        /// tag 2 leaves it null after reading, so readers must check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChartPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
