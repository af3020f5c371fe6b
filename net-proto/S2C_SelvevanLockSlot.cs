/*
 * Carries the reply to a lock-slot action as a protobuf-net contract. It holds only a required
 * error code and an optional CardFull that stays null when not sent. setSession is an empty
 * override.
 */
namespace Net {
#region Rsp Message:S2C_SelvevanLockSlot
    /// <summary>
    /// 魔纹镶嵌槽锁定/解锁
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_SelvevanLockSlot")]
    public class S2C_SelvevanLockSlot:ISessionable {
        public S2C_SelvevanLockSlot() {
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
        /// This is the only payload besides errorCode, and it is null by default. A reply carrying
        /// just an error code leaves it null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"cardfull", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CardFull cardfull
        {
            get { return _cardfull; }
            set { _cardfull = value; }
        }
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
