/*
 * Carries the reply to a reset action as a protobuf-net contract. It holds a required error code,
 * a required CardFull, a required int stone and a required long money. Every field is written even
 * at its default. setSession does nothing.
 */
namespace Net {
#region Rsp Message:S2C_SelvevanReset
    /// <summary>
    /// 魔纹重置
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_SelvevanReset")]
    public class S2C_SelvevanReset:ISessionable {
        public S2C_SelvevanReset() {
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
        /// here until it is decoded or set.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"cardfull", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public CardFull cardfull
        {
            get { return _cardfull; }
            set { _cardfull = value; }
        }
        /// <summary>
        /// An int here, so values above int range cannot be carried, although S2C_SelvevanRefresh
        /// declares stone as a long.
        /// </summary>
        private int _stone;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stone
        {
            get { return _stone; }
            set { _stone = value; }
        }
        private long _money;
        /// <summary>
        /// money is required and a long, so it is written even when it is 0. A value beyond the int
        /// range fits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Empty override: the session values passed in are dropped.
        /// </summary>
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
