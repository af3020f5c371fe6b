/*
 * Holds one row of the Task table for protobuf-net, with sixteen numbered members that are read
 * and written through their properties. Two members are enum-typed and one is a float, so their
 * encoding depends on the enum values and on a fixed-width format, unlike the int and string
 * columns. getEntry overrides a base-type member and returns the same value as entry.
 */
using System;
using ProtoBuf;


namespace Cfg
{
	[global::ProtoBuf.ProtoContractAttribute(Name=@"Task")]
	[global::System.Serializable]
	public class Task : IExtensible
	{
	    private int _entry;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
            get { return _entry; }
			set { _entry = value; }
		}
	    private TaskGroupType _taskGroupType;
		/// <summary>
		/// Enum members are written as the varint of their underlying integer value. Renumbering a
		/// TaskGroupType constant therefore changes what stored data decodes to, while renaming one
		/// does not.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"taskGroupType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public TaskGroupType taskGroupType
		{
            get { return _taskGroupType; }
			set { _taskGroupType = value; }
		}
	    private int _playerLevel;
		/// <summary>
		/// playerLevel and the other int columns use TwosComplement. Because IsRequired makes
		/// protobuf-net write the field even at its default, a value of 0 still costs two bytes:
		/// key 24 ((3 &lt;&lt; 3) | 0) and then 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerLevel
		{
            get { return _playerLevel; }
			set { _playerLevel = value; }
		}
	    private string _icon;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon
		{
            get { return _icon; }
			set { _icon = value; }
		}
	    private int _sortWeight;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"sortWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sortWeight
		{
            get { return _sortWeight; }
			set { _sortWeight = value; }
		}
	    private TaskType _taskType;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public TaskType taskType
		{
            get { return _taskType; }
			set { _taskType = value; }
		}
	    private int _conditonEntry;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"conditonEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int conditonEntry
		{
            get { return _conditonEntry; }
			set { _conditonEntry = value; }
		}
	    private int _needCount;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"needCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int needCount
		{
            get { return _needCount; }
			set { _needCount = value; }
		}
	    private int _nextEntry;
		/// <summary>
		/// nextEntry and prevEntry are plain ints, and nothing in this class checks their values.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"nextEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nextEntry
		{
            get { return _nextEntry; }
			set { _nextEntry = value; }
		}
	    private int _prevEntry;
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"prevEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prevEntry
		{
            get { return _prevEntry; }
			set { _prevEntry = value; }
		}
	    private int _dropTemplate;
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dropTemplate
		{
            get { return _dropTemplate; }
			set { _dropTemplate = value; }
		}
	    private int _taskPoint;
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name=@"taskPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskPoint
		{
            get { return _taskPoint; }
			set { _taskPoint = value; }
		}
	    private string _dropDescription;
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = true, Name=@"dropDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string dropDescription
		{
            get { return _dropDescription; }
			set { _dropDescription = value; }
		}
	    private string _zh_tw_dropDescription;
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = true, Name=@"zh_tw_dropDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_tw_dropDescription
		{
            get { return _zh_tw_dropDescription; }
			set { _zh_tw_dropDescription = value; }
		}
	    private string _zh_en_dropDescription;
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = true, Name=@"zh_en_dropDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_en_dropDescription
		{
            get { return _zh_en_dropDescription; }
			set { _zh_en_dropDescription = value; }
		}
	    private float _addExpRate;
		/// <summary>
		/// FixedSize makes the float a 4-byte fixed32 value. Its field number is above 15, so the
		/// key (16 &lt;&lt; 3) | 5 = 133 needs two varint bytes, 0x85 0x01, and this member costs 6
		/// bytes per row whatever its value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = true, Name=@"addExpRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float addExpRate
		{
            get { return _addExpRate; }
			set { _addExpRate = value; }
		}


        /// <summary>
        /// Reads _entry rather than the property, which gives the same result because the property
        /// has no logic of its own.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
	}
}
