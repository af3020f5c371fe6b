/*
 * Reply to a player lookup, with a required result code and an optional Friend message. The Friend
 * message stays null and is not written when the server sends none.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_QueryPlayerDetail")]
public class S2C_QueryPlayerDetail : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  private Friend _player = null;
  [ProtoMember(2, IsRequired = false, Name="player", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public Friend player
  {
    get { return _player; }
    set { _player = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
