/*
 * Declares S2C_ItemCombine, a protobuf-net reply with a required error code and four optional
 * object references: an Item at field 2 and a CardFull, Weapon and Equipment at fields 3 to 5.
 * Each reference stays null unless its field is present on the wire.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_ItemCombine")]
    public class S2C_ItemCombine : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private Item _use_item = null;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"use_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Item use_item
        {
            get { return _use_item; }
            set { _use_item = value; }
        }

        /// <summary>
        /// Nothing in this class limits how many of fields 3 to 5 are set, so a reader has to test
        /// each of add_card, add_weapon and add_equipment for null rather than assume exactly one
        /// is filled.
        /// </summary>
        private CardFull _add_card = null;
        [ProtoMember(3, IsRequired = false, Name = @"add_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public CardFull add_card
        {
            get { return _add_card; }
            set { _add_card = value; }
        }

        private Weapon _add_weapon = null;
        [ProtoMember(4, IsRequired = false, Name = @"add_weapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public Weapon add_weapon
        {
            get { return _add_weapon; }
            set { _add_weapon = value; }
        }

        private Equipment _add_equipment = null;
        [DefaultValue(null)]
        [ProtoMember(5, IsRequired = false, Name = @"add_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Equipment add_equipment
        {
            get { return _add_equipment; }
            set { _add_equipment = value; }
        }
        /// <summary>
        /// No-op that discards its arguments.
        /// </summary>
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
