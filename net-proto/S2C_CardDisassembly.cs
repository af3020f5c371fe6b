/*
 * Describes a server result for breaking down cards: a required error code, the ids of removed
 * cards, dust and stone counts, a list of chip Items and an optional PromptDot, all under
 * protobuf-net tags 1 to 6. The two readonly lists are created with the object and never
 * reassigned, so decoding adds to them instead of replacing them. setSession is an empty override.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CardDisassembly")]
  public class S2C_CardDisassembly : ISessionable {
    private Net.ErrorCode _errorCode;
    private int _dust;
    private int _stone;
    private Net.PromptDot _prompt_dot;
    private readonly global::System.Collections.Generic.List<int> _remove_card_ids = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<Net.Item> _chip_items = new global::System.Collections.Generic.List<Net.Item>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Each int id is written as its own tagged varint because the member is not marked packed; an
    /// empty list adds no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"remove_card_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> remove_card_ids {
      get { return _remove_card_ids; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int dust {
      get { return _dust; }
      set { _dust = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int stone {
      get { return _stone; }
      set { _stone = value; }
    }
    [global::ProtoBuf.ProtoMember(5, Name=@"chip_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Net.Item> chip_items {
      get { return _chip_items; }
    }

    /// <summary>
    /// A null prompt_dot equals the DefaultValue default(Net.PromptDot) and is skipped on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.PromptDot))]
    public Net.PromptDot prompt_dot {
      get { return _prompt_dot; }
      set { _prompt_dot = value; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
