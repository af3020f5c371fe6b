/*
 * Holds one OnlineRewardDrop row of three required ints under tags 1 to 3: an entry, a
 * dropTemplate and a nextDuration. getEntry returns entry through the base type.
 */
namespace Cfg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnlineRewardDrop")]
  public class OnlineRewardDrop : IExtensible
  {
    private int _entry;
    private int _dropTemplate;
    private int _nextDuration;
    public OnlineRewardDrop() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropTemplate
    {
      get { return _dropTemplate; }
      set { _dropTemplate = value; }
    }

    /// <summary>
    /// nextDuration is an int with no unit or range enforced here; a negative value would be
    /// written as a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="nextDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nextDuration
    {
      get { return _nextDuration; }
      set { _nextDuration = value; }
    }


    public override int getEntry() {
        return _entry;
    }
  }
}
