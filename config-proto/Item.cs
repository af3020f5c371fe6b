/*
 * Holds one item row as 32 protobuf-net members. Numbers and references are stored as varints,
 * texts and asset names as strings, and there are three enum-typed classifications and a stackable
 * flag. Every member is marked required and tagged 1 to 32, and in serialized data the tag, not
 * the property name or its place in the file, identifies each value. The properties pass straight
 * through to private fields with no checks, so values such as rarity or addAtk arrive exactly as
 * stored, and getEntry returns tag 1 to the base type.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Cfg
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Item")]
    public  class Item : IExtensible
    {
        private   int _entry;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        private   string _name;
        /// <summary>
        /// name, zh_tw_name and zh_en_name are three independent string tags. Nothing in this class
        /// picks one of them or falls back when one is empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private   string _zh_tw_name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"zh_tw_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_name
        {
            get { return _zh_tw_name; }
            set { _zh_tw_name = value; }
        }
        private   string _zh_en_name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"zh_en_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_name
        {
            get { return _zh_en_name; }
            set { _zh_en_name = value; }
        }
        private   int _rarity;
        /// <summary>
        /// Stored as a bare int with no range check, so any value in the data, including zero or a
        /// negative one, is passed through as is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rarity
        {
            get { return _rarity; }
            set { _rarity = value; }
        }
        private   string _description;
        /// <summary>
        /// description and its two variants mirror the three name tags, each a separate
        /// length-prefixed string at tags 6 to 8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        private   string _zh_tw_description;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"zh_tw_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_description
        {
            get { return _zh_tw_description; }
            set { _zh_tw_description = value; }
        }
        private   string _zh_en_description;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"zh_en_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_description
        {
            get { return _zh_en_description; }
            set { _zh_en_description = value; }
        }
        private   ItemType _itemType;
        /// <summary>
        /// itemType and crystalType are written as the underlying numbers of their enums. Changing
        /// those numbers in ItemType or CrystalType changes how rows that are already serialized
        /// decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ItemType itemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }
        private   CrystalType _crystalType;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"crystalType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public CrystalType crystalType
        {
            get { return _crystalType; }
            set { _crystalType = value; }
        }
        private   string _model;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string model
        {
            get { return _model; }
            set { _model = value; }
        }
        private   string _icon;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private   int _dropTemplate;
        /// <summary>
        /// Holds a number only; the class does not look it up or check it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dropTemplate
        {
            get { return _dropTemplate; }
            set { _dropTemplate = value; }
        }
        private   int _addStamina;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"addStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addStamina
        {
            get { return _addStamina; }
            set { _addStamina = value; }
        }
        private   int _addEnergy;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"addEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addEnergy
        {
            get { return _addEnergy; }
            set { _addEnergy = value; }
        }
        private   int _cardEntry;
        /// <summary>
        /// Tag 16 is the first whose key needs two bytes, because (16 &lt;&lt; 3) | 0 = 128 does
        /// not fit in one 7-bit varint group. Tags 16 to 32 therefore each spend one extra byte per
        /// value compared with tags 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"cardEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cardEntry
        {
            get { return _cardEntry; }
            set { _cardEntry = value; }
        }
        private   int _weaponEntry;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"weaponEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weaponEntry
        {
            get { return _weaponEntry; }
            set { _weaponEntry = value; }
        }
        private   int _equipmentEntry;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"equipmentEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipmentEntry
        {
            get { return _equipmentEntry; }
            set { _equipmentEntry = value; }
        }
        private   int _ChipNum;
        /// <summary>
        /// The binary encoding identifies this value by tag 19, not by the ChipNum text in Name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"ChipNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChipNum
        {
            get { return _ChipNum; }
            set { _ChipNum = value; }
        }
        private   int _needChestKeyEntry;
        /// <summary>
        /// Like the other members, this one is required, so a zero here is still written rather
        /// than left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"needChestKeyEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needChestKeyEntry
        {
            get { return _needChestKeyEntry; }
            set { _needChestKeyEntry = value; }
        }
        private   int _addAtk;
        /// <summary>
        /// addAtk through addExp are six independent varint tags, 21 to 26. The int type allows
        /// negative values, and each one costs ten bytes on the wire: -1 encodes as ten bytes,
        /// while 1 encodes as one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"addAtk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addAtk
        {
            get { return _addAtk; }
            set { _addAtk = value; }
        }
        private   int _addDef;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"addDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addDef
        {
            get { return _addDef; }
            set { _addDef = value; }
        }
        private   int _addHit;
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"addHit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addHit
        {
            get { return _addHit; }
            set { _addHit = value; }
        }
        private   int _addHp;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name = @"addHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addHp
        {
            get { return _addHp; }
            set { _addHp = value; }
        }
        private   int _addAgi;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name = @"addAgi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addAgi
        {
            get { return _addAgi; }
            set { _addAgi = value; }
        }
        private   int _addExp;
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name = @"addExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addExp
        {
            get { return _addExp; }
            set { _addExp = value; }
        }
        private   string _Altas;
        /// <summary>
        /// Spelled Altas in both the property and its Name. Renaming the property does not affect
        /// reading existing data as long as tag 27 stays the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name = @"Altas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Altas
        {
            get { return _Altas; }
            set { _Altas = value; }
        }
        private   int _showWeight;
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name = @"showWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int showWeight
        {
            get { return _showWeight; }
            set { _showWeight = value; }
        }
        private   ShowType _showType;
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name = @"showType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ShowType showType
        {
            get { return _showType; }
            set { _showType = value; }
        }
        private   bool _stackable;
        /// <summary>
        /// A bool in the Default format is written as a varint of 0 or 1. Because of IsRequired,
        /// false is still written, so the field appears whenever an Item is serialized.
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name = @"stackable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool stackable
        {
            get { return _stackable; }
            set { _stackable = value; }
        }
        private   int _GemLevel;
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name = @"GemLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GemLevel
        {
            get { return _GemLevel; }
            set { _GemLevel = value; }
        }
        private   int _unique;
        /// <summary>
        /// Stored as an int, not a bool, and the class puts no limit such as 0 or 1 on it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name = @"unique", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int unique
        {
            get { return _unique; }
            set { _unique = value; }
        }
    
        /// <summary>
        /// The entry setter and this method share _entry, so an edit made through entry shows up
        /// here at once.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    } 
    
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
