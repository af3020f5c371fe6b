/*
 * Carries the reply for a Pandora action after a quest as a protobuf-net contract. It holds a
 * required error code, optional Pandora, DropReward, AutoGenerateInfo and PromptDot sub-messages,
 * and a list of bool submission statuses under tag 6. Each sub-message stays null unless sent, and
 * the list is never null. The decoder fills properties by tag regardless of their order in the
 * class, and setSession is an empty override.
 */
namespace Net {
#region Rsp Message:S2C_PandoraAfterQuest
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_PandoraAfterQuest")]
    public class S2C_PandoraAfterQuest:ISessionable {
        public S2C_PandoraAfterQuest() {
        }
		
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private Pandora _pandora = null;
        /// <summary>
        /// This field is optional and null by default, so it is omitted when null and reads as null
        /// when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"pandora", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Pandora pandora
        {
            get { return _pandora; }
            set { _pandora = value; }
        }

        private readonly global::System.Collections.Generic.List<bool> _submission_status = new global::System.Collections.Generic.List<bool>();
        /// <summary>
        /// This member is declared between tags 2 and 3 but carries tag 6. The tag, not the
        /// declaration position, identifies it on the wire. IsPacked is not set, so each bool is
        /// written as its own tag 6 field. Decoded values are appended in order: sending true,
        /// false, true gives a list of three items in that order, and index i matches the i-th
        /// value sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"submission_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> submission_status
        {
            get { return _submission_status; }
        }
  
        private DropReward _reward = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private AutoGenerateInfo _staminainfo = null;
        /// <summary>
        /// staminainfo stays null when not sent, so code updating stamina from this reply must
        /// check it first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"staminainfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AutoGenerateInfo staminainfo
        {
            get { return _staminainfo; }
            set { _staminainfo = value; }
        }
        private PromptDot _prompt_dot = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
