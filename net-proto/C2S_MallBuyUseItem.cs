/*
 * Protobuf message with the same four required int fields and tags as C2S_MallBuyItem; only the
 * class and contract names differ.
 */
using System;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_MallBuyUseItem")]
	public class C2S_MallBuyUseItem : ISessionable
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
		
		private int _mall_entry;
		[ProtoMember(3, IsRequired = true, Name=@"mall_entry", DataFormat = DataFormat.TwosComplement)]
		public int mall_entry
		{
			get { return _mall_entry; }
			set { _mall_entry = value; }
		}
		
		private int _buy_count;
		/// <summary>
		/// Tag numbers, not member names, identify fields on the wire, so renumbering breaks
		/// decoding by a peer that still uses these numbers.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"buy_count", DataFormat = DataFormat.TwosComplement)]
		public int buy_count
		{
			get { return _buy_count; }
			set { _buy_count = value; }
		}
		/// <summary>
		/// Overwrites pid and key with the given values; mall_entry and buy_count keep whatever the
		/// caller set.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
