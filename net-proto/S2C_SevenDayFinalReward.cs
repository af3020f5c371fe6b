/*
 * Message with an error code, an optional nested seven-day event and a diamond count. The nested
 * message is length-prefixed inside the outer one and is written only when not null.
 */
using System;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_SevenDayFinalReward")]
    [global::System.Serializable]
    public  class S2C_SevenDayFinalReward: ISessionable
    {
        public S2C_SevenDayFinalReward(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Null is the default, so a message sent without an event decodes with seven_day still
        /// null; readers must check it before use.
        /// </summary>
        private SevenDayEvent _seven_day = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seven_day", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SevenDayEvent seven_day
        {
            get { return _seven_day; }
            set { _seven_day = value; }
        }
        /// <summary>
        /// A diamond value of 0 is omitted and reads back as 0 from the field's zero default.
        /// </summary>
        private int _diamond;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
