/*
 * Protobuf message with required pid and key plus an optional int playerid at tag 3; setSession
 * fills pid and key.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_QueryPlayerDetail")]
	public class C2S_QueryPlayerDetail : ISessionable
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
		
		/// <summary>
		/// Separate from pid. Zero is the default, so a playerid of zero is omitted and decodes as
		/// zero, indistinguishable from not set.
		/// </summary>
		private int _playerid = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int playerid
		{
			get { return _playerid; }
			set { _playerid = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
