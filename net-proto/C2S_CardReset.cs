/*
 * Request message to reset a card, carrying the card id and an is_free flag after the required
 * session members. Callers set cardid and is_free, then call setSession to fill pid and key before
 * serialization.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_CardReset")]
	public class C2S_CardReset : ISessionable
	{

		private int _pid;
		private int _key;
		private int _cardid;
		private bool _is_free;

		public C2S_CardReset() {}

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

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cardid
		{
			get { return _cardid; }
		  	set { _cardid = value; }
		}

		/// <summary>
		/// The bool uses DataFormat.Default and defaults to false, so only a true value is written
		/// to the bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "is_free", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_free
		{
			get { return _is_free; }
		  	set { _is_free = value; }
		}

		/// <summary>
		/// Replaces any earlier pid and key with the values passed in.
		/// </summary>
		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
