/*
 * Holds one MoonLight row of four required ints, entry, buyDianmond, getDiamond and vipLevel,
 * under tags 1 to 4. getEntry returns entry through the base type.
 */
namespace Cfg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoonLight")]
  public class MoonLight : IExtensible
  {
    private int _entry;
    private int _buyDianmond;
    private int _getDiamond;
    private int _vipLevel;
    public MoonLight() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="buyDianmond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyDianmond
    {
      get { return _buyDianmond; }
      set { _buyDianmond = value; }
    }

    /// <summary>
    /// getDiamond is a property, not a method, despite its name. Its getter just returns the
    /// backing field, and nothing here relates it to buyDianmond.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="getDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int getDiamond
    {
      get { return _getDiamond; }
      set { _getDiamond = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vipLevel
    {
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }


    public override int getEntry() {
        return _entry;
    }
  }
}
