/*
 * Protobuf message with four required ints (pid, key, location, state) and one optional bool,
 * is_hard, at tag 5. setSession fills pid and key; the caller supplies the rest.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_OpenQuestBox")]
	public class C2S_OpenQuestBox : ISessionable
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
		
		private int _location;
		[ProtoMember(3, IsRequired = true, Name=@"location", DataFormat = DataFormat.TwosComplement)]
		public int location
		{
			get { return _location; }
			set { _location = value; }
		}
		
		private int _state;
		[ProtoMember(4, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		
		/// <summary>
		/// Optional with default false: protobuf-net omits tag 5 when is_hard is false, and a
		/// reader that finds no tag 5 leaves it false, so false and absent mean the same.
		/// </summary>
		private bool _is_hard = default(bool);
		[ProtoMember(5, IsRequired = false, Name=@"is_hard", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool is_hard
		{
			get { return _is_hard; }
			set { _is_hard = value; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
