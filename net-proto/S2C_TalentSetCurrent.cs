/*
 * Message with an error code and a talent group number, both varint-encoded. The group is omitted
 * when it is 0.
 */
using System;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_TalentSetCurrent")]
    [global::System.Serializable]
    public  class S2C_TalentSetCurrent: ISessionable
    {
        public S2C_TalentSetCurrent(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// A talent group of 5 is written as key 0x10 and value 0x05. A value of 0 writes nothing,
        /// so only a non-zero group adds bytes.
        /// </summary>
        private int _talent_group;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"talent_group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int talent_group
        {
            get { return _talent_group; }
            set { _talent_group = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
