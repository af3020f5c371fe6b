/*
 * Carries tower-rush progress as a protobuf-net message: three integers under tags 1 to 3, a
 * nested Tower_Rush_Record under tag 4 and a bool under tag 5. The record is the only
 * reference-typed member, so it is the only part that can come back null after a read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tower_Rush")]
    public class Tower_Rush : global::ProtoBuf.IExtensible
    {
        private int _max_rush_entry;
        private int _current_rush_entry;
        private int _rush_reset;
        /// <summary>
        /// Starts null and is filled only when tag 4 is present. The nested message is written with
        /// a length prefix, and its own fields travel inside it.
        /// </summary>
        private Tower_Rush_Record _record;
        private bool _is_finish;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"max_rush_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_rush_entry
        {
            get { return _max_rush_entry; }
            set { _max_rush_entry = value; }
        }
        /// <summary>
        /// current_rush_entry and max_rush_entry are separate values, and the class keeps no
        /// relation between them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"current_rush_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int current_rush_entry
        {
            get { return _current_rush_entry; }
            set { _current_rush_entry = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rush_reset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rush_reset
        {
            get { return _rush_reset; }
            set { _rush_reset = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Tower_Rush_Record record
        {
            get { return _record; }
            set { _record = value; }
        }
        /// <summary>
        /// False is the default and is not written; a reader that finds no tag 5 gets false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_finish
        {
            get { return _is_finish; }
            set { _is_finish = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
