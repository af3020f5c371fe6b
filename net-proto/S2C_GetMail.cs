/*
 * Holds a required error code and a list of Mail entries; setSession is an empty override.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetMail")]
    public  class S2C_GetMail : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Initialized inline and never reassigned, so mails is empty, not null, when the reply
        /// holds no mail.
        /// </summary>
        private readonly List<Mail> _mails = new List<Mail>();
        [global::ProtoBuf.ProtoMember(2, Name=@"mails", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Mail> mails
        {
            get { return _mails; }
        }

        /// <summary>
        /// Empty body: the player id and session key passed in are discarded.
        /// </summary>
        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
