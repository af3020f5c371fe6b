/*
 * Holds a required error code and a single optional CostDiamondEvent; setSession is an empty
 * override.
 */
using System;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetCostDiamond")]
    public  class S2C_GetCostDiamond : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Null until set or decoded. A null cost_diamond is not serialized, so a reply without tag
        /// 2 leaves it null and callers should check before use.
        /// </summary>
        private CostDiamondEvent _cost_diamond = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost_diamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CostDiamondEvent cost_diamond
        {
            get { return _cost_diamond; }
            set { _cost_diamond = value; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
