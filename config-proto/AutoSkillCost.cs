/*
 * Stores one config row made entirely of ints: its own key plus nine more values, including two
 * entry-and-count pairs for items. All ten members are required varints under tags 1 to 10, so
 * each field key fits in a single byte. Values are kept exactly as read, and the class enforces no
 * range or relation between them. getEntry returns the key through the base type.
 */
using System;
using ProtoBuf;

namespace Cfg {
  [ProtoContract(Name="AutoSkillCost")]
  [System.Serializable]
  public class AutoSkillCost : IExtensible
  {
    private int _entry;

    private int _autoEntry;
    private int _level;
    private int _cardLevel;
    private int _asSkillEntry;
    private int _stone;
    private int _item1Entry;
    private int _item1Num;
    private int _item2Entry;
    private int _item2Num;

    public AutoSkillCost() {}

    /// <summary>
    /// Changing any tag number from 1 to 10 breaks reading of data written with the old numbers,
    /// because protobuf matches fields by number, not by name.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name="entry", DataFormat = DataFormat.TwosComplement)]
    public int entry {
      get { return _entry; }
      set { _entry = value; }
    }

    [ProtoMember(2, IsRequired = true, Name="autoEntry", DataFormat = DataFormat.TwosComplement)]
    public int autoEntry {
      get { return _autoEntry; }
      set { _autoEntry = value; }
    }

    [ProtoMember(3, IsRequired = true, Name="level", DataFormat = DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    [ProtoMember(4, IsRequired = true, Name="cardLevel", DataFormat = DataFormat.TwosComplement)]
    public int cardLevel {
      get { return _cardLevel; }
      set { _cardLevel = value; }
    }

    [ProtoMember(5, IsRequired = true, Name="asSkillEntry", DataFormat = DataFormat.TwosComplement)]
    public int asSkillEntry {
      get { return _asSkillEntry; }
      set { _asSkillEntry = value; }
    }

    /// <summary>
    /// stone and the two counts are plain ints. A negative value is accepted, but it is written as
    /// ten bytes under TwosComplement.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name="stone", DataFormat = DataFormat.TwosComplement)]
    public int stone {
      get { return _stone; }
      set { _stone = value; }
    }
    [ProtoMember(7, IsRequired = true, Name="item1Entry", DataFormat = DataFormat.TwosComplement)]
    public int item1Entry {
      get { return _item1Entry; }
      set { _item1Entry = value; }
    }
    [ProtoMember(8, IsRequired = true, Name="item1Num", DataFormat = DataFormat.TwosComplement)]
    public int item1Num {
      get { return _item1Num; }
      set { _item1Num = value; }
    }
    [ProtoMember(9, IsRequired = true, Name="item2Entry", DataFormat = DataFormat.TwosComplement)]
    public int item2Entry {
      get { return _item2Entry; }
      set { _item2Entry = value; }
    }
    /// <summary>
    /// Tag 10 is the largest here and still has a one-byte key: (10 &lt;&lt; 3) | 0 = 0x50. Tags
    /// from 16 upward would need two bytes.
    /// </summary>
    [ProtoMember(10, IsRequired = true, Name="item2Num", DataFormat = DataFormat.TwosComplement)]
    public int item2Num {
      get { return _item2Num; }
      set { _item2Num = value; }
    }
    /// <summary>
    /// Returns the same backing field as the entry property.
    /// </summary>
    public override int getEntry() { return _entry; }

  }

}
