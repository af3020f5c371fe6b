/*
 * Reply to collecting mail attachments. It carries a result code, the ids of mails to remove, the
 * granted items, weapons, cards and equipment, updated currency totals and an optional prompt-dot
 * message. Repeated fields are get-only lists that protobuf-net fills in place on deserialization.
 * Optional scalars and the prompt dot are left off the wire when they equal their defaults.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace Net {

[Serializable, ProtoContract(Name="S2C_PickMailItem")]
public class S2C_PickMailItem : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  /// <summary>
  /// The property has no setter, so this list is created once and can only be changed in place.
  /// Decoding appends to it, and an empty list writes no entries.
  /// </summary>
  private readonly List<int> _remove_mail_ids = new List<int>();
  [ProtoMember(2, Name="remove_mail_ids", DataFormat = DataFormat.TwosComplement)]
  public List<int> remove_mail_ids
  {
    get { return _remove_mail_ids; }
  }
  

  /// <summary>
  /// Each element is a nested message written under its own tag-3 length prefix, and the list order
  /// is kept on the wire.
  /// </summary>
  private readonly List<Item> _items = new List<Item>();
  [ProtoMember(3, Name="items", DataFormat = DataFormat.Default)]
  public List<Item> items
  {
    get { return _items; }
  }
  

  private readonly List<FullWeapon> _weapons = new List<FullWeapon>();
  [ProtoMember(4, Name="weapons", DataFormat = DataFormat.Default)]
  public List<FullWeapon> weapons
  {
    get { return _weapons; }
  }
  

  private readonly List<CardFull> _cards = new List<CardFull>();
  [ProtoMember(5, Name="cards", DataFormat = DataFormat.Default)]
  public List<CardFull> cards
  {
    get { return _cards; }
  }
  

  private readonly List<Equipment> _equipments = new List<Equipment>();
  [ProtoMember(6, Name="equipments", DataFormat = DataFormat.Default)]
  public List<Equipment> equipments
  {
    get { return _equipments; }
  }
  
  /// <summary>
  /// Money, stone and dust are 64-bit, while diamond and prestige below are 32-bit. Each is
  /// varint-encoded as two's complement, so a negative value costs ten bytes.
  /// </summary>
  private long _money = default(long);
  [ProtoMember(7, IsRequired = false, Name="money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(long))]
  public long money
  {
    get { return _money; }
    set { _money = value; }
  }

  private long _stone = default(long);
  [ProtoMember(8, IsRequired = false, Name="stone", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(long))]
  public long stone
  {
    get { return _stone; }
    set { _stone = value; }
  }

  private long _dust = default(long);
  [ProtoMember(9, IsRequired = false, Name="dust", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(long))]
  public long dust
  {
    get { return _dust; }
    set { _dust = value; }
  }

  private int _diamond = default(int);
  [ProtoMember(10, IsRequired = false, Name="diamond", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }

  private int _prestige = default(int);
  [ProtoMember(11, IsRequired = false, Name="prestige", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int prestige
  {
    get { return _prestige; }
    set { _prestige = value; }
  }

  /// <summary>
  /// Null by default and left out when null, so a reader gets null unless the server sent one.
  /// </summary>
  private PromptDot _prompt_dot = null;
  [ProtoMember(12, IsRequired = false, Name="prompt_dot", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public PromptDot prompt_dot
  {
    get { return _prompt_dot; }
    set { _prompt_dot = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
