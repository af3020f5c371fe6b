/*
 * Reply to a quest-shop purchase, with a result code, dust and diamond totals, a MythShopItem, and
 * optional Item, FullWeapon and Equipment messages. Only errorCode is required. Every other field
 * defaults to null or zero and is left off the wire at that value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_QuestShopBuy")]
public class S2C_QuestShopBuy : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  /// <summary>
  /// Item, weapon and equip are separate optional messages, and any of them may be null after
  /// decoding, so each one needs its own check.
  /// </summary>
  private Item _item = null;
  [ProtoMember(2, IsRequired = false, Name="item", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public Item item
  {
    get { return _item; }
    set { _item = value; }
  }

  /// <summary>
  /// Dust here is a 32-bit int, unlike the 64-bit dust in the mail reply, so the value must fit int
  /// range.
  /// </summary>
  private int _dust = default(int);
  [ProtoMember(3, IsRequired = false, Name="dust", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int dust
  {
    get { return _dust; }
    set { _dust = value; }
  }

  private int _diamond = default(int);
  [ProtoMember(4, IsRequired = false, Name="diamond", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }

  private MythShopItem _shopitem = null;
  [ProtoMember(5, IsRequired = false, Name="shopitem", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public MythShopItem shopitem
  {
    get { return _shopitem; }
    set { _shopitem = value; }
  }

  private FullWeapon _weapon = null;
  [ProtoMember(6, IsRequired = false, Name="weapon", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public FullWeapon weapon
  {
    get { return _weapon; }
    set { _weapon = value; }
  }

  private Equipment _equip = null;
  [ProtoMember(7, IsRequired = false, Name="equip", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public Equipment equip
  {
    get { return _equip; }
    set { _equip = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
