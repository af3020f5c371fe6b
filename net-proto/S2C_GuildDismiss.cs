/*
 * Carries only a required error code under protobuf field 1, and its setSession is overridden with
 * an empty body, so the message holds no session data.
 */
using System;
using ProtoBuf;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildDismiss")]
    public class S2C_GuildDismiss : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
