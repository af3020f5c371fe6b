/*
 * Request message with the same members and tags as the plain combine request: pid, key and a
 * required duobao_entry. Only the contract name differs.
 */
using System;
using ProtoBuf;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_DuobaoCombineAuto")]
	public class C2S_DuobaoCombineAuto : ISessionable
	{

		private int _pid;
		private int _key;
		private int _duobao_entry;

		public C2S_DuobaoCombineAuto() {}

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
		/// Required, so serialization writes it even at 0. The caller must set it before sending,
		/// since nothing in this class does.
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
