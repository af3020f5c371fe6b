/*
 * Reply carrying a result code, an optional Quest message, the diamond total and a quest_reset
 * count. The three optional fields are omitted when they are null or zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_QuestRestTimes")]
public class S2C_QuestRestTimes : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  private Quest _quest = null;
  [ProtoMember(2, IsRequired = false, Name="quest", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public Quest quest
  {
    get { return _quest; }
    set { _quest = value; }
  }

  private int _diamond = default(int);
  [ProtoMember(3, IsRequired = false, Name="diamond", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }

  /// <summary>
  /// Tag 4 is varint-encoded as two's complement rather than zigzag. Nonnegative values stay
  /// compact, and a negative one takes ten bytes.
  /// </summary>
  private int _quest_reset = default(int);
  [ProtoMember(4, IsRequired = false, Name="quest_reset", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int quest_reset
  {
    get { return _quest_reset; }
    set { _quest_reset = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
