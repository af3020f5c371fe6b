/*
 * Message carrying an error code, an item and a diamond total. All three members are marked
 * required, so each is written on every serialization.
 */
using System;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_ShopBuyItem")]
    [global::System.Serializable]
    public  class S2C_ShopBuyItem: ISessionable
    {
        public S2C_ShopBuyItem(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// There is no initializer, so a new instance holds null here until item is assigned.
        /// Unlike the optional nested members elsewhere, it has no null default.
        /// </summary>
        private Item _item;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Item item
        {
            get { return _item; }
            set { _item = value; }
        }
        private int _diamond;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        /// <summary>
        /// The override has an empty body, so the player id and session key passed in are
        /// discarded.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
