/*
 * Sends a required error code and an optional string notice as protobuf fields 1 and 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildSetNotice")]
    public class S2C_GuildSetNotice : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// The initializer and DefaultValue hold the same value, so a notice equal to it is not
        /// written, and a message without field 2 reads back with that same value.
        /// </summary>
        private string _notice = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string notice
        {
            get { return _notice; }
            set { _notice = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
