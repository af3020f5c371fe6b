/*
 * Carries a world boss reply: an error code and one optional WorldBoss_Event message at tag 2.
 */
namespace Net {
	using ProtoBuf;
	using System;
	[Serializable, ProtoContract(Name=@"S2C_GetWorldBoss")]
	public partial class S2C_GetWorldBoss : ISessionable
	{
		private ErrorCode _errorCode;
		private WorldBoss_Event _worldboss;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Left at its default, the event is not written, and a reply without tag 2 leaves it at
		/// that default.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(global::Net.WorldBoss_Event))]
		[ProtoMember(2, IsRequired = false, Name=@"worldboss", DataFormat = DataFormat.Default)]
		public WorldBoss_Event worldboss
		{
			get { return _worldboss; }
			set { _worldboss = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
