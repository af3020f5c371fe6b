/*
 * Describes a small config row with an int key and two strings, name and modelId, serialized by
 * protobuf-net under tags 1 to 3. getEntry returns the key through the base type.
 */
using System;
using ProtoBuf;

namespace Cfg {
  [ProtoContract(Name="Breakable")]
  [System.Serializable]
  public class Breakable : IExtensible
  {
    private int _entry;

    private string _name;
    private string _modelId;

    public Breakable() {}

    [ProtoMember(1, IsRequired = true, Name="entry", DataFormat = DataFormat.TwosComplement)]
    public int entry {
      get { return _entry; }
      set { _entry = value; }
    }

    [ProtoMember(2, IsRequired = true, Name="name", DataFormat = DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// modelId is length-delimited text, not a number, so a numeric-looking id still round-trips as
    /// a string.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name="modelId", DataFormat = DataFormat.Default)]
    public string modelId {
      get { return _modelId; }
      set { _modelId = value; }
    }
    public override int getEntry() { return _entry; }

  }

}
