/*
 * Holds a required error code and the list of Deck entries; setSession is an empty override.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetDecks")]
    public  class S2C_GetDecks : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Getter-only and initialized inline, so decks is never null and deserialization appends
        /// to it rather than assigning a new list.
        /// </summary>
        private readonly List<Deck> _decks = new List<Deck>();
        [global::ProtoBuf.ProtoMember(2, Name=@"decks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Deck> decks
        {
            get { return _decks; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
