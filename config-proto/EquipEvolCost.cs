/*
 * Declares the EquipEvolCost protobuf-net contract, a property bag keyed by EquipmentType and
 * evolLv that holds two item entry and count pairs, costMoney and needLevel, each wrapping a
 * private field under a fixed tag. protobuf-net fills it through the parameterless constructor and
 * property setters, and getEntry returns the tag-1 entry value.
 */
using System;
using ProtoBuf;

namespace Cfg
{
	[ProtoContract(Name=@"EquipEvolCost")]
	[System.Serializable]
	public class EquipEvolCost : IExtensible
	{
		public EquipEvolCost() {}
		
		private int _entry = (int)0;
		[ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set { _entry = value; }
		}
		private EquipmentType _equipmentType;
		/// <summary>
		/// Tags 2 and 3 match EquipEvolStageCost, but this contract has no stageLevel: its tag 4 is
		/// item1Entry, so rows of the two contracts cannot be read as each other.
		/// </summary>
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
		private int _needLevel = (int)0;
		/// <summary>
		/// Tag 9 closes the contract; a new member needs an unused tag such as 10, so that data
		/// written before it existed still decodes and simply leaves the new member at its
		/// initializer.
		/// </summary>
		[ProtoMember(9, IsRequired = true, Name=@"needLevel", DataFormat = DataFormat.TwosComplement)]
		public int needLevel
		{
			get { return _needLevel; }
			set { _needLevel = value; }
		}
        public override int getEntry()
        {
            return _entry;
        }
	}
	
}
