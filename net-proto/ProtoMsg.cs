/*
 * Defines the protobuf-net message contracts exchanged over the network. Each class maps its
 * properties to numbered tags, and those tag numbers alone decide the binary layout. Every class
 * overrides the base class's setSession hook. The three C2S request classes use it to stamp a
 * player id and session key into their required pid and key fields, while every S2C response class
 * leaves it empty. Responses lead with a required errorCode at tag 1 and follow it with optional
 * scalars or nested messages. Collection members are get-only lists created with the object, so
 * deserialization fills them in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
/// <summary>
/// Request whose only content is the two session fields. Its setSession copies the player id and
/// session key into them, so a sender that calls setSession before serializing has nothing else to
/// fill in.
/// </summary>
[System.Serializable, ProtoContract(Name=@"C2S_WorldBossTakenBox")]
public class C2S_WorldBossTakenBox : ISessionable
{
    /// <summary>
    /// Backing field shared by the pid property and setSession, which writes it directly instead of
    /// going through the setter.
    /// </summary>
    private int _pid;
    /// <summary>
    /// Tag 1, not the property name, identifies this value on the wire, so renaming the property
    /// keeps compatibility but changing the number breaks it. IsRequired makes protobuf-net write
    /// the value even when it is zero, so an unstamped message still sends pid 0 rather than
    /// leaving it out. TwosComplement encodes it as a plain varint, where a negative value takes
    /// ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
    public int pid
    {
        get { return _pid;}
        set { _pid = value;}
    }
    private int _key;
    /// <summary>
    /// Same rules as pid, at tag 2: the value is written even when it is zero, and it stays zero
    /// unless setSession or the setter has run.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"key", DataFormat = DataFormat.TwosComplement)]
    public int key
    {
        get { return _key;}
        set { _key = value;}
    }
    /// <summary>
    /// Stores both arguments unchanged with no checks, so a zero or negative id is kept as given. A
    /// second call overwrites the earlier pair.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey)
    {
        _pid = _playerid;
        _key = _sessionkey;
    }
}
/// <summary>
/// Same layout and session stamping as C2S_WorldBossTakenBox: pid at tag 1 and key at tag 2,
/// differing only in its contract name.
/// </summary>
[System.Serializable, ProtoContract(Name=@"C2S_DorsavikAddDiamond")]
public class C2S_DorsavikAddDiamond : ISessionable
{
    private int _pid;
    [ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
    public int pid
    {
        get { return _pid;}
        set { _pid = value;}
    }
    private int _key;
    [ProtoMember(2, IsRequired = true, Name=@"key", DataFormat = DataFormat.TwosComplement)]
    public int key
    {
        get { return _key;}
        set { _key = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
        _pid = _playerid;
        _key = _sessionkey;
    }
}
/// <summary>
/// Request that adds an optional event_type after the session fields. setSession fills only pid and
/// key, so event_type must be set on its own and keeps its value across any later setSession call.
/// </summary>
[System.Serializable, ProtoContract(Name=@"C2S_DorsavikEventTaken")]
public class C2S_DorsavikEventTaken : ISessionable
{
    private int _pid;
    [ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
    public int pid
    {
        get { return _pid;}
        set { _pid = value;}
    }
    private int _key;
    [ProtoMember(2, IsRequired = true, Name=@"key", DataFormat = DataFormat.TwosComplement)]
    public int key
    {
        get { return _key;}
        set { _key = value;}
    }
    private int _event_type;
    /// <summary>
    /// DefaultValue tells protobuf-net that zero is the default. With IsRequired false, an
    /// event_type of 0 is left off the wire, and a receiver that finds no tag 3 reads 0 again, so
    /// the two cases cannot be told apart.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"event_type", DataFormat = DataFormat.TwosComplement)]
    public int event_type
    {
        get { return _event_type;}
        set { _event_type = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
        _pid = _playerid;
        _key = _sessionkey;
    }
}
/// <summary>
/// Response with a required errorCode and two optional nested messages at tags 3 and 4. Tag 2 is
/// not mapped, so a field 2 arriving from a peer is skipped while reading.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_AddStaminaByEat")]
public class S2C_AddStaminaByEat : ISessionable
{
    private ErrorCode _errorCode;
    /// <summary>
    /// errorCode is an enum written as a varint under tag 1. Because it is required, it is sent
    /// even when it holds the enum's zero value.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private AutoGenerateInfo _staminainfo;
    /// <summary>
    /// For a class-typed member, default(...) is null, so a null staminainfo is not written and
    /// reads back as null. A value that is set is encoded as a length-prefixed nested message.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(AutoGenerateInfo))]
    [ProtoMember(3, IsRequired = false, Name = @"staminainfo", DataFormat = DataFormat.Default)]
    public AutoGenerateInfo staminainfo
    {
        get { return _staminainfo;}
        set { _staminainfo = value;}
    }
    /// <summary>
    /// Follows the same null-means-absent rule as staminainfo, at tag 4.
    /// </summary>
    private EatEvent _eat;
    [global::System.ComponentModel.DefaultValue(default(EatEvent))]
    [ProtoMember(4, IsRequired = false, Name=@"eat", DataFormat = DataFormat.Default)]
    public EatEvent eat
    {
        get { return _eat;}
        set { _eat = value;}
    }
    /// <summary>
    /// The empty override means setSession has no effect on responses; this class has no player id
    /// or session key fields to fill.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Arena fight result. It holds a required errorCode and rank, optional gains and state objects, a
/// repeated message list at tag 8 and two more optional ints at tags 9 and 10.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_AfterArenaFight")]
public class S2C_AfterArenaFight : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private int _rank;
    /// <summary>
    /// rank is required like errorCode, so a rank of 0 is still sent explicitly rather than
    /// omitted.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public int rank
    {
        get { return _rank;}
        set { _rank = value;}
    }
    /// <summary>
    /// Because money_add is a long, values beyond int range, such as 3,000,000,000, round-trip
    /// intact. A gain of 0 matches the declared default and is not written.
    /// </summary>
    private long _money_add;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoMember(3, IsRequired = false, Name=@"money_add", DataFormat = DataFormat.TwosComplement)]
    public long money_add
    {
        get { return _money_add;}
        set { _money_add = value;}
    }
    /// <summary>
    /// A bool in Default format goes out as varint 0 or 1. False equals the declared default and is
    /// omitted, so a missing tag 4 reads back as false.
    /// </summary>
    private bool _result;
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [ProtoMember(4, IsRequired = false, Name=@"result", DataFormat = DataFormat.Default)]
    public bool result
    {
        get { return _result;}
        set { _result = value;}
    }
    private int _prestige_add;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"prestige_add", DataFormat = DataFormat.TwosComplement)]
    public int prestige_add
    {
        get { return _prestige_add;}
        set { _prestige_add = value;}
    }
    private AutoGenerateInfo _energyinfo;
    [global::System.ComponentModel.DefaultValue(default(AutoGenerateInfo))]
    [ProtoMember(6, IsRequired = false, Name = @"energyinfo", DataFormat = DataFormat.Default)]
    public AutoGenerateInfo energyinfo
    {
        get { return _energyinfo;}
        set { _energyinfo = value;}
    }
    private PromptDot _prompt_dot;
    [global::System.ComponentModel.DefaultValue(default(PromptDot))]
    [ProtoMember(7, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
    public PromptDot prompt_dot
    {
        get { return _prompt_dot;}
        set { _prompt_dot = value;}
    }
    /// <summary>
    /// Readonly list created with the object and exposed without a setter. protobuf-net adds each
    /// decoded element to it through the getter, so it is never null. Merging into an existing
    /// instance appends to whatever the list already holds.
    /// </summary>
    private readonly List<broad_message> _messages = new List<broad_message>();
    /// <summary>
    /// A repeated member takes no IsRequired or DefaultValue. Each element is written as its own
    /// tag 8 entry in list order, and an empty list writes nothing.
    /// </summary>
    [ProtoMember(8, Name=@"messages", DataFormat = DataFormat.Default)]
    public List<broad_message> messages
    {
        get { return _messages;}
    }
  
    private int _diamond;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(9, IsRequired = false, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
    public int diamond
    {
        get { return _diamond;}
        set { _diamond = value;}
    }
    private int _top_arena;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(10, IsRequired = false, Name=@"top_arena", DataFormat = DataFormat.TwosComplement)]
    public int top_arena
    {
        get { return _top_arena;}
        set { _top_arena = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Group PvP result. oppo_playerid at tag 2 is optional, so an opponent id of 0 is not sent and
/// cannot be told apart from a reply that never set it.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_AfterGroupPvpFight")]
public class S2C_AfterGroupPvpFight : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private int _oppo_playerid;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"oppo_playerid", DataFormat = DataFormat.TwosComplement)]
    public int oppo_playerid
    {
        get { return _oppo_playerid;}
        set { _oppo_playerid = value;}
    }
    /// <summary>
    /// reward, energyinfo and prompt_dot each follow the nested-message rule: null is not written
    /// and reads back as null.
    /// </summary>
    private DropReward _reward;
    [global::System.ComponentModel.DefaultValue(default(DropReward))]
    [ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
    public DropReward reward
    {
        get { return _reward;}
        set { _reward = value;}
    }
    private AutoGenerateInfo _energyinfo;
    [global::System.ComponentModel.DefaultValue(default(AutoGenerateInfo))]
    [ProtoMember(4, IsRequired = false, Name = @"energyinfo", DataFormat = DataFormat.Default)]
    public AutoGenerateInfo energyinfo
    {
        get { return _energyinfo;}
        set { _energyinfo = value;}
    }
    private PromptDot _prompt_dot;
    [global::System.ComponentModel.DefaultValue(default(PromptDot))]
    [ProtoMember(5, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
    public PromptDot prompt_dot
    {
        get { return _prompt_dot;}
        set { _prompt_dot = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Guild boss result pairing an optional boss state with reward and prompt_dot. None of the three
/// is required, so any of them can arrive null, and readers should check for null before use.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_AfterGuildBossFight")]
public class S2C_AfterGuildBossFight : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private GuildBossInfo _guildBossInfo;
    [global::System.ComponentModel.DefaultValue(default(GuildBossInfo))]
    [ProtoMember(2, IsRequired = false, Name = @"guildBossInfo", DataFormat = DataFormat.Default)]
    public GuildBossInfo guildBossInfo
    {
        get { return _guildBossInfo;}
        set { _guildBossInfo = value;}
    }
    private DropReward _reward;
    [global::System.ComponentModel.DefaultValue(default(DropReward))]
    [ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
    public DropReward reward
    {
        get { return _reward;}
        set { _reward = value;}
    }
    private PromptDot _prompt_dot;
    [global::System.ComponentModel.DefaultValue(default(PromptDot))]
    [ProtoMember(4, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
    public PromptDot prompt_dot
    {
        get { return _prompt_dot;}
        set { _prompt_dot = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// The smallest response shape here: errorCode plus a single optional guild_war_info, which is null
/// when absent.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_AfterGuildWarFight")]
public class S2C_AfterGuildWarFight : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private GuildWarInfo _guild_war_info;
    [global::System.ComponentModel.DefaultValue(default(GuildWarInfo))]
    [ProtoMember(2, IsRequired = false, Name = @"guild_war_info", DataFormat = DataFormat.Default)]
    public GuildWarInfo guild_war_info
    {
        get { return _guild_war_info;}
        set { _guild_war_info = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Tower fight result. Tags 2 to 4 are all optional nested messages, so errorCode is the only
/// member certain to be present after reading.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_AfterTowerFight")]
public class S2C_AfterTowerFight : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private DropReward _reward;
    [global::System.ComponentModel.DefaultValue(default(DropReward))]
    [ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
    public DropReward reward
    {
        get { return _reward;}
        set { _reward = value;}
    }
    private Tower_Rush _tower_rush;
    [global::System.ComponentModel.DefaultValue(default(Tower_Rush))]
    [ProtoMember(3, IsRequired = false, Name = @"tower_rush", DataFormat = DataFormat.Default)]
    public Tower_Rush tower_rush
    {
        get { return _tower_rush;}
        set { _tower_rush = value;}
    }
    private PromptDot _prompt_dot;
    [global::System.ComponentModel.DefaultValue(default(PromptDot))]
    [ProtoMember(4, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
    public PromptDot prompt_dot
    {
        get { return _prompt_dot;}
        set { _prompt_dot = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// World boss result. money at tag 3 is a 32-bit int, unlike the long money_add in
/// S2C_AfterArenaFight, so values above 2,147,483,647 do not fit this field.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_AfterWorldBoss")]
public class S2C_AfterWorldBoss : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private WorldBoss_Event _worldboss;
    [global::System.ComponentModel.DefaultValue(default(WorldBoss_Event))]
    [ProtoMember(2, IsRequired = false, Name = @"worldboss", DataFormat = DataFormat.Default)]
    public WorldBoss_Event worldboss
    {
        get { return _worldboss;}
        set { _worldboss = value;}
    }
    private int _money;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
    public int money
    {
        get { return _money;}
        set { _money = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Response carrying an AllBuyEvent at tag 2 and a DropReward at tag 3, both optional and null when
/// absent.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_AllBuyTaken")]
public class S2C_AllBuyTaken : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private AllBuyEvent _all_buy;
    [global::System.ComponentModel.DefaultValue(default(AllBuyEvent))]
    [ProtoMember(2, IsRequired = false, Name = @"all_buy", DataFormat = DataFormat.Default)]
    public AllBuyEvent all_buy
    {
        get { return _all_buy;}
        set { _all_buy = value;}
    }
    private DropReward _reward;
    [global::System.ComponentModel.DefaultValue(default(DropReward))]
    [ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
    public DropReward reward
    {
        get { return _reward;}
        set { _reward = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Same shape as S2C_AllBuyTaken, with an AllLogin_Event taking tag 2.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_AllLoginTaken")]
public class S2C_AllLoginTaken : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private AllLogin_Event _all_login;
    [global::System.ComponentModel.DefaultValue(default(AllLogin_Event))]
    [ProtoMember(2, IsRequired = false, Name = @"all_login", DataFormat = DataFormat.Default)]
    public AllLogin_Event all_login
    {
        get { return _all_login;}
        set { _all_login = value;}
    }
    private DropReward _reward;
    [global::System.ComponentModel.DefaultValue(default(DropReward))]
    [ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
    public DropReward reward
    {
        get { return _reward;}
        set { _reward = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Guild application response. guild and prompt_dot are optional nested messages at tags 2 and 3.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_ApplyGuild")]
public class S2C_ApplyGuild : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private Guild _guild;
    [global::System.ComponentModel.DefaultValue(default(Guild))]
    [ProtoMember(2, IsRequired = false, Name = @"guild", DataFormat = DataFormat.Default)]
    public Guild guild
    {
        get { return _guild;}
        set { _guild = value;}
    }
    private PromptDot _prompt_dot;
    [global::System.ComponentModel.DefaultValue(default(PromptDot))]
    [ProtoMember(3, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
    public PromptDot prompt_dot
    {
        get { return _prompt_dot;}
        set { _prompt_dot = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Response whose only payload is a list. After reading, players holds the entries in the order the
/// sender wrote them, and an empty list means none were sent.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_ArenaTopList")]
public class S2C_ArenaTopList : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    /// <summary>
    /// Same get-only list rule as messages in S2C_AfterArenaFight: the list is filled in place and
    /// is never null.
    /// </summary>
    private readonly List<ArenaPlayer> _players = new List<ArenaPlayer>();
    [ProtoMember(2, Name=@"players", DataFormat = DataFormat.Default)]
    public List<ArenaPlayer> players
    {
        get { return _players;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Skill level-up response combining a nested card, a scalar stone count and a repeated items list.
/// A stone value of 0 is not sent and reads back as 0.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_AutoSkillLevelup")]
public class S2C_AutoSkillLevelup : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private CardFull _card;
    [global::System.ComponentModel.DefaultValue(default(CardFull))]
    [ProtoMember(2, IsRequired = false, Name = @"card", DataFormat = DataFormat.Default)]
    public CardFull card
    {
        get { return _card;}
        set { _card = value;}
    }
    private int _stone;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"stone", DataFormat = DataFormat.TwosComplement)]
    public int stone
    {
        get { return _stone;}
        set { _stone = value;}
    }
    /// <summary>
    /// items is a get-only list filled in place by deserialization, with each Item written as a
    /// separate tag 4 entry.
    /// </summary>
    private readonly List<Item> _items = new List<Item>();
    [ProtoMember(4, Name=@"items", DataFormat = DataFormat.Default)]
    public List<Item> items
    {
        get { return _items;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Pre-fight data for a guild boss. boss_hp and buff_add are optional ints, so a boss_hp of 0 is
/// omitted and reads back as 0, the same as a reply that never set it.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_BeforeGuildBossFight")]
public class S2C_BeforeGuildBossFight : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private int _boss_hp;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"boss_hp", DataFormat = DataFormat.TwosComplement)]
    public int boss_hp
    {
        get { return _boss_hp;}
        set { _boss_hp = value;}
    }
    private int _buff_add;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"buff_add", DataFormat = DataFormat.TwosComplement)]
    public int buff_add
    {
        get { return _buff_add;}
        set { _buff_add = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Purchase precheck response with a flag and a list of ids alongside the required errorCode.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_BeforePurchase")]
public class S2C_BeforePurchase : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private bool _enable;
    /// <summary>
    /// false is the declared default and is omitted, so an absent tag 2 reads as false.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [ProtoMember(2, IsRequired = false, Name=@"enable", DataFormat = DataFormat.Default)]
    public bool enable
    {
        get { return _enable;}
        set { _enable = value;}
    }
    /// <summary>
    /// Repeated int without IsPacked, so each id is written as its own tag 3 varint. For example,
    /// ids 5 and 7 become two tag 3 entries rather than one packed block. Duplicates are kept
    /// exactly as written.
    /// </summary>
    private readonly List<int> _purchased_ids = new List<int>();
    [ProtoMember(3, Name=@"purchased_ids", DataFormat = DataFormat.TwosComplement)]
    public List<int> purchased_ids
    {
        get { return _purchased_ids;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Carries the same WorldBoss_Event at tag 2 as S2C_AfterWorldBoss but has no money field.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_BeforeWorldBossFight")]
public class S2C_BeforeWorldBossFight : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private WorldBoss_Event _worldboss;
    [global::System.ComponentModel.DefaultValue(default(WorldBoss_Event))]
    [ProtoMember(2, IsRequired = false, Name = @"worldboss", DataFormat = DataFormat.Default)]
    public WorldBoss_Event worldboss
    {
        get { return _worldboss;}
        set { _worldboss = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Blood fight result holding only an optional BloodFight_Event. S2C_BloodfightAddbuf below has the
/// same tags and types under a different contract name, so the same bytes decode into either class.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_BloddfightAfterFight")]
public class S2C_BloddfightAfterFight : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private BloodFight_Event _bloodfight;
    [global::System.ComponentModel.DefaultValue(default(BloodFight_Event))]
    [ProtoMember(2, IsRequired = false, Name = @"bloodfight", DataFormat = DataFormat.Default)]
    public BloodFight_Event bloodfight
    {
        get { return _bloodfight;}
        set { _bloodfight = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Same wire layout as S2C_BloodfightAfterFight: errorCode at tag 1 and an optional
/// BloodFight_Event at tag 2.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_BloodfightAddbuf")]
public class S2C_BloodfightAddbuf : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private BloodFight_Event _bloodfight;
    [global::System.ComponentModel.DefaultValue(default(BloodFight_Event))]
    [ProtoMember(2, IsRequired = false, Name = @"bloodfight", DataFormat = DataFormat.Default)]
    public BloodFight_Event bloodfight
    {
        get { return _bloodfight;}
        set { _bloodfight = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
/// <summary>
/// Ranking response with two separate repeated lists and the reader's own positions. Tags 2 and 3
/// keep the lists' entries apart on the wire, so each entry lands in the list matching its tag.
/// </summary>
[System.Serializable, ProtoContract(Name=@"S2C_BloodfightChart")]
public class S2C_BloodfightChart : ISessionable
{
    private ErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ErrorCode errorCode
    {
        get { return _errorCode;}
        set { _errorCode = value;}
    }
    private readonly List<BloodFight_Rank> _star_ranks = new List<BloodFight_Rank>();
    [ProtoMember(2, Name=@"star_ranks", DataFormat = DataFormat.Default)]
    public List<BloodFight_Rank> star_ranks
    {
        get { return _star_ranks;}
    }
  
    /// <summary>
    /// Separate list object from star_ranks, filled only from tag 3 entries.
    /// </summary>
    private readonly List<BloodFight_Rank> _level_ranks = new List<BloodFight_Rank>();
    [ProtoMember(3, Name=@"level_ranks", DataFormat = DataFormat.Default)]
    public List<BloodFight_Rank> level_ranks
    {
        get { return _level_ranks;}
    }
  
    /// <summary>
    /// star_rank and level_rank are optional, so a rank of 0 is dropped on send and reads back as
    /// 0. A rank of 0 cannot be told apart from an unset rank.
    /// </summary>
    private int _star_rank;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"star_rank", DataFormat = DataFormat.TwosComplement)]
    public int star_rank
    {
        get { return _star_rank;}
        set { _star_rank = value;}
    }
    private int _level_rank;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"level_rank", DataFormat = DataFormat.TwosComplement)]
    public int level_rank
    {
        get { return _level_rank;}
        set { _level_rank = value;}
    }
    public override void setSession(int _playerid, int _sessionkey)
    {
    }
}
}
