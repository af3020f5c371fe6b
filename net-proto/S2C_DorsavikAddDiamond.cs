/*
 * Server-to-client reply that reports a result code and, when present, diamond and vip_exp values,
 * up to three purchase-event objects and a prompt-dot object. Only errorCode is required. The rest
 * are optional with defaults of 0 or null, so zero counts and missing objects are left off the
 * wire. The class overrides setSession from its ISessionable base with an empty body.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// S2C_DorsavikAddDiamond
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_DorsavikAddDiamond")]
    public class S2C_DorsavikAddDiamond : ISessionable
    {

        /// <summary>
        /// 错误码 0表示成功
        /// </summary>
        private ErrorCode _errorCode;
        /// <summary>
        /// Required, so it is written even when the code is zero.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _diamond;
		/// <summary>
		/// A zero diamond value is omitted on write and reads back as zero, so the client cannot
		/// tell a sent zero from a value that was not sent.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
		public int diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}

		private int _vip_exp;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name = @"vip_exp", DataFormat = DataFormat.TwosComplement)]
		public int vip_exp
		{
			get { return _vip_exp; }
			set { _vip_exp = value; }
		}
		
		/// <summary>
		/// The three event objects are independent: any subset may be null, and a null one is not
		/// written.
		/// </summary>
		private FirstBuyEvent _first_buy;
		[DefaultValue(null)]
		[ProtoMember(4, IsRequired = false, Name = @"first_buy", DataFormat = DataFormat.Default)]
		public FirstBuyEvent first_buy
		{
			get { return _first_buy; }
			set { _first_buy = value; }
		}
		
		private SingleBuyEvent _single_buy;
		[DefaultValue(null)]
		[ProtoMember(5, IsRequired = false, Name = @"single_buy", DataFormat = DataFormat.Default)]
		public SingleBuyEvent single_buy
		{
			get { return _single_buy; }
			set { _single_buy = value; }
		}
		
		private AllBuyEvent _all_buy;
		[DefaultValue(null)]
		[ProtoMember(6, IsRequired = false, Name = @"all_buy", DataFormat = DataFormat.Default)]
		public AllBuyEvent all_buy
		{
			get { return _all_buy; }
			set { _all_buy = value; }
		}

		private PromptDot _prompt_dot;

		[DefaultValue(null)]
		[ProtoMember(7, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
		public PromptDot prompt_dot
		{
			get { return _prompt_dot; }
			set { _prompt_dot = value; }
		}


        /// <summary>
        /// The body is empty, so calling it leaves the message unchanged.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }
}
