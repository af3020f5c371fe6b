/*
 * Holds a message with a result code, a list of swipe rewards, an optional TieKuangEvent, stamina
 * info and a prompt dot, under protobuf tags 1 to 5. protobuf-net fills the get-only reward list
 * in place rather than replacing it.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_TiekuangSwipe")]
  public class S2C_TiekuangSwipe : ISessionable {
    private ErrorCode _errorCode;
    /// <summary>
    /// The list is readonly and created here, so it is never null. Deserializing adds decoded
    /// entries to it, and a message with no tag 2 entries leaves it empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<QuestSwipeReward> _swipe_rewards = new global::System.Collections.Generic.List<QuestSwipeReward>();
    private TieKuangEvent _tiekuang;
    private AutoGenerateInfo _staminainfo;
    private PromptDot _prompt_dot;
    
    public S2C_TiekuangSwipe() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// No IsPacked is set, so each reward is written as its own tag 2 entry. Three rewards give
    /// three separate entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"swipe_rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<QuestSwipeReward> swipe_rewards {
      get { return _swipe_rewards; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tiekuang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TieKuangEvent tiekuang {
      get { return _tiekuang; }
      set { _tiekuang = value; }
    }
    /// <summary>
    /// Tag 4 is marked required and has no DefaultValue(null), unlike tags 3 and 5 beside it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"staminainfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AutoGenerateInfo staminainfo {
      get { return _staminainfo; }
      set { _staminainfo = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PromptDot prompt_dot {
      get { return _prompt_dot; }
      set { _prompt_dot = value; }
    }
    /// <summary>
    /// Left empty, so this message keeps no session data.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
