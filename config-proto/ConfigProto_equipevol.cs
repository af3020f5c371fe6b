/*
 * Declares two protobuf-net contracts that both carry evolLv and stageLevel. EquipEvolStage gives
 * integer additions for each equipmentEntry. EquipEvolStageCost gives values for each
 * EquipmentType, including needExp, two floats, and item and money amounts. Both are passive
 * holders whose properties wrap private fields and are filled by protobuf-net from their tag
 * numbers, with getEntry returning the tag-1 entry value. The two types share no state and call
 * nothing.
 */
using System;
using ProtoBuf;

namespace Cfg
{
	/// <summary>
	/// Uses an int equipmentEntry in tag 2 where EquipEvolStageCost uses an EquipmentType enum, so
	/// the two contracts are indexed by different columns even though both carry evolLv and
	/// stageLevel.
	/// </summary>
	[ProtoContract(Name=@"EquipEvolStage")]
	[System.Serializable]
	public class EquipEvolStage : IExtensible
	{
		public EquipEvolStage() {}
		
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
		private int _evolLv = (int)0;
		[ProtoMember(3, IsRequired = true, Name=@"evolLv", DataFormat = DataFormat.TwosComplement)]
		public int evolLv
		{
			get { return _evolLv; }
			set { _evolLv = value; }
		}
		private int _stageLevel = (int)0;
		[ProtoMember(4, IsRequired = true, Name=@"stageLevel", DataFormat = DataFormat.TwosComplement)]
		public int stageLevel
		{
			get { return _stageLevel; }
			set { _stageLevel = value; }
		}
		private int _attackAdd = (int)0;
		[ProtoMember(5, IsRequired = true, Name=@"attackAdd", DataFormat = DataFormat.TwosComplement)]
		public int attackAdd
		{
			get { return _attackAdd; }
			set { _attackAdd = value; }
		}
		private int _defenseAdd = (int)0;
		[ProtoMember(6, IsRequired = true, Name=@"defenseAdd", DataFormat = DataFormat.TwosComplement)]
		public int defenseAdd
		{
			get { return _defenseAdd; }
			set { _defenseAdd = value; }
		}
		private int _hpAdd = (int)0;
		[ProtoMember(7, IsRequired = true, Name=@"hpAdd", DataFormat = DataFormat.TwosComplement)]
		public int hpAdd
		{
			get { return _hpAdd; }
			set { _hpAdd = value; }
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
        /// <summary>
        /// Reads the same field as entry, so it reflects any later assignment to that property.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
	}
	
	[ProtoContract(Name=@"EquipEvolStageCost")]
	[System.Serializable]
	public class EquipEvolStageCost : IExtensible
	{
		public EquipEvolStageCost() {}
		
		private int _entry = (int)0;
		[ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set { _entry = value; }
		}
		/// <summary>
		/// An enum field with no initializer starts at the member whose underlying value is zero;
		/// protobuf-net writes it as that underlying number, so renumbering EquipmentType members
		/// changes how stored rows decode.
		/// </summary>
		private EquipmentType _equipmentType;
		[ProtoMember(2, IsRequired = true, Name=@"equipmentType", DataFormat = DataFormat.TwosComplement)]
		public EquipmentType equipmentType
		{
			get { return _equipmentType; }
			set { _equipmentType = value; }
		}
		private int _evolLv = (int)0;
		[ProtoMember(3, IsRequired = true, Name=@"evolLv", DataFormat = DataFormat.TwosComplement)]
		public int evolLv
		{
			get { return _evolLv; }
			set { _evolLv = value; }
		}
		private int _stageLevel = (int)0;
		[ProtoMember(4, IsRequired = true, Name=@"stageLevel", DataFormat = DataFormat.TwosComplement)]
		public int stageLevel
		{
			get { return _stageLevel; }
			set { _stageLevel = value; }
		}
		private int _needExp = (int)0;
		[ProtoMember(5, IsRequired = true, Name=@"needExp", DataFormat = DataFormat.TwosComplement)]
		public int needExp
		{
			get { return _needExp; }
			set { _needExp = value; }
		}
		private float _critRate = (float)0;
		/// <summary>
		/// FixedSize stores the float as four little-endian IEEE 754 bytes after the key (6
		/// &lt;&lt; 3) | 5 = 0x35, so every value costs five bytes whatever its size, and NaN or
		/// infinity keep their bit patterns.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name=@"critRate", DataFormat = DataFormat.FixedSize)]
		public float critRate
		{
			get { return _critRate; }
			set { _critRate = value; }
		}
		private float _critStep = (float)0;
		/// <summary>
		/// Uses the same fixed 32-bit encoding as critRate under key (7 &lt;&lt; 3) | 5 = 0x3D; a
		/// float keeps about seven significant digits, so a value such as 0.1 is stored as the
		/// nearest float rather than exactly.
		/// </summary>
		[ProtoMember(7, IsRequired = true, Name=@"critStep", DataFormat = DataFormat.FixedSize)]
		public float critStep
		{
			get { return _critStep; }
			set { _critStep = value; }
		}
		private int _item1Entry = (int)0;
		[ProtoMember(8, IsRequired = true, Name=@"item1Entry", DataFormat = DataFormat.TwosComplement)]
		public int item1Entry
		{
			get { return _item1Entry; }
			set { _item1Entry = value; }
		}
		private int _item1Num = (int)0;
		[ProtoMember(9, IsRequired = true, Name=@"item1Num", DataFormat = DataFormat.TwosComplement)]
		public int item1Num
		{
			get { return _item1Num; }
			set { _item1Num = value; }
		}
		private int _item2Entry = (int)0;
		[ProtoMember(10, IsRequired = true, Name=@"item2Entry", DataFormat = DataFormat.TwosComplement)]
		public int item2Entry
		{
			get { return _item2Entry; }
			set { _item2Entry = value; }
		}
		private int _item2Num = (int)0;
		[ProtoMember(11, IsRequired = true, Name=@"item2Num", DataFormat = DataFormat.TwosComplement)]
		public int item2Num
		{
			get { return _item2Num; }
			set { _item2Num = value; }
		}
		private int _costMoney = (int)0;
		/// <summary>
		/// Like every member here, IsRequired forces this tag to be written even at zero, so a row
		/// always serializes all twelve tags.
		/// </summary>
		[ProtoMember(12, IsRequired = true, Name=@"costMoney", DataFormat = DataFormat.TwosComplement)]
		public int costMoney
		{
			get { return _costMoney; }
			set { _costMoney = value; }
		}
        public override int getEntry()
        {
            return _entry;
        }
	}
	
}
