/*
 * Protobuf message with required pid and key and an optional int relive_times at tag 3; setSession
 * fills pid and key.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_QuestRelive")]
	public class C2S_QuestRelive : ISessionable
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
		/// Optional with a zero default: zero is not sent, so a receiver sees absent and zero
		/// alike; negative values still encode, as ten-byte varints.
		/// </summary>
		private int _relive_times = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"relive_times", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int relive_times
		{
			get { return _relive_times; }
			set { _relive_times = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
