/*
 * Message with an error code, an optional TieKuangEvent, an optional drop reward, a required
 * stamina info message and an optional prompt dot. errorCode and staminainfo are marked required.
 * The other three nested members appear on the wire only when non-null.
 */
using System;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_TiekuangAfterQuest")]
    [global::System.Serializable]
    public  class S2C_TiekuangAfterQuest: ISessionable
    {
        public S2C_TiekuangAfterQuest(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Null by default, so a decoded message without tag 2 leaves tiekuang null.
        /// </summary>
        private TieKuangEvent _tiekuang = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tiekuang", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TieKuangEvent tiekuang
        {
            get { return _tiekuang; }
            set { _tiekuang = value; }
        }
        private DropReward _reward = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// Unlike the optional nested members, this field has no null initializer or DefaultValue,
        /// and it is marked required for tag 4. A new instance still holds null here until it is
        /// assigned.
        /// </summary>
        private AutoGenerateInfo _staminainfo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"staminainfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AutoGenerateInfo staminainfo
        {
            get { return _staminainfo; }
            set { _staminainfo = value; }
        }
        private PromptDot _prompt_dot = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }
        /// <summary>
        /// The override is empty, so this message keeps no player id or session key.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
