/*
 * Server-to-client result holding a required result code and stamina info, a repeated list of
 * swipe rewards, the next WenzhangEvent, a prompt-dot object and a stone count. The reward list is
 * created with the object and never replaced, so decoding appends into it, and an empty list
 * writes nothing. The optional members are skipped when null or zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// S2C_WenzhangSwipe
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_WenzhangSwipe")]
    public class S2C_WenzhangSwipe : ISessionable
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
        /// Each QuestSwipeReward is written as its own tag 2 entry; for example, three rewards make
        /// three entries, decoded back in the same order.
        /// </summary>
        private readonly List<QuestSwipeReward> _swipe_rewards = new List<QuestSwipeReward>();
        [ProtoMember(2, Name = @"swipe_rewards", DataFormat = DataFormat.Default)]
        public List<QuestSwipeReward> swipe_rewards
        {
			get { return _swipe_rewards; }
        }
		
		private WenzhangEvent _wenzhang;
        /// <summary>
        /// 下一个事件
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"wenzhang", DataFormat = DataFormat.Default)]
        public WenzhangEvent wenzhang
        {
            get { return _wenzhang; }
            set { _wenzhang = value; }
        }

        /// <summary>
        /// Required, so it is written on every reply whatever the errorCode holds.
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
        /// A zero stone count is omitted and reads back as zero.
        /// </summary>
        private int _stone;
		[DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, Name = @"stone", DataFormat = DataFormat.TwosComplement)]
		public int stone
		{
			get { return _stone; }
			set { _stone = value; }
		}
		
        
        
        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }
}
