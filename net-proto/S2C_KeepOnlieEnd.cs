/*
 * A protobuf-net message with a required error code, an optional KeepOnline_Event at field 2 and
 * an optional DropReward at field 3; both objects default to null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_KeepOnlieEnd")]
    public class S2C_KeepOnlieEnd : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Field 2 uses the same KeepOnline_Event type as field 2 of S2C_KeepOnlieStart, but here
        /// it is paired with a reward instead of stamina and diamond data.
        /// </summary>
        private KeepOnline_Event _keeponline = null;
        [ProtoMember(2, IsRequired = false, Name = @"keeponline", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public KeepOnline_Event keeponline
        {
            get { return _keeponline; }
            set { _keeponline = value; }
        }

        private DropReward _reward = null;
        [ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
