/*
 * Describes a reward as a protobuf-net message with two required long amounts, two optional int
 * amounts and four lists of items, weapons, cards and equipment. money_add and stone_add are
 * written on every serialize, even at 0, while diamond_add and exp_add are skipped at 0. The
 * member names overlap DropReward but the tag numbers differ. For example, money_add is tag 1 here
 * and tag 9 there, so bytes of one type would not map onto the same members of the other.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace Net
{
  [global::ProtoBuf.ProtoContract(Name=@"QuestSwipeReward")]
  [global::System.Serializable]
  public partial class QuestSwipeReward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The required amounts need no initializer because they start at 0. IsRequired still puts that
    /// 0 on the wire.
    /// </summary>
    private long _money_add;
    private long _stone_add;
    private int _diamond_add = default(int);
    /// <summary>
    /// The four lists are readonly and created here because their properties have no setters.
    /// Decoding appends elements to these same instances under tags 5 to 8.
    /// </summary>
    private readonly System.Collections.Generic.List<Item> _items = new System.Collections.Generic.List<Item>();
    private readonly System.Collections.Generic.List<FullWeapon> _weapons = new System.Collections.Generic.List<FullWeapon>();
    private readonly System.Collections.Generic.List<CardFull> _cards = new System.Collections.Generic.List<CardFull>();
    private int _exp_add = default(int);
    private readonly System.Collections.Generic.List<Equipment> _equips = new System.Collections.Generic.List<Equipment>();

    public QuestSwipeReward() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"money_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long money_add
    {
      get { return _money_add; }
      set { _money_add = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stone_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long stone_add
    {
      get { return _stone_add; }
      set { _stone_add = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond_add
    {
      get { return _diamond_add; }
      set { _diamond_add = value; }
    }

    /// <summary>
    /// exp_add sits at tag 4, ahead of the lists, although its field is declared after them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exp_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp_add
    {
      get { return _exp_add; }
      set { _exp_add = value; }
    }
    [global::ProtoBuf.ProtoMember(5, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Item> items
    {
      get { return _items; }
    }

    [global::ProtoBuf.ProtoMember(6, Name=@"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<FullWeapon> weapons
    {
      get { return _weapons; }
    }

    [global::ProtoBuf.ProtoMember(7, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<CardFull> cards
    {
      get { return _cards; }
    }

    [global::ProtoBuf.ProtoMember(8, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Equipment> equips
    {
      get { return _equips; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
