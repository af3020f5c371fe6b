/*
 * Declares the protobuf-net message contracts for six configuration tables: weapons, per-level
 * weapon upgrades, weapon myth stages, WenZhang entries, localized words and world bosses. Each
 * class keeps its data in private fields behind plain get/set properties, and each property
 * carries a ProtoMember attribute giving its wire field number and encoding. protobuf-net reads
 * and writes the properties by those numbers, so the numbers, not the property names, are what
 * must stay stable for stored data to load. Each class also overrides getEntry to return its
 * field-1 key. Links between rows are plain integer ids that nothing in this code resolves or
 * validates.
 */
using System;
using ProtoBuf;

namespace Cfg
{
	/// <summary>
	/// Weapon is the widest contract here, with fields 1 to 44 used without gaps; a new column
	/// needs a number above 44, and reusing a number would make old data load into the wrong
	/// property.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Weapon")]
	public class Weapon : Cfg.IExtensible
	{
		/// <summary>
		/// Backing store for field 1; both the entry property and getEntry read it, so a value set
		/// through either path is seen by the other.
		/// </summary>
		private int _entry;
		private string _name;
		/// <summary>
		/// The localized name and description variants are separate required strings with no
		/// fallback logic; a row whose variant was never set keeps null, because no field here has
		/// an initializer.
		/// </summary>
		private string _zh_tw_name;
		private string _zh_en_name;
		private int _originalId;
		private int _evolLv;
		private int _starLv;
		/// <summary>
		/// Stored as a 32-bit float, and the scale property below writes it as a fixed 4-byte
		/// value.
		/// </summary>
		private float _scale;
		private string _modelId;
		private string _icon;
		private string _description;
		private string _zh_tw_description;
		private string _zh_en_description;
		private int _maxLv;
		/// <summary>
		/// The enum fields start at the enum value 0 on a new instance, whether or not the enum
		/// declares a member with that value.
		/// </summary>
		private Cfg.WeaponType _weaponType;
		private Cfg.WeaponAttribute _attributeType;
		private int _AtkVal;
		private int _DefVal;
		private int _HitVal;
		private int _AgiVal;
		private Cfg.Status _status;
		/// <summary>
		/// The status group (status, gain, time, value) is four independent fields; nothing here
		/// enforces that they are set together.
		/// </summary>
		private int _statusGain;
		private float _statusTime;
		private int _statusValue;
		private Cfg.ElementType _elementType;
		private int _elementValue;
		private int _sellMoney;
		private int _mythTemplateId;
		private int _evolPrevEntry;
		private int _evolEntry;
		private int _evolLevel;
		private int _evolCostMoney;
		/// <summary>
		/// Five cost slots are flattened into entry/count pairs numbered 33 to 42 in order
		/// (item1Entry 33, item1Num 34, up to item5Num 42); adding a slot means new numbers after
		/// 44, because 43 and 44 are already taken.
		/// </summary>
		private int _item1Entry;
		private int _item1Num;
		private int _item2Entry;
		private int _item2Num;
		private int _item3Entry;
		private int _item3Num;
		private int _item4Entry;
		private int _item4Num;
		private int _item5Entry;
		private int _item5Num;
		private int _costWeaponEntry;
		/// <summary>
		/// A bool with no initializer, so it is false until set or deserialized.
		/// </summary>
		private bool _glow;
		
		/// <summary>
		/// Field 1 is the row key. TwosComplement writes the int as a plain varint, so 5 takes one
		/// byte but any negative value takes ten. With IsRequired set, protobuf-net writes the
		/// field even when it holds 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set { _entry = value; }
		}
		/// <summary>
		/// DataFormat.Default for a string means a length-prefixed UTF-8 value; the Name text is
		/// used for schema naming and is not stored on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"zh_tw_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_tw_name
		{
			get { return _zh_tw_name; }
			set { _zh_tw_name = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"zh_en_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_en_name
		{
			get { return _zh_en_name; }
			set { _zh_en_name = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"originalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int originalId
		{
			get { return _originalId; }
			set { _originalId = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"evolLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int evolLv
		{
			get { return _evolLv; }
			set { _evolLv = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"starLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int starLv
		{
			get { return _starLv; }
			set { _starLv = value; }
		}
		/// <summary>
		/// FixedSize puts the float on the wire as fixed32, four bytes whatever the value; changing
		/// this DataFormat would change how stored bytes are read for field 8.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float scale
		{
			get { return _scale; }
			set { _scale = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"modelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string modelId
		{
			get { return _modelId; }
			set { _modelId = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"zh_tw_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_tw_description
		{
			get { return _zh_tw_description; }
			set { _zh_tw_description = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"zh_en_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_en_description
		{
			get { return _zh_en_description; }
			set { _zh_en_description = value; }
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"maxLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxLv
		{
			get { return _maxLv; }
			set { _maxLv = value; }
		}
		/// <summary>
		/// Enum members are written as their underlying integer as a varint, so reordering or
		/// renumbering the members of Cfg.WeaponType shifts the meaning of stored values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"weaponType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Cfg.WeaponType weaponType
		{
			get { return _weaponType; }
			set { _weaponType = value; }
		}
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"attributeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Cfg.WeaponAttribute attributeType
		{
			get { return _attributeType; }
			set { _attributeType = value; }
		}
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"AtkVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AtkVal
		{
			get { return _AtkVal; }
			set { _AtkVal = value; }
		}
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"DefVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DefVal
		{
			get { return _DefVal; }
			set { _DefVal = value; }
		}
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"HitVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HitVal
		{
			get { return _HitVal; }
			set { _HitVal = value; }
		}
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"AgiVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AgiVal
		{
			get { return _AgiVal; }
			set { _AgiVal = value; }
		}
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Cfg.Status status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// statusGain and statusValue are plain varint ints next to the fixed-size float statusTime
		/// (field 23); the three are unrelated on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"statusGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int statusGain
		{
			get { return _statusGain; }
			set { _statusGain = value; }
		}
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"statusTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float statusTime
		{
			get { return _statusTime; }
			set { _statusTime = value; }
		}
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"statusValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int statusValue
		{
			get { return _statusValue; }
			set { _statusValue = value; }
		}
		[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"elementType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Cfg.ElementType elementType
		{
			get { return _elementType; }
			set { _elementType = value; }
		}
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"elementValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int elementValue
		{
			get { return _elementValue; }
			set { _elementValue = value; }
		}
		[global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"sellMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sellMoney
		{
			get { return _sellMoney; }
			set { _sellMoney = value; }
		}
		[global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"mythTemplateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mythTemplateId
		{
			get { return _mythTemplateId; }
			set { _mythTemplateId = value; }
		}
		/// <summary>
		/// evolPrevEntry and evolEntry are ids of other rows stored as ints; nothing here checks
		/// that they point to an existing row or that the chain has no cycle.
		/// </summary>
		[global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"evolPrevEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int evolPrevEntry
		{
			get { return _evolPrevEntry; }
			set { _evolPrevEntry = value; }
		}
		[global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"evolEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int evolEntry
		{
			get { return _evolEntry; }
			set { _evolEntry = value; }
		}
		[global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"evolLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int evolLevel
		{
			get { return _evolLevel; }
			set { _evolLevel = value; }
		}
		/// <summary>
		/// evolCostMoney is a varint int with no range check; a negative value round-trips
		/// unchanged, as ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"evolCostMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int evolCostMoney
		{
			get { return _evolCostMoney; }
			set { _evolCostMoney = value; }
		}
		[global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"item1Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item1Entry
		{
			get { return _item1Entry; }
			set { _item1Entry = value; }
		}
		[global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"item1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item1Num
		{
			get { return _item1Num; }
			set { _item1Num = value; }
		}
		[global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"item2Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item2Entry
		{
			get { return _item2Entry; }
			set { _item2Entry = value; }
		}
		[global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"item2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item2Num
		{
			get { return _item2Num; }
			set { _item2Num = value; }
		}
		[global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"item3Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item3Entry
		{
			get { return _item3Entry; }
			set { _item3Entry = value; }
		}
		[global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"item3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item3Num
		{
			get { return _item3Num; }
			set { _item3Num = value; }
		}
		[global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"item4Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item4Entry
		{
			get { return _item4Entry; }
			set { _item4Entry = value; }
		}
		[global::ProtoBuf.ProtoMember(40, IsRequired = true, Name=@"item4Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item4Num
		{
			get { return _item4Num; }
			set { _item4Num = value; }
		}
		[global::ProtoBuf.ProtoMember(41, IsRequired = true, Name=@"item5Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item5Entry
		{
			get { return _item5Entry; }
			set { _item5Entry = value; }
		}
		[global::ProtoBuf.ProtoMember(42, IsRequired = true, Name=@"item5Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item5Num
		{
			get { return _item5Num; }
			set { _item5Num = value; }
		}
		/// <summary>
		/// Field 43 holds another row id as a plain int, like the evolution links.
		/// </summary>
		[global::ProtoBuf.ProtoMember(43, IsRequired = true, Name=@"costWeaponEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int costWeaponEntry
		{
			get { return _costWeaponEntry; }
			set { _costWeaponEntry = value; }
		}
		/// <summary>
		/// A bool is written as a varint 0 or 1 under field 44; IsRequired makes it appear even
		/// when false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(44, IsRequired = true, Name=@"glow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool glow
		{
			get { return _glow; }
			set { _glow = value; }
		}
		
		/// <summary>
		/// Returns the same backing field that the entry property exposes, so code that keys rows
		/// through the overridden getEntry sees the deserialized field-1 value. The override
		/// keyword means the base type Cfg.IExtensible declares getEntry as virtual or abstract.
		/// </summary>
		public override int getEntry ()
		{
			return _entry;
		}
    }
	
	/// <summary>
	/// WeaponLevel is one row per upgrade step; its field numbers 1 to 14 are independent of
	/// Weapon's, since protobuf field numbers are scoped per message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeaponLevel")]
	public class WeaponLevel : Cfg.IExtensible
	{
		/// <summary>
		/// Row key for this table, returned by getEntry.
		/// </summary>
		private int _entry;
		/// <summary>
		/// An integer id that lives alongside level; nothing in this class enforces uniqueness of
		/// the weaponEntry/level pair.
		/// </summary>
		private int _weaponEntry;
		/// <summary>
		/// needExp and the add* fields are plain ints; how they accumulate across levels is left to
		/// the code that reads them.
		/// </summary>
		private int _needExp;
		private int _level;
		private int _addElementValue;
		private int _addAtk;
		private int _addDef;
		private int _addHit;
		private int _addAgi;
		private int _statusGain;
		private int _statusValue;
		/// <summary>
		/// Unlike Weapon, a level row has a single item cost slot (itemEntry and itemNum) plus
		/// costMoney.
		/// </summary>
		private int _itemEntry;
		private int _itemNum;
		private int _costMoney;
		
		/// <summary>
		/// Same key encoding as Weapon.entry: varint, and written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set { _entry = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"weaponEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int weaponEntry
		{
			get { return _weaponEntry; }
			set { _weaponEntry = value; }
		}
		/// <summary>
		/// A varint int with no range check; any int value round-trips unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"needExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int needExp
		{
			get { return _needExp; }
			set { _needExp = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"addElementValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addElementValue
		{
			get { return _addElementValue; }
			set { _addElementValue = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"addAtk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addAtk
		{
			get { return _addAtk; }
			set { _addAtk = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"addDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addDef
		{
			get { return _addDef; }
			set { _addDef = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"addHit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addHit
		{
			get { return _addHit; }
			set { _addHit = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"addAgi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addAgi
		{
			get { return _addAgi; }
			set { _addAgi = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"statusGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int statusGain
		{
			get { return _statusGain; }
			set { _statusGain = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"statusValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int statusValue
		{
			get { return _statusValue; }
			set { _statusValue = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"itemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemEntry
		{
			get { return _itemEntry; }
			set { _itemEntry = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemNum
		{
			get { return _itemNum; }
			set { _itemNum = value; }
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"costMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int costMoney
		{
			get { return _costMoney; }
			set { _costMoney = value; }
		}
		
		/// <summary>
		/// Returns the field-1 key, matching the entry property.
		/// </summary>
		public override int getEntry ()
		{
			return _entry;
		}
    }
	
	/// <summary>
	/// WeaponMyth holds one stage of a myth template. Field 2 carries an id with the same name as
	/// Weapon.mythTemplateId, and level orders stages within it; only the name ties the two
	/// together in this code.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeaponMyth")]
	public class WeaponMyth : Cfg.IExtensible
	{
		private int _entry;
		private int _mythTemplateId;
		private int _level;
		/// <summary>
		/// effect is a bare int rather than an enum, so any integer value is kept as is.
		/// </summary>
		private int _effect;
		/// <summary>
		/// requiredLevel is stored as a plain int; no comparison against a weapon's level happens
		/// here.
		/// </summary>
		private int _requiredLevel;
		private int _AtkVal;
		private int _DefVal;
		private int _HitVal;
		private int _AgiVal;
		private int _itemEntry;
		private int _itemNum;
		private int _costMoney;
		/// <summary>
		/// Three fixed quest slots flattened into fields 13 to 15; a fourth would need field 16 or
		/// higher.
		/// </summary>
		private int _quest1Entry;
		private int _quest2Entry;
		private int _quest3Entry;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set { _entry = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mythTemplateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mythTemplateId
		{
			get { return _mythTemplateId; }
			set { _mythTemplateId = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// Encoded as a varint like the other ints; an effect id above 127 takes two or more bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int effect
		{
			get { return _effect; }
			set { _effect = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"requiredLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int requiredLevel
		{
			get { return _requiredLevel; }
			set { _requiredLevel = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"AtkVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AtkVal
		{
			get { return _AtkVal; }
			set { _AtkVal = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"DefVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DefVal
		{
			get { return _DefVal; }
			set { _DefVal = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"HitVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HitVal
		{
			get { return _HitVal; }
			set { _HitVal = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"AgiVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AgiVal
		{
			get { return _AgiVal; }
			set { _AgiVal = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"itemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemEntry
		{
			get { return _itemEntry; }
			set { _itemEntry = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemNum
		{
			get { return _itemNum; }
			set { _itemNum = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"costMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int costMoney
		{
			get { return _costMoney; }
			set { _costMoney = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"quest1Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int quest1Entry
		{
			get { return _quest1Entry; }
			set { _quest1Entry = value; }
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"quest2Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int quest2Entry
		{
			get { return _quest2Entry; }
			set { _quest2Entry = value; }
		}
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"quest3Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int quest3Entry
		{
			get { return _quest3Entry; }
			set { _quest3Entry = value; }
		}
		
		/// <summary>
		/// Returns the field-1 key, matching the entry property.
		/// </summary>
		public override int getEntry ()
		{
			return _entry;
		}
    }
	
	/// <summary>
	/// WenZhang uses the same pattern of three parallel strings for name and description as Weapon,
	/// followed by integer requirements and references.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WenZhang")]
	public class WenZhang : Cfg.IExtensible
	{
		private int _entry;
		private string _name;
		private string _zh_tw_name;
		private string _zh_en_name;
		private string _description;
		private string _zh_tw_description;
		private string _zh_en_description;
		/// <summary>
		/// The four ints after the strings are stored independently; nothing here ties difficulty
		/// to playerLevel.
		/// </summary>
		private int _difficulty;
		private int _playerLevel;
		private int _questEntry;
		private int _dropTemplate;
		private int _recommendBattlePoint;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set { _entry = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"zh_tw_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_tw_name
		{
			get { return _zh_tw_name; }
			set { _zh_tw_name = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"zh_en_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_en_name
		{
			get { return _zh_en_name; }
			set { _zh_en_name = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"zh_tw_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_tw_description
		{
			get { return _zh_tw_description; }
			set { _zh_tw_description = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"zh_en_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_en_description
		{
			get { return _zh_en_description; }
			set { _zh_en_description = value; }
		}
		/// <summary>
		/// difficulty, playerLevel and recommendBattlePoint are all varint ints and carry no range
		/// check here; any int value round-trips unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int difficulty
		{
			get { return _difficulty; }
			set { _difficulty = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerLevel
		{
			get { return _playerLevel; }
			set { _playerLevel = value; }
		}
		/// <summary>
		/// questEntry and dropTemplate are ids into other tables, kept as plain ints.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"questEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int questEntry
		{
			get { return _questEntry; }
			set { _questEntry = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dropTemplate
		{
			get { return _dropTemplate; }
			set { _dropTemplate = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"recommendBattlePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recommendBattlePoint
		{
			get { return _recommendBattlePoint; }
			set { _recommendBattlePoint = value; }
		}

		/// <summary>
		/// Returns the field-1 key, matching the entry property.
		/// </summary>
		public override int getEntry ()
		{
			return _entry;
		}
    }

	/// <summary>
	/// Word maps one integer key to a set of per-language strings, one required field each; no
	/// lookup or fallback between languages happens in this class.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Word")]
	public class Word : Cfg.IExtensible
	{
		/// <summary>
		/// Row key; getEntry returns it.
		/// </summary>
		private int _entry;
		/// <summary>
		/// Each language string starts as null and stays null unless it is set or read from data.
		/// </summary>
		private string _CN;
		private string _zh_tw_CN;
		private string _zh_en_CN;
		private string _EN;
		private string _JP;
		private string _Other;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set { _entry = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CN", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CN
		{
			get { return _CN; }
			set { _CN = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"zh_tw_CN", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_tw_CN
		{
			get { return _zh_tw_CN; }
			set { _zh_tw_CN = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"zh_en_CN", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_en_CN
		{
			get { return _zh_en_CN; }
			set { _zh_en_CN = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"EN", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string EN
		{
			get { return _EN; }
			set { _EN = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"JP", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string JP
		{
			get { return _JP; }
			set { _JP = value; }
		}
		/// <summary>
		/// Field 7 holds the last language column; another language would take field 8 or higher.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Other", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Other
		{
			get { return _Other; }
			set { _Other = value; }
		}
		
		/// <summary>
		/// Returns the field-1 key, matching the entry property.
		/// </summary>
		public override int getEntry ()
		{
			return _entry;
		}
    }

	/// <summary>
	/// WorldBoss keeps its combat stats in lowercase fields (hp, atk, def, hit, agi), unlike the
	/// AtkVal-style names used by Weapon; its field numbers run from 1 to 10.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBoss")]
	public class WorldBoss : Cfg.IExtensible
	{
		private int _entry;
		/// <summary>
		/// questEntry and monsterEntry are row ids of other tables, stored as plain ints with no
		/// check that they exist.
		/// </summary>
		private int _questEntry;
		private int _monsterEntry;
		/// <summary>
		/// dropMoney and dropTemplate are separate fields, so a row can set either or both.
		/// </summary>
		private int _dropMoney;
		private int _dropTemplate;
		/// <summary>
		/// The stats are 32-bit ints, so hp values above 2,147,483,647 cannot be stored; each one
		/// is written as a varint.
		/// </summary>
		private int _hp;
		private int _atk;
		private int _def;
		private int _hit;
		private int _agi;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set { _entry = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"questEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int questEntry
		{
			get { return _questEntry; }
			set { _questEntry = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"monsterEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int monsterEntry
		{
			get { return _monsterEntry; }
			set { _monsterEntry = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"dropMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dropMoney
		{
			get { return _dropMoney; }
			set { _dropMoney = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dropTemplate
		{
			get { return _dropTemplate; }
			set { _dropTemplate = value; }
		}
		/// <summary>
		/// hp uses the same varint encoding, so a value of 1,000,000 takes three bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int atk
		{
			get { return _atk; }
			set { _atk = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int def
		{
			get { return _def; }
			set { _def = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hit
		{
			get { return _hit; }
			set { _hit = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"agi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int agi
		{
			get { return _agi; }
			set { _agi = value; }
		}

		/// <summary>
		/// Returns the field-1 key, matching the entry property, as each class in this namespace
		/// does.
		/// </summary>
		public override int getEntry ()
		{
			return _entry;
		}
    }
}
