/*
 * Holds one TutorialGroup record as a protobuf-net contract of eleven required members, tags 1 to
 * 11, mixing ints, strings and one bool. Each member is a private field behind a get/set pair that
 * stores any value it is given, with no range or null checks. Protobuf-net builds the object
 * through the parameterless constructor and then assigns members by tag. getEntry returns the
 * tag-1 value through the overridden base method.
 */
namespace Cfg {

using global::System;
using global::System.ComponentModel;
using global::System.Runtime.Serialization;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialGroup")]
public class TutorialGroup : IExtensible
{
    /// <summary>
    /// Protobuf-net calls this empty constructor to create the instance before it fills any member
    /// from the stream, so it must stay parameterless.
    /// </summary>
    public TutorialGroup() {}

    private int _entry;
    /// <summary>
    /// Tag 1 is this member's identity on the wire. TwosComplement writes the int as a plain
    /// varint, so 5 becomes key byte 0x08 plus one byte, while any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
        get { return _entry; }
        set { _entry = value; }
    }
    private int _openLevel;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int openLevel
    {
        get { return _openLevel; }
        set { _openLevel = value; }
    }
    private string _newName;
    /// <summary>
    /// Strings are written length-prefixed under their tag. The name variants at tags 3 to 5 are
    /// independent members, and nothing here copies or falls back from one to another when one is
    /// null or empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"newName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string newName
    {
        get { return _newName; }
        set { _newName = value; }
    }
    private string _zh_tw_newName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"zh_tw_newName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_tw_newName
    {
        get { return _zh_tw_newName; }
        set { _zh_tw_newName = value; }
    }
    private string _zh_en_newName;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"zh_en_newName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_en_newName
    {
        get { return _zh_en_newName; }
        set { _zh_en_newName = value; }
    }
    private bool _isSkip;
    /// <summary>
    /// A bool is written as a one-byte varint, 0 or 1. IsRequired keeps a false value on the wire
    /// instead of leaving it out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isSkip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isSkip
    {
        get { return _isSkip; }
        set { _isSkip = value; }
    }
    private int _next;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int next
    {
        get { return _next; }
        set { _next = value; }
    }
    private string _icon;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
        get { return _icon; }
        set { _icon = value; }
    }
    private string _desc;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
        get { return _desc; }
        set { _desc = value; }
    }
    private string _zh_tw_desc;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"zh_tw_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_tw_desc
    {
        get { return _zh_tw_desc; }
        set { _zh_tw_desc = value; }
    }
    private string _zh_en_desc;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"zh_en_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string zh_en_desc
    {
        get { return _zh_en_desc; }
        set { _zh_en_desc = value; }
    }
    /// <summary>
    /// Overrides the base method so code holding only the base type can read the tag-1 value. It
    /// reads the field directly, so it always matches the entry property.
    /// </summary>
    public override int getEntry(){ return _entry;}
}

}
