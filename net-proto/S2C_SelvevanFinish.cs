/*
 * Carries the reply to a finish action as a protobuf-net contract. It holds a required error code,
 * an optional CardFull, an optional int stone and a single optional Item costItem. Null
 * sub-messages and a stone of 0 are left off the wire and read back as null and 0. setSession is
 * an empty override.
 */
namespace Net {
#region Rsp Message:S2C_SelvevanFinish
    /// <summary>
    /// 魔纹完成
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_SelvevanFinish")]
    public class S2C_SelvevanFinish:ISessionable {
        public S2C_SelvevanFinish() {
        }
		
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private CardFull _cardfull = null;
        /// <summary>
        /// cardfull is optional here and null by default. It is not required as it is in
        /// S2C_SelvevanRefresh and S2C_SelvevanReset.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"cardfull", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CardFull cardfull
        {
            get { return _cardfull; }
            set { _cardfull = value; }
        }
        /// <summary>
        /// Remaining stone total, sent as an int here but as a long in S2C_SelvevanRefresh.
        /// </summary>
        private int _stone = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stone
        {
            get { return _stone; }
            set { _stone = value; }
        }
        private Item _costItem = null;
        /// <summary>
        /// This is one optional Item, null when the server omits it. The reply has no list of
        /// items, unlike S2C_SelvevanGemAdd and S2C_SelvevanRefresh.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"costItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Item costItem
        {
            get { return _costItem; }
            set { _costItem = value; }
        }
        /// <summary>
        /// Empty override: the session values are dropped.
        /// </summary>
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
