/*
 * Carries the reply to a refresh action as a protobuf-net contract. It holds a required error code
 * and CardFull, a list of Items, and the required scalars diamond (int), money (long) and stone
 * (long). Every scalar here is IsRequired, so each is written even when it is 0. setSession is an
 * empty override.
 */
namespace Net {
#region Rsp Message:S2C_SelvevanRefresh
    /// <summary>
    ///
    ///魔纹界面刷新
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_SelvevanRefresh")]
    public class S2C_SelvevanRefresh:ISessionable {
        public S2C_SelvevanRefresh() {
        }
		
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private CardFull _cardfull;
        /// <summary>
        /// This field is marked IsRequired but has no initializer, so a new instance holds null
        /// until it is decoded or set.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"cardfull", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public CardFull cardfull
        {
            get { return _cardfull; }
            set { _cardfull = value; }
        }

        private readonly global::System.Collections.Generic.List<Item> _items = new global::System.Collections.Generic.List<Item>();
        /// <summary>
        /// The list is never null: decoded tag 3 Items are added in order to the list created at
        /// construction.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Item> items
        {
            get { return _items; }
        }
  
        private int _diamond;
        /// <summary>
        /// diamond, money and stone all carry IsRequired, so each is written even when it is 0.
        /// This differs from the optional diamond and money in the mall replies, where 0 is
        /// omitted.
        /// </summary>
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
        /// <summary>
        /// Declared long, while stone is an int in S2C_SelvevanReset and S2C_SelvevanFinish. Moving the
        /// value between these replies needs a narrowing cast.
        /// </summary>
        private long _stone;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long stone
        {
            get { return _stone; }
            set { _stone = value; }
        }
        /// <summary>
        /// Empty override: the session arguments are ignored.
        /// </summary>
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
