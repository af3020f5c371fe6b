/*
 * Reads Cfg.Quest records and both writes and reads Cfg.RankUp and Cfg.Recovery records in
 * protobuf wire format, through protobuf-net's ProtoReader and ProtoWriter, as static members of a
 * TypeModel subclass. Every Read loops over field headers until ReadFieldHeader returns zero,
 * switches on the field number, assigns the decoded value to the matching member and skips any
 * field number it does not know. The target object is created only when the caller passed null,
 * and it is registered with the reader through NoteObject before any value is assigned. Enum
 * members are mapped from explicit wire integers, and any integer without a case throws. Each
 * Write first rejects subtypes, then emits fields in ascending field-number order: integers
 * always, strings only when non-null. The Recovery pair uses the same field numbers and enum
 * integers in both directions, so a record it writes reads back to equal values.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Fills a Cfg.Quest from the reader and returns it; when obj is non-null the wire fields are
    /// merged into that instance, so members whose field numbers never appear keep their current
    /// values. Fields may arrive in any order, and if a field number repeats, the last value read
    /// overwrites the earlier ones. The result is never null, because the block after the loop
    /// creates an instance when no field created one.
    /// </summary>
    private static global::Cfg.Quest Read(global::Cfg.Quest obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns a positive field number for each field and a value of zero or
        // less at the end of the message, which ends the loop; the wire type of the current field
        // is kept by the reader for the ReadXxx or SkipField call that follows.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field numbers without a case, for example 41 or 99, are skipped with SkipField
                // so newer data still parses. The object is created first even here, so a message
                // that holds only unknown fields still yields a fresh Quest rather than the null
                // passed in.
                default:
                    // Each case repeats this lazy creation because any field can be the first one
                    // on the wire; once obj is non-null the check is a no-op for every later
                    // field.
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        // The new instance is handed to the reader before any member is set,
                        // matching how protobuf-net tracks objects it is constructing.
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    reader.SkipField();
                    break;
                case 1:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // Plain int members are assigned straight from ReadInt32 with no range check,
                    // so a negative or zero value on the wire is stored as it is.
                    obj.entry = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.locationEntry = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.nextEntry = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // A string is assigned only when ReadString returns non-null; a null result
                    // leaves whatever name the instance already held. The same guard is used for
                    // every string member below.
                    string tmp4 = reader.ReadString();
                    if (tmp4 != null)
                    {
                        obj.name = tmp4;
                    }
                    break;
                case 5:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp5 = reader.ReadString();
                    if (tmp5 != null)
                    {
                        obj.zh_tw_name = tmp5;
                    }
                    break;
                case 6:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp6 = reader.ReadString();
                    if (tmp6 != null)
                    {
                        obj.zh_en_name = tmp6;
                    }
                    break;
                case 7:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.openLevel = reader.ReadInt32();
                    break;
                case 8:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp8 = reader.ReadString();
                    if (tmp8 != null)
                    {
                        obj.icon = tmp8;
                    }
                    break;
                case 9:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp9 = reader.ReadString();
                    if (tmp9 != null)
                    {
                        obj.desc = tmp9;
                    }
                    break;
                case 10:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp10 = reader.ReadString();
                    if (tmp10 != null)
                    {
                        obj.zh_tw_desc = tmp10;
                    }
                    break;
                case 11:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp11 = reader.ReadString();
                    if (tmp11 != null)
                    {
                        obj.zh_en_desc = tmp11;
                    }
                    break;
                case 12:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.gainExp = reader.ReadInt32();
                    break;
                case 13:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.MaxDayTimes = reader.ReadInt32();
                    break;
                case 14:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // Category integers are mapped one by one: 0 through 10 map to the first
                    // eleven members, and 100 through 103 map to the remaining four. For example,
                    // 3 gives CatetoryMonsterInvasion and 101 gives CatetoryPrestigeSworm.
                    int tmp14 = reader.ReadInt32();
                    switch (tmp14)
                    {
                        case 0:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryMainLine;
                            break;
                        case 1:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryDrama;
                            break;
                        case 2:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryMapStory;
                            break;
                        case 3:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryMonsterInvasion;
                            break;
                        case 4:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryDailyTask;
                            break;
                        case 5:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryDrivingTask;
                            break;
                        case 6:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryAchievement;
                            break;
                        case 7:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryGrind;
                            break;
                        case 8:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryEverydayTask;
                            break;
                        case 9:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryWelfare;
                            break;
                        case 10:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryStory;
                            break;
                        case 100:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryPrestigeCell;
                            break;
                        case 101:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryPrestigeSworm;
                            break;
                        case 102:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryScroll;
                            break;
                        case 103:
                            obj.catetory = global::Cfg.QuestCategory.CatetoryEnhance;
                            break;
                        // Any integer without a case, such as 11 or 99 in the gap between the two
                        // ranges, or a negative value, is passed to ThrowEnumException, which
                        // stops the read instead of storing an undefined enum value.
                        default:
                            reader.ThrowEnumException(typeof(global::Cfg.QuestCategory), tmp14);
                            break;
                    }
                    break;
                case 15:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // Requirement integers 0 through 9 each map to one QuestRequirementType
                    // member, with 0 meaning RequireNone.
                    int tmp15 = reader.ReadInt32();
                    switch (tmp15)
                    {
                        case 0:
                            obj.requirement = global::Cfg.QuestRequirementType.RequireNone;
                            break;
                        case 1:
                            obj.requirement = global::Cfg.QuestRequirementType.RequireGainItem;
                            break;
                        case 2:
                            obj.requirement = global::Cfg.QuestRequirementType.RequireQuestFini;
                            break;
                        case 3:
                            obj.requirement = global::Cfg.QuestRequirementType.RequireKillMonster;
                            break;
                        case 4:
                            obj.requirement = global::Cfg.QuestRequirementType.RequireTalk;
                            break;
                        case 5:
                            obj.requirement = global::Cfg.QuestRequirementType.RequireActorLevelUp;
                            break;
                        case 6:
                            obj.requirement = global::Cfg.QuestRequirementType.RequireWingLevelUp;
                            break;
                        case 7:
                            obj.requirement = global::Cfg.QuestRequirementType.RequireEnhanceEquipment;
                            break;
                        case 8:
                            obj.requirement = global::Cfg.QuestRequirementType.RequireArmyRank;
                            break;
                        case 9:
                            obj.requirement = global::Cfg.QuestRequirementType.RequireEnterBetter;
                            break;
                        default:
                            // A requirement integer outside 0 through 9, for example 10, throws in
                            // the same way as an unknown category.
                            reader.ThrowEnumException(typeof(global::Cfg.QuestRequirementType), tmp15);
                            break;
                    }
                    break;
                case 16:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.questFinishSpawnId = reader.ReadInt32();
                    break;
                case 17:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.questFinishEntry = reader.ReadInt32();
                    break;
                case 18:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.questFinishNum = reader.ReadInt32();
                    break;
                case 19:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp19 = reader.ReadString();
                    if (tmp19 != null)
                    {
                        obj.stageId = tmp19;
                    }
                    break;
                case 20:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.monSeq = reader.ReadInt32();
                    break;
                case 21:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.bossEntry = reader.ReadInt32();
                    break;
                case 22:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.starLv = reader.ReadInt32();
                    break;
                case 23:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.firs_dropTemplate = reader.ReadInt32();
                    break;
                case 24:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.dropTemplate = reader.ReadInt32();
                    break;
                case 25:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.subMission1Entry = reader.ReadInt32();
                    break;
                case 26:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.subMission2Entry = reader.ReadInt32();
                    break;
                case 27:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.subMission3Entry = reader.ReadInt32();
                    break;
                case 28:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.subMission1Diamond = reader.ReadInt32();
                    break;
                case 29:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.subMission2Diamond = reader.ReadInt32();
                    break;
                case 30:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.subMission3Diamond = reader.ReadInt32();
                    break;
                case 31:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.firstGainDiamond = reader.ReadInt32();
                    break;
                case 32:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp32 = reader.ReadString();
                    if (tmp32 != null)
                    {
                        obj.skybox = tmp32;
                    }
                    break;
                case 33:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.limitTime = reader.ReadInt32();
                    break;
                case 34:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.beforeTalkId = reader.ReadInt32();
                    break;
                case 35:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.afterTalkId = reader.ReadInt32();
                    break;
                case 36:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // groupFight is the only boolean member; ReadBoolean decodes the varint, so
                    // any non-zero value reads as true.
                    obj.groupFight = reader.ReadBoolean();
                    break;
                case 37:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // Weapon integers 0 through 6 map to NONE_TYPE and then the six weapon members
                    // in order; for example, 4 gives WEAPON_GUN. Any other integer throws.
                    int tmp37 = reader.ReadInt32();
                    switch (tmp37)
                    {
                        case 0:
                            obj.recomonWeaponType1 = global::Cfg.WeaponType.NONE_TYPE;
                            break;
                        case 1:
                            obj.recomonWeaponType1 = global::Cfg.WeaponType.WEAPON_FOIL;
                            break;
                        case 2:
                            obj.recomonWeaponType1 = global::Cfg.WeaponType.WEAPON_SABER;
                            break;
                        case 3:
                            obj.recomonWeaponType1 = global::Cfg.WeaponType.WEAPON_AXE;
                            break;
                        case 4:
                            obj.recomonWeaponType1 = global::Cfg.WeaponType.WEAPON_GUN;
                            break;
                        case 5:
                            obj.recomonWeaponType1 = global::Cfg.WeaponType.WEAPON_MACE;
                            break;
                        case 6:
                            obj.recomonWeaponType1 = global::Cfg.WeaponType.WEAPON_BOW;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::Cfg.WeaponType), tmp37);
                            break;
                    }
                    break;
                case 38:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // The second recommended weapon uses the same 0 through 6 table as the first,
                    // so the two switches must be kept in step if WeaponType gains a member.
                    int tmp38 = reader.ReadInt32();
                    switch (tmp38)
                    {
                        case 0:
                            obj.recomonWeaponType2 = global::Cfg.WeaponType.NONE_TYPE;
                            break;
                        case 1:
                            obj.recomonWeaponType2 = global::Cfg.WeaponType.WEAPON_FOIL;
                            break;
                        case 2:
                            obj.recomonWeaponType2 = global::Cfg.WeaponType.WEAPON_SABER;
                            break;
                        case 3:
                            obj.recomonWeaponType2 = global::Cfg.WeaponType.WEAPON_AXE;
                            break;
                        case 4:
                            obj.recomonWeaponType2 = global::Cfg.WeaponType.WEAPON_GUN;
                            break;
                        case 5:
                            obj.recomonWeaponType2 = global::Cfg.WeaponType.WEAPON_MACE;
                            break;
                        case 6:
                            obj.recomonWeaponType2 = global::Cfg.WeaponType.WEAPON_BOW;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::Cfg.WeaponType), tmp38);
                            break;
                    }
                    break;
                case 39:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp39 = reader.ReadString();
                    if (tmp39 != null)
                    {
                        obj.atlas = tmp39;
                    }
                    break;
                case 40:
                    if (obj == null)
                    {
                        Cfg.Quest _ = new Cfg.Quest();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp40 = reader.ReadString();
                    if (tmp40 != null)
                    {
                        obj.music = tmp40;
                    }
                    break;
            }
        }
        // This block is reached with obj still null only when the message had no fields at all,
        // for example a zero-length message; a default Quest is created and registered so that
        // callers never get null back.
        if (obj == null)
        {
            Cfg.Quest _ = new Cfg.Quest();
            ProtoReader.NoteObject(_, reader);
            obj = _;
        }
        // The returned reference is the caller's instance when one was passed in, or the single
        // instance created above.
        return obj;
    }

    /// <summary>
    /// Serializes a Cfg.RankUp as five varint int fields numbered 1 through 5. obj must be
    /// non-null, because GetType is called on it before anything is written.
    /// </summary>
    private static void Write(global::Cfg.RankUp obj, ProtoWriter writer)
    {
        // Only the exact RankUp type is accepted; an instance of a derived type throws through
        // ThrowUnexpectedSubtype, so its extra state is never written out silently.
        if (ReferenceEquals(obj.GetType(), typeof(global::Cfg.RankUp))) { }
        else TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.RankUp), obj.GetType());
        // Every int member is written even when it is zero, so each RankUp message always carries
        // all five fields; this differs from the string handling in the Recovery writer, which
        // omits nulls.
        var tmp2 = obj.entry;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp2, writer);
        var tmp3 = obj.rank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp3, writer);
        var tmp4 = obj.costExp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp4, writer);
        var tmp5 = obj.duobaoMoney;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp5, writer);
        var tmp6 = obj.duobaoExp;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp6, writer);
    }

    /// <summary>
    /// Reads a Cfg.RankUp using the same five field numbers the writer emits, so a written record
    /// reads back with equal values. When obj is non-null the fields are merged into it.
    /// </summary>
    private static global::Cfg.RankUp Read(global::Cfg.RankUp obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Unknown field numbers are skipped after the instance has been created, just as
                // in the Quest reader.
                default:
                    if (obj == null)
                    {
                        Cfg.RankUp _ = new Cfg.RankUp();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    reader.SkipField();
                    break;
                case 1:
                    if (obj == null)
                    {
                        Cfg.RankUp _ = new Cfg.RankUp();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // Values are assigned with no checks, so a repeated field number keeps the
                    // last value read.
                    obj.entry = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        Cfg.RankUp _ = new Cfg.RankUp();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.rank = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        Cfg.RankUp _ = new Cfg.RankUp();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.costExp = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        Cfg.RankUp _ = new Cfg.RankUp();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.duobaoMoney = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        Cfg.RankUp _ = new Cfg.RankUp();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.duobaoExp = reader.ReadInt32();
                    break;
            }
        }
        // This creates and registers a default RankUp when the message was empty, so the method
        // never returns null.
        if (obj == null)
        {
            Cfg.RankUp _ = new Cfg.RankUp();
            ProtoReader.NoteObject(_, reader);
            obj = _;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a Cfg.Recovery: entry, then the recovery type as an explicit integer, three
    /// optional strings and diamond, written under field numbers 1 through 6. As with RankUp, obj
    /// must be non-null and of exactly this type.
    /// </summary>
    private static void Write(global::Cfg.Recovery obj, ProtoWriter writer)
    {
        if (ReferenceEquals(obj.GetType(), typeof(global::Cfg.Recovery))) { }
        else TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.Recovery), obj.GetType());
        // entry is written on every call, including when it is zero.
        var tmp2 = obj.entry;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp2, writer);
        // The header for field 2 is written before the switch picks the value, so the switch must
        // always write exactly one integer or throw; otherwise the output would hold a header with
        // no value.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        switch (obj.recoveryType)
        {
            // Enum members are written as fixed integers 1 through 5 rather than cast from the
            // enum, so the data does not depend on the enum's declared values; for example,
            // RecoveryByWaitTimer is written as 3.
            case Cfg.RecoveryType.RecoveryByDiamond:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case Cfg.RecoveryType.RecoveryByFreeTeq:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case Cfg.RecoveryType.RecoveryByWaitTimer:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case Cfg.RecoveryType.RecoveryByBuyTeqWeek:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case Cfg.RecoveryType.RecoveryByBuyTeqHour:
                ProtoWriter.WriteInt32(5, writer);
                break;
            default:
                // A recoveryType value that is none of the five listed members makes
                // ThrowEnumException abort the write.
                ProtoWriter.ThrowEnumException(writer, obj.recoveryType);
                break;
        }
        // Each of the three name strings is written only when non-null. On read, an absent field
        // leaves the member at its constructor or prior value, so a null name does not necessarily
        // come back as null.
        var tmp4 = obj.name;
        if (tmp4 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(tmp4, writer);
        }
        var tmp5 = obj.zh_tw_name;
        if (tmp5 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(tmp5, writer);
        }
        var tmp6 = obj.zh_en_name;
        if (tmp6 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(tmp6, writer);
        }
        // diamond is always written as field 6, so it is the last field in every Recovery message.
        var tmp7 = obj.diamond;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp7, writer);
    }

    /// <summary>
    /// Reads a Cfg.Recovery using the field numbers and enum integers that the Recovery writer
    /// uses, merging into obj when one is passed.
    /// </summary>
    private static global::Cfg.Recovery Read(global::Cfg.Recovery obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null)
                    {
                        Cfg.Recovery _ = new Cfg.Recovery();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    reader.SkipField();
                    break;
                case 1:
                    if (obj == null)
                    {
                        Cfg.Recovery _ = new Cfg.Recovery();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    obj.entry = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        Cfg.Recovery _ = new Cfg.Recovery();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // Only integers 1 through 5 are accepted for the recovery type, mirroring the
                    // writer. A value of 0 has no case and throws; for example, 2 gives
                    // RecoveryByFreeTeq.
                    int tmp2 = reader.ReadInt32();
                    switch (tmp2)
                    {
                        case 1:
                            obj.recoveryType = global::Cfg.RecoveryType.RecoveryByDiamond;
                            break;
                        case 2:
                            obj.recoveryType = global::Cfg.RecoveryType.RecoveryByFreeTeq;
                            break;
                        case 3:
                            obj.recoveryType = global::Cfg.RecoveryType.RecoveryByWaitTimer;
                            break;
                        case 4:
                            obj.recoveryType = global::Cfg.RecoveryType.RecoveryByBuyTeqWeek;
                            break;
                        case 5:
                            obj.recoveryType = global::Cfg.RecoveryType.RecoveryByBuyTeqHour;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::Cfg.RecoveryType), tmp2);
                            break;
                    }
                    break;
                case 3:
                    if (obj == null)
                    {
                        Cfg.Recovery _ = new Cfg.Recovery();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp3 = reader.ReadString();
                    // A null string from the reader leaves the existing name in place, as in the
                    // Quest reader.
                    if (tmp3 != null)
                    {
                        obj.name = tmp3;
                    }
                    break;
                case 4:
                    if (obj == null)
                    {
                        Cfg.Recovery _ = new Cfg.Recovery();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp4 = reader.ReadString();
                    if (tmp4 != null)
                    {
                        obj.zh_tw_name = tmp4;
                    }
                    break;
                case 5:
                    if (obj == null)
                    {
                        Cfg.Recovery _ = new Cfg.Recovery();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    string tmp5 = reader.ReadString();
                    if (tmp5 != null)
                    {
                        obj.zh_en_name = tmp5;
                    }
                    break;
                case 6:
                    if (obj == null)
                    {
                        Cfg.Recovery _ = new Cfg.Recovery();
                        ProtoReader.NoteObject(_, reader);
                        obj = _;
                    }
                    // diamond is stored with no range check, so a negative count on the wire is
                    // kept as it is.
                    obj.diamond = reader.ReadInt32();
                    break;
            }
        }
        // This creates and registers a default Recovery when the message held no fields, so the
        // result is never null.
        if (obj == null)
        {
            Cfg.Recovery _ = new Cfg.Recovery();
            ProtoReader.NoteObject(_, reader);
            obj = _;
        }
        return obj;
    }
}
