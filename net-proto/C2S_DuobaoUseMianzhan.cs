/*
 * Request message with one required item_entry after the session pair. setSession writes pid and
 * key, and the caller sets the item.
 */
using System;
using ProtoBuf;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_DuobaoUseMianzhan")]
	public class C2S_DuobaoUseMianzhan : ISessionable
	{

		private int _pid;
		private int _key;
		private int _item_entry;

		public C2S_DuobaoUseMianzhan() {}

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

		/// <summary>
		/// Required with no default, so item_entry is written even when 0 rather than dropped as an
		/// optional 0 would be.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "item_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item_entry
		{
			get { return _item_entry; }
		  	set { _item_entry = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
