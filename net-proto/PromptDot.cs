/*
 * Wraps a single integer, prompt_options, under tag 1 as a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PromptDot")]
    public class PromptDot : global::ProtoBuf.IExtensible
    {
        private int _prompt_options;
        /// <summary>
        /// Any int value passes through unchanged. 0 is left off the wire and reads back as 0, and
        /// a negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"prompt_options", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int prompt_options
        {
            get { return _prompt_options; }
            set { _prompt_options = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
