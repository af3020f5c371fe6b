/*
 * Holds a required error code and the player's cards as a CardFull list; setSession is an empty
 * override.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetCards")]
    public  class S2C_GetCards : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Created with the object and never replaced, so cards is never null. Each tag-2 entry
        /// decodes into one CardFull appended in wire order.
        /// </summary>
        private readonly List<CardFull> _cards = new List<CardFull>();
        [global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<CardFull> cards
        {
            get { return _cards; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
