/*
 * Holds one MaskWord row, an entry number and a key string, under protobuf tags 1 and 2; getEntry
 * returns entry through the base type.
 */
namespace Cfg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MaskWord")]
  public class MaskWord : IExtensible
  {
    private int _entry;
    private string _key;
    public MaskWord() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    /// <summary>
    /// The key is written as a length-prefixed UTF-8 string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string key
    {
      get { return _key; }
      set { _key = value; }
    }


    public override int getEntry() {
        return _entry;
    }
  }
}
