/*
 * Request message carrying an optional fight_arenaid after the required session pair, which
 * setSession fills.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_EnterArena")]
	public class C2S_EnterArena : ISessionable
	{

		private int _pid;
		private int _key;
		private int _fight_arenaid;

		public C2S_EnterArena() {}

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
		/// Optional with a DefaultValue of 0: a fight_arenaid of 0 is not serialized, so the bytes
		/// then hold only tags 1 and 2.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "fight_arenaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fight_arenaid
		{
			get { return _fight_arenaid; }
		  	set { _fight_arenaid = value; }
		}

		/// <summary>
		/// Assigns the backing fields directly. Calling it again replaces both values and leaves
		/// fight_arenaid unchanged.
		/// </summary>
		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
