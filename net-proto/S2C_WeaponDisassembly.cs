/*
 * Holds a message with a result code, a list of weapon ids, required dust and money totals, lists
 * of added items and weapons, a diamond count and a prompt dot. The four lists are readonly and
 * get-only, and protobuf-net adds decoded entries to them.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_WeaponDisassembly")]
  public class S2C_WeaponDisassembly : ISessionable {
    private ErrorCode _errorCode;
    private readonly global::System.Collections.Generic.List<int> _weaponids = new global::System.Collections.Generic.List<int>();
    private long _dust = default(long);
    private long _money = default(long);
    private readonly global::System.Collections.Generic.List<Item> _add_items = new global::System.Collections.Generic.List<Item>();
    private readonly global::System.Collections.Generic.List<FullWeapon> _add_weapons = new global::System.Collections.Generic.List<FullWeapon>();
    private int _diamond = default(int);
    private PromptDot _prompt_dot;
    
    public S2C_WeaponDisassembly() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Not packed, so each id is its own tag 2 entry. An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"weaponids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> weaponids {
      get { return _weaponids; }
    }
  
    /// <summary>
    /// dust and money are required, so unlike the optional counts they are written on every
    /// serialize, even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long dust {
      get { return _dust; }
      set { _dust = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long money {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// add_items and add_weapons are created with the object and never reassigned, so callers can
    /// iterate them without a null check.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"add_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item> add_items {
      get { return _add_items; }
    }
  
    /// <summary>
    /// Elements are FullWeapon, a different type from the Weapon used in S2C_WeaponChangeEntry and
    /// S2C_WeaponLevelup.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"add_weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FullWeapon> add_weapons {
      get { return _add_weapons; }
    }
  
    /// <summary>
    /// diamond is an optional int. A 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }
    /// <summary>
    /// Tag 8 is optional. A null prompt dot is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PromptDot prompt_dot {
      get { return _prompt_dot; }
      set { _prompt_dot = value; }
    }
    /// <summary>
    /// The empty override keeps no session data.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
