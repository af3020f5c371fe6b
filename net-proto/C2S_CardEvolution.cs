/*
 * Defines a client-to-server request carrying a card id and a target evolution level, serialized
 * with protobuf-net. The sender fills pid and key through setSession, which writes the backing
 * fields directly, then sets cardid and next_evo_level before serializing. The tag numbers in the
 * ProtoMember attributes fix each value's place on the wire, not the order of declaration.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_CardEvolution")]
	public class C2S_CardEvolution : ISessionable
	{

		private int _pid;
		private int _key;
		private int _cardid;
		private int _next_evo_level;

		public C2S_CardEvolution() {}

		/// <summary>
		/// Required members are written even when zero. A message serialized before setSession
		/// still carries pid and key, just as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pid
		{
			get { return _pid; }
		  	set { _pid = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int key
		{
			get { return _key; }
		  	set { _key = value; }
		}

		/// <summary>
		/// Optional with a DefaultValue of 0: when cardid is 0, protobuf-net leaves it out of the
		/// bytes entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cardid
		{
			get { return _cardid; }
		  	set { _cardid = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"next_evo_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int next_evo_level
		{
			get { return _next_evo_level; }
		  	set { _next_evo_level = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
