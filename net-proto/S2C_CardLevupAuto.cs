/*
 * Repeats the field set of S2C_CardLevup under the same tags, so the encoded bytes match for equal
 * values and only the contract name differs: error code, CardFull, stone, Item list and PromptDot.
 * setSession keeps nothing.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CardLevupAuto")]
  public class S2C_CardLevupAuto : ISessionable {
    private Net.ErrorCode _errorCode;
    private Net.CardFull _card;
    private int _stone;
    private Net.PromptDot _prompt_dot;
    private readonly global::System.Collections.Generic.List<Net.Item> _items = new global::System.Collections.Generic.List<Net.Item>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A null card is the DefaultValue default(Net.CardFull) and is not written, so a reply without
    /// a card leaves the property null after decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.CardFull))]
    public Net.CardFull card {
      get { return _card; }
      set { _card = value; }
    }

    /// <summary>
    /// A stone count of 0 is omitted on write; TwosComplement stores negative counts as ten-byte
    /// varints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int stone {
      get { return _stone; }
      set { _stone = value; }
    }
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
