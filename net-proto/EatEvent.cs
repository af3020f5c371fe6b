/*
 * Holds two independent optional flags for protobuf-net, stage1_taken at tag 1 and stage2_taken at
 * tag 2. Nothing links one flag to the other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
  [global::ProtoBuf.ProtoContract(Name=@"EatEvent")]
  [global::System.Serializable]
  public partial class EatEvent : global::ProtoBuf.IExtensible
  {
    private bool _stage1_taken;
    private bool _stage2_taken;

    public EatEvent() {}

    /// <summary>
    /// With a false default, only true is written, as one key byte and one value byte. An absent
    /// tag reads back as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage1_taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool stage1_taken
    {
      get { return _stage1_taken; }
      set { _stage1_taken = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage2_taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool stage2_taken
    {
      get { return _stage2_taken; }
      set { _stage2_taken = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
