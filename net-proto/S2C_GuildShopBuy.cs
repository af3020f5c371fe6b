/*
 * Declares S2C_GuildShopBuy, a protobuf-net message with a required error code, an optional Item
 * and an optional int buildpoint, followed by two repeated ShopItem lists at fields 4 and 5. The
 * lists are read-only properties over readonly fields, and protobuf-net fills them by adding to
 * the existing instance rather than assigning a new list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildShopBuy")]
    public class S2C_GuildShopBuy : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private Item _item = null;
        [ProtoMember(2, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public Item item
        {
            get { return _item; }
            set { _item = value; }
        }

        private int _buildpoint = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"buildpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildpoint
        {
            get { return _buildpoint; }
            set { _buildpoint = value; }
        }

        /// <summary>
        /// This list is never null, and an empty list writes nothing. Deserializing into an already
        /// populated instance appends to the existing entries instead of replacing them.
        /// </summary>
        private readonly List<ShopItem> _advance_items = new List<ShopItem>();
        [ProtoMember(4, Name = @"advance_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ShopItem> advance_items
        {
            get { return _advance_items; }
        }

        private readonly List<ShopItem> _normal_items = new List<ShopItem>();
        [ProtoMember(5, Name = @"normal_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ShopItem> normal_items
        {
            get { return _normal_items; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
