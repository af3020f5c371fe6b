/*
 * Holds a required error code and the list of Item entries; setSession is an empty override.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetItems")]
    public  class S2C_GetItems : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The reference is read-only, so callers add or clear entries rather than assign a new
        /// list. Decoding appends each tag-2 Item to it.
        /// </summary>
        private readonly List<Item> _items = new List<Item>();
        [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Item> items
        {
            get { return _items; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
