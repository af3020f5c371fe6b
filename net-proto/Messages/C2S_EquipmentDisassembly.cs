// Request message built by SocketMgr.RequesEquipDisassembly (SocketMgr.DisassemblyChartExpedition.cs); no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Equipment disassembly request: the equipment ids and whether diamonds are spent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_EquipmentDisassembly")]
	public class C2S_EquipmentDisassembly : ISessionable
	{

		private int _pid;
		private int _key;
		private readonly List<int> _equipids = new List<int>();
		private bool _use_diamond;

		public C2S_EquipmentDisassembly() {}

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

		[global::ProtoBuf.ProtoMember(3, Name = "equipids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> equipids
		{
			get { return _equipids; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "use_diamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool use_diamond
		{
			get { return _use_diamond; }
		  	set { _use_diamond = value; }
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
