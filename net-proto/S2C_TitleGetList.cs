/*
 * Holds a message with a result code, a list of title entry ids and the id of the current title.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_TitleGetList")]
  public class S2C_TitleGetList : ISessionable {
    private ErrorCode _errorCode;
    /// <summary>
    /// Created with the object and never reassigned, so callers can read it without a null check.
    /// Deserializing adds to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _title_entries = new global::System.Collections.Generic.List<int>();
    private int _current_title_entry = default(int);
    
    public S2C_TitleGetList() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Not packed, so each id gets its own tag 2 key. Under TwosComplement, a negative id such as
    /// -1 takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"title_entries", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> title_entries {
      get { return _title_entries; }
    }
  
    /// <summary>
    /// 0 matches the DefaultValue and is not written, so a current title of 0 and a missing one
    /// read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_title_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int current_title_entry {
      get { return _current_title_entry; }
      set { _current_title_entry = value; }
    }
    /// <summary>
    /// This no-op ignores both arguments.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
