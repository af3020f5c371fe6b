/*
 * Defines the protobuf-net contracts for several configuration tables, one class per table, each
 * instance being one row. Every class pairs private backing fields with public properties whose
 * ProtoMember attributes fix the wire field number, the name and the encoding, so protobuf-net can
 * build a row by calling the parameterless constructor and then assigning each property it reads
 * from the stream. Each class also overrides getEntry from its IExtensible base, which returns the
 * row's entry field. No state is shared between classes, and no method here calls another, so the
 * only order that matters is the field numbering inside each contract.
 */
namespace Cfg {
  
    /// <summary>
    /// The Name given to ProtoContract sets the message name protobuf-net uses for this type, and
    /// Serializable also exposes the class to .NET runtime serialization. On the wire only the
    /// member numbers below identify fields, so renumbering a member makes existing serialized data
    /// load into the wrong property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenLevel")]
    public class OpenLevel : IExtensible
    {
        /// <summary>
        /// Holds the row's key, written as field 1 and returned by getEntry. Nothing in this class
        /// checks that it is unique or non-zero.
        /// </summary>
        private int _entry;
        private Cfg.OpenLevelType _openLevelType;
        private string _systemName;
        private string _zh_tw_systemName;
        private string _zh_en_systemName;
        private int _level;

        /// <summary>
        /// Gives protobuf-net a public parameterless constructor to create the row before it fills
        /// in each member. Every field starts at its default: 0 for numbers, null for strings, and
        /// the zero value for enums.
        /// </summary>
        public OpenLevel() { }

        /// <summary>
        /// Field 1 uses TwosComplement, the plain varint int32 encoding. A value of 300 is written
        /// as tag byte 0x08 followed by 0xAC 0x02, and any negative value takes ten bytes.
        /// IsRequired makes protobuf-net write the field even when it holds 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry {
            get { return _entry; }
            set { _entry = value; }
        }
        /// <summary>
        /// The enum is written as a varint of its underlying integer value, so reordering or
        /// renumbering the members of OpenLevelType changes what stored rows mean.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"openLevelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Cfg.OpenLevelType openLevelType {
            get { return _openLevelType; }
            set { _openLevelType = value; }
        }
        /// <summary>
        /// DataFormat.Default on a string gives a length-prefixed UTF-8 field. The plain, zh_tw_
        /// and zh_en_ variants are three independent fields, and nothing here falls back from one
        /// to another when a value is empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"systemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string systemName {
            get { return _systemName; }
            set { _systemName = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"zh_tw_systemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_systemName {
            get { return _zh_tw_systemName; }
            set { _zh_tw_systemName = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"zh_en_systemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_systemName {
            get { return _zh_en_systemName; }
            set { _zh_en_systemName = value; }
        }
        /// <summary>
        /// The level value is a plain int. This class sets no range for it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Convert.ToInt32 on an int returns the same value, so getEntry yields the stored entry
        /// unchanged. For example, a row read with entry 300 returns 300.
        /// </summary>
        public override int getEntry()
        {
            return System.Convert.ToInt32(_entry);
        }
    }
    
    /// <summary>
    /// ProtoContractAttribute is the same attribute as the ProtoContract used on OpenLevel, written
    /// with its full class name. The two spellings behave the same.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Pandora")]
    public class Pandora : IExtensible
    {
        private int _entry;
        /// <summary>
        /// minLevel and maxLevel are stored as two separate required ints. This class does not
        /// check that minLevel is no greater than maxLevel.
        /// </summary>
        private int _minLevel;
        private int _maxLevel;
        /// <summary>
        /// Holds the dropTemplate value as a plain int. Nothing here checks it against any other
        /// table.
        /// </summary>
        private int _dropTemplate;
        /// <summary>
        /// The weight is kept as a raw int with no normalisation. Any comparison against the
        /// weights of other rows happens outside this class.
        /// </summary>
        private int _weight;

        public Pandora() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"minLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int minLevel
        {
            get { return _minLevel; }
            set { _minLevel = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"maxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxLevel
        {
            get { return _maxLevel; }
            set { _maxLevel = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dropTemplate
        {
            get { return _dropTemplate; }
            set { _dropTemplate = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        /// <summary>
        /// Like every getEntry in this namespace, this returns _entry through Convert.ToInt32,
        /// which leaves an int value as it is.
        /// </summary>
        public override int getEntry()
        {
            return System.Convert.ToInt32(_entry);
        }
    }
    
    /// <summary>
    /// Each row holds two condition slots, and each slot pairs a PartnerCondition with an int
    /// value. openCondition1 goes with value1 and openCondition2 goes with value2, and they are
    /// serialized as fields 2 to 5 in that order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Partner")]
    public class Partner : IExtensible
    {
        private int _entry;
        /// <summary>
        /// The condition enum fields are varint-encoded like the ints. A condition left unset
        /// deserializes to the enum's zero value, because IsRequired does not stop a missing field
        /// from leaving the default in place.
        /// </summary>
        private Cfg.PartnerCondition _openCondition1;
        private int _value1;
        private Cfg.PartnerCondition _openCondition2;
        private int _value2;

        public Partner() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry {
            get { return _entry; }
            set { _entry = value; }
        }
        /// <summary>
        /// Field 2 follows field 1 directly, and protobuf-net writes members in ascending
        /// field-number order. Inserting a new member means giving it an unused number rather than
        /// shifting the existing ones.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"openCondition1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Cfg.PartnerCondition openCondition1
        {
            get { return _openCondition1; }
            set { _openCondition1 = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"value1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"openCondition2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Cfg.PartnerCondition openCondition2
        {
            get { return _openCondition2; }
            set { _openCondition2 = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }

        /// <summary>
        /// Returns the row's entry through the same pass-through conversion as the other tables.
        /// </summary>
        public override int getEntry()
        {
            return System.Convert.ToInt32(_entry);
        }
    }
    
    /// <summary>
    /// One passive skill row holds three localized names, three localized descriptions, one
    /// BuffType effect and two float values. The floats use fixed-size encoding, unlike the int
    /// members.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PassiveSkill")]
    public class PassiveSkill : IExtensible
    {
        private int _entry;
        private string _name;
        private string _zh_tw_name;
        private string _zh_en_name;
        private string _description;
        private string _zh_tw_description;
        private string _zh_en_description;
        /// <summary>
        /// The effect is stored as a BuffType enum. How effectValue is applied for a given effect
        /// is decided outside this class.
        /// </summary>
        private Cfg.BuffType _effect;
        /// <summary>
        /// _effectValue and _battlePoint are single-precision floats. A value such as 0.1 is held
        /// only approximately, so code reading these should not compare them for exact equality.
        /// </summary>
        private float _effectValue;
        private float _battlePoint;

        public PassiveSkill() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"zh_tw_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_name {
            get { return _zh_tw_name; }
            set { _zh_tw_name = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"zh_en_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_name {
            get { return _zh_en_name; }
            set { _zh_en_name = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string description {
            get { return _description; }
            set { _description = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"zh_tw_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_description {
            get { return _zh_tw_description; }
            set { _zh_tw_description = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"zh_en_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_description {
            get { return _zh_en_description; }
            set { _zh_en_description = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Cfg.BuffType effect {
            get { return _effect; }
            set { _effect = value; }
        }
        /// <summary>
        /// FixedSize on a float writes four bytes after the tag, whatever the value. For field 9
        /// the tag is (9 &lt;&lt; 3) | 5 = 77, which is 0x4D, so each effectValue costs five bytes
        /// on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"effectValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float effectValue {
            get { return _effectValue; }
            set { _effectValue = value; }
        }
        /// <summary>
        /// Field 10 is also fixed-size, so its tag is (10 &lt;&lt; 3) | 5 = 85, and battlePoint
        /// likewise always takes five bytes including the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"battlePoint", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float battlePoint {
            get { return _battlePoint; }
            set { _battlePoint = value; }
        }

        /// <summary>
        /// Returns _entry as it is stored.
        /// </summary>
        public override int getEntry()
        {
            return System.Convert.ToInt32(_entry);
        }
    }
    
    /// <summary>
    /// Each row carries name parts in several variants. surName and middleName each have plain,
    /// zh_tw_ and zh_en_ forms, while givenName has only one form, so the contract has eight fields
    /// in total.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PlayerRandomName")]
    public class PlayerRandomName : IExtensible
    {
        private int _entry;
        private string _surName;
        private string _zh_tw_surName;
        private string _zh_en_surName;
        private string _middleName;
        private string _zh_tw_middleName;
        private string _zh_en_middleName;
        /// <summary>
        /// givenName is field 8, the last member, and it has no localized counterparts in this
        /// contract.
        /// </summary>
        private string _givenName;

        public PlayerRandomName() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"surName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string surName {
            get { return _surName; }
            set { _surName = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"zh_tw_surName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_surName {
            get { return _zh_tw_surName; }
            set { _zh_tw_surName = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"zh_en_surName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_surName {
            get { return _zh_en_surName; }
            set { _zh_en_surName = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"middleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string middleName {
            get { return _middleName; }
            set { _middleName = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"zh_tw_middleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_middleName {
            get { return _zh_tw_middleName; }
            set { _zh_tw_middleName = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"zh_en_middleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_middleName {
            get { return _zh_en_middleName; }
            set { _zh_en_middleName = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"givenName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string givenName {
            get { return _givenName; }
            set { _givenName = value; }
        }

        /// <summary>
        /// Returns _entry unchanged.
        /// </summary>
        public override int getEntry()
        {
            return System.Convert.ToInt32(_entry);
        }
    }
    
    /// <summary>
    /// Quest is the largest contract here, with 40 required members numbered 1 to 40. Field numbers
    /// from 16 upward no longer fit in a one-byte tag, so each of those fields costs one extra byte
    /// on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Quest")]
    public class Quest : IExtensible
    {
        private int _entry;
        /// <summary>
        /// locationEntry and nextEntry are plain ints. Nothing in this class checks them against
        /// the entry of any other row.
        /// </summary>
        private int _locationEntry;
        private int _nextEntry;
        private string _name;
        private string _zh_tw_name;
        private string _zh_en_name;
        private int _openLevel;
        private string _icon;
        private string _desc;
        private string _zh_tw_desc;
        private string _zh_en_desc;
        private int _gainExp;
        /// <summary>
        /// MaxDayTimes starts with a capital letter, unlike the other fields, and its ProtoMember
        /// Name spells it the same way. Changing either spelling changes the name protobuf-net
        /// reports for the field.
        /// </summary>
        private int _MaxDayTimes;
        /// <summary>
        /// The names catetory, firs_dropTemplate and recomonWeaponType are also used as they stand
        /// in the ProtoMember names. Renaming only the C# property leaves the binary format alone
        /// but splits it from the declared field name.
        /// </summary>
        private Cfg.QuestCategory _catetory;
        private Cfg.QuestRequirementType _requirement;
        private int _questFinishSpawnId;
        private int _questFinishEntry;
        private int _questFinishNum;
        private string _stageId;
        private int _monSeq;
        private int _bossEntry;
        private int _starLv;
        private int _firs_dropTemplate;
        private int _dropTemplate;
        private int _subMission1Entry;
        private int _subMission2Entry;
        private int _subMission3Entry;
        private int _subMission1Diamond;
        private int _subMission2Diamond;
        private int _subMission3Diamond;
        private int _firstGainDiamond;
        private string _skybox;
        private int _limitTime;
        private int _beforeTalkId;
        private int _afterTalkId;
        /// <summary>
        /// _groupFight is the only bool in these contracts. It serializes as a varint of 0 or 1.
        /// </summary>
        private bool _groupFight;
        private Cfg.WeaponType _recomonWeaponType1;
        private Cfg.WeaponType _recomonWeaponType2;
        private string _atlas;
        private string _music;

        public Quest() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"locationEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int locationEntry {
            get { return _locationEntry; }
            set { _locationEntry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"nextEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nextEntry {
            get { return _nextEntry; }
            set { _nextEntry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"zh_tw_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_name {
            get { return _zh_tw_name; }
            set { _zh_tw_name = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"zh_en_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_name {
            get { return _zh_en_name; }
            set { _zh_en_name = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int openLevel {
            get { return _openLevel; }
            set { _openLevel = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon {
            get { return _icon; }
            set { _icon = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string desc {
            get { return _desc; }
            set { _desc = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"zh_tw_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_desc {
            get { return _zh_tw_desc; }
            set { _zh_tw_desc = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"zh_en_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_desc {
            get { return _zh_en_desc; }
            set { _zh_en_desc = value; }
        }
        /// <summary>
        /// gainExp is a varint int. Typical positive values take one to five bytes, while a
        /// negative value would take ten.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name = @"gainExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gainExp {
            get { return _gainExp; }
            set { _gainExp = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = true, Name = @"MaxDayTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxDayTimes {
            get { return _MaxDayTimes; }
            set { _MaxDayTimes = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = true, Name = @"catetory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Cfg.QuestCategory catetory {
            get { return _catetory; }
            set { _catetory = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = true, Name = @"requirement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Cfg.QuestRequirementType requirement {
            get { return _requirement; }
            set { _requirement = value; }
        }
        /// <summary>
        /// Field 16 is the first two-byte tag in this class: (16 &lt;&lt; 3) | 0 = 128, which
        /// encodes as 0x80 0x01. Field 15, just above, still fits in the single byte 0x78.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = true, Name = @"questFinishSpawnId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int questFinishSpawnId {
            get { return _questFinishSpawnId; }
            set { _questFinishSpawnId = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = true, Name = @"questFinishEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int questFinishEntry {
            get { return _questFinishEntry; }
            set { _questFinishEntry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = true, Name = @"questFinishNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int questFinishNum {
            get { return _questFinishNum; }
            set { _questFinishNum = value; }
        }
        /// <summary>
        /// stageId is a string, even though most other id-like members of Quest are ints, so it is
        /// written length-delimited rather than as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = true, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string stageId {
            get { return _stageId; }
            set { _stageId = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = true, Name = @"monSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int monSeq {
            get { return _monSeq; }
            set { _monSeq = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = true, Name = @"bossEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossEntry {
            get { return _bossEntry; }
            set { _bossEntry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = true, Name = @"starLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int starLv {
            get { return _starLv; }
            set { _starLv = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = true, Name = @"firs_dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int firs_dropTemplate {
            get { return _firs_dropTemplate; }
            set { _firs_dropTemplate = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = true, Name = @"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dropTemplate {
            get { return _dropTemplate; }
            set { _dropTemplate = value; }
        }
        /// <summary>
        /// The three sub-mission slots are separate numbered fields rather than a repeated field.
        /// Entries 25 to 27 line up with diamond fields 28 to 30 by their slot number.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = true, Name = @"subMission1Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int subMission1Entry {
            get { return _subMission1Entry; }
            set { _subMission1Entry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = true, Name = @"subMission2Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int subMission2Entry {
            get { return _subMission2Entry; }
            set { _subMission2Entry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = true, Name = @"subMission3Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int subMission3Entry {
            get { return _subMission3Entry; }
            set { _subMission3Entry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = true, Name = @"subMission1Diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int subMission1Diamond {
            get { return _subMission1Diamond; }
            set { _subMission1Diamond = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = true, Name = @"subMission2Diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int subMission2Diamond {
            get { return _subMission2Diamond; }
            set { _subMission2Diamond = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = true, Name = @"subMission3Diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int subMission3Diamond {
            get { return _subMission3Diamond; }
            set { _subMission3Diamond = value; }
        }
        /// <summary>
        /// firstGainDiamond is stored separately from the per-slot sub-mission diamond values.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = true, Name = @"firstGainDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int firstGainDiamond {
            get { return _firstGainDiamond; }
            set { _firstGainDiamond = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(32, IsRequired = true, Name = @"skybox", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string skybox {
            get { return _skybox; }
            set { _skybox = value; }
        }
        /// <summary>
        /// limitTime is stored as a raw int. Its unit is not set by this class.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(33, IsRequired = true, Name = @"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int limitTime {
            get { return _limitTime; }
            set { _limitTime = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(34, IsRequired = true, Name = @"beforeTalkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beforeTalkId {
            get { return _beforeTalkId; }
            set { _beforeTalkId = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(35, IsRequired = true, Name = @"afterTalkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int afterTalkId {
            get { return _afterTalkId; }
            set { _afterTalkId = value; }
        }
        /// <summary>
        /// For a bool, DataFormat.Default means a varint of 0 or 1. Because of IsRequired, a false
        /// value is still written out.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(36, IsRequired = true, Name = @"groupFight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool groupFight {
            get { return _groupFight; }
            set { _groupFight = value; }
        }
        /// <summary>
        /// The two recommended weapon slots each hold a WeaponType enum. A slot that is not set
        /// reads back as the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(37, IsRequired = true, Name = @"recomonWeaponType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Cfg.WeaponType recomonWeaponType1 {
            get { return _recomonWeaponType1; }
            set { _recomonWeaponType1 = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(38, IsRequired = true, Name = @"recomonWeaponType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Cfg.WeaponType recomonWeaponType2 {
            get { return _recomonWeaponType2; }
            set { _recomonWeaponType2 = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(39, IsRequired = true, Name = @"atlas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string atlas {
            get { return _atlas; }
            set { _atlas = value; }
        }
        /// <summary>
        /// music is field 40, the highest number in Quest. Any new member needs 41 or above to stay
        /// clear of the existing fields.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(40, IsRequired = true, Name = @"music", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string music {
            get { return _music; }
            set { _music = value; }
        }

        /// <summary>
        /// Returns _entry unchanged.
        /// </summary>
        public override int getEntry()
        {
            return System.Convert.ToInt32(_entry);
        }
    }
    
    /// <summary>
    /// Each RankUp row pairs a rank with three int values: costExp, duobaoMoney and duobaoExp,
    /// serialized as fields 2 to 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"RankUp")]
    public class RankUp : IExtensible
    {
        private int _entry;
        /// <summary>
        /// Both rank and entry are kept. Nothing here requires the two to be equal or to run in
        /// order.
        /// </summary>
        private int _rank;
        private int _costExp;
        private int _duobaoMoney;
        private int _duobaoExp;

        public RankUp() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"costExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costExp
        {
            get { return _costExp; }
            set { _costExp = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"duobaoMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int duobaoMoney
        {
            get { return _duobaoMoney; }
            set { _duobaoMoney = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"duobaoExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int duobaoExp
        {
            get { return _duobaoExp; }
            set { _duobaoExp = value; }
        }

        /// <summary>
        /// Returns _entry as it is stored.
        /// </summary>
        public override int getEntry()
        {
            return System.Convert.ToInt32(_entry);
        }
    }
    
    /// <summary>
    /// A Recovery row holds a RecoveryType, three localized names and one diamond count.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Recovery")]
    public class Recovery : IExtensible
    {
        private int _entry;
        private Cfg.RecoveryType _recoveryType;
        private string _name;
        private string _zh_tw_name;
        private string _zh_en_name;
        /// <summary>
        /// The diamond count is a plain varint int. This class does not check its sign or range.
        /// </summary>
        private int _diamond;

        public Recovery() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"recoveryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Cfg.RecoveryType recoveryType
        {
            get { return _recoveryType; }
            set { _recoveryType = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"zh_tw_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_name
        {
            get { return _zh_tw_name; }
            set { _zh_tw_name = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"zh_en_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_name
        {
            get { return _zh_en_name; }
            set { _zh_en_name = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond {
            get { return _diamond; }
            set { _diamond = value; }
        }

        /// <summary>
        /// Returns _entry as it is stored.
        /// </summary>
        public override int getEntry()
        {
            return System.Convert.ToInt32(_entry);
        }
    }
    
    /// <summary>
    /// A SevenDay row places an item by day and tab, sets its kind with a SevenDayType, and holds
    /// an int param, a requireCount and a dropTemplate.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SevenDay")]
    public class SevenDay : IExtensible
    {
        private int _entry;
        /// <summary>
        /// day and tab are plain ints with no range checks here.
        /// </summary>
        private int _day;
        private int _tab;
        /// <summary>
        /// The field _sevenDay differs from the class name SevenDay only in case. It is serialized
        /// as field 4, an enum written as a varint.
        /// </summary>
        private Cfg.SevenDayType _sevenDay;
        /// <summary>
        /// param and requireCount are stored as they are. This class does not say how they are read
        /// for each SevenDayType.
        /// </summary>
        private int _param;
        private int _requireCount;
        private int _dropTemplate;

        public SevenDay() { }

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"tab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tab
        {
            get { return _tab; }
            set { _tab = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"sevenDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Cfg.SevenDayType sevenDay
        {
            get { return _sevenDay; }
            set { _sevenDay = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int param
        {
            get { return _param; }
            set { _param = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"requireCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int requireCount
        {
            get { return _requireCount; }
            set { _requireCount = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dropTemplate
        {
            get { return _dropTemplate; }
            set { _dropTemplate = value; }
        }

        /// <summary>
        /// Returns _entry unchanged, like the getEntry of every other table in this namespace.
        /// </summary>
        public override int getEntry()
        {
            return System.Convert.ToInt32(_entry);
        }
    }    
}
