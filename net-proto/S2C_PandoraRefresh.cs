/*
 * Reply to a Pandora refresh with a result code and a Pandora message, which are always written,
 * plus optional money and diamond balances. protobuf-net leaves the optional balances out when
 * they are zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_PandoraRefresh")]
public class S2C_PandoraRefresh : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  private Pandora _pandora;
  [ProtoMember(2, IsRequired = true, Name="pandora", DataFormat = DataFormat.Default)]
  public Pandora pandora
  {
    get { return _pandora; }
    set { _pandora = value; }
  }

  /// <summary>
  /// Optional fields whose DefaultValue is zero are skipped on the wire when they hold zero, so a
  /// zero and an absent field both decode to 0.
  /// </summary>
  private long _money = default(long);
  [ProtoMember(3, IsRequired = false, Name="money", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(long))]
  public long money
  {
    get { return _money; }
    set { _money = value; }
  }

  private int _diamond = default(int);
  [ProtoMember(4, IsRequired = false, Name="diamond", DataFormat = DataFormat.TwosComplement)]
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
