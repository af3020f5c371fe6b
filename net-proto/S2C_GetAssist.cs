/*
 * Holds a required error code and the assist candidates as a list of Friend entries; setSession is
 * an empty override.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetAssist")]
    public  class S2C_GetAssist : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Has no setter, so deserialization adds entries to this existing list. An empty list
        /// sends no tag-2 data at all.
        /// </summary>
        private readonly List<Friend> _assists = new List<Friend>();
        [global::ProtoBuf.ProtoMember(2, Name=@"assists", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Friend> assists
        {
            get { return _assists; }
        }
        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
