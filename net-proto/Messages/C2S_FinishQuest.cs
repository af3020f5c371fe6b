// Request message built by SocketMgr.RequestFinishQuest (SocketMgr.Quest.cs); no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Quest result: the quest, the drops the client recorded and the fight time in whole seconds.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_FinishQuest")]
	public class C2S_FinishQuest : ISessionable
	{

		private int _pid;
		private int _key;
		private ClientDrop _clien_drop = null;
		private int _quest_entry;
		private int _use_time;

		public C2S_FinishQuest() {}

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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "clien_drop", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ClientDrop clien_drop
		{
			get { return _clien_drop; }
		  	set { _clien_drop = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "quest_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int quest_entry
		{
			get { return _quest_entry; }
		  	set { _quest_entry = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "use_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int use_time
		{
			get { return _use_time; }
		  	set { _use_time = value; }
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
