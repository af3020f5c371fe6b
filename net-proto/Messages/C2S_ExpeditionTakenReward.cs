// Request message built by SocketMgr.RequestExpeditionTakenReward (SocketMgr.DisassemblyChartExpedition.cs); no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Takes the accumulated expedition rewards of the listed entries.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_ExpeditionTakenReward")]
	public class C2S_ExpeditionTakenReward : ISessionable
	{

		private int _pid;
		private int _key;
		private readonly List<int> _entries = new List<int>();

		public C2S_ExpeditionTakenReward() {}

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

		[global::ProtoBuf.ProtoMember(3, Name = "entries", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> entries
		{
			get { return _entries; }
		}

		/// <summary>
		/// Stamps the player id and session key onto the message before it is sent.
		/// </summary>
		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
