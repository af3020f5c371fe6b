/*
 * Carries the reply to an online-reward take action as a protobuf-net contract: a required error
 * code and two optional sub-messages, an onlineReward and a DropReward. Both sub-messages stay
 * null when not sent, and setSession is an empty override.
 */
namespace Net {
#region Rsp Message:S2C_OnlineRewardTaken
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_OnlineRewardTaken")]
    public class S2C_OnlineRewardTaken:ISessionable {
        public S2C_OnlineRewardTaken() {
        }

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private onlineReward _online_reward = null;
        /// <summary>
        /// Both sub-messages default to null, so a failure reply carrying only errorCode leaves
        /// online_reward and reward null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"online_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public onlineReward online_reward
        {
            get { return _online_reward; }
            set { _online_reward = value; }
        }
        private DropReward _reward = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// Empty override: the session arguments are discarded.
        /// </summary>
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
