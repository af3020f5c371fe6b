/*
 * Request message carrying a guild name after the session pair. setSession writes pid and key, and
 * the caller sets guildname.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_CreateGuild")]
	public class C2S_CreateGuild : ISessionable
	{

		private int _pid;
		private int _key;
		private string _guildname = "";

		public C2S_CreateGuild() {}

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
		/// An empty guildname equals the DefaultValue and is dropped when serialized, leaving only
		/// tags 1 and 2 in the bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "guildname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string guildname
		{
			get { return _guildname; }
		  	set { _guildname = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
