/*
 * Holds a required error code and one optional Guild; setSession is an empty override.
 */
using System;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetGuildInfo")]
    public  class S2C_GetGuildInfo : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Stays null when tag 2 is absent, so code reading guild must handle null, for example
        /// when the reply carries only an error code.
        /// </summary>
        private Guild _guild = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Guild guild
        {
            get { return _guild; }
            set { _guild = value; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
