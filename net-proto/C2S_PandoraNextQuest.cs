/*
 * Protobuf message carrying only the required pid and key, both set by setSession, so the message
 * type alone conveys the request.
 */
using System;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_PandoraNextQuest")]
	public class C2S_PandoraNextQuest : ISessionable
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
		/// Fills the only two fields the message has.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
