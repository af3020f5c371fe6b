/*
 * Message carrying an error code and, optionally, a seven-day event state as a nested message
 * under tag 2.
 */
using System;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_SevenDayInfo")]
    [global::System.Serializable]
    public  class S2C_SevenDayInfo: ISessionable
    {
        public S2C_SevenDayInfo(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Stays null unless tag 2 is present in the received bytes. When tag 2 is present,
        /// protobuf-net builds a SevenDayEvent and fills it from the length-prefixed bytes.
        /// </summary>
        private SevenDayEvent _seven_day = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seven_day", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SevenDayEvent seven_day
        {
            get { return _seven_day; }
            set { _seven_day = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
