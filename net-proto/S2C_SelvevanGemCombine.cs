/*
 * Carries the reply to a gem-combine action as a protobuf-net contract. It holds a required error
 * code, a list of Items under tag 2 and an optional long money. Decoded items are appended in
 * order. A money of 0 is not written and reads as 0.
 */
namespace Net {
#region Rsp Message:S2C_SelvevanGemCombine
    /// <summary>
    /// 符文合成
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_SelvevanGemCombine")]
    public class S2C_SelvevanGemCombine:ISessionable {
        public S2C_SelvevanGemCombine() {
        }
		
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// This list is readonly and never null. Each tag 2 entry is added in the order received,
        /// so an empty reply leaves it empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Item> _items = new global::System.Collections.Generic.List<Item>();
        [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Item> items
        {
            get { return _items; }
        }
  
        private long _money = default(long);
        /// <summary>
        /// money is a long, so values beyond the int range fit. Because 0 is its default, a money
        /// of 0 is omitted on the wire.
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
