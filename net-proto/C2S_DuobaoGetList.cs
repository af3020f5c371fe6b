/*
 * Request message carrying a duobao_entry and a cost_item_entry after the session pair, using the
 * same first four tags as the fight request without its last two members. All four members are
 * required, so each goes on the wire even when 0. setSession covers only the first two.
 */
using System;
using ProtoBuf;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_DuobaoGetList")]
	public class C2S_DuobaoGetList : ISessionable
	{

		private int _pid;
		private int _key;
		private int _duobao_entry;
		private int _cost_item_entry;

		public C2S_DuobaoGetList() {}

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

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "duobao_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int duobao_entry
		{
			get { return _duobao_entry; }
		  	set { _duobao_entry = value; }
		}

		/// <summary>
		/// TwosComplement writes this int as a plain varint: one byte for values 0 to 127 and ten
		/// bytes for any negative value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "cost_item_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cost_item_entry
		{
			get { return _cost_item_entry; }
		  	set { _cost_item_entry = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
