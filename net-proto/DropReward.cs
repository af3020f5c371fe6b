/*
 * Describes a reward as a protobuf-net message with twenty members under tags 1 to 20. It holds
 * scalar amounts, matching _add fields, and four lists of items, weapons, cards and equipment.
 * Every scalar is optional with a zero default. A newly built instance therefore serializes to
 * just the list entries and whichever scalars a caller has set to non-zero. Nothing in the class
 * computes or checks one field from another. A base amount and its _add partner are separate tags,
 * filled separately.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace Net
{
  [global::ProtoBuf.ProtoContract(Name=@"DropReward")]
  [global::System.Serializable]
  public partial class DropReward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// money, stone and dust and their _add fields are long, while diamond, exp, level, vip_exp,
    /// conquer and buildpoint are int. Only the long ones can hold an amount above 2,147,483,647.
    /// </summary>
    private long _money = default(long);
    private long _stone = default(long);
    private int _diamond = default(int);
    /// <summary>
    /// The four list fields are readonly and allocated here because their properties have no
    /// setters. Decoding appends elements to these instances, so merging a message into an already
    /// filled object adds to the lists instead of replacing them.
    /// </summary>
    private readonly System.Collections.Generic.List<Item> _items = new System.Collections.Generic.List<Item>();
    private readonly System.Collections.Generic.List<FullWeapon> _weapons = new System.Collections.Generic.List<FullWeapon>();
    private readonly System.Collections.Generic.List<CardFull> _cards = new System.Collections.Generic.List<CardFull>();
    private int _exp = default(int);
    private int _level = default(int);
    private long _money_add = default(long);
    private long _stone_add = default(long);
    private int _diamond_add = default(int);
    private int _exp_add = default(int);
    private readonly System.Collections.Generic.List<Equipment> _equips = new System.Collections.Generic.List<Equipment>();
    private long _dust = default(long);
    private int _vip_exp = default(int);
    private int _conquer = default(int);
    private int _buildpoint = default(int);
    private int _conquer_add = default(int);
    private int _buildpoint_add = default(int);
    private long _dust_add = default(long);

    public DropReward() {}

    /// <summary>
    /// DefaultValue(0) feeds protobuf-net's default handling. A money of 0 is left off the wire,
    /// and a message without tag 1 reads back as 0, so a zero amount and an absent one cannot be
    /// told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long money
    {
      get { return _money; }
      set { _money = value; }
    }

    /// <summary>
    /// TwosComplement is the plain varint form. An amount of 300 takes two bytes after the key,
    /// while a negative amount such as -1 takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long stone
    {
      get { return _stone; }
      set { _stone = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond
    {
      get { return _diamond; }
      set { _diamond = value; }
    }
    /// <summary>
    /// items, weapons, cards and equips use tags 4, 5, 6 and 13, so the wire order differs from the
    /// order of the private fields. Each element is a nested message written as its own
    /// length-prefixed entry. If a tag number is changed, peers that still use the current number
    /// will read the field as unknown.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Item> items
    {
      get { return _items; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<FullWeapon> weapons
    {
      get { return _weapons; }
    }

    [global::ProtoBuf.ProtoMember(6, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<CardFull> cards
    {
      get { return _cards; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    /// <summary>
    /// money_add has its own tag 9 and is not derived from money. Setting one leaves the other
    /// unchanged, and each is skipped on its own when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"money_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long money_add
    {
      get { return _money_add; }
      set { _money_add = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"stone_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long stone_add
    {
      get { return _stone_add; }
      set { _stone_add = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"diamond_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond_add
    {
      get { return _diamond_add; }
      set { _diamond_add = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"exp_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp_add
    {
      get { return _exp_add; }
      set { _exp_add = value; }
    }
    /// <summary>
    /// equips sits at tag 13, between exp_add at 12 and dust at 14, even though its field is
    /// declared after exp_add and before dust.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Equipment> equips
    {
      get { return _equips; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"dust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long dust
    {
      get { return _dust; }
      set { _dust = value; }
    }

    /// <summary>
    /// vip_exp, conquer and buildpoint follow the same rule as the other optional ints: they are
    /// sent only when non-zero and read as 0 when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"vip_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vip_exp
    {
      get { return _vip_exp; }
      set { _vip_exp = value; }
    }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"conquer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int conquer
    {
      get { return _conquer; }
      set { _conquer = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"buildpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buildpoint
    {
      get { return _buildpoint; }
      set { _buildpoint = value; }
    }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"conquer_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int conquer_add
    {
      get { return _conquer_add; }
      set { _conquer_add = value; }
    }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"buildpoint_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buildpoint_add
    {
      get { return _buildpoint_add; }
      set { _buildpoint_add = value; }
    }

    /// <summary>
    /// dust_add takes the last tag, 20. Like dust, it is a long, so it can hold amounts larger than
    /// the int-typed _add fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"dust_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long dust_add
    {
      get { return _dust_add; }
      set { _dust_add = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
