#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace Cfg
{

  [ProtoBuf.ProtoContract(Name = @"ActionSkill")]
  [global::System.Serializable]
  public partial class ActionSkill : IExtensible
  {
    /// <summary>
    /// Backing field shared by the entry property and getEntry, so assigning entry also changes
    /// what getEntry returns for this skill row.
    /// </summary>
    private int _entry;

    /// <summary>
    /// TwosComplement writes the int as a plain varint of its two's-complement bits. 300 becomes
    /// the two bytes AC 02 after key byte 08, while any negative value such as -1 always takes ten
    /// bytes. IsRequired makes protobuf-net write the field even when it is 0, which it would
    /// otherwise skip as the implicit default.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    private string _name;

    /// <summary>
    /// Strings use the default length-delimited encoding: key 0x12 (tag 2, wire type 2), then a
    /// varint byte count, then UTF-8 bytes, so "abc" costs five bytes in all. The Name text is the
    /// schema name only and does not appear in binary output, where just the tag number identifies
    /// the field.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _zh_tw_name;

    /// <summary>
    /// name, zh_tw_name and zh_en_name sit at consecutive tags 2 to 4; description and its two
    /// variants repeat the same pattern at tags 5 to 7.
    /// </summary>
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"zh_tw_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_tw_name
    {
      get { return _zh_tw_name; }
      set { _zh_tw_name = value; }
    }

    private string _zh_en_name;

    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"zh_en_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_en_name
    {
      get { return _zh_en_name; }
      set { _zh_en_name = value; }
    }

    private string _description;

    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    private string _zh_tw_description;

    [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"zh_tw_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_tw_description
    {
      get { return _zh_tw_description; }
      set { _zh_tw_description = value; }
    }

    private string _zh_en_description;

    [ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"zh_en_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_en_description
    {
      get { return _zh_en_description; }
      set { _zh_en_description = value; }
    }

    private WeaponType _weaponType;

    /// <summary>
    /// Enum-typed fields are written as the varint of the enum's numeric value, so renumbering a
    /// member of WeaponType changes what existing encoded rows decode to.
    /// </summary>
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"weaponType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public WeaponType weaponType
    {
      get { return _weaponType; }
      set { _weaponType = value; }
    }

    private AttackTarget _attackTarget;

    [ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"attackTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AttackTarget attackTarget
    {
      get { return _attackTarget; }
      set { _attackTarget = value; }
    }

    private SkillType _skillType;

    [ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"skillType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SkillType skillType
    {
      get { return _skillType; }
      set { _skillType = value; }
    }

    private int _sp;

    /// <summary>
    /// sp is an ordinary varint int; it shares no state with cooldown or public_cooldown apart from
    /// living on the same row.
    /// </summary>
    [ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sp
    {
      get { return _sp; }
      set { _sp = value; }
    }

    private float _duration;

    /// <summary>
    /// FixedSize floats use wire type 5 and always take four little-endian bytes after the key; for
    /// tag 12 the key is (12 &lt;&lt; 3) | 5 = 101, a single byte.
    /// </summary>
    [ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float duration
    {
      get { return _duration; }
      set { _duration = value; }
    }

    private float _range;

    [ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float range
    {
      get { return _range; }
      set { _range = value; }
    }

    private string _icon;

    [ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    private string _actName;

    [ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"actName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string actName
    {
      get { return _actName; }
      set { _actName = value; }
    }

    private int _attackSeq;

    /// <summary>
    /// From tag 16 onward each key needs two bytes: (16 &lt;&lt; 3) | 0 = 128 is written as 80 01,
    /// so fields 16 to 25 of this class each cost one byte more than the earlier ones.
    /// </summary>
    [ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"attackSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackSeq
    {
      get { return _attackSeq; }
      set { _attackSeq = value; }
    }

    private bool _hitFlag;

    /// <summary>
    /// Bools are varints holding 0 or 1. With IsRequired a false value is still written, so tag 17
    /// always costs three bytes: key 88 01 plus the value byte.
    /// </summary>
    [ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"hitFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hitFlag
    {
      get { return _hitFlag; }
      set { _hitFlag = value; }
    }

    private bool _superArmor;

    [ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"superArmor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool superArmor
    {
      get { return _superArmor; }
      set { _superArmor = value; }
    }

    private bool _invincible;

    [ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"invincible", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool invincible
    {
      get { return _invincible; }
      set { _invincible = value; }
    }

    private CastType _casterType;

    /// <summary>
    /// casterType keeps its own tag 20 even though it is declared with the CastType enum; the
    /// property name and type name differ, but only the tag matters on the wire.
    /// </summary>
    [ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"casterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public CastType casterType
    {
      get { return _casterType; }
      set { _casterType = value; }
    }

    private float _battlePoint;

    /// <summary>
    /// battlePoint is a FixedSize float at tag 21, whose key is (21 &lt;&lt; 3) | 5 = 173, written
    /// as AD 01 before the four float bytes.
    /// </summary>
    [ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"battlePoint", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float battlePoint
    {
      get { return _battlePoint; }
      set { _battlePoint = value; }
    }

    private int _cooldown;

    [ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cooldown
    {
      get { return _cooldown; }
      set { _cooldown = value; }
    }

    private int _public_cooldown;

    [ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"public_cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int public_cooldown
    {
      get { return _public_cooldown; }
      set { _public_cooldown = value; }
    }

    private AutoSkillCondition _autoskillCondition;

    [ProtoBuf.ProtoMember(24, IsRequired = true, Name = @"autoskillCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AutoSkillCondition autoskillCondition
    {
      get { return _autoskillCondition; }
      set { _autoskillCondition = value; }
    }

    private int _autoskillRate;

    [ProtoBuf.ProtoMember(25, IsRequired = true, Name = @"autoskillRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int autoskillRate
    {
      get { return _autoskillRate; }
      set { _autoskillRate = value; }
    }

    /// <summary>
    /// Implements the base contract by returning the backing field directly, giving the same value
    /// as the entry property.
    /// </summary>
    public override int getEntry()
    {
      return _entry;
    }
  }

  [ProtoBuf.ProtoContract(Name = @"ActivityOrder")]
  [global::System.Serializable]
  public partial class ActivityOrder : IExtensible
  {
    /// <summary>
    /// Smallest row in the namespace: only the key at tag 1 and a name string at tag 2.
    /// </summary>
    private int _entry;

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    private string _name;

    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Returns the tag-1 key, matching every other override here.
    /// </summary>
    public override int getEntry()
    {
      return _entry;
    }
  }

  [ProtoBuf.ProtoContract(Name = @"Adventure")]
  [global::System.Serializable]
  public partial class Adventure : IExtensible
  {
    private int _entry;

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    /// <summary>
    /// Enum at tag 2, encoded as the varint of its numeric value like every enum field in these
    /// contracts.
    /// </summary>
    private OpenLevelType _openLevelType;

    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"openLevelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public OpenLevelType openLevelType
    {
      get { return _openLevelType; }
      set { _openLevelType = value; }
    }

    private string _text;

    /// <summary>
    /// text and its two variants at tags 4 and 5 follow the same three-string layout used by
    /// ActionSkill names.
    /// </summary>
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }

    private string _zh_tw_text;

    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"zh_tw_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_tw_text
    {
      get { return _zh_tw_text; }
      set { _zh_tw_text = value; }
    }

    private string _zh_en_text;

    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"zh_en_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_en_text
    {
      get { return _zh_en_text; }
      set { _zh_en_text = value; }
    }

    private int _money;

    [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }

    /// <summary>
    /// Three reward slots are stored as fixed entry/count field pairs at tags 7 to 12 rather than
    /// as a repeated field, so a row can hold at most three and each pair is written even when both
    /// values are 0.
    /// </summary>
    private int _item1Entry;

    [ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"item1Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item1Entry
    {
      get { return _item1Entry; }
      set { _item1Entry = value; }
    }

    private int _item1Num;

    [ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"item1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item1Num
    {
      get { return _item1Num; }
      set { _item1Num = value; }
    }

    private int _item2Entry;

    [ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"item2Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item2Entry
    {
      get { return _item2Entry; }
      set { _item2Entry = value; }
    }

    private int _item2Num;

    [ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"item2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item2Num
    {
      get { return _item2Num; }
      set { _item2Num = value; }
    }

    private int _item3Entry;

    [ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"item3Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item3Entry
    {
      get { return _item3Entry; }
      set { _item3Entry = value; }
    }

    private int _item3Num;

    [ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"item3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item3Num
    {
      get { return _item3Num; }
      set { _item3Num = value; }
    }

    /// <summary>
    /// Returns _entry, the value encoded at tag 1.
    /// </summary>
    public override int getEntry()
    {
      return _entry;
    }
  }

  [ProtoBuf.ProtoContract(Name = @"AllLogin")]
  [global::System.Serializable]
  public partial class AllLogin : IExtensible
  {
    private int _entry;

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    /// <summary>
    /// day and dropTemplate are plain varint ints at tags 2 and 3; nothing in this class checks
    /// their range.
    /// </summary>
    private int _day;

    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }

    private int _dropTemplate;

    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropTemplate
    {
      get { return _dropTemplate; }
      set { _dropTemplate = value; }
    }

    /// <summary>
    /// Returns _entry, the row key shared with the entry property.
    /// </summary>
    public override int getEntry()
    {
      return _entry;
    }
  }

  [ProtoBuf.ProtoContract(Name = @"Area")]
  [global::System.Serializable]
  public partial class Area : IExtensible
  {
    private int _entry;

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    private string _name;

    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _zh_tw_name;

    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"zh_tw_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_tw_name
    {
      get { return _zh_tw_name; }
      set { _zh_tw_name = value; }
    }

    private string _zh_en_name;

    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"zh_en_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_en_name
    {
      get { return _zh_en_name; }
      set { _zh_en_name = value; }
    }

    /// <summary>
    /// bgImg is stored as a string; no lookup happens here.
    /// </summary>
    private string _bgImg;

    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"bgImg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bgImg
    {
      get { return _bgImg; }
      set { _bgImg = value; }
    }

    /// <summary>
    /// The ko-prefixed ints at tags 6 to 9 and 11 to 14, with freeDropTemplate at tag 10 between
    /// them, are all required varints, so each is written even when 0.
    /// </summary>
    private int _koDiamondCost;

    [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"koDiamondCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int koDiamondCost
    {
      get { return _koDiamondCost; }
      set { _koDiamondCost = value; }
    }

    private int _koCardMinLevel;

    [ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"koCardMinLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int koCardMinLevel
    {
      get { return _koCardMinLevel; }
      set { _koCardMinLevel = value; }
    }

    private int _koDuration;

    [ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"koDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int koDuration
    {
      get { return _koDuration; }
      set { _koDuration = value; }
    }

    private int _koNeedTili;

    [ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"koNeedTili", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int koNeedTili
    {
      get { return _koNeedTili; }
      set { _koNeedTili = value; }
    }

    private int _freeDropTemplate;

    [ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"freeDropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int freeDropTemplate
    {
      get { return _freeDropTemplate; }
      set { _freeDropTemplate = value; }
    }

    private int _koDiamondDropTemplate;

    [ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"koDiamondDropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int koDiamondDropTemplate
    {
      get { return _koDiamondDropTemplate; }
      set { _koDiamondDropTemplate = value; }
    }

    private int _koDropStone;

    [ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"koDropStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int koDropStone
    {
      get { return _koDropStone; }
      set { _koDropStone = value; }
    }

    private int _koDropExp;

    [ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"koDropExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int koDropExp
    {
      get { return _koDropExp; }
      set { _koDropExp = value; }
    }

    private int _koDayMaxTimes;

    [ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"koDayMaxTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int koDayMaxTimes
    {
      get { return _koDayMaxTimes; }
      set { _koDayMaxTimes = value; }
    }

    /// <summary>
    /// Returns _entry from tag 1.
    /// </summary>
    public override int getEntry()
    {
      return _entry;
    }
  }

  [ProtoBuf.ProtoContract(Name = @"ArenaNPC")]
  [global::System.Serializable]
  public partial class ArenaNPC : IExtensible
  {
    private int _entry;

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    /// <summary>
    /// Three parallel name strings at tags 2 to 4, using the same name, zh_tw and zh_en layout as
    /// the other rows.
    /// </summary>
    private string _npc_name;

    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"npc_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string npc_name
    {
      get { return _npc_name; }
      set { _npc_name = value; }
    }

    private string _zh_tw_npc_name;

    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"zh_tw_npc_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_tw_npc_name
    {
      get { return _zh_tw_npc_name; }
      set { _zh_tw_npc_name = value; }
    }

    private string _zh_en_npc_name;

    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"zh_en_npc_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_en_npc_name
    {
      get { return _zh_en_npc_name; }
      set { _zh_en_npc_name = value; }
    }

    private int _npc_level;

    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"npc_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int npc_level
    {
      get { return _npc_level; }
      set { _npc_level = value; }
    }

    /// <summary>
    /// Four slots are separate int fields at tags 6 to 9, not a list, so the count is fixed by the
    /// schema and an unused slot still encodes as a 0 varint.
    /// </summary>
    private int _slot1;

    [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"slot1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot1
    {
      get { return _slot1; }
      set { _slot1 = value; }
    }

    private int _slot2;

    [ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"slot2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot2
    {
      get { return _slot2; }
      set { _slot2 = value; }
    }

    private int _slot3;

    [ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"slot3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot3
    {
      get { return _slot3; }
      set { _slot3 = value; }
    }

    private int _slot4;

    [ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"slot4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot4
    {
      get { return _slot4; }
      set { _slot4 = value; }
    }

    /// <summary>
    /// Returns _entry, keyed the same way as the other rows.
    /// </summary>
    public override int getEntry()
    {
      return _entry;
    }
  }

  [ProtoBuf.ProtoContract(Name = @"ArenaReward")]
  [global::System.Serializable]
  public partial class ArenaReward : IExtensible
  {
    private int _entry;

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    private int _level;

    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    private int _fight_base;

    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fight_base", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fight_base
    {
      get { return _fight_base; }
      set { _fight_base = value; }
    }

    private int _fight_prestige_base;

    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"fight_prestige_base", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fight_prestige_base
    {
      get { return _fight_prestige_base; }
      set { _fight_prestige_base = value; }
    }

    private int _title_exp;

    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"title_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int title_exp
    {
      get { return _title_exp; }
      set { _title_exp = value; }
    }

    private int _mail_money_base;

    [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"mail_money_base", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mail_money_base
    {
      get { return _mail_money_base; }
      set { _mail_money_base = value; }
    }

    private int _mail_prestige_base;

    [ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"mail_prestige_base", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mail_prestige_base
    {
      get { return _mail_prestige_base; }
      set { _mail_prestige_base = value; }
    }

    /// <summary>
    /// level_ratio is the only float in this row and is written as four fixed bytes; the
    /// neighbouring int fields are varints.
    /// </summary>
    private float _level_ratio;

    [ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"level_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float level_ratio
    {
      get { return _level_ratio; }
      set { _level_ratio = value; }
    }

    private int _mail_stone_base;

    [ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"mail_stone_base", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mail_stone_base
    {
      get { return _mail_stone_base; }
      set { _mail_stone_base = value; }
    }

    /// <summary>
    /// Returns _entry at tag 1.
    /// </summary>
    public override int getEntry()
    {
      return _entry;
    }
  }

  [ProtoBuf.ProtoContract(Name = @"Attack")]
  [global::System.Serializable]
  public partial class Attack : IExtensible
  {
    private int _entry;

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    private int _Seq;

    /// <summary>
    /// Seq is a varint int at tag 2; the capitalised name is used as it stands in both the property
    /// and the schema Name.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Seq
    {
      get { return _Seq; }
      set { _Seq = value; }
    }

    private WeaponAttribute _weaponAttribute;

    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"weaponAttribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public WeaponAttribute weaponAttribute
    {
      get { return _weaponAttribute; }
      set { _weaponAttribute = value; }
    }

    private AttackTarget _attackTarget;

    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"attackTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AttackTarget attackTarget
    {
      get { return _attackTarget; }
      set { _attackTarget = value; }
    }

    private int _damageValue;

    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"damageValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int damageValue
    {
      get { return _damageValue; }
      set { _damageValue = value; }
    }

    private float _damageRate;

    /// <summary>
    /// damageRate and damageValue are stored as separate fields, a float and an int; this class
    /// does not combine them.
    /// </summary>
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"damageRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float damageRate
    {
      get { return _damageRate; }
      set { _damageRate = value; }
    }

    private ElementType _elementType;

    [ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"elementType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ElementType elementType
    {
      get { return _elementType; }
      set { _elementType = value; }
    }

    private int _elementValue;

    [ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"elementValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int elementValue
    {
      get { return _elementValue; }
      set { _elementValue = value; }
    }

    private float _elementRate;

    [ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"elementRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float elementRate
    {
      get { return _elementRate; }
      set { _elementRate = value; }
    }

    private BuffType _effect;

    [ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BuffType effect
    {
      get { return _effect; }
      set { _effect = value; }
    }

    private float _effectValue;

    /// <summary>
    /// The effect fields from tag 10 onward mix an enum, two fixed floats and a varint int; only
    /// tags 10 to 15 fit in single-byte keys.
    /// </summary>
    [ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"effectValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float effectValue
    {
      get { return _effectValue; }
      set { _effectValue = value; }
    }

    private float _effectTime;

    [ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"effectTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float effectTime
    {
      get { return _effectTime; }
      set { _effectTime = value; }
    }

    private int _effectStack;

    [ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"effectStack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int effectStack
    {
      get { return _effectStack; }
      set { _effectStack = value; }
    }

    private Status _status;

    [ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Status status
    {
      get { return _status; }
      set { _status = value; }
    }

    private int _statusGain;

    [ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"statusGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int statusGain
    {
      get { return _statusGain; }
      set { _statusGain = value; }
    }

    private float _statusValue;

    [ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"statusValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float statusValue
    {
      get { return _statusValue; }
      set { _statusValue = value; }
    }

    private float _statusTime;

    [ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"statusTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float statusTime
    {
      get { return _statusTime; }
      set { _statusTime = value; }
    }

    /// <summary>
    /// The inline initializer gives every instance a non-null list, and since there is no setter,
    /// decoding can only add elements to it. Decoding into an instance that already holds items
    /// appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BuffType> _dispelEffects = new global::System.Collections.Generic.List<BuffType>();

    /// <summary>
    /// No IsRequired and no packing: an empty list writes nothing, and each element gets its own
    /// key. For values 1 and 3 the bytes are 90 01 01 90 01 03, six bytes, because tag 18 already
    /// needs a two-byte key.
    /// </summary>
    [ProtoBuf.ProtoMember(18, Name = @"dispelEffects", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<BuffType> dispelEffects
    {
      get { return _dispelEffects; }
    }

    /// <summary>
    /// Same readonly append-only list pattern as dispelEffects, holding Status enum values at tag
    /// 19, each element written with its own two-byte key.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Status> _dispelStatus = new global::System.Collections.Generic.List<Status>();

    [ProtoBuf.ProtoMember(19, Name = @"dispelStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<Status> dispelStatus
    {
      get { return _dispelStatus; }
    }

    private float _summonRate;

    /// <summary>
    /// Numbering resumes at tag 20 after the two repeated fields; the tags stay unique and
    /// ascending through 24.
    /// </summary>
    [ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"summonRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float summonRate
    {
      get { return _summonRate; }
      set { _summonRate = value; }
    }

    private float _shiftShapeRate;

    [ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"shiftShapeRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float shiftShapeRate
    {
      get { return _shiftShapeRate; }
      set { _shiftShapeRate = value; }
    }

    private int _hateValue;

    [ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"hateValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hateValue
    {
      get { return _hateValue; }
      set { _hateValue = value; }
    }

    private float _hateRate;

    [ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"hateRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hateRate
    {
      get { return _hateRate; }
      set { _hateRate = value; }
    }

    private float _healK;

    /// <summary>
    /// healK is the last field (tag 24) and is a FixedSize float like the other rates.
    /// </summary>
    [ProtoBuf.ProtoMember(24, IsRequired = true, Name = @"healK", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float healK
    {
      get { return _healK; }
      set { _healK = value; }
    }

    /// <summary>
    /// Returns _entry; the dispel lists and other fields play no part in the key.
    /// </summary>
    public override int getEntry()
    {
      return _entry;
    }
  }

  public abstract partial class IExtensible
  {
    /// <summary>
    /// Every class in this namespace derives from this base and overrides getEntry to return its
    /// own tag-1 entry field, so callers can read any row's key without knowing its concrete type.
    /// </summary>
    public abstract int getEntry();
  }

}

#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
