/*
 * Carries a tower rush reply: an error code and one optional Tower_Rush message.
 */
namespace Net {
	using ProtoBuf;
	using System;
	[Serializable, ProtoContract(Name=@"S2C_GetTowerRush")]
	public partial class S2C_GetTowerRush : ISessionable
	{
		private ErrorCode _errorCode;
		private Tower_Rush _tower_rush;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Optional field whose DefaultValue is the type's default; when the property holds that
		/// default it is not written, and a reader that sees no tag 2 keeps it.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(global::Net.Tower_Rush))]
		[ProtoMember(2, IsRequired = false, Name=@"tower_rush", DataFormat = DataFormat.Default)]
		public Tower_Rush tower_rush
		{
			get { return _tower_rush; }
			set { _tower_rush = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
