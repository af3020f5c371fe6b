/*
 * Protobuf message with required pid and key and a repeated int field, mail_ids, at tag 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_PickMailItem")]
	public class C2S_PickMailItem : ISessionable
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
		/// Readonly and getter-only, so callers add ids to this list instead of replacing it; an
		/// empty list writes nothing for tag 3.
		/// </summary>
		private readonly List<int> _mail_ids = new List<int>();
		[ProtoMember(3, Name=@"mail_ids", DataFormat = DataFormat.TwosComplement)]
		public List<int> mail_ids
		{
			get { return _mail_ids; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
