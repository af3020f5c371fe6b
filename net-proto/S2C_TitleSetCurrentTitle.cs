/*
 * Holds a message with a result code and the title entry id that is now current.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_TitleSetCurrentTitle")]
  public class S2C_TitleSetCurrentTitle : ISessionable {
    private ErrorCode _errorCode;
    private int _current_title_entry = default(int);
    
    public S2C_TitleSetCurrentTitle() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Tag 2 is optional with a default of 0. A 0 is not serialized and decodes as 0, the field's
    /// initial value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"current_title_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int current_title_entry {
      get { return _current_title_entry; }
      set { _current_title_entry = value; }
    }
    /// <summary>
    /// The empty body means session arguments have no effect here.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
