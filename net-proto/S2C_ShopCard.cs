/*
 * Message describing a card shop: an error code, a repeated list of shop cards, three balances,
 * two time values, a daily limit, an optional prompt dot, a repeated list of broad_message
 * entries, a cooldown and a lucky value. Tags 1 and 3 to 8 are required and always written. Tags
 * 9, 11 and 12 are omitted while at their defaults. The two lists write one length-prefixed entry
 * per element and nothing when empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_ShopCard")]
    [global::System.Serializable]
    public  class S2C_ShopCard: ISessionable
    {
        public S2C_ShopCard()
        {
        }

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The list is created once and exposed without a setter, so callers fill it with Add and
        /// empty it with Clear. protobuf-net appends decoded elements to it, so decoding into an
        /// instance that already holds cards adds to them rather than replacing them.
        /// </summary>
        private readonly System.Collections.Generic.List<ShopCard> _shopcards = new System.Collections.Generic.List<ShopCard>();
        [global::ProtoBuf.ProtoMember(2, Name=@"shopcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<ShopCard> shopcards
        {
            get { return _shopcards; }
        }
  
        /// <summary>
        /// dust and money are long while diamond is int. A balance such as 3,000,000,000 fits here
        /// but would overflow if copied into an int.
        /// </summary>
        private long _dust;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long dust
        {
            get { return _dust; }
            set { _dust = value; }
        }
        /// <summary>
        /// Required, so a zero balance still costs two bytes on the wire: key 0x20 and value 0x00.
        /// </summary>
        private int _diamond;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        private long _money;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private int _shopcardtime;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"shopcardtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shopcardtime
        {
            get { return _shopcardtime; }
            set { _shopcardtime = value; }
        }
        private int _shopmoneycardtime;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"shopmoneycardtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shopmoneycardtime
        {
            get { return _shopmoneycardtime; }
            set { _shopmoneycardtime = value; }
        }
        private int _daylimit_shop_moneycard;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"daylimit_shop_moneycard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int daylimit_shop_moneycard
        {
            get { return _daylimit_shop_moneycard; }
            set { _daylimit_shop_moneycard = value; }
        }
        /// <summary>
        /// Optional and null by default, so tag 9 appears only when a prompt dot is assigned.
        /// </summary>
        private PromptDot _prompt_dot = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }
        /// <summary>
        /// Same get-only, append-on-decode behaviour as shopcards. Each broad_message is written
        /// under tag 10 as its own length-prefixed entry.
        /// </summary>
        private readonly System.Collections.Generic.List<broad_message> _messages = new System.Collections.Generic.List<broad_message>();
        [global::ProtoBuf.ProtoMember(10, Name=@"messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<broad_message> messages
        {
            get { return _messages; }
        }
        private int _shopcard_cd;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"shopcard_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shopcard_cd
        {
            get { return _shopcard_cd; }
            set { _shopcard_cd = value; }
        }
        /// <summary>
        /// The explicit 0 initializer matches DefaultValue(0), so a lucky of 0 is omitted and
        /// decodes back to 0.
        /// </summary>
        private int _lucky = 0;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lucky", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int lucky
        {
            get { return _lucky; }
            set { _lucky = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
