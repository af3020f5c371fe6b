/*
 * Message with an error code, an optional drop reward, a diamond count and an optional mine event.
 * Fields 2 to 4 are skipped on the wire when they are null or 0.
 */
using System;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_StartMine")]
    [global::System.Serializable]
    public  class S2C_StartMine: ISessionable
    {
        public S2C_StartMine(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private DropReward _reward = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// Tags, not declaration order, decide decoding. Moving this member between the two nested
        /// ones is harmless, but changing its tag number is not.
        /// </summary>
        private int _diamond;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        /// <summary>
        /// Null by default. A decoded message without tag 4 leaves mine_event null.
        /// </summary>
        private Mine_Event _mine_event = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mine_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Mine_Event mine_event
        {
            get { return _mine_event; }
            set { _mine_event = value; }
        }
        /// <summary>
        /// The empty override ignores its player id and session key, so no session data is stored
        /// on this message.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
