/*
 * Holds a message with a result code, a list of items, an optional chest reward, two
 * AutoGenerateInfo blocks (stamina and energy) and an optional MonthCardEvent. Everything after
 * tag 1 is optional, so a decoded message may carry only the result code.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_UseItem")]
  public class S2C_UseItem : ISessionable {
    private ErrorCode _errorCode;
    /// <summary>
    /// Readonly and created eagerly, so it is never null. protobuf-net appends decoded items, and
    /// each item is written as its own tag 2 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Item> _items = new global::System.Collections.Generic.List<Item>();
    private DropReward _chest_reward;
    private AutoGenerateInfo _staminainfo;
    private AutoGenerateInfo _energyinfo;
    private MonthCardEvent _month;
    
    public S2C_UseItem() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item> items {
      get { return _items; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chest_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DropReward chest_reward {
      get { return _chest_reward; }
      set { _chest_reward = value; }
    }
    /// <summary>
    /// staminainfo and energyinfo share the AutoGenerateInfo type and are told apart only by tags 4
    /// and 5. Swapping the numbers would swap the values a reader sees.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"staminainfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AutoGenerateInfo staminainfo {
      get { return _staminainfo; }
      set { _staminainfo = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"energyinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AutoGenerateInfo energyinfo {
      get { return _energyinfo; }
      set { _energyinfo = value; }
    }
    /// <summary>
    /// Tag 6 is optional, and a null month is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"month", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MonthCardEvent month {
      get { return _month; }
      set { _month = value; }
    }
    /// <summary>
    /// Ignores the player id and session key.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
