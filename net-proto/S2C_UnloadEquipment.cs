/*
 * Holds a message with a result code and a card id.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_UnloadEquipment")]
  public class S2C_UnloadEquipment : ISessionable {
    private ErrorCode _errorCode;
    private int _cardid = default(int);
    
    public S2C_UnloadEquipment() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The card id defaults to 0 and is omitted on write when 0, so 0 is also what an absent field
    /// decodes to.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int cardid {
      get { return _cardid; }
      set { _cardid = value; }
    }
    /// <summary>
    /// The empty body drops both arguments.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
