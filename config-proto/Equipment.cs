/*
 * Declares the Equipment protobuf-net contract, the widest row here with 23 tags. It holds names,
 * descriptions and icon as strings with zh_tw and zh_en variants, an EquipmentType, integer stats
 * and step values, four refactor strings, a canAutoEquip flag and three myth item values. Every
 * member wraps a private field, is required on the wire and is filled by protobuf-net through the
 * parameterless constructor and setters. getEntry returns the tag-1 entry value, and no member
 * parses or checks another.
 */
using System;
using ProtoBuf;

namespace Cfg
{
	[ProtoContract(Name=@"Equipment")]
	[System.Serializable]
	public class Equipment : IExtensible
	{
		public Equipment() {}
		
		private int _entry = (int)0;
		[ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set { _entry = value; }
		}
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _zh_tw_name;
		/// <summary>
		/// Each localized string has its own tag, so a row carries all three name variants at once,
		/// and a variant absent from the data stays null rather than falling back to name.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"zh_tw_name", DataFormat = DataFormat.Default)]
		public string zh_tw_name
		{
			get { return _zh_tw_name; }
			set { _zh_tw_name = value; }
		}
		private string _zh_en_name;
		[ProtoMember(4, IsRequired = true, Name=@"zh_en_name", DataFormat = DataFormat.Default)]
		public string zh_en_name
		{
			get { return _zh_en_name; }
			set { _zh_en_name = value; }
		}
		private string _icon;
		[ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _description;
		[ProtoMember(6, IsRequired = true, Name=@"description", DataFormat = DataFormat.Default)]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		private string _zh_tw_description;
		[ProtoMember(7, IsRequired = true, Name=@"zh_tw_description", DataFormat = DataFormat.Default)]
		public string zh_tw_description
		{
			get { return _zh_tw_description; }
			set { _zh_tw_description = value; }
		}
		private string _zh_en_description;
		[ProtoMember(8, IsRequired = true, Name=@"zh_en_description", DataFormat = DataFormat.Default)]
		public string zh_en_description
		{
			get { return _zh_en_description; }
			set { _zh_en_description = value; }
		}
		private EquipmentType _equipmentType;
		[ProtoMember(9, IsRequired = true, Name=@"equipmentType", DataFormat = DataFormat.TwosComplement)]
		public EquipmentType equipmentType
		{
			get { return _equipmentType; }
			set { _equipmentType = value; }
		}
		private int _starLv = (int)0;
		[ProtoMember(10, IsRequired = true, Name=@"starLv", DataFormat = DataFormat.TwosComplement)]
		public int starLv
		{
			get { return _starLv; }
			set { _starLv = value; }
		}
		private int _quality = (int)0;
		[ProtoMember(11, IsRequired = true, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
		public int quality
		{
			get { return _quality; }
			set { _quality = value; }
		}
		private int _hpAdd = (int)0;
		[ProtoMember(12, IsRequired = true, Name=@"hpAdd", DataFormat = DataFormat.TwosComplement)]
		public int hpAdd
		{
			get { return _hpAdd; }
			set { _hpAdd = value; }
		}
		private int _attackAdd = (int)0;
		[ProtoMember(13, IsRequired = true, Name=@"attackAdd", DataFormat = DataFormat.TwosComplement)]
		public int attackAdd
		{
			get { return _attackAdd; }
			set { _attackAdd = value; }
		}
		private int _baseAttackStrengthenStep = (int)0;
		[ProtoMember(14, IsRequired = true, Name=@"baseAttackStrengthenStep", DataFormat = DataFormat.TwosComplement)]
		public int baseAttackStrengthenStep
		{
			get { return _baseAttackStrengthenStep; }
			set { _baseAttackStrengthenStep = value; }
		}
		private int _baseHpStrengthenStep = (int)0;
		[ProtoMember(15, IsRequired = true, Name=@"baseHpStrengthenStep", DataFormat = DataFormat.TwosComplement)]
		public int baseHpStrengthenStep
		{
			get { return _baseHpStrengthenStep; }
			set { _baseHpStrengthenStep = value; }
		}
		private string _refactorWeights;
		/// <summary>
		/// Kept as a raw string; nothing in this type splits or parses it, so its format is not
		/// checked here.
		/// </summary>
		[ProtoMember(16, IsRequired = true, Name=@"refactorWeights", DataFormat = DataFormat.Default)]
		public string refactorWeights
		{
			get { return _refactorWeights; }
			set { _refactorWeights = value; }
		}
		private string _refactorRanges;
		[ProtoMember(17, IsRequired = true, Name=@"refactorRanges", DataFormat = DataFormat.Default)]
		public string refactorRanges
		{
			get { return _refactorRanges; }
			set { _refactorRanges = value; }
		}
		private string _refactorMax;
		/// <summary>
		/// refactorRanges, refactorMax and refactorColors are likewise unparsed strings in tags 17
		/// to 19, and their contents are not compared against refactorWeights.
		/// </summary>
		[ProtoMember(18, IsRequired = true, Name=@"refactorMax", DataFormat = DataFormat.Default)]
		public string refactorMax
		{
			get { return _refactorMax; }
			set { _refactorMax = value; }
		}
		private string _refactorColors;
		[ProtoMember(19, IsRequired = true, Name=@"refactorColors", DataFormat = DataFormat.Default)]
		public string refactorColors
		{
			get { return _refactorColors; }
			set { _refactorColors = value; }
		}
		private bool _canAutoEquip = default(bool);
		/// <summary>
		/// A bool with DataFormat.Default is written as a varint 0 or 1 under key (20 &lt;&lt; 3) |
		/// 0 = 160, encoded as 0xA0 0x01, so false still takes three bytes because IsRequired
		/// forces it out.
		/// </summary>
		[ProtoMember(20, IsRequired = true, Name=@"canAutoEquip", DataFormat = DataFormat.Default)]
		public bool canAutoEquip
		{
			get { return _canAutoEquip; }
			set { _canAutoEquip = value; }
		}
		private int _mythItemEntry = (int)0;
		[ProtoMember(21, IsRequired = true, Name=@"mythItemEntry", DataFormat = DataFormat.TwosComplement)]
		public int mythItemEntry
		{
			get { return _mythItemEntry; }
			set { _mythItemEntry = value; }
		}
		private int _mythItemNum = (int)0;
		[ProtoMember(22, IsRequired = true, Name=@"mythItemNum", DataFormat = DataFormat.TwosComplement)]
		public int mythItemNum
		{
			get { return _mythItemNum; }
			set { _mythItemNum = value; }
		}
		private int _mythDropRate = (int)0;
		/// <summary>
		/// No range or scale is enforced here; a negative value is accepted and would encode as a
		/// ten-byte varint.
		/// </summary>
		[ProtoMember(23, IsRequired = true, Name=@"mythDropRate", DataFormat = DataFormat.TwosComplement)]
		public int mythDropRate
		{
			get { return _mythDropRate; }
			set { _mythDropRate = value; }
		}
        /// <summary>
        /// Returns the backing field of entry, so a lookup through the base getEntry sees the same
        /// tag-1 value as the entry property.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
	}
	
}
