/*
 * Carries a guild admire reply: an error code, money, build points, the daily admire limit count
 * and an optional Guild message.
 */
namespace Net {
	using ProtoBuf;
	using System;
	[Serializable, ProtoContract(Name=@"S2C_GuildAdmire")]
	public partial class S2C_GuildAdmire : ISessionable
	{
		private ErrorCode _errorCode;
		/// <summary>
		/// Tag 2 is a long, so money values above the int range fit, while buildpoint and the day
		/// limit stay int.
		/// </summary>
		private long _money;
		private int _buildpoint;
		private int _daylimit_guild_admire;
		private Guild _guild;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(long))]
		[ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
		public long money
		{
			get { return _money; }
			set { _money = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"buildpoint", DataFormat = DataFormat.TwosComplement)]
		public int buildpoint
		{
			get { return _buildpoint; }
			set { _buildpoint = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"daylimit_guild_admire", DataFormat = DataFormat.TwosComplement)]
		public int daylimit_guild_admire
		{
			get { return _daylimit_guild_admire; }
			set { _daylimit_guild_admire = value; }
		}
		/// <summary>
		/// The Guild at tag 5 is optional; if the property holds its default it is skipped when
		/// written, and a reply without it leaves that default in place.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(global::Net.Guild))]
		[ProtoMember(5, IsRequired = false, Name=@"guild", DataFormat = DataFormat.Default)]
		public Guild guild
		{
			get { return _guild; }
			set { _guild = value; }
		}
		/// <summary>
		/// Ignores both arguments.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
