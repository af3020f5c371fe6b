/*
 * Server-to-client reply about a world boss attack buff. Besides the required result code, it
 * carries the current buff multiple, money and diamond totals, a failed flag, and separate money
 * and diamond counts. All of these are optional and are left off the wire at their zero or false
 * defaults. A reply can therefore hold errorCode alone, with every other member reading back as
 * zero or false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// S2C_WorldBossAddBuff
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_WorldBossAddBuff")]
    public class S2C_WorldBossAddBuff : ISessionable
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

        private int _attack_buf;
        /// <summary>
        /// 用户已加攻击倍数
        /// </summary>
        [DefaultValue((int)0)]
        [ProtoMember(2, IsRequired = false, Name = @"attack_buf", DataFormat = DataFormat.TwosComplement)]
        public int attack_buf
        {
            get { return _attack_buf; }
            set { _attack_buf = value; }
        }

        /// <summary>
        /// Unlike the long money in the weapon replies, this money is an int.
        /// </summary>
        private int _money;

		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		
		private int _diamond;
		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
		public int diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		
		/// <summary>
		/// failed is separate from errorCode. A false value is not written, so only a true flag
		/// costs bytes on the wire.
		/// </summary>
		private bool _failed;
		[DefaultValue(false)]
		[ProtoMember(5, IsRequired = false, Name = @"failed", DataFormat = DataFormat.Default)]
		public bool failed
		{
			get { return _failed; }
			set { _failed = value; }
		}

		/// <summary>
		/// The two counts sit under tags 6 and 7 as separate fields, so a reader gets each
		/// currency's count on its own rather than a combined total.
		/// </summary>
		private int _attack_buf_money_count;
		[DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, Name = @"attack_buf_money_count", DataFormat = DataFormat.TwosComplement)]
		public int attack_buf_money_count
		{
			get { return _attack_buf_money_count; }
			set { _attack_buf_money_count = value; }
		}
		
		private int _attack_buf_diamond_count;
		[DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, Name = @"attack_buf_diamond_count", DataFormat = DataFormat.TwosComplement)]
		public int attack_buf_diamond_count
		{
			get { return _attack_buf_diamond_count; }
			set { _attack_buf_diamond_count = value; }
		}
        
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }
}
