/*
 * Declares the protobuf-net reply messages the server sends to the client for equipment upgrades,
 * adventure and expedition rewards, quest completion, first-purchase rewards and friend actions.
 * Each class is a plain data holder: callers fill the settable properties or add to the
 * getter-only lists, and ProtoBuf serializes the members by their tag numbers. Every reply puts
 * errorCode at tag 1 and marks it required, so that field is always written and a reader can check
 * the outcome before looking at the optional fields. Each class overrides setSession from
 * ISessionable with an empty body, so calling it leaves the reply unchanged.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace Net
{
    /// <summary>
    /// 装备升星
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_EquipmentRefine")]
    public  class S2C_EquipmentRefine : ISessionable
    {
        /// <summary>
        /// Backing field for the outcome code; the enum is written as its integer value.
        /// </summary>
        private ErrorCode _errorCode;
        /// <summary>
        /// TwosComplement encodes the value as a plain varint without zigzag. A value of 300 takes
        /// two bytes (0xAC 0x02), but any negative value takes ten. IsRequired makes protobuf-net
        /// write the field even when it holds the enum's zero value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _equipid;
        /// <summary>
        /// With DefaultValue set to 0, protobuf-net skips writing the field when it is 0, and a
        /// reader that finds no field leaves it at 0. An equipid of 0 therefore looks the same as
        /// one that was never set.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"equipid", DataFormat = DataFormat.TwosComplement)]
        public int equipid
        {
            get { return _equipid; }
            set { _equipid = value; }
        }
        /// <summary>
        /// Optional like equipid: a refine level of 0 is not written and reads back as 0.
        /// </summary>
        private int _refine_level;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"refine_level", DataFormat = DataFormat.TwosComplement)]
        public int refine_level
        {
            get { return _refine_level; }
            set { _refine_level = value; }
        }
        private long _money;
        /// <summary>
        /// The attribute order makes no difference here. Since this is a long in TwosComplement, a
        /// money value of -1 becomes a ten-byte varint, while 1000 takes two bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Readonly and created by the field initializer, so cost_items is never null. Callers fill
        /// it through the getter, and protobuf-net adds decoded elements into this same instance.
        /// An empty list writes no bytes at all.
        /// </summary>
        private readonly List<Item> _cost_items = new List<Item>();
        [ProtoMember(5, Name = @"cost_items", DataFormat = DataFormat.Default)]
        public List<Item> cost_items
        {
            get { return _cost_items; }
        }
        private readonly List<int> _cost_equipment_ids = new List<int>();
        /// <summary>
        /// IsPacked is not set, so each int is written as its own tag-6 entry: three ids produce
        /// three key-plus-varint pairs, not one length-prefixed block.
        /// </summary>
        [ProtoMember(6, Name = @"cost_equipment_ids", DataFormat = DataFormat.TwosComplement)]
        public List<int> cost_equipment_ids
        {
            get { return _cost_equipment_ids; }
        }
        
        private PromptDot _prompt_dot;
        /// <summary>
        /// A null PromptDot is omitted from the output. When tag 7 is absent, the reader's property
        /// stays null, so client code must check before using it.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(7, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }

        /// <summary>
        /// Empty override: the player id and session key are ignored because no field of this reply
        /// stores them.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 装备还原
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_EquipmentRestore")]
    public  class S2C_EquipmentRestore : ISessionable
    {
        /// <summary>
        /// Required outcome code, encoded the same way as in S2C_EquipmentRefine.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Optional id; 0 is treated as the default, so it is not written.
        /// </summary>
        private int _equipid;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"equipid", DataFormat = DataFormat.TwosComplement)]
        public int equipid
        {
            get { return _equipid; }
            set { _equipid = value; }
        }
        /// <summary>
        /// Getter-only list that is never null. Each EquipRefactor is written as a length-prefixed
        /// nested message under tag 3, one entry per element.
        /// </summary>
        private readonly List<EquipRefactor> _refactors = new List<EquipRefactor>();
        [ProtoMember(3, Name = @"refactors", DataFormat = DataFormat.Default)]
        public List<EquipRefactor> refactors
        {
            get { return _refactors; }
        }
        private int _diamond;

        /// <summary>
        /// A diamond value of 0 is omitted. A negative value would cost ten bytes under
        /// TwosComplement.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond;}
            set { _diamond = value; }
        }

        /// <summary>
        /// Empty override; the arguments have no effect on this reply.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 装备和卸载装备
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_EquipmentSlot")]
    public  class S2C_EquipmentSlot : ISessionable
    {
        /// <summary>
        /// Required at tag 1, as in the other replies here.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _cardid;
        /// <summary>
        /// This contract jumps from tag 1 to tag 3 and assigns nothing to tag 2. Peers match fields
        /// by number, so these numbers must stay as they are.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"cardid", DataFormat = DataFormat.TwosComplement)]
        public int cardid
        {
            get { return _cardid; }
            set { _cardid = value; }
        }
        /// <summary>
        /// Never-null list. It is not packed, so each id gets its own tag-4 key on the wire.
        /// </summary>
        private readonly List<int> _equip_ids = new List<int>();
        [ProtoMember(4, Name = @"equip_ids", DataFormat = DataFormat.TwosComplement)]
        public List<int> equip_ids
        {
            get { return _equip_ids; }
        }
        private bool _is_equip;


        /// <summary>
        /// false equals the default, so it is not written. A reader that finds no tag 5 gets false,
        /// so an unset flag and an explicit false look the same.
        /// </summary>
        [DefaultValue(default(bool))]
        [ProtoMember(5, IsRequired = false, Name = @"is_equip", DataFormat = DataFormat.Default)]
        public bool is_equip
        {
            get { return _is_equip;}
            set { _is_equip = value; }
        }

        /// <summary>
        /// Empty override; the player id and session key are not kept.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 装备强化
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_EquipmentStrength")]
    public  class S2C_EquipmentStrength : ISessionable
    {
        /// <summary>
        /// Required outcome code at tag 1.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _equipid;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"equipid", DataFormat = DataFormat.TwosComplement)]
        public int equipid
        {
            get { return _equipid; }
            set { _equipid = value; }
        }
        /// <summary>
        /// A level of 0 is omitted and reads back as 0.
        /// </summary>
        private int _level;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _critial_count;
        /// <summary>
        /// Only tag 4 goes on the wire, not the spelling. The C# member name can change without
        /// affecting peers, but the tag number cannot.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"critial_count", DataFormat = DataFormat.TwosComplement)]
        public int critial_count
        {
            get { return _critial_count; }
            set { _critial_count = value; }
        }
        private long _money;
        /// <summary>
        /// Same encoding as money in S2C_EquipmentRefine, but here it sits at tag 5 instead of tag
        /// 4.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(5, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Never-null list filled through the getter. Each Item is written as a nested message
        /// under tag 6.
        /// </summary>
        private readonly List<Item> _cost_items = new List<Item>();
        [ProtoMember(6, Name = @"cost_items", DataFormat = DataFormat.Default)]
        public List<Item> cost_items
        {
            get { return _cost_items; }
        }
        
        private PromptDot _prompt_dot;
        /// <summary>
        /// Optional nested message; null is skipped on write and stays null when absent on read.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(7, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }

        /// <summary>
        /// Empty override; the reply has no session fields.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 装备武器
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_EquipWeapon")]
    public  class S2C_EquipWeapon : ISessionable
    {
        /// <summary>
        /// Required at tag 1.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _cardid;
        /// <summary>
        /// Unlike S2C_EquipmentSlot, cardid here uses tag 2. Tag numbers are assigned per message,
        /// so the same name can carry a different number in each class.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"cardid", DataFormat = DataFormat.TwosComplement)]
        public int cardid
        {
            get { return _cardid; }
            set { _cardid = value; }
        }
        private int _equip_weaponid;
        /// <summary>
        /// A value of 0 is not written, so a reader cannot tell "weapon id 0" from "field absent".
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"equip_weaponid", DataFormat = DataFormat.TwosComplement)]
        public int equip_weaponid
        {
            get { return _equip_weaponid; }
            set { _equip_weaponid = value; }
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }


    /// <summary>
    /// 探险奖励
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_EventAdventurePick")]
    public  class S2C_EventAdventurePick : ISessionable
    {
        /// <summary>
        /// Required outcome code.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _adventure_entry;
        /// <summary>
        /// An entry of 0 is omitted on write.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"adventure_entry", DataFormat = DataFormat.TwosComplement)]
        public int adventure_entry
        {
            get { return _adventure_entry; }
            set { _adventure_entry = value; }
        }
        private long _money;
        /// <summary>
        /// long varint in TwosComplement; the default 0 is skipped.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Never-null, getter-only list; protobuf-net appends decoded Items into this instance.
        /// </summary>
        private readonly List<Item> _items = new List<Item>();

        [ProtoMember(4, Name = @"items", DataFormat = DataFormat.Default)]
        public List<Item> items
        {
            get { return _items; }
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 派遣任务完成
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_ExpeditionAfterQuest")]
    public  class S2C_ExpeditionAfterQuest : ISessionable
    {
        /// <summary>
        /// Required outcome code at tag 1.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private DropReward _reward;
        /// <summary>
        /// Nested DropReward. A null value produces no bytes, and a reader leaves it null when tag
        /// 2 is missing.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private Expedition _expedition;
        /// <summary>
        /// Optional nested message; only the tag number links it to the peer's field.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"expedition", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Expedition expedition
        {
            get { return _expedition; }
            set { _expedition = value; }
        }
        private AutoGenerateInfo _staminainfo;
        /// <summary>
        /// Optional here, so a null staminainfo is simply not sent. S2C_FinishQuest marks the same
        /// field as required.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"staminainfo", DataFormat = DataFormat.Default)]
        public AutoGenerateInfo staminainfo
        {
            get { return _staminainfo; }
            set { _staminainfo = value; }
        }


        /// <summary>
        /// Optional prompt marker at tag 5; null is omitted.
        /// </summary>
        private PromptDot _prompt_dot;


        [DefaultValue(null)]
        [ProtoMember(5, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }

        private bool _result;

        /// <summary>
        /// bool encoded as a varint 0 or 1. false is the default, so it is dropped and reads back
        /// as false.
        /// </summary>
        [DefaultValue(default(bool))]
        [ProtoMember(6, IsRequired=false, Name=@"result", DataFormat=DataFormat.Default)]
        public bool result
        {
            get { return _result;}
            set { _result = value; }
        }

        /// <summary>
        /// Tags 7, 8 and 9 hold the three diamond amounts. Each is omitted when it is 0.
        /// </summary>
        private int _gain1_diamond;

        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"gain1_diamond", DataFormat = DataFormat.TwosComplement)]
        public int gain1_diamond
        {
            get { return _gain1_diamond;}
            set { _gain1_diamond = value; }
        }

        private int _gain2_diamond;

        /// <summary>
        /// Second diamond amount; 0 is not written.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"gain2_diamond", DataFormat = DataFormat.TwosComplement)]
        public int gain2_diamond
        {
            get { return _gain2_diamond;}
            set { _gain2_diamond = value; }
        }

        private int _gain3_diamond;

        /// <summary>
        /// Third diamond amount; its key byte is (9&lt;&lt;3)|0 = 72, which still fits in one byte.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"gain3_diamond", DataFormat = DataFormat.TwosComplement)]
        public int gain3_diamond
        {
            get { return _gain3_diamond;}
            set { _gain3_diamond = value; }
        }

        /// <summary>
        /// Empty override; the session arguments are ignored.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 领取派遣奖励
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_ExpeditionTakenReward")]
    public  class S2C_ExpeditionTakenReward : ISessionable
    {
        /// <summary>
        /// Required outcome code.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private DropReward _reward;
        /// <summary>
        /// Optional reward; null is omitted.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// Never-null list that holds several Expedition messages under tag 3, in contrast to the
        /// single expedition in S2C_ExpeditionAfterQuest.
        /// </summary>
        private readonly List<Expedition> _expeditions = new List<Expedition>();
        [ProtoMember(3, Name = @"expeditions", DataFormat = DataFormat.Default)]
        public List<Expedition> expeditions
        {
            get { return _expeditions; }
        }
        
        private PromptDot _prompt_dot;
        /// <summary>
        /// Optional prompt marker; null is skipped.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 任务完成
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_FinishQuest")]
    public  class S2C_FinishQuest : ISessionable
    {
        /// <summary>
        /// Required outcome code.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private Quest _quest;
        /// <summary>
        /// Optional nested Quest; it stays null when absent.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"quest", DataFormat = DataFormat.Default)]
        public Quest quest
        {
            get { return _quest; }
            set { _quest = value; }
        }
        private AutoGenerateInfo _staminainfo;
        /// <summary>
        /// Marked IsRequired and given no DefaultValue, unlike every other nested message in this
        /// file. Whenever a value is present it is always written at tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"staminainfo", DataFormat = DataFormat.Default)]
        public AutoGenerateInfo staminainfo
        {
            get { return _staminainfo; }
            set { _staminainfo = value; }
        }
        private DropReward _reward;
        /// <summary>
        /// Optional reward at tag 4; null is omitted.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private int _gain1_diamond;

        /// <summary>
        /// Same diamond triple as S2C_ExpeditionAfterQuest but at tags 5 to 7, so the two classes
        /// cannot share decoding by tag.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"gain1_diamond", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gain1_diamond
        {
            get { return _gain1_diamond; }
            set { _gain1_diamond = value; }
        }

        private int _gain2_diamond;

        /// <summary>
        /// Second amount; 0 is not written.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"gain2_diamond", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gain2_diamond
        {
            get { return _gain2_diamond; }
            set { _gain2_diamond = value; }
        }

        private int _gain3_diamond;

        /// <summary>
        /// Third amount at tag 7; 0 is not written.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name=@"gain3_diamond", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gain3_diamond
        {
            get { return _gain3_diamond;}
            set { _gain3_diamond = value; }
        }
        private int _first_gain_diamond;

        /// <summary>
        /// An extra amount at tag 8; a value of 0 is skipped and reads back as 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"first_gain_diamond", DataFormat = DataFormat.TwosComplement)]
        public int first_gain_diamond
        {
            get { return _first_gain_diamond;}
            set { _first_gain_diamond = value; }
        }
        

        private PromptDot _prompt_dot;


        /// <summary>
        /// Optional prompt marker at tag 9; null is omitted.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }

        private QuestShopEvent _quest_shop;

        /// <summary>
        /// Tag 10 as a nested message has the key byte (10&lt;&lt;3)|2 = 82, which is still one
        /// byte. Tags from 16 upward need two bytes.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"quest_shop", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public QuestShopEvent quest_shop
        {
            get { return _quest_shop;}
            set { _quest_shop = value; }
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 领取首冲奖励
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_FirstBuyTaken")]
    public  class S2C_FirstBuyTaken : ISessionable
    {
        
        /// <summary>
        /// Required outcome code at tag 1.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private DropReward _reward;
        /// <summary>
        /// Optional DropReward; null produces no bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private FirstBuyEvent _first_buy;
        /// <summary>
        /// Optional nested message; a reader leaves it null when tag 3 is missing.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"first_buy", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public FirstBuyEvent first_buy
        {
            get { return _first_buy; }
            set { _first_buy = value; }
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 添加黑名单
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_FriendAddBadguy")]
    public  class S2C_FriendAddBadguy : ISessionable
    {
        /// <summary>
        /// Required outcome code.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private Friend _badguy;
        /// <summary>
        /// Carries a Friend, not a FriendPlayer, so it is decoded with the Friend contract. A null
        /// value is omitted.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"badguy", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Friend badguy
        {
            get { return _badguy; }
            set { _badguy = value; }
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 处理申请好友
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_FriendAgreement")]
    public  class S2C_FriendAgreement : ISessionable
    {
        /// <summary>
        /// Required outcome code.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _player_id;
        /// <summary>
        /// A player_id of 0 is not written and cannot be told apart from an unset field.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private FriendPlayer _friend_player;
        /// <summary>
        /// Optional nested FriendPlayer; null is skipped.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"friend_player", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public FriendPlayer friend_player
        {
            get { return _friend_player; }
            set { _friend_player = value; }
        }


        /// <summary>
        /// Optional prompt marker at tag 4.
        /// </summary>
        private PromptDot _prompt_dot;


        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 处理申请好友所有
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_FriendAgreementAll")]
    public  class S2C_FriendAgreementAll : ISessionable
    {
        /// <summary>
        /// Required outcome code.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Unpacked int list; each id has its own tag-2 entry. Nothing here ties its length to
        /// friend_players.
        /// </summary>
        private readonly List<int> _player_ids = new List<int>();
        [ProtoMember(2, Name = @"player_ids", DataFormat = DataFormat.TwosComplement)]
        public List<int> player_ids
        {
            get { return _player_ids; }
        }
        /// <summary>
        /// Never-null list of nested FriendPlayer messages under tag 3.
        /// </summary>
        private readonly List<FriendPlayer> _friend_players = new List<FriendPlayer>();
        [ProtoMember(3, Name = @"friend_players", DataFormat = DataFormat.Default)]
        public List<FriendPlayer> friend_players
        {
            get { return _friend_players; }
        }
        
        /// <summary>
        /// Optional prompt marker; null is omitted.
        /// </summary>
        private PromptDot _prompt_dot;
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 申请好友
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_FriendApply")]
    public  class S2C_FriendApply : ISessionable
    {
        /// <summary>
        /// The only field, and it is required, so the encoded reply always holds at least its tag-1
        /// key and value, even for the enum's zero value.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 自动生成好友申请
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_FriendApplyAuto")]
    public  class S2C_FriendApplyAuto : ISessionable
    {
        /// <summary>
        /// As with S2C_FriendApply, errorCode is the whole message body.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 获得好友信息, 列表 
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_FriendGetList")]
    public  class S2C_FriendGetList : ISessionable
    {
        /// <summary>
        /// Required outcome code.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Tags 2, 3 and 4 are three separate never-null lists. friends and apply_friends use
        /// FriendPlayer, while badguys uses Friend.
        /// </summary>
        private readonly List<FriendPlayer> _friends = new List<FriendPlayer>();
        [ProtoMember(2, Name = @"friends", DataFormat = DataFormat.Default)]
        public List<FriendPlayer> friends
        {
            get { return _friends; }
        }
        private readonly List<Friend> _badguys = new List<Friend>();
        /// <summary>
        /// Each Friend is written as a nested message under tag 3; an empty list writes nothing.
        /// </summary>
        [ProtoMember(3, Name = @"badguys", DataFormat = DataFormat.Default)]
        public List<Friend> badguys
        {
            get { return _badguys; }
        }
        private readonly List<FriendPlayer> _apply_friends = new List<FriendPlayer>();
        /// <summary>
        /// Filled through the getter like the other lists; protobuf-net appends into this instance
        /// on read.
        /// </summary>
        [ProtoMember(4, Name=@"apply_friends", DataFormat=DataFormat.Default)]
        public List<FriendPlayer> apply_friends
        {
            get { return _apply_friends;}
        }
        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 获得好友推荐
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_FriendGetRecommend")]
    public  class S2C_FriendGetRecommend : ISessionable
    {
        /// <summary>
        /// Required outcome code.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private readonly List<Friend> _friends = new List<Friend>();
        /// <summary>
        /// Recommendations are Friend messages, not FriendPlayer. The list is never null and is
        /// empty when tag 2 is absent.
        /// </summary>
        [ProtoMember(2, Name = @"friends", DataFormat = DataFormat.Default)]
        public List<Friend> friends
        {
            get { return _friends; }
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }

    /// <summary>
    /// 赠送友情值
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_FriendGiveEnergy")]
    public  class S2C_FriendGiveEnergy : ISessionable
    {
        /// <summary>
        /// Required outcome code.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _player_id;
        /// <summary>
        /// A value of 0 is omitted on write.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        
        private PromptDot _prompt_dot;
        /// <summary>
        /// Optional prompt marker at tag 3; null is not written.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"prompt_dot", DataFormat = DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }

        /// <summary>
        /// Empty override; the player id and session key have no effect on this reply.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }
}
