/*
 * Holds a required error code and a list of broad_message entries; setSession is an empty
 * override.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetBroadMessage")]
    public  class S2C_GetBroadMessage : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Always present and filled in place on read. Zero messages and an absent field both give
        /// an empty list, never null.
        /// </summary>
        private readonly List<broad_message> _messages = new List<broad_message>();
        [global::ProtoBuf.ProtoMember(2, Name=@"messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<broad_message> messages
        {
            get { return _messages; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
