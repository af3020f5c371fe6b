/*
 * Reply message holding a result code and a Pandora message. protobuf-net serializes both fields
 * by tag and writes each one even when it holds its default, because both are marked required.
 */
using System;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_PandoraNextQuest")]
public class S2C_PandoraNextQuest : ISessionable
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

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
