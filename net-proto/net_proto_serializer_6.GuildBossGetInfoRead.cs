/*
 * Deserializes an S2C_GuildBossGetInfo message from a protobuf-net ProtoReader, as one static Read
 * method on a TypeModel subclass. The method loops over field headers until the reader reports the
 * end of the current message or sub-item, and dispatches each field by number. Field 1 goes
 * through an explicit int-to-ErrorCode table, field 2 is read as a boolean, and field 3 is a
 * length-delimited nested message passed to the Read overload chosen for that field's type. Any
 * other field is skipped. The target object is created lazily on the first field, or after the
 * loop if none arrived. Values are written into the object as they arrive, so a later occurrence
 * of a field overwrites an earlier one, except the nested message, which is merged.
 */
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS1591

public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one S2C_GuildBossGetInfo from the current message or sub-item, merging into obj when
    /// the caller passes an existing instance. When obj is null, an instance is created on the
    /// first field seen, or at the end if no field is seen. The method never returns null.
    /// </summary>
    private static global::Net.S2C_GuildBossGetInfo Read(global::Net.S2C_GuildBossGetInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        // This is declared outside the loop, so when field 1 occurs more than once, the last
        // occurrence is the one stored.
        global::Net.ErrorCode errorCode = default;
        // Holds only the field number from each header. The wire type read in the same call stays
        // inside reader, and the next ReadInt32, ReadBoolean, StartSubItem or SkipField decodes
        // the payload according to it. Each branch below must therefore consume exactly one
        // payload before the loop reads the next header. Valid protobuf field numbers are
        // positive, so the > 0 test never confuses a real field with the end marker.
        int num;
        // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
        // the loop. Fields may arrive in any order and may repeat.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Only field numbers 1, 2 and 3 have meaning here, and every other number goes to the
            // skipping branch. For example, a payload with field 2 set to true followed by field 1
            // set to 0 runs case 2 first, which creates the object and sets is_open. It then runs
            // case 1 on that same object, which stores SUCCESS. Wire order does not change the
            // final result.
            switch (num)
            {
                // Field 1 carries the error code as a varint int32. Every path through this case
                // ends either with a mapped ErrorCode stored on the object or with an exception
                // from the inner switch's default branch. No value is silently dropped.
                case 1:
                    {
                        {
                            // obj is null only when the caller passed null and no earlier field of
                            // this message has been read yet. Once any branch creates the
                            // instance, all later fields reuse it, so at most one object is
                            // created per call.
                            if (obj == null)
                            {
                                // The parameterless constructor supplies the starting state. Any
                                // member whose field never appears on the wire keeps whatever
                                // value the constructor or its initializers give it.
                                global::Net.S2C_GuildBossGetInfo tmp = new global::Net.S2C_GuildBossGetInfo();
                                // Registers each instance this method creates with the reader, as
                                // protobuf-net expects for objects built during deserialization.
                                // This repeats in every branch that can create the object.
                                global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                // Later branches and the final null check depend on this
                                // assignment. If the fresh instance stayed only in tmp, it would
                                // be lost and a second one would be created on the next field.
                                obj = tmp;
                            }
                            // obj is not reassigned for the rest of this case, so obj2 refers to
                            // the same instance the method finally returns. The write through obj2
                            // below therefore lands on the returned object.
                            global::Net.S2C_GuildBossGetInfo obj2 = obj;
                            {
                                // The wire value is mapped by an explicit switch, not by a cast.
                                // The numeric values of the C# ErrorCode members therefore need
                                // not equal the numbers on the wire; only this table ties them
                                // together. For example, wire 140 becomes GUILD_BOSS_NOT_OPEN, and
                                // wire -1 becomes ERROR_NAME.
                                int value = reader.ReadInt32();
                                // The accepted numbers are exactly -1 and the contiguous run 0
                                // through 162. Any value outside that set, such as 163 or -2,
                                // reaches default. Most cases name an ErrorCode member, while a
                                // few store the number by a cast instead.
                                switch (value)
                                {
                                    // -1 is the only negative number accepted. On the wire a
                                    // negative int32 is sign-extended to a ten-byte varint, which
                                    // ReadInt32 folds back to -1 before this switch sees it.
                                    case -1:
                                        errorCode = global::Net.ErrorCode.ERROR_NAME;
                                        break;
                                    // If field 1 never appears, this case is never entered and
                                    // obj.errorCode is not assigned at all, so it keeps the value
                                    // the instance already had. SUCCESS is stored through this
                                    // line only when an explicit 0 arrives on the wire.
                                    case 0:
                                        errorCode = global::Net.ErrorCode.SUCCESS;
                                        break;
                                    case 1:
                                        errorCode = global::Net.ErrorCode.ERROR_PASSPORT;
                                        break;
                                    case 2:
                                        errorCode = global::Net.ErrorCode.ERROR_PROTOCOL;
                                        break;
                                    case 3:
                                        errorCode = global::Net.ErrorCode.ERROR_SYSTEM;
                                        break;
                                    case 4:
                                        errorCode = global::Net.ErrorCode.READDB_FAIL;
                                        break;
                                    case 5:
                                        errorCode = global::Net.ErrorCode.WRITEDB_FAIL;
                                        break;
                                    case 6:
                                        errorCode = global::Net.ErrorCode.ERROR_TOKEN;
                                        break;
                                    case 7:
                                        errorCode = global::Net.ErrorCode.ERROR_GPS;
                                        break;
                                    case 8:
                                        errorCode = global::Net.ErrorCode.ERROR_COMMON;
                                        break;
                                    case 9:
                                        errorCode = global::Net.ErrorCode.ERROR_CONFIG;
                                        break;
                                    case 10:
                                        // Wire 10 is stored by casting the number rather than by
                                        // naming a member. The result compares equal to whichever
                                        // ErrorCode member has underlying value 10, if there is
                                        // one. If none does, the value is still a valid ErrorCode
                                        // at run time, and ToString prints the digits.
                                        errorCode = (global::Net.ErrorCode)(10);
                                        break;
                                    case 11:
                                        errorCode = global::Net.ErrorCode.ERROR_LOGIC;
                                        break;
                                    case 12:
                                        errorCode = global::Net.ErrorCode.ERROR_MONEY;
                                        break;
                                    case 13:
                                        errorCode = global::Net.ErrorCode.ERROR_ENERGY;
                                        break;
                                    case 14:
                                        errorCode = global::Net.ErrorCode.ERROR_LEVEL;
                                        break;
                                    case 15:
                                        errorCode = global::Net.ErrorCode.ERROR_NAME_ALREADY_EXISTS;
                                        break;
                                    case 16:
                                        // Wire 16 is handled the same way as 10. The number itself
                                        // becomes the enum value, so equality checks work against
                                        // any member whose underlying value is 16.
                                        errorCode = (global::Net.ErrorCode)(16);
                                        break;
                                    case 17:
                                        errorCode = global::Net.ErrorCode.ERROR_ACCOUNT_BAND;
                                        break;
                                    case 18:
                                        errorCode = global::Net.ErrorCode.ERROR_PARAMTER_FORMAT;
                                        break;
                                    case 19:
                                        errorCode = global::Net.ErrorCode.ERROR_INVALID_REQUEST;
                                        break;
                                    case 20:
                                        errorCode = global::Net.ErrorCode.ERROR_DUNGEON_BATTLE_FAILED;
                                        break;
                                    case 21:
                                        errorCode = global::Net.ErrorCode.ERROR_CONFIG_HP;
                                        break;
                                    case 22:
                                        errorCode = global::Net.ErrorCode.ERROR_CONFIG_ATK;
                                        break;
                                    case 23:
                                        errorCode = global::Net.ErrorCode.ERROR_CONFIG_HARM;
                                        break;
                                    case 24:
                                        errorCode = global::Net.ErrorCode.ERROR_CONFIG_ATKLOOP;
                                        break;
                                    case 25:
                                        errorCode = global::Net.ErrorCode.ERROR_BATTLE_PROCESS;
                                        break;
                                    case 26:
                                        errorCode = global::Net.ErrorCode.ERROR_BATTLE_PROCESS_WIN;
                                        break;
                                    case 27:
                                        errorCode = global::Net.ErrorCode.ERROR_DUNGEON_CHAPTER_NOT_OPEN;
                                        break;
                                    case 28:
                                        errorCode = global::Net.ErrorCode.ERROR_DUNGEON_PRE_CHAPTER_NOT_FINISHED;
                                        break;
                                    case 29:
                                        errorCode = global::Net.ErrorCode.ERROR_DUNGEON_NOT_OPEN;
                                        break;
                                    case 30:
                                        errorCode = global::Net.ErrorCode.ERROR_LUA_RUNNING_ERROR;
                                        break;
                                    case 31:
                                        errorCode = global::Net.ErrorCode.ERROR_SYSTEM_NOT_OPEN;
                                        break;
                                    case 32:
                                        errorCode = global::Net.ErrorCode.ERROR_GOODS_NOT_ENOUGH;
                                        break;
                                    case 33:
                                        errorCode = global::Net.ErrorCode.ERROR_RMB;
                                        break;
                                    case 34:
                                        errorCode = global::Net.ErrorCode.ERROR_NOT_PROGRESS;
                                        break;
                                    case 35:
                                        errorCode = global::Net.ErrorCode.EXPLORE_TEAM_COUNT_NOT_MATCH;
                                        break;
                                    // The table is ordered by wire number, not by subsystem. Guild
                                    // codes appear at 36 to 44, 82 and 83, 113 to 127, 141 and 155
                                    // to 157, between unrelated codes. Searching by number, not by
                                    // name prefix, is the reliable way to find a mapping here.
                                    case 36:
                                        errorCode = global::Net.ErrorCode.GUILD_PERMISSION_NONE;
                                        break;
                                    case 37:
                                        errorCode = global::Net.ErrorCode.GUILD_COUNT_NOT_OPEN;
                                        break;
                                    case 38:
                                        errorCode = global::Net.ErrorCode.GUILD_MEMBER_FULL;
                                        break;
                                    case 39:
                                        errorCode = global::Net.ErrorCode.GUILD_NAME_EXISTED;
                                        break;
                                    case 40:
                                        errorCode = global::Net.ErrorCode.GUILD_ID_NOT_EXIST;
                                        break;
                                    case 41:
                                        errorCode = global::Net.ErrorCode.GUILD_DONATE_LEVEL_OVER;
                                        break;
                                    case 42:
                                        errorCode = global::Net.ErrorCode.GUILD_DONATE_COUNT_NOT_ENOUGH;
                                        break;
                                    case 43:
                                        errorCode = global::Net.ErrorCode.GUILD_APPLY_ALREADY;
                                        break;
                                    case 44:
                                        errorCode = global::Net.ErrorCode.GUILD_APPLY_CANNOT_RETRY;
                                        break;
                                    case 45:
                                        errorCode = global::Net.ErrorCode.HERO_LEVEL_UP_FAIL;
                                        break;
                                    case 46:
                                        errorCode = global::Net.ErrorCode.HERO_BREAKUP_FAIL;
                                        break;
                                    case 47:
                                        errorCode = global::Net.ErrorCode.HERO_UP_SKILL_FAIL;
                                        break;
                                    case 48:
                                        errorCode = global::Net.ErrorCode.SEND_MAIL_FAIL;
                                        break;
                                    case 49:
                                        errorCode = global::Net.ErrorCode.SEND_GUILD_MAIL_FAIL;
                                        break;
                                    case 50:
                                        errorCode = global::Net.ErrorCode.ERROR_CONFIG_NOT_FOUND;
                                        break;
                                    case 51:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_ENERGY_LESS;
                                        break;
                                    case 52:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_ENERGY_RICH;
                                        break;
                                    case 53:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_HAD_BEN_PASSED;
                                        break;
                                    case 54:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_HAD_NO_PASS;
                                        break;
                                    case 55:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_HAD_FIND_PERSON;
                                        break;
                                    case 56:
                                        errorCode = global::Net.ErrorCode.ERROR_GRABING_EVENT_NO_FIND;
                                        break;
                                    case 57:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_PASSED_ENENRY_TIME_IS_OUT;
                                        break;
                                    case 58:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_FIGHTER_HERO_NO_ENOUH;
                                        break;
                                    case 59:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_GRABING_NOT_WIN;
                                        break;
                                    case 60:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_NOT_HERO_EQUIP_TO_HERO;
                                        break;
                                    case 61:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_HERO_MAX_LEVEL;
                                        break;
                                    case 62:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_HERO_IS_STAR_MAX;
                                        break;
                                    case 63:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_HERO_IS_NO_ENOUTH_TO_STAR_UP;
                                        break;
                                    case 64:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_HERO_STAR_UP_IS_HERO_NUM_NOT_NORMAL;
                                        break;
                                    case 65:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_HERO_STARUP_HALF_OF_HEROES_ARE_NOT_LEVEL_MAX;
                                        break;
                                    case 66:
                                        errorCode = global::Net.ErrorCode.ERROR_GRAB_HERO_STAR_UP_IS_SOMEONE_HERO_IS_NOT_LEVEL_MAX;
                                        break;
                                    case 67:
                                        errorCode = global::Net.ErrorCode.ERROR_GRABING_EVENT_NO_FIND_THOUGH_CHANGE_ENEMY;
                                        break;
                                    case 68:
                                        errorCode = global::Net.ErrorCode.ERROR_FAMILY_DUNGEON_NOT_FINISHED;
                                        break;
                                    case 69:
                                        errorCode = global::Net.ErrorCode.ERROR_HERO_CHANGE_NOT_ENOUGH;
                                        break;
                                    case 70:
                                        errorCode = global::Net.ErrorCode.ERROR_ITEM_SELL_NO_ENOUGH;
                                        break;
                                    case 71:
                                        errorCode = global::Net.ErrorCode.ERROR_ITEM_SELL_NO_FIND;
                                        break;
                                    case 72:
                                        errorCode = global::Net.ErrorCode.ERROR_ITEM_SELL_NOT_MATCH_REQ;
                                        break;
                                    case 73:
                                        errorCode = global::Net.ErrorCode.ERROR_EXPLORE_TAKE_OFF_FIRST;
                                        break;
                                    case 74:
                                        errorCode = global::Net.ErrorCode.ERROR_EQUIP_STAR_UP_LEVEL_MATCH;
                                        break;
                                    case 75:
                                        errorCode = global::Net.ErrorCode.ERROR_ONEKEY_EQUIP_COUNT_ENOUGH;
                                        break;
                                    case 76:
                                        errorCode = global::Net.ErrorCode.ERROR_EQUIP_GEMSTONE_FAIL;
                                        break;
                                    case 77:
                                        errorCode = global::Net.ErrorCode.ERROR_NO_GEMSTONE_FOUND;
                                        break;
                                    case 78:
                                        errorCode = global::Net.ErrorCode.ERROR_GEMSTONE_FULL;
                                        break;
                                    case 79:
                                        errorCode = global::Net.ErrorCode.ERROR_GEMSTONE_MAX_LEVEL;
                                        break;
                                    case 80:
                                        errorCode = global::Net.ErrorCode.ERROR_UNLOAD_GEMSTONE_FAIL;
                                        break;
                                    case 81:
                                        errorCode = global::Net.ErrorCode.ERROR_HERO_NO_GEMSTONE;
                                        break;
                                    case 82:
                                        errorCode = global::Net.ErrorCode.GUILD_ALREADY_EXISTED;
                                        break;
                                    case 83:
                                        errorCode = global::Net.ErrorCode.GUILD_CREATE_FAILED;
                                        break;
                                    case 84:
                                        // Wire 84 is another cast case. The stored enum value is
                                        // numerically 84, whatever member name, if any, shares
                                        // that value.
                                        errorCode = (global::Net.ErrorCode)(84);
                                        break;
                                    case 85:
                                        errorCode = global::Net.ErrorCode.ERROR_HERO_JOB_NOT_FIND;
                                        break;
                                    case 86:
                                        errorCode = global::Net.ErrorCode.ERROR_HERO_JOBSKIN_CHANGE_FAIL;
                                        break;
                                    case 87:
                                        errorCode = global::Net.ErrorCode.ERROR_HERO_JOBSKIN_UNLOCK_NOT_MATCH_CONDITION;
                                        break;
                                    case 88:
                                        errorCode = global::Net.ErrorCode.ERROR_HERO_JOBSKIN_UNLOCK_HERO_NOT_FIND;
                                        break;
                                    case 89:
                                        errorCode = global::Net.ErrorCode.ERROR_HERO_JOB_CHANGE_FAIL;
                                        break;
                                    case 90:
                                        errorCode = global::Net.ErrorCode.ERROR_HERO_CHANGE_FAIL;
                                        break;
                                    case 91:
                                        errorCode = global::Net.ErrorCode.ERROR_ALREADY_GET_DAILYGIFT;
                                        break;
                                    case 92:
                                        errorCode = global::Net.ErrorCode.ERROR_GIFTBAG_NOT_ENOUGH;
                                        break;
                                    case 93:
                                        errorCode = global::Net.ErrorCode.ERROR_EXPLORE_EVENT_ALL_FINISHED;
                                        break;
                                    case 94:
                                        errorCode = global::Net.ErrorCode.ERROR_NPC_NOT_OPEN;
                                        break;
                                    case 95:
                                        errorCode = global::Net.ErrorCode.ERROR_TASK_TYPE_ERROR;
                                        break;
                                    case 96:
                                        errorCode = global::Net.ErrorCode.ERROR_FETERS_NOT_EXIST;
                                        break;
                                    case 97:
                                        errorCode = global::Net.ErrorCode.ERROR_FETERS_GIFT_NOT_ENOUGH;
                                        break;
                                    case 98:
                                        errorCode = global::Net.ErrorCode.ERROR_LEGOAL_REQUEST_OF_THIS_TASKCFGID;
                                        break;
                                    case 99:
                                        errorCode = global::Net.ErrorCode.ERROR_TASK_NOT_COMPLETE;
                                        break;
                                    case 100:
                                        errorCode = global::Net.ErrorCode.ERROR_NOT_WORLDBOSS_OPEN_SERVER;
                                        break;
                                    case 101:
                                        errorCode = global::Net.ErrorCode.ERROR_WORLDBOSS_HAS_DEAD;
                                        break;
                                    case 102:
                                        errorCode = global::Net.ErrorCode.ERROR_WORLDBOSS_NOT_FIND;
                                        break;
                                    case 103:
                                        errorCode = global::Net.ErrorCode.ERROR_WORLDBOSS_HAS_BEEN_KILKED;
                                        break;
                                    case 104:
                                        errorCode = global::Net.ErrorCode.ERROR_WORLDBOSS_END_TIME_OUT;
                                        break;
                                    case 105:
                                        errorCode = global::Net.ErrorCode.ERROR_WORLDBOSS_IS_KILKED;
                                        break;
                                    case 106:
                                        errorCode = global::Net.ErrorCode.ERROR_TITLE_IS_NOT_UNLOCK;
                                        break;
                                    case 107:
                                        errorCode = global::Net.ErrorCode.ERROR_TITLE_PART_IS_OBTAIN_NOT_UNLOCK;
                                        break;
                                    case 108:
                                        errorCode = global::Net.ErrorCode.ERROR_TITLE_IS_UNLOCK;
                                        break;
                                    case 109:
                                        errorCode = global::Net.ErrorCode.ERROR_TRIAL_LEVEL_UP_COMMIT_TIME_OVERDUE;
                                        break;
                                    case 110:
                                        errorCode = global::Net.ErrorCode.ERROR_TRIAL_ARENA_ALREADY_COMPLETED;
                                        break;
                                    case 111:
                                        errorCode = global::Net.ErrorCode.ERROR_TRIAL_ARENA_NOT_CHALLENGE_COND;
                                        break;
                                    case 112:
                                        errorCode = global::Net.ErrorCode.ERROR_WORLD_BOSS_SELF_GIVE_UP;
                                        break;
                                    case 113:
                                        errorCode = global::Net.ErrorCode.GUILD_QUIT_ALREADY;
                                        break;
                                    case 114:
                                        errorCode = global::Net.ErrorCode.GUILD_QUIT_CANNOT_RETRY;
                                        break;
                                    case 115:
                                        errorCode = global::Net.ErrorCode.GUILD_NOT_EXISTED;
                                        break;
                                    case 116:
                                        errorCode = global::Net.ErrorCode.GUILD_JOINED_ALREADY;
                                        break;
                                    case 117:
                                        errorCode = global::Net.ErrorCode.GUILD_JOINED_OTHER;
                                        break;
                                    case 118:
                                        errorCode = global::Net.ErrorCode.GUILD_MEMBERS_NOT_FULL;
                                        break;
                                    case 119:
                                        errorCode = global::Net.ErrorCode.GUILD_NEED_LEADER_PRIVILEGE;
                                        break;
                                    case 120:
                                        errorCode = global::Net.ErrorCode.GUILD_ALREADY_QUIT;
                                        break;
                                    case 121:
                                        errorCode = global::Net.ErrorCode.GUILD_STATUS_INVALID;
                                        break;
                                    case 122:
                                        errorCode = global::Net.ErrorCode.GUILD_SET_ADMIN_FULL;
                                        break;
                                    case 123:
                                        errorCode = global::Net.ErrorCode.GUILD_SET_STATUS_SAME;
                                        break;
                                    case 124:
                                        errorCode = global::Net.ErrorCode.GUILD_APPLY_TIMEOUT;
                                        break;
                                    case 125:
                                        errorCode = global::Net.ErrorCode.GUILD_EXIT_TIMEOUT;
                                        break;
                                    case 126:
                                        errorCode = global::Net.ErrorCode.GUILD_CHANGE_NAME_NEED_ITEM;
                                        break;
                                    case 127:
                                        errorCode = global::Net.ErrorCode.GUILD_NAME_LEGAL;
                                        break;
                                    case 128:
                                        errorCode = global::Net.ErrorCode.ERROR_HOLYWIDTH_NOT_EXISTED;
                                        break;
                                    case 129:
                                        errorCode = global::Net.ErrorCode.ERROR_EXPLORE_TEAM_LIMIT;
                                        break;
                                    case 130:
                                        errorCode = global::Net.ErrorCode.ERROR_EXPLORE_TEAMSAVE_EXIST;
                                        break;
                                    case 131:
                                        errorCode = global::Net.ErrorCode.ERROR_EXPLORE_TEAMSAVE_COUNT_NOT_MATCH_REQ;
                                        break;
                                    case 132:
                                        errorCode = global::Net.ErrorCode.ERROR_EXPLORE_TEAMSAVE_MAX_COUNT;
                                        break;
                                    case 133:
                                        errorCode = global::Net.ErrorCode.ERROR_WORLD_LEVEL_NOT_ENOUGH;
                                        break;
                                    case 134:
                                        errorCode = global::Net.ErrorCode.ERROR_BUY_LIMIT;
                                        break;
                                    case 135:
                                        errorCode = global::Net.ErrorCode.ERROR_BUY_COUNT_LIMIT;
                                        break;
                                    case 136:
                                        errorCode = global::Net.ErrorCode.ERROR_BUY_LEVEL_LIMIT;
                                        break;
                                    case 137:
                                        errorCode = global::Net.ErrorCode.ERROR_BUY_NEED_YESTERDAY;
                                        break;
                                    case 138:
                                        errorCode = global::Net.ErrorCode.ERROR_BUY_NOT_THIS_DAY;
                                        break;
                                    case 139:
                                        errorCode = global::Net.ErrorCode.ERROR_BAG_FULL;
                                        break;
                                    // Wire 140 also takes the cast path, so obj.errorCode becomes
                                    // the ErrorCode whose underlying value is 140. A comparison
                                    // against a named member is true only when that member's
                                    // declared value is 140.
                                    case 140:
                                        errorCode = (global::Net.ErrorCode)(140);
                                        break;
                                    case 141:
                                        errorCode = global::Net.ErrorCode.GUILD_BOSS_TASK_NOT_COMPLETE;
                                        break;
                                    case 142:
                                        errorCode = global::Net.ErrorCode.ERROR_FAMILY_NOT_OPEN;
                                        break;
                                    case 143:
                                        errorCode = global::Net.ErrorCode.ERROR_THEME_DUNGEON_SYSTEM_NOT_OPEN;
                                        break;
                                    case 144:
                                        errorCode = global::Net.ErrorCode.ERROR_THEME_DUNGEON_CAN_NOT_RESET;
                                        break;
                                    case 145:
                                        errorCode = global::Net.ErrorCode.ERROR_THEME_DUNGEON_SYSTEM_CLOSE;
                                        break;
                                    case 146:
                                        errorCode = global::Net.ErrorCode.ERROR_THEME_DUNGEON_NOT_OPEN;
                                        break;
                                    case 147:
                                        errorCode = global::Net.ErrorCode.ERROR_WHEEL_SYSTEM_LEVEL_LIMIT;
                                        break;
                                    case 148:
                                        errorCode = global::Net.ErrorCode.ERROR_WHEEL_HAS_BEEN_ROLLED;
                                        break;
                                    case 149:
                                        errorCode = global::Net.ErrorCode.ERROR_WHEEL_HAS_NO_SPIRIT;
                                        break;
                                    case 150:
                                        errorCode = global::Net.ErrorCode.ERROR_WHEEL_HAS_NOT_BEEN_ROLLED;
                                        break;
                                    case 151:
                                        errorCode = global::Net.ErrorCode.ERROR_THEME_DUNGEON_NOT_REWARD;
                                        break;
                                    case 152:
                                        errorCode = global::Net.ErrorCode.ERROR_TOUCH_LEVEL_UP_CELEBRATION_NOT_EXIST;
                                        break;
                                    case 153:
                                        errorCode = global::Net.ErrorCode.ERROR_CANNOT_BUY_SYSTEM_EXPERIENCE;
                                        break;
                                    case 154:
                                        errorCode = global::Net.ErrorCode.ERROR_ELITE_NOT_OPEN;
                                        break;
                                    case 155:
                                        errorCode = global::Net.ErrorCode.GUILD_NOTICE_TIME_LIMIT;
                                        break;
                                    case 156:
                                        errorCode = global::Net.ErrorCode.GUILD_NOTICE_TEXT_TOO_LONG;
                                        break;
                                    case 157:
                                        errorCode = global::Net.ErrorCode.GUILD_LOG_NOT_FOUND;
                                        break;
                                    case 158:
                                        errorCode = global::Net.ErrorCode.ERROR_TASK_IS_ACCEPTED;
                                        break;
                                    case 159:
                                        errorCode = global::Net.ErrorCode.ERROR_TASK_NOT_FOUND;
                                        break;
                                    case 160:
                                        errorCode = global::Net.ErrorCode.ERROR_TASK_NEED_NOT_UPDATE;
                                        break;
                                    case 161:
                                        errorCode = global::Net.ErrorCode.SEND_GROUP_MAIL_FAIL;
                                        break;
                                    // 162 is the highest number accepted. Wire 163 matches no
                                    // case, reaches default and aborts the read. A new code must
                                    // get its own case above default before it can be read.
                                    case 162:
                                        errorCode = global::Net.ErrorCode.SEND_MULTI_SERVER_MAIL_FAIL;
                                        break;
                                    // ThrowEnumException receives the raw int, not a converted
                                    // value, together with the ErrorCode type, so the failure
                                    // identifies both the enum and the unmapped number. Both the
                                    // local errorCode and obj.errorCode stay as they were before
                                    // this field.
                                    default:
                                        // An error code with no matching case fails the whole read
                                        // rather than being skipped. This differs from unknown
                                        // field numbers, which the default branch below skips. A
                                        // server that adds a new code breaks this client until a
                                        // matching case is added here.
                                        reader.ThrowEnumException(typeof(global::Net.ErrorCode), value);
                                        // C# forbids control falling out of a switch section, and
                                        // the compiler cannot tell that the preceding call throws.
                                        // This break is therefore required, and it runs only if
                                        // that call returns.
                                        break;
                                }
                            }
                            // The field is written only after the value was mapped. If the switch
                            // throws, obj keeps its previous errorCode.
                            obj2.errorCode = errorCode;
                        }
                    }
                    // ReadInt32 has consumed the whole varint payload, so leaving the case here
                    // puts the reader at the next field header.
                    break;
                // Field 2 carries is_open as a varint boolean. The object must exist before the
                // value is stored, so creation comes first.
                case 2:
                    {
                        {
                            // Without this check, the store to obj.is_open below would dereference
                            // null whenever field 2 is the first field of the message.
                            if (obj == null)
                            {
                                global::Net.S2C_GuildBossGetInfo tmp = new global::Net.S2C_GuildBossGetInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                                // From here on obj is non-null, so the creation blocks in cases 1
                                // and 3 and in default are skipped for the rest of the message.
                                obj = tmp;
                            }
                        }
                        // Field 2 is a plain overwrite, so a repeated field keeps its last value.
                        obj.is_open = reader.ReadBoolean();
                    }
                    // ReadBoolean has consumed the payload, so the next loop pass starts at a
                    // header.
                    break;
                // Field 3 is a length-delimited nested message. The steps run in a fixed order:
                // make sure obj exists, fetch the current nested value, open the sub-item, read
                // it, close the sub-item, then store the result.
                case 3:
                    {
                        // The object must exist before obj.guildBossInfo is read a few lines
                        // below. A null obj there would throw before the nested payload is
                        // touched.
                        if (obj == null)
                        {
                            global::Net.S2C_GuildBossGetInfo tmp = new global::Net.S2C_GuildBossGetInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        // obj is not reassigned afterwards, so obj3 names the same instance as
                        // obj, and the final store writes through it to the returned object.
                        global::Net.S2C_GuildBossGetInfo obj3 = obj;
                        // The current guildBossInfo is passed in, so a repeated field 3 merges
                        // into the existing nested object instead of replacing it. This follows
                        // protobuf's rule for embedded messages.
                        var tmp3 = obj.guildBossInfo;
                        // StartSubItem limits reading to the nested message's length. The matching
                        // EndSubItem with this same token must run before the next outer field
                        // header is read. Without it, the reader would stay inside the nested
                        // bounds.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // This resolves to the Read overload for the nested field's type, not to
                        // this method. It may return a new instance when tmp3 is null.
                        var tmp4 = Read(tmp3, reader);
                        // If the nested Read throws, this line is skipped, and the exception
                        // leaves this method with the reader still inside the nested bounds. In
                        // that case the assignment below never runs, although the nested object
                        // passed in may already hold fields read before the failure.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // A null result leaves the existing value untouched instead of clearing
                        // it.
                        if (tmp4 != null) obj3.guildBossInfo = tmp4;
                    }
                    // EndSubItem has moved the reader past the nested payload, so the outer loop
                    // continues with the next outer header.
                    break;
                // Any field number other than 1, 2 or 3 lands here, for example field 4. Its
                // payload is read past rather than stored on the object.
                default:
                    {
                        // An unknown field still forces the instance into existence, so a message
                        // with only unknown fields yields an empty object, not null.
                        if (obj == null)
                        {
                            global::Net.S2C_GuildBossGetInfo tmp = new global::Net.S2C_GuildBossGetInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                    }
                    // SkipField consumes the unknown field's payload according to its wire type,
                    // so the next header read starts at the right position.
                    reader.SkipField();
                    // Leaving the case after SkipField keeps the loop aligned on headers. For a
                    // length-delimited field the whole declared length is skipped, not just its
                    // first bytes.
                    break;
            }
        }
        // Covers an empty message with no fields at all, so callers always receive an instance
        // whose members keep their defaults.
        if (obj == null)
        {
            // Reached only when the caller passed null and the loop never ran, for example on a
            // zero-length payload or a nested sub-item of length zero. The instance is still
            // registered, like the ones created inside the loop.
            global::Net.S2C_GuildBossGetInfo tmp = new global::Net.S2C_GuildBossGetInfo();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
            // After this assignment obj is non-null on every path, which is what allows the return
            // below to need no further check.
            obj = tmp;
        }
        // When the caller passed a non-null obj, the same reference comes back, now carrying every
        // field that was read. Otherwise the single instance created above is returned.
        return obj;
    }
}
