/*
 * Decodes a protobuf-net stream into a Net.S2C_LoginRewardTaken by reading field headers until the
 * reader reports no more fields. The instance is created lazily on the first field or at the end,
 * and is registered with the reader when it is created. Field 1 is a wire integer mapped onto
 * ErrorCode. Fields 2 and 3 are length-delimited sub-messages decoded by the Read overloads for
 * loginReward and DropReward. Field 4 is a plain int, and any other field number is skipped. The
 * result is never null, so an empty message still yields an instance with default members.
 */
using Net;
public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Merges into obj when the caller passes an existing instance, otherwise builds a new one. Later
  /// occurrences of a scalar field overwrite earlier ones, and nested fields are merged into
  /// whatever value is already present.
  /// </summary>
  private static Net.S2C_LoginRewardTaken Read(Net.S2C_LoginRewardTaken obj, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    // Declared outside the loop with the enum's default value. Each field-1 occurrence reassigns
    // it before storing, so the last occurrence on the wire wins.
    ErrorCode errCode = default(ErrorCode);
    // ReadFieldHeader returns the next field number and returns 0 once the current message or
    // sub-message is exhausted, which ends the loop. This is how a nested call stops at its
    // EndSubItem boundary instead of consuming the parent's fields.
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          // The same lazy-create block appears in every case, so obj is guaranteed non-null before
          // any member is assigned, whichever field arrives first.
          if (obj == null) {
            var newLocal = new Net.S2C_LoginRewardTaken();
            // Registers the fresh instance with the reader right after construction, before any of
            // its members are read.
            ProtoBuf.ProtoReader.NoteObject(newLocal, source);
            obj = newLocal;
          }
          {
            Net.S2C_LoginRewardTaken target = obj;
            // The enum is carried on the wire as a varint int32, so negative values such as -1 are
            // readable here.
            int storeValue = source.ReadInt32();
            // Explicit table from wire value to ErrorCode member rather than a direct cast. For
            // example, a wire value of 110 stores ErrorCode.LOGIN_REWARD_TAKEN, and 0 stores
            // ErrorCode.NONE.
            switch (storeValue) {
              case -1: errCode = ErrorCode.Unknown; break;
              case 0: errCode = ErrorCode.NONE; break;
              case 1: errCode = ErrorCode.NOT_IN_MATCH_MAKING; break;
              case 2: errCode = ErrorCode.INVALID_SESSION; break;
              case 3: errCode = ErrorCode.INVALID_RANK; break;
              case 4: errCode = ErrorCode.RPC_NOT_FOUND; break;
              case 5: errCode = ErrorCode.IVALID_PKG; break;
              case 6: errCode = ErrorCode.LOW_VERSION; break;
              case 7: errCode = ErrorCode.ACCOUNT_NOT_FOUND; break;
              case 8: errCode = ErrorCode.LOGIN_FAIL; break;
              case 9: errCode = ErrorCode.INVALID_PASSWORD; break;
              case 10: errCode = ErrorCode.ACCOUNT_NO_MOBILE; break;
              case 11: errCode = ErrorCode.NICKNAME_BUSY; break;
              case 12: errCode = ErrorCode.NICKNAME_EMPTY; break;
              case 13: errCode = ErrorCode.CHARATOR_EMPTY; break;
              case 14: errCode = ErrorCode.MOBILE_NOT_FOUND; break;
              case 15: errCode = ErrorCode.ACCOUNT_EXIST; break;
              case 16: errCode = ErrorCode.INVALID_MOBILE; break;
              case 17: errCode = ErrorCode.INVALID_UDID; break;
              case 18: errCode = ErrorCode.ACCOUNT_LOCKED; break;
              case 19: errCode = ErrorCode.SEND_SMS_FAIL; break;
              case 20: errCode = ErrorCode.WX_CODE_FAIL; break;
              case 21: errCode = ErrorCode.SELF_INVITE; break;
              case 22: errCode = ErrorCode.INVALID_INVITECODE; break;
              case 23: errCode = ErrorCode.IN_CD; break;
              case 24: errCode = ErrorCode.INVALID_GPS; break;
              case 25: errCode = ErrorCode.ACCOUNT_NOT_BIND; break;
              case 26: errCode = ErrorCode.MAIL_NO_ITEM; break;
              case 27: errCode = ErrorCode.IS_FRIEND; break;
              case 28: errCode = ErrorCode.DB_LOST; break;
              case 29: errCode = ErrorCode.INVALID_FRIEND_ID; break;
              case 30: errCode = ErrorCode.NO_APPLY; break;
              case 31: errCode = ErrorCode.INVALID_EMAIL; break;
              case 32: errCode = ErrorCode.INVALID_CHANNEL; break;
              case 33: errCode = ErrorCode.BLOCK_WORD_CHECK_PARAM; break;
              case 34: errCode = ErrorCode.BLOCK_WORD_CHECK_FAIL; break;
              case 35: errCode = ErrorCode.BLOCK_WORD_FOUND; break;
              case 36: errCode = ErrorCode.BLOCK_WORD_FOUND_STRONG; break;
              case 37: errCode = ErrorCode.NICKNAME_INVALID; break;
              case 38: errCode = ErrorCode.ALI_VERIFY_FAIL; break;
              case 39: errCode = ErrorCode.BANNED; break;
              case 40: errCode = ErrorCode.NOT_MASTER; break;
              case 41: errCode = ErrorCode.PRENTICE_LACK; break;
              case 42: errCode = ErrorCode.PRENTICE_FULL; break;
              case 43: errCode = ErrorCode.ALREADY_PRENTICE; break;
              case 44: errCode = ErrorCode.PRENTICE_NOT_ENOUGH_LEVEL; break;
              case 45: errCode = ErrorCode.PRENTICE_NOT_FRIEND; break;
              case 46: errCode = ErrorCode.NO_NEED_TO_TEACH; break;
              case 47: errCode = ErrorCode.MASTERED; break;
              case 48: errCode = ErrorCode.NO_MASTER_REWARD; break;
              case 49: errCode = ErrorCode.MASTER_NOT_ENOUGH_LEVEL; break;
              case 50: errCode = ErrorCode.MASTER_NOT_FRIEND; break;
              case 51: errCode = ErrorCode.ACTIVITY_ID; break;
              case 52: errCode = ErrorCode.NO_TOKEN; break;
              case 53: errCode = ErrorCode.NO_MOBILE; break;
              case 54: errCode = ErrorCode.MOBILE_HAS_BUND; break;
              case 55: errCode = ErrorCode.NOT_WX_API; break;
              case 56: errCode = ErrorCode.QQ_NOT_INSTALL; break;
              case 57: errCode = ErrorCode.QQ_NOT_API; break;
              case 58: errCode = ErrorCode.BIND_ID; break;
              case 59: errCode = ErrorCode.AQ_TAKE_FIAL; break;
              case 60: errCode = ErrorCode.AQ_ANSWER_ERR; break;
              case 61: errCode = ErrorCode.ALREADY_APPLY; break;
              case 62: errCode = ErrorCode.ALREADY_PASSMINERLIST; break;
              case 63: errCode = ErrorCode.ALREADY_PASSRANKPOOLLIST; break;
              case 64: errCode = ErrorCode.ALREADY_PASSTESTRANKPOOLLIST; break;
              case 65: errCode = ErrorCode.ALREADY_LOCK; break;
              case 66: errCode = ErrorCode.NO_ONE_MATCH; break;
              case 67: errCode = ErrorCode.ALREADY_PASSTESTMINERLIST; break;
              case 68: errCode = ErrorCode.ZUMA_ERROR_GRID_ID; break;
              case 69: errCode = ErrorCode.ZUMA_HAS_GETAWARD; break;
              case 70: errCode = ErrorCode.ZUMA_NO_AWARD; break;
              case 71: errCode = ErrorCode.INVALID_NICKNAME; break;
              case 72: errCode = ErrorCode.NOT_SUPPORT; break;
              case 73: errCode = ErrorCode.ERESOURCE_NOT_ENOUGH; break;
              case 74: errCode = ErrorCode.ANNOUNCE_ID; break;
              case 75: errCode = ErrorCode.MYCARD_TAKEN; break;
              case 76: errCode = ErrorCode.AQ_QUESTION_ERR; break;
              case 77: errCode = ErrorCode.ERESOURCE_MAXNUM_REACH; break;
              case 78: errCode = ErrorCode.REPORT_TOO_TIMES; break;
              case 79: errCode = ErrorCode.DAILY_GET_TIME_LIMIT; break;
              case 80: errCode = ErrorCode.NO_ENOUGH_CURRENCY; break;
              case 81: errCode = ErrorCode.SHOP_ID; break;
              case 82: errCode = ErrorCode.DAILY_WATCH_ADS_LIMIT; break;
              case 83: errCode = ErrorCode.MILEAGE_COUNT_NOT_ENOUGH; break;
              case 84: errCode = ErrorCode.BP_LEVEL_NOT_ENOUGH; break;
              case 85: errCode = ErrorCode.ALREADY_GOT; break;
              case 86: errCode = ErrorCode.BP_ID_INVALID; break;
              case 87: errCode = ErrorCode.CANT_REFRESH_NOW; break;
              case 88: errCode = ErrorCode.WILLARD_ERROR_GRID_ID; break;
              case 89: errCode = ErrorCode.WILLARD_HAS_GETAWARD; break;
              case 90: errCode = ErrorCode.WILLARD_NO_AWARD; break;
              case 91: errCode = ErrorCode.NOT_IN_ACTIVITY; break;
              case 92: errCode = ErrorCode.TREASURE_MAPS_NO_UNLOCKED_THIS_LAYER; break;
              case 93: errCode = ErrorCode.TREASURE_MAPS_ALREADY_REWARDED_THIS_LAYER; break;
              case 94: errCode = ErrorCode.TOKEN_ID_ERR; break;
              case 95: errCode = ErrorCode.TOKEN_SPACE_ERR; break;
              case 96: errCode = ErrorCode.NOT_RECHARGE_YET; break;
              case 97: errCode = ErrorCode.SCORE_HAS_NOT_REWARD; break;
              case 98: errCode = ErrorCode.SCORE_HAS_REWARD; break;
              case 99: errCode = ErrorCode.SCORE_NOT_REACH_TARGET; break;
              case 100: errCode = ErrorCode.GIFT_IS_NULL; break;
              case 101: errCode = ErrorCode.GIFT_TYPE_ERROR; break;
              case 102: errCode = ErrorCode.NOT_ENOUGH_WELFARE_TIMES; break;
              case 103: errCode = ErrorCode.ACHIEVEMENT_NOT_REACH; break;
              case 104: errCode = ErrorCode.ACHIEVEMENT_ALREADY_REWARD; break;
              case 105: errCode = ErrorCode.ITEM_IN_COOLDOWN; break;
              case 106: errCode = ErrorCode.ACHIEVEMENT_TITLE_NOT_FOUND; break;
              case 107: errCode = ErrorCode.ACHIEVEMENT_TITLE_WRONG; break;
              case 108: errCode = ErrorCode.SIGN_IN_TOO_FAST; break;
              case 109: errCode = ErrorCode.LOGIN_REWARD_N_EXIST; break;
              case 110: errCode = ErrorCode.LOGIN_REWARD_TAKEN; break;
              case 111: errCode = ErrorCode.DROP_REWARD_FAILED; break;
              case 112: errCode = ErrorCode.UEO_GRID_ERROR; break;
              case 113: errCode = ErrorCode.UEO_ERROR_AWARD_ID; break;
              case 114: errCode = ErrorCode.UEO_ERROR_AWARD_NUM; break;
              case 115: errCode = ErrorCode.UEO_HAS_GET_AWARD; break;
              case 116: errCode = ErrorCode.DEVICE_IN_FORBIDDEN; break;
              case 117: errCode = ErrorCode.ITEM; break;
              case 118: errCode = ErrorCode.ITEM_LEVEL_FULL; break;
              case 119: errCode = ErrorCode.INVALID_EDIT_TXT; break;
              case 120: errCode = ErrorCode.OTHERS_TEAM_ALREADY_FULL; break;
              case 121: errCode = ErrorCode.OTHERS_TEAM_UNOPEN; break;
              case 122: errCode = ErrorCode.SCENE_MISMATCHED; break;
              case 123: errCode = ErrorCode.ACCOUNT_LEVEL_ERR; break;
              case 124: errCode = ErrorCode.TAGET_LEVEL_ERR; break;
              case 125: errCode = ErrorCode.ANNOUNCEMENT_NOT_FOUND; break;
              case 126: errCode = ErrorCode.ANNOUNCEMENT_NEED_REPRESENT; break;
              case 127: errCode = ErrorCode.REPRESENT_ITEM_NOT_FOUND; break;
              case 128: errCode = ErrorCode.RICH_ID_ERROR; break;
              case 129: errCode = ErrorCode.RICH_END; break;
              case 130: errCode = ErrorCode.VIP_LEVEL_UP_GIFTBAG_TAKEN; break;
              case 131: errCode = ErrorCode.VIP_LEVEL_TOO_LOW; break;
              case 132: errCode = ErrorCode.VIP_LEVEL_TOO_HIGH; break;
              case 133: errCode = ErrorCode.EXCHANGE_ID_ERROR; break;
              case 134: errCode = ErrorCode.INVALID_POSITION; break;
              case 135: errCode = ErrorCode.NOT_ENOUGH_HP; break;
              case 136: errCode = ErrorCode.NOT_ENOUGH_CHALLENGE_TIMES; break;
              case 137: errCode = ErrorCode.MONSTER_ERROR; break;
              case 138: errCode = ErrorCode.VERSION_OUT_OF_DATE; break;
              case 139: errCode = ErrorCode.FRIEND_LIMIT; break;
              case 140: errCode = ErrorCode.IGNORE; break;
              case 141: errCode = ErrorCode.CURRENCY_NOT_ENOUGH; break;
              case 142: errCode = ErrorCode.ADD_TO_MAIL_FAILED; break;
              case 143: errCode = ErrorCode.LOW_MINING_SKILL; break;
              case 144: errCode = ErrorCode.INVALID_CLIENT_PARAM; break;
              case 145: errCode = ErrorCode.SWITCH_CLOSE; break;
              case 146: errCode = ErrorCode.CRAZE_ZUMA_REWARD_ZERO; break;
              case 147: errCode = ErrorCode.REWARD_HAS_BEEN_DISTRIBUTED; break;
              case 148: errCode = ErrorCode.YOU_CANNOT_GIFT_THIS_ITEM; break;
              case 149: errCode = ErrorCode.GIFT_TARGET_INVALID; break;
              case 150: errCode = ErrorCode.RENAME_CARD_NUM_NOT_ENOUGH; break;
              case 151: errCode = ErrorCode.GM_ACCOUNT_NOT_FOUND; break;
              case 152: errCode = ErrorCode.GM_ACCOUNT_PASSWORD_ERROR; break;
              case 153: errCode = ErrorCode.GM_REQUEST_SUCCESS; break;
              case 154: errCode = ErrorCode.DAILY_UNLOCK_PASS_TIMES_LIMIT; break;
              case 155: errCode = ErrorCode.ERROR_AWARD_PER_GRID; break;
              case 156: errCode = ErrorCode.HAS_REWARDED; break;
              case 157: errCode = ErrorCode.CARNIVAL_HAS_ALREADY_OPENED; break;
              case 158: errCode = ErrorCode.OLD_USER_RETURN_HAS_PAST; break;
              case 159: errCode = ErrorCode.DERECT_BUY_MONTH_CARD; break;
              case 160: errCode = ErrorCode.ALREADY_HAS_VIP_VOUCHER; break;
              case 161: errCode = (ErrorCode)(161); break;
              case 162: errCode = ErrorCode.SNOW_MAN_HAS_OPEND; break;
              // Any value outside -1..162 lands here, for example 163 or -2. ThrowEnumException
              // raises an exception from the reader, so errorCode is not assigned for that value
              // and parsing stops.
              default:
                source.ThrowEnumException(typeof(Net.ErrorCode), storeValue);
                break;
            }
            // Written only after the switch has resolved a known value, so an earlier valid code
            // is never replaced by an unmapped one.
            target.errorCode = errCode;
          }
          break;
        case 2:
          if (obj == null) {
            var newLocal = new Net.S2C_LoginRewardTaken();
            ProtoBuf.ProtoReader.NoteObject(newLocal, source);
            obj = newLocal;
          }
          {
            Net.S2C_LoginRewardTaken target = obj;
            // The current nested value is handed to the nested reader so that repeated field-2
            // occurrences merge into one object instead of replacing it.
            Net.loginReward oldValue = obj.login_reward;
            // StartSubItem must come before the nested Read. It reads the length prefix and limits
            // the reader to that span, so the nested loop's ReadFieldHeader returns 0 at the
            // span's end.
            ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Resolves to the Read overload for Net.loginReward, which follows the same
            // create-or-merge pattern on the sub-message's fields.
            Net.loginReward ret = Read(oldValue, source);
            // Closes the span opened above and returns the reader to the outer message's position.
            // Skipping this call would leave the outer loop reading inside, or misaligned with,
            // the nested data.
            ProtoBuf.ProtoReader.EndSubItem(__token, source);
            // A null result leaves any existing login_reward in place.
            if (ret != null) {
              target.login_reward = ret;
            }
          }
          break;
        case 3:
          if (obj == null) {
            var newLocal = new Net.S2C_LoginRewardTaken();
            ProtoBuf.ProtoReader.NoteObject(newLocal, source);
            obj = newLocal;
          }
          {
            Net.S2C_LoginRewardTaken target = obj;
            // Same sub-message sequence as field 2, applied to the reward member with the
            // DropReward overload. An existing reward is passed in so repeated occurrences merge
            // into it.
            Net.DropReward oldValue = obj.reward;
            ProtoBuf.SubItemToken __token = ProtoBuf.ProtoReader.StartSubItem(source);
            Net.DropReward ret = Read(oldValue, source);
            ProtoBuf.ProtoReader.EndSubItem(__token, source);
            // A null result leaves the current reward untouched.
            if (ret != null) {
              target.reward = ret;
            }
          }
          break;
        case 4:
          if (obj == null) {
            var newLocal = new Net.S2C_LoginRewardTaken();
            ProtoBuf.ProtoReader.NoteObject(newLocal, source);
            obj = newLocal;
          }
          // Read straight into the member with no mapping, so any int32, including negatives and
          // zero, is stored as sent.
          obj.login_reward_entry = source.ReadInt32();
          break;
        // Unrecognised field numbers are consumed by SkipField according to their wire type. This
        // lets messages carrying extra fields still parse, and the instance is created even when
        // only unknown fields are present.
        default:
          if (obj == null) {
            var newLocal = new Net.S2C_LoginRewardTaken();
            ProtoBuf.ProtoReader.NoteObject(newLocal, source);
            obj = newLocal;
          }
          source.SkipField();
          break;
      }
    }
    // Reached when the loop ends. If the message contained no fields at all, this still creates
    // and registers an instance, so callers always receive a non-null object.
    if (obj == null) {
      var newLocal = new Net.S2C_LoginRewardTaken();
      ProtoBuf.ProtoReader.NoteObject(newLocal, source);
      obj = newLocal;
    }
    // Returns either the caller's instance merged with the stream's fields, or the newly created
    // one.
    return obj;
  }
}
