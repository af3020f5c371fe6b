/*
 * Holds a protobuf-net message with a result code, an optional TieKuangEvent and a diamond count,
 * each bound to the tag number in its ProtoMember attribute.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_TiekuangClearCd")]
  public class S2C_TiekuangClearCd : ISessionable {
    private ErrorCode _errorCode;
    private TieKuangEvent _tiekuang;
    private int _diamond = default(int);
    
    public S2C_TiekuangClearCd() {}
    /// <summary>
    /// Tag 1 is required, so protobuf-net writes the result code on every serialize, even when it
    /// holds its default value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tiekuang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TieKuangEvent tiekuang {
      get { return _tiekuang; }
      set { _tiekuang = value; }
    }
    /// <summary>
    /// A diamond of 0 equals the DefaultValue, so it is left off the wire; a reader cannot tell a
    /// sent 0 from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }
    /// <summary>
    /// The body is empty, so the player id and session key passed in are dropped.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
