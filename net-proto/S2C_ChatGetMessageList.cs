/*
 * Returns a chat message group to the client as protobuf-net tags 1 to 3: a required error code,
 * an optional ChatMessageGroup and an optional PromptDot. setSession is empty, so no session
 * values are held.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChatGetMessageList")]
  public class S2C_ChatGetMessageList : ISessionable {
    private Net.ErrorCode _errorCode;
    private Net.ChatMessageGroup _message_group;
    private Net.PromptDot _prompt_dot;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// message_group is null when tag 2 is absent, because its DefaultValue is
    /// default(Net.ChatMessageGroup) and nothing else assigns it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message_group", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.ChatMessageGroup))]
    public Net.ChatMessageGroup message_group {
      get { return _message_group; }
      set { _message_group = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.PromptDot))]
    public Net.PromptDot prompt_dot {
      get { return _prompt_dot; }
      set { _prompt_dot = value; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
