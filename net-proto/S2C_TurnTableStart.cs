/*
 * Holds a message with a result code, an optional DropReward, the TurnTableEvent, the Item in
 * cost_item and an int turn_entry. Every member after tag 1 is optional, so any of them may come
 * back null or 0.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_TurnTableStart")]
  public class S2C_TurnTableStart : ISessionable {
    private ErrorCode _errorCode;
    private DropReward _reward;
    private TurnTableEvent _turn_table;
    private Item _cost_item;
    private int _turn_entry = default(int);
    
    public S2C_TurnTableStart() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Reference members with DefaultValue(null) are skipped when null, so a reader must handle a
    /// missing reward.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DropReward reward {
      get { return _reward; }
      set { _reward = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"turn_table", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TurnTableEvent turn_table {
      get { return _turn_table; }
      set { _turn_table = value; }
    }
    /// <summary>
    /// Holds a single Item, not a list, so at most one cost item is carried per message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Item cost_item {
      get { return _cost_item; }
      set { _cost_item = value; }
    }
    /// <summary>
    /// turn_entry is an int. A value of 0 is not written because it equals the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"turn_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int turn_entry {
      get { return _turn_entry; }
      set { _turn_entry = value; }
    }
    /// <summary>
    /// Session arguments are accepted and ignored.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
