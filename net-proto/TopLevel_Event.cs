/*
 * Holds three rank integers and an expired_time integer under tags 1 to 4 as a protobuf-net
 * message. The class stores them with no checks: the ranks are not kept distinct or positive, and
 * expired_time is not compared with any clock here.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TopLevel_Event")]
    public class TopLevel_Event : global::ProtoBuf.IExtensible
    {
        private int _arena_rank;
        private int _battlepoint_rank;
        private int _level_rank;
        private int _expired_time;
        /// <summary>
        /// A rank of 0 matches the default and is omitted when written. Rank 1 is sent as one byte
        /// and rank 200 as two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"arena_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arena_rank
        {
            get { return _arena_rank; }
            set { _arena_rank = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battlepoint_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battlepoint_rank
        {
            get { return _battlepoint_rank; }
            set { _battlepoint_rank = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level_rank
        {
            get { return _level_rank; }
            set { _level_rank = value; }
        }
        /// <summary>
        /// As a 32-bit int it holds values up to 2147483647, and 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"expired_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expired_time
        {
            get { return _expired_time; }
            set { _expired_time = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
