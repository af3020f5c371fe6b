/*
 * Carries a rush ranking reply: an error code and a list of ranked players under tag 2.
 */
namespace Net {
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	[Serializable, ProtoContract(Name=@"S2C_GetRushRank")]
	public partial class S2C_GetRushRank : ISessionable
	{
		private ErrorCode _errorCode;
		/// <summary>
		/// Read-only list created up front; decoded players are added to it in wire order.
		/// </summary>
		private readonly List<RushPlayer> _ranks = new List<RushPlayer>();
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[ProtoMember(2, Name=@"ranks", DataFormat = DataFormat.Default)]
		public List<RushPlayer> ranks
		{
			get { return _ranks; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
