/*
 * Holds a message with a result code and a list of VipMallItem entries.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_VipMallList")]
  public class S2C_VipMallList : ISessionable {
    private ErrorCode _errorCode;
    /// <summary>
    /// Readonly and never null. Deserializing adds each tag 2 entry, and an empty message leaves
    /// the list empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<VipMallItem> _items = new global::System.Collections.Generic.List<VipMallItem>();
    
    public S2C_VipMallList() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<VipMallItem> items {
      get { return _items; }
    }
    /// <summary>
    /// Left empty, so session arguments are ignored.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
