/*
 * Holds a message with a result code, an optional Weaken, a DropReward, required stamina info, a
 * prompt dot and a list of bools. The members are declared in a different order from their tags,
 * and protobuf-net matches fields by tag number, not by declaration order.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_WeakenAfterQuest")]
  public class S2C_WeakenAfterQuest : ISessionable {
    private ErrorCode _errorCode;
    private Weaken _weaken;
    private DropReward _reward;
    private AutoGenerateInfo _staminainfo;
    /// <summary>
    /// Readonly and created up front, so it is never null. Decoded flags are appended in wire
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<bool> _submission_status = new global::System.Collections.Generic.List<bool>();
    private PromptDot _prompt_dot;
    
    public S2C_WeakenAfterQuest() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"weaken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Weaken weaken {
      get { return _weaken; }
      set { _weaken = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DropReward reward {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// Marked required, unlike the optional members around it, and it carries no DefaultValue
    /// attribute.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"staminainfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AutoGenerateInfo staminainfo {
      get { return _staminainfo; }
      set { _staminainfo = value; }
    }
    /// <summary>
    /// Tag 6 is declared before tag 5 below. On the wire only the numbers count, so reordering
    /// these declarations changes nothing, while renumbering breaks readers. The list is not
    /// packed, so each bool is a separate tag 6 entry.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"submission_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<bool> submission_status {
      get { return _submission_status; }
    }
  
    /// <summary>
    /// Tag 5 is optional and is skipped when null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PromptDot prompt_dot {
      get { return _prompt_dot; }
      set { _prompt_dot = value; }
    }
    /// <summary>
    /// The empty body drops the player id and session key.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
