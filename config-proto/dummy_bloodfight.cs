/*
 * Defines three small protobuf-net rows that share one shape. Each has an int key under tag 1, a
 * lower and an upper bound under tags 2 and 3, and one reward value under tag 4. Two of the rows
 * bound a rank range and the third bounds a star range. Each class returns its key through its own
 * getEntry override, and none of them refers to another.
 */
using System;
using ProtoBuf;

namespace Cfg {
  [ProtoContract(Name="BloodFightDiamondReward")]
  [System.Serializable]
  public class BloodFightDiamondReward : IExtensible
  {
    private int _entry;

    /// <summary>
    /// The bounds are two separate ints, so minRank &lt;= maxRank holds only if the data keeps it.
    /// Whether the ends are inclusive is decided by whatever reads these rows.
    /// </summary>
    private int _minRank;
    private int _maxRank;
    private int _addDiamond;
    public BloodFightDiamondReward() {}

    [ProtoMember(1, IsRequired = true, Name="entry", DataFormat = DataFormat.TwosComplement)]
    public int entry {
      get { return _entry; }
      set { _entry = value; }
    }

    [ProtoMember(2, IsRequired = true, Name="minRank", DataFormat = DataFormat.TwosComplement)]
    public int minRank {
      get { return _minRank; }
      set { _minRank = value; }
    }

    [ProtoMember(3, IsRequired = true, Name="maxRank", DataFormat = DataFormat.TwosComplement)]
    public int maxRank {
      get { return _maxRank; }
      set { _maxRank = value; }
    }
    /// <summary>
    /// A row with entry 1, minRank 1, maxRank 3 and addDiamond 50 is written as 08 01 10 01 18 03
    /// 20 32, with one key byte per tag followed by a one-byte varint.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name="addDiamond", DataFormat = DataFormat.TwosComplement)]
    public int addDiamond {
      get { return _addDiamond; }
      set { _addDiamond = value; }
    }
    /// <summary>
    /// Returns the same backing field as the entry property.
    /// </summary>
    public override int getEntry() { return _entry; }

  }

  [ProtoContract(Name="BloodFightItemReward")]
  [System.Serializable]
  public class BloodFightItemReward : IExtensible
  {
    private int _entry;

    private int _minRank;
    private int _maxRank;
    /// <summary>
    /// itemEntry is a single int, and unlike the diamond row this row carries no count.
    /// </summary>
    private int _itemEntry;
    public BloodFightItemReward() {}

    [ProtoMember(1, IsRequired = true, Name="entry", DataFormat = DataFormat.TwosComplement)]
    public int entry {
      get { return _entry; }
      set { _entry = value; }
    }

    [ProtoMember(2, IsRequired = true, Name="minRank", DataFormat = DataFormat.TwosComplement)]
    public int minRank {
      get { return _minRank; }
      set { _minRank = value; }
    }

    [ProtoMember(3, IsRequired = true, Name="maxRank", DataFormat = DataFormat.TwosComplement)]
    public int maxRank {
      get { return _maxRank; }
      set { _maxRank = value; }
    }
    [ProtoMember(4, IsRequired = true, Name="itemEntry", DataFormat = DataFormat.TwosComplement)]
    public int itemEntry {
      get { return _itemEntry; }
      set { _itemEntry = value; }
    }
    public override int getEntry() { return _entry; }

  }

  [ProtoContract(Name="BloodFightMoneyReward")]
  [System.Serializable]
  public class BloodFightMoneyReward : IExtensible
  {
    private int _entry;

    /// <summary>
    /// These rows are bounded by minStar and maxStar rather than by rank, and otherwise match the
    /// other two rows in layout.
    /// </summary>
    private int _minStar;
    private int _maxStar;
    /// <summary>
    /// Holds one int per row. With minStar 1, maxStar 5 and moneyPerStar 20, the row stores just
    /// those three numbers, and this class computes no total from them.
    /// </summary>
    private int _moneyPerStar;
    public BloodFightMoneyReward() {}

    [ProtoMember(1, IsRequired = true, Name="entry", DataFormat = DataFormat.TwosComplement)]
    public int entry {
      get { return _entry; }
      set { _entry = value; }
    }

    [ProtoMember(2, IsRequired = true, Name="minStar", DataFormat = DataFormat.TwosComplement)]
    public int minStar {
      get { return _minStar; }
      set { _minStar = value; }
    }

    [ProtoMember(3, IsRequired = true, Name="maxStar", DataFormat = DataFormat.TwosComplement)]
    public int maxStar {
      get { return _maxStar; }
      set { _maxStar = value; }
    }
    [ProtoMember(4, IsRequired = true, Name="moneyPerStar", DataFormat = DataFormat.TwosComplement)]
    public int moneyPerStar {
      get { return _moneyPerStar; }
      set { _moneyPerStar = value; }
    }
    /// <summary>
    /// Returns the same backing field as the entry property.
    /// </summary>
    public override int getEntry() { return _entry; }

  }

}
