// Request message built by SocketMgr.RequestExpeditionAfterQuest (SocketMgr.DisassemblyChartExpedition.cs); no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Expedition quest result: the expedition, whether it was won, and the drops the client
	/// recorded (null when there is no combat result).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_ExpeditionAfterQuest")]
	public class C2S_ExpeditionAfterQuest : ISessionable
	{

		private int _pid;
		private int _key;
		private ClientDrop _clien_drop = null;
		private int _expedition_entry;
		private bool _result;

		public C2S_ExpeditionAfterQuest() {}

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

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "expedition_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int expedition_entry
		{
			get { return _expedition_entry; }
		  	set { _expedition_entry = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool result
		{
			get { return _result; }
		  	set { _result = value; }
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
