/*
 * Server-to-client result of an automatic weapon level-up. It holds a required result code, then
 * optional weapon data, a money total, the consumed item and a prompt-dot object. Money is a
 * 64-bit long here, unlike the int counts in several other replies, and is skipped on the wire
 * when zero. The reference members stay null unless they are set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// S2C_WeaponLevelUpAuto
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_WeaponLevelUpAuto")]
    public class S2C_WeaponLevelUpAuto : ISessionable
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
  
        private Weapon _weapon;
        /// <summary>
        /// 升级成功时返回武器数据
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"weapon", DataFormat = DataFormat.Default)]
        public Weapon weapon
        {
            get { return _weapon; }
            set { _weapon = value; }
        }

        /// <summary>
        /// Encoded as a long two's complement varint: values up to 127 take one byte, larger ones
        /// take more, and a negative one takes ten.
        /// </summary>
        private long _money;
        [DefaultValue(default(long))]
        [ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }

        /// <summary>
        /// This is a single Item, not a list, so each reply reports at most one consumed item.
        /// </summary>
        private Item _costItem;
        /// <summary>
        /// 返回给客户端背包，自己筛选数据变化，升级消耗
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"costItem", DataFormat = DataFormat.Default)]
        public Item costItem
        {
            get { return _costItem; }
            set { _costItem = value; }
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
        /// Both parameters are ignored.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }
}
