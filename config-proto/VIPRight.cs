/*
 * Holds one VIPRight record as a protobuf-net contract of thirty-two required members, tags 1 to
 * 32, made of int counts and bool switches. Each member is a private field behind a get/set pair
 * that stores whatever it is given, so this class checks no ranges and no relations between
 * members. Protobuf-net creates the object with the parameterless constructor, then assigns
 * members by tag. getEntry exposes the tag-1 value through the overridden base method.
 */
namespace Cfg {

using global::System;
using global::System.ComponentModel;
using global::System.Runtime.Serialization;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VIPRight")]
public class VIPRight : IExtensible
{
    /// <summary>
    /// Protobuf-net instantiates the class through this constructor before setting any member.
    /// Until then every int field is 0 and every bool field is false.
    /// </summary>
    public VIPRight() {}

    private int _entry;
    /// <summary>
    /// Tag numbers alone identify members in the binary format. Renumbering or reusing a tag makes
    /// data encoded earlier load into the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int entry
    {
        get { return _entry; }
        set { _entry = value; }
    }
    private int _level;
    /// <summary>
    /// TwosComplement writes the int as a plain varint: 10 takes one byte after the key, 200 takes
    /// two, and any negative number takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
        get { return _level; }
        set { _level = value; }
    }
    private int _mall_entry;
    /// <summary>
    /// mall_entry and mall_count are separate tags. Nothing here ties one to the other; each is
    /// set, encoded and decoded on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mall_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mall_entry
    {
        get { return _mall_entry; }
        set { _mall_entry = value; }
    }
    private int _mall_count;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mall_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mall_count
    {
        get { return _mall_count; }
        set { _mall_count = value; }
    }
    private int _questSwipe;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"questSwipe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int questSwipe
    {
        get { return _questSwipe; }
        set { _questSwipe = value; }
    }
    private int _selvevanLock;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"selvevanLock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int selvevanLock
    {
        get { return _selvevanLock; }
        set { _selvevanLock = value; }
    }
    private bool _duoBaoLock;
    /// <summary>
    /// Bools encode as a single varint byte, 0 or 1, after the key. IsRequired makes protobuf-net
    /// write false values too rather than omitting defaults.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"duoBaoLock", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool duoBaoLock
    {
        get { return _duoBaoLock; }
        set { _duoBaoLock = value; }
    }
    private int _mythShopCount;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"mythShopCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mythShopCount
    {
        get { return _mythShopCount; }
        set { _mythShopCount = value; }
    }
    private bool _oneKeyUpgade;
    /// <summary>
    /// The binary format depends only on tag 9. The Name string and the property spelling can be
    /// changed without affecting encoded data, though they are kept identical here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"oneKeyUpgade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool oneKeyUpgade
    {
        get { return _oneKeyUpgade; }
        set { _oneKeyUpgade = value; }
    }
    private bool _oneKeyStrengthen;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"oneKeyStrengthen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool oneKeyStrengthen
    {
        get { return _oneKeyStrengthen; }
        set { _oneKeyStrengthen = value; }
    }
    private int _bankSlot;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"bankSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bankSlot
    {
        get { return _bankSlot; }
        set { _bankSlot = value; }
    }
    private int _StaminaMax;
    /// <summary>
    /// StaminaMax and EnergyMax keep their capitalized spelling in both the property and the Name
    /// passed to protobuf-net. They are plain ints with no upper or lower bound applied here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"StaminaMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StaminaMax
    {
        get { return _StaminaMax; }
        set { _StaminaMax = value; }
    }
    private int _EnergyMax;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"EnergyMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int EnergyMax
    {
        get { return _EnergyMax; }
        set { _EnergyMax = value; }
    }
    private bool _guildAdvanceDonate;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"guildAdvanceDonate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool guildAdvanceDonate
    {
        get { return _guildAdvanceDonate; }
        set { _guildAdvanceDonate = value; }
    }
    private int _questReliveCount;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"questReliveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int questReliveCount
    {
        get { return _questReliveCount; }
        set { _questReliveCount = value; }
    }
    private bool _shopCard20;
    /// <summary>
    /// From tag 16 on, the field key no longer fits in one byte. Tag 16 with wire type 0 gives key
    /// value 128, encoded as 0x80 0x01, so every member from here through tag 32 costs one extra
    /// byte per record.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"shopCard20", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool shopCard20
    {
        get { return _shopCard20; }
        set { _shopCard20 = value; }
    }
    private int _PandoraTimes;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"PandoraTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PandoraTimes
    {
        get { return _PandoraTimes; }
        set { _PandoraTimes = value; }
    }
    private int _equipmentStrengthCritical;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"equipmentStrengthCritical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipmentStrengthCritical
    {
        get { return _equipmentStrengthCritical; }
        set { _equipmentStrengthCritical = value; }
    }
    private int _hardquestRestCount;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"hardquestRestCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hardquestRestCount
    {
        get { return _hardquestRestCount; }
        set { _hardquestRestCount = value; }
    }
    private bool _autoFight;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"autoFight", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool autoFight
    {
        get { return _autoFight; }
        set { _autoFight = value; }
    }
    private int _buyWenzhangMax;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"buyWenzhangMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyWenzhangMax
    {
        get { return _buyWenzhangMax; }
        set { _buyWenzhangMax = value; }
    }
    private bool _oneKeyWeaponLevelup;
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"oneKeyWeaponLevelup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool oneKeyWeaponLevelup
    {
        get { return _oneKeyWeaponLevelup; }
        set { _oneKeyWeaponLevelup = value; }
    }
    private int _groupPvpReset;
    /// <summary>
    /// groupPvpReset and groupPvpDiamond are independent ints. The class does not derive one from
    /// the other or require both to be set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"groupPvpReset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int groupPvpReset
    {
        get { return _groupPvpReset; }
        set { _groupPvpReset = value; }
    }
    private int _groupPvpDiamond;
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"groupPvpDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int groupPvpDiamond
    {
        get { return _groupPvpDiamond; }
        set { _groupPvpDiamond = value; }
    }
    private int _swipeTowerRush;
    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"swipeTowerRush", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int swipeTowerRush
    {
        get { return _swipeTowerRush; }
        set { _swipeTowerRush = value; }
    }
    private int _towerResetCount;
    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"towerResetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int towerResetCount
    {
        get { return _towerResetCount; }
        set { _towerResetCount = value; }
    }
    private int _towerDiamond;
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"towerDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int towerDiamond
    {
        get { return _towerDiamond; }
        set { _towerDiamond = value; }
    }
    private bool _mineOneOpen;
    /// <summary>
    /// mineOneOpen and mineTenOpen are separate flags. Nothing in this class links them to
    /// mineOneCost or mineTenCost at tags 30 and 31, so a cost can be nonzero while its flag is
    /// false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"mineOneOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool mineOneOpen
    {
        get { return _mineOneOpen; }
        set { _mineOneOpen = value; }
    }
    private bool _mineTenOpen;
    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"mineTenOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool mineTenOpen
    {
        get { return _mineTenOpen; }
        set { _mineTenOpen = value; }
    }
    private int _mineOneCost;
    [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"mineOneCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mineOneCost
    {
        get { return _mineOneCost; }
        set { _mineOneCost = value; }
    }
    private int _mineTenCost;
    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"mineTenCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mineTenCost
    {
        get { return _mineTenCost; }
        set { _mineTenCost = value; }
    }
    private int _resourcesSwipe;
    /// <summary>
    /// Tag 32 is the highest used here, so a new member needs a tag above it. Because every member
    /// is required, each value, zero included, is written for every record.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"resourcesSwipe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resourcesSwipe
    {
        get { return _resourcesSwipe; }
        set { _resourcesSwipe = value; }
    }
    /// <summary>
    /// Overrides the base method by returning the tag-1 field directly, so callers holding the base
    /// type get the same value as the entry property.
    /// </summary>
    public override int getEntry(){ return _entry;}
}

}
