/*
 * Protobuf message laid out like C2S_QuestQueryRecord: required pid and key, then an optional int
 * at tag 3, here named quest_entry.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_QuestRestTimes")]
	public class C2S_QuestRestTimes : ISessionable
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
		/// The member name differs from questentry in the other message, but only tag 3 matters on
		/// the wire, so both decode the same bytes for this field.
		/// </summary>
		private int _quest_entry = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"quest_entry", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int quest_entry
		{
			get { return _quest_entry; }
			set { _quest_entry = value; }
		}
		/// <summary>
		/// Leaves quest_entry as the caller set it.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
