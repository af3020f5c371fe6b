/*
 * Request message with no payload: it holds just pid and key, the required tags 1 and 2.
 * setSession writes both backing fields at once, so the request carries the current player id and
 * session key.
 */
using System;
using ProtoBuf;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_CheckinRewardTaken")]
	public class C2S_CheckinRewardTaken : ISessionable
	{

		private int _pid;
		private int _key;

		public C2S_CheckinRewardTaken() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pid
		{
			get { return _pid; }
		  	set { _pid = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int key
		{
			get { return _key; }
		  	set { _key = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
