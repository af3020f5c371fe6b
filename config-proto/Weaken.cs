/*
 * Holds one Weaken record for protobuf-net: six required int members, tags 1 to 6, each behind an
 * unchecked property. Protobuf-net creates the object with the parameterless constructor and fills
 * members by tag. getEntry returns the tag-1 value through the overridden base method.
 */
namespace Cfg {

using global::System;
using global::System.ComponentModel;
using global::System.Runtime.Serialization;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Weaken")]
public class Weaken : IExtensible
{
    public Weaken() {}

    private int _entry;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
        get { return _entry; }
        set { _entry = value; }
    }
    private int _difficult;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficult
    {
        get { return _difficult; }
        set { _difficult = value; }
    }
    private int _monster;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"monster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int monster
    {
        get { return _monster; }
        set { _monster = value; }
    }
    private int _stage1;
    /// <summary>
    /// stage1, stage2 and stage3 are three fixed members at tags 4 to 6 rather than a repeated
    /// field, so adding a stage needs a new tag. Their values are neither ordered nor checked here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"stage1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage1
    {
        get { return _stage1; }
        set { _stage1 = value; }
    }
    private int _stage2;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"stage2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage2
    {
        get { return _stage2; }
        set { _stage2 = value; }
    }
    private int _stage3;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"stage3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage3
    {
        get { return _stage3; }
        set { _stage3 = value; }
    }
    /// <summary>
    /// Overrides the base method with the tag-1 field, matching the entry property.
    /// </summary>
    public override int getEntry(){ return _entry;}
}

}
