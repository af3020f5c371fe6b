/*
 * Holds one WeakenStage record for protobuf-net: ten required int members, tags 1 to 10, behind
 * get/set properties that store any value without checks. Protobuf-net builds it through the
 * parameterless constructor and then assigns members by tag. nextEntry and questEntry are plain
 * ints; this class neither looks them up nor validates them against other records. getEntry
 * returns the tag-1 value through the overridden base method.
 */
namespace Cfg {

using global::System;
using global::System.ComponentModel;
using global::System.Runtime.Serialization;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeakenStage")]
public class WeakenStage : IExtensible
{
    public WeakenStage() {}

    private int _entry;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
        get { return _entry; }
        set { _entry = value; }
    }
    private int _nextEntry;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nextEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nextEntry
    {
        get { return _nextEntry; }
        set { _nextEntry = value; }
    }
    private int _questEntry;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"questEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int questEntry
    {
        get { return _questEntry; }
        set { _questEntry = value; }
    }
    private int _dropTemplate;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropTemplate
    {
        get { return _dropTemplate; }
        set { _dropTemplate = value; }
    }
    private int _sub1dropTemplate;
    /// <summary>
    /// The main drop template and its three sub variants sit at tags 4 to 7 as separate ints. None
    /// falls back to another when left at 0, and all four are written for every record because each
    /// is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sub1dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sub1dropTemplate
    {
        get { return _sub1dropTemplate; }
        set { _sub1dropTemplate = value; }
    }
    private int _sub2dropTemplate;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"sub2dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sub2dropTemplate
    {
        get { return _sub2dropTemplate; }
        set { _sub2dropTemplate = value; }
    }
    private int _sub3dropTemplate;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"sub3dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sub3dropTemplate
    {
        get { return _sub3dropTemplate; }
        set { _sub3dropTemplate = value; }
    }
    private int _fixedSumMission1;
    /// <summary>
    /// fixedSumMission1 to fixedSumMission3 occupy tags 8 to 10. Every key in this contract stays
    /// one byte, since tags below 16 fit a single varint byte with wire type 0, for example tag 10
    /// gives key 0x50.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"fixedSumMission1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fixedSumMission1
    {
        get { return _fixedSumMission1; }
        set { _fixedSumMission1 = value; }
    }
    private int _fixedSumMission2;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"fixedSumMission2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fixedSumMission2
    {
        get { return _fixedSumMission2; }
        set { _fixedSumMission2 = value; }
    }
    private int _fixedSumMission3;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"fixedSumMission3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fixedSumMission3
    {
        get { return _fixedSumMission3; }
        set { _fixedSumMission3 = value; }
    }
    /// <summary>
    /// Overrides the base method by reading the tag-1 field directly, so it always equals the entry
    /// property.
    /// </summary>
    public override int getEntry(){ return _entry;}
}

}
