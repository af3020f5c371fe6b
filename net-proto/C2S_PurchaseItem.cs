/*
 * Protobuf message with required pid and key, then four optional fields: item_id at tag 3 and the
 * strings orderid, token and sign at tags 4 to 6. setSession fills pid and key only.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_PurchaseItem")]
	public class C2S_PurchaseItem : ISessionable
	{
		private int _pid;
		[ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
		public int pid
		{
			get { return _pid; }
			set { _pid = value; }
		}
		
		private int _key;
		[ProtoMember(2, IsRequired = true, Name=@"key", DataFormat = DataFormat.TwosComplement)]
		public int key
		{
			get { return _key; }
			set { _key = value; }
		}
		
		/// <summary>
		/// Optional with a default of zero, so an item_id of zero is not written and reads back as
		/// zero.
		/// </summary>
		private int _item_id = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int item_id
		{
			get { return _item_id; }
			set { _item_id = value; }
		}
		
		/// <summary>
		/// Each string member below starts at its declared default and is omitted from the output
		/// while it still equals that default.
		/// </summary>
		private string _orderid = "";
		[ProtoMember(4, IsRequired = false, Name=@"orderid", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string orderid
		{
			get { return _orderid; }
			set { _orderid = value; }
		}
		
		private string _token = "";
		[ProtoMember(5, IsRequired = false, Name=@"token", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string token
		{
			get { return _token; }
			set { _token = value; }
		}
		
		private string _sign = "";
		[ProtoMember(6, IsRequired = false, Name=@"sign", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string sign
		{
			get { return _sign; }
			set { _sign = value; }
		}
		/// <summary>
		/// Leaves item_id and the three strings exactly as the caller set them.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
