/*
 * Holds a message with a result code, an optional Weapon, a long money value, a list of cost
 * items, a list of cost weapon ids and a prompt dot. The two cost lists are get-only and filled in
 * place on deserialize.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_WeaponChangeEntry")]
  public class S2C_WeaponChangeEntry : ISessionable {
    private ErrorCode _errorCode;
    private Weapon _weapon;
    private long _money = default(long);
    private readonly global::System.Collections.Generic.List<Item> _costItems = new global::System.Collections.Generic.List<Item>();
    private readonly global::System.Collections.Generic.List<int> _cost_weaponids = new global::System.Collections.Generic.List<int>();
    private PromptDot _prompt_dot;
    
    public S2C_WeaponChangeEntry() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Weapon weapon {
      get { return _weapon; }
      set { _weapon = value; }
    }
    /// <summary>
    /// money is a long under TwosComplement, so large values fit as a 64-bit varint. 0 matches the
    /// default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long money {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// The two lists are readonly and never null. Each element is written as a separate tag 4 or
    /// tag 5 entry, with no packing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"costItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item> costItems {
      get { return _costItems; }
    }
  
    /// <summary>
    /// Ids are plain ints. With TwosComplement a negative id takes ten bytes, while a small
    /// positive id such as 5 takes one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"cost_weaponids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> cost_weaponids {
      get { return _cost_weaponids; }
    }
  
    /// <summary>
    /// Optional and skipped when null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PromptDot prompt_dot {
      get { return _prompt_dot; }
      set { _prompt_dot = value; }
    }
    /// <summary>
    /// Ignores both arguments.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
