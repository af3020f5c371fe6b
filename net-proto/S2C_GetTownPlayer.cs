/*
 * Carries the town players reply as protobuf-net tags 1 to 5: an error code, a list of town
 * players, and three single optional Friend entries in bp_player, guild_player and arena_player.
 */
namespace Net {
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	[Serializable, ProtoContract(Name=@"S2C_GetTownPlayer")]
	public partial class S2C_GetTownPlayer : ISessionable
	{
		private ErrorCode _errorCode;
		/// <summary>
		/// Created here and never replaced, so callers can read it without a null check; received
		/// players are appended.
		/// </summary>
		private readonly List<Friend> _town_players = new List<Friend>();
		private Friend _bp_player;
		private Friend _guild_player;
		private Friend _arena_player;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[ProtoMember(2, Name=@"town_players", DataFormat = DataFormat.Default)]
		public List<Friend> town_players
		{
			get { return _town_players; }
		}

		/// <summary>
		/// The three Friend fields below are optional; one that holds its default is not written,
		/// so a reader cannot tell a default value from an absent one.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(global::Net.Friend))]
		[ProtoMember(3, IsRequired = false, Name=@"bp_player", DataFormat = DataFormat.Default)]
		public Friend bp_player
		{
			get { return _bp_player; }
			set { _bp_player = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(global::Net.Friend))]
		[ProtoMember(4, IsRequired = false, Name=@"guild_player", DataFormat = DataFormat.Default)]
		public Friend guild_player
		{
			get { return _guild_player; }
			set { _guild_player = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(global::Net.Friend))]
		[ProtoMember(5, IsRequired = false, Name=@"arena_player", DataFormat = DataFormat.Default)]
		public Friend arena_player
		{
			get { return _arena_player; }
			set { _arena_player = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
