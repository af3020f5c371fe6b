/*
 * Returns a required error code and two repeated ShopItem collections, advance_items at field 2
 * and normal_items at field 3, in a protobuf-net contract.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildShopList")]
    public class S2C_GuildShopList : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// The list is exposed with only a getter, and protobuf-net adds each received entry to it,
        /// so it is empty rather than null when a message carries no items.
        /// </summary>
        private readonly List<ShopItem> _advance_items = new List<ShopItem>();
        [ProtoMember(2, Name = @"advance_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ShopItem> advance_items
        {
            get { return _advance_items; }
        }

        private readonly List<ShopItem> _normal_items = new List<ShopItem>();
        [ProtoMember(3, Name = @"normal_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ShopItem> normal_items
        {
            get { return _normal_items; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
