/*
 * Holds one SelveVanExtra row under tags 1 to 13: a cardEntry, an icon string, a
 * selveVanActiveType, a skillId, an extraNum, two selveVanAddType and needNum pairs, a Desc
 * number, an effect of type GemFxType and a needLev. protobuf-net fills the private fields through
 * the tagged properties, which do no checks. getEntry returns entry through the base type.
 */
namespace Cfg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelveVanExtra")]
  public class SelveVanExtra : IExtensible
  {
    private int _entry;
    private int _cardEntry;
    private string _icon;
    private SelveVanActiveType _selveVanActiveType;
    private int _skillId;
    private int _extraNum;
    /// <summary>
    /// The two selveVanAddType and needNum pairs sit on tags 7 to 10 in type-then-number order.
    /// Nothing ties a needNum to its type beyond that layout.
    /// </summary>
    private SelveVanAddType _selveVanAddType1;
    private int _needNum1;
    private SelveVanAddType _selveVanAddType2;
    private int _needNum2;
    /// <summary>
    /// _Desc is an int, not text, and is written as a varint under tag 11.
    /// </summary>
    private int _Desc;
    private GemFxType _effect;
    private int _needLev;
    public SelveVanExtra() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="cardEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cardEntry
    {
      get { return _cardEntry; }
      set { _cardEntry = value; }
    }

    /// <summary>
    /// icon is the only string in the row and is written length-prefixed. Because IsRequired is
    /// set, it is written even when empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="selveVanActiveType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SelveVanActiveType selveVanActiveType
    {
      get { return _selveVanActiveType; }
      set { _selveVanActiveType = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="extraNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int extraNum
    {
      get { return _extraNum; }
      set { _extraNum = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="selveVanAddType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SelveVanAddType selveVanAddType1
    {
      get { return _selveVanAddType1; }
      set { _selveVanAddType1 = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="needNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needNum1
    {
      get { return _needNum1; }
      set { _needNum1 = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="selveVanAddType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SelveVanAddType selveVanAddType2
    {
      get { return _selveVanAddType2; }
      set { _selveVanAddType2 = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="needNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needNum2
    {
      get { return _needNum2; }
      set { _needNum2 = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="Desc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Desc
    {
      get { return _Desc; }
      set { _Desc = value; }
    }

    /// <summary>
    /// effect uses the GemFxType enum and is written as its integer value, so those member values
    /// must stay fixed for stored rows to read the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name="effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GemFxType effect
    {
      get { return _effect; }
      set { _effect = value; }
    }

    /// <summary>
    /// needLev has the last tag, 13, so any new field must take 14 or above for existing tags to
    /// keep their meaning.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name="needLev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needLev
    {
      get { return _needLev; }
      set { _needLev = value; }
    }


    public override int getEntry() {
        return _entry;
    }
  }
}
