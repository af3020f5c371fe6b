// Request message built by SocketMgr.RequestShopCard (SocketMgr.ShopPurchaseTalent.cs); no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Card draw in the shop: how many cards and which currency.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_ShopCard")]
	public class C2S_ShopCard : ISessionable
	{

		private int _pid;
		private int _key;
		private int _count;
		private ShopCardType _shop_type = ShopCardType.ShopCardType_Diamond;

		public C2S_ShopCard() {}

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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
		  	set { _count = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "shop_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(ShopCardType.ShopCardType_Diamond)]
		public ShopCardType shop_type
		{
			get { return _shop_type; }
		  	set { _shop_type = value; }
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
