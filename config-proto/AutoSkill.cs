/*
 * Holds one row of config data as a protobuf-net contract. The row has an int key, a name and a
 * description each stored in three separate strings, and an icon string. The serializer builds an
 * instance through the parameterless constructor and fills it through the property setters by tag
 * number. getEntry hands the key back through the base type.
 */
using System;
using ProtoBuf;

namespace Cfg {
  [ProtoContract(Name="AutoSkill")]
  [System.Serializable]
  public class AutoSkill : IExtensible
  {
    private int _entry;

    private string _name;
    private string _zh_tw_name;
    private string _zh_en_name;

    private string _desc;
    private string _zh_tw_desc;
    private string _zh_en_desc;

    private string _icon;

    public AutoSkill() {}

    /// <summary>
    /// Tag 1 is a varint with key byte 0x08, so entry 300 is written as 08 AC 02. A negative entry
    /// still works, but it takes ten bytes under TwosComplement.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name="entry", DataFormat = DataFormat.TwosComplement)]
    public int entry {
      get { return _entry; }
      set { _entry = value; }
    }

    /// <summary>
    /// Strings use wire type 2, so tag 2 gets key byte 0x12, followed by the UTF-8 byte length and
    /// then the bytes. The other name, description and icon fields differ only in their tag number.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name="name", DataFormat = DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    [ProtoMember(3, IsRequired = true, Name="zh_tw_name", DataFormat = DataFormat.Default)]
    public string zh_tw_name {
      get { return _zh_tw_name; }
      set { _zh_tw_name = value; }
    }

    [ProtoMember(4, IsRequired = true, Name="zh_en_name", DataFormat = DataFormat.Default)]
    public string zh_en_name {
      get { return _zh_en_name; }
      set { _zh_en_name = value; }
    }

    [ProtoMember(5, IsRequired = true, Name="desc", DataFormat = DataFormat.Default)]
    public string desc {
      get { return _desc; }
      set { _desc = value; }
    }

    [ProtoMember(6, IsRequired = true, Name="zh_tw_desc", DataFormat = DataFormat.Default)]
    public string zh_tw_desc {
      get { return _zh_tw_desc; }
      set { _zh_tw_desc = value; }
    }

    [ProtoMember(7, IsRequired = true, Name="zh_en_desc", DataFormat = DataFormat.Default)]
    public string zh_en_desc {
      get { return _zh_en_desc; }
      set { _zh_en_desc = value; }
    }

    /// <summary>
    /// Tags 1 to 8 are the field numbers that existing data was written with. Renumbering or
    /// reusing one makes old data land in the wrong property.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name="icon", DataFormat = DataFormat.Default)]
    public string icon {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// Reads the same backing field as the entry property, so the two can never disagree.
    /// </summary>
    public override int getEntry() { return _entry; }

  }

}
