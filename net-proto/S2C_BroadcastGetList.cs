/*
 * Holds a server reply listing broadcast chat messages, decoded by protobuf-net from three tagged
 * fields: a required error code, a repeated ChatMessage list and an optional highest id.
 * setSession is an empty override, so nothing here depends on session data.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_BroadcastGetList")]
  public class S2C_BroadcastGetList : ISessionable {
    private Net.ErrorCode _errorCode;
    private int _broad_cast_maxid;
    private readonly global::System.Collections.Generic.List<Net.ChatMessage> _broad_cast_messages = new global::System.Collections.Generic.List<Net.ChatMessage>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"broad_cast_messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Net.ChatMessage> broad_cast_messages {
      get { return _broad_cast_messages; }
    }

    /// <summary>
    /// Tag 3 comes after the list on the wire even though its field is declared above it; a maxid
    /// of 0 matches DefaultValue and is left out when serialized.
    /// </summary>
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
