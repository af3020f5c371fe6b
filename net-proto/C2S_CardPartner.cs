/*
 * Request message that pairs a slot number with a card id, both optional ints after the required
 * session members. setSession overwrites pid and key in place; slot and card_id are set by the
 * caller.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_CardPartner")]
	public class C2S_CardPartner : ISessionable
	{

		private int _pid;
		private int _key;
		private int _slot;
		private int _card_id;

		public C2S_CardPartner() {}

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
		/// Both slot and card_id default to 0 and are left out when 0, so slot 0 or card 0 arrives
		/// as an absent member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int slot
		{
			get { return _slot; }
		  	set { _slot = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int card_id
		{
			get { return _card_id; }
		  	set { _card_id = value; }
		}

		/// <summary>
		/// Writes the private fields directly rather than through the pid and key setters; the
		/// result is the same, since those setters only assign.
		/// </summary>
		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
