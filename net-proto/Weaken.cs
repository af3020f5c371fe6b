/*
 * Holds three ints, two lists and a day flag as a protobuf-net message with every member optional.
 * weaken_entry, stage_index and stage_entry are at tags 1 to 3, missions and submission_status are
 * at tags 4 and 5, atkup is at tag 6 and today_finish is at tag 7. Nothing in the class ties the
 * lengths of the two lists together or checks stage_index against them.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace Net
{
  [global::ProtoBuf.ProtoContract(Name=@"Weaken")]
  [global::System.Serializable]
  public partial class Weaken : global::ProtoBuf.IExtensible
  {
    private int _weaken_entry = default(int);
    private int _stage_index = default(int);
    private int _stage_entry = default(int);
    /// <summary>
    /// Both lists are readonly and filled in place. Neither is packed, so each int or bool is
    /// written as its own keyed entry.
    /// </summary>
    private readonly System.Collections.Generic.List<int> _missions = new System.Collections.Generic.List<int>();
    private readonly System.Collections.Generic.List<bool> _submission_status = new System.Collections.Generic.List<bool>();
    private int _atkup = default(int);
    private bool _today_finish;

    public Weaken() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"weaken_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weaken_entry
    {
      get { return _weaken_entry; }
      set { _weaken_entry = value; }
    }

    /// <summary>
    /// A stage_index of 0 is not sent, and an absent tag 2 reads as 0. After a round trip, index 0
    /// and an unset index therefore look the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stage_index
    {
      get { return _stage_index; }
      set { _stage_index = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stage_entry
    {
      get { return _stage_entry; }
      set { _stage_entry = value; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"missions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> missions
    {
      get { return _missions; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"submission_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<bool> submission_status
    {
      get { return _submission_status; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"atkup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int atkup
    {
      get { return _atkup; }
      set { _atkup = value; }
    }

    /// <summary>
    /// Only true is written; false and an absent tag both decode to false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"today_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool today_finish
    {
      get { return _today_finish; }
      set { _today_finish = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
