/*
 * Defines the wire contract for a server reply that carries a guild war ranking, together with the
 * ErrorCode enum it reports. The reply holds an error code as protobuf field 1 and a repeated list
 * of GuildWarRank messages as field 2, and exposes an extension store through IExtensible. The
 * enum's members run without gaps from -1 to 162, and the serializer's Read for this reply relies
 * on that range when it checks an incoming code.
 */
using global::System;
using global::System.Collections.Generic;
using pb = global::ProtoBuf;
namespace Net
{
  [global::ProtoBuf.ProtoContract()]
  public partial class S2C_GuildWarGetRank : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts at default(ErrorCode), which is SUCCESS because an enum defaults to 0, so a reply
    /// that never sets the code reports success.
    /// </summary>
    private global::Net.ErrorCode _errorCode = default(global::Net.ErrorCode);
    /// <summary>
    /// Field 1 is a two's-complement varint, so SUCCESS takes one byte and ERR_UNKNOWN (-1) takes
    /// ten. With IsRequired false and the DefaultValue attribute, protobuf-net leaves the field out
    /// when it equals SUCCESS. A reader that finds no field 1 keeps the default, so the value still
    /// comes through the round trip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(global::Net.ErrorCode))]
    public global::Net.ErrorCode errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Created once with the object and readonly with no setter, so the property never yields null
    /// and callers fill it through Add; a reply with no field 2 entries gives an empty list rather
    /// than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Net.GuildWarRank> _guild_war_ranks = new global::System.Collections.Generic.List<global::Net.GuildWarRank>();
    /// <summary>
    /// Each rank is written under tag 2 as its own length-delimited sub-message, one per entry; the
    /// list is not packed, since packing applies only to scalar types.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"guild_war_ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Net.GuildWarRank> guild_war_ranks
    {
      get { return _guild_war_ranks; }
    }
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true, when protobuf-net
    /// creates the store and writes it back through the ref argument.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Serialized as its integer value. Because the members cover every integer from -1 to 162, a
  /// check on those two bounds accepts exactly the defined codes. A member added past 162 means the
  /// bounds in the serializer's Read must change, or that code will be rejected when read.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public enum ErrorCode
  {
    /// <summary>
    /// The only negative code, and the lower bound of the accepted range.
    /// </summary>
    ERR_UNKNOWN = -1,
    /// <summary>
    /// Zero, so it is both the enum's default and the value protobuf-net omits when writing.
    /// </summary>
    SUCCESS = 0,
    ERR_LOGIN_FAIL = 1,
    ERR_INVALID_SESSION_KEY = 2,
    ERR_SAVE_PROFILE_FAILED = 3,
    ERR_KICK_BY_OTHERS = 4,
    ERR_KICK_BY_GM = 5,
    ERR_KICK_BY_ABUSE = 6,
    ERR_FORCE_OUT_BY_BILLING = 7,
    ERR_CREATE_CHARACTER_FAILED = 8,
    ERR_INVALID_CHARACTER = 9,
    ERR_INVALID_JOB = 10,
    ERR_INVALID_BODY_TYPE = 11,
    ERR_INVALID_NAME = 12,
    ERR_INVALID_RENAME = 13,
    ERR_NEW_NAME = 14,
    ERR_RENAME_FAILED = 15,
    ERR_INVALID_ITEM_ID = 16,
    ERR_INVALID_ITEM_POSITION = 17,
    ERR_NOT_OWN_ITEM = 18,
    ERR_TOO_MANY_ITEM = 19,
    ERR_NOT_USABLE = 20,
    ERR_WRONG_OPERATION = 21,
    ERR_NOT_CONSUMABLE = 22,
    ERR_TARGET_IS_REQUIRED = 23,
    ERR_INVALID_TARGET = 24,
    ERR_TARGET_IS_NOT_PARTY_MEMBER = 25,
    ERR_NOT_ENOUGH_HP = 26,
    ERR_NOT_ENOUGH_MP = 27,
    ERR_NOT_ENOUGH_HP_MP = 28,
    ERR_INVALID_AMOUNT = 29,
    ERR_CANNT_SET_FAVORITE = 30,
    ERR_CANNT_SET_SELF = 31,
    ERR_WRONG_EQUIPPOS = 32,
    ERR_INVALID_ITEM = 33,
    ERR_INVALID_EQUIP = 34,
    ERR_ALIGN_NOT_MATCH = 35,
    ERR_NOT_ENOUGH_JOBSTAT = 36,
    ERR_NOT_ENOUGH_LEVEL = 37,
    ERR_STAT_LIMIT = 38,
    ERR_NOT_ENOUGH_ATKSTAT = 39,
    ERR_NOT_ENOUGH_DEFSTAT = 40,
    ERR_OTHER_SEX = 41,
    ERR_NOT_ENOUGH_UNIONPOINT = 42,
    ERR_WRONG_EQUIPPOS_WEAPON = 43,
    ERR_NOT_ENOUGH_JOBPOINT = 44,
    ERR_WRONG_EQUIPPOS_ARMOR = 45,
    ERR_ARMORPART_REQUIRED = 46,
    ERR_WRONG_EQUIPPOS_ACCESSORY = 47,
    ERR_INVALID_SKILL_ID = 48,
    ERR_NOT_LEARNED_SKILL = 49,
    ERR_NOT_ENOUGH_SP = 50,
    ERR_CANNT_USE_SKILL_IN_EQUIP_MODE = 51,
    ERR_INVALID_SKILL = 52,
    ERR_NOT_ENOUGH_PARTY = 53,
    ERR_CANT_METAMORPHOSE = 54,
    ERR_METAMORPHOSED = 55,
    ERR_NOT_LEARN_SKILL = 56,
    ERR_ALREADY_KNOW_SKILL = 57,
    ERR_LEARN_SKILL_NEEDED = 58,
    ERR_NOT_LEARN_RUNE = 59,
    ERR_METAMORPHOSE_NEEDED = 60,
    ERR_INVALID_EXIT_ID = 61,
    ERR_EXIT_NOT_UNLOCKED = 62,
    ERR_CANNT_MOVE_TO_NEXT_MAP = 63,
    ERR_TELEPORT_FAILED = 64,
    ERR_INVALID_CHARGE_CATEGORY = 65,
    ERR_INVALID_PRODUCT_ID = 66,
    ERR_NOT_AVAILABLE_PRODUCT = 67,
    ERR_NOT_ENOUGH_GAMEMONEY = 68,
    ERR_NOT_ENOUGH_UNIONCOIN = 69,
    ERR_NOT_ENOUGH_CASH = 70,
    ERR_BUY_PRODUCT_FAILED = 71,
    ERR_ALREADY_OWN_CHAMPION_PRODUCT = 72,
    ERR_CHARGE_ACCOUNT_NOT_FOUND = 73,
    ERR_AUCTION_UPDATE_DELETED_ITEM = 74,
    ERR_NOT_RUSH = 75,
    ERR_INVALID_CASHWANT_AUCTION = 76,
    ERR_INVALID_ACTION_AUCTION = 77,
    ERR_ALREADY_RUSHED = 78,
    ERR_INVALID_AUCTION_ID = 79,
    ERR_DELETED_AUCTION = 80,
    ERR_MOVE_ITEM_FAILED = 81,
    ERR_ALREADY_DEAD_AUCTION = 82,
    ERR_NOT_OWNED_AUCTION = 83,
    ERR_TOO_MANY_AUCTION = 84,
    ERR_INVALID_EUCINTIY = 85,
    ERR_INVALID_DURATION = 86,
    ERR_AUCTION_NOT_AVAILABLE_YET = 87,
    ERR_AUCTION_FORMAT_INVALID = 88,
    ERR_INVALID_BUY = 89,
    ERR_AUCTION_NOT_ACTIVE = 90,
    ERR_ITEM_NOT_SELLABLE = 91,
    ERR_INVALID_ITEM_SELL = 92,
    ERR_AUCTION_ITEM_NOT_EXIST = 93,
    ERR_CHARACTER_NOT_EXIST = 94,
    ERR_PARTY_ALREADY_IN_PARTY = 95,
    ERR_PARTY_NOT_IN_PARTY = 96,
    ERR_PARTY_ALREADY_INVITED = 97,
    ERR_PARTY_NOT_INVITED = 98,
    ERR_PARTY_INVITE_YOURSELF = 99,
    ERR_PARTY_LEADER_CAN_INVITE_MEMBER = 100,
    ERR_PARTY_CAN_NOT_INVITE_4TH_MEMBER = 101,
    ERR_PARTY_LEADER_CAN_BANISH_MEMBER = 102,
    ERR_PARTY_CAN_NOT_BANISH_YOURSELF = 103,
    ERR_PARTY_LEADER_CAN_TRAIT = 104,
    ERR_GUILD_ALREADY_IN_GUILD = 105,
    ERR_GUILD_NOT_IN_GUILD = 106,
    ERR_GUILD_ALREADY_INVITED = 107,
    ERR_GUILD_NOT_INVIED = 108,
    ERR_GUILD_LEADER_ONLY = 109,
    ERR_NO_AUTHORITY = 110,
    ERR_GUILD_NOT_EXIST = 111,
    ERR_GUILD_DUPLICATE_NAME = 112,
    ERR_GUILD_LEADER_CANNOT_LEAVE = 113,
    ERR_GUILD_VICE_LEADER_ALREADY = 114,
    ERR_GUILD_NOT_VICE = 115,
    ERR_GUILD_NOT_MEMBER = 116,
    ERR_GUILD_CANNOT_INVITE_SELF = 117,
    ERR_GUILD_COMPETITION_NOT_ACTIVE = 118,
    ERR_GUILD_CANNOT_GET_GUILD_RANK = 119,
    ERR_GUILD_WAR_RANK_NOT_EXIST = 120,
    ERR_GUILD_WAR_QUEST_CATEGORY = 121,
    ERR_GUILD_WAR_NOT_SELF_QUEST = 122,
    ERR_GUILD_WAR_ALREADY_DONE_QUEST_GIVE_AWAY = 123,
    ERR_GUILD_WAR_NOT_FINISH_QUEST_COMPLETE = 124,
    ERR_GUILD_WAR_ALREADY_DONE_QUEST_TELEPORT = 125,
    ERR_GUILD_WAR_NOT_FINISH_QUEST_TELEPORT = 126,
    ERR_GUILD_WAR_NOT_MATCH_TARGET = 127,
    ERR_GUILD_WAR_NOT_FINISH_QUEST_KILLMONSTER = 128,
    ERR_GUILD_WAR_ALREADY_DONE_QUEST_SPECIAL_SERVE = 129,
    ERR_GUILD_WAR_NOT_FINISH_QUEST_SPECIAL_SERVE = 130,
    ERR_GUILD_WAR_NOT_HAVE_ENOUGH_ITEMCOUNT = 131,
    ERR_GUILD_WAR_NOT_RECEIVE_TERMINATE_QUEST = 132,
    ERR_GUILD_WAR_NOT_ENOUGH_SCORE = 133,
    ERR_GUILD_WAR_ALREADY_DONE_QUEST_EXCHANGEITEM = 134,
    ERR_GUILD_WAR_CANNOT_PROVIDE_BY_VICE = 135,
    ERR_CRYSTALSHOP_NOT_ACTIVE = 136,
    ERR_INVASION_NOT_ACTIVE = 137,
    ERR_INVASION_NOT_OPEN = 138,
    ERR_INVASION_NOT_TIMING = 139,
    ERR_INVASION_NOT_REGISTERED = 140,
    ERR_INVASION_NOT_READY = 141,
    ERR_INVASION_NOT_JOINED = 142,
    ERR_PARTNERSHIP_INVALID_LEVEL = 143,
    ERR_PARTNERSHIP_INVALID_JOBTYPE = 144,
    ERR_PARTNERSHIP_INVALID_MATCHMAKEDJOBTYPE = 145,
    ERR_PARTNERSHIP_PLAYER_NOT_FOUND_ONLINE = 146,
    ERR_PARTNERSHIP_PARTNER_HAS_PARTNER = 147,
    ERR_PARTNERSHIP_ALREADY_REQUEST = 148,
    ERR_PARTNERSHIP_CANT_REQUEST = 149,
    ERR_PARTNERSHIP_NOT_EXIST_PARTNERSHIP_LETTER = 150,
    ERR_LIBERTY_FESTA_NOT_ACTIVE = 151,
    ERR_LIBERTY_FESTA_TOO_LOW_LEVEL = 152,
    ERR_LIBERTY_FESTA_TOO_HIGH_LEVEL = 153,
    ERR_LIBERTY_FESTA_NOT_SELECTED = 154,
    ERR_LIBERTY_FESTA_NOT_ONLINE = 155,
    ERR_LIBERTY_FESTA_INVALID_MINIGAME = 156,
    ERR_LIBERTY_FESTA_CLEARED_MINIGAME = 157,
    ERR_LIBERTY_FESTA_INVALID_QUIZ_ITEM = 158,
    ERR_LIBERTY_FESTA_QUIZ_NO_REMAINING_COUNT = 159,
    ERR_LIBERTY_FESTA_EXCHANGE_COIN_NO_REMAINING_COUNT = 160,
    ERR_LIBERTY_FESTA_EXCHANGE_COIN_NOT_ENOUGH_MATERIAL = 161,
    /// <summary>
    /// Highest code; it sets the upper bound checked when a reply is read.
    /// </summary>
    ERR_LIBERTY_FESTA_INVALID_EVENT_TEAM = 162
  }
  
}
