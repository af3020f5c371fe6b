/*
 * Carries the large user info reply in one protobuf-net message: an error code, the user's info,
 * stamina and energy generation data, day limits, time info, guild, decks, five reward states, the
 * current title entry, purchased ids, partners, prompt dot data and an enable flag. Tag numbers
 * run from 1 to 18 but do not follow the declaration order, so a new field needs an unused number
 * rather than the next position in the file.
 */
namespace Net {
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	[Serializable, ProtoContract(Name=@"S2C_GetUserInfo")]
	public partial class S2C_GetUserInfo : ISessionable
	{
		/// <summary>
		/// Only tag 1 is required; every other member may be missing and then keeps its default.
		/// </summary>
		private ErrorCode _errorCode;
		private UserInfo _userinfo;
		/// <summary>
		/// staminainfo (tag 3) and energyinfo (tag 7) share the AutoGenerateInfo type and are told
		/// apart only by their tag numbers.
		/// </summary>
		private AutoGenerateInfo _staminainfo;
		private DayLimit _day_limit;
		private TimeInfo _time_info;
		private Guild _guild;
		/// <summary>
		/// Tag 13 even though it is declared sixth; the field is identified by its number, so
		/// moving this line does not change which field it maps to.
		/// </summary>
		private readonly List<Deck> _decks = new List<Deck>();
		private AutoGenerateInfo _energyinfo;
		private loginReward _login_reward;
		private startServerReward _start_server_reward;
		private onlineReward _online_reward;
		private checkinReward _checkin_reward;
		private levelReward _level_reward;
		/// <summary>
		/// A zero title entry is omitted from the output and reads back as 0.
		/// </summary>
		private int _current_title_entry;
		/// <summary>
		/// Tag 17 is a repeated int in TwosComplement format and is not packed, so each id is its
		/// own entry and a negative id takes ten bytes.
		/// </summary>
		private readonly List<int> _purchased_ids = new List<int>();
		/// <summary>
		/// Tag 18, the highest number in the message.
		/// </summary>
		private readonly List<CardPartner> _partners = new List<CardPartner>();
		private PromptDot _prompt_dot;
		/// <summary>
		/// Bool at tag 16: false is the default and is left out, so only true ever appears on the
		/// wire.
		/// </summary>
		private bool _enable;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The nested message fields from here on are optional; any left at its default is not
		/// written and reads back as that default.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(global::Net.UserInfo))]
		[ProtoMember(2, IsRequired = false, Name=@"userinfo", DataFormat = DataFormat.Default)]
		public UserInfo userinfo
		{
			get { return _userinfo; }
			set { _userinfo = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(global::Net.AutoGenerateInfo))]
		[ProtoMember(3, IsRequired = false, Name=@"staminainfo", DataFormat = DataFormat.Default)]
		public AutoGenerateInfo staminainfo
		{
			get { return _staminainfo; }
			set { _staminainfo = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(global::Net.DayLimit))]
		[ProtoMember(4, IsRequired = false, Name=@"day_limit", DataFormat = DataFormat.Default)]
		public DayLimit day_limit
		{
			get { return _day_limit; }
			set { _day_limit = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(global::Net.TimeInfo))]
		[ProtoMember(5, IsRequired = false, Name=@"time_info", DataFormat = DataFormat.Default)]
		public TimeInfo time_info
		{
			get { return _time_info; }
			set { _time_info = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(global::Net.Guild))]
		[ProtoMember(6, IsRequired = false, Name=@"guild", DataFormat = DataFormat.Default)]
		public Guild guild
		{
			get { return _guild; }
			set { _guild = value; }
		}
		[ProtoMember(13, Name=@"decks", DataFormat = DataFormat.Default)]
		public List<Deck> decks
		{
			get { return _decks; }
		}

		[global::System.ComponentModel.DefaultValue(default(global::Net.AutoGenerateInfo))]
		[ProtoMember(7, IsRequired = false, Name=@"energyinfo", DataFormat = DataFormat.Default)]
		public AutoGenerateInfo energyinfo
		{
			get { return _energyinfo; }
			set { _energyinfo = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(global::Net.loginReward))]
		[ProtoMember(8, IsRequired = false, Name=@"login_reward", DataFormat = DataFormat.Default)]
		public loginReward login_reward
		{
			get { return _login_reward; }
			set { _login_reward = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(global::Net.startServerReward))]
		[ProtoMember(9, IsRequired = false, Name=@"start_server_reward", DataFormat = DataFormat.Default)]
		public startServerReward start_server_reward
		{
			get { return _start_server_reward; }
			set { _start_server_reward = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(global::Net.onlineReward))]
		[ProtoMember(10, IsRequired = false, Name=@"online_reward", DataFormat = DataFormat.Default)]
		public onlineReward online_reward
		{
			get { return _online_reward; }
			set { _online_reward = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(global::Net.checkinReward))]
		[ProtoMember(11, IsRequired = false, Name=@"checkin_reward", DataFormat = DataFormat.Default)]
		public checkinReward checkin_reward
		{
			get { return _checkin_reward; }
			set { _checkin_reward = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(global::Net.levelReward))]
		[ProtoMember(12, IsRequired = false, Name=@"level_reward", DataFormat = DataFormat.Default)]
		public levelReward level_reward
		{
			get { return _level_reward; }
			set { _level_reward = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(14, IsRequired = false, Name=@"current_title_entry", DataFormat = DataFormat.TwosComplement)]
		public int current_title_entry
		{
			get { return _current_title_entry; }
			set { _current_title_entry = value; }
		}
		[ProtoMember(17, Name=@"purchased_ids", DataFormat = DataFormat.TwosComplement)]
		public List<int> purchased_ids
		{
			get { return _purchased_ids; }
		}

		[ProtoMember(18, Name=@"partners", DataFormat = DataFormat.Default)]
		public List<CardPartner> partners
		{
			get { return _partners; }
		}

		/// <summary>
		/// Tags 15 and 16 come after tags 17 and 18 in the file; again only the numbers matter.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(global::Net.PromptDot))]
		[ProtoMember(15, IsRequired = false, Name=@"prompt_dot", DataFormat = DataFormat.Default)]
		public PromptDot prompt_dot
		{
			get { return _prompt_dot; }
			set { _prompt_dot = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(16, IsRequired = false, Name=@"enable", DataFormat = DataFormat.Default)]
		public bool enable
		{
			get { return _enable; }
			set { _enable = value; }
		}
		/// <summary>
		/// Empty override: the player id and session key passed in are dropped.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
