public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Turns one varint from the reader into a Cfg.Const member. It uses a fixed table of integer
    /// literals rather than casts of the enum's own values, so the accepted wire numbers stay
    /// exactly as listed here even if the enum's numbering changes. Several wire numbers map to one
    /// member. Any number missing from the table, including zero and every negative number, ends in
    /// an exception rather than a return. The serializer reaches this Read, rather than the other
    /// enum readers in the class, through the static type of the first argument.
    /// </summary>
    private static Cfg.Const Read(Cfg.Const value, ProtoBuf.ProtoReader source)
    {
        // This is a placeholder that keeps the variable definitely assigned for the compiler. It
        // is not returned as it stands, because each label overwrites it and unmatched numbers go
        // to ThrowEnumException.
        Cfg.Const result = default(Cfg.Const);
        // ReadInt32 consumes the varint for the current field using the wire type the reader
        // recorded for it, so the field header must already have been read before this method is
        // called. The number read here is the key looked up below.
        int wireValue = source.ReadInt32();
        // C# requires every case label to be a distinct compile-time constant, so each wire number
        // can appear only once. Mapping several numbers to one member is done with separate
        // labels.
        switch (wireValue)
        {
            // Example: a wire value of 4 matches this label and the method returns TIME_DAY. The
            // order of the labels has no effect on which one matches, because a switch matches by
            // value, not by position.
            case 4: result = Cfg.Const.TIME_DAY; break;
            case 80: result = Cfg.Const.DEFAULT_CENTER; break;
            // A wire value of 81 gives DEFAULT_CENTER, the same member as 80 on the line above.
            // After reading, the caller cannot tell which of the two numbers was on the wire.
            case 81: result = Cfg.Const.DEFAULT_CENTER; break;
            case 6: result = Cfg.Const.TIME_WEEK; break;
            case 5: result = Cfg.Const.TIME_MIN; break;
            // This literal, like 2000000000 further down, still fits in Int32, so ReadInt32
            // returns it unchanged. Numbers this large take several bytes as a varint.
            case 99999999: result = Cfg.Const.DEFAULT_BATTLE_MIRRORLEVLID; break;
            case 40: result = Cfg.Const.DEFAULT_SHIP_SOLE; break;
            case 10: result = Cfg.Const.NO_REVIVE_1; break;
            case 11: result = Cfg.Const.NO_REVIVE_1; break;
            case 999: result = Cfg.Const.BT_MAXVALUE; break;
            case 1000: result = Cfg.Const.BT_MAXVALUE; break;
            case 300: result = Cfg.Const.ADD_RESPAWN_TIMER; break;
            case 301: result = Cfg.Const.ADD_RESPAWN_TIMER; break;
            case 360: result = Cfg.Const.BT_MINVALUE; break;
            case 361: result = Cfg.Const.BT_MINVALUE; break;
            case 30: result = Cfg.Const.DEFAULT_BATTLESHIPCAMERAID; break;
            case 7: result = Cfg.Const.TIME_SPAWN_BULLET; break;
            case 8: result = Cfg.Const.TIME_SPAWN_BULLET; break;
            // Three wire numbers, 7, 8 and 9, all resolve to TIME_SPAWN_BULLET. All three are
            // accepted, and nothing after this point keeps track of which one was read.
            case 9: result = Cfg.Const.TIME_SPAWN_BULLET; break;
            case 99: result = Cfg.Const.MAX_SHELL; break;
            case 160: result = Cfg.Const.DEFAULT_SHIP_SPEED; break;
            case 172800: result = Cfg.Const.TWO_DAY_TIMER; break;
            case 600: result = Cfg.Const.TEN_MIN_TIMER; break;
            case 95000: result = Cfg.Const.MAX_SLIP_POINT; break;
            case 2: result = Cfg.Const.RELOAD_NUM; break;
            case 50: result = Cfg.Const.RELOAD_TIME; break;
            case 51: result = Cfg.Const.RELOAD_TIME; break;
            case 86400: result = Cfg.Const.ONE_DAY_TIMER; break;
            case 20: result = Cfg.Const.DEFAULT_SKILLTABID; break;
            case 21: result = Cfg.Const.DEFAULT_SKILLTABID; break;
            case 200000: result = Cfg.Const.MAX_EXCHANGE_NUM; break;
            case 32: result = Cfg.Const.DEFAULT_TRYOUTLEVLID; break;
            // Wire value 1 is accepted here, but 0 has no label anywhere in this table. A zero on
            // the wire therefore does not yield default(Cfg.Const); it falls through to the
            // default branch.
            case 1: result = Cfg.Const.DEFAULT_COMMONLEVLID; break;
            case 2000000000: result = Cfg.Const.TIME_MAX; break;
            case 29: result = Cfg.Const.MONTH_DAYS_MIN; break;
            case 31: result = Cfg.Const.MONTH_DAYS_MAX; break;
            case 5000: result = Cfg.Const.MAX_PRE_BUFF; break;
            case 100: result = Cfg.Const.MAX_PRE_BUFF_SKILL_NUM; break;
            case 101: result = Cfg.Const.MAX_PRE_BUFF_SKILL_NUM; break;
            case 9000: result = Cfg.Const.MAIL_SYSTEM; break;
            case 9001: result = Cfg.Const.MAIL_NOTICE_BRAND; break;
            case 9002: result = Cfg.Const.MAIL_NOTICE_REVOKE; break;
            case 9100: result = Cfg.Const.MAIL_AUCLAIM_EXPIRE; break;
            case 9101: result = Cfg.Const.MAIL_AUCLAIM_NOTICE; break;
            case 9102: result = Cfg.Const.MAIL_AUCLAIM_MONEY; break;
            case 9103: result = Cfg.Const.MAIL_GUILD_DEMISE; break;
            case 9104: result = Cfg.Const.MAIL_GUILD_OPERATION; break;
            case 9105: result = Cfg.Const.MAIL_GUILD_TRANSFER; break;
            case 9106: result = Cfg.Const.MAIL_ARENA_TARGET_BEATEN; break;
            case 21600: result = Cfg.Const.ONE_TIMER; break;
            case 6601: result = Cfg.Const.LEVEL_WORD_FIRST; break;
            case 6602: result = Cfg.Const.LEVEL_WORD_SECOND; break;
            case 6603: result = Cfg.Const.LEVEL_WORD_THIRED; break;
            case 60: result = Cfg.Const.UPGRADE_EXCHANGE_RATE4; break;
            case 70: result = Cfg.Const.UPGRADE_EXCHANGE_RATE5; break;
            case 90: result = Cfg.Const.UPGRADE_EXCHANGE_RATE7; break;
            case 100001: result = Cfg.Const.LOW_SCORE_LEVEL; break;
            case 10000: result = Cfg.Const.MAX_ADD_ATTR; break;
            case 20000: result = Cfg.Const.MAX_RATE_ATTR; break;
            case 30000: result = Cfg.Const.MAX_FINAL_ATTR; break;
            case 15: result = Cfg.Const.DEFAULT_NAME_LENGTH; break;
            case 200: result = Cfg.Const.DEFAULT_GM_PWD_LENGTH; break;
            case 300001: result = Cfg.Const.GUIDE_KIND_BATTLE; break;
            case 300021: result = Cfg.Const.GUIDE_KIND_INFORMATION; break;
            case 300011: result = Cfg.Const.GUIDE_KIND_SCORE; break;
            case 56: result = Cfg.Const.FUNC_OPEN_GUILD; break;
            case 68: result = Cfg.Const.FUNC_OPEN_SHOP; break;
            case 62: result = Cfg.Const.FUNC_OPEN_ARENA; break;
            case 3600: result = Cfg.Const.DISCOUNT_TIME; break;
            case 3: result = Cfg.Const.REUSE_TIMES_PER_DAY; break;
            case 300002: result = Cfg.Const.BOX_DROP_ID_2; break;
            // The map-shape labels are not in numeric order. 8582 gives MULTIHOST_MAP_SHAPE, while
            // 8578 to 8581 and 8583 to 8585 give the numbered variants. Every number from 8578
            // through 8585 is accepted.
            case 8582: result = Cfg.Const.MULTIHOST_MAP_SHAPE; break;
            case 8578: result = Cfg.Const.MULTIHOST_MAP_SHAPE_9; break;
            case 8579: result = Cfg.Const.MULTIHOST_MAP_SHAPE_12; break;
            case 8580: result = Cfg.Const.MULTIHOST_MAP_SHAPE_13; break;
            case 8581: result = Cfg.Const.MULTIHOST_MAP_SHAPE_14; break;
            case 8583: result = Cfg.Const.MULTIHOST_MAP_SHAPE_16; break;
            case 8584: result = Cfg.Const.MULTIHOST_MAP_SHAPE_17; break;
            case 8585: result = Cfg.Const.MULTIHOST_MAP_SHAPE_18; break;
            case 6000: result = Cfg.Const.TIME_STABILITY_PING; break;
            case 10300: result = Cfg.Const.TIME_HEARTBEAT; break;
            // Any number without a label reaches this point, for example 0, 82 or a negative
            // value. ThrowEnumException is given typeof(Cfg.Const) and the offending number, so an
            // out-of-table value is not handed back as an enum.
            default: source.ThrowEnumException(typeof(Cfg.Const), wireValue); break;
        }
        // Reached after a matching label has assigned result.
        return result;
    }

    /// <summary>
    /// Writes one Cfg.OpenLevelType as field 1: a varint header followed by the member's numeric
    /// value cast to int. The switch translates nothing, since each case writes the same number it
    /// matched. It works as a filter, so only named members reach the stream and an integer cast
    /// into the enum that equals no member is rejected. The Read below accepts exactly the same set
    /// of members, so a value written here reads back as the same member.
    /// </summary>
    private static void Write(Cfg.OpenLevelType value, ProtoBuf.ProtoWriter dest)
    {
        // The field number 1 and the Variant wire type are fixed here, so every value written
        // through this method takes field number 1. The header is emitted before the switch checks
        // the value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // C# rejects duplicate constant labels. If two OpenLevelType members ever shared one
        // numeric value, this switch and the one in Read would stop compiling instead of quietly
        // choosing one of them.
        switch (value)
        {
            case Cfg.OpenLevelType.olCombat: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olCombat, dest); break;
            case Cfg.OpenLevelType.olTools: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olTools, dest); break;
            case Cfg.OpenLevelType.olFriend: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olFriend, dest); break;
            case Cfg.OpenLevelType.olBag: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olBag, dest); break;
            case Cfg.OpenLevelType.olGuild: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olGuild, dest); break;
            case Cfg.OpenLevelType.olAppearance: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olAppearance, dest); break;
            case Cfg.OpenLevelType.olTalent: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olTalent, dest); break;
            case Cfg.OpenLevelType.olModel: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olModel, dest); break;
            case Cfg.OpenLevelType.olShip: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olShip, dest); break;
            case Cfg.OpenLevelType.olTutorial: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olTutorial, dest); break;
            case Cfg.OpenLevelType.olShortCut: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olShortCut, dest); break;
            case Cfg.OpenLevelType.olShortCutRec: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olShortCutRec, dest); break;
            case Cfg.OpenLevelType.olShort: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olShort, dest); break;
            case Cfg.OpenLevelType.olTargetTask: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olTargetTask, dest); break;
            case Cfg.OpenLevelType.olInstance: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olInstance, dest); break;
            case Cfg.OpenLevelType.olArena: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olArena, dest); break;
            case Cfg.OpenLevelType.olStory: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olStory, dest); break;
            case Cfg.OpenLevelType.olChapter: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olChapter, dest); break;
            case Cfg.OpenLevelType.olShop: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olShop, dest); break;
            case Cfg.OpenLevelType.olBraveTrial: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olBraveTrial, dest); break;
            case Cfg.OpenLevelType.olBraveTrial_SweepAll: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olBraveTrial_SweepAll, dest); break;
            case Cfg.OpenLevelType.olBraveTrial_ContinuousSweepAll: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olBraveTrial_ContinuousSweepAll, dest); break;
            case Cfg.OpenLevelType.olCostexchange: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olCostexchange, dest); break;
            case Cfg.OpenLevelType.olModelPlan: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olModelPlan, dest); break;
            case Cfg.OpenLevelType.olFightTaskLayer: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olFightTaskLayer, dest); break;
            case Cfg.OpenLevelType.olShipSell: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olShipSell, dest); break;
            case Cfg.OpenLevelType.olModelStore: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olModelStore, dest); break;
            case Cfg.OpenLevelType.olFortune: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olFortune, dest); break;
            case Cfg.OpenLevelType.olSimpleTask: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olSimpleTask, dest); break;
            case Cfg.OpenLevelType.olBoxex: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olBoxex, dest); break;
            case Cfg.OpenLevelType.olActivityEntrance: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olActivityEntrance, dest); break;
            case Cfg.OpenLevelType.olExplore: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olExplore, dest); break;
            case Cfg.OpenLevelType.olArchipelago: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olArchipelago, dest); break;
            case Cfg.OpenLevelType.olEventStore: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olEventStore, dest); break;
            case Cfg.OpenLevelType.olBlackOpsTask: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olBlackOpsTask, dest); break;
            case Cfg.OpenLevelType.olRank: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olRank, dest); break;
            case Cfg.OpenLevelType.olMail: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olMail, dest); break;
            case Cfg.OpenLevelType.olChat: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olChat, dest); break;
            case Cfg.OpenLevelType.olSetting: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olSetting, dest); break;
            case Cfg.OpenLevelType.olActivity: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olActivity, dest); break;
            case Cfg.OpenLevelType.olRecharge: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olRecharge, dest); break;
            case Cfg.OpenLevelType.olSignIn: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.OpenLevelType.olSignIn, dest); break;
            // Reached by any integer cast to Cfg.OpenLevelType that equals none of the listed
            // members. ThrowEnumException receives dest and the value.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }

    /// <summary>
    /// This is the reverse of the Write above: it reads a varint and accepts it only if it equals
    /// the numeric value of one of the members that Write accepts. The labels here are casts of the
    /// enum members, unlike the literal table in the Const reader. Renumbering a member in
    /// Cfg.OpenLevelType therefore changes which number this method accepts, with no edit needed
    /// here.
    /// </summary>
    private static Cfg.OpenLevelType Read(Cfg.OpenLevelType value, ProtoBuf.ProtoReader source)
    {
        // A placeholder for definite assignment. It is returned only after a label has overwritten
        // it.
        Cfg.OpenLevelType result = default(Cfg.OpenLevelType);
        // As in the Const reader, the field header must already have been read, because ReadInt32
        // decodes according to the wire type of the current field.
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case (int)Cfg.OpenLevelType.olCombat: result = Cfg.OpenLevelType.olCombat; break;
            case (int)Cfg.OpenLevelType.olTools: result = Cfg.OpenLevelType.olTools; break;
            case (int)Cfg.OpenLevelType.olFriend: result = Cfg.OpenLevelType.olFriend; break;
            case (int)Cfg.OpenLevelType.olBag: result = Cfg.OpenLevelType.olBag; break;
            case (int)Cfg.OpenLevelType.olGuild: result = Cfg.OpenLevelType.olGuild; break;
            case (int)Cfg.OpenLevelType.olAppearance: result = Cfg.OpenLevelType.olAppearance; break;
            case (int)Cfg.OpenLevelType.olTalent: result = Cfg.OpenLevelType.olTalent; break;
            case (int)Cfg.OpenLevelType.olModel: result = Cfg.OpenLevelType.olModel; break;
            case (int)Cfg.OpenLevelType.olShip: result = Cfg.OpenLevelType.olShip; break;
            case (int)Cfg.OpenLevelType.olTutorial: result = Cfg.OpenLevelType.olTutorial; break;
            case (int)Cfg.OpenLevelType.olShortCut: result = Cfg.OpenLevelType.olShortCut; break;
            case (int)Cfg.OpenLevelType.olShortCutRec: result = Cfg.OpenLevelType.olShortCutRec; break;
            case (int)Cfg.OpenLevelType.olShort: result = Cfg.OpenLevelType.olShort; break;
            case (int)Cfg.OpenLevelType.olTargetTask: result = Cfg.OpenLevelType.olTargetTask; break;
            case (int)Cfg.OpenLevelType.olInstance: result = Cfg.OpenLevelType.olInstance; break;
            case (int)Cfg.OpenLevelType.olArena: result = Cfg.OpenLevelType.olArena; break;
            case (int)Cfg.OpenLevelType.olStory: result = Cfg.OpenLevelType.olStory; break;
            case (int)Cfg.OpenLevelType.olChapter: result = Cfg.OpenLevelType.olChapter; break;
            case (int)Cfg.OpenLevelType.olShop: result = Cfg.OpenLevelType.olShop; break;
            case (int)Cfg.OpenLevelType.olBraveTrial: result = Cfg.OpenLevelType.olBraveTrial; break;
            case (int)Cfg.OpenLevelType.olBraveTrial_SweepAll: result = Cfg.OpenLevelType.olBraveTrial_SweepAll; break;
            case (int)Cfg.OpenLevelType.olBraveTrial_ContinuousSweepAll: result = Cfg.OpenLevelType.olBraveTrial_ContinuousSweepAll; break;
            case (int)Cfg.OpenLevelType.olCostexchange: result = Cfg.OpenLevelType.olCostexchange; break;
            case (int)Cfg.OpenLevelType.olModelPlan: result = Cfg.OpenLevelType.olModelPlan; break;
            case (int)Cfg.OpenLevelType.olFightTaskLayer: result = Cfg.OpenLevelType.olFightTaskLayer; break;
            case (int)Cfg.OpenLevelType.olShipSell: result = Cfg.OpenLevelType.olShipSell; break;
            case (int)Cfg.OpenLevelType.olModelStore: result = Cfg.OpenLevelType.olModelStore; break;
            case (int)Cfg.OpenLevelType.olFortune: result = Cfg.OpenLevelType.olFortune; break;
            case (int)Cfg.OpenLevelType.olSimpleTask: result = Cfg.OpenLevelType.olSimpleTask; break;
            case (int)Cfg.OpenLevelType.olBoxex: result = Cfg.OpenLevelType.olBoxex; break;
            case (int)Cfg.OpenLevelType.olActivityEntrance: result = Cfg.OpenLevelType.olActivityEntrance; break;
            case (int)Cfg.OpenLevelType.olExplore: result = Cfg.OpenLevelType.olExplore; break;
            case (int)Cfg.OpenLevelType.olArchipelago: result = Cfg.OpenLevelType.olArchipelago; break;
            case (int)Cfg.OpenLevelType.olEventStore: result = Cfg.OpenLevelType.olEventStore; break;
            case (int)Cfg.OpenLevelType.olBlackOpsTask: result = Cfg.OpenLevelType.olBlackOpsTask; break;
            case (int)Cfg.OpenLevelType.olRank: result = Cfg.OpenLevelType.olRank; break;
            case (int)Cfg.OpenLevelType.olMail: result = Cfg.OpenLevelType.olMail; break;
            case (int)Cfg.OpenLevelType.olChat: result = Cfg.OpenLevelType.olChat; break;
            case (int)Cfg.OpenLevelType.olSetting: result = Cfg.OpenLevelType.olSetting; break;
            case (int)Cfg.OpenLevelType.olActivity: result = Cfg.OpenLevelType.olActivity; break;
            case (int)Cfg.OpenLevelType.olRecharge: result = Cfg.OpenLevelType.olRecharge; break;
            case (int)Cfg.OpenLevelType.olSignIn: result = Cfg.OpenLevelType.olSignIn; break;
            // Unknown numbers throw here rather than being cast through. A stream that carries a
            // number this enum has no member for fails at the first such value.
            default: source.ThrowEnumException(typeof(Cfg.OpenLevelType), wireValue); break;
        }
        return result;
    }

    /// <summary>
    /// Same pattern as the OpenLevelType writer, applied to the six SwapType members: a field 1
    /// Variant header, then the member's own number.
    /// </summary>
    private static void Write(Cfg.SwapType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            // swNULL is written like any other member, as its numeric value. Nothing here skips
            // it, so it always produces both a header and a value on the wire.
            case Cfg.SwapType.swNULL: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.SwapType.swNULL, dest); break;
            case Cfg.SwapType.swCube: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.SwapType.swCube, dest); break;
            case Cfg.SwapType.swGift: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.SwapType.swGift, dest); break;
            case Cfg.SwapType.swAchievement: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.SwapType.swAchievement, dest); break;
            case Cfg.SwapType.swClicker: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.SwapType.swClicker, dest); break;
            case Cfg.SwapType.swGift3: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.SwapType.swGift3, dest); break;
            // An integer cast into SwapType that matches none of the six members ends here with an
            // exception.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }

    /// <summary>
    /// Accepts exactly the six numbers the SwapType writer produces, so writing and then reading
    /// returns the same member. Any other number throws through source.ThrowEnumException with
    /// typeof(Cfg.SwapType).
    /// </summary>
    private static Cfg.SwapType Read(Cfg.SwapType value, ProtoBuf.ProtoReader source)
    {
        Cfg.SwapType result = default(Cfg.SwapType);
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            // swNULL is an ordinary accepted value here. This method does not depend on whether it
            // equals default(Cfg.SwapType), since the placeholder is always replaced before it is
            // returned.
            case (int)Cfg.SwapType.swNULL: result = Cfg.SwapType.swNULL; break;
            case (int)Cfg.SwapType.swCube: result = Cfg.SwapType.swCube; break;
            case (int)Cfg.SwapType.swGift: result = Cfg.SwapType.swGift; break;
            case (int)Cfg.SwapType.swAchievement: result = Cfg.SwapType.swAchievement; break;
            case (int)Cfg.SwapType.swClicker: result = Cfg.SwapType.swClicker; break;
            case (int)Cfg.SwapType.swGift3: result = Cfg.SwapType.swGift3; break;
            default: source.ThrowEnumException(typeof(Cfg.SwapType), wireValue); break;
        }
        return result;
    }

    /// <summary>
    /// GemFxType writer using the same pattern: a field 1 Variant header, then the member's numeric
    /// value. Only the six listed members pass.
    /// </summary>
    private static void Write(Cfg.GemFxType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            // As with the other writers, the cast to int writes the member's underlying value
            // unchanged. The wire numbers therefore follow whatever values Cfg.GemFxType declares.
            case Cfg.GemFxType.gftNULL: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.GemFxType.gftNULL, dest); break;
            case Cfg.GemFxType.gftUp: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.GemFxType.gftUp, dest); break;
            case Cfg.GemFxType.gftDown: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.GemFxType.gftDown, dest); break;
            case Cfg.GemFxType.gftLB: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.GemFxType.gftLB, dest); break;
            case Cfg.GemFxType.gftRB: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.GemFxType.gftRB, dest); break;
            case Cfg.GemFxType.gftMul: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.GemFxType.gftMul, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }

    /// <summary>
    /// Mirror of the writer above for the same six GemFxType members. A value round-trips through
    /// Write and Read unchanged, and unmatched numbers go to the default label instead of being
    /// returned.
    /// </summary>
    private static Cfg.GemFxType Read(Cfg.GemFxType value, ProtoBuf.ProtoReader source)
    {
        Cfg.GemFxType result = default(Cfg.GemFxType);
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case (int)Cfg.GemFxType.gftNULL: result = Cfg.GemFxType.gftNULL; break;
            case (int)Cfg.GemFxType.gftUp: result = Cfg.GemFxType.gftUp; break;
            case (int)Cfg.GemFxType.gftDown: result = Cfg.GemFxType.gftDown; break;
            case (int)Cfg.GemFxType.gftLB: result = Cfg.GemFxType.gftLB; break;
            case (int)Cfg.GemFxType.gftRB: result = Cfg.GemFxType.gftRB; break;
            case (int)Cfg.GemFxType.gftMul: result = Cfg.GemFxType.gftMul; break;
            // Reached by any number that is not one of the six GemFxType values. The type passed
            // in identifies GemFxType to the exception raised by ThrowEnumException.
            default: source.ThrowEnumException(typeof(Cfg.GemFxType), wireValue); break;
        }
        return result;
    }

    /// <summary>
    /// DropType writer: the fifteen named members are written as field 1 varints carrying their own
    /// values. As in the other writers, the switch only decides whether a value is a known member.
    /// </summary>
    private static void Write(Cfg.DropType value, ProtoBuf.ProtoWriter dest)
    {
        // WriteInt32 on a Variant field writes the plain two's-complement varint rather than a
        // zigzag form, so any member with a negative value would take ten bytes on the wire.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            // dtNULL is written like every other member and is not omitted, so even this member
            // adds a header and a value to the output.
            case Cfg.DropType.dtNULL: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtNULL, dest); break;
            case Cfg.DropType.dtFix: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtFix, dest); break;
            case Cfg.DropType.dtSelect: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtSelect, dest); break;
            case Cfg.DropType.dtRandom: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtRandom, dest); break;
            case Cfg.DropType.dtRandomWithNoRepetition: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtRandomWithNoRepetition, dest); break;
            case Cfg.DropType.dtWithProbabilityWithNoRepetition: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtWithProbabilityWithNoRepetition, dest); break;
            case Cfg.DropType.dtWithProbabilityWithrepetition: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtWithProbabilityWithrepetition, dest); break;
            case Cfg.DropType.dtWithEqualitiesWithNoRepetition: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtWithEqualitiesWithNoRepetition, dest); break;
            case Cfg.DropType.dtWithEqualitiesWithrepetition: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtWithEqualitiesWithrepetition, dest); break;
            case Cfg.DropType.dtProbabilityWithMoreFreq: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtProbabilityWithMoreFreq, dest); break;
            case Cfg.DropType.dtProbabilityWithMoreFreq2: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtProbabilityWithMoreFreq2, dest); break;
            case Cfg.DropType.dtProbabilityWithMoreFreqIgnore: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtProbabilityWithMoreFreqIgnore, dest); break;
            case Cfg.DropType.dtEqualityWithMoreFreq: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtEqualityWithMoreFreq, dest); break;
            case Cfg.DropType.dtEqualityWithMoreFreq2: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtEqualityWithMoreFreq2, dest); break;
            case Cfg.DropType.dtEqualityWithMoreFreqIgnore: ProtoBuf.ProtoWriter.WriteInt32((int)Cfg.DropType.dtEqualityWithMoreFreqIgnore, dest); break;
            // Any DropType value that is not one of these fifteen, such as an arbitrary int cast
            // to DropType that equals none of them, is handed to ThrowEnumException together with
            // dest.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
}
