/*
 * Protobuf message with required pid and key plus an optional nested ClientDrop message at tag 3;
 * setSession fills pid and key.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_PandoraAfterQuest")]
	public class C2S_PandoraAfterQuest : ISessionable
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
		/// Starts null; a null clien_drop is left out of the output, and a message without tag 3
		/// deserializes back to null.
		/// </summary>
		private ClientDrop _clien_drop = null;
		[ProtoMember(3, IsRequired = false, Name=@"clien_drop", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ClientDrop clien_drop
		{
			get { return _clien_drop; }
			set { _clien_drop = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
