/*
 * Request message carrying a task_exchange_entry along with the session pair. Unlike the optional
 * payloads in most of these requests, all three members are required, so each is written even when
 * 0.
 */
using System;
using ProtoBuf;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_DailyTaskExchange")]
	public class C2S_DailyTaskExchange : ISessionable
	{

		private int _pid;
		private int _key;
		private int _task_exchange_entry;

		public C2S_DailyTaskExchange() {}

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

		/// <summary>
		/// Required and with no DefaultValue attribute, so a value of 0 is still serialized rather
		/// than skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "task_exchange_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int task_exchange_entry
		{
			get { return _task_exchange_entry; }
		  	set { _task_exchange_entry = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
