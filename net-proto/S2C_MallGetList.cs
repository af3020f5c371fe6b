/*
 * Carries the reply to a mall list request as a protobuf-net contract. It holds a required error
 * code, an optional int mall_type, a list of MallItem entries and an optional int
 * next_refresh_timer. The decoder fills properties by tag. A mall_type or next_refresh_timer equal
 * to 0 is not sent and reads back as 0.
 */
namespace Net {
#region Rsp Message:S2C_MallGetList
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_MallGetList")]
    public class S2C_MallGetList:ISessionable {
        public S2C_MallGetList() {
        }
		
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _mall_type = default(int);
        /// <summary>
        /// Because the default of 0 is omitted, a reply for mall_type 0 and a reply without a
        /// mall_type decode the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mall_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mall_type
        {
            get { return _mall_type; }
            set { _mall_type = value; }
        }

        /// <summary>
        /// This list is never null: decoding adds each tag 3 MallItem to it in the order received,
        /// and an empty list is neither written nor replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MallItem> _item_counts = new global::System.Collections.Generic.List<MallItem>();
        [global::ProtoBuf.ProtoMember(3, Name=@"item_counts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MallItem> item_counts
        {
            get { return _item_counts; }
        }
  
        private int _next_refresh_timer = default(int);
        /// <summary>
        /// The class does not fix a unit for this int. Since 0 is omitted, a missing timer and a
        /// timer of 0 cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"next_refresh_timer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int next_refresh_timer
        {
            get { return _next_refresh_timer; }
            set { _next_refresh_timer = value; }
        }
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
