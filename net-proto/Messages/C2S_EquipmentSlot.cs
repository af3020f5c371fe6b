// Request message built by SocketMgr.RequestEquipmentSlot (SocketMgr.Equip.cs); no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Puts one piece of equipment on a card (is_equip true) or takes it off (false).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_EquipmentSlot")]
	public class C2S_EquipmentSlot : ISessionable
	{

		private int _pid;
		private int _key;
		private int _cardid;
		private int _equipid;
		private bool _is_equip;

		public C2S_EquipmentSlot() {}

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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cardid
		{
			get { return _cardid; }
		  	set { _cardid = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "equipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int equipid
		{
			get { return _equipid; }
		  	set { _equipid = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "is_equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_equip
		{
			get { return _is_equip; }
		  	set { _is_equip = value; }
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
