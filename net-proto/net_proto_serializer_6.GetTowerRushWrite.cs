/*
 * Serializes a Net.S2C_GetTowerRush message into protobuf wire format through a protobuf-net
 * ProtoWriter. The static Write method first rejects any object whose runtime type is not exactly
 * S2C_GetTowerRush. It then always emits field 1 as a varint, choosing the number from a fixed
 * table of ErrorCode cases and throwing through ThrowEnumException for any value the table lacks.
 * If tower_rush is non-null, it emits field 2 as a length-delimited sub-message by calling the
 * Tower_Rush overload of Write between StartSubItem and EndSubItem. The caller's ProtoWriter is
 * the only state the steps share, and fields go out in ascending field-number order.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel {
    /// <summary>
    /// Writes obj's fields to dest in field-number order, 1 then 2, and returns nothing; its only
    /// effect is bytes appended through dest. obj must not be null, because the first step calls
    /// obj.GetType(), and that throws NullReferenceException on a null reference before any byte is
    /// written. Being private and static, it is reached only from code inside this class.
    /// </summary>
    private static void Write(Net.S2C_GetTowerRush obj, ProtoWriter dest) {
        // Compares runtime types for exact equality, so an instance of a class derived from
        // S2C_GetTowerRush raises an exception instead of being written as its base type, which
        // would leave out whatever the derived type adds. The check runs before any output, so a
        // refused object leaves dest untouched.
        if (obj.GetType() != typeof(Net.S2C_GetTowerRush)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GetTowerRush), obj.GetType());
        {
            // Field 1 is written on every call, even when errorCode is OK, so a reader always
            // finds it on the wire. The header packs field number and wire type as (1 << 3) | 0,
            // the single byte 0x08, and the varint value must follow it directly. The switch below
            // ensures this by writing exactly one integer on every path that does not throw.
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Maps each known ErrorCode to an explicit wire number instead of casting the enum, so
            // the bytes sent depend only on this table: changing a member's numeric value in C#
            // would not change what goes out for it. The listed wire numbers are -1 and then 0
            // through 162 with no gaps, one per case.
            switch (obj.errorCode) {
                // The -1 value is matched through a cast rather than a member name; without this
                // case it would reach the throwing default branch instead of being encoded.
                case (Net.ErrorCode)(-1): {
                    // Under protobuf's varint encoding, a negative int32 is sign-extended to 64
                    // bits, so -1 costs ten bytes after the header (nine 0xFF bytes and a final
                    // 0x01) rather than one.
                    ProtoWriter.WriteInt32(-1, dest);
                    // Every case section ends in break, and C# forbids falling through from one
                    // non-empty section to the next, so exactly one WriteInt32 runs per call.
                    break;
                }
                // OK is still written explicitly, since field 1 is never skipped; its full
                // encoding is the two bytes 0x08 0x00.
                case Net.ErrorCode.OK: {
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                }
                // From here on each case writes a non-negative number, and values 0 through 127
                // fit in one varint byte; NOT_ENOUGH_GOLD, for example, goes out as 0x08 0x01.
                case Net.ErrorCode.NOT_ENOUGH_GOLD: {
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_DIAMOND: {
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_MONEY: {
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_ITEM: {
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_BUILD: {
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                }
                case Net.ErrorCode.DIAMOND_WEIRED: {
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                }
                case Net.ErrorCode.GOLD_WEIRED: {
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                }
                case Net.ErrorCode.MONEY_WEIRED: {
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                }
                case Net.ErrorCode.ITEM_WEIRED: {
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                }
                case Net.ErrorCode.BUILD_WEIRED: {
                    ProtoWriter.WriteInt32(10, dest);
                    break;
                }
                case Net.ErrorCode.CANT_FIND_BUILD_TYPE: {
                    ProtoWriter.WriteInt32(11, dest);
                    break;
                }
                case Net.ErrorCode.EXCEED_BUILD_COUNT: {
                    ProtoWriter.WriteInt32(12, dest);
                    break;
                }
                case Net.ErrorCode.NOT_PERMISSION: {
                    ProtoWriter.WriteInt32(13, dest);
                    break;
                }
                case Net.ErrorCode.BASE_BUILDING_NOT_FOUND: {
                    ProtoWriter.WriteInt32(14, dest);
                    break;
                }
                case Net.ErrorCode.BASE_BUILD_LIST_IS_FULL: {
                    ProtoWriter.WriteInt32(15, dest);
                    break;
                }
                case Net.ErrorCode.ALREADY_EXIST_SAME_ID_MAIL: {
                    ProtoWriter.WriteInt32(16, dest);
                    break;
                }
                case Net.ErrorCode.CANNOT_FIND_REGIME_GROUP_ID: {
                    ProtoWriter.WriteInt32(17, dest);
                    break;
                }
                case Net.ErrorCode.CANNOt_FIND_HERO_DATA: {
                    ProtoWriter.WriteInt32(18, dest);
                    break;
                }
                case Net.ErrorCode.HERO_LIMIT_MAX: {
                    ProtoWriter.WriteInt32(19, dest);
                    break;
                }
                case Net.ErrorCode.ALREADY_EXIST_SAME_ID_TANK: {
                    ProtoWriter.WriteInt32(20, dest);
                    break;
                }
                case Net.ErrorCode.CANNOT_FIND_TANK_CLASS_INFO: {
                    ProtoWriter.WriteInt32(21, dest);
                    break;
                }
                case Net.ErrorCode.CANNOT_FIND_HERO_CLASS_INFO: {
                    ProtoWriter.WriteInt32(22, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_GROW_STEP: {
                    ProtoWriter.WriteInt32(23, dest);
                    break;
                }
                case Net.ErrorCode.SKILL_LEVEL_LIMIT_MAX: {
                    ProtoWriter.WriteInt32(24, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SKILL_UPGRADE_GOLD: {
                    ProtoWriter.WriteInt32(25, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SKILL_UPGRADE_MONEY: {
                    ProtoWriter.WriteInt32(26, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SKILL_UPGRADE_DIAMOND: {
                    ProtoWriter.WriteInt32(27, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SKILL_OPEN_GOLD: {
                    ProtoWriter.WriteInt32(28, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SKILL_OPEN_MONEY: {
                    ProtoWriter.WriteInt32(29, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SKILL_OPEN_DIAMOND: {
                    ProtoWriter.WriteInt32(30, dest);
                    break;
                }
                case Net.ErrorCode.TIER_LIMIT_MAX: {
                    ProtoWriter.WriteInt32(31, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TIER_UPGRADE_GOLD: {
                    ProtoWriter.WriteInt32(32, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TIER_UPGRADE_MONEY: {
                    ProtoWriter.WriteInt32(33, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TIER_UPGRADE_DIAMOND: {
                    ProtoWriter.WriteInt32(34, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TANK_MATERIAL: {
                    ProtoWriter.WriteInt32(35, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TANK_LEVELUP_MONEY: {
                    ProtoWriter.WriteInt32(36, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TANK_BUILD_COST: {
                    ProtoWriter.WriteInt32(37, dest);
                    break;
                }
                case Net.ErrorCode.TANK_LOCK_ONE_SLOT_GOLD_COST: {
                    ProtoWriter.WriteInt32(38, dest);
                    break;
                }
                case Net.ErrorCode.TANK_LOCK_ONE_SLOT_MONEY_COST: {
                    ProtoWriter.WriteInt32(39, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_ARTIFACT_UPGRADE_MATERIAL: {
                    ProtoWriter.WriteInt32(40, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_ARTIFACT_INCREASELEVEL_GOLD: {
                    ProtoWriter.WriteInt32(41, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_BRAVE_COIN: {
                    ProtoWriter.WriteInt32(42, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TACTICS_CARD_GOLD: {
                    ProtoWriter.WriteInt32(43, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TACTICS_CARD_MONEY: {
                    ProtoWriter.WriteInt32(44, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TACTICS_CARD_LEVELUP_GOLD: {
                    ProtoWriter.WriteInt32(45, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TACTICS_CARD_LEVELUP_MONEY: {
                    ProtoWriter.WriteInt32(46, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TACTICS_CARD_STARLEVELUP_GOLD: {
                    ProtoWriter.WriteInt32(47, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TACTICS_CARD_STARLEVELUP_MONEY: {
                    ProtoWriter.WriteInt32(48, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TACTICS_CARD_MAX_STAR: {
                    ProtoWriter.WriteInt32(49, dest);
                    break;
                }
                case Net.ErrorCode.TACTICS_LOCK_ONE_SLOT_GOLD_COST: {
                    ProtoWriter.WriteInt32(50, dest);
                    break;
                }
                case Net.ErrorCode.TACTICS_LOCK_ONE_SLOT_MONEY_COST: {
                    ProtoWriter.WriteInt32(51, dest);
                    break;
                }
                case Net.ErrorCode.SHOP_ECONOMIC_PRODUCT: {
                    ProtoWriter.WriteInt32(52, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_DRAW_CARD_GOLD: {
                    ProtoWriter.WriteInt32(53, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_DRAW_CARD_DIAMOND: {
                    ProtoWriter.WriteInt32(54, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_DRAW_CARD_TACTICS_CARD: {
                    ProtoWriter.WriteInt32(55, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SHOP_PURCHASE_GOLD: {
                    ProtoWriter.WriteInt32(56, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SHOP_PURCHASE_DIAMOND: {
                    ProtoWriter.WriteInt32(57, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SHOP_PURCHASE_BRAVE_COIN: {
                    ProtoWriter.WriteInt32(58, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SHOP_PURCHASE_TAKTICS_SUMMON_CARD: {
                    ProtoWriter.WriteInt32(59, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SHOP_PURCHASE_HERO_SUMMON_CARD: {
                    ProtoWriter.WriteInt32(60, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SHOP_PURCHASE_TANK_MODULE_BOX: {
                    ProtoWriter.WriteInt32(61, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SHOP_PURCHASE_MATERIAL: {
                    ProtoWriter.WriteInt32(62, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SHOP_PURCHASE_SPECIALMATERIAL: {
                    ProtoWriter.WriteInt32(63, dest);
                    break;
                }
                case Net.ErrorCode.BEGINER_MODULE_BOX_ALREADY_OPEN: {
                    ProtoWriter.WriteInt32(64, dest);
                    break;
                }
                case Net.ErrorCode.TOO_MANY_NAME_REQUEST: {
                    ProtoWriter.WriteInt32(65, dest);
                    break;
                }
                case Net.ErrorCode.INVALID_CHAR_OR_LENGTH: {
                    ProtoWriter.WriteInt32(66, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_RENAME_AUTO_STATION: {
                    ProtoWriter.WriteInt32(67, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_GROW_GOLD: {
                    ProtoWriter.WriteInt32(68, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_GROW_MONEY: {
                    ProtoWriter.WriteInt32(69, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ROOM_OWNER: {
                    ProtoWriter.WriteInt32(70, dest);
                    break;
                }
                case Net.ErrorCode.ROOM_MEMBER_ARE_NOT_READY: {
                    ProtoWriter.WriteInt32(71, dest);
                    break;
                }
                case Net.ErrorCode.CANNT_FIND_ROOM_WITH_INSTANCE_ID: {
                    ProtoWriter.WriteInt32(72, dest);
                    break;
                }
                case Net.ErrorCode.ROOM_IS_FULL: {
                    ProtoWriter.WriteInt32(73, dest);
                    break;
                }
                // NOT_ENOUGH_SHOP_PURCHASE_TANK_PARTS maps to 74, apart from the other
                // NOT_ENOUGH_SHOP_PURCHASE members at 56 through 63. The wire numbers follow this
                // table's order, not the grouping the member names suggest.
                case Net.ErrorCode.NOT_ENOUGH_SHOP_PURCHASE_TANK_PARTS: {
                    ProtoWriter.WriteInt32(74, dest);
                    break;
                }
                case Net.ErrorCode.ECONOMIC_LV_ARE_NOT_MATCH: {
                    ProtoWriter.WriteInt32(75, dest);
                    break;
                }
                case Net.ErrorCode.BAIT_NOT_EXIST: {
                    ProtoWriter.WriteInt32(76, dest);
                    break;
                }
                case Net.ErrorCode.BAIT_IS_ALREADY_CONSUME: {
                    ProtoWriter.WriteInt32(77, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_DRAW_CARD_EXTREME: {
                    ProtoWriter.WriteInt32(78, dest);
                    break;
                }
                case Net.ErrorCode.STORY_NEED_CHECK_CONDITION: {
                    ProtoWriter.WriteInt32(79, dest);
                    break;
                }
                case Net.ErrorCode.ALREADY_EXIST_SAME_STORY_ID: {
                    ProtoWriter.WriteInt32(80, dest);
                    break;
                }
                case Net.ErrorCode.CANT_OPEN_DECISION_BLOCKLY: {
                    ProtoWriter.WriteInt32(81, dest);
                    break;
                }
                case Net.ErrorCode.CANT_SAVE_DECISION_BLOCKLY: {
                    ProtoWriter.WriteInt32(82, dest);
                    break;
                }
                case Net.ErrorCode.DECISION_BLOCKLY_EXCEED_LIMIT: {
                    ProtoWriter.WriteInt32(83, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_FRIEND_POINT: {
                    ProtoWriter.WriteInt32(84, dest);
                    break;
                }
                case Net.ErrorCode.CANT_FIND_GOODEXCHANGE_DATA: {
                    ProtoWriter.WriteInt32(85, dest);
                    break;
                }
                case Net.ErrorCode.LIMIT_GOODEXCHANGE_GET_TIME: {
                    ProtoWriter.WriteInt32(86, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SHOP_RENEW_FRIEND_POINT: {
                    ProtoWriter.WriteInt32(87, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_GODDRAW_DIAMOND: {
                    ProtoWriter.WriteInt32(88, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_WAIST_GODDRAW_COUNT: {
                    ProtoWriter.WriteInt32(89, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_WAIST_GODDRAW_DIAMOND: {
                    ProtoWriter.WriteInt32(90, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_SPECIAL_CHARGE: {
                    ProtoWriter.WriteInt32(91, dest);
                    break;
                }
                case Net.ErrorCode.CAN_NOT_REPORT_TERROR_TO_FRIEND: {
                    ProtoWriter.WriteInt32(92, dest);
                    break;
                }
                // The TOWERRUSH-prefixed members take wire numbers 93 through 103 in one
                // contiguous run. They are encoded the same way as every other case here, one
                // varint byte each.
                case Net.ErrorCode.TOWERRUSH_EXCEED_ITEMTYPE: {
                    ProtoWriter.WriteInt32(93, dest);
                    break;
                }
                case Net.ErrorCode.TOWERRUSH_NOT_ENOUGH_POINT: {
                    ProtoWriter.WriteInt32(94, dest);
                    break;
                }
                case Net.ErrorCode.TOWERRUSH_ALREADY_INFINITY_FLOOR: {
                    ProtoWriter.WriteInt32(95, dest);
                    break;
                }
                case Net.ErrorCode.TOWERRUSH_NOT_ENOUGH_FREERESET: {
                    ProtoWriter.WriteInt32(96, dest);
                    break;
                }
                case Net.ErrorCode.TOWERRUSH_NOT_ENOUGH_INFINITY: {
                    ProtoWriter.WriteInt32(97, dest);
                    break;
                }
                case Net.ErrorCode.TOWERRUSH_EXIST_INFINITY: {
                    ProtoWriter.WriteInt32(98, dest);
                    break;
                }
                case Net.ErrorCode.TOWERRUSH_COINT_NOT_ENOUGH_GOLD: {
                    ProtoWriter.WriteInt32(99, dest);
                    break;
                }
                case Net.ErrorCode.TOWERRUSH_COINT_NOT_ENOUGH_DIAMOND: {
                    ProtoWriter.WriteInt32(100, dest);
                    break;
                }
                case Net.ErrorCode.TOWERRUSH_COINT_NOT_ENOUGH_MONEY: {
                    ProtoWriter.WriteInt32(101, dest);
                    break;
                }
                case Net.ErrorCode.TOWERRUSH_COINT_NOT_ENOUGH_ITEM: {
                    ProtoWriter.WriteInt32(102, dest);
                    break;
                }
                case Net.ErrorCode.TOWERRUSH_COINT_NOT_ENOUGH_FRIEND_POINT: {
                    ProtoWriter.WriteInt32(103, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_REFRESH_SHOP_RED_GOD: {
                    ProtoWriter.WriteInt32(104, dest);
                    break;
                }
                case Net.ErrorCode.KUNGFU_ALREADY_OPEN: {
                    ProtoWriter.WriteInt32(105, dest);
                    break;
                }
                case Net.ErrorCode.KUNGFU_SYSTEM_IS_NOT_OPEN: {
                    ProtoWriter.WriteInt32(106, dest);
                    break;
                }
                case Net.ErrorCode.KUNGFU_IS_NOT_OPEN: {
                    ProtoWriter.WriteInt32(107, dest);
                    break;
                }
                case Net.ErrorCode.KUNGFU_IS_NOT_ENOUGH_MATERIAL: {
                    ProtoWriter.WriteInt32(108, dest);
                    break;
                }
                case Net.ErrorCode.KUNGFU_CAN_NOT_DRAW_LV_UP_CARD: {
                    ProtoWriter.WriteInt32(109, dest);
                    break;
                }
                case Net.ErrorCode.QUEST_DIRECTING_CONFIG_NOT_FOUNT_ERROR: {
                    ProtoWriter.WriteInt32(110, dest);
                    break;
                }
                case Net.ErrorCode.PLAYER_SERVER_DATA_RESET: {
                    ProtoWriter.WriteInt32(111, dest);
                    break;
                }
                case Net.ErrorCode.BOSS_ALREADY_START: {
                    ProtoWriter.WriteInt32(112, dest);
                    break;
                }
                case Net.ErrorCode.BOSS_ALREADY_FINISH: {
                    ProtoWriter.WriteInt32(113, dest);
                    break;
                }
                case Net.ErrorCode.BOSS_NOT_OPEN: {
                    ProtoWriter.WriteInt32(114, dest);
                    break;
                }
                case Net.ErrorCode.BOSS_TICKET_NOT_ENOUGH: {
                    ProtoWriter.WriteInt32(115, dest);
                    break;
                }
                case Net.ErrorCode.BOSS_NOT_FINISH: {
                    ProtoWriter.WriteInt32(116, dest);
                    break;
                }
                case Net.ErrorCode.BOSS_NOT_SET_TANK_MODULE_ONLY: {
                    ProtoWriter.WriteInt32(117, dest);
                    break;
                }
                case Net.ErrorCode.KUNGFU_IS_ALREADY_CONSUME: {
                    ProtoWriter.WriteInt32(118, dest);
                    break;
                }
                case Net.ErrorCode.BOSS_IS_ALREADY_OPEN: {
                    ProtoWriter.WriteInt32(119, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_REFRESH_EXTREME_SHOP_RED_GOD: {
                    ProtoWriter.WriteInt32(120, dest);
                    break;
                }
                case Net.ErrorCode.NOT_BETTER: {
                    ProtoWriter.WriteInt32(121, dest);
                    break;
                }
                case Net.ErrorCode.BEST_RECORD: {
                    ProtoWriter.WriteInt32(122, dest);
                    break;
                }
                case Net.ErrorCode.NO_REGIME_RANK: {
                    ProtoWriter.WriteInt32(123, dest);
                    break;
                }
                case Net.ErrorCode.NOT_FOUND_LEAGUE_INFO: {
                    ProtoWriter.WriteInt32(124, dest);
                    break;
                }
                case Net.ErrorCode.NOT_FOUND_RANK_INFO: {
                    ProtoWriter.WriteInt32(125, dest);
                    break;
                }
                case Net.ErrorCode.RANK_NOT_OPEN: {
                    ProtoWriter.WriteInt32(126, dest);
                    break;
                }
                // 127 is the largest value that fits in one varint byte, because each byte carries
                // seven payload bits; the next case is the first to need two.
                case Net.ErrorCode.NO_ENOUGH_REFRESH_EXTREME_SHOP: {
                    ProtoWriter.WriteInt32(127, dest);
                    break;
                }
                // 128 is the first value needing a second varint byte. It is encoded as 0x80 0x01:
                // the low seven bits are zero with the continuation bit set, and the next byte
                // holds 1 for the following seven bits.
                case Net.ErrorCode.NOT_FOUNT_RESOURCES_SRV_CONFIG: {
                    ProtoWriter.WriteInt32(128, dest);
                    break;
                }
                case Net.ErrorCode.DAILY_DUNGEON_BEEN_CHALLENGED: {
                    ProtoWriter.WriteInt32(129, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_ACHIEVEMENT_COIN: {
                    ProtoWriter.WriteInt32(130, dest);
                    break;
                }
                case Net.ErrorCode.DAILY_ALREADY_A_WINNUER: {
                    ProtoWriter.WriteInt32(131, dest);
                    break;
                }
                // Wire numbers keep a step of one per case through this whole stretch. A new case
                // would need a number not already used in the table, otherwise a reader could not
                // tell two codes apart.
                case Net.ErrorCode.E_TOO_BIG: {
                    ProtoWriter.WriteInt32(132, dest);
                    break;
                }
                case Net.ErrorCode.NOT_FOUND_HUGE_TASK_INFO: {
                    ProtoWriter.WriteInt32(133, dest);
                    break;
                }
                case Net.ErrorCode.NOT_FOUND_HUGE_TASK_DATA_INFO: {
                    ProtoWriter.WriteInt32(134, dest);
                    break;
                }
                case Net.ErrorCode.FRIEND_OPERATION_NOT_EXEC: {
                    ProtoWriter.WriteInt32(135, dest);
                    break;
                }
                case Net.ErrorCode.CANT_FIND_ENERGY_COUNT_INFO: {
                    ProtoWriter.WriteInt32(136, dest);
                    break;
                }
                case Net.ErrorCode.CANT_FIND_GOD_ITEM: {
                    ProtoWriter.WriteInt32(137, dest);
                    break;
                }
                case Net.ErrorCode.CANT_FIND_GOD_BATTLE_SERVER_DATA: {
                    ProtoWriter.WriteInt32(138, dest);
                    break;
                }
                case Net.ErrorCode.CANT_SET_HERO_ID_WHEN_PVP: {
                    ProtoWriter.WriteInt32(139, dest);
                    break;
                }
                case Net.ErrorCode.RM_BOARD_PASSED_ISNOTCURRENT: {
                    ProtoWriter.WriteInt32(140, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_LITTLEHELPER_GOLD: {
                    ProtoWriter.WriteInt32(141, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_LITTLEHELPER_MONEY: {
                    ProtoWriter.WriteInt32(142, dest);
                    break;
                }
                case Net.ErrorCode.NEW_MAIN_GIRL_TALKIT_ALREADY_OPEN: {
                    ProtoWriter.WriteInt32(143, dest);
                    break;
                }
                case Net.ErrorCode.NEW_MAIN_GIRL_TALKIT_STEP_ID_VERSION_IS_WRONG: {
                    ProtoWriter.WriteInt32(144, dest);
                    break;
                }
                case Net.ErrorCode.WILDLIFE_ADVENTURE_SAME_PROGRESS_IS_DONE: {
                    ProtoWriter.WriteInt32(145, dest);
                    break;
                }
                case Net.ErrorCode.CANT_FIND_BATTLE_RECORD: {
                    ProtoWriter.WriteInt32(146, dest);
                    break;
                }
                case Net.ErrorCode.LITTLEHELPER_STAMINA_NOT_ENOUGH: {
                    ProtoWriter.WriteInt32(147, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_FRIEND_GIFT_TAKE_COUNT: {
                    ProtoWriter.WriteInt32(148, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_FRIEND_GIFT_TAKE_GOLD: {
                    ProtoWriter.WriteInt32(149, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_FRIEND_GIFT_TAKE_MONEY: {
                    ProtoWriter.WriteInt32(150, dest);
                    break;
                }
                case Net.ErrorCode.NOT_ENOUGH_TRAINING_LV: {
                    ProtoWriter.WriteInt32(151, dest);
                    break;
                }
                case Net.ErrorCode.OLD_UNPASS_ISNT_ENOUGH: {
                    ProtoWriter.WriteInt32(152, dest);
                    break;
                }
                case Net.ErrorCode.CARNIVAL_ALREADY_FREE_DIRECTING_FALG_ON: {
                    ProtoWriter.WriteInt32(153, dest);
                    break;
                }
                case Net.ErrorCode.TERROR_TERROROR_RESPOND_MESSAGE: {
                    ProtoWriter.WriteInt32(154, dest);
                    break;
                }
                case Net.ErrorCode.TERROR_NOT_CHAT_TO_MONSTER: {
                    ProtoWriter.WriteInt32(155, dest);
                    break;
                }
                case Net.ErrorCode.CARNIVAL_DICE_PLAYED: {
                    ProtoWriter.WriteInt32(156, dest);
                    break;
                }
                case Net.ErrorCode.CARNIVAL_IN_DICEING: {
                    ProtoWriter.WriteInt32(157, dest);
                    break;
                }
                case Net.ErrorCode.BACK_FLOW_REQ_NOT_EXIST: {
                    ProtoWriter.WriteInt32(158, dest);
                    break;
                }
                case Net.ErrorCode.BACK_FLOW_HAS_BAN_RECRUIT: {
                    ProtoWriter.WriteInt32(159, dest);
                    break;
                }
                case Net.ErrorCode.ALLIANCE_IS_CLOSE: {
                    ProtoWriter.WriteInt32(160, dest);
                    break;
                }
                case Net.ErrorCode.UI_USE_CASE_OUT_OF_DATE: {
                    ProtoWriter.WriteInt32(161, dest);
                    break;
                }
                // The last listed mapping. 162 is written as 0xA2 0x01: 162 minus 128 is 34
                // (0x22), which becomes 0xA2 with the continuation bit, and the second byte 0x01
                // stands for the remaining 128.
                case Net.ErrorCode.UI_USE_CASE_NOT_FIND_BTN: {
                    ProtoWriter.WriteInt32(162, dest);
                    break;
                }
                // Any ErrorCode value not listed above lands here, for instance one made by
                // casting an arbitrary int to the enum.
                default: {
                    // ThrowEnumException raises an exception naming the offending value, which
                    // propagates out of this method, so nothing more is written for this message.
                    // By this point the field 1 header has already been sent to dest.
                    ProtoWriter.ThrowEnumException(dest, obj.errorCode);
                    break;
                }
            }
        }
        // Reads tower_rush once into a local, so the null test and the nested write below use the
        // same reference.
        Net.Tower_Rush rush = obj.tower_rush;
        // A null tower_rush produces no bytes at all for field 2, not an empty sub-message, so a
        // reader sees the field as absent and the message ends after field 1.
        if (rush != null) {
            // Field 2 uses the length-delimited wire type, so its header is (2 << 3) | 2, the
            // single byte 0x12, and a length prefix must come before the nested bytes.
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // StartSubItem opens the length-prefixed region for the nested message and returns a
            // token for it. That token must be passed back to EndSubItem on this same writer once
            // the nested fields are written, so the length can be completed.
            SubItemToken token = ProtoWriter.StartSubItem(rush, dest);
            // Overload resolution on the static type Net.Tower_Rush picks the nested message's
            // writer rather than this method, so there is no recursion into S2C_GetTowerRush. The
            // nested fields land inside the region just opened.
            Write(rush, dest);
            // Closes the region opened by StartSubItem, so the length prefix covers exactly the
            // bytes the nested Write produced. Skipping this call, or passing it a different
            // token, would leave the sub-message unterminated in the writer's state and break
            // everything written after it.
            ProtoWriter.EndSubItem(token, dest);
        }
    }
}
