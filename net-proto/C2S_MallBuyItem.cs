/*
 * Protobuf message holding four required int fields: pid and key at tags 1 and 2, then mall_entry
 * and buy_count at tags 3 and 4. setSession fills the first two, so a caller sets the other two
 * itself.
 */
using System;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_MallBuyItem")]
	public class C2S_MallBuyItem : ISessionable
	{
		private int _pid;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is zero.
		/// </summary>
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
		[ProtoMember(4, IsRequired = true, Name=@"buy_count", DataFormat = DataFormat.TwosComplement)]
		public int buy_count
		{
			get { return _buy_count; }
			set { _buy_count = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
