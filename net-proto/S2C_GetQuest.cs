/*
 * Carries the server's quest data as a protobuf-net message: an error code plus normal and hard
 * quest lists and their matching box lists, under tags 1 to 5.
 */
namespace Net {
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	[Serializable, ProtoContract(Name=@"S2C_GetQuest")]
	public partial class S2C_GetQuest : ISessionable
	{
		private ErrorCode _errorCode;
		/// <summary>
		/// All four lists are readonly and created here, so they are never null; an empty list
		/// writes nothing, and a reader sees an empty list for a missing field.
		/// </summary>
		private readonly List<Quest> _quests = new List<Quest>();
		private readonly List<Quest> _hardquests = new List<Quest>();
		private readonly List<QuestBox> _questboxes = new List<QuestBox>();
		private readonly List<QuestBox> _hard_questboxes = new List<QuestBox>();
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[ProtoMember(2, Name=@"quests", DataFormat = DataFormat.Default)]
		public List<Quest> quests
		{
			get { return _quests; }
		}

		[ProtoMember(3, Name=@"hardquests", DataFormat = DataFormat.Default)]
		public List<Quest> hardquests
		{
			get { return _hardquests; }
		}

		[ProtoMember(4, Name=@"questboxes", DataFormat = DataFormat.Default)]
		public List<QuestBox> questboxes
		{
			get { return _questboxes; }
		}

		[ProtoMember(5, Name=@"hard_questboxes", DataFormat = DataFormat.Default)]
		public List<QuestBox> hard_questboxes
		{
			get { return _hard_questboxes; }
		}
		/// <summary>
		/// Ignores both arguments; the override only satisfies the base type.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
