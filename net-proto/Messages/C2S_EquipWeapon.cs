// Request message built by SocketMgr.RequestEquipWeapon (SocketMgr.Equip.cs); no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Gives a card one weapon from the bag.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_EquipWeapon")]
	public class C2S_EquipWeapon : ISessionable
	{

		private int _pid;
		private int _key;
		private int _cardid;
		private int _weaponid;

		public C2S_EquipWeapon() {}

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

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "weaponid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int weaponid
		{
			get { return _weaponid; }
		  	set { _weaponid = value; }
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
