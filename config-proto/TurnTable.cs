/*
 * Holds one row of the TurnTable table as a protobuf-net contract of thirteen int members, each
 * behind a property over a private field. The class only stores the values: weight, drop_weight
 * and the reward columns are neither checked nor combined here. getEntry returns entry for code
 * that works through the base type.
 */
using System;
using ProtoBuf;


namespace Cfg
{
	[global::ProtoBuf.ProtoContractAttribute(Name=@"TurnTable")]
	[global::System.Serializable]
	public class TurnTable : IExtensible
	{
	    private int _entry;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
            get { return _entry; }
			set { _entry = value; }
		}
	    private int _weight;
		/// <summary>
		/// weight and drop_weight are separate ints at fields 2 and 3. Nothing here sums or
		/// normalizes them across rows, and a zero or negative value is accepted as is.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int weight
		{
            get { return _weight; }
			set { _weight = value; }
		}
	    private int _drop_weight;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"drop_weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int drop_weight
		{
            get { return _drop_weight; }
			set { _drop_weight = value; }
		}
	    private int _rarity;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rarity
		{
            get { return _rarity; }
			set { _rarity = value; }
		}
	    private int _money;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int money
		{
            get { return _money; }
			set { _money = value; }
		}
	    private int _stone;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stone
		{
            get { return _stone; }
			set { _stone = value; }
		}
	    private int _itemEntry;
		/// <summary>
		/// itemEntry and itemNum are stored as two independent fields, and the class does not
		/// require itemNum to be positive when itemEntry is set.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"itemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemEntry
		{
            get { return _itemEntry; }
			set { _itemEntry = value; }
		}
	    private int _itemNum;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemNum
		{
            get { return _itemNum; }
			set { _itemNum = value; }
		}
	    private int _CardEntry;
		/// <summary>
		/// CardEntry, WeaponEntry and EquipMentEntry keep their capitalized spelling in both the
		/// property and the Name attribute, so generated schemas use the same casing.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"CardEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CardEntry
		{
            get { return _CardEntry; }
			set { _CardEntry = value; }
		}
	    private int _WeaponEntry;
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"WeaponEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WeaponEntry
		{
            get { return _WeaponEntry; }
			set { _WeaponEntry = value; }
		}
	    private int _EquipMentEntry;
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"EquipMentEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EquipMentEntry
		{
            get { return _EquipMentEntry; }
			set { _EquipMentEntry = value; }
		}
	    private int _day_count;
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name=@"day_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int day_count
		{
            get { return _day_count; }
			set { _day_count = value; }
		}
	    private int _prize;
		/// <summary>
		/// prize at field 13 still fits a one-byte key, (13 &lt;&lt; 3) | 0 = 104. Any member added
		/// past field 15 would need a two-byte key.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = true, Name=@"prize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prize
		{
            get { return _prize; }
			set { _prize = value; }
		}


        /// <summary>
        /// Returns the backing field for entry.
        /// </summary>
        public override int getEntry()
       {
            return _entry;
        }
	}
}
