/*
 * Protobuf message with required pid, key and online_reward_entry ints at tags 1 to 3; setSession
 * fills pid and key, and the caller sets online_reward_entry.
 */
using System;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_OnlineRewardTaken")]
	public class C2S_OnlineRewardTaken : ISessionable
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
		
		private int _online_reward_entry;
		/// <summary>
		/// Written as a varint on every serialization, even at zero, because it is marked required.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"online_reward_entry", DataFormat = DataFormat.TwosComplement)]
		public int online_reward_entry
		{
			get { return _online_reward_entry; }
			set { _online_reward_entry = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
