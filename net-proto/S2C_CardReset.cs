/*
 * Carries a server reply to a card reset: a required error code, an optional CardFull, a stone
 * count, an Item list and a diamond count under protobuf-net tags 1 to 5. Unlike
 * S2C_CardEvolution, tag 5 holds an int diamond, not a PromptDot, so the two contracts cannot
 * decode each other's tag 5. setSession does nothing.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CardReset")]
  public class S2C_CardReset : ISessionable {
    private Net.ErrorCode _errorCode;
    private Net.CardFull _card;
    private int _stone;
    private int _diamond;

    /// <summary>
    /// Never null; decoding adds items to this same list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Net.Item> _items = new global::System.Collections.Generic.List<Net.Item>();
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
    [global::ProtoBuf.ProtoMember(4, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Net.Item> items {
      get { return _items; }
    }

    /// <summary>
    /// diamond is declared among the fields above but comes last on the wire at tag 5; a value of 0
    /// is skipped on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
