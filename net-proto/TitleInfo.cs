/*
 * Wraps one integer, title_entry, under tag 1 as a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitleInfo")]
    public class TitleInfo : global::ProtoBuf.IExtensible
    {
        private int _title_entry;
        /// <summary>
        /// Unset and 0 are the same on the wire: 0 is not written, and input without tag 1 leaves
        /// the field at 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"title_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int title_entry
        {
            get { return _title_entry; }
            set { _title_entry = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
