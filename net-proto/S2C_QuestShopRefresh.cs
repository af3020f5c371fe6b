/*
 * Reply to refreshing the quest shop, with a required result code, an optional diamond total and
 * an optional QuestShopEvent message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net {
[Serializable, ProtoContract(Name="S2C_QuestShopRefresh")]
public class S2C_QuestShopRefresh : ISessionable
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
  /// Null by default and not written when null. A reader gets a QuestShopEvent only when the server
  /// included tag 3.
  /// </summary>
  private QuestShopEvent _quest_shop = null;
  [ProtoMember(3, IsRequired = false, Name="quest_shop", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public QuestShopEvent quest_shop
  {
    get { return _quest_shop; }
    set { _quest_shop = value; }
  }

  public override void setSession(int _playerid, int _sessionkey){
  }

}
}
