/*
 * Holds one Monster row of 48 protobuf fields: three name strings, a modelId, model and collision
 * floats, combat stats, a run of block values, six skill ids, flags, a weapon entry and a final
 * skill id. protobuf-net fills it field by field through the tagged properties, each a plain
 * get/set over a private field with no range checks. Floats use FixedSize, ints TwosComplement,
 * and strings and bools Default. Tags 1 to 15 take a one-byte field key and tags 16 to 48 a
 * two-byte key. getEntry exposes entry through the base type.
 */
namespace Cfg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Monster")]
  public class Monster : IExtensible
  {
    /// <summary>
    /// After the empty constructor every number is zero, every bool false and every string, modelId
    /// included, null until set or deserialized.
    /// </summary>
    private int _entry;
    private string _name;
    private string _zh_tw_name;
    private string _zh_en_name;
    private int _level;
    private string _modelId;
    private bool _isBoss;
    private bool _isProtect;
    /// <summary>
    /// modelScale, height, heightOffset, radius, zoffset and speed are 32-bit floats, so values
    /// keep about seven significant digits. A row written as 0.1 reads back as the nearest float,
    /// not exactly 0.1.
    /// </summary>
    private float _modelScale;
    private float _height;
    private float _heightOffset;
    private float _radius;
    private float _zoffset;
    private float _speed;
    private int _ai;
    private int _hp;
    private int _atk;
    private int _def;
    private int _hit;
    private int _agi;
    private float _range;
    private int _angle;
    private int _fireBlock;
    private int _waterBlock;
    private int _holyBlock;
    private int _shadowBlock;
    private int _slashBlock;
    private int _beatBlock;
    private int _stabBlock;
    private int _magicBlock;
    private int _stunBlock;
    private int _poisonBlock;
    private int _weakBlock;
    private int _knockBlock;
    private int _speedDownBlock;
    private int _silentBlock;
    private int _skillId1;
    private int _skillId2;
    private int _skillId3;
    private int _skillId4;
    private int _skillId5;
    private int _skillId6;
    private bool _targetEnable;
    private bool _attackEnable;
    private bool _canBack;
    private float _ai4duration;
    private int _weaponEntry;
    private int _final_skillId;
    /// <summary>
    /// protobuf-net creates the instance through this parameterless constructor before assigning
    /// fields from the stream.
    /// </summary>
    public Monster() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    /// <summary>
    /// Because IsRequired is set, an empty string is still written, as a key followed by a zero
    /// length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// zh_tw_name and zh_en_name are separate required strings; nothing here falls back to name
    /// when they are empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="zh_tw_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_tw_name
    {
      get { return _zh_tw_name; }
      set { _zh_tw_name = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="zh_en_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_en_name
    {
      get { return _zh_en_name; }
      set { _zh_en_name = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    /// <summary>
    /// modelId is a string, unlike the int id fields, so it is written length-prefixed.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="modelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string modelId
    {
      get { return _modelId; }
      set { _modelId = value; }
    }

    /// <summary>
    /// Bools use DataFormat.Default and are written as a varint 0 or 1, one value byte after the
    /// key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="isBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isBoss
    {
      get { return _isBoss; }
      set { _isBoss = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="isProtect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isProtect
    {
      get { return _isProtect; }
      set { _isProtect = value; }
    }

    /// <summary>
    /// FixedSize writes the float as 4 little-endian bytes. Tag 9 with wire type 5 gives key 9
    /// &lt;&lt; 3 | 5 = 77, a single byte, so this field costs 5 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="modelScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float modelScale
    {
      get { return _modelScale; }
      set { _modelScale = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float height
    {
      get { return _height; }
      set { _height = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="heightOffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float heightOffset
    {
      get { return _heightOffset; }
      set { _heightOffset = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name="radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float radius
    {
      get { return _radius; }
      set { _radius = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name="zoffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float zoffset
    {
      get { return _zoffset; }
      set { _zoffset = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name="speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speed
    {
      get { return _speed; }
      set { _speed = value; }
    }

    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name="ai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ai
    {
      get { return _ai; }
      set { _ai = value; }
    }

    /// <summary>
    /// hp is the first field past tag 15. Its key is 16 &lt;&lt; 3 = 128, which as a varint takes
    /// two bytes, so every field from here on has a two-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name="hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name="atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int atk
    {
      get { return _atk; }
      set { _atk = value; }
    }

    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name="def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int def
    {
      get { return _def; }
      set { _def = value; }
    }

    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name="hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hit
    {
      get { return _hit; }
      set { _hit = value; }
    }

    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name="agi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int agi
    {
      get { return _agi; }
      set { _agi = value; }
    }

    /// <summary>
    /// range sits among the int stats but is a float written as fixed 32 bits. Changing its type to
    /// int would change the wire type, and stored rows would no longer read correctly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name="range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float range
    {
      get { return _range; }
      set { _range = value; }
    }

    /// <summary>
    /// angle is an int, unlike range, so it cannot hold a fractional value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name="angle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int angle
    {
      get { return _angle; }
      set { _angle = value; }
    }

    /// <summary>
    /// Tags 23 to 36 hold fourteen block values, fireBlock through silentBlock, each its own varint
    /// field. A new block value needs a new tag after 48 rather than a renumbering of this run.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name="fireBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fireBlock
    {
      get { return _fireBlock; }
      set { _fireBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name="waterBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int waterBlock
    {
      get { return _waterBlock; }
      set { _waterBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name="holyBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int holyBlock
    {
      get { return _holyBlock; }
      set { _holyBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name="shadowBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int shadowBlock
    {
      get { return _shadowBlock; }
      set { _shadowBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name="slashBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slashBlock
    {
      get { return _slashBlock; }
      set { _slashBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name="beatBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beatBlock
    {
      get { return _beatBlock; }
      set { _beatBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name="stabBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stabBlock
    {
      get { return _stabBlock; }
      set { _stabBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name="magicBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int magicBlock
    {
      get { return _magicBlock; }
      set { _magicBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name="stunBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stunBlock
    {
      get { return _stunBlock; }
      set { _stunBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name="poisonBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int poisonBlock
    {
      get { return _poisonBlock; }
      set { _poisonBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name="weakBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weakBlock
    {
      get { return _weakBlock; }
      set { _weakBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name="knockBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int knockBlock
    {
      get { return _knockBlock; }
      set { _knockBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name="speedDownBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int speedDownBlock
    {
      get { return _speedDownBlock; }
      set { _speedDownBlock = value; }
    }

    [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name="silentBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int silentBlock
    {
      get { return _silentBlock; }
      set { _silentBlock = value; }
    }

    /// <summary>
    /// The six skill slots, skillId1 to skillId6, use tags 37 to 42 as separate fields rather than
    /// a repeated list, so the schema fixes the slot count at six. final_skillId at tag 48 is
    /// separate from them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name="skillId1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId1
    {
      get { return _skillId1; }
      set { _skillId1 = value; }
    }

    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name="skillId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId2
    {
      get { return _skillId2; }
      set { _skillId2 = value; }
    }

    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name="skillId3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId3
    {
      get { return _skillId3; }
      set { _skillId3 = value; }
    }

    [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name="skillId4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId4
    {
      get { return _skillId4; }
      set { _skillId4 = value; }
    }

    [global::ProtoBuf.ProtoMember(41, IsRequired = true, Name="skillId5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId5
    {
      get { return _skillId5; }
      set { _skillId5 = value; }
    }

    [global::ProtoBuf.ProtoMember(42, IsRequired = true, Name="skillId6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId6
    {
      get { return _skillId6; }
      set { _skillId6 = value; }
    }

    /// <summary>
    /// targetEnable, attackEnable and canBack are independent flags; the class enforces no
    /// combination of them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = true, Name="targetEnable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool targetEnable
    {
      get { return _targetEnable; }
      set { _targetEnable = value; }
    }

    [global::ProtoBuf.ProtoMember(44, IsRequired = true, Name="attackEnable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool attackEnable
    {
      get { return _attackEnable; }
      set { _attackEnable = value; }
    }

    [global::ProtoBuf.ProtoMember(45, IsRequired = true, Name="canBack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canBack
    {
      get { return _canBack; }
      set { _canBack = value; }
    }

    /// <summary>
    /// ai4duration is a float under tag 46. Its key is 46 &lt;&lt; 3 | 5 = 373, which takes two
    /// varint bytes, plus 4 value bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(46, IsRequired = true, Name="ai4duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ai4duration
    {
      get { return _ai4duration; }
      set { _ai4duration = value; }
    }

    /// <summary>
    /// weaponEntry is stored as a plain number; nothing here checks the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(47, IsRequired = true, Name="weaponEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weaponEntry
    {
      get { return _weaponEntry; }
      set { _weaponEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(48, IsRequired = true, Name="final_skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int final_skillId
    {
      get { return _final_skillId; }
      set { _final_skillId = value; }
    }


    /// <summary>
    /// Returns the private entry field, the same value the entry property exposes, so lookups
    /// through the base type and through the property agree.
    /// </summary>
    public override int getEntry() {
        return _entry;
    }
  }
}
