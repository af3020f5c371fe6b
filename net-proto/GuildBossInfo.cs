/*
 * Carries the state of a guild boss as a protobuf-net message with six integer fields under tags 1
 * to 6: boss entry, remaining calls, fight end time, hit points, relive time and a buff value.
 * Every field is optional and defaults to 0, so a sender that leaves one at 0 sends nothing for it
 * and the receiver sees 0 again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBossInfo")]
    public class GuildBossInfo : global::ProtoBuf.IExtensible
    {
        private int _boss_entry;
        private int _left_call_times;
        private int _fight_end_time;
        /// <summary>
        /// Stored as a 32-bit int, so it holds at most 2147483647. TwosComplement sends a value
        /// like 500000 as a three-byte varint and any negative value as ten bytes.
        /// </summary>
        private int _boss_hp;
        private int _relive_time;
        private int _buff_add;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boss_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int boss_entry
        {
            get { return _boss_entry; }
            set { _boss_entry = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"left_call_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int left_call_times
        {
            get { return _left_call_times; }
            set { _left_call_times = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fight_end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fight_end_time
        {
            get { return _fight_end_time; }
            set { _fight_end_time = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"boss_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int boss_hp
        {
            get { return _boss_hp; }
            set { _boss_hp = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"relive_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int relive_time
        {
            get { return _relive_time; }
            set { _relive_time = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"buff_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buff_add
        {
            get { return _buff_add; }
            set { _buff_add = value; }
        }
        /// <summary>
        /// Returning null gives protobuf-net no extension store, so fields with tags other than 1
        /// to 6 are dropped on read and are not carried forward when the object is written again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
