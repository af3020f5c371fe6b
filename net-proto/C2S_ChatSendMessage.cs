/*
 * Request message that sends one chat message: a ChatType, the text, a target player id and an
 * optional ChatCursor, following the required session pair. Callers set the payload members and
 * call setSession before serialization. Every payload member is optional and is dropped from the
 * bytes when it equals its default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_ChatSendMessage")]
	public class C2S_ChatSendMessage : ISessionable
	{

		private int _pid;
		private int _key;
		private ChatType _chat_type;
		private string _message = "";
		private int _to_player_id;
		private ChatCursor _chat_cursor = null;

		public C2S_ChatSendMessage() {}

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
		/// A chat_type equal to ChatType_Private matches the DefaultValue and is therefore omitted
		/// when serialized.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(ChatType.ChatType_Private)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "chat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ChatType chat_type
		{
			get { return _chat_type; }
		  	set { _chat_type = value; }
		}

		/// <summary>
		/// The text starts as an empty string, the same as its DefaultValue, so a message whose
		/// text was never set carries no text member.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message
		{
			get { return _message; }
		  	set { _message = value; }
		}

		/// <summary>
		/// A to_player_id of 0 equals its default and is not written.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "to_player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int to_player_id
		{
			get { return _to_player_id; }
		  	set { _to_player_id = value; }
		}

		/// <summary>
		/// This is tag 6 here but tag 3 in the message-list request. Tags are scoped to each
		/// message type, so the two need not match.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "chat_cursor", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
