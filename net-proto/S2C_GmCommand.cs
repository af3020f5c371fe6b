/*
 * Carries the reply to a GM command, which is only a required error code under tag 1; setSession
 * does nothing.
 */
namespace Net {
	using ProtoBuf;
	using System;
	[Serializable, ProtoContract(Name=@"S2C_GmCommand")]
	public partial class S2C_GmCommand : ISessionable
	{
		private ErrorCode _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
