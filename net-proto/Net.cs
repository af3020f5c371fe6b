/*
 * Declares the server-to-client reply messages for guild creation, daily task exchange, the duobao
 * combine, fight, player list and mianzhan actions, arena and quest entry, and equipment auto
 * slot, disassembly, evolution, stage and refactor as protobuf-net contracts. Each class keeps
 * private backing fields behind public properties. The ProtoMember number on each property is its
 * wire tag, and protobuf-net reads and writes those properties, so the tags, not the member order,
 * define the format. Every message opens with a required errorCode at tag 1. Optional scalars and
 * sub-messages carry a DefaultValue so unset values stay off the wire, and repeated fields are
 * readonly lists filled in place. The setSession member of each class is declared in the ProtoApi
 * partial declarations.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System.Collections.Generic;
using System;

namespace Net {

  #region Messages

    /// 创建帮派
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CreateGuild")]
    public partial class S2C_CreateGuild : ISessionable {

        /// <summary>
        /// Required tag 1: protobuf-net writes it even when it holds the enum's zero value, so a
        /// reply always carries an explicit code. TwosComplement sends it as a plain varint, where
        /// a negative value takes ten bytes.
        /// </summary>
        private global::Net.ErrorCode _errorCode;
        /// <summary>
        /// 错误信息
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          // Plain assignment with no checks; every property in this file stores whatever it is
          // given, so nothing here rejects a negative amount or an unknown code.
          set { _errorCode = value; }
        }

        /// <summary>
        /// Optional sub-message at tag 2: with DefaultValue(null) a null guild is skipped when
        /// writing, and a reader that finds no tag 2 leaves it null, so readers need a null check.
        /// </summary>
        private global::Net.Guild _guild;
        /// <summary>
        /// 帮派信息
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.Guild guild {
          get { return _guild; }
          set { _guild = value; }
        }

        /// <summary>
        /// No initializer, so it starts at 0, which equals its DefaultValue; 0 is never written and
        /// an absent tag reads back as 0, so a real zero and an omitted field look the same to the
        /// receiver.
        /// </summary>
        private long _money;
        /// <summary>
        /// 金钱
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money {
          get { return _money; }
          set { _money = value; }
        }
    }

    /// (s->c)每日任务兑换
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_DailyTaskExchange")]
    public partial class S2C_DailyTaskExchange : ISessionable {

        /// <summary>
        /// Required result code, sent even when it is the zero value.
        /// </summary>
        private global::Net.ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// A null reward is left off the wire and reads back as null.
        /// </summary>
        private global::Net.DropReward _reward;
        /// <summary>
        /// 奖励信息
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.DropReward reward {
          get { return _reward; }
          set { _reward = value; }
        }

        /// <summary>
        /// Carries wire tag 4; no member of this class uses tag 3, so the peer's schema must also
        /// number this field 4 for it to land here. A 0 id is the default and is not sent.
        /// </summary>
        private int _task_exchange_entry = default(int);
        /// <summary>
        /// 任务兑换id
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"task_exchange_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int task_exchange_entry {
          get { return _task_exchange_entry; }
          set { _task_exchange_entry = value; }
        }
    }

    /// (s->c)破碎合成(一键合成)
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_DuobaoCombine")]
    public partial class S2C_DuobaoCombine : ISessionable {

        /// <summary>
        /// Required code at tag 1; nothing in this class ties it to the items list, so any entries
        /// in the list are sent whatever the code holds.
        /// </summary>
        private global::Net.ErrorCode _errorCode;
        /// <summary>
        /// 错误信息
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// Repeated field at tag 2 over a readonly list created with the message, so the property
        /// never returns null. protobuf-net decodes each element and adds it to this existing list,
        /// so code building a reply must Add to it or Clear it instead of assigning a new one; an
        /// empty list writes nothing.
        /// </summary>
        private readonly List<global::Net.Item> _items = new List<global::Net.Item>();
        /// <summary>
        /// 新物品
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::Net.Item> items {
          // Returns the same list instance on every call, so changes made through it alter the
          // message directly.
          get { return _items; }
        }
    }

    /// (s->c)自动合成破碎装备信息
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_DuobaoCombineAuto")]
    public partial class S2C_DuobaoCombineAuto : ISessionable {

        /// <summary>
        /// Same shape as S2C_DuobaoCombine, a required code at tag 1 and a repeated Item list at
        /// tag 2, so the same bytes decode into either class.
        /// </summary>
        private global::Net.ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// Readonly and never null; fill it with Add.
        /// </summary>
        private readonly List<global::Net.Item> _items = new List<global::Net.Item>();
        [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::Net.Item> items {
          get { return _items; }
        }
    }

    /// (s->c)夺宝挑战
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_DuobaoFight")]
    public partial class S2C_DuobaoFight : ISessionable {

        private global::Net.ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// Each duobao_drop is written as its own length-delimited tag 2 entry in list order, and
        /// the receiver's list gets them in the same order.
        /// </summary>
        private readonly List<global::Net.duobao_drop> _drops = new List<global::Net.duobao_drop>();
        /// <summary>
        /// 战斗掉落
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"drops", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::Net.duobao_drop> drops {
          get { return _drops; }
        }

        /// <summary>
        /// exp, level and money (tags 3 to 5) default to 0 and are written only when non-zero, so a
        /// receiver that reads 0 cannot tell a real zero from a field that was not sent.
        /// </summary>
        private int _exp = default(int);
        /// <summary>
        /// 当前经验
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp {
          get { return _exp; }
          set { _exp = value; }
        }

        private int _level = default(int);
        /// <summary>
        /// 升级
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level {
          get { return _level; }
          set { _level = value; }
        }

        /// <summary>
        /// A long with TwosComplement holds the full 64-bit range; for example -1 goes out as a
        /// ten-byte varint, while 1000 takes two bytes.
        /// </summary>
        private long _money = default(long);
        /// <summary>
        /// 金钱
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long money {
          get { return _money; }
          set { _money = value; }
        }

        /// <summary>
        /// The sub-messages at tags 6 to 8 are each null unless sent; setting one to null removes
        /// it from the next write.
        /// </summary>
        private global::Net.AutoGenerateInfo _energyinfo;
        /// <summary>
        /// 体力恢复信息
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"energyinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.AutoGenerateInfo energyinfo {
          get { return _energyinfo; }
          set { _energyinfo = value; }
        }

        private global::Net.PromptDot _prompt_dot;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.PromptDot prompt_dot {
          get { return _prompt_dot; }
          set { _prompt_dot = value; }
        }

        /// <summary>
        /// Uses DuoBaoEvent, the same type S2C_DuobaoUseMianzhan sends at tag 3 under the name
        /// duobao; here it is tag 8.
        /// </summary>
        private global::Net.DuoBaoEvent _duobao_event;
        /// <summary>
        /// 破碎事件
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"duobao_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.DuoBaoEvent duobao_event {
          get { return _duobao_event; }
          set { _duobao_event = value; }
        }

        /// <summary>
        /// An int at tag 9, separate from duobao_event at tag 8; 0 is not sent.
        /// </summary>
        private int _duobao = default(int);
        /// <summary>
        /// 破碎
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"duobao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int duobao {
          get { return _duobao; }
          set { _duobao = value; }
        }
    }

    /// (s->c)获取夺宝玩家列表
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_DuobaoGetList")]
    public partial class S2C_DuobaoGetList : ISessionable {

        private global::Net.ErrorCode _errorCode;
        /// <summary>
        /// 错误信息
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// Readonly list of duobao_player entries; an empty list sends no tag 2 at all, and the
        /// receiver then sees an empty list, never null.
        /// </summary>
        private readonly List<global::Net.duobao_player> _players = new List<global::Net.duobao_player>();
        /// <summary>
        /// 对面玩家
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::Net.duobao_player> players {
          get { return _players; }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_DuobaoUseMianzhan")]
    public partial class S2C_DuobaoUseMianzhan : ISessionable {

        private global::Net.ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// Attribute order differs from neighbouring members but has no effect; DefaultValue(null)
        /// still keeps a null item off the wire.
        /// </summary>
        private global::Net.Item _item;
        /// <summary>
        /// 增加的物品
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::Net.Item item {
          get { return _item; }
          set { _item = value; }
        }

        /// <summary>
        /// Named duobao, yet typed DuoBaoEvent, matching duobao_event in S2C_DuobaoFight rather
        /// than that class's int duobao.
        /// </summary>
        private global::Net.DuoBaoEvent _duobao;
        /// <summary>
        /// 免战时间
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"duobao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.DuoBaoEvent duobao {
          get { return _duobao; }
          set { _duobao = value; }
        }
    }

    /// 竞技场相关
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_EnterArena")]
    public partial class S2C_EnterArena : ISessionable {

        /// <summary>
        /// This reply has three members, and all of them are required.
        /// </summary>
        private global::Net.ErrorCode _errorCode;
        /// <summary>
        /// 错误信息
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// Required with no DefaultValue, so protobuf-net writes it even when it is 0.
        /// </summary>
        private int _day_limit_arena;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"day_limit_arena", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int day_limit_arena {
          get { return _day_limit_arena; }
          set { _day_limit_arena = value; }
        }

        /// <summary>
        /// Unlike the other message-typed fields in this file, it is marked required and declares
        /// no null default.
        /// </summary>
        private global::Net.ArenaPlayer _arena_player;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"arena_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.ArenaPlayer arena_player {
          get { return _arena_player; }
          set { _arena_player = value; }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_EnterQuest")]
    public partial class S2C_EnterQuest : ISessionable {

        private global::Net.ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// Required, so a 0 entry is still sent explicitly, unlike the optional ids elsewhere in
        /// this file.
        /// </summary>
        private int _quest_entry;
        /// <summary>
        /// 任务id
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"quest_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int quest_entry {
          get { return _quest_entry; }
          set { _quest_entry = value; }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_EquipmentAutoSlot")]
    public partial class S2C_EquipmentAutoSlot : ISessionable {

        /// <summary>
        /// Required code at tag 1, sent even when zero.
        /// </summary>
        private global::Net.ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// Repeated int32 at tag 2 without IsPacked, so each id goes out with its own key byte; for
        /// example, three ids cost three keys plus their varints.
        /// </summary>
        private readonly List<int> _equip_ids = new List<int>();
        /// <summary>
        /// 装备id
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"equip_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> equip_ids {
          get { return _equip_ids; }
        }

        /// <summary>
        /// cardid and equip_weaponid default to 0 and are only written when non-zero.
        /// </summary>
        private int _cardid = default(int);
        /// <summary>
        /// 卡牌
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cardid {
          get { return _cardid; }
          set { _cardid = value; }
        }

        private int _equip_weaponid = default(int);
        /// <summary>
        /// 兵书装备
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"equip_weaponid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equip_weaponid {
          get { return _equip_weaponid; }
          set { _equip_weaponid = value; }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_EquipmentDisassembly")]
    public partial class S2C_EquipmentDisassembly : ISessionable {

        private global::Net.ErrorCode _errorCode;
        /// <summary>
        /// 错误信息
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// Readonly list of int ids at tag 2, not packed; fill it with Add.
        /// </summary>
        private readonly List<int> _equids = new List<int>();
        /// <summary>
        /// 装备单id列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"equids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> equids {
          get { return _equids; }
        }

        /// <summary>
        /// dust and money (tags 3 and 4) are required longs, so unlike money in every other reply
        /// in this file they are written even when 0.
        /// </summary>
        private long _dust;
        /// <summary>
        /// 强化尘
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long dust {
          get { return _dust; }
          set { _dust = value; }
        }

        private long _money;
        /// <summary>
        /// 金钱
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long money {
          get { return _money; }
          set { _money = value; }
        }

        /// <summary>
        /// add_items and add_equips are two independent readonly lists at tags 5 and 6; either can
        /// be empty without affecting the other.
        /// </summary>
        private readonly List<global::Net.Item> _add_items = new List<global::Net.Item>();
        /// <summary>
        /// 新物品列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"add_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::Net.Item> add_items {
          get { return _add_items; }
        }

        /// <summary>
        /// Holds Equipment messages rather than Item, so it cannot share a list with add_items
        /// without changing the type behind tag 6.
        /// </summary>
        private readonly List<global::Net.Equipment> _add_equips = new List<global::Net.Equipment>();
        [global::ProtoBuf.ProtoMember(6, Name=@"add_equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::Net.Equipment> add_equips {
          get { return _add_equips; }
        }

        /// <summary>
        /// An int, while dust and money here are long; 0 is the default and is omitted.
        /// </summary>
        private int _diamond = default(int);
        /// <summary>
        /// 钻石
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond {
          get { return _diamond; }
          set { _diamond = value; }
        }

        /// <summary>
        /// Null unless sent, and left off the wire when null.
        /// </summary>
        private global::Net.PromptDot _prompt_dot;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.PromptDot prompt_dot {
          get { return _prompt_dot; }
          set { _prompt_dot = value; }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_EquipmentEvol")]
    public partial class S2C_EquipmentEvol : ISessionable {

        /// <summary>
        /// Required code at tag 1; every other field in this reply is optional or repeated, so a
        /// reader is only sure to get the code.
        /// </summary>
        private global::Net.ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// equipid, evol_level and money default to 0 and are omitted when 0, so an unset equipid
        /// and an id of 0 read the same.
        /// </summary>
        private int _equipid = default(int);
        /// <summary>
        /// 装备id
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipid {
          get { return _equipid; }
          set { _equipid = value; }
        }

        private int _evol_level = default(int);
        /// <summary>
        /// 进阶等级
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"evol_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int evol_level {
          get { return _evol_level; }
          set { _evol_level = value; }
        }

        private long _money = default(long);
        /// <summary>
        /// 金钱
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money {
          get { return _money; }
          set { _money = value; }
        }

        /// <summary>
        /// Readonly list at tag 5; the property has no setter, so protobuf-net and callers both add
        /// to this instance.
        /// </summary>
        private readonly List<global::Net.Item> _cost_items = new List<global::Net.Item>();
        /// <summary>
        /// 消耗的物品
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"cost_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::Net.Item> cost_items {
          get { return _cost_items; }
        }

        private global::Net.PromptDot _prompt_dot;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.PromptDot prompt_dot {
          get { return _prompt_dot; }
          set { _prompt_dot = value; }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_EquipmentEvolStage")]
    public partial class S2C_EquipmentEvolStage : ISessionable {

        private global::Net.ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        private int _equipid = default(int);
        /// <summary>
        /// 装备id
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipid {
          get { return _equipid; }
          set { _equipid = value; }
        }

        /// <summary>
        /// stage_level and stage_exp are separate optional ints at tags 3 and 4; a reply can set
        /// one without the other, and one that is not sent reads as 0.
        /// </summary>
        private int _stage_level = default(int);
        /// <summary>
        /// 突破等级
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage_level {
          get { return _stage_level; }
          set { _stage_level = value; }
        }

        /// <summary>
        /// Its attribute order is swapped relative to stage_level, but protobuf-net reads both the
        /// same way.
        /// </summary>
        private int _stage_exp = default(int);
        /// <summary>
        /// 突破经验
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stage_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_exp {
          get { return _stage_exp; }
          set { _stage_exp = value; }
        }

        private long _money = default(long);
        /// <summary>
        /// 金钱
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money {
          get { return _money; }
          set { _money = value; }
        }

        private readonly List<global::Net.Item> _cost_items = new List<global::Net.Item>();
        /// <summary>
        /// 消耗的物品
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"cost_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::Net.Item> cost_items {
          get { return _cost_items; }
        }

        /// <summary>
        /// A bool with DataFormat.Default goes out as a varint 0 or 1; false equals the default and
        /// is omitted, so a missing tag 7 reads as false.
        /// </summary>
        private bool _is_crit = default(bool);
        /// <summary>
        /// 暴击
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_crit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_crit {
          get { return _is_crit; }
          set { _is_crit = value; }
        }

        /// <summary>
        /// Tag 8 here, while S2C_EquipmentEvol uses tag 6 for the same PromptDot; tags are scoped
        /// to each message, so the numbers need not match.
        /// </summary>
        private global::Net.PromptDot _prompt_dot;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.PromptDot prompt_dot {
          get { return _prompt_dot; }
          set { _prompt_dot = value; }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_EquipmentRefactor")]
    public partial class S2C_EquipmentRefactor : ISessionable {

        /// <summary>
        /// Required code at tag 1; the other nine members are optional or repeated.
        /// </summary>
        private global::Net.ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// equipid and material_equipid at tags 2 and 3 are plain ints defaulting to 0, omitted
        /// when 0.
        /// </summary>
        private int _equipid = default(int);
        /// <summary>
        /// 被重铸的装备id
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipid {
          get { return _equipid; }
          set { _equipid = value; }
        }

        private int _material_equipid = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"material_equipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int material_equipid {
          get { return _material_equipid; }
          set { _material_equipid = value; }
        }

        /// <summary>
        /// Readonly repeated EquipRefactor list at tag 4, filled with Add; entries keep their order
        /// on the wire.
        /// </summary>
        private readonly List<global::Net.EquipRefactor> _refactors = new List<global::Net.EquipRefactor>();
        /// <summary>
        /// 重铸的属性，未锁定的、超过原有属性的替换原有属性
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"refactors", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::Net.EquipRefactor> refactors {
          get { return _refactors; }
        }

        /// <summary>
        /// Optional long at tag 5; 0 is omitted and reads back as 0.
        /// </summary>
        private long _money = default(long);
        /// <summary>
        /// 本次消耗金钱
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money {
          get { return _money; }
          set { _money = value; }
        }

        /// <summary>
        /// Optional at tag 6 with a null default; the attribute order has no effect.
        /// </summary>
        private global::Net.EquipRefactor _old_refactor;
        /// <summary>
        /// 原属性
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"old_refactor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::Net.EquipRefactor old_refactor {
          get { return _old_refactor; }
          set { _old_refactor = value; }
        }

        /// <summary>
        /// old_refactor and new_refactor share the EquipRefactor type with the refactors list, but
        /// each is a single optional entry that stays null when not sent.
        /// </summary>
        private global::Net.EquipRefactor _new_refactor;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"new_refactor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.EquipRefactor new_refactor {
          get { return _new_refactor; }
          set { _new_refactor = value; }
        }

        /// <summary>
        /// equip_index and material_index at tags 8 and 9 are optional ints; 0 is omitted, so an
        /// index of 0 cannot be told apart from one that was not sent.
        /// </summary>
        private int _equip_index = default(int);
        /// <summary>
        /// 被重铸的装备的catalog_refactor_index--1
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"equip_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equip_index {
          get { return _equip_index; }
          set { _equip_index = value; }
        }

        private int _material_index = default(int);
        /// <summary>
        /// 原料装备的catalog_refactor_index--1
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"material_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int material_index {
          get { return _material_index; }
          set { _material_index = value; }
        }

        /// <summary>
        /// Tag 10 is the highest in this file; any tag from 1 to 15 fits in a one-byte key, so it
        /// costs no more than tag 1.
        /// </summary>
        private global::Net.PromptDot _prompt_dot;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.PromptDot prompt_dot {
          get { return _prompt_dot; }
          set { _prompt_dot = value; }
        }
    }
  #endregion

}

#endregion Designer generated code
