/*
 * Message returning an error code, a seven-day event, a drop reward, a prompt-dot message and a
 * diamond count. Every member except errorCode is optional. The three nested messages are sent
 * only when non-null and the diamond count only when non-zero, so a receiver must read null and 0
 * as "not sent".
 */
using System;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_SevenDayTaken")]
    [global::System.Serializable]
    public  class S2C_SevenDayTaken: ISessionable
    {
        public S2C_SevenDayTaken(){}

        /// <summary>
        /// Required, so it is written on every serialization even when it holds the enum's zero
        /// value, as key byte 0x08 followed by 0x00.
        /// </summary>
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private SevenDayEvent _seven_day = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seven_day", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SevenDayEvent seven_day
        {
            get { return _seven_day; }
            set { _seven_day = value; }
        }
        private DropReward _reward = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private PromptDot _prompt_dot = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }
        /// <summary>
        /// Tag 5 with a value of 150 is written as key 0x28 followed by the varint bytes 0x96 0x01,
        /// three bytes in all.
        /// </summary>
        private int _diamond;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
