/*
 * Mirrors S2C_BroadcastGetList field for field, with the same tags 1 to 3: an error code, the
 * ChatMessage list and an optional highest id. The empty setSession override keeps no session
 * state.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_BroadcastSendMessage")]
  public class S2C_BroadcastSendMessage : ISessionable {
    private Net.ErrorCode _errorCode;
    private int _broad_cast_maxid;
    private readonly global::System.Collections.Generic.List<Net.ChatMessage> _broad_cast_messages = new global::System.Collections.Generic.List<Net.ChatMessage>();
    /// <summary>
    /// IsRequired makes errorCode always written, even when it is zero; TwosComplement encodes it
    /// as a plain varint, so a negative code takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"broad_cast_messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Net.ChatMessage> broad_cast_messages {
      get { return _broad_cast_messages; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"broad_cast_maxid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int broad_cast_maxid {
      get { return _broad_cast_maxid; }
      set { _broad_cast_maxid = value; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
