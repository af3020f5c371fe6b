// Request message built by SocketMgr.RequestEquipmentRefactor (SocketMgr.Equip.cs); no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Rerolls the attribute at equip_index of one piece of equipment from a material piece, which is used up.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_EquipmentRefactor")]
	public class C2S_EquipmentRefactor : ISessionable
	{

		private int _pid;
		private int _key;
		private int _equipid;
		private int _material_equipid;
		private int _equip_index;

		public C2S_EquipmentRefactor() {}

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

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "material_equipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int material_equipid
		{
			get { return _material_equipid; }
		  	set { _material_equipid = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "equip_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int equip_index
		{
			get { return _equip_index; }
		  	set { _equip_index = value; }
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
