/*
 * Holds one Mine row of three required ints, entry, day and dropTemplate, under protobuf tags 1 to
 * 3. getEntry returns entry to callers that use the base type.
 */
namespace Cfg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine")]
  public class Mine : IExtensible
  {
    private int _entry;
    private int _day;
    private int _dropTemplate;
    public Mine() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }

    /// <summary>
    /// dropTemplate is kept only as a number; nothing in this class checks it against any other
    /// table.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropTemplate
    {
      get { return _dropTemplate; }
      set { _dropTemplate = value; }
    }


    public override int getEntry() {
        return _entry;
    }
  }
}
