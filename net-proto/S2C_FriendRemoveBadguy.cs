/*
 * Carries the reply for removing a bad-guy entry as a protobuf-net contract, with a required error
 * code and the affected player id. setSession has an empty body, so nothing session-related is
 * kept.
 */
using System;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_FriendRemoveBadguy")]
    public  class S2C_FriendRemoveBadguy : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _player_id;
        /// <summary>
        /// Sent under tag 3, and tag 2 is left unused. A player_id of 0 matches the declared
        /// default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
