/*
 * Holds a login-event record that protobuf-net reads and writes by ProtoMember tag: an integer
 * list under tag 1 and three integers under tags 2 to 4. Each value lives in a private field that
 * only its property touches. No method here acts on the values: callers set the properties before
 * serializing and read them after deserializing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllLogin_Event")]
    public class AllLogin_Event : global::ProtoBuf.IExtensible
    {
        private int _login_days;
        private int _start_time;
        private int _end_time;
        /// <summary>
        /// Created once and never replaced, so the list is never null. protobuf-net fills it
        /// through the getter by appending each decoded element. Packing is not enabled, so each
        /// element travels as its own tag-1 entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _taken_list = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"taken_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> taken_list
        {
            get { return _taken_list; }
        }
        
        /// <summary>
        /// A login_days of 0 matches the default and is not written, and a reader that finds no tag
        /// 2 leaves the field at 0, so a sent 0 and an absent field look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"login_days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int login_days
        {
            get { return _login_days; }
            set { _login_days = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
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
