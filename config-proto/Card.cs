/*
 * Holds one large config row of 56 members. These are an int key, names and two description sets
 * in three strings each, model and icon strings, float sizing and movement values, rarity and a
 * WeaponType, combat stats and resistances, skill slot keys, voice and rolling strings, and a
 * group of partner stats. protobuf-net creates it with the parameterless constructor and assigns
 * each member through its setter by tag number 1 to 56. Ints and the enum are varints, floats are
 * fixed four-byte values, and strings are length-delimited. getEntry and entry read the same
 * field.
 */
using System;
using ProtoBuf;

namespace Cfg {
  [ProtoContract(Name="Card")]
  [System.Serializable]
  public class Card : IExtensible
  {
    /// <summary>
    /// Row key; both the entry property and getEntry read this one field.
    /// </summary>
    private int _entry;

    /// <summary>
    /// The three names and the three descriptions sit side by side as independent strings. Nothing
    /// in this class picks between them, so whichever one is shown is chosen outside it.
    /// </summary>
    private string _name;
    private string _zh_tw_name;
    private string _zh_en_name;
    private string _description;
    private string _zh_tw_description;
    private string _zh_en_description;

    /// <summary>
    /// modelId and icon are text, while weaponEntry is an int and is encoded as a varint under tag
    /// 10.
    /// </summary>
    private string _modelId;
    private string _icon;
    private int _weaponEntry;
    /// <summary>
    /// The six floats from here to _speed stay 0f until the data sets them.
    /// </summary>
    private float _modelScale;
    private float _height;
    private float _heightOffset;
    private float _forwardOffset;

    private float _radius;
    private float _speed;

    private int _rarity;

    /// <summary>
    /// An enum field; protobuf-net writes its underlying value as a varint under tag 18.
    /// </summary>
    private WeaponType _weaponType;

    private int _sex;
    /// <summary>
    /// sex and evolRequiredLv are plain ints, and no range is enforced on them here.
    /// </summary>
    private int _evolRequiredLv;
    // 命中
    private int _hit;
    // 敏捷
    private int _agi;
    // 火屬性耐性
    private int _fireBlock;
    // 水屬性耐性
    private int _waterBlock;
    // 聖屬性耐性
    private int _holyBlock;
    // 暗屬性耐性
    private int _shadowBlock;
    // 斬耐性
    private int _slashBlock;
    // 打耐性
    private int _beatBlock;
    // 刺耐性
    private int _stabBlock;
    // 魔法耐性
    private int _magicBlock;
    // 暈眩耐性
    private int _stunBlock;
    // 毒耐性
    private int _poisonBlock;
    // 窒息耐性
    private int _weakBlock;
    // 擊退耐性
    private int _knockBlock;
    // 減速耐性
    private int _speedDownBlock;
    // 沉默耐性
    private int _silentBlock;

    // 默認技能1
    private int _nsEntry;
    // 合擊技
    private int _lsEntry;
    // 自動技能1
    private int _asEntry1;
    /// <summary>
    /// _asEntry1 and _asEntry2 map to tags 39 and 40. They are independent ints, and one left unset
    /// reads as 0.
    /// </summary>
    private int _asEntry2;
    // 被動技能
    private int _psEntry1;
    /// <summary>
    /// _psEntry1 to _psEntry4 map to tags 41 to 44 in order. Another slot would need a new tag
    /// after 56 rather than a shift of these numbers, or older data would be read into the wrong
    /// field.
    /// </summary>
    private int _psEntry2;
    private int _psEntry3;
    private int _psEntry4;
    // 上線語音
    private string _startVoice;
    /// <summary>
    /// The voice strings are stored exactly as given; the class does not check whether the text
    /// names anything.
    /// </summary>
    private string _changeVoice;

    private string _rolling;

    /// <summary>
    /// The second description set mirrors the first under tags 48 to 50, with the same three-string
    /// layout.
    /// </summary>
    private string _description2;
    private string _zh_tw_description2;
    private string _zh_en_description2;
    // 傭兵基礎屬性
    private int _quality;
    /// <summary>
    /// The partner stats are separate from hit and agi: partnerHit is tag 55 and hit is tag 21, and
    /// the two can hold different values.
    /// </summary>
    private int _partnerHp;
    private int _partnerAtk;
    private int _partnerDef;
    private int _partnerHit;
    private int _partnerDodge;

    /// <summary>
    /// Leaves each int at 0, each float at 0f, each string at null and the enum at its zero value.
    /// This gives the serializer an object to create before it assigns members from the data.
    /// </summary>
    public Card() {}

    /// <summary>
    /// Tags 1 to 15 get a one-byte field key, while tags from 16 up need two bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name="entry", DataFormat = DataFormat.TwosComplement)]
    public int entry {
      get { return _entry; }
      set { _entry = value; }
    }

    [ProtoMember(2, IsRequired = true, Name="name", DataFormat = DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    [ProtoMember(3, IsRequired = true, Name="zh_tw_name", DataFormat = DataFormat.Default)]
    public string zh_tw_name {
      get { return _zh_tw_name; }
      set { _zh_tw_name = value; }
    }

    [ProtoMember(4, IsRequired = true, Name="zh_en_name", DataFormat = DataFormat.Default)]
    public string zh_en_name {
      get { return _zh_en_name; }
      set { _zh_en_name = value; }
    }

    [ProtoMember(5, IsRequired = true, Name="description", DataFormat = DataFormat.Default)]
    public string description {
      get { return _description; }
      set { _description = value; }
    }

    [ProtoMember(6, IsRequired = true, Name="zh_tw_description", DataFormat = DataFormat.Default)]
    public string zh_tw_description {
      get { return _zh_tw_description; }
      set { _zh_tw_description = value; }
    }

    [ProtoMember(7, IsRequired = true, Name="zh_en_description", DataFormat = DataFormat.Default)]
    public string zh_en_description {
      get { return _zh_en_description; }
      set { _zh_en_description = value; }
    }

    [ProtoMember(8, IsRequired = true, Name="modelId", DataFormat = DataFormat.Default)]
    public string modelId {
      get { return _modelId; }
      set { _modelId = value; }
    }

    [ProtoMember(9, IsRequired = true, Name="icon", DataFormat = DataFormat.Default)]
    public string icon {
      get { return _icon; }
      set { _icon = value; }
    }
    [ProtoMember(10, IsRequired = true, Name="weaponEntry", DataFormat = DataFormat.TwosComplement)]
    public int weaponEntry {
      get { return _weaponEntry; }
      set { _weaponEntry = value; }
    }
    /// <summary>
    /// FixedSize stores each float as four little-endian bytes regardless of its value. modelScale
    /// 1.0 under tag 11 is written as 5D 00 00 80 3F, where 0x5D is (11 &lt;&lt; 3) | 5.
    /// </summary>
    [ProtoMember(11, IsRequired = true, Name="modelScale", DataFormat = DataFormat.FixedSize)]
    public float modelScale {
      get { return _modelScale; }
      set { _modelScale = value; }
    }
    [ProtoMember(12, IsRequired = true, Name="height", DataFormat = DataFormat.FixedSize)]
    public float height {
      get { return _height; }
      set { _height = value; }
    }
    [ProtoMember(13, IsRequired = true, Name="heightOffset", DataFormat = DataFormat.FixedSize)]
    public float heightOffset {
      get { return _heightOffset; }
      set { _heightOffset = value; }
    }
    [ProtoMember(14, IsRequired = true, Name="forwardOffset", DataFormat = DataFormat.FixedSize)]
    public float forwardOffset {
      get { return _forwardOffset; }
      set { _forwardOffset = value; }
    }
    [ProtoMember(15, IsRequired = true, Name="radius", DataFormat = DataFormat.FixedSize)]
    public float radius {
      get { return _radius; }
      set { _radius = value; }
    }
    /// <summary>
    /// Tag 16 is the first with a two-byte key: (16 &lt;&lt; 3) | 5 = 133 is written as 85 01, so
    /// speed 1.0 takes six bytes in all.
    /// </summary>
    [ProtoMember(16, IsRequired = true, Name="speed", DataFormat = DataFormat.FixedSize)]
    public float speed {
      get { return _speed; }
      set { _speed = value; }
    }

    /// <summary>
    /// Tag 17 varint key is (17 &lt;&lt; 3) | 0 = 136, written as 88 01. rarity 3 therefore takes
    /// 88 01 03.
    /// </summary>
    [ProtoMember(17, IsRequired = true, Name="rarity", DataFormat = DataFormat.TwosComplement)]
    public int rarity {
      get { return _rarity; }
      set { _rarity = value; }
    }

    /// <summary>
    /// The enum goes through TwosComplement like an int, so a negative enum value would cost ten
    /// bytes.
    /// </summary>
    [ProtoMember(18, IsRequired = true, Name="weaponType", DataFormat = DataFormat.TwosComplement)]
    public WeaponType weaponType {
      get { return _weaponType; }
      set { _weaponType = value; }
    }

    [ProtoMember(19, IsRequired = true, Name="sex", DataFormat = DataFormat.TwosComplement)]
    public int sex {
      get { return _sex; }
      set { _sex = value; }
    }
    [ProtoMember(20, IsRequired = true, Name="evolRequiredLv", DataFormat = DataFormat.TwosComplement)]
    public int evolRequiredLv {
      get { return _evolRequiredLv; }
      set { _evolRequiredLv = value; }
    }

    /// <summary>
    /// hit and agi are varints: a value from 0 to 127 takes one byte, and 300 takes two (AC 02).
    /// </summary>
    [ProtoMember(21, IsRequired = true, Name="hit", DataFormat = DataFormat.TwosComplement)]
    public int hit {
      get { return _hit; }
      set { _hit = value; }
    }
    [ProtoMember(22, IsRequired = true, Name="agi", DataFormat = DataFormat.TwosComplement)]
    public int agi {
      get { return _agi; }
      set { _agi = value; }
    }
    /// <summary>
    /// Tags 23 to 36 carry the fourteen resistance values in the same order as the fields are
    /// declared. Each is an int that is written even when 0, because IsRequired is set.
    /// </summary>
    [ProtoMember(23, IsRequired = true, Name="fireBlock", DataFormat = DataFormat.TwosComplement)]
    public int fireBlock {
      get { return _fireBlock; }
      set { _fireBlock = value; }
    }
    [ProtoMember(24, IsRequired = true, Name="waterBlock", DataFormat = DataFormat.TwosComplement)]
    public int waterBlock {
      get { return _waterBlock; }
      set { _waterBlock = value; }
    }
    [ProtoMember(25, IsRequired = true, Name="holyBlock", DataFormat = DataFormat.TwosComplement)]
    public int holyBlock {
      get { return _holyBlock; }
      set { _holyBlock = value; }
    }
    [ProtoMember(26, IsRequired = true, Name="shadowBlock", DataFormat = DataFormat.TwosComplement)]
    public int shadowBlock {
      get { return _shadowBlock; }
      set { _shadowBlock = value; }
    }
    [ProtoMember(27, IsRequired = true, Name="slashBlock", DataFormat = DataFormat.TwosComplement)]
    public int slashBlock {
      get { return _slashBlock; }
      set { _slashBlock = value; }
    }
    [ProtoMember(28, IsRequired = true, Name="beatBlock", DataFormat = DataFormat.TwosComplement)]
    public int beatBlock {
      get { return _beatBlock; }
      set { _beatBlock = value; }
    }
    [ProtoMember(29, IsRequired = true, Name="stabBlock", DataFormat = DataFormat.TwosComplement)]
    public int stabBlock {
      get { return _stabBlock; }
      set { _stabBlock = value; }
    }
    [ProtoMember(30, IsRequired = true, Name="magicBlock", DataFormat = DataFormat.TwosComplement)]
    public int magicBlock {
      get { return _magicBlock; }
      set { _magicBlock = value; }
    }
    [ProtoMember(31, IsRequired = true, Name="stunBlock", DataFormat = DataFormat.TwosComplement)]
    public int stunBlock {
      get { return _stunBlock; }
      set { _stunBlock = value; }
    }
    [ProtoMember(32, IsRequired = true, Name="poisonBlock", DataFormat = DataFormat.TwosComplement)]
    public int poisonBlock {
      get { return _poisonBlock; }
      set { _poisonBlock = value; }
    }
    [ProtoMember(33, IsRequired = true, Name="weakBlock", DataFormat = DataFormat.TwosComplement)]
    public int weakBlock {
      get { return _weakBlock; }
      set { _weakBlock = value; }
    }
    [ProtoMember(34, IsRequired = true, Name="knockBlock", DataFormat = DataFormat.TwosComplement)]
    public int knockBlock {
      get { return _knockBlock; }
      set { _knockBlock = value; }
    }
    [ProtoMember(35, IsRequired = true, Name="speedDownBlock", DataFormat = DataFormat.TwosComplement)]
    public int speedDownBlock {
      get { return _speedDownBlock; }
      set { _speedDownBlock = value; }
    }
    [ProtoMember(36, IsRequired = true, Name="silentBlock", DataFormat = DataFormat.TwosComplement)]
    public int silentBlock {
      get { return _silentBlock; }
      set { _silentBlock = value; }
    }
    /// <summary>
    /// Tags 37 to 44 hold nsEntry, lsEntry, asEntry1, asEntry2 and psEntry1 to psEntry4 as plain
    /// ints. This class links none of them to another table.
    /// </summary>
    [ProtoMember(37, IsRequired = true, Name="nsEntry", DataFormat = DataFormat.TwosComplement)]
    public int nsEntry {
      get { return _nsEntry; }
      set { _nsEntry = value; }
    }
    [ProtoMember(38, IsRequired = true, Name="lsEntry", DataFormat = DataFormat.TwosComplement)]
    public int lsEntry {
      get { return _lsEntry; }
      set { _lsEntry = value; }
    }
    [ProtoMember(39, IsRequired = true, Name="asEntry1", DataFormat = DataFormat.TwosComplement)]
    public int asEntry1 {
      get { return _asEntry1; }
      set { _asEntry1 = value; }
    }
    [ProtoMember(40, IsRequired = true, Name="asEntry2", DataFormat = DataFormat.TwosComplement)]
    public int asEntry2 {
      get { return _asEntry2; }
      set { _asEntry2 = value; }
    }
    [ProtoMember(41, IsRequired = true, Name="psEntry1", DataFormat = DataFormat.TwosComplement)]
    public int psEntry1 {
      get { return _psEntry1; }
      set { _psEntry1 = value; }
    }
    [ProtoMember(42, IsRequired = true, Name="psEntry2", DataFormat = DataFormat.TwosComplement)]
    public int psEntry2 {
      get { return _psEntry2; }
      set { _psEntry2 = value; }
    }
    [ProtoMember(43, IsRequired = true, Name="psEntry3", DataFormat = DataFormat.TwosComplement)]
    public int psEntry3 {
      get { return _psEntry3; }
      set { _psEntry3 = value; }
    }
    [ProtoMember(44, IsRequired = true, Name="psEntry4", DataFormat = DataFormat.TwosComplement)]
    public int psEntry4 {
      get { return _psEntry4; }
      set { _psEntry4 = value; }
    }
    /// <summary>
    /// startVoice, changeVoice and rolling are length-delimited strings under tags 45 to 47.
    /// </summary>
    [ProtoMember(45, IsRequired = true, Name="startVoice", DataFormat = DataFormat.Default)]
    public string startVoice {
      get { return _startVoice; }
      set { _startVoice = value; }
    }
    [ProtoMember(46, IsRequired = true, Name="changeVoice", DataFormat = DataFormat.Default)]
    public string changeVoice {
      get { return _changeVoice; }
      set { _changeVoice = value; }
    }
    [ProtoMember(47, IsRequired = true, Name="rolling", DataFormat = DataFormat.Default)]
    public string rolling {
      get { return _rolling; }
      set { _rolling = value; }
    }
    /// <summary>
    /// The three description2 strings are independent of description and its variants, so changing
    /// one set leaves the other untouched.
    /// </summary>
    [ProtoMember(48, IsRequired = true, Name="description2", DataFormat = DataFormat.Default)]
    public string description2 {
      get { return _description2; }
      set { _description2 = value; }
    }
    [ProtoMember(49, IsRequired = true, Name="zh_tw_description2", DataFormat = DataFormat.Default)]
    public string zh_tw_description2 {
      get { return _zh_tw_description2; }
      set { _zh_tw_description2 = value; }
    }
    [ProtoMember(50, IsRequired = true, Name="zh_en_description2", DataFormat = DataFormat.Default)]
    public string zh_en_description2 {
      get { return _zh_en_description2; }
      set { _zh_en_description2 = value; }
    }
    /// <summary>
    /// quality opens the partner block at tag 51, ahead of the five partner stats at tags 52 to 56.
    /// </summary>
    [ProtoMember(51, IsRequired = true, Name="quality", DataFormat = DataFormat.TwosComplement)]
    public int quality {
      get { return _quality; }
      set { _quality = value; }
    }

    /// <summary>
    /// partnerHp, partnerAtk, partnerDef, partnerHit and partnerDodge are varints. Large values
    /// cost more bytes: 100000, for example, takes three.
    /// </summary>
    [ProtoMember(52, IsRequired = true, Name="partnerHp", DataFormat = DataFormat.TwosComplement)]
    public int partnerHp {
      get { return _partnerHp; }
      set { _partnerHp = value; }
    }
    [ProtoMember(53, IsRequired = true, Name="partnerAtk", DataFormat = DataFormat.TwosComplement)]
    public int partnerAtk {
      get { return _partnerAtk; }
      set { _partnerAtk = value; }
    }
    [ProtoMember(54, IsRequired = true, Name="partnerDef", DataFormat = DataFormat.TwosComplement)]
    public int partnerDef {
      get { return _partnerDef; }
      set { _partnerDef = value; }
    }
    [ProtoMember(55, IsRequired = true, Name="partnerHit", DataFormat = DataFormat.TwosComplement)]
    public int partnerHit {
      get { return _partnerHit; }
      set { _partnerHit = value; }
    }
    [ProtoMember(56, IsRequired = true, Name="partnerDodge", DataFormat = DataFormat.TwosComplement)]
    public int partnerDodge {
      get { return _partnerDodge; }
      set { _partnerDodge = value; }
    }
    /// <summary>
    /// Returns the same backing field as the entry property, so the two can never disagree.
    /// </summary>
    public override int getEntry() { return _entry; }

  }

}
