/*
 * Holds a message with a result code and two card-and-weapon id pairs, one pair ending in _1 and
 * the other in _2.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_WeaponExchange")]
  public class S2C_WeaponExchange : ISessionable {
    private ErrorCode _errorCode;
    /// <summary>
    /// All four ids default to 0, so an unset slot and an id of 0 look the same after decoding.
    /// </summary>
    private int _cardid_1 = default(int);
    private int _weaponid_1 = default(int);
    private int _cardid_2 = default(int);
    private int _weaponid_2 = default(int);
    
    public S2C_WeaponExchange() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Tag numbers jump from 1 to 3. Tag 2 has no member, and protobuf-net skips an unknown field
    /// it meets while reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cardid_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int cardid_1 {
      get { return _cardid_1; }
      set { _cardid_1 = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"weaponid_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int weaponid_1 {
      get { return _weaponid_1; }
      set { _weaponid_1 = value; }
    }
    /// <summary>
    /// Each id is an optional int that is omitted when 0. If all four are 0, only the required
    /// result code goes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cardid_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int cardid_2 {
      get { return _cardid_2; }
      set { _cardid_2 = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"weaponid_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int weaponid_2 {
      get { return _weaponid_2; }
      set { _weaponid_2 = value; }
    }
    /// <summary>
    /// Nothing is done with the player id or session key.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
