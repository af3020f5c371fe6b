/*
 * Reply to a quest revive, with a required result code plus an optional diamond total and an
 * optional relive count, each skipped when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_QuestRelive")]
public class S2C_QuestRelive : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  private int _diamond = default(int);
  [ProtoMember(2, IsRequired = false, Name="diamond", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }

  /// <summary>
  /// Zero is both the default and the unsent value, so a relive count of 0 and an omitted field
  /// decode identically.
  /// </summary>
  private int _relive = default(int);
  [ProtoMember(3, IsRequired = false, Name="relive", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int relive
  {
    get { return _relive; }
    set { _relive = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
