/*
 * Defines fifteen protobuf-net contract classes, each a flat row of configuration values whose
 * properties map one-to-one onto private backing fields and onto numbered wire tags. A reader
 * creates an instance through the empty constructor and fills it through the property setters as
 * it meets each tag, while a writer reads the getters and emits every member, since all of them
 * are marked required. Every class holds an int entry at tag 1 and overrides getEntry to return
 * that same backing field, so rows can be keyed through the base member. No member checks or
 * converts values, so whatever the data holds is exactly what the getters return.
 */
namespace Cfg {

/// <summary>
/// Serializable lets field-based serializers copy the private fields, and the ProtoContract Name
/// sets the message name in a generated schema. The wire format is bound only to the member tag
/// numbers below. Renaming a C# property therefore leaves stored data readable, but renumbering a
/// tag, or giving a used number to another member, makes existing data land in the wrong property
/// or be skipped.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipStrengthenCost")]
public class EquipStrengthenCost :IExtensible
{
  /// <summary>
  /// Backing fields hold the deserialized values and start at their type's default until a setter
  /// runs, so a row built in code without setting a member will serialize that default.
  /// </summary>
  private int _entry;
  private EquipmentType _equipmentType;
  private int _level;
  private int _itemEntry;
  private int _itemNum;
  private int _costMoney;

  /// <summary>
  /// protobuf-net calls this parameterless constructor to create an instance before filling it, so
  /// it has to stay. It sets nothing, which leaves every field at its default until the matching
  /// tag is read.
  /// </summary>
  public EquipStrengthenCost() {}

  /// <summary>
  /// Tag 1 is a plain varint of the two's complement value. For example, entry 300 is written as
  /// the key byte 0x08 (field 1 shifted left by 3, wire type 0), followed by 0xAC 0x02 (low seven
  /// bits 0x2C with the continue bit set, then the remaining 2). Any negative value costs ten bytes
  /// in this format. IsRequired makes the writer emit the field even when it is 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entry
  {
    get { return _entry; }
    set { _entry = value; }
  }

  /// <summary>
  /// Tag 2 carries equipmentType in the same varint form as the int members. Keep both the tag and
  /// the DataFormat unchanged, because changing either makes already-written data decode
  /// differently.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipmentType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public EquipmentType equipmentType
  {
    get { return _equipmentType; }
    set { _equipmentType = value; }
  }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemEntry
  {
    get { return _itemEntry; }
    set { _itemEntry = value; }
  }

  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemNum
  {
    get { return _itemNum; }
    set { _itemNum = value; }
  }

  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"costMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int costMoney
  {
    get { return _costMoney; }
    set { _costMoney = value; }
  }


  /// <summary>
  /// Returns the backing field directly, which is the same value the entry getter gives. A row read
  /// with tag 1 = 7 reports 7 here, and a later assignment to entry changes the key this returns.
  /// </summary>
  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// Maps an integer entry to three separate text strings at tags 2 to 4. Nothing in this class
/// chooses between them, so any fallback when one is null or empty belongs to the caller.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ErrCode")]
public class ErrCode :IExtensible
{
  private int _entry;
  /// <summary>
  /// String fields start as null after construction and stay null if a message never carries their
  /// tag.
  /// </summary>
  private string _text;
  private string _zh_tw_text;
  private string _zh_en_text;

  public ErrCode() {}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entry
  {
    get { return _entry; }
    set { _entry = value; }
  }

  /// <summary>
  /// Strings use DataFormat.Default, which protobuf-net writes as length-delimited UTF-8. The value
  /// is preceded by the key byte 0x12 ((2 &lt;&lt; 3) | 2, wire type 2) and a varint byte count. A
  /// five-byte text therefore occupies seven bytes on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string text
  {
    get { return _text; }
    set { _text = value; }
  }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"zh_tw_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string zh_tw_text
  {
    get { return _zh_tw_text; }
    set { _zh_tw_text = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"zh_en_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string zh_en_text
  {
    get { return _zh_en_text; }
    set { _zh_en_text = value; }
  }


  /// <summary>
  /// Uses the same keying rule as the other rows and returns the value read from tag 1.
  /// </summary>
  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// Holds ten int members at tags 1 to 10 and one string at tag 11. Strings and ints can sit in any
/// order because each value carries its own key byte naming its tag and wire type.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Expedition")]
public class Expedition :IExtensible
{
  private int _entry;
  private int _questEntry;
  private int _weekDay;
  /// <summary>
  /// The field, property and attribute Name all keep this spelling. The attribute Name is what a
  /// generated schema shows, so editing it changes the contract even though the wire bytes stay the
  /// same.
  /// </summary>
  private int _difficute_type;
  private int _stageBoss1Entry;
  private int _stageBoss2Entry;
  private int _openLevel;
  private int _dropTemplate;
  private int _firstDropTemplate;
  private int _diamond;
  private string _bossIcon;

  public Expedition() {}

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

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"weekDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int weekDay
  {
    get { return _weekDay; }
    set { _weekDay = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"difficute_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int difficute_type
  {
    get { return _difficute_type; }
    set { _difficute_type = value; }
  }

  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"stageBoss1Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageBoss1Entry
  {
    get { return _stageBoss1Entry; }
    set { _stageBoss1Entry = value; }
  }

  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"stageBoss2Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageBoss2Entry
  {
    get { return _stageBoss2Entry; }
    set { _stageBoss2Entry = value; }
  }

  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int openLevel
  {
    get { return _openLevel; }
    set { _openLevel = value; }
  }

  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int dropTemplate
  {
    get { return _dropTemplate; }
    set { _dropTemplate = value; }
  }

  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"firstDropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int firstDropTemplate
  {
    get { return _firstDropTemplate; }
    set { _firstDropTemplate = value; }
  }

  /// <summary>
  /// Tag 10 is written with the key byte 0x50 ((10 &lt;&lt; 3) | 0). It still fits in one byte
  /// because field numbers up to 15 fit a single-byte key, while tag 16 and above need two.
  /// </summary>
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }

  /// <summary>
  /// This is the only string in this class, written with the key byte 0x5A ((11 &lt;&lt; 3) | 2),
  /// then its length and its UTF-8 bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"bossIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string bossIcon
  {
    get { return _bossIcon; }
    set { _bossIcon = value; }
  }


  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// Eleven int members at tags 1 to 11, all varint-encoded. This code neither relates nor checks
/// them against each other, so a zero in any of them is stored and returned as it is.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FirstLogin")]
public class FirstLogin :IExtensible
{
  private int _entry;
  private int _cardEntry;
  private int _questEntry;
  private int _hardquestEntry;
  private int _money;
  private int _diamond;
  private int _stone;
  private int _weaponEntry;
  private int _itemEntry;
  private int _itemNum;
  private int _prestige;

  /// <summary>
  /// Like every constructor here it leaves all eleven ints at 0, which is also what a reader sees
  /// for any tag missing from the data.
  /// </summary>
  public FirstLogin() {}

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

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"questEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int questEntry
  {
    get { return _questEntry; }
    set { _questEntry = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"hardquestEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int hardquestEntry
  {
    get { return _hardquestEntry; }
    set { _hardquestEntry = value; }
  }

  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int money
  {
    get { return _money; }
    set { _money = value; }
  }

  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }

  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stone
  {
    get { return _stone; }
    set { _stone = value; }
  }

  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"weaponEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int weaponEntry
  {
    get { return _weaponEntry; }
    set { _weaponEntry = value; }
  }

  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"itemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemEntry
  {
    get { return _itemEntry; }
    set { _itemEntry = value; }
  }

  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemNum
  {
    get { return _itemNum; }
    set { _itemNum = value; }
  }

  /// <summary>
  /// Last tag in this class. A new member should take tag 12 or higher, since reusing a lower
  /// number would send old values into the new property.
  /// </summary>
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int prestige
  {
    get { return _prestige; }
    set { _prestige = value; }
  }


  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// A row of four ints at tags 1 to 4. getEntry and the entry property read the same field.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GemCombine")]
public class GemCombine :IExtensible
{
  private int _entry;
  private int _costGemEntry;
  private int _costGemNum;
  private int _costMoney;

  public GemCombine() {}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entry
  {
    get { return _entry; }
    set { _entry = value; }
  }

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"costGemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int costGemEntry
  {
    get { return _costGemEntry; }
    set { _costGemEntry = value; }
  }

  /// <summary>
  /// A count stored as a signed int, so nothing here prevents zero or a negative value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"costGemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int costGemNum
  {
    get { return _costGemNum; }
    set { _costGemNum = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"costMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int costMoney
  {
    get { return _costMoney; }
    set { _costMoney = value; }
  }


  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// A row of four ints at tags 1 to 4, with the same construction, encoding and keying as the other
/// rows.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GemSlot")]
public class GemSlot :IExtensible
{
  private int _entry;
  private int _openLevel;
  private int _costMoney;
  private int _costEvolLevel;

  public GemSlot() {}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entry
  {
    get { return _entry; }
    set { _entry = value; }
  }

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int openLevel
  {
    get { return _openLevel; }
    set { _openLevel = value; }
  }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"costMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int costMoney
  {
    get { return _costMoney; }
    set { _costMoney = value; }
  }

  /// <summary>
  /// Tag 4 gives the key byte 0x20 ((4 &lt;&lt; 3) | 0), then the varint. A value of 127 still
  /// takes one byte, while 128 needs two (0x80 0x01).
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"costEvolLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int costEvolLevel
  {
    get { return _costEvolLevel; }
    set { _costEvolLevel = value; }
  }


  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// Holds six strings at tags 2 to 7 between ints at tags 1 and 8. Each string is a separate field
/// with its own length prefix, so an empty string costs two bytes (key plus a zero length).
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GroupFight")]
public class GroupFight :IExtensible
{
  private int _entry;
  private string _name;
  private string _zh_tw_name;
  private string _zh_en_name;
  private string _desc;
  private string _zh_tw_desc;
  private string _zh_en_desc;
  private int _questEntry;

  public GroupFight() {}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entry
  {
    get { return _entry; }
    set { _entry = value; }
  }

  /// <summary>
  /// Tag 2 string with the key byte 0x12, in the same length-delimited UTF-8 form as the other text
  /// members.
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

  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }

  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"zh_tw_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string zh_tw_desc
  {
    get { return _zh_tw_desc; }
    set { _zh_tw_desc = value; }
  }

  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"zh_en_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string zh_en_desc
  {
    get { return _zh_en_desc; }
    set { _zh_en_desc = value; }
  }

  /// <summary>
  /// questEntry follows the strings at tag 8, with the key byte 0x40 ((8 &lt;&lt; 3) | 0).
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"questEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int questEntry
  {
    get { return _questEntry; }
    set { _questEntry = value; }
  }


  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// A row of four ints at tags 1 to 4. Like every row, it is only a data holder and does no lookup
/// or range check on its values.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GroupPvP")]
public class GroupPvP :IExtensible
{
  private int _entry;
  private int _playerLv;
  private int _oppoIndex;
  private int _dropTemplate;

  public GroupPvP() {}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entry
  {
    get { return _entry; }
    set { _entry = value; }
  }

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerLv
  {
    get { return _playerLv; }
    set { _playerLv = value; }
  }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"oppoIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int oppoIndex
  {
    get { return _oppoIndex; }
    set { _oppoIndex = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int dropTemplate
  {
    get { return _dropTemplate; }
    set { _dropTemplate = value; }
  }


  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// A three-int row. Its getEntry returns the tag 1 value, the same as in every other class.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildActivityBox")]
public class GuildActivityBox :IExtensible
{
  private int _entry;
  private int _activityTakenCoff;
  private int _dropTemplate;

  public GuildActivityBox() {}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entry
  {
    get { return _entry; }
    set { _entry = value; }
  }

  /// <summary>
  /// Property and field names keep this exact spelling. The attribute Name matches it, so a schema
  /// shows the same identifier.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"activityTakenCoff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int activityTakenCoff
  {
    get { return _activityTakenCoff; }
    set { _activityTakenCoff = value; }
  }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int dropTemplate
  {
    get { return _dropTemplate; }
    set { _dropTemplate = value; }
  }


  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// A row of four ints at tags 1 to 4, each required and varint-encoded.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildAdmire")]
public class GuildAdmire :IExtensible
{
  private int _entry;
  private int _playerLevel;
  private int _gainMoney;
  private int _buildPoint;

  public GuildAdmire() {}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entry
  {
    get { return _entry; }
    set { _entry = value; }
  }

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerLevel
  {
    get { return _playerLevel; }
    set { _playerLevel = value; }
  }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gainMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int gainMoney
  {
    get { return _gainMoney; }
    set { _gainMoney = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buildPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buildPoint
  {
    get { return _buildPoint; }
    set { _buildPoint = value; }
  }


  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// Holds six ints and a bool at tag 7. The field order in code matches the tag order, though only
/// the tag numbers matter for reading.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildAdvanceShop")]
public class GuildAdvanceShop :IExtensible
{
  private int _entry;
  private int _itemEntry;
  private int _itemCount;
  private int _weight;
  private int _buyCount;
  private int _buildPoint;
  /// <summary>
  /// Starts as false, which is also what a reader leaves in place if tag 7 is absent.
  /// </summary>
  private bool _isMustShow;

  public GuildAdvanceShop() {}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entry
  {
    get { return _entry; }
    set { _entry = value; }
  }

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemEntry
  {
    get { return _itemEntry; }
    set { _itemEntry = value; }
  }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemCount
  {
    get { return _itemCount; }
    set { _itemCount = value; }
  }

  /// <summary>
  /// A signed int like the others, so any interpretation of its range is up to the code that reads
  /// the row.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int weight
  {
    get { return _weight; }
    set { _weight = value; }
  }

  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyCount
  {
    get { return _buyCount; }
    set { _buyCount = value; }
  }

  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"buildPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buildPoint
  {
    get { return _buildPoint; }
    set { _buildPoint = value; }
  }

  /// <summary>
  /// A bool with DataFormat.Default is sent as the key byte 0x38 followed by the varint 0 or 1.
  /// Because the member is required, false is still written rather than omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"isMustShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isMustShow
  {
    get { return _isMustShow; }
    set { _isMustShow = value; }
  }


  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// Holds eleven members: ints at tags 1, 2 and 4 to 11, and the string bossName at tag 3.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBoss")]
public class GuildBoss :IExtensible
{
  private int _entry;
  private int _questEntry;
  /// <summary>
  /// The string at tag 3 is written as 0x1A ((3 &lt;&lt; 3) | 2), then the length and the UTF-8
  /// bytes.
  /// </summary>
  private string _bossName;
  private int _bossLevel;
  private int _monsterEntry;
  private int _recommendLevel;
  private int _costExp;
  private int _dropTemplate;
  private int _lifeTime;
  private int _bossHp;
  private int _guwuExp;

  public GuildBoss() {}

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

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bossName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string bossName
  {
    get { return _bossName; }
    set { _bossName = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bossLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossLevel
  {
    get { return _bossLevel; }
    set { _bossLevel = value; }
  }

  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"monsterEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int monsterEntry
  {
    get { return _monsterEntry; }
    set { _monsterEntry = value; }
  }

  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"recommendLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int recommendLevel
  {
    get { return _recommendLevel; }
    set { _recommendLevel = value; }
  }

  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"costExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int costExp
  {
    get { return _costExp; }
    set { _costExp = value; }
  }

  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int dropTemplate
  {
    get { return _dropTemplate; }
    set { _dropTemplate = value; }
  }

  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"lifeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lifeTime
  {
    get { return _lifeTime; }
    set { _lifeTime = value; }
  }

  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossHp
  {
    get { return _bossHp; }
    set { _bossHp = value; }
  }

  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"guwuExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int guwuExp
  {
    get { return _guwuExp; }
    set { _guwuExp = value; }
  }


  /// <summary>
  /// Returns _entry, so lookups keyed through the base member see the tag 1 value read for this
  /// boss row.
  /// </summary>
  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// MaxTimes and MaxOpen start with a capital letter, unlike the other members. Their attribute
/// Names repeat that casing, so a schema shows the same spelling.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildCallBoss")]
public class GuildCallBoss :IExtensible
{
  private int _entry;
  private int _guildLevel;
  private int _MaxTimes;
  private int _MaxOpen;

  public GuildCallBoss() {}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entry
  {
    get { return _entry; }
    set { _entry = value; }
  }

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int guildLevel
  {
    get { return _guildLevel; }
    set { _guildLevel = value; }
  }

  /// <summary>
  /// Tag 3, with the key byte 0x18 ((3 &lt;&lt; 3) | 0) and a varint value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MaxTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int MaxTimes
  {
    get { return _MaxTimes; }
    set { _MaxTimes = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MaxOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int MaxOpen
  {
    get { return _MaxOpen; }
    set { _MaxOpen = value; }
  }


  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// A row of seven ints at tags 1 to 7, with no bool or string members.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildDonation")]
public class GuildDonation :IExtensible
{
  private int _entry;
  private int _money;
  private int _diamond;
  private int _exp;
  private int _buildpoint;
  private int _vip;
  private int _addActivity;

  public GuildDonation() {}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entry
  {
    get { return _entry; }
    set { _entry = value; }
  }

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int money
  {
    get { return _money; }
    set { _money = value; }
  }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int exp
  {
    get { return _exp; }
    set { _exp = value; }
  }

  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"buildpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buildpoint
  {
    get { return _buildpoint; }
    set { _buildpoint = value; }
  }

  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int vip
  {
    get { return _vip; }
    set { _vip = value; }
  }

  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"addActivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int addActivity
  {
    get { return _addActivity; }
    set { _addActivity = value; }
  }


  public override int getEntry()
  {
    return _entry;
  }
}

/// <summary>
/// Has the same members as GuildAdvanceShop except that guildLevel replaces weight. buyCount and
/// buildPoint move from tags 5 and 6 to tags 4 and 5, and guildLevel takes tag 6. Data written as
/// one class would put values in the wrong properties if read as the other.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildNormalShop")]
public class GuildNormalShop :IExtensible
{
  private int _entry;
  private int _itemEntry;
  private int _itemCount;
  private int _buyCount;
  private int _buildPoint;
  private int _guildLevel;
  private bool _isMustShow;

  public GuildNormalShop() {}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entry
  {
    get { return _entry; }
    set { _entry = value; }
  }

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemEntry
  {
    get { return _itemEntry; }
    set { _itemEntry = value; }
  }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemCount
  {
    get { return _itemCount; }
    set { _itemCount = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyCount
  {
    get { return _buyCount; }
    set { _buyCount = value; }
  }

  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"buildPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buildPoint
  {
    get { return _buildPoint; }
    set { _buildPoint = value; }
  }

  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"guildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int guildLevel
  {
    get { return _guildLevel; }
    set { _guildLevel = value; }
  }

  /// <summary>
  /// Encoded the same way as isMustShow in GuildAdvanceShop: the key byte 0x38, then 0 or 1,
  /// written even when false.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"isMustShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isMustShow
  {
    get { return _isMustShow; }
    set { _isMustShow = value; }
  }


  /// <summary>
  /// Returns the tag 1 value, as in every class here.
  /// </summary>
  public override int getEntry()
  {
    return _entry;
  }
}


}
