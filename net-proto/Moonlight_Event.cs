/*
 * Holds two integers for a moonlight event as a protobuf-net message: current_entry under tag 1
 * and end_time under tag 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Moonlight_Event")]
    public class Moonlight_Event : global::ProtoBuf.IExtensible
    {
        private int _current_entry;
        private int _end_time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"current_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_entry
        {
            get { return _current_entry; }
            set { _current_entry = value; }
        }
        /// <summary>
        /// Uses tag 4 although no tags 2 or 3 are declared. The number must match what the other
        /// side sends for end_time, and input with tags 2 or 3 is skipped because this class
        /// declares nothing for them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
