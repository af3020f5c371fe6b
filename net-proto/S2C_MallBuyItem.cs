/*
 * Carries the reply to a mall buy action as a protobuf-net contract with eleven tagged fields.
 * They are a required error code, the scalars money (a long), diamond, prestige, mall_entry,
 * buy_count, conquer, duobao and lucky, a list of ShopCard entries and an optional PromptDot.
 * Every scalar except errorCode is optional with a default of 0, so zeros are left off the wire
 * and arrive as 0. The decoder sets each property by its tag number. The object only holds data;
 * setSession does nothing.
 */
namespace Net {
#region Rsp Message:S2C_MallBuyItem
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_MallBuyItem")]
    public class S2C_MallBuyItem:ISessionable {
        public S2C_MallBuyItem() {
        }

        private ErrorCode _errorCode;
        /// <summary>
        /// This is the ProtoMemberAttribute spelling, where other members use ProtoMember. Both
        /// name the same attribute class, so the encoding is the same.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private long _money = default(long);
        /// <summary>
        /// money is a long while the other numbers are int. With TwosComplement, a negative value
        /// of either type is written as a ten-byte varint, and a positive one takes only as many
        /// bytes as it needs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private int _diamond = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        private int _prestige = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int prestige
        {
            get { return _prestige; }
            set { _prestige = value; }
        }
        private int _mall_entry = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mall_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mall_entry
        {
            get { return _mall_entry; }
            set { _mall_entry = value; }
        }
        private int _buy_count = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"buy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buy_count
        {
            get { return _buy_count; }
            set { _buy_count = value; }
        }

        /// <summary>
        /// The list is readonly with no setter, so protobuf-net adds decoded ShopCard entries to
        /// this existing instance. It is never null; an empty list writes nothing and arrives
        /// empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopCard> _buy_items = new global::System.Collections.Generic.List<ShopCard>();
        /// <summary>
        /// Each ShopCard is written as its own tag 7 entry, in list order. Sending three cards
        /// gives the receiver a list of three in the same order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"buy_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopCard> buy_items
        {
            get { return _buy_items; }
        }
  
        private PromptDot _prompt_dot = null;
        /// <summary>
        /// This field is null by default and omitted when null, so a receiver must check for null
        /// before reading it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }
        private int _conquer = default(int);
        /// <summary>
        /// Tags 9 to 11 come after buy_items and prompt_dot. The tag number, not the declaration
        /// order, identifies each field on the wire. Changing a tag breaks decoding by any peer
        /// that still uses the old number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"conquer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conquer
        {
            get { return _conquer; }
            set { _conquer = value; }
        }
        private int _duobao = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"duobao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int duobao
        {
            get { return _duobao; }
            set { _duobao = value; }
        }
        private int _lucky = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"lucky", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lucky
        {
            get { return _lucky; }
            set { _lucky = value; }
        }
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
