/*
 * Reply to selling weapons, with a result code, a weaponids list and a required money total that
 * is written even when zero.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Net {
[Serializable, ProtoContract(Name="S2C_SellWeapon")]
public class S2C_SellWeapon : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  /// <summary>
  /// Get-only list filled in place during decoding. It is not packed, so each id is a separate
  /// varint under tag 2, and an empty list writes nothing.
  /// </summary>
  private readonly List<int> _weaponids = new List<int>();
  [ProtoMember(2, Name="weaponids", DataFormat = DataFormat.TwosComplement)]
  public List<int> weaponids
  {
    get { return _weaponids; }
  }
  

  private long _money;
  [ProtoMember(3, IsRequired = true, Name="money", DataFormat = DataFormat.TwosComplement)]
  public long money
  {
    get { return _money; }
    set { _money = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
