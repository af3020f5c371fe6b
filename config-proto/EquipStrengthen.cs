/*
 * Declares the EquipStrengthen protobuf-net contract, a row of int values keyed by equipmentEntry
 * and level with hpAdd, attackAdd and defenseAdd. Each property wraps a private field under a
 * fixed tag, and all members are required, so zeros are still written. getEntry returns the tag-1
 * entry value.
 */
using System;
using ProtoBuf;

namespace Cfg
{
	[ProtoContract(Name=@"EquipStrengthen")]
	[System.Serializable]
	public class EquipStrengthen : IExtensible
	{
		public EquipStrengthen() {}
		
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
		private int _level = (int)0;
		[ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _hpAdd = (int)0;
		[ProtoMember(4, IsRequired = true, Name=@"hpAdd", DataFormat = DataFormat.TwosComplement)]
		public int hpAdd
		{
			get { return _hpAdd; }
			set { _hpAdd = value; }
		}
		private int _attackAdd = (int)0;
		/// <summary>
		/// attackAdd is tag 5 here but tag 4 in EquipRefine and tag 13 in Equipment; tag numbers
		/// are local to each contract, so matching members must be paired by property, not by tag.
		/// </summary>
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
        public override int getEntry()
        {
            return _entry;
        }
	}
	
}
