#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a MallCostType as one of six wire numbers, 0 to 5, in branch order. The number comes
    /// from the literal in each branch, not from the member's own integer value. So reordering,
    /// inserting or removing a branch changes the meaning of data that has already been stored,
    /// unless Read is changed the same way.
    /// </summary>
    private static void Write(Cfg.MallCostType value, global::ProtoBuf.ProtoWriter writer)
    {
        // Field number 1 with the Variant wire type encodes as the tag byte 0x08, that is (1 << 3)
        // | 0. The header is written before any branch is tested, so for an unmapped value the tag
        // is already in the stream when the exception is raised.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // These are plain equality tests, checked top to bottom. A value built by casting an
        // integer that matches no member here falls through to the final else.
        if (value == Cfg.MallCostType.COST_WORD_COIN)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == Cfg.MallCostType.COST_DIAMOND)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == Cfg.MallCostType.COST_RMB)
        {
            // Worked example: COST_RMB produces the two bytes 0x08 0x02, the tag and then the
            // varint 2. Every number in this file is below 128, so each value takes exactly one
            // varint byte.
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == Cfg.MallCostType.COST_XUNFENG_TICKET)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == Cfg.MallCostType.COST_OTHER_CYAN_PRICE)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == Cfg.MallCostType.COST_OTHER_ZHIJING_COIN)
        {
            // COST_OTHER_ZHIJING_COIN is the last mapped member, number 5. Anything that passes
            // this test without matching reaches ThrowEnumException, which receives both the
            // writer and the value.
            global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        }
        else global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Inverse of the MallCostType Write. It reads one int32 and turns it back into the member that
    /// Write sends under that number. No field header is read here, so the caller must already have
    /// consumed the tag, leaving the reader on the value. The unread value parameter is what tells
    /// this overload apart from the other Read overloads, because they share a name and a reader
    /// parameter and C# cannot overload on return type alone.
    /// </summary>
    private static Cfg.MallCostType Read(Cfg.MallCostType value, global::ProtoBuf.ProtoReader reader)
    {
        // The initial default is needed for definite assignment, because the language cannot tell
        // that the else branch leaves the method by throwing. On that path this default is never
        // returned.
        Cfg.MallCostType result = default;
        // ReadInt32 decodes the varint. For input such as 6 or -1, no branch matches and
        // ThrowEnumException reports the MallCostType type together with the bad integer.
        int i = reader.ReadInt32();
        if (i == 0)
        {
            result = Cfg.MallCostType.COST_WORD_COIN;
        }
        else if (i == 1)
        {
            result = Cfg.MallCostType.COST_DIAMOND;
        }
        else if (i == 2)
        {
            result = Cfg.MallCostType.COST_RMB;
        }
        else if (i == 3)
        {
            result = Cfg.MallCostType.COST_XUNFENG_TICKET;
        }
        else if (i == 4)
        {
            result = Cfg.MallCostType.COST_OTHER_CYAN_PRICE;
        }
        else if (i == 5)
        {
            result = Cfg.MallCostType.COST_OTHER_ZHIJING_COIN;
        }
        else reader.ThrowEnumException(typeof(Cfg.MallCostType), i);
        // This is reached only after one of the six branches has set result.
        return result;
    }
    /// <summary>
    /// TaskGroupType has two members, written as 0 and 1. It uses the same field-1 varint header as
    /// every Write in this file, so COLOR2_START_TASK_GROUP goes out as 0x08 0x01.
    /// </summary>
    private static void Write(Cfg.TaskGroupType value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == Cfg.TaskGroupType.COLOR1_START_TASK_GROUP)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == Cfg.TaskGroupType.COLOR2_START_TASK_GROUP)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        }
        else global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Mirror of the TaskGroupType Write. Worked example: once the caller has consumed the 0x08
    /// tag, ReadInt32 returns 1 and this method returns COLOR2_START_TASK_GROUP. A 2 goes to the
    /// throw branch.
    /// </summary>
    private static Cfg.TaskGroupType Read(Cfg.TaskGroupType value, global::ProtoBuf.ProtoReader reader)
    {
        // This default is only a placeholder for definite assignment; it is never returned on the
        // throwing path.
        Cfg.TaskGroupType result = default;
        int i = reader.ReadInt32();
        if (i == 0)
        {
            result = Cfg.TaskGroupType.COLOR1_START_TASK_GROUP;
        }
        else if (i == 1)
        {
            result = Cfg.TaskGroupType.COLOR2_START_TASK_GROUP;
        }
        else reader.ThrowEnumException(typeof(Cfg.TaskGroupType), i);
        return result;
    }
    /// <summary>
    /// This is the largest table: 31 TaskType members numbered 0 to 30. Numbers follow branch
    /// position, not the digits in the names. FIRST_LEVEL_UNLOCK is 1 while FIRST_LEVEL_UNLOCK_50
    /// is 4, and COMPLETE_ARENA_COUNT_3 is 9. Lookup is a linear chain, so a late member such as
    /// EQUIP_HOLE fails 30 comparisons before it is written.
    /// </summary>
    private static void Write(Cfg.TaskType value, global::ProtoBuf.ProtoWriter writer)
    {
        // Same header as the other Writes: field 1, Variant, byte 0x08.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == Cfg.TaskType.MAIN_DISCOVER_SKY_STEEL_CITY)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == Cfg.TaskType.FIRST_LEVEL_UNLOCK)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == Cfg.TaskType.MAIN_BURIED_DRAGON)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == Cfg.TaskType.MAIN_HIDDEN_DRAGON)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == Cfg.TaskType.FIRST_LEVEL_UNLOCK_50)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == Cfg.TaskType.FIRST_LEVEL_UNLOCK_100)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == Cfg.TaskType.FIRST_LEVEL_UNLOCK_150)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == Cfg.TaskType.FIRST_LEVEL_UNLOCK_200)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        }
        else if (value == Cfg.TaskType.COMPLETE_ARENA_COUNT)
        {
            // COMPLETE_ARENA_COUNT and its _3, _5 and _10 variants take four consecutive numbers,
            // 8 to 11. Read must return each of them for the same number.
            global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        }
        else if (value == Cfg.TaskType.COMPLETE_ARENA_COUNT_3)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        }
        else if (value == Cfg.TaskType.COMPLETE_ARENA_COUNT_5)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
        }
        else if (value == Cfg.TaskType.COMPLETE_ARENA_COUNT_10)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
        }
        else if (value == Cfg.TaskType.NEW_MAP_POINT)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
        }
        else if (value == Cfg.TaskType.LUOLAN_CITY)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
        }
        else if (value == Cfg.TaskType.LUOLAN_CITY_FIGHT_FIRST_TIME)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
        }
        else if (value == Cfg.TaskType.LUOLAN_CITY_BOSS)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
        }
        else if (value == Cfg.TaskType.NANGUI_CITY)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
        }
        else if (value == Cfg.TaskType.NANGUI_CITY_FIND_BUYER)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
        }
        else if (value == Cfg.TaskType.NANGUI_CITY_RESCUE_LIYE_TANGWEN_CLAN_HEAD)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
        }
        else if (value == Cfg.TaskType.NANGUI_CITY_INN_GET_GUIZANG_TU)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
        }
        else if (value == Cfg.TaskType.NANGUI_CITY_BOSS_ZHAOJINYAO)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
        }
        else if (value == Cfg.TaskType.DALUQIAO_CITY)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
        }
        else if (value == Cfg.TaskType.DALUQIAO_BUILD_CHENGCHEN)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
        }
        else if (value == Cfg.TaskType.KILL_SHENIANG_COUNT)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
        }
        else if (value == Cfg.TaskType.DALUQIAO_BOSS_HEAD_COACH_TRAINING_ZONE)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
        }
        else if (value == Cfg.TaskType.DALUQIAO_BUILD_5_CC_BUILDING)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
        }
        else if (value == Cfg.TaskType.DALUQIAO_BUILD_10_CC_BUILDING)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
        }
        else if (value == Cfg.TaskType.NANGUI_CITY_SI_FANG_MILITARY_SERVICE_OFFICE)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
        }
        else if (value == Cfg.TaskType.RESOLVE_RUNE_ARRAY_TASK_REQUIRED_RESOLVE_COUNT)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
        }
        else if (value == Cfg.TaskType.CITY_FIGHT)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
        }
        else if (value == Cfg.TaskType.EQUIP_HOLE)
        {
            // Worked example: EQUIP_HOLE writes 30, giving the bytes 0x08 0x1E. Numbers up to 127
            // fit in one varint byte; 128 would need two.
            global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
        }
        else global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Mirror of the TaskType Write. Every integer from 0 to 30 has a branch, and any other integer
    /// throws. A member added to one chain without a matching branch at the same number in the
    /// other either throws or decodes to a different member.
    /// </summary>
    private static Cfg.TaskType Read(Cfg.TaskType value, global::ProtoBuf.ProtoReader reader)
    {
        // This placeholder is needed only because the compiler cannot see that the final else
        // never falls through to the return.
        Cfg.TaskType result = default;
        // The same ReadInt32 call handles every number. Negative inputs fail every test, because
        // the branches cover only 0 to 30.
        int i = reader.ReadInt32();
        if (i == 0)
        {
            result = Cfg.TaskType.MAIN_DISCOVER_SKY_STEEL_CITY;
        }
        else if (i == 1)
        {
            result = Cfg.TaskType.FIRST_LEVEL_UNLOCK;
        }
        else if (i == 2)
        {
            result = Cfg.TaskType.MAIN_BURIED_DRAGON;
        }
        else if (i == 3)
        {
            result = Cfg.TaskType.MAIN_HIDDEN_DRAGON;
        }
        else if (i == 4)
        {
            result = Cfg.TaskType.FIRST_LEVEL_UNLOCK_50;
        }
        else if (i == 5)
        {
            result = Cfg.TaskType.FIRST_LEVEL_UNLOCK_100;
        }
        else if (i == 6)
        {
            result = Cfg.TaskType.FIRST_LEVEL_UNLOCK_150;
        }
        else if (i == 7)
        {
            result = Cfg.TaskType.FIRST_LEVEL_UNLOCK_200;
        }
        else if (i == 8)
        {
            result = Cfg.TaskType.COMPLETE_ARENA_COUNT;
        }
        else if (i == 9)
        {
            result = Cfg.TaskType.COMPLETE_ARENA_COUNT_3;
        }
        else if (i == 10)
        {
            result = Cfg.TaskType.COMPLETE_ARENA_COUNT_5;
        }
        else if (i == 11)
        {
            result = Cfg.TaskType.COMPLETE_ARENA_COUNT_10;
        }
        else if (i == 12)
        {
            result = Cfg.TaskType.NEW_MAP_POINT;
        }
        else if (i == 13)
        {
            result = Cfg.TaskType.LUOLAN_CITY;
        }
        else if (i == 14)
        {
            result = Cfg.TaskType.LUOLAN_CITY_FIGHT_FIRST_TIME;
        }
        else if (i == 15)
        {
            result = Cfg.TaskType.LUOLAN_CITY_BOSS;
        }
        else if (i == 16)
        {
            result = Cfg.TaskType.NANGUI_CITY;
        }
        else if (i == 17)
        {
            result = Cfg.TaskType.NANGUI_CITY_FIND_BUYER;
        }
        else if (i == 18)
        {
            result = Cfg.TaskType.NANGUI_CITY_RESCUE_LIYE_TANGWEN_CLAN_HEAD;
        }
        else if (i == 19)
        {
            result = Cfg.TaskType.NANGUI_CITY_INN_GET_GUIZANG_TU;
        }
        else if (i == 20)
        {
            result = Cfg.TaskType.NANGUI_CITY_BOSS_ZHAOJINYAO;
        }
        else if (i == 21)
        {
            result = Cfg.TaskType.DALUQIAO_CITY;
        }
        else if (i == 22)
        {
            result = Cfg.TaskType.DALUQIAO_BUILD_CHENGCHEN;
        }
        else if (i == 23)
        {
            result = Cfg.TaskType.KILL_SHENIANG_COUNT;
        }
        else if (i == 24)
        {
            result = Cfg.TaskType.DALUQIAO_BOSS_HEAD_COACH_TRAINING_ZONE;
        }
        else if (i == 25)
        {
            result = Cfg.TaskType.DALUQIAO_BUILD_5_CC_BUILDING;
        }
        else if (i == 26)
        {
            result = Cfg.TaskType.DALUQIAO_BUILD_10_CC_BUILDING;
        }
        else if (i == 27)
        {
            result = Cfg.TaskType.NANGUI_CITY_SI_FANG_MILITARY_SERVICE_OFFICE;
        }
        else if (i == 28)
        {
            result = Cfg.TaskType.RESOLVE_RUNE_ARRAY_TASK_REQUIRED_RESOLVE_COUNT;
        }
        else if (i == 29)
        {
            result = Cfg.TaskType.CITY_FIGHT;
        }
        else if (i == 30)
        {
            result = Cfg.TaskType.EQUIP_HOLE;
        }
        else reader.ThrowEnumException(typeof(Cfg.TaskType), i);
        // At this point exactly one branch has set result.
        return result;
    }
    /// <summary>
    /// Writes a SevenDayType as one of 27 numbers, 0 to 26, in branch order. As elsewhere, the
    /// number is not derived from the name: DAY2 is written as 4, DAY7 as 13, DAY9 as 15 and
    /// REWARD_DAY15 as 23.
    /// </summary>
    private static void Write(Cfg.SevenDayType value, global::ProtoBuf.ProtoWriter writer)
    {
        // The header is written before the value is checked, as in every other Write here.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == Cfg.SevenDayType.BCLT_GET_CLOSE_GIFTBAG)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == Cfg.SevenDayType.BCLT_ENTER_GAME)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == Cfg.SevenDayType.BCLT_COMPLETE_LUOLANCHENG)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == Cfg.SevenDayType.BCLT_COMPLETE_TASK_12)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == Cfg.SevenDayType.DAY2)
        {
            // Worked example: DAY2 produces 0x08 0x04. The matching Read branch turns 4 back into
            // DAY2.
            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == Cfg.SevenDayType.DAY3)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == Cfg.SevenDayType.NANGUI_CITY_COMPLETE_NUM)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == Cfg.SevenDayType.ARENA_COUNT)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        }
        else if (value == Cfg.SevenDayType.BUY_MONTH_CARD)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        }
        else if (value == Cfg.SevenDayType.ACHIEVEMENT_LEVEL)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        }
        else if (value == Cfg.SevenDayType.DALUQIAO_COMPLETE_NUM)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
        }
        else if (value == Cfg.SevenDayType.PARTICIPATE_HERITAGE)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
        }
        else if (value == Cfg.SevenDayType.DAILY_EMPLOYEE_NUM)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
        }
        else if (value == Cfg.SevenDayType.DAY7)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
        }
        else if (value == Cfg.SevenDayType.DAY8)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
        }
        else if (value == Cfg.SevenDayType.DAY9)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
        }
        else if (value == Cfg.SevenDayType.BUY_ULTIMATE_MONTH_CARD)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
        }
        else if (value == Cfg.SevenDayType.GUILD_TASK_COUNT)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
        }
        else if (value == Cfg.SevenDayType.LVYUANCHENG_COMPLETED)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
        }
        else if (value == Cfg.SevenDayType.EXCHANGE_EQUIP_COUNT)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
        }
        else if (value == Cfg.SevenDayType.BUY_MONTH_CARD_ULTIMATE_MONTH_CARD)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
        }
        else if (value == Cfg.SevenDayType.POWER_NUM)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
        }
        else if (value == Cfg.SevenDayType.GET_PURPLE_EQUIP)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
        }
        else if (value == Cfg.SevenDayType.REWARD_DAY15)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
        }
        else if (value == Cfg.SevenDayType.GET_GLOD_EQUIP)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
        }
        else if (value == Cfg.SevenDayType.UNKNOWN_DAY1)
        {
            // UNKNOWN_DAY1 and UNKNOWN_DAY2 are ordinary members with their own numbers, 25 and
            // 26. They are not fallbacks, so an unmapped value still reaches the throw below.
            global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
        }
        else if (value == Cfg.SevenDayType.UNKNOWN_DAY2)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
        }
        else global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Mirror of the SevenDayType Write. The reader must sit on the value, not the tag, when this
    /// is called. Integers from 0 to 26 map to members, and 27 or any negative number throws.
    /// </summary>
    private static Cfg.SevenDayType Read(Cfg.SevenDayType value, global::ProtoBuf.ProtoReader reader)
    {
        // This default is for definite assignment only and is not returned after a failed match.
        Cfg.SevenDayType result = default;
        // A single varint read. Every branch below compares this same local, so the value is read
        // once however far down the chain the match is.
        int i = reader.ReadInt32();
        if (i == 0)
        {
            result = Cfg.SevenDayType.BCLT_GET_CLOSE_GIFTBAG;
        }
        else if (i == 1)
        {
            result = Cfg.SevenDayType.BCLT_ENTER_GAME;
        }
        else if (i == 2)
        {
            result = Cfg.SevenDayType.BCLT_COMPLETE_LUOLANCHENG;
        }
        else if (i == 3)
        {
            result = Cfg.SevenDayType.BCLT_COMPLETE_TASK_12;
        }
        else if (i == 4)
        {
            result = Cfg.SevenDayType.DAY2;
        }
        else if (i == 5)
        {
            result = Cfg.SevenDayType.DAY3;
        }
        else if (i == 6)
        {
            result = Cfg.SevenDayType.NANGUI_CITY_COMPLETE_NUM;
        }
        else if (i == 7)
        {
            result = Cfg.SevenDayType.ARENA_COUNT;
        }
        else if (i == 8)
        {
            result = Cfg.SevenDayType.BUY_MONTH_CARD;
        }
        else if (i == 9)
        {
            result = Cfg.SevenDayType.ACHIEVEMENT_LEVEL;
        }
        else if (i == 10)
        {
            result = Cfg.SevenDayType.DALUQIAO_COMPLETE_NUM;
        }
        else if (i == 11)
        {
            result = Cfg.SevenDayType.PARTICIPATE_HERITAGE;
        }
        else if (i == 12)
        {
            result = Cfg.SevenDayType.DAILY_EMPLOYEE_NUM;
        }
        else if (i == 13)
        {
            result = Cfg.SevenDayType.DAY7;
        }
        else if (i == 14)
        {
            result = Cfg.SevenDayType.DAY8;
        }
        else if (i == 15)
        {
            result = Cfg.SevenDayType.DAY9;
        }
        else if (i == 16)
        {
            result = Cfg.SevenDayType.BUY_ULTIMATE_MONTH_CARD;
        }
        else if (i == 17)
        {
            result = Cfg.SevenDayType.GUILD_TASK_COUNT;
        }
        else if (i == 18)
        {
            result = Cfg.SevenDayType.LVYUANCHENG_COMPLETED;
        }
        else if (i == 19)
        {
            result = Cfg.SevenDayType.EXCHANGE_EQUIP_COUNT;
        }
        else if (i == 20)
        {
            result = Cfg.SevenDayType.BUY_MONTH_CARD_ULTIMATE_MONTH_CARD;
        }
        else if (i == 21)
        {
            result = Cfg.SevenDayType.POWER_NUM;
        }
        else if (i == 22)
        {
            result = Cfg.SevenDayType.GET_PURPLE_EQUIP;
        }
        else if (i == 23)
        {
            result = Cfg.SevenDayType.REWARD_DAY15;
        }
        else if (i == 24)
        {
            result = Cfg.SevenDayType.GET_GLOD_EQUIP;
        }
        else if (i == 25)
        {
            result = Cfg.SevenDayType.UNKNOWN_DAY1;
        }
        else if (i == 26)
        {
            result = Cfg.SevenDayType.UNKNOWN_DAY2;
        }
        else reader.ThrowEnumException(typeof(Cfg.SevenDayType), i);
        // Result comes from exactly one matched branch.
        return result;
    }
    /// <summary>
    /// Writes a GuideType as one of 22 numbers, 0 to 21. PLOT_END_1 is written as 1 and PLOT_END as
    /// 2, so names with a numeric suffix do not set the order; the branch position does.
    /// </summary>
    private static void Write(Cfg.GuideType value, global::ProtoBuf.ProtoWriter writer)
    {
        // Field 1 with Variant, byte 0x08, as in every Write here.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == Cfg.GuideType.OPENING_MOVIE)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == Cfg.GuideType.PLOT_END_1)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == Cfg.GuideType.PLOT_END)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == Cfg.GuideType.ENTER_LUOLAN)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == Cfg.GuideType.BACK_LUOLAN)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        }
        else if (value == Cfg.GuideType.PK_END)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        }
        else if (value == Cfg.GuideType.FINISH_LUOLAN_TWO_MONTH)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        }
        else if (value == Cfg.GuideType.FIVE_SECOND_FREE_END_BEFORE_XUKONG)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        }
        else if (value == Cfg.GuideType.ENTER_JINXIUZHILOU_LEVEL_START)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        }
        else if (value == Cfg.GuideType.ENTER_JINXIUZHILOU_LIANGLAIZHEJINGQIN)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        }
        else if (value == Cfg.GuideType.ENTER_JINXIUZHILOU_DTWX)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
        }
        else if (value == Cfg.GuideType.LOAD_NORMAL)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
        }
        else if (value == Cfg.GuideType.LOAD_DEQUIP)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
        }
        else if (value == Cfg.GuideType.LOAD_PERSON)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
        }
        else if (value == Cfg.GuideType.LOAD_KSCHOOL)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
        }
        else if (value == Cfg.GuideType.LOAD_PVP)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
        }
        else if (value == Cfg.GuideType.RETURN_PERSON)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
        }
        else if (value == Cfg.GuideType.OPEN_EQUIP_LEVEL_UP_1)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
        }
        else if (value == Cfg.GuideType.OPEN_EQUIP_RESOLVE)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
        }
        else if (value == Cfg.GuideType.OPEN_EQUIP_GEM)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
        }
        else if (value == Cfg.GuideType.AOE_YIJIAN)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
        }
        else if (value == Cfg.GuideType.UNKNOWN_GUIDE)
        {
            // UNKNOWN_GUIDE is a normal member written as 21. It is not a default for unmatched
            // values, which still throw below.
            global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
        }
        else global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Mirror of the GuideType Write. The reader is expected to be on the value, not the tag.
    /// Integers from 0 to 21 map back, and 22 or above, or any negative number, makes
    /// ThrowEnumException report the GuideType type and the integer.
    /// </summary>
    private static Cfg.GuideType Read(Cfg.GuideType value, global::ProtoBuf.ProtoReader reader)
    {
        // This is a definite-assignment placeholder only.
        Cfg.GuideType result = default;
        int i = reader.ReadInt32();
        if (i == 0)
        {
            result = Cfg.GuideType.OPENING_MOVIE;
        }
        else if (i == 1)
        {
            result = Cfg.GuideType.PLOT_END_1;
        }
        else if (i == 2)
        {
            result = Cfg.GuideType.PLOT_END;
        }
        else if (i == 3)
        {
            result = Cfg.GuideType.ENTER_LUOLAN;
        }
        else if (i == 4)
        {
            result = Cfg.GuideType.BACK_LUOLAN;
        }
        else if (i == 5)
        {
            result = Cfg.GuideType.PK_END;
        }
        else if (i == 6)
        {
            result = Cfg.GuideType.FINISH_LUOLAN_TWO_MONTH;
        }
        else if (i == 7)
        {
            result = Cfg.GuideType.FIVE_SECOND_FREE_END_BEFORE_XUKONG;
        }
        else if (i == 8)
        {
            result = Cfg.GuideType.ENTER_JINXIUZHILOU_LEVEL_START;
        }
        else if (i == 9)
        {
            result = Cfg.GuideType.ENTER_JINXIUZHILOU_LIANGLAIZHEJINGQIN;
        }
        else if (i == 10)
        {
            result = Cfg.GuideType.ENTER_JINXIUZHILOU_DTWX;
        }
        else if (i == 11)
        {
            result = Cfg.GuideType.LOAD_NORMAL;
        }
        else if (i == 12)
        {
            result = Cfg.GuideType.LOAD_DEQUIP;
        }
        else if (i == 13)
        {
            result = Cfg.GuideType.LOAD_PERSON;
        }
        else if (i == 14)
        {
            result = Cfg.GuideType.LOAD_KSCHOOL;
        }
        else if (i == 15)
        {
            result = Cfg.GuideType.LOAD_PVP;
        }
        else if (i == 16)
        {
            result = Cfg.GuideType.RETURN_PERSON;
        }
        else if (i == 17)
        {
            result = Cfg.GuideType.OPEN_EQUIP_LEVEL_UP_1;
        }
        else if (i == 18)
        {
            result = Cfg.GuideType.OPEN_EQUIP_RESOLVE;
        }
        else if (i == 19)
        {
            result = Cfg.GuideType.OPEN_EQUIP_GEM;
        }
        else if (i == 20)
        {
            result = Cfg.GuideType.AOE_YIJIAN;
        }
        else if (i == 21)
        {
            result = Cfg.GuideType.UNKNOWN_GUIDE;
        }
        else reader.ThrowEnumException(typeof(Cfg.GuideType), i);
        // This is reached only with a matched member.
        return result;
    }
    /// <summary>
    /// EquipmentType has five members, written as 0 to 4 in the order weapon, helmet, armour, arm,
    /// belt. For example, TYPE_BELT produces 0x08 0x04.
    /// </summary>
    private static void Write(Cfg.EquipmentType value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == Cfg.EquipmentType.TYPE_WEAPON)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == Cfg.EquipmentType.TYPE_HELMET)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == Cfg.EquipmentType.TYPE_ARMOUR)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == Cfg.EquipmentType.TYPE_ARM)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == Cfg.EquipmentType.TYPE_BELT)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        }
        else global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Mirror of the EquipmentType Write: 0 to 4 map back, and anything else throws. Example: 2
    /// returns TYPE_ARMOUR.
    /// </summary>
    private static Cfg.EquipmentType Read(Cfg.EquipmentType value, global::ProtoBuf.ProtoReader reader)
    {
        Cfg.EquipmentType result = default;
        // Only this one int32 is read. The caller must already have handled the field tag.
        int i = reader.ReadInt32();
        if (i == 0)
        {
            result = Cfg.EquipmentType.TYPE_WEAPON;
        }
        else if (i == 1)
        {
            result = Cfg.EquipmentType.TYPE_HELMET;
        }
        else if (i == 2)
        {
            result = Cfg.EquipmentType.TYPE_ARMOUR;
        }
        else if (i == 3)
        {
            result = Cfg.EquipmentType.TYPE_ARM;
        }
        else if (i == 4)
        {
            result = Cfg.EquipmentType.TYPE_BELT;
        }
        else reader.ThrowEnumException(typeof(Cfg.EquipmentType), i);
        return result;
    }
    /// <summary>
    /// TitleType has five members, 0 to 4. TITLE_NONE is written explicitly as 0, so it still
    /// produces the header and value bytes 0x08 0x00; this method never skips writing a value
    /// because it is a default.
    /// </summary>
    private static void Write(Cfg.TitleType value, global::ProtoBuf.ProtoWriter writer)
    {
        // The header is emitted unconditionally, before the title is matched.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == Cfg.TitleType.TITLE_NONE)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == Cfg.TitleType.TITLE_ZIJINHAOSHANG)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == Cfg.TitleType.TITLE_ZONGGUANJINXIUFANG)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == Cfg.TitleType.TITLE_JINMANLOUWUSHIGUDONG)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == Cfg.TitleType.TITLE_JINMANLOUZHANGGUI)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        }
        else global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Mirror of the TitleType Write: 0 maps to TITLE_NONE and 4 to TITLE_JINMANLOUZHANGGUI. Any
    /// other integer throws instead of returning TITLE_NONE.
    /// </summary>
    private static Cfg.TitleType Read(Cfg.TitleType value, global::ProtoBuf.ProtoReader reader)
    {
        // This is an uninitialised placeholder that is never returned when the match fails, so no
        // input silently becomes the enum's zero value.
        Cfg.TitleType result = default;
        int i = reader.ReadInt32();
        if (i == 0)
        {
            result = Cfg.TitleType.TITLE_NONE;
        }
        else if (i == 1)
        {
            result = Cfg.TitleType.TITLE_ZIJINHAOSHANG;
        }
        else if (i == 2)
        {
            result = Cfg.TitleType.TITLE_ZONGGUANJINXIUFANG;
        }
        else if (i == 3)
        {
            result = Cfg.TitleType.TITLE_JINMANLOUWUSHIGUDONG;
        }
        else if (i == 4)
        {
            result = Cfg.TitleType.TITLE_JINMANLOUZHANGGUI;
        }
        else reader.ThrowEnumException(typeof(Cfg.TitleType), i);
        return result;
    }
    /// <summary>
    /// EquipmentColor has five members, written as 0 to 4 in the order COLOR_WHITE, COLOR_GREEN,
    /// COLOR_BULE, COLOR_PURPLE, COLOR_GOLD. COLOR_GOLD produces 0x08 0x04.
    /// </summary>
    private static void Write(Cfg.EquipmentColor value, global::ProtoBuf.ProtoWriter writer)
    {
        // Field 1, Variant, tag byte 0x08.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == Cfg.EquipmentColor.COLOR_WHITE)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == Cfg.EquipmentColor.COLOR_GREEN)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == Cfg.EquipmentColor.COLOR_BULE)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        }
        else if (value == Cfg.EquipmentColor.COLOR_PURPLE)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        }
        else if (value == Cfg.EquipmentColor.COLOR_GOLD)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        }
        else global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Mirror of the EquipmentColor Write. Worked example: after the tag, ReadInt32 returns 3 and
    /// this method returns COLOR_PURPLE. A 5 reaches ThrowEnumException with the EquipmentColor
    /// type.
    /// </summary>
    private static Cfg.EquipmentColor Read(Cfg.EquipmentColor value, global::ProtoBuf.ProtoReader reader)
    {
        // This is needed only for definite assignment and is never returned on the throwing path.
        Cfg.EquipmentColor result = default;
        int i = reader.ReadInt32();
        if (i == 0)
        {
            result = Cfg.EquipmentColor.COLOR_WHITE;
        }
        else if (i == 1)
        {
            result = Cfg.EquipmentColor.COLOR_GREEN;
        }
        else if (i == 2)
        {
            result = Cfg.EquipmentColor.COLOR_BULE;
        }
        else if (i == 3)
        {
            result = Cfg.EquipmentColor.COLOR_PURPLE;
        }
        else if (i == 4)
        {
            result = Cfg.EquipmentColor.COLOR_GOLD;
        }
        else reader.ThrowEnumException(typeof(Cfg.EquipmentColor), i);
        // This is reached only after one of the five branches has matched.
        return result;
    }
}
