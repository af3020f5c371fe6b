/*
 * Server-to-client reply carrying a required result code and stamina info, plus an optional next
 * WenzhangEvent, a DropReward and a prompt-dot object. The two required members are always
 * written, while the three optional objects are left out when null. The swipe reply has the same
 * members but puts wenzhang under a different tag, so the two layouts cannot be read
 * interchangeably.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// S2C_WenzhangAfterQuest
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_WenzhangAfterQuest")]
    public class S2C_WenzhangAfterQuest : ISessionable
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
        /// 下一个事件
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"wenzhang", DataFormat = DataFormat.Default)]
        public WenzhangEvent wenzhang
        {
            get { return _wenzhang; }
            set { _wenzhang = value; }
        }

        private DropReward _reward;
		/// <summary>
		/// 奖励给客户端
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
		public DropReward reward
		{
			get { return _reward; }
			set { _reward = value; }
		}

        /// <summary>
        /// Tag 4 is required even though tags 2 and 3 before it are optional, so tag order does not
        /// tell which members must be present.
        /// </summary>
        private AutoGenerateInfo _staminainfo;
        /// <summary>
        /// 体力回复信息
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"staminainfo", DataFormat = DataFormat.Default)]
        public AutoGenerateInfo staminainfo
        {
            get { return _staminainfo; }
            set { _staminainfo = value; }
        }

        private PromptDot _prompt_dot;

		[DefaultValue(null)]
		[ProtoMember(5, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
		public PromptDot prompt_dot
		{
			get { return _prompt_dot; }
			set { _prompt_dot = value; }
		}
		
        
        
        /// <summary>
        /// Does nothing.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }
}
