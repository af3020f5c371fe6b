/*
 * Carries the reply to a mark-read action on mail as a protobuf-net contract. It holds a required
 * error code, an optional Mail, an is_delete flag and an optional PromptDot. mail and prompt_dot
 * stay null unless sent. An is_delete of false is left off the wire because it equals its
 * DefaultValue.
 */
namespace Net {
#region Rsp Message:S2C_MarkReadMail
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_MarkReadMail")]
    public class S2C_MarkReadMail:ISessionable {
        public S2C_MarkReadMail() {
        }
		
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private Mail _mail = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Mail mail
        {
            get { return _mail; }
            set { _mail = value; }
        }
        private bool _is_delete = default(bool);
        /// <summary>
        /// The flag is encoded as a varint of 0 or 1. When false it is not written, so the receiver
        /// also sees false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_delete", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_delete
        {
            get { return _is_delete; }
            set { _is_delete = value; }
        }
        private PromptDot _prompt_dot = null;
        /// <summary>
        /// prompt_dot defaults to null and is omitted when null, so callers must check it before
        /// use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }
        /// <summary>
        /// Empty override: the session values passed here are not kept.
        /// </summary>
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
