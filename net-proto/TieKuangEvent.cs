/*
 * Carries a cooldown value, a remaining count, an open flag and a purchase count as a protobuf-net
 * message at tags 1 to 4, with every member optional. It has the same member names, types and tags
 * as WenzhangEvent. Bytes serialized from one type therefore decode into the other, member for
 * member.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
  [global::ProtoBuf.ProtoContract(Name=@"TieKuangEvent")]
  [global::System.Serializable]
  public partial class TieKuangEvent : global::ProtoBuf.IExtensible
  {
    private int _cool_down_timer = default(int);
    private int _left_times = default(int);
    private bool _is_open;
    private int _buy_times = default(int);

    public TieKuangEvent() {}

    /// <summary>
    /// Sent only when non-zero. A message without tag 1 decodes to 0, which cannot be told apart
    /// from an explicit 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cool_down_timer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cool_down_timer
    {
      get { return _cool_down_timer; }
      set { _cool_down_timer = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"left_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int left_times
    {
      get { return _left_times; }
      set { _left_times = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_open", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_open
    {
      get { return _is_open; }
      set { _is_open = value; }
    }

    /// <summary>
    /// buy_times is independent of left_times: no member here adjusts one when the other changes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buy_times
    {
      get { return _buy_times; }
      set { _buy_times = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
