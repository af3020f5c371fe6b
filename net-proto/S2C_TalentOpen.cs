/*
 * Message with an error code and three optional nested messages: a player talent, a single cost
 * item and a prompt dot. Each is written under its own tag only when non-null, so an instance with
 * nothing else set serializes to the error code alone.
 */
using System;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_TalentOpen")]
    [global::System.Serializable]
    public  class S2C_TalentOpen: ISessionable
    {
        public S2C_TalentOpen(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private PlayerTalent _talent = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerTalent talent
        {
            get { return _talent; }
            set { _talent = value; }
        }
        /// <summary>
        /// Holds one Item. S2C_TalentUpgrade instead carries a list of items under the same tag
        /// number, 3.
        /// </summary>
        private Item _cost_item = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Item cost_item
        {
            get { return _cost_item; }
            set { _cost_item = value; }
        }
        /// <summary>
        /// Null by default, so tag 4 is written only when a prompt dot is set.
        /// </summary>
        private PromptDot _prompt_dot = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }
        /// <summary>
        /// The override is empty, so the session values passed to it are not kept.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
