/*
 * Returns group PvP opponents with a required error code, the oppos list of GroupPlayer entries,
 * and optional times and buff counters. setSession is an empty override.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetGroupPvpList")]
    public  class S2C_GetGroupPvpList : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Never null and filled in place on decode. Entries keep the order in which tag-2 elements
        /// arrive.
        /// </summary>
        private readonly List<GroupPlayer> _oppos = new List<GroupPlayer>();
        [global::ProtoBuf.ProtoMember(2, Name=@"oppos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GroupPlayer> oppos
        {
            get { return _oppos; }
        }
  
        private int _times;
        /// <summary>
        /// times and buff default to 0 and are omitted at 0, so a reply that leaves them out reads
        /// the same as one that sends zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int times
        {
            get { return _times; }
            set { _times = value; }
        }
        private int _buff;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buff
        {
            get { return _buff; }
            set { _buff = value; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
