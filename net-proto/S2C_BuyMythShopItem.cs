/*
 * Represents a server reply to a shop purchase, with seven protobuf-net fields under tags 1 to 7:
 * a required error code, then optional Item, dust, MythShopItem, diamond, Weapon and Equipment
 * values. Each optional reference member stays null unless its tag arrives, so a reader can check
 * which of item, shopitem, weapon and equipment were filled. setSession is an empty override.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_BuyMythShopItem")]
  public class S2C_BuyMythShopItem : ISessionable {
    private Net.ErrorCode _errorCode;
    private Net.Item _item;
    private int _dust;
    private Net.MythShopItem _shopitem;
    private int _diamond;
    private Net.Weapon _weapon;
    private Net.Equipment _equipment;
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
    /// dust and diamond are varint-encoded ints; a value of 0 matches DefaultValue and is dropped
    /// on write, so it reads back as the field's initial 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int dust {
      get { return _dust; }
      set { _dust = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"shopitem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.MythShopItem))]
    public Net.MythShopItem shopitem {
      get { return _shopitem; }
      set { _shopitem = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }

    /// <summary>
    /// The DefaultValue default(Net.Weapon) is null, so a null weapon is simply absent from the
    /// message; the same holds for item, shopitem and equipment.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.Weapon))]
    public Net.Weapon weapon {
      get { return _weapon; }
      set { _weapon = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.Equipment))]
    public Net.Equipment equipment {
      get { return _equipment; }
      set { _equipment = value; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
