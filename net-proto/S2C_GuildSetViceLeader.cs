/*
 * A protobuf-net response carrying a required error code plus two optional int player ids:
 * old_vice_playerid at field 2 and new_vice_playerid at field 3.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildSetViceLeader")]
    public class S2C_GuildSetViceLeader : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Both ids default to 0 and a 0 is omitted on write, so a reader sees 0 whether the field
        /// was sent as 0 or left out. For example, sending old 0 and new 57 puts only fields 1 and
        /// 3 on the wire.
        /// </summary>
        private int _old_vice_playerid = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"old_vice_playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int old_vice_playerid
        {
            get { return _old_vice_playerid; }
            set { _old_vice_playerid = value; }
        }

        private int _new_vice_playerid = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"new_vice_playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int new_vice_playerid
        {
            get { return _new_vice_playerid; }
            set { _new_vice_playerid = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
