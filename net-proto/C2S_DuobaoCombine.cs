/*
 * Request message with a single required duobao_entry after the session pair. setSession fills pid
 * and key, and the caller sets the entry.
 */
using System;
using ProtoBuf;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_DuobaoCombine")]
	public class C2S_DuobaoCombine : ISessionable
	{

		private int _pid;
		private int _key;
		private int _duobao_entry;

		public C2S_DuobaoCombine() {}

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
		/// Marked required, so the entry is always present in the bytes, even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "duobao_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int duobao_entry
		{
			get { return _duobao_entry; }
		  	set { _duobao_entry = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
