/*
 * Message carrying an error code and, optionally, a deck id, a slot index and a card id,
 * serialized by protobuf-net under the contract name given in its attribute. Only errorCode is
 * always written. The other three members are left off the wire while they equal their declared
 * defaults.
 */
using System;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_SetSingleDeckSlot")]
    [global::System.Serializable]
    public  class S2C_SetSingleDeckSlot: ISessionable
    {
        public S2C_SetSingleDeckSlot(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _deckid;
        /// <summary>
        /// The wire tag, 3 here, identifies the field, not the position of the declaration;
        /// changing the number breaks decoding by any peer built from the same schema.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deckid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int deckid
        {
            get { return _deckid; }
            set { _deckid = value; }
        }
        private int _slot;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        /// <summary>
        /// The initializer must stay equal to DefaultValue(-1). A cardid of -1 is never written, so
        /// the receiver keeps whatever the constructor set, and only -1 here makes -1 survive the
        /// round trip.
        /// </summary>
        private int _cardid = (int)-1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)-1)]
        public int cardid
        {
            get { return _cardid; }
            set { _cardid = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
