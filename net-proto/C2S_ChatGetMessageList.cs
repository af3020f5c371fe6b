/*
 * Request message for a batch of chat messages, carrying the session pair and an optional
 * ChatCursor object. setSession sets pid and key; the caller supplies the cursor.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_ChatGetMessageList")]
	public class C2S_ChatGetMessageList : ISessionable
	{

		private int _pid;
		private int _key;
		private ChatCursor _chat_cursor = null;

		public C2S_ChatGetMessageList() {}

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
		/// The cursor starts as null, and protobuf-net does not write a null member. An unset
		/// cursor therefore sends only the two session members.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "chat_cursor", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ChatCursor chat_cursor
		{
			get { return _chat_cursor; }
		  	set { _chat_cursor = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
