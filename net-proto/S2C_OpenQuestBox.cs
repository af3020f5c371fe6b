/*
 * Carries the reply to opening a quest box as a protobuf-net contract. It holds a required error
 * code, a required DropReward and QuestBox, and an optional is_hard flag. The decoder sets each
 * property by tag; setSession does nothing.
 */
namespace Net {
#region Rsp Message:S2C_OpenQuestBox
    /// <summary>
    /// 打开任务宝箱
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_OpenQuestBox")]
    public class S2C_OpenQuestBox:ISessionable {
        public S2C_OpenQuestBox() {
        }
		
        private ErrorCode _errorCode;
        /// <summary>
        /// Because IsRequired is set, the code is written even when it equals its default.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private DropReward _reward;
        /// <summary>
        /// reward and quest_box are marked IsRequired but have no initializer, so a new instance
        /// holds null in both until it is set or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private QuestBox _quest_box;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"quest_box", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public QuestBox quest_box
        {
            get { return _quest_box; }
            set { _quest_box = value; }
        }
        private bool _is_hard = default(bool);
        /// <summary>
        /// This is the only optional field here. false is omitted on the wire and reads as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_hard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_hard
        {
            get { return _is_hard; }
            set { _is_hard = value; }
        }
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
