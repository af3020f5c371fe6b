/*
 * Protobuf message with four required ints: pid and key at tags 1 and 2, set by setSession, then
 * cardid and slot at tags 3 and 4 from the caller.
 */
using System;
using ProtoBuf;

namespace Net
{
	/// <summary>
	/// Uses the member name slot at tag 4, where C2S_SelvevanLockSlot uses selveVanSlot.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2S_SelvevanUnlockSlot")]
	public class C2S_SelvevanUnlockSlot : ISessionable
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
		
		private int _slot;
		/// <summary>
		/// Same tag and encoding as selveVanSlot in the lock message, so this field produces the
		/// same bytes there for an equal value.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
		public int slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		/// <summary>
		/// Writes the session pair without reading slot or cardid.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
