/*
 * Carries a list of flags and two 64-bit amounts as a protobuf-net message, with submission_status
 * under tag 1, money under tag 2 and stone under tag 3. Callers fill the list in place and set the
 * two numbers. The object then goes to the serializer, which skips either amount while it is 0.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace Net
{
  [global::ProtoBuf.ProtoContract(Name=@"ClientDrop")]
  [global::System.Serializable]
  public partial class ClientDrop : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and created up front because the tag 1 property has no setter.
    /// protobuf-net adds decoded flags to this same list. The member is not marked packed, so each
    /// bool is written as its own key-and-value entry.
    /// </summary>
    private readonly System.Collections.Generic.List<bool> _submission_status = new System.Collections.Generic.List<bool>();
    private long _money = default(long);
    private long _stone = default(long);

    public ClientDrop() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"submission_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<bool> submission_status
    {
      get { return _submission_status; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long money
    {
      get { return _money; }
      set { _money = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long stone
    {
      get { return _stone; }
      set { _stone = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
