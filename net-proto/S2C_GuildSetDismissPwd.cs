/*
 * Holds only a required error code at protobuf field 1; its setSession override is empty, so
 * session values passed to it are dropped.
 */
using System;
using ProtoBuf;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildSetDismissPwd")]
    public class S2C_GuildSetDismissPwd : ISessionable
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
