/*
 * A protobuf-net reply holding a required error code, an optional levelReward at field 2 and an
 * optional DropReward at field 3.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_LevelRewardTaken")]
    public class S2C_LevelRewardTaken : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// This is null when field 2 is absent; both optional objects use DefaultValue(null), so an
        /// unset one is not written.
        /// </summary>
        private levelReward _level_reward = null;
        [ProtoMember(2, IsRequired = false, Name = @"level_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public levelReward level_reward
        {
            get { return _level_reward; }
            set { _level_reward = value; }
        }

        private DropReward _reward = null;
        [ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// Empty override, so no session data is stored here.
        /// </summary>
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
