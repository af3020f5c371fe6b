/*
 * Carries the reply for removing a friend as a protobuf-net contract: a required error code and
 * the removed friend's player id. setSession is an empty override.
 */
using System;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_FriendRemoveFriend")]
    public  class S2C_FriendRemoveFriend : ISessionable
    {
        private ErrorCode _errorCode;
        /// <summary>
        /// IsRequired makes the error code always serialized, even when it holds the enum's zero
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _player_id;
        /// <summary>
        /// Unlike the bad-guy reply, player_id sits at tag 2 here. Zero is the default and is left
        /// off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
