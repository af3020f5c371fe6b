/*
 * Protobuf message carrying pid, key and one required int, mailid, at tag 3, with setSession
 * writing the first two.
 */
using System;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_MarkReadMail")]
	public class C2S_MarkReadMail : ISessionable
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
		
		private int _mailid;
		/// <summary>
		/// Because it is required, mailid is emitted even when it is zero, so the receiver cannot
		/// tell zero from unset by the field's absence.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"mailid", DataFormat = DataFormat.TwosComplement)]
		public int mailid
		{
			get { return _mailid; }
			set { _mailid = value; }
		}
		/// <summary>
		/// Plain assignment: calling it again replaces the earlier pair.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
