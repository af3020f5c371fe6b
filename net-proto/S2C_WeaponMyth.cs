/*
 * Server-to-client result of a myth upgrade on a weapon. After the required result code it may
 * carry a plain Weapon, a MythWeapon, a long money total, the consumed Item and a prompt-dot
 * object. Each of these is optional and is null or zero by default. The contract lets weapon and
 * mythWeapon arrive alone, together or not at all, so a reader must check each one for null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// S2C_WeaponMyth
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_WeaponMyth")]
    public class S2C_WeaponMyth : ISessionable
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
        /// Tag 2 here, while mythWeapon uses tag 3. Tags, not member order, set the wire layout, so
        /// changing a tag breaks decoding between sides built with different numbers.
        /// </summary>
        private Weapon _weapon;
        /// <summary>
        /// 升级成功时返回普通武器,未开启任务则weapon和mythWeapon一起返回进行替换
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"weapon", DataFormat = DataFormat.Default)]
        public Weapon weapon
        {
            get { return _weapon; }
            set { _weapon = value; }
        }

        private MythWeapon _mythWeapon;
        /// <summary>
        /// 升级成功时返回神器
        /// </summary>
        
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"mythWeapon", DataFormat = DataFormat.Default)]
        public MythWeapon mythWeapon
        {
            get { return _mythWeapon; }
            set { _mythWeapon = value; }
        }

        /// <summary>
        /// Uses the same long varint encoding as the level-up reply, and zero is omitted.
        /// </summary>
        private long _money;
        [DefaultValue(default(long))]
        [ProtoMember(4, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }

        private Item _costItem;
        /// <summary>
        /// 返回给客户端背包，自己筛选数据变化，升级消耗
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(5, IsRequired = false, Name = @"costItem", DataFormat = DataFormat.Default)]
        public Item costItem
        {
            get { return _costItem; }
            set { _costItem = value; }
        }

        private PromptDot _prompt_dot;

		[DefaultValue(null)]
		[ProtoMember(6, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
		public PromptDot prompt_dot
		{
			get { return _prompt_dot; }
			set { _prompt_dot = value; }
		}
		
        
    
        /// <summary>
        /// An override with an empty body.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }
}
