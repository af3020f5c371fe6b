/*
 * Carries the server's answer to a myth shop list request as a protobuf-net message: an error
 * code, a diamond amount, the shop entries, a day limit count, a next-refresh time and one item.
 * Each property maps to a fixed tag number, and the wire format identifies fields by that number,
 * so tags must stay unchanged to match the sender.
 */
namespace Net {
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	[Serializable, ProtoContract(Name=@"S2C_GetMythShopList")]
	public partial class S2C_GetMythShopList : ISessionable
	{
		/// <summary>
		/// Tag 1 is marked required, so it is written even when it holds the enum's zero value.
		/// </summary>
		private ErrorCode _errorCode;
		private int _diamond;
		/// <summary>
		/// Readonly and initialised here, so the list is never null; entries read from the wire are
		/// added to it.
		/// </summary>
		private readonly List<MythShopItem> _mythshop_entries = new List<MythShopItem>();
		private int _day_limit_mythshop;
		private int _timeInfo_mythshop_nextrefresh_time;
		private Item _item;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
		public int diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		[ProtoMember(3, Name=@"mythshop_entries", DataFormat = DataFormat.Default)]
		public List<MythShopItem> mythshop_entries
		{
			get { return _mythshop_entries; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"day_limit_mythshop", DataFormat = DataFormat.TwosComplement)]
		public int day_limit_mythshop
		{
			get { return _day_limit_mythshop; }
			set { _day_limit_mythshop = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"timeInfo_mythshop_nextrefresh_time", DataFormat = DataFormat.TwosComplement)]
		public int timeInfo_mythshop_nextrefresh_time
		{
			get { return _timeInfo_mythshop_nextrefresh_time; }
			set { _timeInfo_mythshop_nextrefresh_time = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(global::Net.Item))]
		[ProtoMember(6, IsRequired = false, Name=@"item", DataFormat = DataFormat.Default)]
		public Item item
		{
			get { return _item; }
			set { _item = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
