/*
 * Request message naming one costdiamond_id entry alongside the required session pair. The caller
 * sets costdiamond_id and calls setSession to stamp pid and key before serialization.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_CostdiamondTaken")]
	public class C2S_CostdiamondTaken : ISessionable
	{

		private int _pid;
		private int _key;
		private int _costdiamond_id;

		public C2S_CostdiamondTaken() {}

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
		/// An id of 0 equals the DefaultValue and is not serialized, so the receiver sees the
		/// member as absent rather than as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "costdiamond_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int costdiamond_id
		{
			get { return _costdiamond_id; }
		  	set { _costdiamond_id = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
