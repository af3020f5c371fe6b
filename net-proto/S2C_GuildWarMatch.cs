/*
 * Pairs a required error code with an optional Friend object named fighter at field 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildWarMatch")]
    public class S2C_GuildWarMatch : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// DefaultValue(null) and the null initializer mean no fighter is sent when unset, and a
        /// reply without field 2 leaves fighter null.
        /// </summary>
        private Friend _fighter = null;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"fighter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Friend fighter
        {
            get { return _fighter; }
            set { _fighter = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
