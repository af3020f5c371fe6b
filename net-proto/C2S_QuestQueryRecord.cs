/*
 * Protobuf message with required pid and key and an optional int questentry at tag 3, which
 * setSession leaves alone.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_QuestQueryRecord")]
	public class C2S_QuestQueryRecord : ISessionable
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
		/// Omitted from the output when zero because of DefaultValue(default(int)); a reader that
		/// finds no tag 3 keeps it at zero.
		/// </summary>
		private int _questentry = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"questentry", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int questentry
		{
			get { return _questentry; }
			set { _questentry = value; }
		}
		/// <summary>
		/// Sets only pid and key.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
