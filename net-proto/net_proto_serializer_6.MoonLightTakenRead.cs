public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills an S2C_MoonLightTaken from the reader and returns it. Wire fields 1 to 4 go to
    /// errorCode, moon_light, diamond and diamnd_add, and any other field number is skipped. If the
    /// caller passes an existing instance, fields absent from the stream keep their current values,
    /// so the read merges into that object instead of resetting it. If the caller passes null, a
    /// new object is created on first need.
    /// </summary>
    private static global::Net.S2C_MoonLightTaken Read(global::Net.S2C_MoonLightTaken instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded error code between the mapping switch and the assignment to errorCode.
        // It is declared once for the whole loop, so if field 1 appears twice, the later value
        // overwrites the earlier one and the last occurrence wins.
        global::Net.ErrorCode _tmp = default(global::Net.ErrorCode);
        int fieldNumber;
        // ReadFieldHeader yields the next field number and returns zero or less at the end of the
        // current message, which ends the loop. Every case ends with continue so control goes
        // straight back here for the next header. Each case also creates the instance itself,
        // because no creation happens before the first field is seen.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                // Creates the message only when needed. NoteObject registers the new object with
                // the reader before any field is stored on it, and every branch below repeats this
                // same guard.
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_MoonLightTaken(), source); }
                // Keeps a local reference to the target object, so the enum switch below can
                // assign errorCode without touching instance again.
                global::Net.S2C_MoonLightTaken _st = instance;
                // The error code travels as a plain int32 and is turned into an ErrorCode only
                // through the table below. For example, a wire value of 7 becomes
                // ERROR_OPERATION_TOO_FAST and a value of 0 becomes NONE.
                int _value = source.ReadInt32();
                // Maps each accepted wire number to an enum member one case at a time. The
                // accepted range is -1 through 162, with -1 as the only negative value, and
                // anything outside that range falls to the default branch.
                switch (_value)
                {
                    // A wire value of -1 is accepted and maps to ERROR_ENERGY_LIMIT. Negative
                    // int32 values arrive through ReadInt32 like any other number.
                    case -1: _tmp = global::Net.ErrorCode.ERROR_ENERGY_LIMIT; break;
                    case 0: _tmp = global::Net.ErrorCode.NONE; break;
                    case 1: _tmp = global::Net.ErrorCode.ERROR_SESSION_CLOSED; break;
                    case 2: _tmp = global::Net.ErrorCode.ERROR_SESSION_NOT_EXIST; break;
                    case 3: _tmp = global::Net.ErrorCode.ERROR_UNKNOW; break;
                    case 4: _tmp = global::Net.ErrorCode.ERROR_BAD_REQUEST; break;
                    case 5: _tmp = global::Net.ErrorCode.ERROR_CS_HASH_NOT_EQUAL; break;
                    case 6: _tmp = global::Net.ErrorCode.ERROR_SC_HASH_NOT_EQUAL; break;
                    case 7: _tmp = global::Net.ErrorCode.ERROR_OPERATION_TOO_FAST; break;
                    case 8: _tmp = global::Net.ErrorCode.ERROR_ACCOUNT_EXIST; break;
                    case 9: _tmp = global::Net.ErrorCode.ERROR_ACCOUNT_NOT_EXIST; break;
                    case 10: _tmp = global::Net.ErrorCode.ERROR_PASSWORD; break;
                    case 11: _tmp = global::Net.ErrorCode.ERROR_ITEM_NUM_NOT_ENOUGH; break;
                    case 12: _tmp = global::Net.ErrorCode.ERROR_ITEM_NOT_EXIST; break;
                    case 13: _tmp = global::Net.ErrorCode.ERROR_ITEM_POS_NOT_EXIST; break;
                    case 14: _tmp = global::Net.ErrorCode.ERROR_NO_ROLE; break;
                    case 15: _tmp = global::Net.ErrorCode.ERROR_NO_SKILL; break;
                    case 16: _tmp = global::Net.ErrorCode.ERROR_NAME_HAS_USED; break;
                    case 17: _tmp = global::Net.ErrorCode.ERROR_UP_HOME; break;
                    case 18: _tmp = global::Net.ErrorCode.ERROR_NO_MAIL; break;
                    case 19: _tmp = global::Net.ErrorCode.ERROR_SCENE; break;
                    case 20: _tmp = global::Net.ErrorCode.ERROR_NO_ALLOC_SCENE; break;
                    case 21: _tmp = global::Net.ErrorCode.ERROR_PERMISSION; break;
                    case 22: _tmp = global::Net.ErrorCode.ERROR_ID_ILLEGALITY; break;
                    case 23: _tmp = global::Net.ErrorCode.CHAT_OUT_LEN_LIMIT; break;
                    case 24: _tmp = global::Net.ErrorCode.CHAT_NOT_DOMAIN; break;
                    case 25: _tmp = global::Net.ErrorCode.CHAT_IN_BLACK; break;
                    case 26: _tmp = global::Net.ErrorCode.HOME_COURTYARD_EXIST; break;
                    case 27: _tmp = global::Net.ErrorCode.HOME_COURTYARD_NOT_EXIST; break;
                    case 28: _tmp = global::Net.ErrorCode.HOME_COURTYARD_THEME_SAME; break;
                    case 29: _tmp = global::Net.ErrorCode.MISSION_NOT_FINISH; break;
                    case 30: _tmp = global::Net.ErrorCode.SHOP_ITEM_NOT_EXT; break;
                    case 31: _tmp = global::Net.ErrorCode.EQUIP_NOT_EXIST; break;
                    case 32: _tmp = global::Net.ErrorCode.EQUIP_ROORD_NOT_EXIST; break;
                    case 33: _tmp = global::Net.ErrorCode.NOT_REAL_NAME; break;
                    case 34: _tmp = global::Net.ErrorCode.ERROR_AWARD_NO_EXIST; break;
                    case 35: _tmp = global::Net.ErrorCode.ERROR_CHARACTER_NO_EXIST; break;
                    case 36: _tmp = global::Net.ErrorCode.ERROR_ACTIVITY_NO_START; break;
                    case 37: _tmp = global::Net.ErrorCode.ERROR_ACTIVITY_NO_EXIST; break;
                    case 38: _tmp = global::Net.ErrorCode.ERROR_DIY_TYPE; break;
                    case 39: _tmp = global::Net.ErrorCode.ERROR_FENGDI_NO_OPEN; break;
                    case 40: _tmp = global::Net.ErrorCode.ERROR_DIY_TERRIT; break;
                    case 41: _tmp = global::Net.ErrorCode.ERROR_SEND_MAIL_FAILED; break;
                    case 42: _tmp = global::Net.ErrorCode.ERROR_MAIL_ALREADY_GET; break;
                    case 43: _tmp = global::Net.ErrorCode.ERROR_MAIL_ALREADY_READ; break;
                    case 44: _tmp = global::Net.ErrorCode.ERROR_FRIEND_EXIST; break;
                    case 45: _tmp = global::Net.ErrorCode.ERROR_FRIEND_SELF; break;
                    case 46: _tmp = global::Net.ErrorCode.ERROR_FRIEND_MAX; break;
                    case 47: _tmp = global::Net.ErrorCode.ERROR_FRIEND_NAME_CHANGE; break;
                    case 48: _tmp = global::Net.ErrorCode.ERROR_NOT_FRIEND; break;
                    case 49: _tmp = global::Net.ErrorCode.ERROR_LEVEL_FIND_MAX; break;
                    case 50: _tmp = global::Net.ErrorCode.ERROR_LEVEL_NOT_ENOUGH; break;
                    case 51: _tmp = global::Net.ErrorCode.ERROR_TIME_NOT_ENOUGH; break;
                    case 52: _tmp = global::Net.ErrorCode.ERROR_FRIEND_REQUEST; break;
                    case 53: _tmp = global::Net.ErrorCode.ERROR_NOT_FOUND; break;
                    case 54: _tmp = global::Net.ErrorCode.ERROR_INFORM_MAX; break;
                    // For wire value 55, the number is cast directly to ErrorCode instead of
                    // naming a member. The stored value is still 55.
                    case 55: _tmp = (global::Net.ErrorCode)(55); break;
                    case 56: _tmp = global::Net.ErrorCode.ERROR_GIFT_CODE; break;
                    case 57: _tmp = global::Net.ErrorCode.ERROR_GIFT_REPEATED; break;
                    case 58: _tmp = global::Net.ErrorCode.ERROR_HERO_SCORE_MAX; break;
                    case 59: _tmp = global::Net.ErrorCode.NOT_HOME; break;
                    case 60: _tmp = global::Net.ErrorCode.ERROR_SEED; break;
                    case 61: _tmp = global::Net.ErrorCode.ERROR_PLANT; break;
                    case 62: _tmp = global::Net.ErrorCode.ERROR_DIAMOND_CONDITION; break;
                    case 63: _tmp = global::Net.ErrorCode.ERROR_MUSIC_EXIST; break;
                    case 64: _tmp = global::Net.ErrorCode.ERROR_NO_MUSIC; break;
                    case 65: _tmp = global::Net.ErrorCode.ERROR_BLACK; break;
                    case 66: _tmp = global::Net.ErrorCode.ERROR_COIN_MAX; break;
                    case 67: _tmp = global::Net.ErrorCode.ERROR_NO_PET; break;
                    case 68: _tmp = global::Net.ErrorCode.ERROR_MOUNT_CDING; break;
                    case 69: _tmp = global::Net.ErrorCode.ERROR_ALREADY_SOULBIND; break;
                    case 70: _tmp = global::Net.ErrorCode.ERROR_SELECTED_DIFFERENT_PROFESSIONS; break;
                    case 71: _tmp = global::Net.ErrorCode.ERROR_NO_GARDEN; break;
                    case 72: _tmp = global::Net.ErrorCode.ERROR_QUEST_NO_EXIST; break;
                    case 73: _tmp = global::Net.ErrorCode.ERROR_QUEST_ALREADY_DONE; break;
                    case 74: _tmp = global::Net.ErrorCode.ERROR_ITEM_WILL_OVERFLOW; break;
                    case 75: _tmp = global::Net.ErrorCode.ERROR_GARDEN_AREA_NOT_EXIST; break;
                    case 76: _tmp = global::Net.ErrorCode.ERROR_MONSTER_NO_EXIST; break;
                    case 77: _tmp = global::Net.ErrorCode.ERROR_WORLD_TREE_NO_EXIST; break;
                    case 78: _tmp = global::Net.ErrorCode.ERROR_INVITE_WORLD_MONSTER_DEAD; break;
                    case 79: _tmp = global::Net.ErrorCode.ERROR_WORLD_MONSTER_MAX_ONLY_FIVE_PER_DAY; break;
                    case 80: _tmp = global::Net.ErrorCode.ERROR_WORLD_MONSTER_CD; break;
                    case 81: _tmp = global::Net.ErrorCode.ERROR_PVP_TYPE_ERROR; break;
                    case 82: _tmp = global::Net.ErrorCode.ERROR_FIGHTING; break;
                    case 83: _tmp = global::Net.ErrorCode.ERROR_WORLD_MONSTER_DEAD; break;
                    case 84: _tmp = global::Net.ErrorCode.ERROR_FIGHT_AUTH_FAILED; break;
                    case 85: _tmp = global::Net.ErrorCode.ERROR_IN_CAPSULE; break;
                    case 86: _tmp = global::Net.ErrorCode.ERROR_GOLD_EGG_NOT_IN_CAPSULE; break;
                    case 87: _tmp = global::Net.ErrorCode.ERROR_GOLD_EGG_ALREADY_OPENED; break;
                    case 88: _tmp = global::Net.ErrorCode.CHATROOM_ID_ERR; break;
                    case 89: _tmp = global::Net.ErrorCode.CHATROOM_ID_CONVET; break;
                    case 90: _tmp = global::Net.ErrorCode.CHATROOM_QUIT; break;
                    case 91: _tmp = global::Net.ErrorCode.CHATROOM_ADD; break;
                    case 92: _tmp = global::Net.ErrorCode.CHATROOM_IN_OTHER; break;
                    case 93: _tmp = global::Net.ErrorCode.CHATROOM_QUIT_NO_CREATE; break;
                    case 94: _tmp = global::Net.ErrorCode.CREARE_TEAM_ERR; break;
                    case 95: _tmp = global::Net.ErrorCode.ADD_TEAM_INFO_ERR; break;
                    case 96: _tmp = global::Net.ErrorCode.QUIT_TEAM_ERR; break;
                    case 97: _tmp = global::Net.ErrorCode.RESET_TEAM_INFO_ERR; break;
                    case 98: _tmp = global::Net.ErrorCode.QUIT_NOT_IN_TEAM; break;
                    case 99: _tmp = global::Net.ErrorCode.DESTROY_TEAM_ERR; break;
                    case 100: _tmp = global::Net.ErrorCode.RESET_TEAM_MEMBER_READY; break;
                    case 101: _tmp = global::Net.ErrorCode.TEAM_MEMBER_FULL; break;
                    case 102: _tmp = global::Net.ErrorCode.TEAM_NOT_EXSIT; break;
                    case 103: _tmp = global::Net.ErrorCode.HAS_IN_TEAM; break;
                    case 104: _tmp = global::Net.ErrorCode.KICK_ERR; break;
                    case 105: _tmp = global::Net.ErrorCode.NOT_TEAM_MASTER; break;
                    case 106: _tmp = global::Net.ErrorCode.USER_NOT_IN_TEAM; break;
                    case 107: _tmp = global::Net.ErrorCode.USER_NOT_EXSIT; break;
                    case 108: _tmp = global::Net.ErrorCode.USER_NOT_ONLINE; break;
                    case 109: _tmp = global::Net.ErrorCode.CREATE_ORDER_FAILED; break;
                    case 110: _tmp = global::Net.ErrorCode.ERROR_ACHIEVEMENT_NOT_FINISH; break;
                    case 111: _tmp = global::Net.ErrorCode.ERROR_COURTYARD_ITEM_NOT_HAVE_AREA; break;
                    case 112: _tmp = global::Net.ErrorCode.ERROR_WORLD_BOSS_TIME_ERROR; break;
                    case 113: _tmp = global::Net.ErrorCode.ERROR_WORLD_BOSS_NOT_TIME; break;
                    case 114: _tmp = global::Net.ErrorCode.ERROR_WORLD_BOSS_TIME_END; break;
                    case 115: _tmp = global::Net.ErrorCode.ERROR_CHAPTER_AT_LOCK; break;
                    case 116: _tmp = global::Net.ErrorCode.ERROR_CHAPTER_HAS_PASS; break;
                    case 117: _tmp = global::Net.ErrorCode.ERROR_STAGE_NO_EXIST; break;
                    case 118: _tmp = global::Net.ErrorCode.ERROR_STAGE_LOCK; break;
                    case 119: _tmp = global::Net.ErrorCode.ERROR_STAGE_NUM_NOT_ENOUGH; break;
                    case 120: _tmp = global::Net.ErrorCode.ERROR_GIFT_LIST_EMPTY; break;
                    case 121: _tmp = global::Net.ErrorCode.ERROR_ACTIVITY_OPEN; break;
                    case 122: _tmp = global::Net.ErrorCode.ERROR_DIAMOND_IS_NOT_ENOUGH; break;
                    case 123: _tmp = global::Net.ErrorCode.ERROR_ACHIEVEMENT_HAVE_GET; break;
                    case 124: _tmp = global::Net.ErrorCode.ERROR_YEAR_MONDAY_CLOSE; break;
                    case 125: _tmp = global::Net.ErrorCode.ERROR_YEAR_MONDAY_NO_OPEN; break;
                    case 126: _tmp = global::Net.ErrorCode.ERROR_YEAR_MONDAY_LIGHT_TIME; break;
                    case 127: _tmp = global::Net.ErrorCode.ERROR_YEAR_MONDAY_LIGHT_AWARD; break;
                    case 128: _tmp = global::Net.ErrorCode.ERROR_ACTIVITY_CLOSE; break;
                    case 129: _tmp = global::Net.ErrorCode.ERROR_CHAT_FORBIDDEN; break;
                    case 130: _tmp = global::Net.ErrorCode.ERROR_LOGINGIFT_INVALID; break;
                    case 131: _tmp = global::Net.ErrorCode.ERROR_LOGINGIFT_NO_OPEN; break;
                    case 132: _tmp = global::Net.ErrorCode.ERROR_NOT_BIND_ACCOUNT; break;
                    case 133: _tmp = global::Net.ErrorCode.ERROR_WAIT_VERIFY; break;
                    case 134: _tmp = global::Net.ErrorCode.ERROR_BIND_PLATFORM; break;
                    case 135: _tmp = global::Net.ErrorCode.ERROR_GARDEN_NO_OPEN; break;
                    case 136: _tmp = global::Net.ErrorCode.ERROR_ITEM_NO_SALE; break;
                    case 137: _tmp = global::Net.ErrorCode.ERROR_ENERGY_BLOCK; break;
                    case 138: _tmp = global::Net.ErrorCode.ERROR_DINAMOND_BLOCK; break;
                    case 139: _tmp = global::Net.ErrorCode.ERROR_FRIEND_MAX_1; break;
                    case 140: _tmp = global::Net.ErrorCode.ERROR_FRIEND_NO_NEW; break;
                    case 141: _tmp = global::Net.ErrorCode.ERROR_ACHIEVEMENT_OPENED; break;
                    case 142: _tmp = global::Net.ErrorCode.ERROR_ACHIEVEMENT_RAID_FINISH; break;
                    case 143: _tmp = global::Net.ErrorCode.ERROR_ACHIEVEMENT_NOT_OPENED; break;
                    case 144: _tmp = global::Net.ErrorCode.NONE_TRAIN; break;
                    case 145: _tmp = global::Net.ErrorCode.ERROR_NO_FRIEND; break;
                    case 146: _tmp = global::Net.ErrorCode.ERROR_BACKUP_OPEN; break;
                    case 147: _tmp = global::Net.ErrorCode.ERROR_BACKUP_NO_EXSIT; break;
                    case 148: _tmp = global::Net.ErrorCode.ERROR_ACHIEVEMENT_NOT_FINISH_1; break;
                    case 149: _tmp = global::Net.ErrorCode.ERROR_PET_HAVE_ITEM; break;
                    case 150: _tmp = global::Net.ErrorCode.ERROR_SOCIAL_MAX; break;
                    case 151: _tmp = global::Net.ErrorCode.ERROR_SOCIAL_PERSIONAL_MAX; break;
                    case 152: _tmp = global::Net.ErrorCode.ERROR_MOUNT_FORCE_ENOUGH; break;
                    case 153: _tmp = global::Net.ErrorCode.ERROR_SOCIAL_ADD; break;
                    case 154: _tmp = global::Net.ErrorCode.ERROR_SOCIAL_NOT_ADD_MUSIC; break;
                    case 155: _tmp = global::Net.ErrorCode.ERROR_MONTH_CARD_NOT_OPEN; break;
                    case 156: _tmp = global::Net.ErrorCode.ERROR_MONTH_CARD_AWARD_ALREADY; break;
                    case 157: _tmp = global::Net.ErrorCode.ERROR_GARDEN_ZERO; break;
                    case 158: _tmp = global::Net.ErrorCode.ERRIOR_WORLD_MANGO; break;
                    case 159: _tmp = global::Net.ErrorCode.ERROR_WORLD_MANGO_GET_AWARD; break;
                    case 160: _tmp = global::Net.ErrorCode.ERROR_WORLD_MANGO_AWARD_FINISH; break;
                    case 161: _tmp = global::Net.ErrorCode.ERROR_NO_AROUND; break;
                    case 162: _tmp = global::Net.ErrorCode.ERROR_MOUNT_FORCE_TOP; break;
                    // ThrowEnumException raises an exception for a number with no case, so a
                    // message carrying, say, 163 fails to deserialize as a whole. The code never
                    // stores an unknown value, and the break after the call is not reached in that
                    // case.
                    default: source.ThrowEnumException(typeof(global::Net.ErrorCode), _value); break;
                }
                // errorCode is assigned only after a case has matched. A rejected value therefore
                // never reaches the object, because the throw above leaves this method first.
                _st.errorCode = _tmp;
                continue;
            // Field 2 is a nested Moonlight_Event message. It is read through a separate Read
            // overload inside a sub-item boundary, unlike the scalar fields.
            case 2:
                {
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_MoonLightTaken(), source);
                    }
                    // Keeps a reference to the outer message so the nested result can be stored on
                    // it after the sub-item has been closed.
                    global::Net.S2C_MoonLightTaken _s = instance;
                    // The current moon_light, possibly null, is handed to the nested reader. This
                    // lets a repeated field 2, or a pre-filled instance, merge into the existing
                    // sub-object rather than always starting fresh.
                    global::Net.Moonlight_Event _y = instance.moon_light;
                    // StartSubItem confines the reader to the nested message's bytes and returns a
                    // token. The nested Read must run between this call and EndSubItem with the
                    // same token. Otherwise the outer loop would resume at the wrong position and
                    // misread the remaining fields.
                    global::ProtoBuf.SubItemToken _token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Calls the Moonlight_Event overload of Read, chosen by the argument type. It
                    // consumes fields only until the sub-item boundary set up above.
                    global::Net.Moonlight_Event x = Read(_y, source);
                    // EndSubItem closes the boundary opened by the matching token, returning the
                    // reader to the outer message so the next header read here belongs to
                    // S2C_MoonLightTaken again.
                    global::ProtoBuf.ProtoReader.EndSubItem(_token, source);
                    // moon_light is replaced only by a non-null result, so a null from the nested
                    // read leaves the existing value in place.
                    if (x != null)
                    {
                        _s.moon_light = x;
                    }
                }

                // Returns to the header read for the next outer field once the nested message is
                // fully consumed.
                continue;
            // Field 3 is a plain int32 written directly to diamond. If it is repeated, only the
            // last occurrence remains.
            case 3:
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_MoonLightTaken(), source); }
                // ReadInt32 reads the value in whatever int32 encoding the wire carries, with no
                // range check applied here.
                instance.diamond = source.ReadInt32();
                continue;
            // Field 4 follows the same pattern as field 3, as a direct int32 into diamnd_add with
            // last occurrence winning.
            case 4:
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_MoonLightTaken(), source); }
                instance.diamnd_add = source.ReadInt32();
                continue;
            // Any field number other than 1 to 4 is not an error. It is skipped, so a stream
            // containing extra fields still decodes the known ones.
            default:
                // Even an unknown field causes the instance to be created, so a message made only
                // of unknown fields still yields a new object rather than null.
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_MoonLightTaken(), source); }
                // SkipField advances past the current field's payload according to its wire type.
                // Without it, the next header read would start inside that payload.
                source.SkipField();
                continue;
        }
        // Covers an empty message, where the loop exits without reading a single field. When the
        // caller passed null, a fresh default object is still returned, so this method does not
        // hand back null.
        if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Net.S2C_MoonLightTaken(), source); }
        // Returns the same object that was passed in when it was non-null, now updated with the
        // decoded fields. Otherwise it returns the newly created one.
        return instance;
    }
}
