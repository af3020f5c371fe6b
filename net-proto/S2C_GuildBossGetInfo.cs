/*
 * Carries a guild boss info reply: an error code, an open flag and an optional GuildBossInfo
 * message.
 */
namespace Net {
	using ProtoBuf;
	using System;
	[Serializable, ProtoContract(Name=@"S2C_GuildBossGetInfo")]
	public partial class S2C_GuildBossGetInfo : ISessionable
	{
		private ErrorCode _errorCode;
		/// <summary>
		/// false is the default and is not written, so a reply without tag 2 reads as false.
		/// </summary>
		private bool _is_open;
		private GuildBossInfo _guildBossInfo;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(2, IsRequired = false, Name=@"is_open", DataFormat = DataFormat.Default)]
		public bool is_open
		{
			get { return _is_open; }
			set { _is_open = value; }
		}
		/// <summary>
		/// Tag 3 is skipped on write when it holds its default, and stays at that default if
		/// absent.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(global::Net.GuildBossInfo))]
		[ProtoMember(3, IsRequired = false, Name=@"guildBossInfo", DataFormat = DataFormat.Default)]
		public GuildBossInfo guildBossInfo
		{
			get { return _guildBossInfo; }
			set { _guildBossInfo = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
