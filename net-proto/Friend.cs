/*
 * Describes another player as a protobuf-net message. It holds an id, name, level, time value and
 * guild name, a single CardWeapon and a deck list of them, plus vip, title, platform and battle
 * point values. name and level are required and always written; the others are optional and are
 * skipped at their defaults. Tags run from 1 to 10 and then jump to 12 for battle_point.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace Net
{
  [global::ProtoBuf.ProtoContract(Name=@"Friend")]
  [global::System.Serializable]
  public partial class Friend : global::ProtoBuf.IExtensible
  {
    private int _playerid;
    /// <summary>
    /// _name has no initializer, so a new Friend holds null here until a caller sets it. _guildname
    /// differs: it starts as "".
    /// </summary>
    private string _name;
    private int _level;
    private int _lastTime;
    private string _guildname = "";
    /// <summary>
    /// The single card is a nested message. With DefaultValue(null), a null card is not written,
    /// and an absent tag 6 leaves the field null.
    /// </summary>
    private CardWeapon _card;
    /// <summary>
    /// deck is readonly and filled in place. Each CardWeapon is written as its own length-prefixed
    /// entry under tag 7.
    /// </summary>
    private readonly System.Collections.Generic.List<CardWeapon> _deck = new System.Collections.Generic.List<CardWeapon>();
    private int _vip_exp;
    private int _title_entry;
    /// <summary>
    /// Starts at PlatformType_Null to match the property's DefaultValue. That value is therefore
    /// never sent, and it is also what an absent tag 10 reads as.
    /// </summary>
    private PlatformType _ptype = PlatformType.PlatformType_Null;
    private int _battle_point;

    public Friend() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerid
    {
      get { return _playerid; }
      set { _playerid = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastTime
    {
      get { return _lastTime; }
      set { _lastTime = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guildname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildname
    {
      get { return _guildname; }
      set { _guildname = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CardWeapon card
    {
      get { return _card; }
      set { _card = value; }
    }
    [global::ProtoBuf.ProtoMember(7, Name=@"deck", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<CardWeapon> deck
    {
      get { return _deck; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"vip_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vip_exp
    {
      get { return _vip_exp; }
      set { _vip_exp = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"title_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int title_entry
    {
      get { return _title_entry; }
      set { _title_entry = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PlatformType.PlatformType_Null)]
    public PlatformType ptype
    {
      get { return _ptype; }
      set { _ptype = value; }
    }

    /// <summary>
    /// No member uses tag 11, so a tag 11 on the wire matches nothing here. battle_point is read
    /// only from tag 12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"battle_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battle_point
    {
      get { return _battle_point; }
      set { _battle_point = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
