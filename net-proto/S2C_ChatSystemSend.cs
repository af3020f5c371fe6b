/*
 * Wraps one ChatMsg and a required error code in a protobuf-net message under tags 1 and 2;
 * setSession does nothing.
 */
namespace Net {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_ChatSystemSend")]
    public class S2C_ChatSystemSend : ISessionable {
        private Net.ErrorCode _errorCode;
        private Net.ChatMsg _msg;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Net.ErrorCode errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// A null msg equals its DefaultValue and is not serialized, so a reply that carries only
        /// an error code leaves msg null after decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(Net.ChatMsg))]
        public Net.ChatMsg msg {
            get { return _msg; }
            set { _msg = value; }
        }

        public override void setSession(int _playerid, int _sessionkey) {
        }
    }

}
