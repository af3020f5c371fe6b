/*
 * Returns the outcome of an order request: a required error code, the cpOrderId string and the
 * item id it was generated for. setSession is an empty override.
 */
using System;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GenerateCpOrder")]
    public  class S2C_GenerateCpOrder : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Initialized to an empty string rather than null. An empty cpOrderId equals the declared
        /// default, is not written, and reads back as empty, so a reader cannot tell an absent id
        /// from an empty one.
        /// </summary>
        private string _cpOrderId = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cpOrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cpOrderId
        {
            get { return _cpOrderId; }
            set { _cpOrderId = value; }
        }
        private int _item_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
