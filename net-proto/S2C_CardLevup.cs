/*
 * Uses the same five-tag protobuf-net layout as S2C_CardEvolution: a required error code, an
 * optional CardFull, a stone count, an Item list and an optional PromptDot. setSession is
 * overridden with an empty body, so the message never records a player id or session key.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CardLevup")]
  public class S2C_CardLevup : ISessionable {
    private Net.ErrorCode _errorCode;
    private Net.CardFull _card;
    private int _stone;
    private Net.PromptDot _prompt_dot;
    private readonly global::System.Collections.Generic.List<Net.Item> _items = new global::System.Collections.Generic.List<Net.Item>();
    /// <summary>
    /// IsRequired puts tag 1 on the wire even when errorCode is 0, unlike the optional fields,
    /// which are skipped when they hold their defaults.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.CardFull))]
    public Net.CardFull card {
      get { return _card; }
      set { _card = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int stone {
      get { return _stone; }
      set { _stone = value; }
    }
    /// <summary>
    /// Get-only list without IsRequired; an empty list writes nothing and decoding appends to it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Net.Item> items {
      get { return _items; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.PromptDot))]
    public Net.PromptDot prompt_dot {
      get { return _prompt_dot; }
      set { _prompt_dot = value; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
