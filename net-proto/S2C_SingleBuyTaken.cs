/*
 * Message with an error code and two optional nested messages, a drop reward and a single-buy
 * event. Each is length-prefixed and present only when non-null.
 */
using System;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_SingleBuyTaken")]
    [global::System.Serializable]
    public  class S2C_SingleBuyTaken: ISessionable
    {
        public S2C_SingleBuyTaken(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Both nested members default to null. A receiver that gets only the error code sees
        /// reward and single_buy as null and must guard before reading them.
        /// </summary>
        private DropReward _reward = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private SingleBuyEvent _single_buy = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"single_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SingleBuyEvent single_buy
        {
            get { return _single_buy; }
            set { _single_buy = value; }
        }
        /// <summary>
        /// The empty override ignores the player id and session key, so nothing from them is
        /// stored.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
