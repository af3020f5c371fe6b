/*
 * Protobuf message with four required ints: pid and key, filled by setSession, then cardid and
 * selveVanSlot at tags 3 and 4, which the caller must set.
 */
using System;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_SelvevanFinish")]
	public class C2S_SelvevanFinish : ISessionable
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
		[ProtoMember(3, IsRequired = true, Name=@"cardid", DataFormat = DataFormat.TwosComplement)]
		public int cardid
		{
			get { return _cardid; }
			set { _cardid = value; }
		}
		
		private int _selveVanSlot;
		/// <summary>
		/// Required, so the slot is written even when zero; nothing here checks its range, so any
		/// int value is sent as given.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"selveVanSlot", DataFormat = DataFormat.TwosComplement)]
		public int selveVanSlot
		{
			get { return _selveVanSlot; }
			set { _selveVanSlot = value; }
		}
		/// <summary>
		/// Stamps player id and session key; cardid and selveVanSlot are left untouched.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
