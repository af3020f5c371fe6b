/*
 * Protobuf message carrying pid, key and a single required int, mall_type, at tag 3; setSession
 * fills pid and key.
 */
using System;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_MallGetList")]
	public class C2S_MallGetList : ISessionable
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
		
		private int _mall_type;
		/// <summary>
		/// TwosComplement encodes the int as a plain varint, so a negative value takes ten bytes on
		/// the wire while small non-negative ones take one.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"mall_type", DataFormat = DataFormat.TwosComplement)]
		public int mall_type
		{
			get { return _mall_type; }
			set { _mall_type = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
