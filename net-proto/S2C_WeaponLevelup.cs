/*
 * Holds a message with a result code, an optional Weapon, a long money value, a single cost item,
 * a list of cost weapon ids and a prompt dot, under tags 1 to 6.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_WeaponLevelup")]
  public class S2C_WeaponLevelup : ISessionable {
    private ErrorCode _errorCode;
    private Weapon _weapon;
    private long _money = default(long);
    private Item _costItem;
    private readonly global::System.Collections.Generic.List<int> _cost_weapon_ids = new global::System.Collections.Generic.List<int>();
    private PromptDot _prompt_dot;
    
    public S2C_WeaponLevelup() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A null weapon matches DefaultValue(null) and is not serialized.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Weapon weapon {
      get { return _weapon; }
      set { _weapon = value; }
    }
    /// <summary>
    /// money is a long. 0 is omitted on write, while large values still fit in the 64-bit varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long money {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// costItem holds one Item at tag 4, whereas S2C_WeaponChangeEntry uses a list of items at the
    /// same tag. The two shapes are not interchangeable.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"costItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Item costItem {
      get { return _costItem; }
      set { _costItem = value; }
    }
    /// <summary>
    /// The list is readonly and never null. Entries are unpacked, each with its own tag 5 key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"cost_weapon_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> cost_weapon_ids {
      get { return _cost_weapon_ids; }
    }
  
    /// <summary>
    /// Optional at tag 6 and skipped when null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PromptDot prompt_dot {
      get { return _prompt_dot; }
      set { _prompt_dot = value; }
    }
    /// <summary>
    /// Ignores both arguments and stores nothing.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
