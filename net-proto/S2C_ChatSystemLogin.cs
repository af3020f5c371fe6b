/*
 * Delivers a required error code and a repeated list of ChatMsg entries named guild_msgs as a
 * protobuf-net message; setSession is overridden with an empty body.
 */
using System.Collections.Generic;

namespace Net {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_ChatSystemLogin")]
    public class S2C_ChatSystemLogin : ISessionable {
        private Net.ErrorCode _errorCode;
        /// <summary>
        /// Never null; each ChatMsg decoded from tag 2 is appended, and an empty list is not
        /// written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Net.ChatMsg> _guild_msgs = new global::System.Collections.Generic.List<Net.ChatMsg>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Net.ErrorCode errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name = @"guild_msgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Net.ChatMsg> guild_msgs {
            get { return _guild_msgs; }
        }

        public override void setSession(int _playerid, int _sessionkey) {
        }
    }

}
