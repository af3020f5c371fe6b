/*
 * A protobuf-net response holding a required error code and an optional int playerid at field 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildKickUser")]
    public class S2C_GuildKickUser : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// 0 is both the initializer and the DefaultValue, so a playerid of 0 is not written and an
        /// absent field reads back as 0; a sent 0 cannot be told apart from an unsent field.
        /// </summary>
        private int _playerid = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
