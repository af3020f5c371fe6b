/*
 * Server-to-client reply holding a required result code and an optional diamond count.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// S2C_WorldBossClearCd
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_WorldBossClearCd")]
    public class S2C_WorldBossClearCd : ISessionable
    {

        /// <summary>
        /// 错误码 0表示成功
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Optional with a zero default: a zero count is not written, and a reader that finds tag 2
        /// missing sees zero, the same as an explicit zero.
        /// </summary>
        private int _diamond;
        /// <summary>
        /// 钻石数
        /// </summary>
        [DefaultValue((int)0)]
        [ProtoMember(2, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        
        
        /// <summary>
        /// Ignores its arguments.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }
}
