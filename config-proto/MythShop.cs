/*
 * Holds one MythShop row under tags 1 to 10: a shop type, an item entry and count, weight, dust, a
 * maximum count, a diamond cost, and weapon and equipment entries. Each property reads and writes
 * its private field with no checks. getEntry returns entry to callers that use the base type.
 */
namespace Cfg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MythShop")]
  public class MythShop : IExtensible
  {
    private int _entry;
    private MythShopType _shopType;
    private int _itemEntry;
    private int _itemCount;
    private int _weight;
    private int _dust;
    private int _maxCount;
    private int _costDiamond;
    private int _weaponEntry;
    private int _equipmentEntry;
    public MythShop() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    /// <summary>
    /// shopType is written as its enum's integer value, so MythShopType member values must stay
    /// fixed for stored rows to decode the same way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="shopType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MythShopType shopType
    {
      get { return _shopType; }
      set { _shopType = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="itemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemEntry
    {
      get { return _itemEntry; }
      set { _itemEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemCount
    {
      get { return _itemCount; }
      set { _itemCount = value; }
    }

    /// <summary>
    /// weight is kept as a plain int; the class neither normalizes it nor checks that it is
    /// positive.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weight
    {
      get { return _weight; }
      set { _weight = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="dust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dust
    {
      get { return _dust; }
      set { _dust = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="maxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxCount
    {
      get { return _maxCount; }
      set { _maxCount = value; }
    }

    /// <summary>
    /// The key for tag 8 is 8 &lt;&lt; 3 = 64. All ten tags here stay under 16 and so use
    /// single-byte keys.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="costDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int costDiamond
    {
      get { return _costDiamond; }
      set { _costDiamond = value; }
    }

    /// <summary>
    /// itemEntry, weaponEntry and equipmentEntry are three separate fields, and the class does not
    /// require that only one of them is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="weaponEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weaponEntry
    {
      get { return _weaponEntry; }
      set { _weaponEntry = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="equipmentEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipmentEntry
    {
      get { return _equipmentEntry; }
      set { _equipmentEntry = value; }
    }


    public override int getEntry() {
        return _entry;
    }
  }
}
