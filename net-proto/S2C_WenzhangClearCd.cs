/*
 * Server-to-client reply carrying a required result code, an updated WenzhangEvent and a diamond
 * count. The event and the count are optional: a null event and a zero count are not written, and
 * a missing count reads back as zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// S2C_WenzhangClearCd
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_WenzhangClearCd")]
    public class S2C_WenzhangClearCd : ISessionable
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

        private WenzhangEvent _wenzhang;
        /// <summary>
        /// 清除cd
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"wenzhang", DataFormat = DataFormat.Default)]
        public WenzhangEvent wenzhang
        {
            get { return _wenzhang; }
            set { _wenzhang = value; }
        }

        /// <summary>
        /// The DefaultValue of (int)0 matches the field's zero initial value, so skipping zero on
        /// write does not change what the reader sees.
        /// </summary>
        private int _diamond;
        /// <summary>
        /// 钻石数
        /// </summary>
        [DefaultValue((int)0)]
        [ProtoMember(3, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        
        
        /// <summary>
        /// Ignores both arguments.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }
}
