/*
 * Message reporting an error code and, when it differs from -1, a tutorial template id;
 * protobuf-net encodes both as varints.
 */
using System;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_SetTutorial")]
    [global::System.Serializable]
    public  class S2C_SetTutorial: ISessionable
    {
        public S2C_SetTutorial(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The value -1 is left off the wire and restored by this initializer on decode. Any other
        /// negative value costs ten bytes as a two's-complement varint.
        /// </summary>
        private int _tutorial_templateid = (int)-1;
        [global::System.ComponentModel.DefaultValue((int)-1)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tutorial_templateid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tutorial_templateid
        {
            get { return _tutorial_templateid; }
            set { _tutorial_templateid = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
