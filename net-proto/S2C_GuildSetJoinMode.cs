/*
 * Serializes a required error code and a required bool is_free_join under protobuf fields 1 and 2.
 */
using System;
using ProtoBuf;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildSetJoinMode")]
    public class S2C_GuildSetJoinMode : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// This bool is IsRequired and has no DefaultValue, so protobuf-net writes it even when it
        /// is false, and a reader always gets an explicit value.
        /// </summary>
        private bool _is_free_join;
        [ProtoMember(2, IsRequired = true, Name = @"is_free_join", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_free_join
        {
            get { return _is_free_join; }
            set { _is_free_join = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
