/*
 * Reply to starting a recovery, with a required result code, an optional Recovery_Event and Item,
 * and optional money, stone and diamond totals. Every field after the first defaults to null or
 * zero and is left off the wire at that value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_RecoveryStart")]
public class S2C_RecoveryStart : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  /// <summary>
  /// Null unless the server sent tag 2, so it must be checked before its contents are read.
  /// </summary>
  private Recovery_Event _recovery = null;
  [ProtoMember(2, IsRequired = false, Name="recovery", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public Recovery_Event recovery
  {
    get { return _recovery; }
    set { _recovery = value; }
  }

  private Item _item = null;
  [ProtoMember(3, IsRequired = false, Name="item", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public Item item
  {
    get { return _item; }
    set { _item = value; }
  }

  /// <summary>
  /// Money and stone are 32-bit ints here, so their values must fit int range. Zero and an absent
  /// field decode the same way.
  /// </summary>
  private int _money = default(int);
  [ProtoMember(4, IsRequired = false, Name="money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int money
  {
    get { return _money; }
    set { _money = value; }
  }

  private int _stone = default(int);
  [ProtoMember(5, IsRequired = false, Name="stone", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int stone
  {
    get { return _stone; }
    set { _stone = value; }
  }

  private int _diamond = default(int);
  [ProtoMember(6, IsRequired = false, Name="diamond", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
