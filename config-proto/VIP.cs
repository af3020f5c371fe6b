/*
 * Holds one VIP record for protobuf-net: four required members, tags 1 to 4, behind unchecked
 * get/set properties. getEntry returns the tag-1 value through the overridden base method.
 */
namespace Cfg {

using global::System;
using global::System.ComponentModel;
using global::System.Runtime.Serialization;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VIP")]
public class VIP : IExtensible
{
    public VIP() {}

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
    private int _exp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exp
    {
        get { return _exp; }
        set { _exp = value; }
    }
    private float _k1;
    /// <summary>
    /// FixedSize stores the float as four bytes under wire type 5. Tag 4 therefore gets key byte
    /// 0x25, and every value costs five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"k1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float k1
    {
        get { return _k1; }
        set { _k1 = value; }
    }
    public override int getEntry(){ return _entry;}
}

}
