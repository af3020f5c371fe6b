/*
 * Decodes one Net.S2C_MallBuyItem message from a protobuf-net ProtoReader, field by field, into a
 * new or existing object. Read loops over field headers until the reader reports the end of the
 * current message scope, then dispatches on the field number. Plain integer fields are copied
 * straight across. Field 1 is turned into Net.ErrorCode through an explicit value table. Field 7
 * gathers repeated ShopCard sub-messages, and field 8 merges a nested prompt_dot message; both go
 * through other Read overloads bracketed by StartSubItem and EndSubItem. The target object is
 * created lazily and registered with the reader through NoteObject before any value is stored on
 * it.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;
using global::System.Collections.Generic;

using ProtoBuf; using ProtoBuf.Meta;
    public sealed partial class net_proto_serializer_6 : TypeModel
    {
        /// <summary>
        /// Returns the populated message; when obj is non-null the same instance is filled in
        /// place, and when it is null a fresh instance is built. The reader must already sit at the
        /// first field of this message's body, either at the top level or inside a sub-item opened
        /// by the caller, so that the header loop stops at the right boundary.
        /// </summary>
        private static global::Net.S2C_MallBuyItem Read(global::Net.S2C_MallBuyItem obj, ProtoReader reader)
        {
            // Declared outside the header loop, so it holds the last decoded error code; it is
            // written to errorCode only when field 1 actually appears, and otherwise the object's
            // errorCode keeps whatever value it already had.
            global::Net.ErrorCode tmp_errorCode = default(global::Net.ErrorCode);
            // ReadFieldHeader yields the next field number, or zero once the current message or
            // sub-item has no more data, which ends the loop; fields are handled in wire order,
            // and a field number that repeats simply overwrites the earlier scalar value.
            while (reader.ReadFieldHeader() > 0)
            {
                // Each case maps one wire field number to one member, and any unlisted number
                // falls to the default branch, which skips it.
                switch (reader.FieldNumber)
                {
                    case 1:
                        // Every case repeats this lazy-create step so the object exists before the
                        // first assignment; NoteObject registers the new instance with the reader
                        // as soon as it is made, before its fields are filled.
                        if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // Captures the target before the enum value is read and mapped, so the
                        // assignment below writes to the same instance that was current when field
                        // 1 began.
                        var tmp_errorCode_host = obj;
                        // The enum travels as a varint Int32; -1 is a legal wire value here and is
                        // read as a negative number rather than as a large unsigned one.
                        int tmp_errorCode_value = reader.ReadInt32();
                        // Explicit table from wire integers to ErrorCode members, covering exactly
                        // the values -1 through 162; for example a wire value of 55 selects
                        // ERROR_MALL_ITEM_LIMIT, while 163 or -2 fall through to the default
                        // branch.
                        switch (tmp_errorCode_value)
                        {
                            // The only negative value accepted; 0 maps to ERROR_SUCCESS on the
                            // next line.
                            case -1: tmp_errorCode = global::Net.ErrorCode.ERROR_FAILED; break;
                            case 0: tmp_errorCode = global::Net.ErrorCode.ERROR_SUCCESS; break;
                            case 1: tmp_errorCode = global::Net.ErrorCode.ERROR_UNKNOWN; break;
                            case 2: tmp_errorCode = global::Net.ErrorCode.ERROR_MAINTAIN; break;
                            case 3: tmp_errorCode = global::Net.ErrorCode.ERROR_CHEAT; break;
                            case 4: tmp_errorCode = global::Net.ErrorCode.ERROR_BAN_ACCOUNT; break;
                            case 5: tmp_errorCode = global::Net.ErrorCode.ERROR_ZONE_NOT_OPEN; break;
                            case 6: tmp_errorCode = global::Net.ErrorCode.ERROR_TIMEOUT; break;
                            case 7: tmp_errorCode = global::Net.ErrorCode.ERROR_NOT_OPENNEXT; break;
                            case 8: tmp_errorCode = global::Net.ErrorCode.ERROR_UPDATE_GAME_RESOURCE; break;
                            case 9: tmp_errorCode = global::Net.ErrorCode.ERROR_PARAM; break;
                            case 10: tmp_errorCode = global::Net.ErrorCode.ERROR_LICENSE_BANNED; break;
                            case 11: tmp_errorCode = global::Net.ErrorCode.ERROR_CHAT_MUTE; break;
                            case 12: tmp_errorCode = global::Net.ErrorCode.ERROR_ACCOUNT_UPDATING; break;
                            case 13: tmp_errorCode = global::Net.ErrorCode.ERROR_INVALID_LICENSE; break;
                            case 14: tmp_errorCode = global::Net.ErrorCode.ERROR_SEALR_NOT_COMPLETE; break;
                            case 15: tmp_errorCode = global::Net.ErrorCode.ERROR_SEALR_WITH_USER; break;
                            case 16: tmp_errorCode = global::Net.ErrorCode.ERROR_INVALID_SECURITY_CODE; break;
                            case 17: tmp_errorCode = global::Net.ErrorCode.ERROR_INVALID_USERNAME; break;
                            case 18: tmp_errorCode = global::Net.ErrorCode.ERROR_GUIDE_ALREADY_FINISH; break;
                            case 19: tmp_errorCode = global::Net.ErrorCode.ERROR_INSUFFICIENT_RESOURCE; break;
                            case 20: tmp_errorCode = global::Net.ErrorCode.ERROR_INSUFFICIENT_DIAMOND; break;
                            case 21: tmp_errorCode = global::Net.ErrorCode.ERROR_INSUFFICIENT_PRESTIGE; break;
                            case 22: tmp_errorCode = global::Net.ErrorCode.ERROR_INSUFFICIENT_TEAM_LEVEL; break;
                            case 23: tmp_errorCode = global::Net.ErrorCode.ERROR_INVALID_PARAMETER; break;
                            case 24: tmp_errorCode = global::Net.ErrorCode.ERROR_GROUP_ALREADY_JOINED; break;
                            case 25: tmp_errorCode = global::Net.ErrorCode.ERROR_GROUP_JOIN_PEEKLIMIT; break;
                            case 26: tmp_errorCode = global::Net.ErrorCode.ERROR_GROUP_CHECK_EXIST; break;
                            case 27: tmp_errorCode = global::Net.ErrorCode.ERROR_GROUP_CHECK_NOTEXIST; break;
                            case 28: tmp_errorCode = global::Net.ErrorCode.ERROR_INVALID_STAGE_ID; break;
                            case 29: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_NOT_EXIST; break;
                            case 30: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_NAME_USED; break;
                            case 31: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_NAME_INVALID; break;
                            case 32: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_PROTECTED_NOT_ENOUGH_LEVEL; break;
                            case 33: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_MEMBER_FULL; break;
                            case 34: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_MEMBER_ALREADY_JOINED; break;
                            case 35: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_ALREADY_JOINED_IN_OTHER_GUILD; break;
                            case 36: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_CANCEL_JOIN_TIMEOUT; break;
                            case 37: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_REHEARSAL_TIMEOVER; break;
                            case 38: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_REHEARSAL_ALREADY_EXCUTE; break;
                            case 39: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_INSUFFICIENT_COOKIE; break;
                            case 40: tmp_errorCode = global::Net.ErrorCode.ERROR_FRIEND_NOT_EXPAND_MAX_COUNT; break;
                            case 41: tmp_errorCode = global::Net.ErrorCode.ERROR_FRIEND_APPLICANT_FULL; break;
                            case 42: tmp_errorCode = global::Net.ErrorCode.ERROR_FRIEND_APPLICANT_ALREADY_EXIST; break;
                            case 43: tmp_errorCode = global::Net.ErrorCode.ERROR_FRIEND_FUNCTION_CLOSED; break;
                            case 44: tmp_errorCode = global::Net.ErrorCode.ERROR_CHAT_REPEATED_CHAT; break;
                            case 45: tmp_errorCode = global::Net.ErrorCode.ERROR_CHAT_SELF_CHAT; break;
                            case 46: tmp_errorCode = global::Net.ErrorCode.ERROR_CHAT_INVALID_CONTENT; break;
                            case 47: tmp_errorCode = global::Net.ErrorCode.ERROR_CHAT_TOKEN_ERROR; break;
                            case 48: tmp_errorCode = global::Net.ErrorCode.ERROR_DAY_OUT_BEGINNER; break;
                            case 49: tmp_errorCode = global::Net.ErrorCode.ERROR_NEW_OPERATION_TIMES_NOT_ENOUGH; break;
                            case 50: tmp_errorCode = global::Net.ErrorCode.ERROR_NEW_OPERATION_ALERADY_JOINT; break;
                            case 51: tmp_errorCode = global::Net.ErrorCode.ERROR_WELFARE_ALREADY_REWARDED; break;
                            case 52: tmp_errorCode = global::Net.ErrorCode.ERROR_EQUIP_STRENGTHENFUND; break;
                            case 53: tmp_errorCode = global::Net.ErrorCode.ERROR_MAIL_ALREADY_EXPIRED; break;
                            case 54: tmp_errorCode = global::Net.ErrorCode.ERROR_MALL_INVALID_ENTRYID; break;
                            case 55: tmp_errorCode = global::Net.ErrorCode.ERROR_MALL_ITEM_LIMIT; break;
                            case 56: tmp_errorCode = global::Net.ErrorCode.ERROR_MALL_ITEM_LIMIT_GOODS; break;
                            case 57: tmp_errorCode = global::Net.ErrorCode.ERROR_MALL_ITEM_LIMIT_HERO; break;
                            case 58: tmp_errorCode = global::Net.ErrorCode.ERROR_MALL_ITEM_LIMIT_BAG; break;
                            case 59: tmp_errorCode = global::Net.ErrorCode.ERROR_MALL_CHEST_NOT_FOUND; break;
                            case 60: tmp_errorCode = global::Net.ErrorCode.ERROR_MALL_STORE_ID_IS_ERROR; break;
                            case 61: tmp_errorCode = global::Net.ErrorCode.ERROR_INVALID_DARW_EQUIP_ID; break;
                            case 62: tmp_errorCode = global::Net.ErrorCode.ERROR_INVALID_REWARD_ID; break;
                            case 63: tmp_errorCode = global::Net.ErrorCode.ERROR_THRONE_NOT_EXIST; break;
                            case 64: tmp_errorCode = global::Net.ErrorCode.ERROR_THRONE_ALREADY_OCCUPED; break;
                            case 65: tmp_errorCode = global::Net.ErrorCode.ERROR_BATTLE_INPROGRESS; break;
                            case 66: tmp_errorCode = global::Net.ErrorCode.ERROR_BATTLE_FINISHED; break;
                            case 67: tmp_errorCode = global::Net.ErrorCode.ERROE_PLAYER_LOSEHP; break;
                            case 68: tmp_errorCode = global::Net.ErrorCode.ERROR_HERO_NOT_HAVE; break;
                            case 69: tmp_errorCode = global::Net.ErrorCode.ERROR_HP_NOT_FULL; break;
                            case 70: tmp_errorCode = global::Net.ErrorCode.ERROR_INVALID_DRAW_CARD_NUM; break;
                            case 71: tmp_errorCode = global::Net.ErrorCode.ERROR_VIP_HAS_EXPIRED; break;
                            case 72: tmp_errorCode = global::Net.ErrorCode.ERROR_CHAT_NOTFRIEND; break;
                            case 73: tmp_errorCode = global::Net.ErrorCode.ERROR_MAIL_INVALID_ID; break;
                            case 74: tmp_errorCode = global::Net.ErrorCode.ERROR_PONKER_DIAMOND_FULL; break;
                            case 75: tmp_errorCode = global::Net.ErrorCode.ERROR_PROGRESS_ENDLESS_FREEZE; break;
                            case 76: tmp_errorCode = global::Net.ErrorCode.ERROR_PROGRESS_ENDLESS_NOT_FREEZE; break;
                            case 77: tmp_errorCode = global::Net.ErrorCode.ERROR_PROGRESS_COMPLETE_STAGE_SEALED; break;
                            case 78: tmp_errorCode = global::Net.ErrorCode.ERROR_CHAT_PROHIBITION; break;
                            case 79: tmp_errorCode = global::Net.ErrorCode.ERROR_ITEM_LIMIT_TYPE; break;
                            case 80: tmp_errorCode = global::Net.ErrorCode.ERROR_OPENING_FUND_NOTOPEN; break;
                            case 81: tmp_errorCode = global::Net.ErrorCode.ERROR_AREAN_DAY_OVER; break;
                            case 82: tmp_errorCode = global::Net.ErrorCode.ERROR_HERO_EXIST; break;
                            case 83: tmp_errorCode = global::Net.ErrorCode.ERROR_ANSWER_SECURITYCODE_FULL; break;
                            case 84: tmp_errorCode = global::Net.ErrorCode.ERROR_ANSWER_SECURITYCODE_FREQUENT; break;
                            case 85: tmp_errorCode = global::Net.ErrorCode.ERROR_ANSWER_SECURITYCODE_VALIDTIME_ERROR; break;
                            // Value 86 is stored as a cast of the raw number rather than through a
                            // named member, so the result is whatever ErrorCode value equals 86.
                            case 86: tmp_errorCode = (global::Net.ErrorCode)(86); break;
                            case 87: tmp_errorCode = global::Net.ErrorCode.ERROR_CHAT_CENSORWORD; break;
                            case 88: tmp_errorCode = global::Net.ErrorCode.ERROR_EQUIP_NOTEXIST; break;
                            case 89: tmp_errorCode = global::Net.ErrorCode.ERROR_SIGN_IN_CHIP_DAY_OVER; break;
                            case 90: tmp_errorCode = global::Net.ErrorCode.ERROR_SIGN_IN_CHIP_NONE; break;
                            case 91: tmp_errorCode = global::Net.ErrorCode.ERROR_SIGN_IN_CHIP_DATE_ALREADY_REWARD; break;
                            case 92: tmp_errorCode = global::Net.ErrorCode.ERROR_NAME_NOT_CHANGED; break;
                            case 93: tmp_errorCode = global::Net.ErrorCode.ERROR_LOGINSEVER_MAINTAIN; break;
                            case 94: tmp_errorCode = global::Net.ErrorCode.ERROR_COUNT_NOT_ENOUGH; break;
                            case 95: tmp_errorCode = global::Net.ErrorCode.ERROR_VIP_NOT_OWN; break;
                            case 96: tmp_errorCode = global::Net.ErrorCode.ERROR_HEAD_NOT_OWN; break;
                            case 97: tmp_errorCode = global::Net.ErrorCode.ERROR_NAME_INEXISTENCE; break;
                            case 98: tmp_errorCode = global::Net.ErrorCode.ERROR_NEW_OPERATION_REPETITION; break;
                            case 99: tmp_errorCode = global::Net.ErrorCode.ERROR_ITEM_TYPE_NOT_EXIST; break;
                            case 100: tmp_errorCode = global::Net.ErrorCode.ERROR_MALL_INVALID_LEVEL; break;
                            case 101: tmp_errorCode = global::Net.ErrorCode.ERROR_HALL_OPEN; break;
                            case 102: tmp_errorCode = global::Net.ErrorCode.ERROR_HALL_CLOSED; break;
                            case 103: tmp_errorCode = global::Net.ErrorCode.ERROR_POKER_DIAMOND_REWARDED; break;
                            case 104: tmp_errorCode = global::Net.ErrorCode.ERROR_CONFIG_PATH_NOT_EXIST; break;
                            case 105: tmp_errorCode = global::Net.ErrorCode.ERROR_DOUBLE_NET_NOT_FOUND; break;
                            case 106: tmp_errorCode = global::Net.ErrorCode.ERROR_NATIONALDAY_NOT_OPEN; break;
                            case 107: tmp_errorCode = global::Net.ErrorCode.ERROR_CAN_NOT_OUTCAST; break;
                            case 108: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_BOSS_OVER_MINLEVEL; break;
                            case 109: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_BOSS_ADD_COMMENT_LIMIT; break;
                            case 110: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_BOSS_DELE_COMMENT_LIMIT; break;
                            case 111: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_BOSS_ALERADY_FLAG; break;
                            case 112: tmp_errorCode = global::Net.ErrorCode.ERROR_GUILD_BOSS_ALERADY_GIVE_STRENGTH; break;
                            case 113: tmp_errorCode = global::Net.ErrorCode.ERROR_INSUFFICIENT_GUILD_BOSS_STRENGTH; break;
                            case 114: tmp_errorCode = global::Net.ErrorCode.ERROR_INVALID_GUILD_HELPER; break;
                            case 115: tmp_errorCode = global::Net.ErrorCode.ERROR_ANCIENT_EXIST; break;
                            case 116: tmp_errorCode = global::Net.ErrorCode.ERROR_CHAL_ANCIENT_NOT_OPEN; break;
                            case 117: tmp_errorCode = global::Net.ErrorCode.ERROR_FORUM_IS_REBOTS; break;
                            case 118: tmp_errorCode = global::Net.ErrorCode.ERROR_ARTIFACT_UPGRADE_LIMIT; break;
                            case 119: tmp_errorCode = global::Net.ErrorCode.ERROR_EQUIP_PART_EXIST; break;
                            case 120: tmp_errorCode = global::Net.ErrorCode.ERROR_SYMBOL_COMPOSE_COUNT_NOT_ENOUGH; break;
                            case 121: tmp_errorCode = global::Net.ErrorCode.ERROR_LOCAL_RANGE_LEVEL_REQUIRE; break;
                            case 122: tmp_errorCode = global::Net.ErrorCode.ERROR_BEAUTY_REWARD_RECEIVED; break;
                            case 123: tmp_errorCode = global::Net.ErrorCode.ERROR_BEAUTY_REWARD_UNFULFILLED; break;
                            case 124: tmp_errorCode = global::Net.ErrorCode.ERROR_OPENING_FUND_OPENING; break;
                            case 125: tmp_errorCode = global::Net.ErrorCode.ERROR_CHAT_PRISON; break;
                            case 126: tmp_errorCode = global::Net.ErrorCode.ERROR_INSUFFICIENT_BADGE; break;
                            case 127: tmp_errorCode = global::Net.ErrorCode.ERROR_TIMELIMIT_LIBERALITY_OCCUPIED; break;
                            case 128: tmp_errorCode = global::Net.ErrorCode.ERROR_ONEVONE_INPUT_CAPTAIN_ERROR; break;
                            case 129: tmp_errorCode = global::Net.ErrorCode.ERROR_ONEVONE_NO_CAPTAIN_ERROR; break;
                            case 130: tmp_errorCode = global::Net.ErrorCode.ERROR_ONEVONE_NO_TEAM_ERROR; break;
                            case 131: tmp_errorCode = global::Net.ErrorCode.ERROR_ONEVONE_SET_TEAM_TIME_ERROR; break;
                            case 132: tmp_errorCode = global::Net.ErrorCode.ERROR_ONEVONE_HERO_NUM_ERROR; break;
                            case 133: tmp_errorCode = global::Net.ErrorCode.ERROR_ONEVONE_ELITE_ZERO_ERROR; break;
                            case 134: tmp_errorCode = global::Net.ErrorCode.ERROR_ONEVONE_NO_CAPITAN_RIGHT; break;
                            case 135: tmp_errorCode = global::Net.ErrorCode.ERROR_INVALID_IAP_ITEM_ID; break;
                            case 136: tmp_errorCode = global::Net.ErrorCode.ERROR_EQUIP_PET_HAS_PUTON; break;
                            case 137: tmp_errorCode = global::Net.ErrorCode.ERROR_PET_COUNT_OVER; break;
                            case 138: tmp_errorCode = global::Net.ErrorCode.ERROR_NO_MORE_POKER; break;
                            case 139: tmp_errorCode = global::Net.ErrorCode.ERROR_STAGE_ELITE_COUNT_INSUFFICIENT; break;
                            case 140: tmp_errorCode = global::Net.ErrorCode.ERROR_GIVE_STRENGTH_REACH_MAXCOUNT; break;
                            case 141: tmp_errorCode = global::Net.ErrorCode.ERROR_COMMENT_NOT_EXIST; break;
                            case 142: tmp_errorCode = global::Net.ErrorCode.ERROR_RANKING_IS_REALTIME; break;
                            case 143: tmp_errorCode = global::Net.ErrorCode.ERROR_GLOBAL_AREA_ALLOPEN; break;
                            case 144: tmp_errorCode = global::Net.ErrorCode.ERROR_IN_RUSH_SERVER; break;
                            case 145: tmp_errorCode = global::Net.ErrorCode.ERROR_RESOURCE_AIN_PROMPT; break;
                            case 146: tmp_errorCode = global::Net.ErrorCode.ERROR_PRESTIGE_COOKIE_NOT_ENOUGH; break;
                            case 147: tmp_errorCode = global::Net.ErrorCode.ERROR_SAME_BADGE_LEVEL; break;
                            case 148: tmp_errorCode = global::Net.ErrorCode.ERROR_VIP_FORBIDDEN; break;
                            case 149: tmp_errorCode = global::Net.ErrorCode.ERROR_HALL_MEMBER_USERAGE_LEVEL_LIMIT; break;
                            case 150: tmp_errorCode = global::Net.ErrorCode.ERROR_WEEKLY_LEAGUE_CLOSED; break;
                            case 151: tmp_errorCode = global::Net.ErrorCode.ERROR_MUTILATE_CLOSE; break;
                            case 152: tmp_errorCode = global::Net.ErrorCode.ERROR_NOT_HERO; break;
                            case 153: tmp_errorCode = global::Net.ErrorCode.ERROR_CROSS_ARENA_GROUP_TOP512_OPENIG; break;
                            case 154: tmp_errorCode = global::Net.ErrorCode.ERROR_INVALID_CHIP; break;
                            case 155: tmp_errorCode = global::Net.ErrorCode.ERROR_LIGHT_CHIP; break;
                            case 156: tmp_errorCode = global::Net.ErrorCode.ERROR_MINI_IAP_LIMMIT; break;
                            case 157: tmp_errorCode = global::Net.ErrorCode.ERROR_FAILED_PET_NEED_UPGRADE_BLESSED; break;
                            case 158: tmp_errorCode = global::Net.ErrorCode.ERROR_GROUP_ID_NOT_ENOUGH; break;
                            case 159: tmp_errorCode = global::Net.ErrorCode.ERROR_BUY_TOPUP_TO_DIAMOND; break;
                            case 160: tmp_errorCode = global::Net.ErrorCode.ERROR_BUY_CHIP_TO_DIAMOND; break;
                            case 161: tmp_errorCode = global::Net.ErrorCode.ERROR_TIMELIMIT_LIBERALITY_POKER_COMPLETE; break;
                            case 162: tmp_errorCode = global::Net.ErrorCode.ERROR_IAP_IS_OVER; break;
                            default: reader.ThrowEnumException(typeof(global::Net.ErrorCode), tmp_errorCode_value); break;
                        }
                        // Stores the mapped code on the captured host; if field 1 appears twice,
                        // the later value wins.
                        tmp_errorCode_host.errorCode = tmp_errorCode;
                        break;
                    case 2:
                        // Same lazy-create step as above; it is needed in every branch because any
                        // field may be the first one on the wire.
                        if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // money is the only 64-bit field in this message; the remaining numeric
                        // fields are read as Int32.
                        obj.money = reader.ReadInt64();
                        break;
                    case 3:
                        if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // diamond, like the other scalar cases, is assigned directly with no range
                        // check, so any Int32 from the wire is accepted.
                        obj.diamond = reader.ReadInt32();
                        break;
                    case 4:
                        if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.prestige = reader.ReadInt32();
                        break;
                    case 5:
                        if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // mall_entry and buy_count on the next case are plain Int32 copies; a
                        // repeated header overwrites the earlier value.
                        obj.mall_entry = reader.ReadInt32();
                        break;
                    case 6:
                        if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.buy_count = reader.ReadInt32();
                        break;
                    case 7:
                        if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // Starts from the list already held in buy_items when there is one, so
                        // decoded cards are appended after any existing entries rather than
                        // replacing them.
                        var tmp_buy_items = obj.buy_items; if (tmp_buy_items == null) { tmp_buy_items = new global::System.Collections.Generic.List<global::Net.ShopCard>(); }
                        // Remembers that this is field 7 so the inner loop can keep consuming
                        // back-to-back entries of the same field.
                        var tmp_buy_items_fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Opens the length-delimited scope of one ShopCard; the returned token
                            // is what EndSubItem needs to restore the outer message's limit.
                            var tmp_buy_items_item_token = ProtoReader.StartSubItem(reader);
                            // Passes null so each element is decoded into a brand-new ShopCard
                            // instead of merging into a previous element.
                            global::Net.ShopCard tmp_buy_items_item = Read((global::Net.ShopCard)null, reader);
                            // Closes the card's scope, returning the reader to the S2C_MallBuyItem
                            // level; this must pair with the StartSubItem above or the outer
                            // header loop would read past the wrong boundary.
                            ProtoReader.EndSubItem(tmp_buy_items_item_token, reader);
                            // Elements are appended in wire order, so list order matches the order
                            // the entries were sent.
                            tmp_buy_items.Add(tmp_buy_items_item);
                        }
                        while (reader.TryReadFieldHeader(tmp_buy_items_fieldNumber));
                        // TryReadFieldHeader consumes the next header only when it is field 7
                        // again; for a wire sequence 7, 7, 3 the inner loop reads two cards and
                        // then leaves the field-3 header for the outer loop.
                        break;
                    case 8:
                        if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // Holds the current instance so the nested result can be written back onto
                        // it after the sub-item is read.
                        var tmpobj_prompt_dot = obj;
                        // Field 8 is a single nested message, bracketed by its own sub-item scope
                        // just like each ShopCard.
                        var tmp_prompt_dot_token = ProtoReader.StartSubItem(reader);
                        // Hands the existing prompt_dot value to the nested Read, so a second
                        // field-8 occurrence merges into the same object instead of replacing it.
                        var tmp_prompt_dot = Read(tmpobj_prompt_dot.prompt_dot, reader);
                        ProtoReader.EndSubItem(tmp_prompt_dot_token, reader);
                        // Writes back only a non-null result, leaving the previous prompt_dot in
                        // place if the nested read produced nothing.
                        if ((object)tmp_prompt_dot != null) tmpobj_prompt_dot.prompt_dot = tmp_prompt_dot;
                        break;
                    case 9:
                        if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // conquer, duobao and lucky in the following cases are further Int32
                        // counters copied as read.
                        obj.conquer = reader.ReadInt32();
                        break;
                    case 10:
                        if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.duobao = reader.ReadInt32();
                        break;
                    case 11:
                        if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.lucky = reader.ReadInt32();
                        break;
                    default:
                        // Unknown field numbers still force the object into existence, so a
                        // message that carries only unknown fields returns an empty instance
                        // rather than null.
                        if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // Skips the unknown field's payload according to its wire type, keeping
                        // the reader aligned on the next header.
                        reader.SkipField();
                        break;
                }
            }
            // Covers an empty message body with no fields at all: the loop never runs, yet the
            // caller still receives a non-null, registered instance.
            if ((object)obj == null) { global::Net.S2C_MallBuyItem tmp = new global::Net.S2C_MallBuyItem(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            // Returns the same reference that was passed in when obj was non-null, otherwise the
            // instance created during this call.
            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021
