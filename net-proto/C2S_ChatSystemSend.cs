/*
 * Request message carrying an integer message type, a text message and a receiving player id after
 * the session pair. setSession stamps pid and key. The three payload members are optional and are
 * omitted at their defaults: 0 for the ints and an empty string for msg.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_ChatSystemSend")]
	public class C2S_ChatSystemSend : ISessionable
	{

		private int _pid;
		private int _key;
		private int _msg_type;
		private string _msg = "";
		private int _recv_pid;

		public C2S_ChatSystemSend() {}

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
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "msg_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int msg_type
		{
			get { return _msg_type; }
		  	set { _msg_type = value; }
		}

		/// <summary>
		/// msg is tag 5 though it is declared before recv_pid at tag 4. protobuf-net places values
		/// by tag, so declaration order can change freely, but these numbers must stay as they are
		/// to match the other side.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string msg
		{
			get { return _msg; }
		  	set { _msg = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "recv_pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recv_pid
		{
			get { return _recv_pid; }
		  	set { _recv_pid = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
