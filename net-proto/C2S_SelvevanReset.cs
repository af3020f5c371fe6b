/*
 * Protobuf message holding required pid and key, filled by setSession, and a required cardid at
 * tag 3 that the caller sets.
 */
using System;
using ProtoBuf;

namespace Net
{
	/// <summary>
	/// Identifies the card by cardid alone; shaped the same as C2S_SelvevanRefresh.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2S_SelvevanReset")]
	public class C2S_SelvevanReset : ISessionable
	{
		private int _pid;
		[ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
		public int pid
		{
			get { return _pid; }
			set { _pid = value; }
		}
		
		private int _key;
		[ProtoMember(2, IsRequired = true, Name=@"key", DataFormat = DataFormat.TwosComplement)]
		public int key
		{
			get { return _key; }
			set { _key = value; }
		}
		
		private int _cardid;
		/// <summary>
		/// As with the other required ints, a zero cardid is still encoded, and a negative one
		/// becomes a ten-byte varint.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"cardid", DataFormat = DataFormat.TwosComplement)]
		public int cardid
		{
			get { return _cardid; }
			set { _cardid = value; }
		}
		/// <summary>
		/// Replaces pid and key only.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
