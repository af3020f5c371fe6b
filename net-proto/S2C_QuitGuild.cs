/*
 * Reply to leaving a guild, carrying only a required result code; setSession ignores its
 * arguments.
 */
using System;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_QuitGuild")]
public class S2C_QuitGuild : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
