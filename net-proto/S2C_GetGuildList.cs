/*
 * Holds a required error code and a list of Guild entries under tag 2; setSession is an empty
 * override.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetGuildList")]
    public  class S2C_GetGuildList : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// S2C_GetGuildInfo sends a single optional Guild at the same tag, whereas this list is
        /// never null, and an empty list means no guilds were sent.
        /// </summary>
        private readonly List<Guild> _guilds = new List<Guild>();
        [global::ProtoBuf.ProtoMember(2, Name=@"guilds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Guild> guilds
        {
            get { return _guilds; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
