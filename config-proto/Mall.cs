/*
 * Holds one Mall row for protobuf-net: fifteen numbered fields, each kept in a private field and
 * exposed by a plain get/set property with no checks. The cost settings are two pairs, each a
 * MallCostType and an amount. getEntry returns the entry field through the base type. Fields are
 * matched on the wire by tag number, so the tags must stay the same for stored rows to keep
 * loading.
 */
namespace Cfg
{
  /// <summary>
  /// The contract Name sets the message name used in a schema. Fields are still matched by their
  /// tag numbers, not by this name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mall")]
  public class Mall : IExtensible
  {
    /// <summary>
    /// After the empty constructor every int is 0 and both enums hold their zero value until they
    /// are set or deserialized.
    /// </summary>
    private int _entry;
    private MallType _mallType;
    private int _level;
    private int _refreshDuration;
    private int _maxBuyCount;
    private int _equipEntry;
    private int _weaponEntry;
    private int _itemEntry;
    private int _itemNum;
    private MallCostType _cost1Type;
    private int _cost1Num;
    private MallCostType _cost2Type;
    private int _cost2Num;
    private int _riseCout;
    private int _riseValue;
    public Mall() {}

    /// <summary>
    /// IsRequired = true makes protobuf-net write the field even when it is 0. TwosComplement
    /// encodes it as a plain varint, so 300 takes two bytes but any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="mallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MallType mallType
    {
      get { return _mallType; }
      set { _mallType = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="refreshDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refreshDuration
    {
      get { return _refreshDuration; }
      set { _refreshDuration = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="maxBuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxBuyCount
    {
      get { return _maxBuyCount; }
      set { _maxBuyCount = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="equipEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipEntry
    {
      get { return _equipEntry; }
      set { _equipEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="weaponEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weaponEntry
    {
      get { return _weaponEntry; }
      set { _weaponEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="itemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemEntry
    {
      get { return _itemEntry; }
      set { _itemEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemNum
    {
      get { return _itemNum; }
      set { _itemNum = value; }
    }

    /// <summary>
    /// The enum is written as its integer value, so renumbering MallCostType members would change
    /// what stored rows decode to.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="cost1Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MallCostType cost1Type
    {
      get { return _cost1Type; }
      set { _cost1Type = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="cost1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost1Num
    {
      get { return _cost1Num; }
      set { _cost1Num = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name="cost2Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MallCostType cost2Type
    {
      get { return _cost2Type; }
      set { _cost2Type = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name="cost2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost2Num
    {
      get { return _cost2Num; }
      set { _cost2Num = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name="riseCout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int riseCout
    {
      get { return _riseCout; }
      set { _riseCout = value; }
    }

    /// <summary>
    /// Tag 15 is the highest that fits a one-byte field key (15 &lt;&lt; 3 = 120); a sixteenth
    /// member would need a two-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name="riseValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int riseValue
    {
      get { return _riseValue; }
      set { _riseValue = value; }
    }


    /// <summary>
    /// Overrides the base type's getEntry and returns the private entry field, so it always matches
    /// the entry property.
    /// </summary>
    public override int getEntry() {
        return _entry;
    }
  }
}
