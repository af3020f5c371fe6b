/*
 * Reports two counters and two availability flags as a protobuf-net message whose members are all
 * optional. month_left and season_left are at tags 1 and 2, and month_can_taken and
 * season_can_taken are at tags 3 and 4. Every member is left off the wire at 0 or false, so an
 * all-default instance serializes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
  [global::ProtoBuf.ProtoContract(Name=@"MonthCardEvent")]
  [global::System.Serializable]
  public partial class MonthCardEvent : global::ProtoBuf.IExtensible
  {
    private int _month_left = default(int);
    private int _season_left = default(int);
    private bool _month_can_taken;
    private bool _season_can_taken;

    public MonthCardEvent() {}

    /// <summary>
    /// This is a plain varint: a count of 30 takes one byte after the key. The type does not keep
    /// the value from going negative, and a negative count is sent as ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"month_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int month_left
    {
      get { return _month_left; }
      set { _month_left = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"season_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int season_left
    {
      get { return _season_left; }
      set { _season_left = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"month_can_taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool month_can_taken
    {
      get { return _month_can_taken; }
      set { _month_can_taken = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"season_can_taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool season_can_taken
    {
      get { return _season_can_taken; }
      set { _season_can_taken = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
