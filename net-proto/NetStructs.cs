/*
 * Declares protobuf-net message contracts for cards, decks, daily counters, timers, the player
 * profile, quests and inventory items. None of these classes has any logic of its own:
 * protobuf-net reads and writes each property under the field number given in its ProtoMember
 * attribute, using reflection. Composite messages such as CardWeapon and CardFull hold Card,
 * selveVanCard and other contracts as nested sub-messages, which are written length-prefixed under
 * DataFormat.Default. Each optional scalar has a DefaultValue that matches its field initializer,
 * so the serializer can leave it out when it is unchanged and a reader still ends up with the same
 * value. Every class implements IExtensible with a GetExtensionObject that returns null.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Security;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
	/// <summary>
	/// On the wire only the field numbers 1–12 identify Card's members. Renaming a property keeps
	/// compatibility, but renumbering or changing a type breaks data already written with these
	/// numbers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Card")]
	public class Card : IExtensible
	{
		/// <summary>
		/// The initializer and DefaultValue must agree. protobuf-net omits an optional field whose
		/// value equals DefaultValue, and the reader relies on the backing field already holding
		/// that value. With both set to 0, a cardid of 0 is not written and still reads back as 0.
		/// </summary>
		private int _cardid = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"cardid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int cardid
		{
			get { return _cardid; }
			set { _cardid = value; }
		}
		private int _entry;
		/// <summary>
		/// IsRequired = true makes protobuf-net write entry even when it is 0, unlike the optional
		/// fields in this class. TwosComplement encodes it as a plain varint, so a negative value
		/// takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"entry", DataFormat = DataFormat.TwosComplement)]
		public int entry
		{
			get { return _entry; }
			set	{ _entry = value; }
		}
		private int _level;
		[ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set	{ _level = value; }
		}
		private int _evolevel;
		[ProtoMember(4, IsRequired = true, Name=@"evolevel", DataFormat = DataFormat.TwosComplement)]
		public int evolevel
		{
			get { return _evolevel; }
			set	{ _evolevel = value; }
		}
		private int _weaponid = default(int);
		/// <summary>
		/// weaponid and the extra* stats below are optional with default 0, so a card with no
		/// weapon and no bonuses writes only cardid, entry, level and evolevel.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"weaponid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int weaponid
		{
			get { return _weaponid; }
			set { _weaponid = value; }
		}
		private int _extraAtk = default(int);
		[ProtoMember(6, IsRequired = false, Name=@"extraAtk", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int extraAtk
		{
			get { return _extraAtk; }
			set { _extraAtk = value; }
		}
		private int _extraDef = default(int);
		[ProtoMember(7, IsRequired = false, Name=@"extraDef", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int extraDef
		{
			get { return _extraDef; }
			set { _extraDef = value; }
		}
		private int _extraHit = default(int);
		[ProtoMember(8, IsRequired = false, Name=@"extraHit", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int extraHit
		{
			get { return _extraHit; }
			set { _extraHit = value; }
		}
		private int _extraHp = default(int);
		[ProtoMember(9, IsRequired = false, Name=@"extraHp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int extraHp
		{
			get { return _extraHp; }
			set { _extraHp = value; }
		}
		private int _extraAgi = default(int);
		[ProtoMember(10, IsRequired = false, Name=@"extraAgi", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int extraAgi
		{
			get { return _extraAgi; }
			set { _extraAgi = value; }
		}
		/// <summary>
		/// This list is readonly and get-only, so it is never null. protobuf-net fills it by adding
		/// to the existing instance rather than assigning a new one. IsPacked is not set, so each
		/// element is written as its own tagged varint: three ids give three separate field-11
		/// entries.
		/// </summary>
		private readonly List<int> _equips_id = new List<int>();
		[ProtoMember(11, Name=@"equips_id", DataFormat = DataFormat.TwosComplement)]
		public List<int> equips_id
		{
			get { return _equips_id; }
		}
		/// <summary>
		/// auto_levels follows the same rules as equips_id under field 12. Deserializing into a
		/// Card that already holds items appends to them instead of replacing them.
		/// </summary>
		private readonly List<int> _auto_levels = new List<int>();
		[ProtoMember(12, Name=@"auto_levels", DataFormat = DataFormat.TwosComplement)]
		public List<int> auto_levels
		{
			get { return _auto_levels; }
		}
		/// <summary>
		/// This explicit IExtensible member returns null whatever createIfMissing is, so the
		/// instance stores no extension data. Every other class in this namespace repeats the same
		/// pattern.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	/// <summary>
	/// Both members of selveVanSlot are optional with default 0, so a slot with item_entry 0 at
	/// slot_index 0 serializes as an empty message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"selveVanSlot")]
	public class selveVanSlot : IExtensible
	{
		private int _item_entry = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"item_entry", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int item_entry
		{
			get { return _item_entry; }
			set { _item_entry = value; }
		}
		private int _slot_index = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"slot_index", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int slot_index
		{
			get { return _slot_index; }
			set { _slot_index = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	[Serializable, ProtoContract(Name=@"selveVanCard")]
	public class selveVanCard : IExtensible
	{
		/// <summary>
		/// Each element is a nested selveVanSlot message written under field 1. The wire order
		/// follows the list order, and the getter-only list is appended to during reading.
		/// </summary>
		private readonly List<selveVanSlot> _slots = new List<selveVanSlot>();
		[ProtoMember(1, Name=@"slots", DataFormat = DataFormat.Default)]
		public List<selveVanSlot> slots
		{
			get { return _slots; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	/// <summary>
	/// CardWeapon bundles a Card, a Weapon and a list of Equipment as sub-messages. Here both card
	/// and weapon are marked required, while in CardFull the weapon is optional.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CardWeapon")]
	public class CardWeapon : IExtensible
	{
		/// <summary>
		/// _card has no initializer and starts null. A freshly constructed CardWeapon has no card
		/// until one is assigned.
		/// </summary>
		private Card _card;
		[ProtoMember(1, IsRequired = true, Name=@"card", DataFormat = DataFormat.Default)]
		public Card card
		{
			get { return _card; }
			set	{ _card = value; }
		}
		private Weapon _weapon;
		[ProtoMember(2, IsRequired = true, Name=@"weapon", DataFormat = DataFormat.Default)]
		public Weapon weapon
		{
			get { return _weapon; }
			set	{ _weapon = value; }
		}
		private readonly List<Equipment> _equips = new List<Equipment>();
		[ProtoMember(3, Name=@"equips", DataFormat = DataFormat.Default)]
		public List<Equipment> equips
		{
			get { return _equips; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	[Serializable, ProtoContract(Name=@"CardPartner")]
	public class CardPartner : IExtensible
	{
		/// <summary>
		/// CardPartner's fields are both optional with default 0, so cardid 0 in slot 0 produces an
		/// empty message.
		/// </summary>
		private int _cardid = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"cardid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int cardid
		{
			get { return _cardid; }
			set { _cardid = value; }
		}

		private int _slot = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"slot", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int slot
		{
			get { return _slot; }
			set { _slot = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	[Serializable, ProtoContract(Name=@"CardFull")]
	public class CardFull : IExtensible
	{
		private Card _card;
		[ProtoMember(1, IsRequired = true, Name=@"card", DataFormat = DataFormat.Default)]
		public Card card
		{
			get { return _card; }
			set	{ _card = value; }
		}

		private selveVanCard _mofuncard;
		/// <summary>
		/// mofuncard is marked required, unlike weapon below. It starts null, so a new CardFull
		/// holds no selveVanCard until one is assigned.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"mofuncard", DataFormat = DataFormat.Default)]
		public selveVanCard mofuncard
		{
			get { return _mofuncard; }
			set	{ _mofuncard = value; }
		}


		private FullWeapon _weapon;
		/// <summary>
		/// With DefaultValue(null) on an optional reference, a null weapon is left out of the
		/// message. Because _weapon also starts null, it stays null after reading.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"weapon", DataFormat = DataFormat.Default), DefaultValue(null)]
		public FullWeapon weapon
		{
			get { return _weapon; }
			set { _weapon = value; }
		}
	  
		private readonly List<Equipment> _equips = new List<Equipment>();

		/// <summary>
		/// This uses the same property name as CardWeapon.equips but field number 4. Field numbers
		/// are scoped per message, so the two do not clash.
		/// </summary>
		[ProtoMember(4, Name=@"equips", DataFormat = DataFormat.Default)]
		public List<Equipment> equips
		{
			get { return _equips; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	[Serializable, ProtoContract(Name=@"Deck")]
	public class Deck : IExtensible
	{
		/// <summary>
		/// Deck's attributes sit directly on auto-properties, and protobuf-net reads and writes
		/// through their accessors. All five fields are required, so a slot holding 0 is still
		/// written.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"deckid", DataFormat = DataFormat.TwosComplement)]
		public int deckid {
			get;
			set;
		}

		[ProtoMember(2, IsRequired = true, Name=@"slot1", DataFormat = DataFormat.TwosComplement)]
		public int slot1 {
			get;
			set;
		}
	  
		[ProtoMember(3, IsRequired = true, Name=@"slot2", DataFormat = DataFormat.TwosComplement)]
		public int slot2 {
			get;
			set;
		}
	  
		[ProtoMember(4, IsRequired = true, Name=@"slot3", DataFormat = DataFormat.TwosComplement)]
		public int slot3 {
			get;
			set;
		}
	  
		[ProtoMember(5, IsRequired = true, Name=@"slot4", DataFormat = DataFormat.TwosComplement)]
		public int slot4 {
			get;
			set;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	[Serializable, ProtoContract(Name=@"DayLimit")]
	public class DayLimit : IExtensible
	{
		/// <summary>
		/// DayLimit mixes required counters (fields 1–5, 7 and 8), one repeated list (6) and
		/// optional counters (9–11). The optional ones are skipped when 0, while the required ones
		/// are always sent.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"mythshop", DataFormat = DataFormat.TwosComplement)]
		public int mythshop {
			get;
			set;
		}
	  
		[ProtoMember(2, IsRequired = true, Name=@"arena", DataFormat = DataFormat.TwosComplement)]
		public int arena {
			get;
			set;
		}
	  
		[ProtoMember(3, IsRequired = true, Name=@"pandora_refresh", DataFormat = DataFormat.TwosComplement)]
		public int pandora_refresh {
			get;
			set;
		}
	  
		[ProtoMember(4, IsRequired = true, Name=@"guild_admire", DataFormat = DataFormat.TwosComplement)]
		public int guild_admire {
			get;
			set;
		}
	  
	    [ProtoMember(5, IsRequired = true, Name=@"guild_donate", DataFormat = DataFormat.TwosComplement)]
		public int guild_donate {
			get;
			set;
		}

	    private readonly List<int> _guild_shops = new List<int>();
	    /// <summary>
	    /// guild_shops has no setter, so protobuf-net adds incoming values to this existing list.
	    /// Reusing a DayLimit instance for a second read would therefore accumulate entries.
	    /// </summary>
	    [ProtoMember(6, Name=@"guild_shops", DataFormat = DataFormat.TwosComplement)]
		public List<int> guild_shops
	    {
			get { return _guild_shops; }
	    }
	  
		/// <summary>
		/// The explicit backing field here behaves the same on the wire as the auto-properties
		/// above. The difference is only in how the property is declared.
		/// </summary>
		private int _shop_moneycard;
		[ProtoMember(7, IsRequired = true, Name=@"shop_moneycard", DataFormat = DataFormat.TwosComplement)]
		public int shop_moneycard
		{
			get { return _shop_moneycard; }
			set	{ _shop_moneycard = value; }
		}

	  
		private int _task_point;
		[ProtoMember(8, IsRequired = true, Name=@"task_point", DataFormat = DataFormat.TwosComplement)]
		public int task_point
		{
			get { return _task_point; }
			set	{ _task_point = value; }
		}

		/// <summary>
		/// From here on the counters are optional. A quest_reset of 0 is not sent, and because the
		/// field starts at 0 it reads back as 0.
		/// </summary>
		private int _quest_reset = default(int);
		[ProtoMember(9, IsRequired = false, Name=@"quest_reset", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int quest_reset
		{
			get { return _quest_reset; }
			set { _quest_reset = value; }
		}

		private int _group_pvp_reset = default(int);
		[ProtoMember(10, IsRequired = false, Name=@"group_pvp_reset", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int group_pvp_reset
		{
			get { return _group_pvp_reset; }
			set { _group_pvp_reset = value; }
		}

		private int _relive = default(int);
		[ProtoMember(11, IsRequired = false, Name=@"relive", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int relive
		{
			get { return _relive; }
			set { _relive = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	[Serializable, ProtoContract(Name=@"TimeInfo")]
	public class TimeInfo : IExtensible
	{
		/// <summary>
		/// All three TimeInfo values are required ints, so each is written even when it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"shopcardtime", DataFormat = DataFormat.TwosComplement)]
		public int shopcardtime {
			get;
			set;
		}
	  
		[ProtoMember(2, IsRequired = true, Name=@"shopmoneycardtime", DataFormat = DataFormat.TwosComplement)]
		public int shopmoneycardtime {
			get;
			set;
		}
	    [ProtoMember(3, IsRequired = true, Name=@"mythshop_nextrefresh_time", DataFormat = DataFormat.TwosComplement)]
		public int mythshop_nextrefresh_time {
			get;
			set;
		}
	  
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	[Serializable, ProtoContract(Name=@"UserInfo")]
	public class UserInfo : IExtensible
	{
		private int _playerid;
		[ProtoMember(1, IsRequired = true, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
		public int playerid
		{
			get { return _playerid; }
			set { _playerid = value; }
		}

		/// <summary>
		/// name has no initializer and starts null. Protobuf strings are length-prefixed UTF-8, so
		/// the wire size grows with the encoded byte length, not with the character count.
		/// </summary>
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _exp;
		[ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		private int _level;
		[ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		/// <summary>
		/// money, stone and dust are long and encode as 64-bit varints, so they can hold values
		/// beyond the int range. diamond, between them, stays int.
		/// </summary>
		private long _money;
		[ProtoMember(5, IsRequired = true, Name=@"money", DataFormat = DataFormat.TwosComplement)]
		public long money
		{
			get { return _money; }
			set { _money = value; }
		}

		[ProtoMember(6, IsRequired = true, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
		public int diamond {
			get;
			set;
		}

		private long _stone;
		[ProtoMember(7, IsRequired = true, Name=@"stone", DataFormat = DataFormat.TwosComplement)]
		public long stone
		{
			get { return _stone; }
			set { _stone = value; }
		}

		private long _dust;
		[ProtoMember(8, IsRequired = true, Name=@"dust", DataFormat = DataFormat.TwosComplement)]
		public long dust
		{
			get { return _dust; }
			set { _dust = value; }
		}
	  
		private int _time;
		[ProtoMember(9, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}
	  
		private int _prestige;
		[ProtoMember(10, IsRequired = true, Name=@"prestige", DataFormat = DataFormat.TwosComplement)]
		public int prestige
		{
			get { return _prestige; }
			set { _prestige = value; }
		}

		private int _vip_exp;
		[ProtoMember(11, IsRequired = true, Name=@"vip_exp", DataFormat = DataFormat.TwosComplement)]
		public int vip_exp
		{
			get { return _vip_exp; }
			set { _vip_exp = value; }
		}

		/// <summary>
		/// Unlike the other optional ints, tutorial_id defaults to -1. If the field is absent, the
		/// property keeps -1; setting it to 0 makes the field get written, and setting it back to
		/// -1 omits it again. The initializer and DefaultValue(-1) must change together, or an
		/// omitted value would read back as something different.
		/// </summary>
		private int _tutorial_id = -1;
		[ProtoMember(12, IsRequired = false, Name=@"tutorial_id", DataFormat = DataFormat.TwosComplement), DefaultValue(-1)]
		public int tutorial_id
		{
			get { return _tutorial_id; }
			set { _tutorial_id = value; }
		}

		private int _conquer = default(int);
		[ProtoMember(13, IsRequired = false, Name=@"conquer", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int conquer
		{
			get { return _conquer; }
			set { _conquer = value; }
		}

		/// <summary>
		/// Bools with DataFormat.Default go out as varint 0 or 1. Since this one is optional with
		/// default false, only true is actually sent.
		/// </summary>
		private bool _gm = default(bool);
		[ProtoMember(14, IsRequired = false, Name=@"gm", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
		public bool gm
		{
			get { return _gm; }
			set	{ _gm = value; }
		}
	  
		private int _shopcard_cd = default(int);
		[ProtoMember(15, IsRequired = false, Name=@"shopcard_cd", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int shopcard_cd
		{
			get { return _shopcard_cd; }
			set { _shopcard_cd = value; }
		}

		private int _room_id = default(int);
		[ProtoMember(16, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
	  
		private bool _is_day_first = default(bool);
		[ProtoMember(17, IsRequired = false, Name=@"is_day_first", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
		public bool is_day_first
		{
		    get { return _is_day_first; }
		    set { _is_day_first = value; }
		}

	  
		private int _duobao = default(int);
		[ProtoMember(18, IsRequired = false, Name=@"duobao", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int duobao
		{
			get { return _duobao; }
			set { _duobao = value; }
		}

	  
		private int _shop_discont = default(int);
		[ProtoMember(19, IsRequired = false, Name=@"shop_discont", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int shop_discont
		{
			get { return _shop_discont; }
			set { _shop_discont = value; }
		}
	  
		private int _lucky = default(int);
		[ProtoMember(20, IsRequired = false, Name=@"lucky", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int lucky
		{
			get { return _lucky; }
			set { _lucky = value; }
		}
	  
		private bool _sandbox = default(bool);
		[ProtoMember(21, IsRequired = false, Name=@"sandbox", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
		public bool sandbox
		{
			get { return _sandbox; }
			set	{ _sandbox = value; }
		}
	  
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	[Serializable, ProtoContract(Name=@"AutoGenerateInfo")]
	public class AutoGenerateInfo : IExtensible
	{
		/// <summary>
		/// AutoGenerateInfo's three fields are required and always written. Nothing in this class
		/// checks how generateVal, max_generateVal and remainder relate to each other.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"generateVal", DataFormat = DataFormat.TwosComplement)]
		public int generateVal {
			get;
			set;
		}

		[ProtoMember(2, IsRequired = true, Name=@"max_generateVal", DataFormat = DataFormat.TwosComplement)]
		public int max_generateVal {
			get;
			set;
		}

		[ProtoMember(3, IsRequired = true, Name=@"remainder", DataFormat = DataFormat.TwosComplement)]
		public int remainder {
			get;
			set;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	[Serializable, ProtoContract(Name=@"Quest")]
	public class Quest : IExtensible
	{
		private int _questentry = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"questentry", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int questentry
		{
			get { return _questentry; }
			set { _questentry = value; }
		}

		/// <summary>
		/// status is a repeated bool, written as one tagged varint per element because IsPacked is
		/// not set. Like the other getter-only lists, it is appended to when reading.
		/// </summary>
		private readonly List<bool> _status = new List<bool>();
		[ProtoMember(2, Name=@"status", DataFormat = DataFormat.Default)]
		public List<bool> status
		{
			get { return _status; }
		}

	  
		private int _dayTimes = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"dayTimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int dayTimes
		{
			get { return _dayTimes; }
			set { _dayTimes = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	[Serializable, ProtoContract(Name=@"QuestRecord")]
	public class QuestRecord : IExtensible
	{
		private int _questentry = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"questentry", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int questentry
		{
			get { return _questentry; }
			set { _questentry = value; }
		}
	  
		/// <summary>
		/// The string fields in QuestRecord start with the same value named in DefaultValue. An
		/// unchanged value is therefore not written and reads back as it started.
		/// </summary>
		private string _first_name = "";

	    [ProtoMember(2, IsRequired = false, Name=@"first_name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string first_name
		{
			get { return _first_name; }
			set { _first_name = value; }
		}
	  
		private int _first_use_time = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"first_use_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int first_use_time
		{
			get { return _first_use_time; }
			set { _first_use_time = value; }
		}
	  
		private string _fullstar_name = "";
		[ProtoMember(4, IsRequired = false, Name=@"fullstar_name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string fullstar_name
		{
			get { return _fullstar_name; }
			set { _fullstar_name = value; }
		}

		private int _fullstar_use_time = default(int);
		/// <summary>
		/// fullstar_use_time, like first_use_time, is optional with default 0, so an unset time
		/// adds nothing to the message.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"fullstar_use_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int fullstar_use_time
		{
			get { return _fullstar_use_time; }
			set { _fullstar_use_time = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	[Serializable, ProtoContract(Name=@"Item")]
	public class Item : IExtensible
	{
		/// <summary>
		/// Every field in Item is optional with default 0, so an Item whose fields are all zero
		/// serializes to zero bytes and reads back unchanged.
		/// </summary>
		private int _itemid = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"itemid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int itemid
		{
			get { return _itemid; }
			set { _itemid = value; }
		}

		private int _item_entry = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"item_entry", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int item_entry
		{
			get { return _item_entry; }
			set { _item_entry = value; }
		}
	  
		private int _count = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
	  
		private int _create_time = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"create_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int create_time
		{
			get { return _create_time; }
			set { _create_time = value; }
		}
	  
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
