/*
 * Holds a message with a result code, an optional MonthCardEvent and a diamond count, under tags 1
 * to 3.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_UseMonthCard")]
  public class S2C_UseMonthCard : ISessionable {
    private ErrorCode _errorCode;
    private MonthCardEvent _month;
    private int _diamond = default(int);
    
    public S2C_UseMonthCard() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Null matches the DefaultValue and is not serialized, so readers should expect month to be
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"month", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MonthCardEvent month {
      get { return _month; }
      set { _month = value; }
    }
    /// <summary>
    /// A diamond of 0 is omitted and decodes as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }
    /// <summary>
    /// The empty override discards the arguments.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
