/*
 * Message carrying an error code, an optional startServerReward state and an optional drop reward.
 * Both nested messages are length-prefixed fields and are skipped while null.
 */
using System;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_StartServerRewardTaken")]
    [global::System.Serializable]
    public  class S2C_StartServerRewardTaken: ISessionable
    {
        public S2C_StartServerRewardTaken(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// startServerReward must be a type protobuf-net can serialize for this member to encode.
        /// With a null value, tag 2 is left out entirely.
        /// </summary>
        private startServerReward _start_server_reward = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_server_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public startServerReward start_server_reward
        {
            get { return _start_server_reward; }
            set { _start_server_reward = value; }
        }
        /// <summary>
        /// A decoded message without tag 3 keeps reward at null.
        /// </summary>
        private DropReward _reward = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
