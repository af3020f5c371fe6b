/*
 * Carries a guild boss history reply: an error code, a list of GuildHistory entries and a separate
 * optional GuildHistory for the boss kill.
 */
namespace Net {
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	[Serializable, ProtoContract(Name=@"S2C_GuildBossGetHistory")]
	public partial class S2C_GuildBossGetHistory : ISessionable
	{
		private ErrorCode _errorCode;
		/// <summary>
		/// Never null; an empty list writes nothing, and received entries are appended in wire
		/// order.
		/// </summary>
		private readonly List<GuildHistory> _players = new List<GuildHistory>();
		private GuildHistory _kill_boss_player;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[ProtoMember(2, Name=@"players", DataFormat = DataFormat.Default)]
		public List<GuildHistory> players
		{
			get { return _players; }
		}

		/// <summary>
		/// Same type as the list entries but a separate tag 3 field, so it is not part of players.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(global::Net.GuildHistory))]
		[ProtoMember(3, IsRequired = false, Name=@"kill_boss_player", DataFormat = DataFormat.Default)]
		public GuildHistory kill_boss_player
		{
			get { return _kill_boss_player; }
			set { _kill_boss_player = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
