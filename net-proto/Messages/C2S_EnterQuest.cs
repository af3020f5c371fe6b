// Request message listed in net_proto_serializer_0, which reads and writes it; no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Quest entry request: the quest and the deck it is fought with. Both are optional and left off
	/// the wire when zero, as net_proto_serializer_0 writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_EnterQuest")]
	public class C2S_EnterQuest : ISessionable
	{

		private int _pid;
		private int _key;
		private int _quest_entry;
		private int _current_deckid;

		public C2S_EnterQuest() {}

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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "quest_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int quest_entry
		{
			get { return _quest_entry; }
		  	set { _quest_entry = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "current_deckid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int current_deckid
		{
			get { return _current_deckid; }
		  	set { _current_deckid = value; }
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
