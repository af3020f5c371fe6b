/*
 * Plain data records read and written with protobuf-net, one class per kind of configuration row
 * in the Cfg namespace. Each class keeps its values in private fields. Public properties read and
 * write those fields and carry a ProtoMember tag that fixes its place in the binary stream. Values
 * pass through unchanged, and no setter checks ranges, nulls or duplicates. Every class also
 * exposes its entry value through an overridden getEntry, so code that holds only the shared base
 * type can read a row's entry without knowing its concrete class.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using global::System;
using global::System.Collections.Generic;
using ProtoBuf;
namespace Cfg {
  
    /// <summary>
    /// ProtoContract makes protobuf-net map the tagged properties below. Serializable lets .NET
    /// runtime serialization copy the private fields directly, so a field rename affects that path
    /// but not the protobuf path, which uses only tag numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CardEvol")]
    public class CardEvol : IExtensible
    {
        /// <summary>
        /// Backing fields start at their type defaults (0 for int, null for string) until a setter
        /// or the deserializer assigns them. The properties are the only code here that reads or
        /// writes them.
        /// </summary>
        private int _entry;
		private int _cardEntry;
		private string _modelId;
		private int _evoLevel;
		private int _cost;
		private int _evolRequiredLv;
		private int _hp;
		private int _sp;
		private int _atkVal;
		private int _defVal;
		private int _autoSkill1Entry;
		private int _autoSkill2Entry;
		private int _autoSkill3Entry;
		private int _costStone;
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
		/// <summary>
		/// The empty public constructor lets protobuf-net create an instance before it assigns each
		/// property it reads from the stream. Any tag absent from the stream leaves its field at
		/// the default.
		/// </summary>
		public CardEvol()
        {
            
        }
        /// <summary>
        /// Tag 1 is the wire identity of this value. Renaming the property is harmless, but
        /// changing the number would make existing data load into the wrong member. IsRequired
        /// makes the value get written even when it is 0. TwosComplement stores it as a plain
        /// varint, so 300 takes two bytes and any negative number takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cardEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cardEntry
        {
            get { return _cardEntry; }
            set { _cardEntry = value; }
        }
        /// <summary>
        /// A string with DataFormat.Default is written as a length prefix followed by UTF-8 bytes.
        /// For example, a six-character ASCII id costs one length byte plus six data bytes after
        /// the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"modelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string modelId
        {
            get { return _modelId; }
            set { _modelId = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"evoLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int evoLevel
        {
            get { return _evoLevel; }
            set { _evoLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        /// <summary>
        /// The setter accepts any int, including zero or negatives. Any comparison against a level
        /// has to happen in whatever code reads this record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"evolRequiredLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int evolRequiredLv
        {
            get { return _evolRequiredLv; }
            set { _evolRequiredLv = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sp
        {
            get { return _sp; }
            set { _sp = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"atkVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int atkVal
        {
            get { return _atkVal; }
            set { _atkVal = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"defVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int defVal
        {
            get { return _defVal; }
            set { _defVal = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"autoSkill1Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int autoSkill1Entry
        {
            get { return _autoSkill1Entry; }
            set { _autoSkill1Entry = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"autoSkill2Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int autoSkill2Entry
        {
            get { return _autoSkill2Entry; }
            set { _autoSkill2Entry = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"autoSkill3Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int autoSkill3Entry
        {
            get { return _autoSkill3Entry; }
            set { _autoSkill3Entry = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"costStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costStone
        {
            get { return _costStone; }
            set { _costStone = value; }
        }
        /// <summary>
        /// The five item slots take consecutive tag pairs: itemNEntry uses tag 13 + 2N and itemNNum
        /// uses tag 14 + 2N. For example, slot 3 maps to tags 19 and 20. Adding a sixth slot needs
        /// tags 25 and 26 so the existing pairs keep their numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"item1Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item1Entry
        {
            get { return _item1Entry; }
            set { _item1Entry = value; }
        }
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"item1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item1Num
        {
            get { return _item1Num; }
            set { _item1Num = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"item2Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item2Entry
        {
            get { return _item2Entry; }
            set { _item2Entry = value; }
        }
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"item2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item2Num
        {
            get { return _item2Num; }
            set { _item2Num = value; }
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"item3Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item3Entry
        {
            get { return _item3Entry; }
            set { _item3Entry = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"item3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item3Num
        {
            get { return _item3Num; }
            set { _item3Num = value; }
        }
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"item4Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item4Entry
        {
            get { return _item4Entry; }
            set { _item4Entry = value; }
        }
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"item4Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item4Num
        {
            get { return _item4Num; }
            set { _item4Num = value; }
        }
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"item5Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item5Entry
        {
            get { return _item5Entry; }
            set { _item5Entry = value; }
        }
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"item5Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item5Num
        {
            get { return _item5Num; }
            set { _item5Num = value; }
        }
		
        /// <summary>
        /// Returns the same backing field that the entry property exposes, so both always agree. It
        /// overrides a member of the base type, which lets callers treat rows of any class here
        /// uniformly.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    
	}
  
    /// <summary>
    /// Text is stored three times (name plus two alternates, and the same for description),
    /// followed by three member card references, an originalId, and six pairs of BuffType effect
    /// and integer value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CardGroup")]
    public class CardGroup : IExtensible
    {
        private int _entry;
		private int _cardEntry;
		/// <summary>
		/// The three name strings are independent fields. Setting one does not fill the others, and
		/// any of them may stay null if it is never assigned.
		/// </summary>
		private string _name;
		private string _zh_tw_name;
		private string _zh_en_name;
		private string _description;
		private string _zh_tw_description;
		private string _zh_en_description;
		private int _member1cardEntry;
		private int _member2cardEntry;
		private int _member3cardEntry;
		private int _originalId;
		/// <summary>
		/// Each BuffType field is paired with the int field declared right after it. The pair is
		/// kept together only by naming and tag order, not by any shared structure.
		/// </summary>
		private BuffType _effect1;
		private int _effect1Value;
		private BuffType _effect2;
		private int _effect2Value;
		private BuffType _effect3;
		private int _effect3Value;
		private BuffType _effect4;
		private int _effect4Value;
		private BuffType _effect5;
		private int _effect5Value;
		private BuffType _effect6;
		private int _effect6Value;
		public CardGroup()
        {
            
        }
        /// <summary>
        /// The entry tag here is also 1, as in every class in this namespace. Tags only need to be
        /// unique within one contract, so reuse across classes causes no clash.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cardEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cardEntry
        {
            get { return _cardEntry; }
            set { _cardEntry = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"zh_tw_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_name
        {
            get { return _zh_tw_name; }
            set { _zh_tw_name = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"zh_en_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_name
        {
            get { return _zh_en_name; }
            set { _zh_en_name = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"zh_tw_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_description
        {
            get { return _zh_tw_description; }
            set { _zh_tw_description = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"zh_en_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_description
        {
            get { return _zh_en_description; }
            set { _zh_en_description = value; }
        }
        /// <summary>
        /// The three member references occupy tags 9 to 11. They are plain ints, with no check that
        /// they point to existing cards or differ from one another.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"member1cardEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int member1cardEntry
        {
            get { return _member1cardEntry; }
            set { _member1cardEntry = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"member2cardEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int member2cardEntry
        {
            get { return _member2cardEntry; }
            set { _member2cardEntry = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"member3cardEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int member3cardEntry
        {
            get { return _member3cardEntry; }
            set { _member3cardEntry = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"originalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int originalId
        {
            get { return _originalId; }
            set { _originalId = value; }
        }
        /// <summary>
        /// The BuffType enum is written as the varint of its underlying number. Reordering or
        /// renumbering that enum's members therefore changes how already-stored bytes decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"effect1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BuffType effect1
        {
            get { return _effect1; }
            set { _effect1 = value; }
        }
        /// <summary>
        /// The effect pairs follow a fixed tag rule: effectN uses tag 11 + 2N and effectNValue uses
        /// tag 12 + 2N. For example, effect4 and effect4Value map to 19 and 20, and effect6 and
        /// effect6Value map to 23 and 24.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"effect1Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effect1Value
        {
            get { return _effect1Value; }
            set { _effect1Value = value; }
        }
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"effect2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BuffType effect2
        {
            get { return _effect2; }
            set { _effect2 = value; }
        }
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"effect2Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effect2Value
        {
            get { return _effect2Value; }
            set { _effect2Value = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"effect3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BuffType effect3
        {
            get { return _effect3; }
            set { _effect3 = value; }
        }
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"effect3Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effect3Value
        {
            get { return _effect3Value; }
            set { _effect3Value = value; }
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"effect4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BuffType effect4
        {
            get { return _effect4; }
            set { _effect4 = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"effect4Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effect4Value
        {
            get { return _effect4Value; }
            set { _effect4Value = value; }
        }
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"effect5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BuffType effect5
        {
            get { return _effect5; }
            set { _effect5 = value; }
        }
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"effect5Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effect5Value
        {
            get { return _effect5Value; }
            set { _effect5Value = value; }
        }
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"effect6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BuffType effect6
        {
            get { return _effect6; }
            set { _effect6 = value; }
        }
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"effect6Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effect6Value
        {
            get { return _effect6Value; }
            set { _effect6Value = value; }
        }
		
        /// <summary>
        /// Returns _entry exactly as stored. Whatever number the last setter or deserialization
        /// wrote is returned, with no lookup or validation.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    
	}
  
    /// <summary>
    /// A three-value record (entry, dropTemplate, vip) with tags 1 to 3, all written as varints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CheckInDrop")]
    public class CheckInDrop : IExtensible
    {
        private int _entry;
		private int _dropTemplate;
		private int _vip;
		public CheckInDrop()
        {
            
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        /// <summary>
        /// Holds only a number. Nothing in this class links it to a DropTable row or checks that
        /// such a row exists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dropTemplate
        {
            get { return _dropTemplate; }
            set { _dropTemplate = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip
        {
            get { return _vip; }
            set { _vip = value; }
        }
		
        /// <summary>
        /// Exposes entry through the base-type member, like every other class in the namespace.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    
	}
  
    /// <summary>
    /// Links a WeaponType and a level to a comboNum. The type, level and count are separate tagged
    /// values with no derived fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Combo")]
    public class Combo : IExtensible
    {
        private int _entry;
		private WeaponType _weaponType;
		private int _level;
		private int _comboNum;
		public Combo()
        {
            
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        /// <summary>
        /// The WeaponType enum travels as its numeric value. A stream value with no matching named
        /// member still deserializes into the enum field as that raw number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"weaponType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public WeaponType weaponType
        {
            get { return _weaponType; }
            set { _weaponType = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"comboNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int comboNum
        {
            get { return _comboNum; }
            set { _comboNum = value; }
        }

        /// <summary>
        /// Returns the stored entry. Combo's own fields play no part in the result.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    }
  
    /// <summary>
    /// Holds two integer references, createEntry and realEntry, beside its own entry. All three are
    /// tagged varints with no relation enforced between them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CreateChar")]
    public class CreateChar : IExtensible
    {
        private int _entry;
		private int _createEntry;
		private int _realEntry;
		public CreateChar()
        {
            
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"createEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int createEntry
        {
            get { return _createEntry; }
            set { _createEntry = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"realEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int realEntry
        {
            get { return _realEntry; }
            set { _realEntry = value; }
        }
		
        /// <summary>
        /// Returns _entry, not createEntry or realEntry, so lookups keyed through the base type use
        /// this record's own entry.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    
	}
  
    /// <summary>
    /// DropTable mixes ints, a DropType enum and three bools. All eleven tags are required, so
    /// every value, including false and 0, is written on each serialization.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DropTable")]
    public class DropTable : IExtensible
    {
        private int _entry;
		private int _template;
		private DropType _dropType;
		private int _weight;
		private int _itemEntry;
		/// <summary>
		/// The leading capital in this field and its property is part of the contract name on tag
		/// 6. The tag number, not the name, decides binary decoding.
		/// </summary>
		private int _ItemCount;
		private int _dropCount;
		private bool _isMustDrop;
		private bool _isMustShow;
		private int _drop_times;
		private bool _towerrushShow;
		public DropTable()
        {
            
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int template
        {
            get { return _template; }
            set { _template = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dropType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public DropType dropType
        {
            get { return _dropType; }
            set { _dropType = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"itemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemEntry
        {
            get { return _itemEntry; }
            set { _itemEntry = value; }
        }
        /// <summary>
        /// The Name value must match the property's spelling exactly wherever names are used, such
        /// as schema output. Binary streams ignore it and rely on tag 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"dropCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dropCount
        {
            get { return _dropCount; }
            set { _dropCount = value; }
        }
        /// <summary>
        /// Bools use DataFormat.Default and are written as a one-byte varint, 0 or 1, after the
        /// tag. Because IsRequired is set, false is written too rather than left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isMustDrop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isMustDrop
        {
            get { return _isMustDrop; }
            set { _isMustDrop = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"isMustShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isMustShow
        {
            get { return _isMustShow; }
            set { _isMustShow = value; }
        }
        /// <summary>
        /// drop_times sits on tag 10 between the two bool tags. Its underscore spelling is kept as
        /// given in the Name value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"drop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int drop_times
        {
            get { return _drop_times; }
            set { _drop_times = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"towerrushShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool towerrushShow
        {
            get { return _towerrushShow; }
            set { _towerrushShow = value; }
        }
		
        /// <summary>
        /// Returns the entry field. The template field is a separate value and is not what this
        /// method reports.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    
	}

    /// <summary>
    /// DuoBao holds a template id, a main item, two float rates and six cost item references
    /// numbered 1 to 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DuoBao")]
    public class DuoBao : IExtensible
    {
        private int _entry;
		private int _templateId;
		private int _mainItemEntry;
		/// <summary>
		/// These are the only floating-point fields in the namespace. Float values round to single
		/// precision, so a rate such as 0.1 is held as the nearest float, not exactly 0.1.
		/// </summary>
		private float _npcDropRate;
		private float _playerDropRate;
		private int _costItemEntry1;
		private int _costItemEntry2;
		private int _costItemEntry3;
		private int _costItemEntry4;
		private int _costItemEntry5;
		private int _costItemEntry6;
		public DuoBao()
        {
            
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int templateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mainItemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mainItemEntry
        {
            get { return _mainItemEntry; }
            set { _mainItemEntry = value; }
        }
        /// <summary>
        /// FixedSize writes the float as four raw bytes after the tag, so each rate costs the same
        /// five bytes on the wire whatever its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"npcDropRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float npcDropRate
        {
            get { return _npcDropRate; }
            set { _npcDropRate = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"playerDropRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float playerDropRate
        {
            get { return _playerDropRate; }
            set { _playerDropRate = value; }
        }
        /// <summary>
        /// The cost item slots map to tags by N + 5, so costItemEntry1 is tag 6 and costItemEntry6
        /// is tag 11. Unused slots still serialize, as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"costItemEntry1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costItemEntry1
        {
            get { return _costItemEntry1; }
            set { _costItemEntry1 = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"costItemEntry2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costItemEntry2
        {
            get { return _costItemEntry2; }
            set { _costItemEntry2 = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"costItemEntry3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costItemEntry3
        {
            get { return _costItemEntry3; }
            set { _costItemEntry3 = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"costItemEntry4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costItemEntry4
        {
            get { return _costItemEntry4; }
            set { _costItemEntry4 = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"costItemEntry5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costItemEntry5
        {
            get { return _costItemEntry5; }
            set { _costItemEntry5 = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"costItemEntry6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costItemEntry6
        {
            get { return _costItemEntry6; }
            set { _costItemEntry6 = value; }
        }
		
        /// <summary>
        /// Returns _entry. The cost slots and rates have no effect on the value reported through
        /// the base type.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    }

    /// <summary>
    /// Four int values (entry, rank, maxEnergy, addEnergy) on tags 1 to 4. No relation between
    /// maxEnergy and addEnergy is enforced here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Energy")]
    public class Energy : IExtensible
    {
        private int _entry;
		private int _rank;
		private int _maxEnergy;
		private int _addEnergy;
		public Energy()
        {
            
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// The setter stores any int as given, so zero or negative values pass through unchanged
        /// when read from the stream.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"maxEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxEnergy
        {
            get { return _maxEnergy; }
            set { _maxEnergy = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"addEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addEnergy
        {
            get { return _addEnergy; }
            set { _addEnergy = value; }
        }
		
        /// <summary>
        /// Reports entry, not rank, so two Energy rows with the same rank stay distinguishable by
        /// this method.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    }
  
    /// <summary>
    /// EquipEvol pairs an equipment reference and an evolution level with a string suffix and two
    /// integer step values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipEvol")]
    public class EquipEvol : IExtensible
    {
        private int _entry;
		private int _equipmentEntry;
		private int _evolLv;
		private string _name_suffix;
		private int _baseAttackStrengthenStep;
		private int _baseHpStrengthenStep;
		public EquipEvol()
        {
            
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipmentEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipmentEntry
        {
            get { return _equipmentEntry; }
            set { _equipmentEntry = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"evolLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int evolLv
        {
            get { return _evolLv; }
            set { _evolLv = value; }
        }
        /// <summary>
        /// name_suffix is a length-prefixed UTF-8 string on tag 4. It is null until assigned, and
        /// nothing here joins it to any other name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name_suffix", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name_suffix
        {
            get { return _name_suffix; }
            set { _name_suffix = value; }
        }
        /// <summary>
        /// The two step values on tags 5 and 6 are plain varints. Nothing in this class multiplies
        /// or adds them to anything.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"baseAttackStrengthenStep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseAttackStrengthenStep
        {
            get { return _baseAttackStrengthenStep; }
            set { _baseAttackStrengthenStep = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"baseHpStrengthenStep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseHpStrengthenStep
        {
            get { return _baseHpStrengthenStep; }
            set { _baseHpStrengthenStep = value; }
        }
		
        /// <summary>
        /// Returns the stored entry through the base-type member, like the other classes in the
        /// namespace.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    
	}
}

#endregion
#pragma warning restore 1591, 0612
