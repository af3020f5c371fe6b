/*
 * Holds a required error code and the list of Equipment entries under tag 2; setSession is an
 * empty override.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetEquipmentList")]
    public  class S2C_GetEquipmentList : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Never null. Each decoded tag-2 entry is appended as one Equipment, and an empty list is
        /// written as nothing.
        /// </summary>
        private readonly List<Equipment> _equips = new List<Equipment>();
        [global::ProtoBuf.ProtoMember(2, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Equipment> equips
        {
            get { return _equips; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
