/*
 * Holds one row of the Title table for protobuf-net as eleven numbered members. Two text columns,
 * name and description, are each paired with zh_tw_ and zh_en_ variants, and the row also has an
 * enum-typed titleType and an int conditionLevel. getEntry overrides a base-type member and
 * returns entry.
 */
using System;
using ProtoBuf;


namespace Cfg
{
	[global::ProtoBuf.ProtoContractAttribute(Name=@"Title")]
	[global::System.Serializable]
	public class Title : IExtensible
	{
	    private int _entry;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
            get { return _entry; }
			set { _entry = value; }
		}
	    /// <summary>
	    /// Strings are length-delimited, so an empty name written as a required field still costs
	    /// two bytes: the key (2 &lt;&lt; 3) | 2 = 18 and a length of 0.
	    /// </summary>
	    private string _name;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
            get { return _name; }
			set { _name = value; }
		}
	    private string _zh_tw_name;
		/// <summary>
		/// The variant columns are separate string fields with their own numbers. Nothing here
		/// falls back to name when one of them is empty or null.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"zh_tw_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_tw_name
		{
            get { return _zh_tw_name; }
			set { _zh_tw_name = value; }
		}
	    private string _zh_en_name;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"zh_en_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_en_name
		{
            get { return _zh_en_name; }
			set { _zh_en_name = value; }
		}
	    private int _sortWeight;
		/// <summary>
		/// sortWeight is stored as given, and no ordering happens in this class.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"sortWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sortWeight
		{
            get { return _sortWeight; }
			set { _sortWeight = value; }
		}
	    private string _description;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string description
		{
            get { return _description; }
			set { _description = value; }
		}
	    private string _zh_tw_description;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"zh_tw_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_tw_description
		{
            get { return _zh_tw_description; }
			set { _zh_tw_description = value; }
		}
	    private string _zh_en_description;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"zh_en_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_en_description
		{
            get { return _zh_en_description; }
			set { _zh_en_description = value; }
		}
	    private string _icon;
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon
		{
            get { return _icon; }
			set { _icon = value; }
		}
	    private TitleType _titleType;
		/// <summary>
		/// titleType is written as the underlying integer of its TitleType value, so that enum's
		/// numbering must stay stable for stored data to decode to the same constants.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"titleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public TitleType titleType
		{
            get { return _titleType; }
			set { _titleType = value; }
		}
	    private int _conditionLevel;
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"conditionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int conditionLevel
		{
            get { return _conditionLevel; }
			set { _conditionLevel = value; }
		}


        /// <summary>
        /// Returns _entry, the same value the entry property exposes.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
	}
}
