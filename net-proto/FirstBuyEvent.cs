/*
 * Carries two optional bools for protobuf-net, is_item_taken at tag 1 and has_buy at tag 2. Both
 * start false and are sent only when true.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
  [global::ProtoBuf.ProtoContract(Name=@"FirstBuyEvent")]
  [global::System.Serializable]
  public partial class FirstBuyEvent : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// These fields need no initializers because a bool field starts false, which equals the
    /// DefaultValue on each property. Neither flag is checked against the other.
    /// </summary>
    private bool _is_item_taken;
    private bool _has_buy;

    public FirstBuyEvent() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_item_taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_item_taken
    {
      get { return _is_item_taken; }
      set { _is_item_taken = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"has_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool has_buy
    {
      get { return _has_buy; }
      set { _has_buy = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
