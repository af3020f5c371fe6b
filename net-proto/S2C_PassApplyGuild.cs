/*
 * Reply to approving a guild application, carrying the result code and a Guild message. Both tags
 * are required, so each one is written even when it holds its default.
 */
using System;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_PassApplyGuild")]
public class S2C_PassApplyGuild : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  private Guild _guild;
  [ProtoMember(2, IsRequired = true, Name="guild", DataFormat = DataFormat.Default)]
  public Guild guild
  {
    get { return _guild; }
    set { _guild = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
