/*
 * Declares the EquipGroup protobuf-net contract: a row with an entry, name and description
 * strings, a groupNum value, and six fixed equipment entry slots in tags 5 to 10. protobuf-net
 * builds it through the parameterless constructor and setters, and getEntry returns the tag-1
 * entry value. Nothing here relates groupNum to how many slots are filled.
 */
using System;
using ProtoBuf;

namespace Cfg
{
	[ProtoContract(Name=@"EquipGroup")]
	[System.Serializable]
	public class EquipGroup : IExtensible
	{
		public EquipGroup() {}
		
		private int _entry = (int)0;
		[ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set { _entry = value; }
		}
		private string _name;
		/// <summary>
		/// Strings are written as length-prefixed UTF-8 under wire type 2; with no initializer the
		/// field stays null until a setter or the deserializer assigns it.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _description;
		[ProtoMember(3, IsRequired = true, Name=@"description", DataFormat = DataFormat.Default)]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		private int _groupNum = (int)0;
		[ProtoMember(4, IsRequired = true, Name=@"groupNum", DataFormat = DataFormat.TwosComplement)]
		public int groupNum
		{
			get { return _groupNum; }
			set { _groupNum = value; }
		}
		private int _equipment1Entry = (int)0;
		/// <summary>
		/// The six slots are separate members rather than a list, so a row always has exactly six
		/// equipment values, each left at 0 when absent from the data.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name=@"equipment1Entry", DataFormat = DataFormat.TwosComplement)]
		public int equipment1Entry
		{
			get { return _equipment1Entry; }
			set { _equipment1Entry = value; }
		}
		private int _equipment2Entry = (int)0;
		[ProtoMember(6, IsRequired = true, Name=@"equipment2Entry", DataFormat = DataFormat.TwosComplement)]
		public int equipment2Entry
		{
			get { return _equipment2Entry; }
			set { _equipment2Entry = value; }
		}
		private int _equipment3Entry = (int)0;
		[ProtoMember(7, IsRequired = true, Name=@"equipment3Entry", DataFormat = DataFormat.TwosComplement)]
		public int equipment3Entry
		{
			get { return _equipment3Entry; }
			set { _equipment3Entry = value; }
		}
		private int _equipment4Entry = (int)0;
		[ProtoMember(8, IsRequired = true, Name=@"equipment4Entry", DataFormat = DataFormat.TwosComplement)]
		public int equipment4Entry
		{
			get { return _equipment4Entry; }
			set { _equipment4Entry = value; }
		}
		private int _equipment5Entry = (int)0;
		[ProtoMember(9, IsRequired = true, Name=@"equipment5Entry", DataFormat = DataFormat.TwosComplement)]
		public int equipment5Entry
		{
			get { return _equipment5Entry; }
			set { _equipment5Entry = value; }
		}
		private int _equipment6Entry = (int)0;
		[ProtoMember(10, IsRequired = true, Name=@"equipment6Entry", DataFormat = DataFormat.TwosComplement)]
		public int equipment6Entry
		{
			get { return _equipment6Entry; }
			set { _equipment6Entry = value; }
		}
        public override int getEntry()
        {
            return _entry;
        }
	}
	
}
