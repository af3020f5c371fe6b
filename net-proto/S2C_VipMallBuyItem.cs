/*
 * Holds a message with a result code, an optional Item, an optional VipMallItem and a diamond
 * count, under tags 1 to 4.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_VipMallBuyItem")]
  public class S2C_VipMallBuyItem : ISessionable {
    private ErrorCode _errorCode;
    private Item _item;
    private VipMallItem _vip_mall;
    private int _diamond = default(int);
    
    public S2C_VipMallBuyItem() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A single Item at tag 2. When null it is not written, so the decoded item is null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Item item {
      get { return _item; }
      set { _item = value; }
    }
    /// <summary>
    /// The VipMallItem here is the same type that S2C_VipMallList carries in its list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vip_mall", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public VipMallItem vip_mall {
      get { return _vip_mall; }
      set { _vip_mall = value; }
    }
    /// <summary>
    /// 0 equals the DefaultValue, so it is not written and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }
    /// <summary>
    /// Nothing is stored from the arguments.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
