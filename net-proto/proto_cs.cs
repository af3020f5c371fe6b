/*
 * Defines protobuf-net message contracts and enums: plain data holders that a protobuf serializer
 * turns into wire bytes and back, with no game logic, checks or I/O of their own. Each message
 * class keeps one private backing field per property. The ProtoMember tag numbers, not property
 * order or names, fix the binary layout, so a tag must stay unique within its class and unchanged
 * once peers use it. Some messages nest others: KeepOnline_Event holds a list of KeepOnlineSlot,
 * Recovery_Event a list of RecoverySlot, BloodFight_Event a list of BloodCardSlot, and ChatMsg two
 * ChatUser values. The enums give several extra C# names to the same numeric codes.
 */
namespace Net
{
    #region WorldBoss
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBoss_Event")]
    public partial class WorldBoss_Event : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The parameterless constructor lets protobuf-net create an instance before it fills
        /// fields from the stream. Every field starts at its initializer, so any field the stream
        /// does not carry reads back as 0 or an empty string.
        /// </summary>
        public WorldBoss_Event() {}
        
        private int _entry = default(int);
        /// <summary>
        /// With IsRequired = false and DefaultValue(0), protobuf-net skips the field whenever it
        /// equals 0, so a reader cannot tell a sent 0 from an absent field. TwosComplement writes a
        /// plain varint: entry = 5 goes out as key byte 0x08 (tag 1 shifted left by 3, wire type 0)
        /// followed by 0x05. Any negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int entry
        {
            get { return _entry; }
            // The setter stores whatever it is given, with no range or sign check, so counts, hp
            // and ranks may hold any int. Range rules are left to the code that fills or reads the
            // message.
            set { _entry = value; }
        }
        private int _stage = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stage
        {
            get { return _stage; }
            set { _stage = value; }
        }
        private int _hp = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private int _can_take_count = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"can_take_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int can_take_count
        {
            get { return _can_take_count; }
            set { _can_take_count = value; }
        }
        private int _expired = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"expired", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expired
        {
            get { return _expired; }
            set { _expired = value; }
        }
        private int _attack_count = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attack_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_count
        {
            get { return _attack_count; }
            set { _attack_count = value; }
        }
        private int _attack_rank = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attack_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_rank
        {
            get { return _attack_rank; }
            set { _attack_rank = value; }
        }
        private int _attack_cd = default(int);
        /// <summary>
        /// Values of 128 to 16383 take two varint bytes. attack_cd = 300 is written as key 0x40
        /// (tag 8 shifted left by 3), then 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attack_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_cd
        {
            get { return _attack_cd; }
            set { _attack_cd = value; }
        }
        private int _attack_damage = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attack_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_damage
        {
            get { return _attack_damage; }
            set { _attack_damage = value; }
        }
        private int _attack_buf = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"attack_buf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_buf
        {
            get { return _attack_buf; }
            set { _attack_buf = value; }
        }
        private int _attack_cd_count = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attack_cd_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_cd_count
        {
            get { return _attack_cd_count; }
            set { _attack_cd_count = value; }
        }
        private int _attack_buf_money_count = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attack_buf_money_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_buf_money_count
        {
            get { return _attack_buf_money_count; }
            set { _attack_buf_money_count = value; }
        }
        private int _attack_buf_diamond_count = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"attack_buf_diamond_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_buf_diamond_count
        {
            get { return _attack_buf_diamond_count; }
            set { _attack_buf_diamond_count = value; }
        }
        private string _stage_killer_name = "";
        /// <summary>
        /// A string goes out as key 0x72 ((14 &lt;&lt; 3) | 2), a length prefix and then the UTF-8
        /// bytes, so a three-letter ASCII name takes 5 bytes. Tags 1 to 15 fit in a one-byte key. A
        /// new field here could take 15, the last one-byte tag; tag 16 and above need two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"stage_killer_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string stage_killer_name
        {
            get { return _stage_killer_name; }
            set { _stage_killer_name = value; }
        }
        /// <summary>
        /// Returning null gives the message no extension store, so when it is read, fields whose
        /// tags this class does not declare have nowhere to be kept on the object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    #endregion
  
  
    #region KeepOnline
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KeepOnlineSlot")]
    public partial class KeepOnlineSlot : global::ProtoBuf.IExtensible
    {
        public KeepOnlineSlot() {}
        
        private int _location_entry = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"location_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int location_entry
        {
            get { return _location_entry; }
            set { _location_entry = value; }
        }
        /// <summary>
        /// The list is created once and has no setter, so callers change its contents with Add or
        /// Clear. protobuf-net fills it by appending to this same instance, so merging bytes into
        /// an object that already holds ids adds to them instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _cardids = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// No IsPacked is set, so every id is written with its own key. Ids 7 and 9 take four
        /// bytes: 0x10 0x07 0x10 0x09. An empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"cardids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> cardids
        {
            get { return _cardids; }
        }

        private int _used_time = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"used_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int used_time
        {
            get { return _used_time; }
            set { _used_time = value; }
        }

        /// <summary>
        /// A bool with DataFormat.Default is a varint of 0 or 1. With a false default, only true
        /// reaches the wire.
        /// </summary>
        private bool _is_free = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_free", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_free
        {
            get { return _is_free; }
            set { _is_free = value; }
        }
        private int _day_times = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"day_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int day_times
        {
            get { return _day_times; }
            set { _day_times = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KeepOnline_Event")]
    public partial class KeepOnline_Event : global::ProtoBuf.IExtensible
    {
        public KeepOnline_Event() {}
        
        private readonly global::System.Collections.Generic.List<KeepOnlineSlot> _keeponlies = new global::System.Collections.Generic.List<KeepOnlineSlot>();
        /// <summary>
        /// Each KeepOnlineSlot is written as its own length-delimited sub-message under key 0x0A
        /// ((1 &lt;&lt; 3) | 2). The elements come back in the order they were written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"keeponlies", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeepOnlineSlot> keeponlies
        {
            get { return _keeponlies; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion

    #region ChatSvr

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatUser")]
    public partial class ChatUser : global::ProtoBuf.IExtensible
    {
        public ChatUser() {}

        private string _player_name = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string player_name
        {
            get { return _player_name; }
            set { _player_name = value; }
        }
        private int _pid = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pid
        {
            get { return _pid; }
            set { _pid = value; }
        }
        private int _vip_lv = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vip_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vip_lv
        {
            get { return _vip_lv; }
            set { _vip_lv = value; }
        }
        private int _card_entry = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"card_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card_entry
        {
            get { return _card_entry; }
            set { _card_entry = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatMsg")]
    public partial class ChatMsg : global::ProtoBuf.IExtensible
    {
        public ChatMsg() {}

        private int _msg_type = default(int);
        /// <summary>
        /// msg_type is a plain int, not ChatType. Any number passes through unchanged, and no
        /// mapping to enum names happens in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"msg_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int msg_type
        {
            get { return _msg_type; }
            set { _msg_type = value; }
        }
        private string _msg = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        private ChatUser _sender = null;
        /// <summary>
        /// Nested messages start as null, and protobuf-net writes nothing for them while they are
        /// null. A received ChatMsg can therefore lack a sender, so code that reads
        /// sender.player_name must check for null first. When present, the sender is written under
        /// key 0x1A ((3 &lt;&lt; 3) | 2).
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChatUser sender
        {
            get { return _sender; }
            set { _sender = value; }
        }
        private ChatUser _recver = null;
        /// <summary>
        /// This field shares ChatUser's type with sender but has its own tag 4, so the two users
        /// never mix on the wire. It follows the same null rule.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"recver", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChatUser recver
        {
            get { return _recver; }
            set { _recver = value; }
        }
        private int _msg_id = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"msg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int msg_id
        {
            get { return _msg_id; }
            set { _msg_id = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  #endregion
    
    #region jade rush
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RushPlayer")]
    public partial class RushPlayer : global::ProtoBuf.IExtensible
    {
        public RushPlayer() {}
        
        private Friend _player = null;
        /// <summary>
        /// player starts as null and is omitted while it is null, so code that reads a RushPlayer
        /// must handle one that carries only rush_level.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Friend player
        {
            get { return _player; }
            set { _player = value; }
        }
        private int _rush_level = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rush_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rush_level
        {
            get { return _rush_level; }
            set { _rush_level = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
    
    #region  dorsavik

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Dorsavik_Event")]
    public partial class Dorsavik_Event : global::ProtoBuf.IExtensible
    {
        public Dorsavik_Event() {}
        
        private int _invite_count = default(int);
        /// <summary>
        /// Peers match fields by tag alone. Moving a field to another tag, or reusing a tag for a
        /// field of a different type, changes what peers on the old layout read from the same
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invite_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int invite_count
        {
            get { return _invite_count; }
            set { _invite_count = value; }
        }
        private bool _register_account = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"register_account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool register_account
        {
            get { return _register_account; }
            set { _register_account = value; }
        }
        private int _watch_video = default(int);
        /// <summary>
        /// watch_video is an int while its neighbours are bools, so it can carry any count, not
        /// just 0 or 1. Tags 1 to 4 are taken in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"watch_video", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int watch_video
        {
            get { return _watch_video; }
            set { _watch_video = value; }
        }
        private bool _fb_bind = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fb_bind", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool fb_bind
        {
            get { return _fb_bind; }
            set { _fb_bind = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion

    #region login recovery

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecoverySlot")]
    public partial class RecoverySlot : global::ProtoBuf.IExtensible
    {
        public RecoverySlot() {}
        
        private int _entry = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        private int _stone = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stone
        {
            get { return _stone; }
            set { _stone = value; }
        }
        private Item _item = null;
        /// <summary>
        /// item starts as null and is skipped on write while it is null. stone, money and item are
        /// independent fields, so a slot may carry any mix of them, including none.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Item item
        {
            get { return _item; }
            set { _item = value; }
        }
        private int _money = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        private bool _is_taken = default(bool);
        /// <summary>
        /// is_taken defaults to false, so only a taken slot puts this field on the wire. An
        /// untouched slot reads as not taken.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_taken
        {
            get { return _is_taken; }
            set { _is_taken = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Recovery_Event")]
    public partial class Recovery_Event : global::ProtoBuf.IExtensible
    {
        public Recovery_Event() {}
        
        private int _day = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        private readonly global::System.Collections.Generic.List<RecoverySlot> _recoveries = new global::System.Collections.Generic.List<RecoverySlot>();
        /// <summary>
        /// Like the other repeated fields, the recoveries list is appended to on read and keeps its
        /// element order. RecoverySlot entries have no key field that stops duplicates.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"recoveries", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RecoverySlot> recoveries
        {
            get { return _recoveries; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
    
    #region trial new blood fight
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BloodCardSlot")]
    public partial class BloodCardSlot : global::ProtoBuf.IExtensible
    {
        public BloodCardSlot() {}
        
        private int _card_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }
        private int _hp = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private int _pilao = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pilao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pilao
        {
            get { return _pilao; }
            set { _pilao = value; }
        }
        private bool _is_dead = default(bool);
        /// <summary>
        /// is_dead is stored apart from hp, and nothing in this class keeps the two consistent. A
        /// slot can report hp 0 with is_dead false, or the reverse; whoever fills the message
        /// decides.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_dead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_dead
        {
            get { return _is_dead; }
            set { _is_dead = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    
     [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BloodFight_Event")]
    public partial class BloodFight_Event : global::ProtoBuf.IExtensible
    {
        public BloodFight_Event() {}
        
        private bool _is_open = default(bool);
        /// <summary>
        /// A message that omits is_open reads as false, because false is the default and is never
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_open", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_open
        {
            get { return _is_open; }
            set { _is_open = value; }
        }
        private int _fight_times = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fight_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fight_times
        {
            get { return _fight_times; }
            set { _fight_times = value; }
        }
        private int _star = default(int);
        /// <summary>
        /// star, left_star, star_rank and level_rank are independent fields. No sum, bound or order
        /// between them is enforced here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private readonly global::System.Collections.Generic.List<BloodCardSlot> _cardslots = new global::System.Collections.Generic.List<BloodCardSlot>();
        /// <summary>
        /// Each BloodCardSlot becomes its own sub-message under tag 5. The list can hold any number
        /// of slots, including none.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"cardslots", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BloodCardSlot> cardslots
        {
            get { return _cardslots; }
        }

        private int _hp_add = default(int);
        /// <summary>
        /// The four *_add fields are whole numbers with no scale applied in this class. How they
        /// combine with base stats is up to the reader.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hp_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp_add
        {
            get { return _hp_add; }
            set { _hp_add = value; }
        }
        private int _attack_add = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attack_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_add
        {
            get { return _attack_add; }
            set { _attack_add = value; }
        }
        private int _defense_add = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"defense_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defense_add
        {
            get { return _defense_add; }
            set { _defense_add = value; }
        }
        private int _hit_add = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hit_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hit_add
        {
            get { return _hit_add; }
            set { _hit_add = value; }
        }
        
        private int _left_star = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"left_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int left_star
        {
            get { return _left_star; }
            set { _left_star = value; }
        }
        
        private int _star_rank = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"star_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int star_rank
        {
            get { return _star_rank; }
            set { _star_rank = value; }
        }
        private int _level_rank = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"level_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level_rank
        {
            get { return _level_rank; }
            set { _level_rank = value; }
        }
        private int _max_level = default(int);
        /// <summary>
        /// max_level is not checked against level, so level may exceed it if the sender sets it
        /// that way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_level
        {
            get { return _max_level; }
            set { _max_level = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BloodFight_Rank")]
    public partial class BloodFight_Rank : global::ProtoBuf.IExtensible
    {
        public BloodFight_Rank() {}
        
        private string _playerName = "";
        /// <summary>
        /// The Name strings only label fields in the contract. The binary wire uses tag numbers
        /// alone, so renaming a property or its Name leaves encoded bytes unchanged, while changing
        /// the tag does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        private int _playerLevel = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }
        private int _star = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    
    
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BloodfightAddBuf")]
    public partial class BloodfightAddBuf : global::ProtoBuf.IExtensible
    {
        public BloodfightAddBuf() {}
        
        private int _add_type = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"add_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int add_type
        {
            get { return _add_type; }
            set { _add_type = value; }
        }
        private int _add_percent = default(int);
        /// <summary>
        /// add_percent is an int, so only whole percentages can be carried. A fractional value
        /// would have to be scaled by whoever fills it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"add_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int add_percent
        {
            get { return _add_percent; }
            set { _add_percent = value; }
        }
        private int _need_star = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"need_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int need_star
        {
            get { return _need_star; }
            set { _need_star = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"ChartType")]
    public enum ChartType
    {
            
        /// <summary>
        /// The Value in each ProtoEnum must match the C# constant. protobuf-net writes enum values
        /// as numbers, so the numbers 0 to 2 are what peers see; the names are not.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ChartType_BattlePoint", Value=0)]
        ChartType_BattlePoint = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ChartType_QuestStar", Value=1)]
        ChartType_QuestStar = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ChartType_Guild", Value=2)]
        ChartType_Guild = 2,

        // The names the serializers of 004-009 use for these codes, each joined to the member of its number
        // (the numbers agree everywhere; each serializer names them its own way).
        Battle = ChartType_BattlePoint,
        /// <summary>
        /// An alias is a second name for the same constant. PurpleSkill, ChartClearInv,
        /// chart_type_quest_point and ChartType_QuestStar all equal 1, so comparisons work across
        /// naming schemes.
        /// </summary>
        PurpleSkill = ChartType_QuestStar,
        Level = ChartType_Guild,

        // The names the client (Assembly-CSharp) uses, each joined to the member of the same meaning.
        chart_type_player = ChartType_BattlePoint,	// the players' battle point chart by level range
        /// <summary>
        /// Because several names share each number, a switch may list only one of them per value.
        /// Writing both case ChartType.ChartLevel and case ChartType.Battle fails to compile as a
        /// duplicate case label.
        /// </summary>
        ChartLevel = ChartType_BattlePoint,	// the same chart: level_range is sent and the players are cached by range
        chart_type_quest_point = ChartType_QuestStar,	// the quest star chart
        /// <summary>
        /// ToString and Enum.GetName on a value with several names return one of those names, with
        /// no fixed choice. A logged 1 may print as ChartType_QuestStar, PurpleSkill or another
        /// alias, so store and compare the number, not the text.
        /// </summary>
        ChartClearInv = ChartType_QuestStar,	// the same chart: the reply fills the quest star cache
        chart_type_guild_level = ChartType_Guild,	// the guild chart
        ChartFactionStranth = ChartType_Guild	// the same chart: the reply fills the guild cache
    }
    #endregion

    #region chat
    [global::ProtoBuf.ProtoContract(Name=@"ChatType")]
    public enum ChatType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"ChatType_Private", Value=0)]
        ChatType_Private = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ChatType_World", Value=1)]
        ChatType_World = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ChatType_Guild", Value=2)]
        ChatType_Guild = 2,

        // The names the serializers of 004-009 use for these codes, each joined to the member of its number
        // (the numbers agree everywhere; each serializer names them its own way).
        Private = ChatType_Private,
        /// <summary>
        /// Each of the three numbers has four names here. Enum.GetValues(typeof(ChatType))
        /// therefore returns twelve entries but only the values 0, 1 and 2, so take Distinct before
        /// building a channel list.
        /// </summary>
        World = ChatType_World,
        Guild = ChatType_Guild,

        // The names the client (Assembly-CSharp) uses, each joined to the member of the same meaning.
        CT_WORLD = ChatType_World,	// the world channel (PlayerModel.WorldChatMsg, msg_type 0)
        /// <summary>
        /// Enum.Parse accepts any of these names. "WORLD", "CT_WORLD" and "World" all parse to
        /// ChatType_World, whose number is 1.
        /// </summary>
        WORLD = ChatType_World,
        CT_PRIVATE = ChatType_Private,	// private chat with a friend (PlayerModel.PrivateChatMsg, msg_type 2)
        FRIEND = ChatType_Private,
        CT_GUILD = ChatType_Guild,	// the guild channel (PlayerModel.GuildChatMsg, msg_type 1)
        GROUP = ChatType_Guild
    }
  #endregion

    #region EquipRefactor
    /// <summary>
    /// The enum has 37 members but only the seven numbers 0 to 6. Value 5 alone carries six names,
    /// so Enum.GetValues repeats values, and any name-based lookup must expect aliases.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EquipRefactorType")]
    public enum EquipRefactorType
    {
            
        /// <summary>
        /// default(EquipRefactorType) is 0, which is EquipRefactorType_None. An unset field or
        /// variable of this type therefore reads as the empty case.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"EquipRefactorType_None", Value=0)]
        EquipRefactorType_None = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"EquipRefactorType_Atk", Value=1)]
        EquipRefactorType_Atk = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"EquipRefactorType_Def", Value=2)]
        EquipRefactorType_Def = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"EquipRefactorType_Hit", Value=3)]
        EquipRefactorType_Hit = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"EquipRefactorType_Agi", Value=4)]
        EquipRefactorType_Agi = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"EquipRefactorType_Hp", Value=5)]
        EquipRefactorType_Hp = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"EquipRefactorType_Sp", Value=6)]
        EquipRefactorType_Sp = 6,

        // The names the serializers of 004-009 use for these codes, each joined to the member of its number
        // (the numbers agree everywhere; each serializer names them its own way).
        Bottom = EquipRefactorType_None,
        /// <summary>
        /// The alias groups cross meanings. Value 0 is both Bottom and CurrentValue, and value 4 is
        /// both CurrentRefactorAttr and Agility, so only the number is shared between schemes, not
        /// the sense of the name.
        /// </summary>
        CurrentValue = EquipRefactorType_None,
        EQUIP_REFACTOR_NONE = EquipRefactorType_None,
        EQUIP_REFACTOR_WEAPON_DEPUTY = EquipRefactorType_Atk,
        NextValue = EquipRefactorType_Atk,
        SpecialBottom = EquipRefactorType_Atk,
        CurrentEnhanceAttr = EquipRefactorType_Def,
        EQUIP_REFACTOR_WEAPON_SANITY = EquipRefactorType_Def,
        Normal = EquipRefactorType_Def,
        EQUIP_REFACTOR_WEAPON_EXP = EquipRefactorType_Hit,
        High = EquipRefactorType_Hit,
        NextEnhanceAttr = EquipRefactorType_Hit,
        CurrentRefactorAttr = EquipRefactorType_Agi,
        EQUIP_REFACTOR_EQUIP_SANITY = EquipRefactorType_Agi,
        SpecialHight = EquipRefactorType_Agi,
        EQUIP_REFACTOR_EQUIP_SANITY_RANDOM = EquipRefactorType_Hp,
        NextRefactorAttr = EquipRefactorType_Hp,
        /// <summary>
        /// Top is 5 and SpecialTop is 6, just as Bottom is 0 and SpecialBottom is 1. The Special
        /// names are therefore not interchangeable with their plain partners.
        /// </summary>
        Top = EquipRefactorType_Hp,
        EQUIP_REFACTOR_EQUIP_SANITY_DESIGNATED = EquipRefactorType_Sp,
        SpecialTop = EquipRefactorType_Sp,
        TotalRefactorAttr = EquipRefactorType_Sp,

        // The names the client (Assembly-CSharp) uses, each joined to the member of the same meaning.
        ERT_NONE = EquipRefactorType_None,	// an empty refactor slot
        Attack = EquipRefactorType_Atk,
        Defense = EquipRefactorType_Def,
        Hit = EquipRefactorType_Hit,
        Agility = EquipRefactorType_Agi,
        HitPoint = EquipRefactorType_Hp,	// EquipModel adds it to Refactor_HPValue
        /// <summary>
        /// Skill equals HitPoint (5) and Energy equals Speed (6). A test such as x ==
        /// EquipRefactorType.Skill is also true for every HitPoint value, and no code can tell the
        /// two apart.
        /// </summary>
        Skill = EquipRefactorType_Hp,	// CommonFunc's fifth label, in the place EquipModel gives HitPoint
        Speed = EquipRefactorType_Sp,	// EquipModel adds it to Refactor_SpValue
        Energy = EquipRefactorType_Sp	// CommonFunc's sixth label, in the place EquipModel gives Speed
    }
    #endregion
    
}
