/*
 * Reply carrying a required result code and an optional QuestRecord. The record defaults to null
 * and is omitted from the wire when null, so a reader must check it before use.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_QuestQueryRecord")]
public class S2C_QuestQueryRecord : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  private QuestRecord _quest_record = null;
  [ProtoMember(2, IsRequired = false, Name="quest_record", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public QuestRecord quest_record
  {
    get { return _quest_record; }
    set { _quest_record = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
