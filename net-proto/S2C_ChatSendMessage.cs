/*
 * Answers a chat send with a required error code and, under tag 2, an optional ChatMessageGroup,
 * both handled by protobuf-net; the empty setSession override stores nothing.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChatSendMessage")]
  public class S2C_ChatSendMessage : ISessionable {
    private Net.ErrorCode _errorCode;
    private Net.ChatMessageGroup _message_group;
    /// <summary>
    /// Because of IsRequired, tag 1 is always written, even for a zero code.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message_group", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.ChatMessageGroup))]
    public Net.ChatMessageGroup message_group {
      get { return _message_group; }
      set { _message_group = value; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
