/*
 * Bundles an entry and an expiry number, open and finished flags, a list of bools and four first_*
 * fields into one protobuf-net message. entry and expiredTime are required and always written. The
 * rest are optional and are sent only when they differ from their defaults. is_open is the
 * exception among the defaults: it defaults to true rather than false.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace Net
{
  [global::ProtoBuf.ProtoContract(Name=@"Expedition")]
  [global::System.Serializable]
  public partial class Expedition : global::ProtoBuf.IExtensible
  {
    private int _entry;
    private int _expiredTime;
    /// <summary>
    /// Starts as true to match DefaultValue(true) at tag 3, so a message without tag 3 decodes as
    /// open and only a false value is sent. If the initializer and the attribute disagreed, a value
    /// equal to the attribute would be skipped on write yet read back as the initializer.
    /// </summary>
    private bool _is_open = true;
    private bool _is_finish;
    private readonly System.Collections.Generic.List<bool> _status = new System.Collections.Generic.List<bool>();
    /// <summary>
    /// Starts as an empty string to match DefaultValue(""). An unset name is therefore not sent and
    /// decodes as "" rather than null.
    /// </summary>
    private string _first_name = "";
    private int _first_level = default(int);
    private int _first_bp = default(int);
    private int _first_timer = default(int);

    public Expedition() {}

    /// <summary>
    /// IsRequired makes the serializer write entry even when it is 0, so tag 1 is always present in
    /// the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"expiredTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int expiredTime
    {
      get { return _expiredTime; }
      set { _expiredTime = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_open", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(true)]
    public bool is_open
    {
      get { return _is_open; }
      set { _is_open = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_finish
    {
      get { return _is_finish; }
      set { _is_finish = value; }
    }
    /// <summary>
    /// status is filled in place. Each bool is its own unpacked entry under tag 5, and the list
    /// length is not tied to any other member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<bool> status
    {
      get { return _status; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"first_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string first_name
    {
      get { return _first_name; }
      set { _first_name = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"first_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int first_level
    {
      get { return _first_level; }
      set { _first_level = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"first_bp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int first_bp
    {
      get { return _first_bp; }
      set { _first_bp = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"first_timer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int first_timer
    {
      get { return _first_timer; }
      set { _first_timer = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
