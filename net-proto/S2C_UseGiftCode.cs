/*
 * Holds a message with a result code and an optional DropReward.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_UseGiftCode")]
  public class S2C_UseGiftCode : ISessionable {
    private ErrorCode _errorCode;
    private DropReward _reward;
    
    public S2C_UseGiftCode() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// When reward is null it matches DefaultValue(null) and is not serialized. The decoded reward
    /// then stays null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DropReward reward {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// No session state is kept.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
