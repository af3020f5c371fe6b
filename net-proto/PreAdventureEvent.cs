/*
 * Holds a list of ints and an open flag as a protobuf-net message, with taken_entris at tag 1 and
 * is_open at tag 2.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace Net
{
  [global::ProtoBuf.ProtoContract(Name=@"PreAdventureEvent")]
  [global::System.Serializable]
  public partial class PreAdventureEvent : global::ProtoBuf.IExtensible
  {
    private bool _is_open;
    /// <summary>
    /// The list is readonly and filled in place. The member is not packed, so each int goes out
    /// with its own key, and duplicate values are kept as they are.
    /// </summary>
    private readonly System.Collections.Generic.List<int> _taken_entris = new System.Collections.Generic.List<int>();

    public PreAdventureEvent() {}
    [global::ProtoBuf.ProtoMember(1, Name=@"taken_entris", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> taken_entris
    {
      get { return _taken_entris; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_open", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_open
    {
      get { return _is_open; }
      set { _is_open = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
