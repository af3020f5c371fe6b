/*
 * Reply to a quest swipe. It carries a result code, a list of QuestSwipeReward entries, stamina
 * info, money, stone, diamond, exp and level, plus optional Quest, PromptDot and QuestShopEvent
 * messages. Unlike most of these replies, staminainfo and several scalars are required, so they
 * are written even at their defaults.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace Net {

[Serializable, ProtoContract(Name="S2C_QuestSwipe")]
public class S2C_QuestSwipe : ISessionable
{

  private ErrorCode _errorCode;
  [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
  public ErrorCode errorCode
  {
    get { return _errorCode; }
    set { _errorCode = value; }
  }

  /// <summary>
  /// Get-only list under tag 2. Entries decoded from the wire are appended to it in order, and an
  /// empty list writes nothing.
  /// </summary>
  private readonly List<QuestSwipeReward> _swipe_rewards = new List<QuestSwipeReward>();
  [ProtoMember(2, Name="swipe_rewards", DataFormat = DataFormat.Default)]
  public List<QuestSwipeReward> swipe_rewards
  {
    get { return _swipe_rewards; }
  }
  

  /// <summary>
  /// Required nested message. Unlike quest and prompt_dot below, it is not given an explicit null
  /// default, yet its field still starts null until assigned.
  /// </summary>
  private AutoGenerateInfo _staminainfo;
  [ProtoMember(3, IsRequired = true, Name="staminainfo", DataFormat = DataFormat.Default)]
  public AutoGenerateInfo staminainfo
  {
    get { return _staminainfo; }
    set { _staminainfo = value; }
  }

  /// <summary>
  /// Money and stone are required 64-bit values written even when zero. Diamond below is optional
  /// and skipped at zero.
  /// </summary>
  private long _money;
  [ProtoMember(4, IsRequired = true, Name="money", DataFormat = DataFormat.TwosComplement)]
  public long money
  {
    get { return _money; }
    set { _money = value; }
  }

  private long _stone;
  [ProtoMember(5, IsRequired = true, Name="stone", DataFormat = DataFormat.TwosComplement)]
  public long stone
  {
    get { return _stone; }
    set { _stone = value; }
  }

  private int _diamond = default(int);
  [ProtoMember(6, IsRequired = false, Name="diamond", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }

  private int _exp;
  [ProtoMember(7, IsRequired = true, Name="exp", DataFormat = DataFormat.TwosComplement)]
  public int exp
  {
    get { return _exp; }
    set { _exp = value; }
  }

  private int _level;
  [ProtoMember(8, IsRequired = true, Name="level", DataFormat = DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }

  /// <summary>
  /// The optional messages under tags 9 to 11 default to null and are omitted when null.
  /// </summary>
  private Quest _quest = null;
  [ProtoMember(9, IsRequired = false, Name="quest", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public Quest quest
  {
    get { return _quest; }
    set { _quest = value; }
  }

  private PromptDot _prompt_dot = null;
  [ProtoMember(10, IsRequired = false, Name="prompt_dot", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public PromptDot prompt_dot
  {
    get { return _prompt_dot; }
    set { _prompt_dot = value; }
  }

  private QuestShopEvent _quest_shop = null;
  [ProtoMember(11, IsRequired = false, Name="quest_shop", DataFormat = DataFormat.Default)]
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
