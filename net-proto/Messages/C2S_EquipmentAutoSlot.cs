// Request message listed in net_proto_serializer_0, which reads and writes it; no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Asks the server to fill the equipment slots of one card. cardid is required and always
	/// written, even when zero, as net_proto_serializer_0 writes it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_EquipmentAutoSlot")]
	public class C2S_EquipmentAutoSlot : ISessionable
	{

		private int _pid;
		private int _key;
		private int _cardid;

		public C2S_EquipmentAutoSlot() {}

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

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cardid
		{
			get { return _cardid; }
		  	set { _cardid = value; }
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
