/*
 * Request message for levelling up a card, holding the card id and the target level in next_level.
 * setSession stamps the player id and session key into required members 1 and 2. cardid and
 * next_level are optional and are skipped on the wire whenever they equal 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_CardLevup")]
	public class C2S_CardLevup : ISessionable
	{

		private int _pid;
		private int _key;
		private int _cardid;
		private int _next_level;

		public C2S_CardLevup() {}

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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cardid
		{
			get { return _cardid; }
		  	set { _cardid = value; }
		}

		/// <summary>
		/// TwosComplement encodes ints as plain varints, so a small positive level takes one byte
		/// and a negative one takes ten.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "next_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int next_level
		{
			get { return _next_level; }
		  	set { _next_level = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
