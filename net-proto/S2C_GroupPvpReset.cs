/*
 * Carries a group PvP reset reply: an error code, a reset count, a diamond amount, the list of
 * opponents, a times count and a buff value.
 */
namespace Net {
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	[Serializable, ProtoContract(Name=@"S2C_GroupPvpReset")]
	public partial class S2C_GroupPvpReset : ISessionable
	{
		private ErrorCode _errorCode;
		private int _group_pvp_reset;
		private int _diamond;
		/// <summary>
		/// Opponents sit at tag 4 between scalar fields; the list is created here, is never null,
		/// and decoded entries are added to it.
		/// </summary>
		private readonly List<GroupPlayer> _oppos = new List<GroupPlayer>();
		private int _times;
		private int _buff;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The int fields at tags 2, 3, 5 and 6 carry DefaultValue 0, so a zero is not written and
		/// a field the sender omits reads as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"group_pvp_reset", DataFormat = DataFormat.TwosComplement)]
		public int group_pvp_reset
		{
			get { return _group_pvp_reset; }
			set { _group_pvp_reset = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
		public int diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		[ProtoMember(4, Name=@"oppos", DataFormat = DataFormat.Default)]
		public List<GroupPlayer> oppos
		{
			get { return _oppos; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"times", DataFormat = DataFormat.TwosComplement)]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(6, IsRequired = false, Name=@"buff", DataFormat = DataFormat.TwosComplement)]
		public int buff
		{
			get { return _buff; }
			set { _buff = value; }
		}
		/// <summary>
		/// Does not store the player id or session key.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
