/*
 * Declares two protobuf-net message types whose instances are plain property bags: each property
 * wraps a private field, carries a fixed tag number, and is read or written by protobuf-net's
 * serializer rather than by any code here. EquipRefine holds integer and ElementType values for an
 * equipmentEntry and refineLv pair. EquipRefineCost holds item, money and level values under the
 * same two columns. Both expose their tag-1 entry value through getEntry, and neither type checks,
 * links or validates the values it holds.
 */
using System;
using ProtoBuf;

namespace Cfg
{
	/// <summary>
	/// The contract name is the message name protobuf-net reports for this type; the binary data
	/// itself carries only tag numbers, so renaming the class or this string does not change how
	/// stored bytes decode.
	/// </summary>
	[ProtoContract(Name=@"EquipRefine")]
	[System.Serializable]
	public class EquipRefine : IExtensible
	{
		/// <summary>
		/// protobuf-net builds each instance through this parameterless constructor and then
		/// assigns members as their tags appear in the stream, so any member absent from the input
		/// keeps its field initializer value.
		/// </summary>
		public EquipRefine() {}
		
		private int _entry = (int)0;
		/// <summary>
		/// IsRequired makes protobuf-net write this member even when it is zero, and TwosComplement
		/// encodes it as a plain varint: entry 5 under tag 1 becomes the two bytes 0x08 0x05, while
		/// any negative value takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set { _entry = value; }
		}
		private int _equipmentEntry = (int)0;
		[ProtoMember(2, IsRequired = true, Name=@"equipmentEntry", DataFormat = DataFormat.TwosComplement)]
		public int equipmentEntry
		{
			get { return _equipmentEntry; }
			set { _equipmentEntry = value; }
		}
		private int _refineLv = (int)0;
		[ProtoMember(3, IsRequired = true, Name=@"refineLv", DataFormat = DataFormat.TwosComplement)]
		public int refineLv
		{
			get { return _refineLv; }
			set { _refineLv = value; }
		}
		private int _attackAdd = (int)0;
		[ProtoMember(4, IsRequired = true, Name=@"attackAdd", DataFormat = DataFormat.TwosComplement)]
		public int attackAdd
		{
			get { return _attackAdd; }
			set { _attackAdd = value; }
		}
		private int _defenseAdd = (int)0;
		[ProtoMember(5, IsRequired = true, Name=@"defenseAdd", DataFormat = DataFormat.TwosComplement)]
		public int defenseAdd
		{
			get { return _defenseAdd; }
			set { _defenseAdd = value; }
		}
		private int _hpAdd = (int)0;
		[ProtoMember(6, IsRequired = true, Name=@"hpAdd", DataFormat = DataFormat.TwosComplement)]
		public int hpAdd
		{
			get { return _hpAdd; }
			set { _hpAdd = value; }
		}
		private int _damageUpRate = (int)0;
		[ProtoMember(7, IsRequired = true, Name=@"damageUpRate", DataFormat = DataFormat.TwosComplement)]
		public int damageUpRate
		{
			get { return _damageUpRate; }
			set { _damageUpRate = value; }
		}
		private int _hitAdd = (int)0;
		[ProtoMember(8, IsRequired = true, Name=@"hitAdd", DataFormat = DataFormat.TwosComplement)]
		public int hitAdd
		{
			get { return _hitAdd; }
			set { _hitAdd = value; }
		}
		private int _agiAdd = (int)0;
		[ProtoMember(9, IsRequired = true, Name=@"agiAdd", DataFormat = DataFormat.TwosComplement)]
		public int agiAdd
		{
			get { return _agiAdd; }
			set { _agiAdd = value; }
		}
		private int _spAdd = (int)0;
		[ProtoMember(10, IsRequired = true, Name=@"spAdd", DataFormat = DataFormat.TwosComplement)]
		public int spAdd
		{
			get { return _spAdd; }
			set { _spAdd = value; }
		}
		/// <summary>
		/// With no initializer, a new row holds the ElementType member whose underlying number is
		/// zero until a read assigns it; the enum is written as a varint of that underlying number.
		/// </summary>
		private ElementType _elementType;
		[ProtoMember(11, IsRequired = true, Name=@"elementType", DataFormat = DataFormat.TwosComplement)]
		public ElementType elementType
		{
			get { return _elementType; }
			set { _elementType = value; }
		}
		private int _elementValue = (int)0;
		[ProtoMember(12, IsRequired = true, Name=@"elementValue", DataFormat = DataFormat.TwosComplement)]
		public int elementValue
		{
			get { return _elementValue; }
			set { _elementValue = value; }
		}
		private ElementType _elementBlockType;
		[ProtoMember(13, IsRequired = true, Name=@"elementBlockType", DataFormat = DataFormat.TwosComplement)]
		public ElementType elementBlockType
		{
			get { return _elementBlockType; }
			set { _elementBlockType = value; }
		}
		private int _elementBlockValue = (int)0;
		[ProtoMember(14, IsRequired = true, Name=@"elementBlockValue", DataFormat = DataFormat.TwosComplement)]
		public int elementBlockValue
		{
			get { return _elementBlockValue; }
			set { _elementBlockValue = value; }
		}
		private int _ciriticalRate = (int)0;
		/// <summary>
		/// protobuf-net uses the Name string, not the property name, for this member, so renaming
		/// the C# property leaves the contract and stored data untouched.
		/// </summary>
		[ProtoMember(15, IsRequired = true, Name=@"ciriticalRate", DataFormat = DataFormat.TwosComplement)]
		public int ciriticalRate
		{
			get { return _ciriticalRate; }
			set { _ciriticalRate = value; }
		}
		private int _reduceDamageUpRate = (int)0;
		/// <summary>
		/// Tag 16 is the first tag here above 15, so its key no longer fits in one byte: (16
		/// &lt;&lt; 3) | 0 = 128, written as the varint 0x80 0x01.
		/// </summary>
		[ProtoMember(16, IsRequired = true, Name=@"reduceDamageUpRate", DataFormat = DataFormat.TwosComplement)]
		public int reduceDamageUpRate
		{
			get { return _reduceDamageUpRate; }
			set { _reduceDamageUpRate = value; }
		}
        /// <summary>
        /// Overrides the base getEntry by returning the same backing field as entry, so a caller
        /// holding the row through its base type sees the tag-1 value, and any later assignment to
        /// entry changes what this returns.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
	}
	
	/// <summary>
	/// Uses the same tags 1 to 3 for entry, equipmentEntry and refineLv as EquipRefine, but the two
	/// contracts are independent and nothing here ties a cost row to a refine row.
	/// </summary>
	[ProtoContract(Name=@"EquipRefineCost")]
	[System.Serializable]
	public class EquipRefineCost : IExtensible
	{
		public EquipRefineCost() {}
		
		private int _entry = (int)0;
		[ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set { _entry = value; }
		}
		private int _equipmentEntry = (int)0;
		[ProtoMember(2, IsRequired = true, Name=@"equipmentEntry", DataFormat = DataFormat.TwosComplement)]
		public int equipmentEntry
		{
			get { return _equipmentEntry; }
			set { _equipmentEntry = value; }
		}
		private int _refineLv = (int)0;
		[ProtoMember(3, IsRequired = true, Name=@"refineLv", DataFormat = DataFormat.TwosComplement)]
		public int refineLv
		{
			get { return _refineLv; }
			set { _refineLv = value; }
		}
		private int _item1Entry = (int)0;
		[ProtoMember(4, IsRequired = true, Name=@"item1Entry", DataFormat = DataFormat.TwosComplement)]
		public int item1Entry
		{
			get { return _item1Entry; }
			set { _item1Entry = value; }
		}
		private int _item1Num = (int)0;
		[ProtoMember(5, IsRequired = true, Name=@"item1Num", DataFormat = DataFormat.TwosComplement)]
		public int item1Num
		{
			get { return _item1Num; }
			set { _item1Num = value; }
		}
		private int _item2Entry = (int)0;
		[ProtoMember(6, IsRequired = true, Name=@"item2Entry", DataFormat = DataFormat.TwosComplement)]
		public int item2Entry
		{
			get { return _item2Entry; }
			set { _item2Entry = value; }
		}
		private int _item2Num = (int)0;
		[ProtoMember(7, IsRequired = true, Name=@"item2Num", DataFormat = DataFormat.TwosComplement)]
		public int item2Num
		{
			get { return _item2Num; }
			set { _item2Num = value; }
		}
		private int _costMoney = (int)0;
		[ProtoMember(8, IsRequired = true, Name=@"costMoney", DataFormat = DataFormat.TwosComplement)]
		public int costMoney
		{
			get { return _costMoney; }
			set { _costMoney = value; }
		}
		private int _costEquipmentEntry = (int)0;
		[ProtoMember(9, IsRequired = true, Name=@"costEquipmentEntry", DataFormat = DataFormat.TwosComplement)]
		public int costEquipmentEntry
		{
			get { return _costEquipmentEntry; }
			set { _costEquipmentEntry = value; }
		}
		private int _minLv = (int)0;
		/// <summary>
		/// Tags must stay unique and unchanged within this contract; giving tag 10 to another
		/// member would make data written earlier fill that member instead.
		/// </summary>
		[ProtoMember(10, IsRequired = true, Name=@"minLv", DataFormat = DataFormat.TwosComplement)]
		public int minLv
		{
			get { return _minLv; }
			set { _minLv = value; }
		}
        public override int getEntry()
        {
            return _entry;
        }
	}
	
}
