/*
 * Bundles the state of many game events into one protobuf-net message: a required error code at
 * tag 1, a repeated expeditions list at tag 2, and one optional nested block per event type at
 * tags 3 to 26. Each event field starts null, is written only when set, and stays null when its
 * tag is absent, so a reader learns which events were sent by checking for null. More than one
 * event can be present at once, and fields are matched by tag number alone.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
    /// <summary>
    /// The Serializable attribute also lets .NET's own formatters handle the type, separately from
    /// the protobuf contract.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetEventInfo")]
    public  class S2C_GetEventInfo : ISessionable
    {
        private ErrorCode _errorCode;
        /// <summary>
        /// Required, so the code is written on every reply, even when it holds the enum's zero
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Getter-only and created with the object. Decoding appends one Expedition per tag-2
        /// element, and with none sent the list is empty rather than null.
        /// </summary>
        private readonly List<Expedition> _expeditions = new List<Expedition>();
        [global::ProtoBuf.ProtoMember(2, Name=@"expeditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Expedition> expeditions
        {
            get { return _expeditions; }
        }
  
        /// <summary>
        /// weaken through bloodfight each hold one optional event block. A null value writes
        /// nothing, so the message shrinks to just the events that are set.
        /// </summary>
        private Weaken _weaken = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"weaken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Weaken weaken
        {
            get { return _weaken; }
            set { _weaken = value; }
        }
        /// <summary>
        /// DataFormat.Default encodes each block as a length-prefixed nested message, which lets a
        /// peer that does not know this tag skip it whole.
        /// </summary>
        private Pandora _pandora = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pandora", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Pandora pandora
        {
            get { return _pandora; }
            set { _pandora = value; }
        }
        private WenzhangEvent _wenzhang = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"wenzhang", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WenzhangEvent wenzhang
        {
            get { return _wenzhang; }
            set { _wenzhang = value; }
        }
        /// <summary>
        /// Assigning replaces the whole block; nothing of a previously held tiekuang is merged into
        /// the new one.
        /// </summary>
        private TieKuangEvent _tiekuang = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tiekuang", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TieKuangEvent tiekuang
        {
            get { return _tiekuang; }
            set { _tiekuang = value; }
        }
        /// <summary>
        /// If a block's tag appears twice on the wire, the second occurrence is merged into the
        /// first, as protobuf rules require for nested messages.
        /// </summary>
        private DuoBaoEvent _duobao = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"duobao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DuoBaoEvent duobao
        {
            get { return _duobao; }
            set { _duobao = value; }
        }
        /// <summary>
        /// The wire name is adventure while the type is PreAdventureEvent; only the tag number 8
        /// decides where it is read from.
        /// </summary>
        private PreAdventureEvent _adventure = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"adventure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PreAdventureEvent adventure
        {
            get { return _adventure; }
            set { _adventure = value; }
        }
        /// <summary>
        /// Each setter stores the reference as given, so one event object assigned to two messages
        /// is shared by both.
        /// </summary>
        private EatEvent _eat = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"eat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EatEvent eat
        {
            get { return _eat; }
            set { _eat = value; }
        }
        /// <summary>
        /// The getter hands back the stored object itself, so changes made through it alter this
        /// message before it is serialized.
        /// </summary>
        private MonthCardEvent _month_card = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"month_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MonthCardEvent month_card
        {
            get { return _month_card; }
            set { _month_card = value; }
        }
        private FirstBuyEvent _first_buy = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"first_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FirstBuyEvent first_buy
        {
            get { return _first_buy; }
            set { _first_buy = value; }
        }
        private SingleBuyEvent _single_buy = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"single_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SingleBuyEvent single_buy
        {
            get { return _single_buy; }
            set { _single_buy = value; }
        }
        /// <summary>
        /// S2C_GetCostDiamond sends the same CostDiamondEvent type alone at tag 2; here it sits at
        /// tag 13, so the field's tag differs between the two messages.
        /// </summary>
        private CostDiamondEvent _cost_diamond = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"cost_diamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CostDiamondEvent cost_diamond
        {
            get { return _cost_diamond; }
            set { _cost_diamond = value; }
        }
        private AllBuyEvent _all_buy = null;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"all_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AllBuyEvent all_buy
        {
            get { return _all_buy; }
            set { _all_buy = value; }
        }
        private TurnTableEvent _turn_table = null;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"turn_table", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TurnTableEvent turn_table
        {
            get { return _turn_table; }
            set { _turn_table = value; }
        }
        private SevenDayEvent _seven_day = null;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"seven_day", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SevenDayEvent seven_day
        {
            get { return _seven_day; }
            set { _seven_day = value; }
        }
        private QuestShopEvent _quest_shop = null;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"quest_shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public QuestShopEvent quest_shop
        {
            get { return _quest_shop; }
            set { _quest_shop = value; }
        }
        private Tower_Rush _tower_rush = null;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"tower_rush", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Tower_Rush tower_rush
        {
            get { return _tower_rush; }
            set { _tower_rush = value; }
        }
        private Mine_Event _mine_event = null;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"mine_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Mine_Event mine_event
        {
            get { return _mine_event; }
            set { _mine_event = value; }
        }
        private TopLevel_Event _toplevel_event = null;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"toplevel_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TopLevel_Event toplevel_event
        {
            get { return _toplevel_event; }
            set { _toplevel_event = value; }
        }
        private AllLogin_Event _all_login = null;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"all_login", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AllLogin_Event all_login
        {
            get { return _all_login; }
            set { _all_login = value; }
        }
        private Moonlight_Event _moon_light = null;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"moon_light", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Moonlight_Event moon_light
        {
            get { return _moon_light; }
            set { _moon_light = value; }
        }
        private Dorsavik_Event _dorsavik = null;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"dorsavik", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Dorsavik_Event dorsavik
        {
            get { return _dorsavik; }
            set { _dorsavik = value; }
        }
        /// <summary>
        /// On a fresh instance, decoding creates a block only when its tag is met, so blocks for
        /// absent tags are never constructed.
        /// </summary>
        private KeepOnline_Event _keeponline = null;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"keeponline", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public KeepOnline_Event keeponline
        {
            get { return _keeponline; }
            set { _keeponline = value; }
        }
        private Recovery_Event _recovery = null;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"recovery", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Recovery_Event recovery
        {
            get { return _recovery; }
            set { _recovery = value; }
        }
        /// <summary>
        /// Tags 3 to 26 run without gaps. A new event needs a tag above 26, since reusing one would
        /// make peers decode it as the wrong type.
        /// </summary>
        private BloodFight_Event _bloodfight = null;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"bloodfight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BloodFight_Event bloodfight
        {
            get { return _bloodfight; }
            set { _bloodfight = value; }
        }

        /// <summary>
        /// Empty body: the player id and session key passed in are not stored on this reply.
        /// </summary>
        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
