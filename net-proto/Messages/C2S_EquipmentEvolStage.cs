// Request message built by SocketMgr.RequestEquipmentEvolStage (SocketMgr.Equip.cs); no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Adds stage experience to one piece of equipment.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_EquipmentEvolStage")]
	public class C2S_EquipmentEvolStage : ISessionable
	{

		private int _pid;
		private int _key;
		private int _equipid;

		public C2S_EquipmentEvolStage() {}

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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "equipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int equipid
		{
			get { return _equipid; }
		  	set { _equipid = value; }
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
