/*
 * Carries the reply to an unlock-slot action as a protobuf-net contract. It holds a required error
 * code, an optional CardFull and an optional long money. A null cardfull or a money of 0 is left
 * off the wire and reads back as null or 0. setSession is an empty override.
 */
namespace Net {
#region Rsp Message:S2C_SelvevanUnlockSlot
    /// <summary>
    /// 解锁魔纹镶嵌槽
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_SelvevanUnlockSlot")]
    public class S2C_SelvevanUnlockSlot:ISessionable {
        public S2C_SelvevanUnlockSlot() {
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
        /// cardfull is null by default and omitted when null, so readers must check it first.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"cardfull", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CardFull cardfull
        {
            get { return _cardfull; }
            set { _cardfull = value; }
        }
        private long _money = default(long);
        /// <summary>
        /// money is optional here, so a money of 0 is not written and reads as 0. S2C_SelvevanReset
        /// and S2C_SelvevanRefresh always write it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
