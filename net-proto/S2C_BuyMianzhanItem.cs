/*
 * Decodes a server answer to a purchase as three tagged protobuf-net fields: a required error
 * code, an optional Item and an optional diamond count. No session data is kept, because
 * setSession does nothing.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_BuyMianzhanItem")]
  public class S2C_BuyMianzhanItem : ISessionable {
    private Net.ErrorCode _errorCode;
    private Net.Item _item;
    private int _diamond;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.Item))]
    public Net.Item item {
      get { return _item; }
      set { _item = value; }
    }

    /// <summary>
    /// A diamond of 0 equals the DefaultValue and is not serialized, so a reader sees the same 0
    /// whether it was sent or left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
