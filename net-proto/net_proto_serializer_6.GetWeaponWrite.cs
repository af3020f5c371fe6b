/*
 * Serializes a Net.S2C_GetWeapon message into a protobuf stream through protobuf-net's
 * ProtoWriter, as one static Write overload on a sealed partial TypeModel. Field 1 carries the
 * error code as a varint, mapped case by case from the Net.ErrorCode enum to a fixed integer.
 * Fields 2 to 5 then carry the weapons, cards, items and equips lists, in that order, as repeated
 * length-delimited submessages. A Write overload for each element type produces the submessage
 * body, called between StartSubItem and EndSubItem so the body's length prefix can be written. All
 * state lives in the ProtoWriter passed in, and the method keeps none of its own.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes the fields of obj into dest without a length prefix of its own; for a nested message,
  /// the caller wraps the call in StartSubItem/EndSubItem, as the loops below do for their
  /// elements. obj must not be null, because the next line calls obj.GetType() on it directly.
  /// </summary>
  private static void Write(Net.S2C_GetWeapon obj, ProtoBuf.ProtoWriter dest) {
    // Only the exact type is accepted: an instance of a class derived from Net.S2C_GetWeapon fails
    // this comparison, and ThrowUnexpectedSubtype is called before anything is written to dest.
    if (obj.GetType() != typeof(Net.S2C_GetWeapon))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GetWeapon), obj.GetType());
    
    // The error code is read once into a local, so the switch and the throw in the default case
    // both see the same value.
    Net.ErrorCode _value = obj.errorCode;
    // The header for field 1 with wire type Variant is written unconditionally, so the code is
    // emitted even when it is SUCCESS. By the protobuf tag formula (1 << 3) | 0 this header is the
    // single byte 8. Because the header comes before the switch, an unmapped value leaves it
    // already in dest when the default case throws.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    // Each case writes a fixed integer literal rather than casting _value, so the number on the
    // wire is decided here. If an enum member's underlying value changes, its case still matches
    // by name and writes the listed number. A member added to the enum without a case here falls
    // to the default and throws.
    switch(_value) {
      // INVALID_CODE is sent as -1. As a varint, a negative int32 is sign-extended to 64 bits, so
      // this value takes ten bytes on the wire, while the values 0 to 127 take one byte each.
      case Net.ErrorCode.INVALID_CODE: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
      case Net.ErrorCode.SUCCESS: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
      case Net.ErrorCode.ERROR_ID_NOT_SENT: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
      case Net.ErrorCode.ERROR_ACCOUNT_ID_INVALID: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
      case Net.ErrorCode.ERROR_ACCOUNT_BANNED: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
      case Net.ErrorCode.ERROR_SESSION_ALREADY_EXIST: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
      case Net.ErrorCode.ERROR_MINIMUM_VERSION_NOT_SATTISFIED: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
      case Net.ErrorCode.ERROR_WIFI_BAN: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
      case Net.ErrorCode.ERROR_SERVER_FULL: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
      case Net.ErrorCode.ERROR_CHAR_ID_NOT_SENT: ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
      case Net.ErrorCode.ERROR_CHAR_ID_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
      case Net.ErrorCode.ERROR_CHAR_DATA_HASH: ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
      case Net.ErrorCode.ERROR_CHAR_DATA_NULL: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
      case Net.ErrorCode.ERROR_CHAR_DATA_EMPTY: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
      case Net.ErrorCode.ERROR_CHAR_DATA_PARSE: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
      case Net.ErrorCode.ERROR_CHAR_DATA_NULL_ITEMS: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
      case Net.ErrorCode.ERROR_CHAR_DATA_NULL_EQUIP: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
      case Net.ErrorCode.ERROR_CHAR_DATA_NULL_SKILLS: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
      case Net.ErrorCode.ERROR_CHAR_DATA_NULL_QUESTS: ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
      case Net.ErrorCode.ERROR_CARD_XITEM: ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
      case Net.ErrorCode.ERROR_CARD_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
      case Net.ErrorCode.ERROR_CARD_DUPLICATE: ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
      case Net.ErrorCode.ERROR_ITEM_DUPLICATE: ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
      case Net.ErrorCode.ERROR_EQUIP_DUPLICATE: ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
      case Net.ErrorCode.ERROR_CHAR_CREATE_NULL_RETURN: ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
      case Net.ErrorCode.ERROR_CHAR_CREATE_DEFAULT: ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
      case Net.ErrorCode.ERROR_TIME_RETRIEVE: ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
      case Net.ErrorCode.ERROR_CHAR_ID_DIFF: ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
      case Net.ErrorCode.ERROR_ACCOUNT_EMPTY: ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
      case Net.ErrorCode.ERROR_ACCOUNT_EXCEEDED: ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
      case Net.ErrorCode.ERROR_STAT_DIFF: ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
      case Net.ErrorCode.ERROR_LEVEL_INVALID: ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
      case Net.ErrorCode.ERROR_CHAR_NAME_ILLEGAL: ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
      case Net.ErrorCode.ERROR_ITEM_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
      case Net.ErrorCode.ERROR_ITEM_OVERFLOW: ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
      case Net.ErrorCode.ERROR_ITEM_BUY_MAX: ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
      case Net.ErrorCode.ERROR_ITEM_BUY_STOCK: ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
      case Net.ErrorCode.ERROR_ITEM_BUY_INEXIST: ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
      case Net.ErrorCode.ERROR_GOLD_EMPTY: ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
      case Net.ErrorCode.ERROR_GOLD_OVERFLOW: ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
      case Net.ErrorCode.ERROR_PAYMENT_EXCEPTION: ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
      case Net.ErrorCode.ERROR_CASH_EMPTY: ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
      case Net.ErrorCode.ERROR_SERVER_STATUS: ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
      case Net.ErrorCode.ERROR_AUCTION: ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
      case Net.ErrorCode.ERROR_AUCTION_INEXIST: ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
      case Net.ErrorCode.ERROR_AUCTION_SELF: ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
      case Net.ErrorCode.ERROR_AUCTION_DAY_OVER: ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
      case Net.ErrorCode.ERROR_AUCTION_ID_DIFF: ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
      case Net.ErrorCode.ERROR_INVEN_FULL: ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
      case Net.ErrorCode.ERROR_EQUIP_WEAPON_SINGLE: ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
      case Net.ErrorCode.ERROR_EQUIP_MAX: ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
      case Net.ErrorCode.ERROR_EQUIP_DIFF: ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
      case Net.ErrorCode.ERROR_EQUIP_DUP_ZERO: ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
      case Net.ErrorCode.ERROR_EQUIP_DUP_MAX: ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
      case Net.ErrorCode.ERROR_XP_MAX: ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
      case Net.ErrorCode.ERROR_SP_MAX: ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
      case Net.ErrorCode.ERROR_STAT_MAX: ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
      case Net.ErrorCode.ERROR_MESSAGE_EMPTY: ProtoBuf.ProtoWriter.WriteInt32(56, dest); break;
      case Net.ErrorCode.ERROR_MESSAGE_EXCEPTION: ProtoBuf.ProtoWriter.WriteInt32(57, dest); break;
      case Net.ErrorCode.ERROR_OUT_OF_HOUSE: ProtoBuf.ProtoWriter.WriteInt32(58, dest); break;
      case Net.ErrorCode.ERROR_CAN_NOT_ACT: ProtoBuf.ProtoWriter.WriteInt32(59, dest); break;
      // This case, and those for 64, 65 and 81, matches by raw number through a cast instead of a
      // member name. Any enum value equal to that number lands here and is written unchanged.
      case (Net.ErrorCode)(60): ProtoBuf.ProtoWriter.WriteInt32(60, dest); break;
      case Net.ErrorCode.ERROR_TARGET_UNREGISTERED: ProtoBuf.ProtoWriter.WriteInt32(61, dest); break;
      case Net.ErrorCode.ERROR_FRIEND_UNREGISTERED: ProtoBuf.ProtoWriter.WriteInt32(62, dest); break;
      case Net.ErrorCode.ERROR_FRIEND_INEXIST: ProtoBuf.ProtoWriter.WriteInt32(63, dest); break;
      case (Net.ErrorCode)(64): ProtoBuf.ProtoWriter.WriteInt32(64, dest); break;
      case (Net.ErrorCode)(65): ProtoBuf.ProtoWriter.WriteInt32(65, dest); break;
      case Net.ErrorCode.ERROR_FRIEND_REQ_MAX: ProtoBuf.ProtoWriter.WriteInt32(66, dest); break;
      case Net.ErrorCode.ERROR_FRIEND_TARGET_MAX: ProtoBuf.ProtoWriter.WriteInt32(67, dest); break;
      case Net.ErrorCode.ERROR_ENEMY_MAX: ProtoBuf.ProtoWriter.WriteInt32(68, dest); break;
      case Net.ErrorCode.ERROR_GUILD_UNREGISTERED: ProtoBuf.ProtoWriter.WriteInt32(69, dest); break;
      case Net.ErrorCode.ERROR_GUILD_CREATE_LEVEL: ProtoBuf.ProtoWriter.WriteInt32(70, dest); break;
      case Net.ErrorCode.ERROR_GUILD_NAME_SIZE: ProtoBuf.ProtoWriter.WriteInt32(71, dest); break;
      case Net.ErrorCode.ERROR_GUILD_NOTICE_SIZE: ProtoBuf.ProtoWriter.WriteInt32(72, dest); break;
      case Net.ErrorCode.ERROR_GUILD_NAME_DUPLE: ProtoBuf.ProtoWriter.WriteInt32(73, dest); break;
      case Net.ErrorCode.ERROR_GUILD_ALREADY_MEMBERSHIP: ProtoBuf.ProtoWriter.WriteInt32(74, dest); break;
      case Net.ErrorCode.ERROR_GUILD_MAX_MEMBER: ProtoBuf.ProtoWriter.WriteInt32(75, dest); break;
      case Net.ErrorCode.ERROR_GUILD_TARGET_MAX_MEMBER: ProtoBuf.ProtoWriter.WriteInt32(76, dest); break;
      case Net.ErrorCode.ERROR_GUILD_TARGET_UNREGISTERED: ProtoBuf.ProtoWriter.WriteInt32(77, dest); break;
      case Net.ErrorCode.ERROR_GUILD_NOT_MEMBERSHIP: ProtoBuf.ProtoWriter.WriteInt32(78, dest); break;
      case Net.ErrorCode.ERROR_GUILD_UPGRADE_BECAUSE_NECESSARY: ProtoBuf.ProtoWriter.WriteInt32(79, dest); break;
      case Net.ErrorCode.ERROR_GUILD_EXIST: ProtoBuf.ProtoWriter.WriteInt32(80, dest); break;
      case (Net.ErrorCode)(81): ProtoBuf.ProtoWriter.WriteInt32(81, dest); break;
      case Net.ErrorCode.ERROR_GUILD_CHAIRMAN: ProtoBuf.ProtoWriter.WriteInt32(82, dest); break;
      case Net.ErrorCode.ERROR_GUILD_NOT_CHAIRMAN: ProtoBuf.ProtoWriter.WriteInt32(83, dest); break;
      case Net.ErrorCode.ERROR_GUILD_TARGET_CHAIRMAN: ProtoBuf.ProtoWriter.WriteInt32(84, dest); break;
      case Net.ErrorCode.ERROR_GUILD_SELF: ProtoBuf.ProtoWriter.WriteInt32(85, dest); break;
      case Net.ErrorCode.ERROR_GUILD_ALREADY_ALLYED: ProtoBuf.ProtoWriter.WriteInt32(86, dest); break;
      case Net.ErrorCode.ERROR_GUILD_TOO_MANY_OPPOSITE_ALLY: ProtoBuf.ProtoWriter.WriteInt32(87, dest); break;
      case Net.ErrorCode.ERROR_GUILD_TOO_MANY_ALLY: ProtoBuf.ProtoWriter.WriteInt32(88, dest); break;
      case Net.ErrorCode.ERROR_GUILD_NOT_ALLY: ProtoBuf.ProtoWriter.WriteInt32(89, dest); break;
      case Net.ErrorCode.ERROR_GUILD_WITHDRAW_COOLTIME: ProtoBuf.ProtoWriter.WriteInt32(90, dest); break;
      case Net.ErrorCode.ERROR_GUILD_ENEMY_COOLTIME: ProtoBuf.ProtoWriter.WriteInt32(91, dest); break;
      case Net.ErrorCode.ERROR_GUILD_NOT_JOINABLE: ProtoBuf.ProtoWriter.WriteInt32(92, dest); break;
      case Net.ErrorCode.ERROR_GUILD_CONTRIBUTION: ProtoBuf.ProtoWriter.WriteInt32(93, dest); break;
      case Net.ErrorCode.ERROR_GUILD_JOIN_EXPIRED: ProtoBuf.ProtoWriter.WriteInt32(94, dest); break;
      case Net.ErrorCode.ERROR_GUILD_INVITE_EXPIRED: ProtoBuf.ProtoWriter.WriteInt32(95, dest); break;
      case Net.ErrorCode.ERROR_GUILD_NOT_WITHDRAWABLE: ProtoBuf.ProtoWriter.WriteInt32(96, dest); break;
      case Net.ErrorCode.ERROR_GUILD_QUEST_NOT_PERMITED: ProtoBuf.ProtoWriter.WriteInt32(97, dest); break;
      case Net.ErrorCode.ERROR_GUILD_NIGHTLY_MEMBER_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(98, dest); break;
      case Net.ErrorCode.ERROR_QUEST_COMPLETED: ProtoBuf.ProtoWriter.WriteInt32(99, dest); break;
      case Net.ErrorCode.ERROR_QUEST_NOT_ASSIGNED: ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
      case Net.ErrorCode.ERROR_QUEST_NOT_COMPLETABLE: ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
      case Net.ErrorCode.ERROR_QUEST_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(102, dest); break;
      case Net.ErrorCode.ERROR_QUEST_NOT_ASSIGNABLE: ProtoBuf.ProtoWriter.WriteInt32(103, dest); break;
      case Net.ErrorCode.ERROR_QUEST_ALREADY_ASSIGNED: ProtoBuf.ProtoWriter.WriteInt32(104, dest); break;
      case Net.ErrorCode.ERROR_QUEST_EXCEPTION: ProtoBuf.ProtoWriter.WriteInt32(105, dest); break;
      case Net.ErrorCode.ERROR_QUEST_TIMEOUT: ProtoBuf.ProtoWriter.WriteInt32(106, dest); break;
      case Net.ErrorCode.ERROR_QUEST_MAX: ProtoBuf.ProtoWriter.WriteInt32(107, dest); break;
      case Net.ErrorCode.ERROR_QUEST_SELECT_WRONG: ProtoBuf.ProtoWriter.WriteInt32(108, dest); break;
      case Net.ErrorCode.ERROR_QUEST_UPDATE_DATA: ProtoBuf.ProtoWriter.WriteInt32(109, dest); break;
      case Net.ErrorCode.ERROR_WARP_FAIL: ProtoBuf.ProtoWriter.WriteInt32(110, dest); break;
      case Net.ErrorCode.ERROR_SKILL_FAIL: ProtoBuf.ProtoWriter.WriteInt32(111, dest); break;
      case Net.ErrorCode.ERROR_WEAPON_FAIL: ProtoBuf.ProtoWriter.WriteInt32(112, dest); break;
      case Net.ErrorCode.ERROR_ARMOR_FAIL: ProtoBuf.ProtoWriter.WriteInt32(113, dest); break;
      case Net.ErrorCode.ERROR_QUICK_SLOT_FAIL: ProtoBuf.ProtoWriter.WriteInt32(114, dest); break;
      case Net.ErrorCode.ERROR_SHOUT_LEVEL_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(115, dest); break;
      case Net.ErrorCode.ERROR_QUEST_NOT_ARRIVE: ProtoBuf.ProtoWriter.WriteInt32(116, dest); break;
      case Net.ErrorCode.ERROR_WEB_SERVER_FAIL: ProtoBuf.ProtoWriter.WriteInt32(117, dest); break;
      case Net.ErrorCode.ERROR_CHAR_CREATE_INVALID_TYPE: ProtoBuf.ProtoWriter.WriteInt32(118, dest); break;
      case Net.ErrorCode.ERROR_CHAR_CREATE_INVALID_INDEX: ProtoBuf.ProtoWriter.WriteInt32(119, dest); break;
      case Net.ErrorCode.DUMMY_ITEM: ProtoBuf.ProtoWriter.WriteInt32(120, dest); break;
      case Net.ErrorCode.ERROR_ITEM_CANT_SALE: ProtoBuf.ProtoWriter.WriteInt32(121, dest); break;
      case Net.ErrorCode.ERROR_NOT_ALLOW_PK: ProtoBuf.ProtoWriter.WriteInt32(122, dest); break;
      case Net.ErrorCode.ERROR_MYHOUSE_EXPIRED: ProtoBuf.ProtoWriter.WriteInt32(123, dest); break;
      case Net.ErrorCode.ERROR_INVALID_SESSION: ProtoBuf.ProtoWriter.WriteInt32(124, dest); break;
      case Net.ErrorCode.ERROR_EXPIRE_ITEM: ProtoBuf.ProtoWriter.WriteInt32(125, dest); break;
      case Net.ErrorCode.ERROR_NOT_ALLOW_CHANGE_LAYER: ProtoBuf.ProtoWriter.WriteInt32(126, dest); break;
      case Net.ErrorCode.ERROR_PC_BANG_SERVICE_CLOSED: ProtoBuf.ProtoWriter.WriteInt32(127, dest); break;
      // From 128 upward each written value needs two varint bytes. For example, 128 is sent as
      // 0x80 0x01: the low seven bits (all zero) go in the first byte with its continuation bit
      // set, and the remaining bit goes in the second byte.
      case Net.ErrorCode.ERROR_FATIGUE_LIMIT: ProtoBuf.ProtoWriter.WriteInt32(128, dest); break;
      case Net.ErrorCode.ERROR_DESTROY_ERR_LIMIT_DAY: ProtoBuf.ProtoWriter.WriteInt32(129, dest); break;
      case Net.ErrorCode.ERROR_DESTROY_IN_GUILD: ProtoBuf.ProtoWriter.WriteInt32(130, dest); break;
      case Net.ErrorCode.ERROR_DESTRIY_CANT_NPC_ITEM: ProtoBuf.ProtoWriter.WriteInt32(131, dest); break;
      case Net.ErrorCode.ERROR_CREATE_CHAR_HACK: ProtoBuf.ProtoWriter.WriteInt32(132, dest); break;
      case Net.ErrorCode.ERROR_HACK_DETECT: ProtoBuf.ProtoWriter.WriteInt32(133, dest); break;
      case Net.ErrorCode.ERROR_CSM_CALC_SERVER: ProtoBuf.ProtoWriter.WriteInt32(134, dest); break;
      case Net.ErrorCode.ERROR_CSM_INTERFACE: ProtoBuf.ProtoWriter.WriteInt32(135, dest); break;
      case Net.ErrorCode.ERROR_CSM_RETURN_FALSE: ProtoBuf.ProtoWriter.WriteInt32(136, dest); break;
      case Net.ErrorCode.ERROR_NEW_EXPERTNESS_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(137, dest); break;
      case Net.ErrorCode.ERROR_NEW_EXPERTNESS_NOT_EQUIPED: ProtoBuf.ProtoWriter.WriteInt32(138, dest); break;
      case Net.ErrorCode.ERROR_NEW_JOB_LIMIT_LEVEL: ProtoBuf.ProtoWriter.WriteInt32(139, dest); break;
      case Net.ErrorCode.ERROR_NEW_JOB_ALREADY_LEARNED: ProtoBuf.ProtoWriter.WriteInt32(140, dest); break;
      case Net.ErrorCode.ERROR_NEW_JOB_MAX_LEARNED: ProtoBuf.ProtoWriter.WriteInt32(141, dest); break;
      case Net.ErrorCode.ERROR_NEW_JOB_REQUIRED_SP: ProtoBuf.ProtoWriter.WriteInt32(142, dest); break;
      case Net.ErrorCode.ERROR_NEW_MILESKILL_ALREADY_LEARNED: ProtoBuf.ProtoWriter.WriteInt32(143, dest); break;
      case Net.ErrorCode.ERROR_NEW_JOB_INVALID_BESTOW: ProtoBuf.ProtoWriter.WriteInt32(144, dest); break;
      case Net.ErrorCode.ERROR_NEW_JOB_ALREADY_DISABLED: ProtoBuf.ProtoWriter.WriteInt32(145, dest); break;
      case Net.ErrorCode.ERROR_MILLAGE_SKILL_ALREADY_DISABLED: ProtoBuf.ProtoWriter.WriteInt32(146, dest); break;
      case Net.ErrorCode.ERROR_HP_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(147, dest); break;
      case Net.ErrorCode.ERROR_MP_SKILL_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(148, dest); break;
      case Net.ErrorCode.ERROR_MP_BUFF_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(149, dest); break;
      case Net.ErrorCode.ERROR_SP_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(150, dest); break;
      case Net.ErrorCode.ERROR_SP_SKILL_NOT_ENOUGH: ProtoBuf.ProtoWriter.WriteInt32(151, dest); break;
      case Net.ErrorCode.ERROR_NEW_EXPERTNESS_ALREADY_CLASS_SLOT: ProtoBuf.ProtoWriter.WriteInt32(152, dest); break;
      case Net.ErrorCode.ERROR_HACK_DAMAGE: ProtoBuf.ProtoWriter.WriteInt32(153, dest); break;
      case Net.ErrorCode.ERROR_NOT_EXIST_MOB: ProtoBuf.ProtoWriter.WriteInt32(154, dest); break;
      case Net.ErrorCode.ERROR_HACK_SPEED: ProtoBuf.ProtoWriter.WriteInt32(155, dest); break;
      case Net.ErrorCode.ERROR_NOT_ENOUGH_MONEY: ProtoBuf.ProtoWriter.WriteInt32(156, dest); break;
      case Net.ErrorCode.ERROR_ALREADY_HEALED: ProtoBuf.ProtoWriter.WriteInt32(157, dest); break;
      case Net.ErrorCode.ERROR_SOVLTE_SERVER_NOT_RUNNING: ProtoBuf.ProtoWriter.WriteInt32(158, dest); break;
      case Net.ErrorCode.ERROR_SOVLTE_COUPON_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32(159, dest); break;
      case Net.ErrorCode.ERROR_EQUIP_SKILL_EXPERIENCE_JOB_INVALID: ProtoBuf.ProtoWriter.WriteInt32(160, dest); break;
      case Net.ErrorCode.ERROR_EQUIP_SKILL_EXPERIENCE_LIMIT_LEVEL: ProtoBuf.ProtoWriter.WriteInt32(161, dest); break;
      case Net.ErrorCode.ERROR_EQUIP_SKILL_EXPERIENCE_LIMIT_COUNT: ProtoBuf.ProtoWriter.WriteInt32(162, dest); break;
      // Any value outside -1 through 162 reaches ThrowEnumException. No later field is written, so
      // dest holds only the output up to and including the field 1 header.
      default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, _value); break;
    }
    // A null weapons list writes nothing for field 2, exactly like an empty list, so a reader
    // cannot tell the two apart. Otherwise the loop writes one header per element, so each element
    // becomes its own field-2 record rather than part of a packed block.
    List<Net.FullWeapon> list = obj.weapons;
    if(list != null)
      for(int i1 = 0, c1 = list.Count; i1 < c1; ++i1) {
        // The count is taken once before the loop into c1, so the loop covers the elements present
        // when it starts. It reads them by index in list order, which is the order a reader will
        // see them.
        Net.FullWeapon val = list[i1];
        // Field 2 with wire type String is the length-delimited form; its tag byte is (2 << 3) | 2
        // = 18.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        // StartSubItem returns a token that must be passed to the matching EndSubItem once the
        // body is written. The token is what lets EndSubItem close this nested message and put its
        // length in place, so the two calls must stay paired, in this order, around the Write
        // call.
        SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
        // Overload resolution on the static type Net.FullWeapon picks a Write method for that
        // type, which writes the element's own fields inside the open submessage.
        Write(val, dest);
        // This call is reached only if the nested Write returns normally; if that Write throws,
        // the submessage opened above is never closed by this method.
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    
    // Cards follow the weapons as field 3, tag byte (3 << 3) | 2 = 26, with the same null skip,
    // one header per element and Start/End pairing as the weapons loop.
    List<Net.CardFull> list2 = obj.cards;
    if(list2 != null)
      for(int i2 = 0, c2 = list2.Count; i2 < c2; ++i2) {
        Net.CardFull val = list2[i2];
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
        // Resolves to the Write overload taking Net.CardFull. Another list field added to the
        // message would need its own loop like these, plus a Write overload for its element type.
        Write(val, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    
    // Items are field 4, tag byte (4 << 3) | 2 = 34, written in list order after every card
    // record.
    List<Net.Item> list3 = obj.items;
    if(list3 != null)
      for(int i3 = 0, c3 = list3.Count; i3 < c3; ++i3) {
        Net.Item val = list3[i3];
        // The header is repeated inside the loop, so n items produce n separate field-4 records,
        // and zero items produce none.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
        Write(val, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    
    // Equips are the last field, number 5, tag byte (5 << 3) | 2 = 42. Because the lists are
    // written one after another, all records for each field are contiguous in the output, in the
    // order 1, 2, 3, 4, 5.
    List<Net.Equipment> list4 = obj.equips;
    if(list4 != null)
      for(int i4 = 0, c4 = list4.Count; i4 < c4; ++i4) {
        Net.Equipment val = list4[i4];
        // Like the other list fields, each equipment record is length-delimited, so its size is
        // known only after its body is written, which is why the Start/End token pair is needed.
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
        // Net.Equipment elements go through their own Write overload. After this loop the method
        // returns without writing any end marker; when this message is nested, its length is set
        // by the caller's EndSubItem.
        Write(val, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    
  }
}
