/*
 * Carries the server's reply to a login-reward claim as a protobuf-net contract with four tagged
 * fields: a required error code, optional loginReward and DropReward sub-messages, and an optional
 * int login_reward_entry. A decoder fills a new instance through the public setters by tag number.
 * The class holds no logic of its own, and setSession is an empty override.
 */
namespace Net {
#region Rsp Message:S2C_LoginRewardTaken
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_LoginRewardTaken")]
    public class S2C_LoginRewardTaken:ISessionable {
        public S2C_LoginRewardTaken() {
        }

        private ErrorCode _errorCode;
        /// <summary>
        /// IsRequired is set, so the code is written to the wire even when it equals its default
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private loginReward _login_reward = null;
        /// <summary>
        /// Both sub-messages default to null and are left off the wire when null, so a reply
        /// holding only an error code leaves login_reward and reward null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"login_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public loginReward login_reward
        {
            get { return _login_reward; }
            set { _login_reward = value; }
        }
        private DropReward _reward = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private int _login_reward_entry = default(int);
        /// <summary>
        /// This field is optional with a DefaultValue of 0, so an entry of 0 is not written and
        /// reads back as 0. A receiver cannot tell 0 from absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"login_reward_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int login_reward_entry
        {
            get { return _login_reward_entry; }
            set { _login_reward_entry = value; }
        }
        /// <summary>
        /// Empty override: the player id and session key passed in are dropped, so this reply
        /// stores neither.
        /// </summary>
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
