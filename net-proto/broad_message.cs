/*
 * Carries a broadcast message as a protobuf-net contract with nine optional fields: strings for
 * body, player_name, c1 and c2, and integers for word_id and four entry numbers. The string fields
 * and word_id have initializers equal to their DefaultValue attributes, so a fresh instance
 * already holds what a reader would see for any field the sender left out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"broad_message")]
    public class broad_message : global::ProtoBuf.IExtensible
    {
        private string _body = "";
        /// <summary>
        /// Starts at -1, not 0, to match DefaultValue(-1). Here -1 is the value left off the wire,
        /// while 0 is written as a real value.
        /// </summary>
        private int _word_id = -1;
        private string _player_name = "";
        private int _card_entry;
        private int _weapon_entry;
        private int _item_entry;
        private int _equipment_entry;
        private string _c1 = "";
        private string _c2 = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"body", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string body
        {
            get { return _body; }
            set { _body = value; }
        }
        /// <summary>
        /// Traced through: set word_id to 5 and tag 2 carries 5. Set it to -1 and nothing is sent;
        /// the reader's initializer restores -1. Set it to 0 and tag 2 carries 0. Sending -1
        /// explicitly would cost ten bytes, which the default avoids.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"word_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int word_id
        {
            get { return _word_id; }
            set { _word_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string player_name
        {
            get { return _player_name; }
            set { _player_name = value; }
        }
        /// <summary>
        /// The four entry fields use 0 as their default, so only non-zero entries are sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"card_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card_entry
        {
            get { return _card_entry; }
            set { _card_entry = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weapon_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weapon_entry
        {
            get { return _weapon_entry; }
            set { _weapon_entry = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"item_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item_entry
        {
            get { return _item_entry; }
            set { _item_entry = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"equipment_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int equipment_entry
        {
            get { return _equipment_entry; }
            set { _equipment_entry = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"c1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c1
        {
            get { return _c1; }
            set { _c1 = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"c2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c2
        {
            get { return _c2; }
            set { _c2 = value; }
        }
        /// <summary>
        /// Returns null, so protobuf-net keeps no store for tags outside 1 to 9 and drops them on
        /// read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
