public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one S2C_GuildWarTakenPointBox from a protobuf stream. It fills the instance passed in,
    /// or creates one if obj is null, and returns it. It loops over field headers until the reader
    /// reports none are left. Field 1 becomes errorCode, field 2 a nested DropReward, and fields 3
    /// and 4 the two box entry integers. Any other field number is skipped. Each field overwrites
    /// what is already on the object, so a caller passing an existing instance gets the incoming
    /// values merged over the old ones.
    /// </summary>
    private static global::Net.S2C_GuildWarTakenPointBox Read(global::Net.S2C_GuildWarTakenPointBox obj, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded enum between the inner switch and the store into message.errorCode. It
        // is declared outside the loop, so each occurrence of field 1 reassigns it before it is
        // stored. The default(ErrorCode) start value matters only to the compiler's
        // definite-assignment check, since every accepted wire value overwrites it first.
        global::Net.ErrorCode errorCode = default(global::Net.ErrorCode);
        // Field number of the current header, reused on each pass of the loop.
        int num;
        // ReadFieldHeader returns the next field number, or 0 when the message ends. Inside a
        // nested sub-item that is the end of the sub-item's length. A message with no fields never
        // enters the loop and falls through to the null check at the end. Fields are handled in
        // whatever order they arrive on the wire, not by number.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Dispatches on the field number alone. The wire type is left to the reader calls in
            // each branch: ReadInt32 for the varint fields, StartSubItem for the length-delimited
            // reward, and SkipField for everything else.
            switch (num)
            {
                // Field 1 carries the error code as a plain int32 varint. It is turned into an
                // ErrorCode through an explicit case per wire value rather than a numeric cast. So
                // only numbers listed below are accepted, and anything else goes to the default
                // branch.
                case 1:
                {
                    // The object is created lazily, on the first field that needs it. NoteObject
                    // registers the new instance with the reader before any data is stored in it.
                    // The same guard repeats in every branch because fields can arrive in any
                    // order.
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildWarTakenPointBox(), source);
                    // Captures the target instance before the enum is read, so the store after the
                    // switch writes to the same object the method returns.
                    global::Net.S2C_GuildWarTakenPointBox message = obj;
                    // Reads the raw enum number. Negative int32 values are sign-extended on the
                    // wire, so the -1 case below arrives as a ten-byte varint and still decodes
                    // back to -1 here.
                    int enumValue = source.ReadInt32();
                    // Accepted wire values form the unbroken range -1 through 162, one case each,
                    // in rising order. For example, wire 4 gives NET_E_BAD_PARM, wire 33 gives
                    // NET_E_BAG_FULL, and wire 163 or -2 reaches the default branch. Any new
                    // ErrorCode member needs a matching case here, or messages carrying it will
                    // not decode.
                    switch (enumValue)
                    {
                        // -1 is the only negative number in the accepted range. It maps to
                        // NET_E_NO_REPEAT_ENTER_ASSIGN, not to success.
                        case -1:
                            // This break leaves only the inner enum switch, not the loop. Control
                            // still reaches the store into message.errorCode below.
                            errorCode = global::Net.ErrorCode.NET_E_NO_REPEAT_ENTER_ASSIGN;
                            break;
                        // Wire 0 maps to NET_SUCCESS. If field 1 is absent from the stream, this
                        // branch never runs and errorCode on the object keeps whatever value it
                        // already had.
                        case 0:
                            errorCode = global::Net.ErrorCode.NET_SUCCESS;
                            break;
                        // From here up, each wire number n from 1 to 162 maps to one ErrorCode
                        // member. The mapping follows the order of the cases, not any arithmetic
                        // on the name.
                        case 1:
                            errorCode = global::Net.ErrorCode.NET_E_CLS_REPEAT_LOGIN;
                            break;
                        case 2:
                            errorCode = global::Net.ErrorCode.NET_E_ACCESS_TOKEN;
                            break;
                        case 3:
                            errorCode = global::Net.ErrorCode.NET_E_TIMESTAMP;
                            break;
                        case 4:
                            errorCode = global::Net.ErrorCode.NET_E_BAD_PARM;
                            break;
                        case 5:
                            errorCode = global::Net.ErrorCode.NET_E_NOHASHFILE;
                            break;
                        case 6:
                            errorCode = global::Net.ErrorCode.NET_E_DBERROR;
                            break;
                        case 7:
                            errorCode = global::Net.ErrorCode.NET_E_UNKNOWN_MSGID;
                            break;
                        case 8:
                            errorCode = global::Net.ErrorCode.NET_E_PROTOCOLBUFFER;
                            break;
                        case 9:
                            errorCode = global::Net.ErrorCode.NET_E_GAME_SERVER_UNAVAILABLE;
                            break;
                        case 10:
                            errorCode = global::Net.ErrorCode.NET_E_DB_NO_ROLE;
                            break;
                        case 11:
                            errorCode = global::Net.ErrorCode.NET_E_CREATE_ROLE_MAX_COUNT;
                            break;
                        case 12:
                            errorCode = global::Net.ErrorCode.NET_E_BAD_NAME;
                            break;
                        case 13:
                            errorCode = global::Net.ErrorCode.NET_E_ROLENAME_DUP;
                            break;
                        case 14:
                            errorCode = global::Net.ErrorCode.NET_E_LOGIN_REPEAT;
                            break;
                        case 15:
                            errorCode = global::Net.ErrorCode.NET_E_ACCOUNT_NOT_EXIST;
                            break;
                        case 16:
                            errorCode = global::Net.ErrorCode.NET_E_MAX_ONLINE_ROLE;
                            break;
                        case 17:
                            errorCode = global::Net.ErrorCode.NET_E_MAX_CACHE_ROLE;
                            break;
                        case 18:
                            errorCode = global::Net.ErrorCode.NET_E_MAX_ROLE_ID;
                            break;
                        case 19:
                            errorCode = global::Net.ErrorCode.NET_E_INTERNAL_ERROR;
                            break;
                        case 20:
                            errorCode = global::Net.ErrorCode.NET_E_ENTERGAME_BLACK;
                            break;
                        case 21:
                            errorCode = global::Net.ErrorCode.NET_E_ENTERGAME_WHITE;
                            break;
                        case 22:
                            errorCode = global::Net.ErrorCode.NET_E_FCM_FORBID;
                            break;
                        case 23:
                            errorCode = global::Net.ErrorCode.NET_E_FORCE_RECONNECT;
                            break;
                        case 24:
                            errorCode = global::Net.ErrorCode.NET_E_UNEXPECTED_MESSAGE;
                            break;
                        case 25:
                            errorCode = global::Net.ErrorCode.NET_E_NO_ROLE;
                            break;
                        case 26:
                            errorCode = global::Net.ErrorCode.NET_E_NO_MAP;
                            break;
                        case 27:
                            errorCode = global::Net.ErrorCode.NET_E_BAD_DIAMOND;
                            break;
                        case 28:
                            errorCode = global::Net.ErrorCode.NET_E_NPC_MAX_COUNT;
                            break;
                        case 29:
                            errorCode = global::Net.ErrorCode.NET_E_ADDMAGIC_MAXLIMIT;
                            break;
                        case 30:
                            errorCode = global::Net.ErrorCode.NET_E_POINTSCHEME;
                            break;
                        case 31:
                            errorCode = global::Net.ErrorCode.NET_E_FORCE;
                            break;
                        case 32:
                            errorCode = global::Net.ErrorCode.NET_E_BAD_ITEMTYPE;
                            break;
                        case 33:
                            errorCode = global::Net.ErrorCode.NET_E_BAG_FULL;
                            break;
                        case 34:
                            errorCode = global::Net.ErrorCode.NET_E_NOITEM;
                            break;
                        case 35:
                            errorCode = global::Net.ErrorCode.NET_E_NOEQUIP;
                            break;
                        case 36:
                            errorCode = global::Net.ErrorCode.NET_E_BAD_WEARPART;
                            break;
                        case 37:
                            errorCode = global::Net.ErrorCode.NET_E_UPGRADE_NOEXPID;
                            break;
                        case 38:
                            errorCode = global::Net.ErrorCode.NET_E_UPGRADE_REQUIREJIN;
                            break;
                        case 39:
                            errorCode = global::Net.ErrorCode.NET_E_UPGRADE_NONPC;
                            break;
                        case 40:
                            errorCode = global::Net.ErrorCode.NET_E_SELLSHOP_BAD_GRID;
                            break;
                        case 41:
                            errorCode = global::Net.ErrorCode.NET_E_SELLSHOP_BAD_GOLD;
                            break;
                        case 42:
                            errorCode = global::Net.ErrorCode.NET_E_SELLSHOP_BAD_DIAMOND;
                            break;
                        case 43:
                            errorCode = global::Net.ErrorCode.NET_E_SELLSHOP_BAD_ITEM;
                            break;
                        case 44:
                            errorCode = global::Net.ErrorCode.NET_E_SELLSHOP_BAD_GUAJI;
                            break;
                        case 45:
                            errorCode = global::Net.ErrorCode.NET_E_ADD_ITEM_SHIP;
                            break;
                        case 46:
                            errorCode = global::Net.ErrorCode.NET_E_ADD_ITEM_PET;
                            break;
                        case 47:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOX_NO_ERROR;
                            break;
                        case 48:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOX_NO_COST;
                            break;
                        case 49:
                            errorCode = global::Net.ErrorCode.NET_E_ADD_ITEM;
                            break;
                        case 50:
                            errorCode = global::Net.ErrorCode.NET_E_SELLSHOP_BAD_ADJUSTNO;
                            break;
                        case 51:
                            errorCode = global::Net.ErrorCode.NET_E_SELLSHOP_BAD_INTEGRAL;
                            break;
                        case 52:
                            errorCode = global::Net.ErrorCode.NET_E_SELLSHOP_BAD_HEARTPOINT;
                            break;
                        case 53:
                            errorCode = global::Net.ErrorCode.NET_E_SELLSHOP_BAD_ALLIANCE;
                            break;
                        case 54:
                            errorCode = global::Net.ErrorCode.NET_E_CALL_STAR_NUM_NEED;
                            break;
                        case 55:
                            errorCode = global::Net.ErrorCode.NET_E_CALL_STAR_ITEM;
                            break;
                        case 56:
                            errorCode = global::Net.ErrorCode.NET_E_CALL_STAR_SCROLL_ITEM;
                            break;
                        case 57:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOX_NO_BOX;
                            break;
                        case 58:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOX_GRID_NOT_ENOUGH;
                            break;
                        case 59:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOX_SHIP_NOT_ENOUGH;
                            break;
                        case 60:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOX_PET_NOT_ENOUGH;
                            break;
                        case 61:
                            errorCode = global::Net.ErrorCode.NET_E_IMPOWER_NO_ITEM;
                            break;
                        case 62:
                            errorCode = global::Net.ErrorCode.NET_E_IMPOWER_NEED_GOLD;
                            break;
                        case 63:
                            errorCode = global::Net.ErrorCode.NET_E_IMPOWER_NEED_BIND_DIAMOND;
                            break;
                        case 64:
                            errorCode = global::Net.ErrorCode.NET_E_IMPOWER_NEED_DIAMOND;
                            break;
                        case 65:
                            errorCode = global::Net.ErrorCode.NET_E_IMPOWER_LUCKY_MAX;
                            break;
                        case 66:
                            errorCode = global::Net.ErrorCode.NET_E_ENCHANT_WEAR_EQUIP;
                            break;
                        case 67:
                            errorCode = global::Net.ErrorCode.NET_E_ENCHANT_NO_SCROLL;
                            break;
                        case 68:
                            errorCode = global::Net.ErrorCode.NET_E_ENCHANT_SCROLL_INVALID;
                            break;
                        case 69:
                            errorCode = global::Net.ErrorCode.NET_E_DB_DNS;
                            break;
                        case 70:
                            errorCode = global::Net.ErrorCode.NET_E_IMPOWER_NEED_BIND_OR_DIAMOND;
                            break;
                        case 71:
                            errorCode = global::Net.ErrorCode.NET_E_ENCHANT_EXHAUST_EQUIP;
                            break;
                        case 72:
                            errorCode = global::Net.ErrorCode.NET_E_ENCHANT_EXHAUST_SCROLL;
                            break;
                        case 73:
                            errorCode = global::Net.ErrorCode.NET_E_COMPOSE_EQUIP_UPLIMIT;
                            break;
                        case 74:
                            errorCode = global::Net.ErrorCode.NET_E_BAD_MAXGRID;
                            break;
                        case 75:
                            errorCode = global::Net.ErrorCode.NET_E_REPEAT_GET_GIFT;
                            break;
                        case 76:
                            errorCode = global::Net.ErrorCode.NET_E_SMITHING_IGNORE_BIND;
                            break;
                        case 77:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOXS_NO_COST;
                            break;
                        case 78:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOXS_NO_BOX;
                            break;
                        case 79:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOXS_GRID_NOT_ENOUGH;
                            break;
                        case 80:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOXS_SHIP_NOT_ENOUGH;
                            break;
                        case 81:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOXS_PET_NOT_ENOUGH;
                            break;
                        case 82:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOXS_BAG_NOT_ENOUGH;
                            break;
                        case 83:
                            errorCode = global::Net.ErrorCode.NET_E_IMPOWER_MAX_ID_ERROR;
                            break;
                        case 84:
                            errorCode = global::Net.ErrorCode.NET_E_BUY_FROM_SYSTEMSHOP_BAD_ITEMID;
                            break;
                        case 85:
                            errorCode = global::Net.ErrorCode.NET_E_BUY_FROM_SYSTEMSHOP_GRID_NOT_ENOUGH;
                            break;
                        case 86:
                            errorCode = global::Net.ErrorCode.NET_E_BUY_FROM_SYSTEMSHOP_NO_MONEY;
                            break;
                        case 87:
                            errorCode = global::Net.ErrorCode.NET_E_NOT_FREQUENT;
                            break;
                        case 88:
                            errorCode = global::Net.ErrorCode.NET_E_PASSWORD_WRONG;
                            break;
                        case 89:
                            errorCode = global::Net.ErrorCode.NET_E_NO_ENOUGH_INGOT;
                            break;
                        case 90:
                            errorCode = global::Net.ErrorCode.NET_E_SAME_UNION;
                            break;
                        case 91:
                            errorCode = global::Net.ErrorCode.NET_E_NOT_IN_UNION;
                            break;
                        case 92:
                            errorCode = global::Net.ErrorCode.NET_E_INVALID_FRAG_ID;
                            break;
                        case 93:
                            errorCode = global::Net.ErrorCode.NET_E_ENCHANT_EXHAUST_SCROLLSCATTERED;
                            break;
                        case 94:
                            errorCode = global::Net.ErrorCode.NET_E_OVER_FLOG;
                            break;
                        case 95:
                            errorCode = global::Net.ErrorCode.NET_E_OVER_STAR;
                            break;
                        case 96:
                            errorCode = global::Net.ErrorCode.NET_E_SHMON_INVALID_SCROLL_TYPE;
                            break;
                        case 97:
                            errorCode = global::Net.ErrorCode.NET_E_SHMON_INVALID_SCROLL_COUNT;
                            break;
                        case 98:
                            errorCode = global::Net.ErrorCode.NET_E_SHMON_INVALID_NEEDSTONE;
                            break;
                        case 99:
                            errorCode = global::Net.ErrorCode.NET_E_SHMON_UNKNOWN_DISTORTIONTPYE;
                            break;
                        case 100:
                            errorCode = global::Net.ErrorCode.NET_E_SEAL_CONFIG;
                            break;
                        case 101:
                            errorCode = global::Net.ErrorCode.NET_E_BAD_SPLITGRIDS;
                            break;
                        case 102:
                            errorCode = global::Net.ErrorCode.NET_E_NO_HERO;
                            break;
                        case 103:
                            errorCode = global::Net.ErrorCode.NET_E_FASHION_HASNO_FASHIONID;
                            break;
                        case 104:
                            errorCode = global::Net.ErrorCode.NET_E_FASHION_HASNO_FASHIONTYPE;
                            break;
                        case 105:
                            errorCode = global::Net.ErrorCode.NET_E_FASHION_NO_SUCHFASHION;
                            break;
                        case 106:
                            errorCode = global::Net.ErrorCode.NET_E_FASHION_NO_HADPUTON;
                            break;
                        case 107:
                            errorCode = global::Net.ErrorCode.NET_E_FASHION_NO_HADPUTON_2THING;
                            break;
                        case 108:
                            errorCode = global::Net.ErrorCode.NET_E_NO_FRIEND;
                            break;
                        case 109:
                            errorCode = global::Net.ErrorCode.NET_E_ADD_FRIEND_SELF;
                            break;
                        case 110:
                            errorCode = global::Net.ErrorCode.NET_E_ADD_FRIEND_BLACK;
                            break;
                        case 111:
                            errorCode = global::Net.ErrorCode.NET_E_ADD_FRIEND_BE_BLACK;
                            break;
                        case 112:
                            errorCode = global::Net.ErrorCode.NET_E_ADD_FRIEND_ALREADY;
                            break;
                        case 113:
                            errorCode = global::Net.ErrorCode.NET_E_NOT_OFFLINE_LETTER;
                            break;
                        case 114:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_HERO_CBOX_GRID;
                            break;
                        case 115:
                            errorCode = global::Net.ErrorCode.NET_E_ADD_FRIEND_FRIENDLIMITUP;
                            break;
                        case 116:
                            errorCode = global::Net.ErrorCode.NET_E_FRIEND_FRIENDLIMITUP;
                            break;
                        case 117:
                            errorCode = global::Net.ErrorCode.NET_E_FACEBOOKPHOTO_FACEBOOK;
                            break;
                        case 118:
                            errorCode = global::Net.ErrorCode.NET_E_FACEBOOKPHOTO;
                            break;
                        case 119:
                            errorCode = global::Net.ErrorCode.NET_E_FACEBOOKPHOTO_JOINED;
                            break;
                        case 120:
                            errorCode = global::Net.ErrorCode.NET_E_ALREADYGET_FACEBOOKPHOTODANGLE;
                            break;
                        case 121:
                            errorCode = global::Net.ErrorCode.NET_E_ASK_FRIEND_NUM_LIMIT;
                            break;
                        case 122:
                            errorCode = global::Net.ErrorCode.NET_E_CHANNEL_ID_WRORN;
                            break;
                        case 123:
                            errorCode = global::Net.ErrorCode.NET_E_CHANNEL_ID_OFFLINE;
                            break;
                        case 124:
                            errorCode = global::Net.ErrorCode.NET_E_FORBIT_SPEAK;
                            break;
                        case 125:
                            errorCode = global::Net.ErrorCode.NET_E_SPEAK_LETTER;
                            break;
                        case 126:
                            errorCode = global::Net.ErrorCode.NET_E_SEND_FLOWER_NONE;
                            break;
                        case 127:
                            errorCode = global::Net.ErrorCode.NET_E_SNEAK_OUT_SELF;
                            break;
                        case 128:
                            errorCode = global::Net.ErrorCode.NET_E_SNEAK_OUT_IN_MY_MAP;
                            break;
                        case 129:
                            errorCode = global::Net.ErrorCode.NET_E_SNEAK_OUT_ISVIP;
                            break;
                        case 130:
                            errorCode = global::Net.ErrorCode.NET_E_SNEAK_OUT_LEVEL;
                            break;
                        case 131:
                            errorCode = global::Net.ErrorCode.NET_E_SNEAK_OUT_LEVEL_LTD;
                            break;
                        case 132:
                            errorCode = global::Net.ErrorCode.NET_E_SNEAK_OUT_SORCERLESS;
                            break;
                        case 133:
                            errorCode = global::Net.ErrorCode.NET_E_SNEAK_OUT_ISFRIEND;
                            break;
                        case 134:
                            errorCode = global::Net.ErrorCode.NET_E_SNEAK_OUT_ISGUILD;
                            break;
                        case 135:
                            errorCode = global::Net.ErrorCode.NET_E_SNEAK_OUT_VIP;
                            break;
                        case 136:
                            errorCode = global::Net.ErrorCode.NET_E_SNEAK_OUT_BATTLE;
                            break;
                        case 137:
                            errorCode = global::Net.ErrorCode.NET_E_CHANGEHEADID_NOTCHANGE;
                            break;
                        case 138:
                            errorCode = global::Net.ErrorCode.NET_E_ADD_FRIEND_OFF_SELF;
                            break;
                        case 139:
                            errorCode = global::Net.ErrorCode.NET_E_ADD_FRIEND_OFF_ALREADY;
                            break;
                        case 140:
                            errorCode = global::Net.ErrorCode.NET_E_LEVELUP_NONEXP;
                            break;
                        case 141:
                            errorCode = global::Net.ErrorCode.NET_E_LEVELUP_NOTREACH;
                            break;
                        case 142:
                            errorCode = global::Net.ErrorCode.NET_E_LEVELUP_NOGOLD;
                            break;
                        case 143:
                            errorCode = global::Net.ErrorCode.NET_E_LEVELUP_NOFOODS;
                            break;
                        case 144:
                            errorCode = global::Net.ErrorCode.NET_E_LEVELUP_TODAYUSED;
                            break;
                        case 145:
                            errorCode = global::Net.ErrorCode.NET_E_LEVELUP_NOVIP;
                            break;
                        case 146:
                            errorCode = global::Net.ErrorCode.NET_E_UPGRADE_RESTRAIN;
                            break;
                        case 147:
                            errorCode = global::Net.ErrorCode.NET_E_PK_TIME_LIMIT;
                            break;
                        case 148:
                            errorCode = global::Net.ErrorCode.NET_E_FRIEND_GIFT_SENDED;
                            break;
                        case 149:
                            errorCode = global::Net.ErrorCode.NET_E_SELLSHOP_BAD_XPIXIU;
                            break;
                        case 150:
                            errorCode = global::Net.ErrorCode.NET_E_SELLSHOP_BAD_CHIVALRY;
                            break;
                        case 151:
                            errorCode = global::Net.ErrorCode.NET_E_SELLSHOP_OVER_FUNC_FUNID;
                            break;
                        case 152:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_HERO_CBOX_NO_GRID;
                            break;
                        case 153:
                            errorCode = global::Net.ErrorCode.NET_E_SELL_OUT_SELLSHOP;
                            break;
                        case 154:
                            errorCode = global::Net.ErrorCode.NET_E_DROPITEM_ISBIND;
                            break;
                        case 155:
                            errorCode = global::Net.ErrorCode.NET_E_STORE_MAX_GRID;
                            break;
                        case 156:
                            errorCode = global::Net.ErrorCode.NET_E_BAG_MAX_GRID;
                            break;
                        case 157:
                            errorCode = global::Net.ErrorCode.NET_E_REPEAT_EAT_GIFT;
                            break;
                        case 158:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_BOX_NO_ITEM;
                            break;
                        case 159:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_HERO_CBOX_NO_KEY_COUNT;
                            break;
                        case 160:
                            errorCode = global::Net.ErrorCode.NET_E_OPEN_CBOX_WITH_HERO_SCROLL_GRID;
                            break;
                        case 161:
                            errorCode = global::Net.ErrorCode.NET_E_BUY_FROM_SYSTEMSHOP_LEVEL_LIMIT;
                            break;
                        // 162 is the highest accepted wire value. Anything larger falls to the
                        // default branch.
                        case 162:
                            errorCode = global::Net.ErrorCode.NET_E_GUILDWAR_ASSIGN_LEADER;
                            break;
                        // An unmatched number is handed to ThrowEnumException along with the
                        // ErrorCode type, so the report can name both the enum and the number that
                        // failed.
                        default:
                            source.ThrowEnumException(typeof(global::Net.ErrorCode), enumValue);
                            break;
                    }
                    // Stores the decoded code on the object. A repeated field 1 overwrites the
                    // earlier value, so the last occurrence in the stream wins.
                    message.errorCode = errorCode;
                    // continue goes back to the field loop, not past the outer switch.
                    continue;
                }
                // Field 2 is a length-delimited nested DropReward message.
                case 2:
                {
                    // Same lazy creation as field 1, needed here when the reward is the first
                    // field on the wire.
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildWarTakenPointBox(), source);
                    // Keeps the parent instance so the reward read below can be attached to it
                    // afterward.
                    global::Net.S2C_GuildWarTakenPointBox rewardTarget = obj;
                    // The current reward is handed to the nested read. A second occurrence of
                    // field 2 therefore starts from the instance left by the first, and is null
                    // only when the object has no reward yet.
                    global::Net.DropReward existingReward = obj.reward;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. Inside the nested read, ReadFieldHeader then returns 0 at the
                    // sub-message boundary instead of running into the parent's remaining fields.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Overload resolution picks the Read that takes a DropReward, since
                    // existingReward is typed as one. It consumes the bytes inside the sub-item.
                    global::Net.DropReward dropReward = Read(existingReward, source);
                    // Must be called with the token from StartSubItem after the nested read and
                    // before the parent reads its next header. This restores the parent's limit
                    // and position. Skipping it, or calling it out of order, would leave the
                    // reader bounded by the sub-message.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // A null result leaves the existing reward in place instead of clearing it.
                    if (dropReward != null)
                    {
                        rewardTarget.reward = dropReward;
                    }
                    continue;
                }
                // Field 3 is a plain int32 varint stored directly. Later occurrences overwrite
                // earlier ones.
                case 3:
                    // Created here too, so a message whose only field is 3 still yields an object.
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildWarTakenPointBox(), source);
                    // ReadInt32 takes the whole varint value as the entry number. No range check
                    // is applied here, so negative or zero values are stored as received.
                    obj.player_box_entry = source.ReadInt32();
                    continue;
                // Field 4 follows the same pattern as field 3, writing guild_box_entry instead of
                // player_box_entry.
                case 4:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildWarTakenPointBox(), source);
                    // Last occurrence wins, as with field 3. A message without field 4 leaves
                    // guild_box_entry at its prior value.
                    obj.guild_box_entry = source.ReadInt32();
                    continue;
                // Unknown field numbers are tolerated. The object is still created so the result
                // is non-null. SkipField then consumes the field according to its wire type, so a
                // newer sender's extra fields do not stop the remaining known fields from being
                // read.
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildWarTakenPointBox(), source);
                    // Must consume the field's bytes before looping. Otherwise the next
                    // ReadFieldHeader would read from the middle of the skipped value.
                    source.SkipField();
                    continue;
            }
        }
        // Covers an empty message, or a sub-item with length 0, where no branch ran. For example,
        // a zero-length input with obj null returns a fresh instance with all fields at their
        // defaults instead of null.
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildWarTakenPointBox(), source);
        // Returns the same instance that was passed in when obj was non-null. Otherwise it returns
        // the one created and noted with the reader above.
        return obj;
    }
}
