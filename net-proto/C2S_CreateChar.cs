/*
 * Request message carrying a player name and an integer create_entry after the required session
 * pair. setSession fills pid and key. playerName and create_entry are optional and are written
 * only when they differ from an empty string and 0 respectively.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_CreateChar")]
	public class C2S_CreateChar : ISessionable
	{

		private int _pid;
		private int _key;
		private string _playerName = "";
		private int _create_entry;

		public C2S_CreateChar() {}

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
		/// playerName starts empty, which equals its DefaultValue, so a request built without a
		/// name carries no name member at all. A non-empty name goes out as length-prefixed UTF-8
		/// bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerName
		{
			get { return _playerName; }
		  	set { _playerName = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "create_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int create_entry
		{
			get { return _create_entry; }
		  	set { _create_entry = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
