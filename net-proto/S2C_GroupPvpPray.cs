/*
 * Carries a group PvP pray reply: an error code, the resulting money and diamond amounts, a
 * success flag, a times count and a buff value.
 */
namespace Net {
	using ProtoBuf;
	using System;
	[Serializable, ProtoContract(Name=@"S2C_GroupPvpPray")]
	public partial class S2C_GroupPvpPray : ISessionable
	{
		private ErrorCode _errorCode;
		/// <summary>
		/// money is a long while diamond is an int; both use varint TwosComplement, so a negative
		/// value of either is written in ten bytes.
		/// </summary>
		private long _money;
		private int _diamond;
		/// <summary>
		/// false equals the default and is not written, so a missing tag 4 and an explicit false
		/// read back the same.
		/// </summary>
		private bool _success;
		private int _times;
		private int _buff;
		/// <summary>
		/// Required tag 1 is always written, even when it holds the enum's zero value.
		/// </summary>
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
		[ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
		public int diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(4, IsRequired = false, Name=@"success", DataFormat = DataFormat.Default)]
		public bool success
		{
			get { return _success; }
			set { _success = value; }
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
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
