/*
 * Protobuf message with required pid and key, then required cardid and selveVanSlot ints and a
 * required bool islocked at tags 3 to 5. setSession fills pid and key; the caller supplies the
 * rest.
 */
using System;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_SelvevanLockSlot")]
	public class C2S_SelvevanLockSlot : ISessionable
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
		[ProtoMember(4, IsRequired = true, Name=@"selveVanSlot", DataFormat = DataFormat.TwosComplement)]
		public int selveVanSlot
		{
			get { return _selveVanSlot; }
			set { _selveVanSlot = value; }
		}
		
		/// <summary>
		/// Required bool: false is written explicitly rather than omitted, so the receiver always
		/// gets a value for tag 5.
		/// </summary>
		private bool _islocked;
		[ProtoMember(5, IsRequired = true, Name=@"islocked", DataFormat = DataFormat.Default)]
		public bool islocked
		{
			get { return _islocked; }
			set { _islocked = value; }
		}
		/// <summary>
		/// Leaves cardid, selveVanSlot and islocked unchanged.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
