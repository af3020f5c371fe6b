/*
 * Holds one VIP_Mall record for protobuf-net: seven required int members, tags 1 to 7, behind
 * get/set properties that accept any value. Protobuf-net constructs it through the parameterless
 * constructor before assigning members by tag. getEntry returns the tag-1 value through the
 * overridden base method.
 */
namespace Cfg {

using global::System;
using global::System.ComponentModel;
using global::System.Runtime.Serialization;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VIP_Mall")]
public class VIP_Mall : IExtensible
{
    public VIP_Mall() {}

    private int _entry;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
        get { return _entry; }
        set { _entry = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
        get { return _level; }
        set { _level = value; }
    }
    private int _itemEntry;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemEntry
    {
        get { return _itemEntry; }
        set { _itemEntry = value; }
    }
    private int _itemNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemNum
    {
        get { return _itemNum; }
        set { _itemNum = value; }
    }
    private int _constDiamond;
    /// <summary>
    /// constDiamond and oldDiamond are two separate required ints. The class computes nothing from
    /// them and does not require either to be larger.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"constDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int constDiamond
    {
        get { return _constDiamond; }
        set { _constDiamond = value; }
    }
    private int _oldDiamond;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"oldDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oldDiamond
    {
        get { return _oldDiamond; }
        set { _oldDiamond = value; }
    }
    private int _maxBuyCount;
    /// <summary>
    /// maxBuyCount is stored as given. Zero or negative values pass through the setter unchanged,
    /// and a negative one encodes as a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"maxBuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxBuyCount
    {
        get { return _maxBuyCount; }
        set { _maxBuyCount = value; }
    }
    /// <summary>
    /// Returns the tag-1 field directly through the base method.
    /// </summary>
    public override int getEntry(){ return _entry;}
}

}
