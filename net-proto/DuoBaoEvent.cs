/*
 * Wraps one optional int, un_fight_time, at tag 1 for protobuf-net. At its default of 0 the field
 * is left out entirely, so an empty message decodes to an instance holding 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
  [global::ProtoBuf.ProtoContract(Name=@"DuoBaoEvent")]
  [global::System.Serializable]
  public partial class DuoBaoEvent : global::ProtoBuf.IExtensible
  {
    private int _un_fight_time;

    public DuoBaoEvent() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"un_fight_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int un_fight_time
    {
      get { return _un_fight_time; }
      set { _un_fight_time = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
