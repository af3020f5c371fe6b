/*
 * Holds one row of the TieKuang table as a protobuf-net contract of eight members, two strings and
 * six ints, each reached through a property over a private field. getEntry returns the entry value
 * for code that works through the base type.
 */
using System;
using ProtoBuf;


namespace Cfg
{
	[global::ProtoBuf.ProtoContractAttribute(Name=@"TieKuang")]
	[global::System.Serializable]
	public class TieKuang : IExtensible
	{
	    private int _entry;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
            get { return _entry; }
			set { _entry = value; }
		}
	    private string _name;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
            get { return _name; }
			set { _name = value; }
		}
	    private string _description;
		/// <summary>
		/// name and description have no zh_tw_ or zh_en_ companions here, unlike in Talk, Task and
		/// Title, so this row carries a single string per column.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string description
		{
            get { return _description; }
			set { _description = value; }
		}
	    private int _difficulty;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int difficulty
		{
            get { return _difficulty; }
			set { _difficulty = value; }
		}
	    private int _playerLevel;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerLevel
		{
            get { return _playerLevel; }
			set { _playerLevel = value; }
		}
	    private int _questEntry;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"questEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int questEntry
		{
            get { return _questEntry; }
			set { _questEntry = value; }
		}
	    private int _dropTemplate;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dropTemplate
		{
            get { return _dropTemplate; }
			set { _dropTemplate = value; }
		}
	    private int _recommendBattlePoint;
		/// <summary>
		/// recommendBattlePoint is a plain int with TwosComplement. A value such as 12000 encodes
		/// as the key byte 64 ((8 &lt;&lt; 3) | 0) followed by the two varint bytes 0xE0 0x5D.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"recommendBattlePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recommendBattlePoint
		{
            get { return _recommendBattlePoint; }
			set { _recommendBattlePoint = value; }
		}


        /// <summary>
        /// Gives the same result as reading the entry property.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
	}
}
