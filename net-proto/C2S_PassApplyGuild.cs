/*
 * Protobuf message with required pid and key, a required int playerid at tag 3 and a required bool
 * isjoin at tag 4.
 */
using System;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_PassApplyGuild")]
	public class C2S_PassApplyGuild : ISessionable
	{
		private int _pid;
		[ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
		public int pid
		{
			get { return _pid; }
			set { _pid = value; }
		}
		
		private int _key;
		[ProtoMember(2, IsRequired = true, Name=@"key", DataFormat = DataFormat.TwosComplement)]
		public int key
		{
			get { return _key; }
			set { _key = value; }
		}
		
		/// <summary>
		/// Distinct from pid: setSession's parameter _playerid goes into _pid, not into this field,
		/// which the caller sets separately.
		/// </summary>
		private int _playerid;
		[ProtoMember(3, IsRequired = true, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
		public int playerid
		{
			get { return _playerid; }
			set { _playerid = value; }
		}
		
		private bool _isjoin;
		/// <summary>
		/// Required, so false is still written.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"isjoin", DataFormat = DataFormat.Default)]
		public bool isjoin
		{
			get { return _isjoin; }
			set { _isjoin = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
