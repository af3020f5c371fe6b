/*
 * Reply to setting the guild donation notice, with a required result code and an optional notice
 * string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_SetGuildDonateNotice")]
public class S2C_SetGuildDonateNotice : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  /// <summary>
  /// Starts non-null. A value equal to its DefaultValue is not serialized and decodes back to that
  /// same default.
  /// </summary>
  private string _donate_notice = "";
  [ProtoMember(2, IsRequired = false, Name="donate_notice", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string donate_notice
  {
    get { return _donate_notice; }
    set { _donate_notice = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
