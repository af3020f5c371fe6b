/*
 * Holds a message with a result code, an optional TurnTableEvent and a diamond count, under tags 1
 * to 3.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_TurnTableReset")]
  public class S2C_TurnTableReset : ISessionable {
    private ErrorCode _errorCode;
    private TurnTableEvent _turn_table;
    private int _diamond = default(int);
    
    public S2C_TurnTableReset() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A null turn_table matches DefaultValue(null) and is not written. A reader gets null back.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"turn_table", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TurnTableEvent turn_table {
      get { return _turn_table; }
      set { _turn_table = value; }
    }
    /// <summary>
    /// A diamond of 0 is skipped on serialize and reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }
    /// <summary>
    /// The empty override stores no session state.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
