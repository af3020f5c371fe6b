/*
 * Declares protobuf-net message contracts sent over the network: guild data with its members,
 * applicants, logs and activity boxes, plus shop, mall, quest-box, task, group-fight, reward,
 * duobao, friend and chat records. Each class only holds private backing fields exposed through
 * properties, and each property's ProtoMember tag, not its name or declaration order, fixes its
 * identity on the wire. Optional scalars carry a DefaultValue equal to their field initializer. A
 * value equal to that default is left off the wire, and a reader that finds the tag absent keeps
 * the same value. Repeated fields are getter-only lists created with the object, and
 * deserialization fills them by appending.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;

namespace Net{

  /// <summary>
  /// Wraps a player's Friend record with per-guild figures. All four fields are optional, so a
  /// member whose buildpoint, all_buildpoint and job are zero sends only the player message, and a
  /// null player adds nothing to the payload.
  /// </summary>
  [ProtoContract(Name="GuildMember")]
  [global::System.Serializable]
  public class GuildMember:IExtensible {
    Friend _player;
    [ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Friend player{
      get {return _player;}
      set {_player = value;}
    }
    int _buildpoint;
    /// <summary>
    /// TwosComplement writes a plain varint. Small non-negative values take one or two bytes, while
    /// any negative value takes ten, so -1 costs ten bytes where 1 costs one.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"buildpoint", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int buildpoint{
      get {return _buildpoint;}
      set {_buildpoint = value;}
    }
    int _all_buildpoint;
    /// <summary>
    /// This has its own tag, separate from buildpoint. Nothing in this class keeps it at or above
    /// buildpoint or derives one from the other.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"all_buildpoint", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int all_buildpoint{
      get {return _all_buildpoint;}
      set {_all_buildpoint = value;}
    }
    int _job;
    [ProtoMember(4, IsRequired = false, Name=@"job", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int job{
      get {return _job;}
      set {_job = value;}
    }
    #region IExtensible
    /// <summary>
    /// Returns null whatever createIfMissing asks, so no extension object is kept for this
    /// instance. Every class below implements IExtensible the same way.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Full guild snapshot with optional scalars and strings, three repeated message lists and one
  /// repeated int list. A freshly constructed Guild serializes to an empty payload: every scalar
  /// equals its default, leader_card is null and every list is empty.
  /// </summary>
  [ProtoContract(Name="Guild")]
  [global::System.Serializable]
  public class Guild:IExtensible {
  /// <summary>
  /// 帮派Id
  /// </summary>
    int _guildid;
    /// <summary>
    /// Zero is both the default and what a reader keeps when the tag is absent, so a guild id of 0
    /// cannot be told apart from one that was never sent.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"guildid", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int guildid{
      get {return _guildid;}
      set {_guildid = value;}
    }
  /// <summary>
  /// 帮派名称
  /// </summary>
    string _name = "";
    /// <summary>
    /// The empty-string initializer matches DefaultValue(""), so an empty name is not written and
    /// reading it back yields "" rather than null. Assigning null makes the getter return null.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string name{
      get {return _name;}
      set {_name = value;}
    }
  /// <summary>
  /// 帮派等级
  /// </summary>
    int _level;
    /// <summary>
    /// This is an ordinary optional varint. Level 0 is omitted and read back as 0.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int level{
      get {return _level;}
      set {_level = value;}
    }
  /// <summary>
  /// 膜拜次数，当膜拜次数时，膜拜将获得提高
  /// </summary>
    int _admire_time;
    /// <summary>
    /// Optional count, omitted when zero. This class holds it independently of admire_percent and
    /// does not compute one from the other.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"admire_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int admire_time{
      get {return _admire_time;}
      set {_admire_time = value;}
    }
  /// <summary>
  /// 帮派经验
  /// </summary>
    int _exp;
    [ProtoMember(5, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int exp{
      get {return _exp;}
      set {_exp = value;}
    }
  /// <summary>
  /// 帮派公告
  /// </summary>
    string _notice = "";
    /// <summary>
    /// Behaves like name: the "" default means an empty notice costs no bytes, and a missing tag on
    /// read leaves "".
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"notice", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string notice{
      get {return _notice;}
      set {_notice = value;}
    }
  /// <summary>
  /// 武魂在Card里面是由entry数值的右边一部分，粗略左边是CardEntry*1000+WeaponEntry
  /// CardEntry*1000==0代表这个时候这个数字不是武魂而是CardEntry。
  /// </summary>
    CardWeapon _leader_card;
    /// <summary>
    /// Nested message held by reference. Null is the default and is not written, so code reading a
    /// Guild must check for null before using it.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name=@"leader_card", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public CardWeapon leader_card{
      get {return _leader_card;}
      set {_leader_card = value;}
    }
  /// <summary>
  /// * 成员列表
  /// </summary>
    readonly List<GuildMember> _members = new List<GuildMember>();
    /// <summary>
    /// The getter-only list is created with the guild. Incoming elements are appended to it, so
    /// reusing one Guild instance for a second read adds to the existing entries. Callers change
    /// contents with Clear/Add because there is no setter.
    /// </summary>
    [ProtoMember(8, Name=@"members", DataFormat = DataFormat.Default)]
    public List<GuildMember> members{
      get {return _members;}
    }
  /// <summary>
  /// 入帮申请列表
  /// </summary>
    readonly List<GuildMember> _applys = new List<GuildMember>();
    /// <summary>
    /// Uses the same GuildMember message as members but a different tag. An entry's position in the
    /// payload therefore decides which list it lands in, not anything inside the element.
    /// </summary>
    [ProtoMember(9, Name=@"applys", DataFormat = DataFormat.Default)]
    public List<GuildMember> applys{
      get {return _applys;}
    }
  /// <summary>
  /// 帮派日志
  /// </summary>
    readonly List<GuildLog> _logs = new List<GuildLog>();
    /// <summary>
    /// Repeated GuildLog messages, appended on read like members. An empty list writes nothing.
    /// </summary>
    [ProtoMember(10, Name=@"logs", DataFormat = DataFormat.Default)]
    public List<GuildLog> logs{
      get {return _logs;}
    }
  /// <summary>
  /// 帮派是否自由加入，不用申请批准
  /// </summary>
    bool _is_free_join;
    /// <summary>
    /// Default false is omitted, so only a guild that has this flag set spends bytes on it.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name=@"is_free_join", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool is_free_join{
      get {return _is_free_join;}
      set {_is_free_join = value;}
    }
  /// <summary>
  /// 膜拜等级提高百分比
  /// </summary>
    float _admire_percent;
    /// <summary>
    /// FixedSize writes the float as four raw bytes whenever it is non-zero. A value of 0 is
    /// omitted.
    /// </summary>
    [ProtoMember(12, IsRequired = false, Name=@"admire_percent", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float admire_percent{
      get {return _admire_percent;}
      set {_admire_percent = value;}
    }
  /// <summary>
  /// Boss是否开启
  /// </summary>
    bool _boss_is_open;
    /// <summary>
    /// Optional bool written as a varint 1 when true and omitted when false.
    /// </summary>
    [ProtoMember(13, IsRequired = false, Name=@"boss_is_open", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool boss_is_open{
      get {return _boss_is_open;}
      set {_boss_is_open = value;}
    }
  /// <summary>
  /// 帮派资金捐献公告
  /// </summary>
    string _donate_notice = "";
    /// <summary>
    /// This is a string separate from notice, with the same empty-string default and omission rule.
    /// </summary>
    [ProtoMember(14, IsRequired = false, Name=@"donate_notice", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string donate_notice{
      get {return _donate_notice;}
      set {_donate_notice = value;}
    }
  /// <summary>
  /// 帮派资金捐献的人
  /// </summary>
    int _donate_player_id;
    /// <summary>
    /// A value of 0 is the default and is not sent, so 0 is what a reader sees when no donor id was
    /// set.
    /// </summary>
    [ProtoMember(15, IsRequired = false, Name=@"donate_player_id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int donate_player_id{
      get {return _donate_player_id;}
      set {_donate_player_id = value;}
    }
  /// <summary>
  /// 帮派现在的人数
  /// </summary>
    int _member_count;
    /// <summary>
    /// This count travels on its own tag, independent of the members list. Nothing in this class
    /// keeps the two equal, so a payload may carry a count that differs from members.Count.
    /// </summary>
    [ProtoMember(16, IsRequired = false, Name=@"member_count", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int member_count{
      get {return _member_count;}
      set {_member_count = value;}
    }
    bool _war_is_open;
    /// <summary>
    /// Tags jump from 16 to 18 here. Readers match fields by tag, so existing numbers must keep
    /// their meaning and must not be reused or shifted when fields are added.
    /// </summary>
    [ProtoMember(18, IsRequired = false, Name=@"war_is_open", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool war_is_open{
      get {return _war_is_open;}
      set {_war_is_open = value;}
    }
  /// <summary>
  /// 活跃值
  /// </summary>
    int _activity;
    /// <summary>
    /// Optional int, omitted when zero.
    /// </summary>
    [ProtoMember(19, IsRequired = false, Name=@"activity", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int activity{
      get {return _activity;}
      set {_activity = value;}
    }
  /// <summary>
  /// 已领取的活跃值奖励，帮派活跃值宝箱，id见guild_activity_box.xml
  /// </summary>
    readonly List<int> _taken_activity_box_entries = new List<int>();
    /// <summary>
    /// Repeated ints declared without packing. Each entry is written as its own tagged varint, for
    /// example three entries cost three tags. An empty list writes nothing.
    /// </summary>
    [ProtoMember(20, Name=@"taken_activity_box_entries", DataFormat = DataFormat.TwosComplement)]
    public List<int> taken_activity_box_entries{
      get {return _taken_activity_box_entries;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Both fields are required, so they are written even when zero. An item with entry 0 and count 0
  /// still produces two tagged fields.
  /// </summary>
  [ProtoContract(Name="ShopItem")]
  [global::System.Serializable]
  public class ShopItem:IExtensible {
    int _entry;
    [ProtoMember(1, IsRequired = true, Name=@"entry", DataFormat = DataFormat.TwosComplement)]
    public int entry{
      get {return _entry;}
      set {_entry = value;}
    }
    int _count;
    [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public int count{
      get {return _count;}
      set {_count = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Four required fields. The three booleans are written as varint 0 or 1 even when false, so
  /// every box always carries the location tag plus three bool tags.
  /// </summary>
  [ProtoContract(Name="QuestBox")]
  [global::System.Serializable]
  public class QuestBox:IExtensible {
    int _location_entry;
    [ProtoMember(1, IsRequired = true, Name=@"location_entry", DataFormat = DataFormat.TwosComplement)]
    public int location_entry{
      get {return _location_entry;}
      set {_location_entry = value;}
    }
    bool _state1;
    /// <summary>
    /// Being required, a false state1 is still written, unlike the optional bools elsewhere in this
    /// file.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"state1", DataFormat = DataFormat.Default)]
    public bool state1{
      get {return _state1;}
      set {_state1 = value;}
    }
    bool _state2;
    [ProtoMember(3, IsRequired = true, Name=@"state2", DataFormat = DataFormat.Default)]
    public bool state2{
      get {return _state2;}
      set {_state2 = value;}
    }
    bool _state3;
    [ProtoMember(4, IsRequired = true, Name=@"state3", DataFormat = DataFormat.Default)]
    public bool state3{
      get {return _state3;}
      set {_state3 = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Holds four optional nested messages, each omitted when null, plus the optional int add_item.
  /// The class itself does not restrict how many of card, weapon, item and equipment are set at
  /// once.
  /// </summary>
  [ProtoContract(Name="ShopCard")]
  [global::System.Serializable]
  public class ShopCard:IExtensible {
    CardFull _card;
    [ProtoMember(1, IsRequired = false, Name=@"card", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public CardFull card{
      get {return _card;}
      set {_card = value;}
    }
    FullWeapon _weapon;
    [ProtoMember(2, IsRequired = false, Name=@"weapon", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public FullWeapon weapon{
      get {return _weapon;}
      set {_weapon = value;}
    }
    Item _item;
    [ProtoMember(3, IsRequired = false, Name=@"item", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Item item{
      get {return _item;}
      set {_item = value;}
    }
    Equipment _equipment;
    [ProtoMember(4, IsRequired = false, Name=@"equipment", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Equipment equipment{
      get {return _equipment;}
      set {_equipment = value;}
    }
    /// <summary>
    /// Default 0 is omitted, so a ShopCard with all references null and add_item 0 serializes to
    /// nothing.
    /// </summary>
    int _add_item;
    [ProtoMember(5, IsRequired = false, Name=@"add_item", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int add_item{
      get {return _add_item;}
      set {_add_item = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Both fields are required and always written, so a zero item_sell_count is still sent
  /// explicitly.
  /// </summary>
  [ProtoContract(Name="MallItem")]
  [global::System.Serializable]
  public class MallItem:IExtensible {
    int _mall_entry;
    [ProtoMember(1, IsRequired = true, Name=@"mall_entry", DataFormat = DataFormat.TwosComplement)]
    public int mall_entry{
      get {return _mall_entry;}
      set {_mall_entry = value;}
    }
    int _item_sell_count;
    [ProtoMember(2, IsRequired = true, Name=@"item_sell_count", DataFormat = DataFormat.TwosComplement)]
    public int item_sell_count{
      get {return _item_sell_count;}
      set {_item_sell_count = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Same shape as MallItem under its own message name. Both the entry and buy_count are required
  /// and always written.
  /// </summary>
  [ProtoContract(Name="VipMallItem")]
  [global::System.Serializable]
  public class VipMallItem:IExtensible {
    int _vip_mall_entry;
    [ProtoMember(1, IsRequired = true, Name=@"vip_mall_entry", DataFormat = DataFormat.TwosComplement)]
    public int vip_mall_entry{
      get {return _vip_mall_entry;}
      set {_vip_mall_entry = value;}
    }
    int _buy_count;
    [ProtoMember(2, IsRequired = true, Name=@"buy_count", DataFormat = DataFormat.TwosComplement)]
    public int buy_count{
      get {return _buy_count;}
      set {_buy_count = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// task_entry and is_finish are required and always written. times is optional and dropped when
  /// zero, so a reader that gets no times tag sees 0.
  /// </summary>
  [ProtoContract(Name="TaskInfo")]
  [global::System.Serializable]
  public class TaskInfo:IExtensible {
    int _task_entry;
    [ProtoMember(1, IsRequired = true, Name=@"task_entry", DataFormat = DataFormat.TwosComplement)]
    public int task_entry{
      get {return _task_entry;}
      set {_task_entry = value;}
    }
    bool _is_finish;
    [ProtoMember(2, IsRequired = true, Name=@"is_finish", DataFormat = DataFormat.Default)]
    public bool is_finish{
      get {return _is_finish;}
      set {_is_finish = value;}
    }
    /// <summary>
    /// This is the only optional field in TaskInfo. Its DefaultValue of 0 lets it be absent from
    /// the payload.
    /// </summary>
    int _times;
    [ProtoMember(3, IsRequired = false, Name=@"times", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int times{
      get {return _times;}
      set {_times = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Pairs a Friend record with a completion flag and a groupfight_entry. All three fields are
  /// optional, so a null player, false isFinish and zero entry all write nothing.
  /// </summary>
  [ProtoContract(Name="GroupPlayer")]
  [global::System.Serializable]
  public class GroupPlayer:IExtensible {
    Friend _player;
    [ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Friend player{
      get {return _player;}
      set {_player = value;}
    }
    bool _isFinish;
    [ProtoMember(2, IsRequired = false, Name=@"isFinish", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool isFinish{
      get {return _isFinish;}
      set {_isFinish = value;}
    }
    int _groupfight_entry;
    [ProtoMember(3, IsRequired = false, Name=@"groupfight_entry", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int groupfight_entry{
      get {return _groupfight_entry;}
      set {_groupfight_entry = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// taken_list is a repeated int list appended on read. current_day is an optional int omitted
  /// when zero.
  /// </summary>
  [ProtoContract(Name="loginReward")]
  [global::System.Serializable]
  public class loginReward:IExtensible {
    /// <summary>
    /// Getter-only like the Guild lists. Deserializing into an existing instance appends to what it
    /// already holds rather than replacing it.
    /// </summary>
    readonly List<int> _taken_list = new List<int>();
    [ProtoMember(1, Name=@"taken_list", DataFormat = DataFormat.TwosComplement)]
    public List<int> taken_list{
      get {return _taken_list;}
    }
    int _current_day;
    [ProtoMember(2, IsRequired = false, Name=@"current_day", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int current_day{
      get {return _current_day;}
      set {_current_day = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Same layout as loginReward, with since_start_server_day in place of current_day. Tags 1 and 2
  /// have the same roles.
  /// </summary>
  [ProtoContract(Name="startServerReward")]
  [global::System.Serializable]
  public class startServerReward:IExtensible {
    readonly List<int> _taken_list = new List<int>();
    [ProtoMember(1, Name=@"taken_list", DataFormat = DataFormat.TwosComplement)]
    public List<int> taken_list{
      get {return _taken_list;}
    }
    int _since_start_server_day;
    [ProtoMember(2, IsRequired = false, Name=@"since_start_server_day", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int since_start_server_day{
      get {return _since_start_server_day;}
      set {_since_start_server_day = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Two optional ints, both omitted when zero. A default-constructed instance serializes to an
  /// empty payload.
  /// </summary>
  [ProtoContract(Name="onlineReward")]
  [global::System.Serializable]
  public class onlineReward:IExtensible {
    int _online_reward_entry;
    [ProtoMember(1, IsRequired = false, Name=@"online_reward_entry", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int online_reward_entry{
      get {return _online_reward_entry;}
      set {_online_reward_entry = value;}
    }
    int _expired;
    [ProtoMember(2, IsRequired = false, Name=@"expired", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int expired{
      get {return _expired;}
      set {_expired = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// checked_list uses tag 1 as a repeated non-packed int list, and current_day uses tag 2 as an
  /// optional int.
  /// </summary>
  [ProtoContract(Name="checkinReward")]
  [global::System.Serializable]
  public class checkinReward:IExtensible {
    readonly List<int> _checked_list = new List<int>();
    [ProtoMember(1, Name=@"checked_list", DataFormat = DataFormat.TwosComplement)]
    public List<int> checked_list{
      get {return _checked_list;}
    }
    int _current_day;
    [ProtoMember(2, IsRequired = false, Name=@"current_day", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int current_day{
      get {return _current_day;}
      set {_current_day = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// player_level is declared first but carries tag 2, and taken_list carries tag 1. Declaration
  /// order has no effect on the wire; changing a tag number would.
  /// </summary>
  [ProtoContract(Name="levelReward")]
  [global::System.Serializable]
  public class levelReward:IExtensible {
    int _player_level;
    [ProtoMember(2, IsRequired = false, Name=@"player_level", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int player_level{
      get {return _player_level;}
      set {_player_level = value;}
    }
    readonly List<int> _taken_list = new List<int>();
    [ProtoMember(1, Name=@"taken_list", DataFormat = DataFormat.TwosComplement)]
    public List<int> taken_list{
      get {return _taken_list;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Pairs a Friend with a drop_rate float. A null player and a zero rate are both omitted.
  /// </summary>
  [ProtoContract(Name="duobao_player")]
  [global::System.Serializable]
  public class duobao_player:IExtensible {
    Friend _player;
    [ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Friend player{
      get {return _player;}
      set {_player = value;}
    }
    float _drop_rate;
    /// <summary>
    /// FixedSize stores the float as four bytes whenever it is non-zero. Any fractional rate is
    /// kept exactly as a 32-bit float, not rounded to an integer.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"drop_rate", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float drop_rate{
      get {return _drop_rate;}
      set {_drop_rate = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Result record with a win flag, three optional int amounts and an optional Item. Every field
  /// has a zero or null default, so a loss with no gains serializes to nothing.
  /// </summary>
  [ProtoContract(Name="duobao_drop")]
  [global::System.Serializable]
  public class duobao_drop:IExtensible {
    bool _is_win;
    [ProtoMember(1, IsRequired = false, Name=@"is_win", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool is_win{
      get {return _is_win;}
      set {_is_win = value;}
    }
    int _money_add;
    [ProtoMember(2, IsRequired = false, Name=@"money_add", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int money_add{
      get {return _money_add;}
      set {_money_add = value;}
    }
    int _exp_add;
    [ProtoMember(3, IsRequired = false, Name=@"exp_add", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int exp_add{
      get {return _exp_add;}
      set {_exp_add = value;}
    }
    /// <summary>
    /// Nested Item held by reference. Null is omitted, so readers must check it before use.
    /// </summary>
    Item _item_add;
    [ProtoMember(4, IsRequired = false, Name=@"item_add", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Item item_add{
      get {return _item_add;}
      set {_item_add = value;}
    }
    int _duobao_add;
    [ProtoMember(5, IsRequired = false, Name=@"duobao_add", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int duobao_add{
      get {return _duobao_add;}
      set {_duobao_add = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// friend_id and player are required. Unlike the other Friend holders in this file, player has no
  /// DefaultValue and is marked required, so it is expected to be set before serializing.
  /// </summary>
  [ProtoContract(Name="FriendPlayer")]
  [global::System.Serializable]
  public class FriendPlayer:IExtensible {
    int _friend_id;
    [ProtoMember(1, IsRequired = true, Name=@"friend_id", DataFormat = DataFormat.TwosComplement)]
    public int friend_id{
      get {return _friend_id;}
      set {_friend_id = value;}
    }
    Friend _player;
    [ProtoMember(2, IsRequired = true, Name=@"player", DataFormat = DataFormat.Default)]
    public Friend player{
      get {return _player;}
      set {_player = value;}
    }
    /// <summary>
    /// can_taken and can_give are independent optional bools, each written only when true.
    /// </summary>
    bool _can_taken;
    [ProtoMember(3, IsRequired = false, Name=@"can_taken", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool can_taken{
      get {return _can_taken;}
      set {_can_taken = value;}
    }
    bool _can_give;
    [ProtoMember(4, IsRequired = false, Name=@"can_give", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool can_give{
      get {return _can_give;}
      set {_can_give = value;}
    }
    /// <summary>
    /// Plain int varint, omitted when zero. No unit or epoch is defined by this class.
    /// </summary>
    int _create_time;
    [ProtoMember(5, IsRequired = false, Name=@"create_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int create_time{
      get {return _create_time;}
      set {_create_time = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Three independent optional ids, each omitted when zero. An all-zero cursor serializes to an
  /// empty payload.
  /// </summary>
  [ProtoContract(Name="ChatCursor")]
  [global::System.Serializable]
  public class ChatCursor:IExtensible {
    int _private_maxid;
    [ProtoMember(1, IsRequired = false, Name=@"private_maxid", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int private_maxid{
      get {return _private_maxid;}
      set {_private_maxid = value;}
    }
    int _world_maxid;
    [ProtoMember(2, IsRequired = false, Name=@"world_maxid", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int world_maxid{
      get {return _world_maxid;}
      set {_world_maxid = value;}
    }
    int _guild_maxid;
    [ProtoMember(3, IsRequired = false, Name=@"guild_maxid", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int guild_maxid{
      get {return _guild_maxid;}
      set {_guild_maxid = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

  /// <summary>
  /// Chat record whose five fields are all optional. message defaults to "" and the ints to 0, and
  /// each is omitted at its default.
  /// </summary>
  [ProtoContract(Name="ChatMessage")]
  [global::System.Serializable]
  public class ChatMessage:IExtensible {
    int _message_id;
    [ProtoMember(1, IsRequired = false, Name=@"message_id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int message_id{
      get {return _message_id;}
      set {_message_id = value;}
    }
    int _player_id;
    [ProtoMember(2, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int player_id{
      get {return _player_id;}
      set {_player_id = value;}
    }
    /// <summary>
    /// The empty-string initializer matches DefaultValue(""), so an empty message costs no bytes
    /// and reads back as "" rather than null.
    /// </summary>
    string _message = "";
    [ProtoMember(3, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string message{
      get {return _message;}
      set {_message = value;}
    }
    int _send_time;
    [ProtoMember(4, IsRequired = false, Name=@"send_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int send_time{
      get {return _send_time;}
      set {_send_time = value;}
    }
    /// <summary>
    /// A value of 0 is the default and is not written, so a reader cannot tell an explicit 0 from
    /// an absent to_player_id.
    /// </summary>
    int _to_player_id;
    [ProtoMember(5, IsRequired = false, Name=@"to_player_id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int to_player_id{
      get {return _to_player_id;}
      set {_to_player_id = value;}
    }
    #region IExtensible
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {return null;}
    #endregion
  }

}
