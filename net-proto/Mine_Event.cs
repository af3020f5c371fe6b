/*
 * Holds three integers for a mine event, free_count, free_time and end_time, under tags 1 to 3 as
 * a protobuf-net message. The class stores them without relating one to another.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Event")]
    public class Mine_Event : global::ProtoBuf.IExtensible
    {
        private int _free_count;
        private int _free_time;
        private int _end_time;
        /// <summary>
        /// Optional with default 0. When free_count is 0 the sender writes nothing for tag 1 and
        /// the receiver gets 0 back, so 0 survives a round trip even though it is never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"free_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int free_count
        {
            get { return _free_count; }
            set { _free_count = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"free_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int free_time
        {
            get { return _free_time; }
            set { _free_time = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
