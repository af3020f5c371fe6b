/*
 * Turns a Net.S2C_GetWorldBoss message into protobuf wire data through a ProtoWriter. The Write
 * method first rejects any runtime subtype of the message. It then writes field 1 as a varint that
 * holds the error code, translated through an explicit switch. Finally, only when a world boss
 * event is present, it writes field 2 as a length-delimited sub-message by calling the Write
 * overload for Net.WorldBoss_Event between StartSubItem and EndSubItem. Field 1 is written for
 * every message, even when the code is Ok, so a reader always finds it.
 */
using System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::System.Collections.Generic;

public sealed partial class net_proto_serializer_6 : TypeModel {
    /// <summary>
    /// Writes the two fields of obj in ascending field order into writer: field 1 is the error code
    /// and field 2 is the world boss event. A null obj fails at the GetType call on the next line
    /// with a NullReferenceException, before anything is written.
    /// </summary>
    private static void Write(Net.S2C_GetWorldBoss obj, ProtoWriter writer) {
        // Exact type match only: an instance of a class derived from S2C_GetWorldBoss is not
        // written. Instead, the expected and actual types are passed to ThrowUnexpectedSubtype
        // before any bytes reach the writer.
        if(obj.GetType() != typeof(Net.S2C_GetWorldBoss)) ThrowUnexpectedSubtype(typeof(Net.S2C_GetWorldBoss), obj.GetType());
        // The field is read once into a local, so the switch below and its default branch both see
        // the same value.
        global::Net.ErrorCode __errorCode = obj.errorCode;
        // Field 1 with WireType.Variant gives a key of (1 << 3) | 0 = 8, a single byte 0x08. The
        // key is written before the switch, so it is already in the writer if the default branch
        // is reached.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Each case writes the fixed integer shown in its label, not a computed cast of the enum.
        // Listed values run without a gap from -1 to 162. Any value outside the list falls to the
        // default branch.
        switch(__errorCode)
        {
            // Unknown writes -1. Under standard protobuf varint encoding, a negative int32 is
            // sign-extended to 64 bits, so this payload is ten bytes long rather than one.
            case Net.ErrorCode.Unknown: ProtoWriter.WriteInt32((int)-1L, writer); break;
            // Ok writes 0, so a successful reply encodes field 1 as the two bytes 0x08 0x00.
            case Net.ErrorCode.Ok: ProtoWriter.WriteInt32((int)0L, writer); break;
            case Net.ErrorCode.LoginAlreadyExists: ProtoWriter.WriteInt32((int)1L, writer); break;
            case Net.ErrorCode.LoginFailed: ProtoWriter.WriteInt32((int)2L, writer); break;
            case Net.ErrorCode.LoginUserbanned: ProtoWriter.WriteInt32((int)3L, writer); break;
            case Net.ErrorCode.LoginNofound: ProtoWriter.WriteInt32((int)4L, writer); break;
            case Net.ErrorCode.LoginOnline: ProtoWriter.WriteInt32((int)5L, writer); break;
            case Net.ErrorCode.LoginNologin: ProtoWriter.WriteInt32((int)6L, writer); break;
            case Net.ErrorCode.LoginReconnect: ProtoWriter.WriteInt32((int)7L, writer); break;
            case Net.ErrorCode.AccountAlreadyExists: ProtoWriter.WriteInt32((int)8L, writer); break;
            // The value 9 is matched through a numeric cast rather than a named member, and it
            // still writes 9, so it passes through like the named values around it.
            case (Net.ErrorCode)(9): ProtoWriter.WriteInt32((int)9L, writer); break;
            // Values from 10 upward keep the same pattern: the case label and the written integer
            // agree, counting up by one per case.
            case Net.ErrorCode.AccountLengthTooShort: ProtoWriter.WriteInt32((int)10L, writer); break;
            case Net.ErrorCode.AccountLengthTooLong: ProtoWriter.WriteInt32((int)11L, writer); break;
            case Net.ErrorCode.AccountCombination: ProtoWriter.WriteInt32((int)12L, writer); break;
            case Net.ErrorCode.PasswordLengthTooShort: ProtoWriter.WriteInt32((int)13L, writer); break;
            case Net.ErrorCode.PasswordLengthTooLong: ProtoWriter.WriteInt32((int)14L, writer); break;
            case Net.ErrorCode.PasswordCombination: ProtoWriter.WriteInt32((int)15L, writer); break;
            case Net.ErrorCode.RoleNameAlreadyExists: ProtoWriter.WriteInt32((int)16L, writer); break;
            case Net.ErrorCode.RoleNameTooShort: ProtoWriter.WriteInt32((int)17L, writer); break;
            case Net.ErrorCode.RoleNameTooLong: ProtoWriter.WriteInt32((int)18L, writer); break;
            case Net.ErrorCode.RoleNameIlleagl: ProtoWriter.WriteInt32((int)19L, writer); break;
            case Net.ErrorCode.RoleNameWord: ProtoWriter.WriteInt32((int)20L, writer); break;
            case Net.ErrorCode.RoleNotFound: ProtoWriter.WriteInt32((int)21L, writer); break;
            case Net.ErrorCode.EnterInvalidLevel: ProtoWriter.WriteInt32((int)22L, writer); break;
            case Net.ErrorCode.AttrNotFound: ProtoWriter.WriteInt32((int)23L, writer); break;
            case Net.ErrorCode.MoveWrong: ProtoWriter.WriteInt32((int)24L, writer); break;
            case Net.ErrorCode.TargetDead: ProtoWriter.WriteInt32((int)25L, writer); break;
            // Values 0 to 127 fit in one varint byte, so each case in that range adds exactly one
            // byte after the 0x08 key. For example, 26 is written as 0x1A.
            case Net.ErrorCode.NoEnoughMoney: ProtoWriter.WriteInt32((int)26L, writer); break;
            case Net.ErrorCode.NoMetMoney: ProtoWriter.WriteInt32((int)27L, writer); break;
            case Net.ErrorCode.AddItemError: ProtoWriter.WriteInt32((int)28L, writer); break;
            case Net.ErrorCode.UseItemError: ProtoWriter.WriteInt32((int)29L, writer); break;
            case Net.ErrorCode.LearnSkillError: ProtoWriter.WriteInt32((int)30L, writer); break;
            case Net.ErrorCode.ChatTeamError: ProtoWriter.WriteInt32((int)31L, writer); break;
            case Net.ErrorCode.ChatNumError: ProtoWriter.WriteInt32((int)32L, writer); break;
            case Net.ErrorCode.ChatMailNotFound: ProtoWriter.WriteInt32((int)33L, writer); break;
            case Net.ErrorCode.ChatFriendMax: ProtoWriter.WriteInt32((int)34L, writer); break;
            case Net.ErrorCode.ChatFriend: ProtoWriter.WriteInt32((int)35L, writer); break;
            case Net.ErrorCode.ChatFriendNotFound: ProtoWriter.WriteInt32((int)36L, writer); break;
            case Net.ErrorCode.ChatFriendApplying: ProtoWriter.WriteInt32((int)37L, writer); break;
            case Net.ErrorCode.ChatFriendApplyFull: ProtoWriter.WriteInt32((int)38L, writer); break;
            case Net.ErrorCode.AcceptFriendMaxOrUnknownError: ProtoWriter.WriteInt32((int)39L, writer); break;
            case Net.ErrorCode.FillOrderIdError: ProtoWriter.WriteInt32((int)40L, writer); break;
            case Net.ErrorCode.DepositmentsGetTypeError: ProtoWriter.WriteInt32((int)41L, writer); break;
            case Net.ErrorCode.AlreadyBlackList: ProtoWriter.WriteInt32((int)42L, writer); break;
            case Net.ErrorCode.selfBlackListLimit: ProtoWriter.WriteInt32((int)43L, writer); break;
            case Net.ErrorCode.buyItemError: ProtoWriter.WriteInt32((int)44L, writer); break;
            case Net.ErrorCode.DepositHaveAlreadyOrder: ProtoWriter.WriteInt32((int)45L, writer); break;
            case Net.ErrorCode.PackageIsFull: ProtoWriter.WriteInt32((int)46L, writer); break;
            case Net.ErrorCode.ChatTeamRequsetAccept: ProtoWriter.WriteInt32((int)47L, writer); break;
            case Net.ErrorCode.TeamNoExist: ProtoWriter.WriteInt32((int)48L, writer); break;
            case Net.ErrorCode.TeamAlreadyJoin: ProtoWriter.WriteInt32((int)49L, writer); break;
            case Net.ErrorCode.TeamMemberFull: ProtoWriter.WriteInt32((int)50L, writer); break;
            case Net.ErrorCode.TeamLeaderNotOnline: ProtoWriter.WriteInt32((int)51L, writer); break;
            case Net.ErrorCode.TeamAlreadyExist: ProtoWriter.WriteInt32((int)52L, writer); break;
            case Net.ErrorCode.TeamJoinFull: ProtoWriter.WriteInt32((int)53L, writer); break;
            case Net.ErrorCode.TeamNotExist: ProtoWriter.WriteInt32((int)54L, writer); break;
            case Net.ErrorCode.TeamMemberNotExist: ProtoWriter.WriteInt32((int)55L, writer); break;
            case Net.ErrorCode.SceneNoFind: ProtoWriter.WriteInt32((int)56L, writer); break;
            case Net.ErrorCode.SkillRequireWeapon: ProtoWriter.WriteInt32((int)57L, writer); break;
            case Net.ErrorCode.SkillProficiencyLack: ProtoWriter.WriteInt32((int)58L, writer); break;
            case Net.ErrorCode.SkillMpNotEnough: ProtoWriter.WriteInt32((int)59L, writer); break;
            case Net.ErrorCode.SkillHpNotEnough: ProtoWriter.WriteInt32((int)60L, writer); break;
            case Net.ErrorCode.SkillOnColdown: ProtoWriter.WriteInt32((int)61L, writer); break;
            case Net.ErrorCode.SkillCannotUpgrade: ProtoWriter.WriteInt32((int)62L, writer); break;
            case Net.ErrorCode.RilAlreadyExists: ProtoWriter.WriteInt32((int)63L, writer); break;
            case Net.ErrorCode.RilTargetDisconnect: ProtoWriter.WriteInt32((int)64L, writer); break;
            case Net.ErrorCode.RilSelfLock: ProtoWriter.WriteInt32((int)65L, writer); break;
            case Net.ErrorCode.RilTargetLock: ProtoWriter.WriteInt32((int)66L, writer); break;
            case Net.ErrorCode.RilItemNotEnough: ProtoWriter.WriteInt32((int)67L, writer); break;
            case Net.ErrorCode.RilItemMoneyNotEnough: ProtoWriter.WriteInt32((int)68L, writer); break;
            case Net.ErrorCode.RilSoulNotEnough: ProtoWriter.WriteInt32((int)69L, writer); break;
            case Net.ErrorCode.TimeOut: ProtoWriter.WriteInt32((int)70L, writer); break;
            case Net.ErrorCode.LiveSkillTypeErr: ProtoWriter.WriteInt32((int)71L, writer); break;
            case Net.ErrorCode.LiveSkillLearnIdErr: ProtoWriter.WriteInt32((int)72L, writer); break;
            case Net.ErrorCode.LiveSkillLearnLvErr: ProtoWriter.WriteInt32((int)73L, writer); break;
            case Net.ErrorCode.LiveSkillLearnResourceMissing: ProtoWriter.WriteInt32((int)74L, writer); break;
            case Net.ErrorCode.LiveSkillLearnLock: ProtoWriter.WriteInt32((int)75L, writer); break;
            case Net.ErrorCode.AwardNotTimeOpen: ProtoWriter.WriteInt32((int)76L, writer); break;
            case Net.ErrorCode.AwardHaveTaken: ProtoWriter.WriteInt32((int)77L, writer); break;
            case Net.ErrorCode.ChangeJobWrongJobId: ProtoWriter.WriteInt32((int)78L, writer); break;
            case Net.ErrorCode.ChangeJobAlreadyHaveJobType: ProtoWriter.WriteInt32((int)79L, writer); break;
            case Net.ErrorCode.FriendShipNotEnough: ProtoWriter.WriteInt32((int)80L, writer); break;
            case Net.ErrorCode.OP_UPMARK_ALREADY_LOCK: ProtoWriter.WriteInt32((int)81L, writer); break;
            case Net.ErrorCode.TRADE_COUNT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)82L, writer); break;
            case Net.ErrorCode.ARENA_CHALLENGE_CD: ProtoWriter.WriteInt32((int)83L, writer); break;
            case Net.ErrorCode.ARENA_POS_CD: ProtoWriter.WriteInt32((int)84L, writer); break;
            case Net.ErrorCode.SHENGWU_CANT_CONSUME: ProtoWriter.WriteInt32((int)85L, writer); break;
            case Net.ErrorCode.SHENGWU_CANT_UPGRADE: ProtoWriter.WriteInt32((int)86L, writer); break;
            case Net.ErrorCode.SHENGWU_CANT_DOWNGRADE: ProtoWriter.WriteInt32((int)87L, writer); break;
            // The value 88 is matched through a numeric cast, like 9 above, and is written as 88.
            case (Net.ErrorCode)(88): ProtoWriter.WriteInt32((int)88L, writer); break;
            case Net.ErrorCode.ARENA_CHALLENGE_FIGHTING: ProtoWriter.WriteInt32((int)89L, writer); break;
            case Net.ErrorCode.SHENGWU_KNIGHT_REFININGUP: ProtoWriter.WriteInt32((int)90L, writer); break;
            case Net.ErrorCode.SHENG_WU_ON_COOL: ProtoWriter.WriteInt32((int)91L, writer); break;
            case Net.ErrorCode.SHENG_WU_MERGE_SAME_ID_FAIL: ProtoWriter.WriteInt32((int)92L, writer); break;
            case Net.ErrorCode.SHENG_WU_MERGE_NO_CONFIG: ProtoWriter.WriteInt32((int)93L, writer); break;
            case Net.ErrorCode.HORSE_CAN_NOT_CONSUME: ProtoWriter.WriteInt32((int)94L, writer); break;
            case Net.ErrorCode.MOUNT_CAN_NOT_UPGRADE_MAX_LEVEL: ProtoWriter.WriteInt32((int)95L, writer); break;
            case Net.ErrorCode.MOUNT_UPGRADE_CONDITION_NOT_MATCH: ProtoWriter.WriteInt32((int)96L, writer); break;
            case Net.ErrorCode.POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)97L, writer); break;
            case Net.ErrorCode.MOUNT_STONE_LEVEL_MAX: ProtoWriter.WriteInt32((int)98L, writer); break;
            case Net.ErrorCode.MOUNT_STONE_UPGRADE_BACKPACK_NOT_ENOUGH: ProtoWriter.WriteInt32((int)99L, writer); break;
            case Net.ErrorCode.MOUNT_STONE_MERGE_BACKPACK_NOT_ENOUGH: ProtoWriter.WriteInt32((int)100L, writer); break;
            case Net.ErrorCode.MOUNT_STONE_ADD_FAIL: ProtoWriter.WriteInt32((int)101L, writer); break;
            case Net.ErrorCode.GOLD_NOT_ENOUGH: ProtoWriter.WriteInt32((int)102L, writer); break;
            case Net.ErrorCode.CHAT_TEAM_ONLY_UNION: ProtoWriter.WriteInt32((int)103L, writer); break;
            case Net.ErrorCode.CHAT_UNION_ONLY_TEAM: ProtoWriter.WriteInt32((int)104L, writer); break;
            case Net.ErrorCode.UNION_CREATE_FAIL_BECAUSE_IN_TEAM: ProtoWriter.WriteInt32((int)105L, writer); break;
            case Net.ErrorCode.UNION_CANT_INVITE_TEAM_MEMBER: ProtoWriter.WriteInt32((int)106L, writer); break;
            case Net.ErrorCode.CHALLANGE_NOT_OPEN: ProtoWriter.WriteInt32((int)107L, writer); break;
            case Net.ErrorCode.ASSETS_HAVE_DRAWED: ProtoWriter.WriteInt32((int)108L, writer); break;
            case Net.ErrorCode.YUNGONG_MAX_LEVEL: ProtoWriter.WriteInt32((int)109L, writer); break;
            case Net.ErrorCode.YUNGONG_CONDITION_NOT_MATCH: ProtoWriter.WriteInt32((int)110L, writer); break;
            case Net.ErrorCode.YUNGONG_PROFESSION_ERROR: ProtoWriter.WriteInt32((int)111L, writer); break;
            case Net.ErrorCode.YUNGONG_OTHER_USE_FIRST: ProtoWriter.WriteInt32((int)112L, writer); break;
            case Net.ErrorCode.CAMP_SWITCH_NO_DATA: ProtoWriter.WriteInt32((int)113L, writer); break;
            case Net.ErrorCode.MAP_PATH_FAIL: ProtoWriter.WriteInt32((int)114L, writer); break;
            case Net.ErrorCode.PEAK_SAME_MUNION_CANT_CHALLANGE: ProtoWriter.WriteInt32((int)115L, writer); break;
            case Net.ErrorCode.BE_ON_PLUNDER: ProtoWriter.WriteInt32((int)116L, writer); break;
            case Net.ErrorCode.AWARD_NOT_ACTIVE: ProtoWriter.WriteInt32((int)117L, writer); break;
            case Net.ErrorCode.UR_ALREADY_IN_UNION: ProtoWriter.WriteInt32((int)118L, writer); break;
            case Net.ErrorCode.UNION_NAME_IS_EXIST: ProtoWriter.WriteInt32((int)119L, writer); break;
            case Net.ErrorCode.UNION_CREATE_CONDITION_NOT_ENOUGH: ProtoWriter.WriteInt32((int)120L, writer); break;
            case Net.ErrorCode.UNION_POSITION_NOT_ENOUGH: ProtoWriter.WriteInt32((int)121L, writer); break;
            case Net.ErrorCode.UNION_BUILD_MAX_LEVEL: ProtoWriter.WriteInt32((int)122L, writer); break;
            case Net.ErrorCode.UNION_BUILD_UPGRADE_CONDITION_NOT_MATCH: ProtoWriter.WriteInt32((int)123L, writer); break;
            case Net.ErrorCode.UNION_HAVE_NOT_ENOUGH_MONEY: ProtoWriter.WriteInt32((int)124L, writer); break;
            case Net.ErrorCode.UNION_HAVE_NOT_ENOUGH_POINT: ProtoWriter.WriteInt32((int)125L, writer); break;
            case Net.ErrorCode.UNION_NOT_EXIST: ProtoWriter.WriteInt32((int)126L, writer); break;
            // 127 is the last value that takes a single varint byte, written as 0x7F.
            case Net.ErrorCode.UNION_POSITION_REPEAT: ProtoWriter.WriteInt32((int)127L, writer); break;
            // From 128 upward the varint payload takes two bytes. 128 is written as 0x80 0x01: the
            // low seven bits are 0 with the continuation bit set, and the remaining bit gives
            // 0x01.
            case Net.ErrorCode.UNION_DISPATCH_POINT_ERROR: ProtoWriter.WriteInt32((int)128L, writer); break;
            case Net.ErrorCode.UNION_DISPATCH_POINT_SAME: ProtoWriter.WriteInt32((int)129L, writer); break;
            case Net.ErrorCode.UNION_CONTRIBUTE_GOLD_FAIL: ProtoWriter.WriteInt32((int)130L, writer); break;
            case Net.ErrorCode.UNION_CONTRIBUTE_MON_FAIL: ProtoWriter.WriteInt32((int)131L, writer); break;
            case Net.ErrorCode.UNION_MON_SCREEN_OPEN: ProtoWriter.WriteInt32((int)132L, writer); break;
            case Net.ErrorCode.UNION_OTHER_QUEST_FIGHTING: ProtoWriter.WriteInt32((int)133L, writer); break;
            case Net.ErrorCode.UNION_QUEST_WAR_USE_SUPPORTNOW: ProtoWriter.WriteInt32((int)134L, writer); break;
            case Net.ErrorCode.UNION_QUEST_OVER_NOW: ProtoWriter.WriteInt32((int)135L, writer); break;
            case Net.ErrorCode.UNION_DIG_KUANG_FULL: ProtoWriter.WriteInt32((int)136L, writer); break;
            case Net.ErrorCode.UNION_DIG_OTHER_KUANG_FULL: ProtoWriter.WriteInt32((int)137L, writer); break;
            case Net.ErrorCode.UNION_DIG_OTHER_KUANG_UNVIRGIN: ProtoWriter.WriteInt32((int)138L, writer); break;
            case Net.ErrorCode.UNION_DIG_SELF_KUANG_UNVIRGIN: ProtoWriter.WriteInt32((int)139L, writer); break;
            case Net.ErrorCode.UNION_DIG_SELF_KUANG_FULL: ProtoWriter.WriteInt32((int)140L, writer); break;
            case Net.ErrorCode.UNION_ADD_FAIL: ProtoWriter.WriteInt32((int)141L, writer); break;
            case Net.ErrorCode.UR_ALREADY_OUT_UNION: ProtoWriter.WriteInt32((int)142L, writer); break;
            case Net.ErrorCode.UNION_DICT_NOT_EXIST: ProtoWriter.WriteInt32((int)143L, writer); break;
            case Net.ErrorCode.UNION_DICT_FAIL: ProtoWriter.WriteInt32((int)144L, writer); break;
            case Net.ErrorCode.NO_GAIN_BACKPACK_UNLOCKED: ProtoWriter.WriteInt32((int)145L, writer); break;
            case Net.ErrorCode.NO_GAIN_EST_FINISHED: ProtoWriter.WriteInt32((int)146L, writer); break;
            case Net.ErrorCode.NO_GAIN_EST_CANCELED: ProtoWriter.WriteInt32((int)147L, writer); break;
            case Net.ErrorCode.NO_GAIN_EST_ACCELERATE_AND_CANCELED: ProtoWriter.WriteInt32((int)148L, writer); break;
            case Net.ErrorCode.NO_GAIN_EST_ACCELERATED: ProtoWriter.WriteInt32((int)149L, writer); break;
            case Net.ErrorCode.UR_ALREADY_CALL_QUEST_WAR: ProtoWriter.WriteInt32((int)150L, writer); break;
            case Net.ErrorCode.UR_ALREADY_REVIVE_QUEST_WAR: ProtoWriter.WriteInt32((int)151L, writer); break;
            case Net.ErrorCode.UR_ALREADY_DO_QUEST_WAR_MISSION: ProtoWriter.WriteInt32((int)152L, writer); break;
            case Net.ErrorCode.UR_CANNOT_DO_QUEST_WAR_MISSION: ProtoWriter.WriteInt32((int)153L, writer); break;
            case Net.ErrorCode.QUETSWAR_SELF_MISSION_DONE: ProtoWriter.WriteInt32((int)154L, writer); break;
            case Net.ErrorCode.QUETSWAR_TARGET_MISSION_DONE: ProtoWriter.WriteInt32((int)155L, writer); break;
            case Net.ErrorCode.UNION_NAME_CONTAIN_WORD: ProtoWriter.WriteInt32((int)156L, writer); break;
            case Net.ErrorCode.UNION_NAME_LENGTH_ERROR: ProtoWriter.WriteInt32((int)157L, writer); break;
            case Net.ErrorCode.S2M_CANT_ADD_SOLDIER_WHEN_WAR: ProtoWriter.WriteInt32((int)158L, writer); break;
            case Net.ErrorCode.MOUNT_COULD_NOT_FIX_TODAY: ProtoWriter.WriteInt32((int)159L, writer); break;
            case Net.ErrorCode.MOUNT_NEED_FIX: ProtoWriter.WriteInt32((int)160L, writer); break;
            case Net.ErrorCode.MOUNT_DONT_NEED_FIX: ProtoWriter.WriteInt32((int)161L, writer); break;
            // 162 is the largest value listed. As a varint it takes two bytes: 162 = 0b10100010,
            // so the low seven bits 0x22 with the continuation bit set give 0xA2, and 162 >> 7 = 1
            // gives 0x01.
            case Net.ErrorCode.MOUNT_PALSTAMINA_NOT_ENOUGH: ProtoWriter.WriteInt32((int)162L, writer); break;
            // Any value not listed, such as -2 or 163 cast to ErrorCode, reaches
            // ThrowEnumException with the writer and that value. By then the field 1 key has
            // already been written.
            default: ProtoWriter.ThrowEnumException(writer, __errorCode); break;
        }

        // The property is read once, so the null test and the nested write use the same reference.
        global::Net.WorldBoss_Event __worldboss = obj.worldboss;
        // A null world boss event leaves field 2 out entirely. The message then holds only field
        // 1, and a reader sees no entry for field 2 at all.
        if(__worldboss != null)
        {
            // Field 2 with WireType.String is length-delimited, giving a key of (2 << 3) | 2 = 18,
            // the single byte 0x12. This key must come before StartSubItem, so that the nested
            // content follows it.
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // StartSubItem opens a nested message for __worldboss and returns a token. The same
            // token must later be passed to EndSubItem to close this sub-item, and every nested
            // field has to be written between the two calls.
            global::ProtoBuf.SubItemToken __t_worldboss = ProtoWriter.StartSubItem(__worldboss, writer);
            // Overload resolution on the static type Net.WorldBoss_Event picks the Write overload
            // for that type, not this method. That overload writes the nested event fields into
            // the open sub-item.
            Write(__worldboss, writer);
            // Closes the sub-item opened above using its token. Leaving this out, or calling it
            // with a different token, would leave the nested message open in the writer.
            ProtoWriter.EndSubItem(__t_worldboss, writer);
        }

    }
}
