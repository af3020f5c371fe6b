/*
 * Protobuf message with five required ints: pid and key from setSession, then cardid, itemid and
 * slot at tags 3 to 5. Every field is emitted on each serialization, zeros included.
 */
using System;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_SelvevanGemAdd")]
	public class C2S_SelvevanGemAdd : ISessionable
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
		
		private int _itemid;
		[ProtoMember(4, IsRequired = true, Name=@"itemid", DataFormat = DataFormat.TwosComplement)]
		public int itemid
		{
			get { return _itemid; }
			set { _itemid = value; }
		}
		
		private int _slot;
		/// <summary>
		/// Named slot, while C2S_SelvevanFinish carries its slot as selveVanSlot at tag 4; here the
		/// slot sits at tag 5, after itemid.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
		public int slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		/// <summary>
		/// Touches only pid and key.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
