// Request message built by SocketMgr.RequestRecoveryStart (SocketMgr.DisassemblyChartExpedition.cs); no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Starts a resource recovery, free or paid.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_RecoveryStart")]
	public class C2S_RecoveryStart : ISessionable
	{

		/// <summary>
		/// pid and key are fields 1 and 2 and are marked required, so they are written on every
		/// serialization, even when zero; setSession is what fills them.
		/// </summary>
		private int _pid;
		private int _key;
		private int _entry;
		private bool _is_free;

		public C2S_RecoveryStart() {}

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
		/// This field is optional with DefaultValue 0, so protobuf-net leaves it off the wire when
		/// entry is 0, and a reader gets 0 back.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int entry
		{
			get { return _entry; }
		  	set { _entry = value; }
		}

		/// <summary>
		/// The bool is sent as a varint 0 or 1; false equals its DefaultValue, so a paid recovery
		/// (is_free false) sends no field 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "is_free", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_free
		{
			get { return _is_free; }
		  	set { _is_free = value; }
		}

		/// <summary>
		/// Writes the session pair straight into the backing fields, with the same result as
		/// setting pid and key.
		/// </summary>
		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
