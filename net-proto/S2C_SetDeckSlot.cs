/*
 * Reply to setting a deck slot, carrying a required result code and a required Deck message.
 */
using System;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_SetDeckSlot")]
public class S2C_SetDeckSlot : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  /// <summary>
  /// Uses tag 3, not 2. Tags define the wire layout, so this number must stay matched with the
  /// peer's schema.
  /// </summary>
  private Deck _deck;
  [ProtoMember(3, IsRequired = true, Name="deck", DataFormat = DataFormat.Default)]
  public Deck deck
  {
    get { return _deck; }
    set { _deck = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
