/*
 * Pairs a required error code (field 1) with an optional Guild (field 2) in a protobuf-net
 * contract; guild stays null when field 2 is absent, so callers must check it before use.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildFindById")]
    public class S2C_GuildFindById : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private Guild _guild = null;
        [ProtoMember(2, IsRequired = false, Name = @"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public Guild guild
        {
            get { return _guild; }
            set { _guild = value; }
        }
        /// <summary>
        /// No-op override that ignores its arguments.
        /// </summary>
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
