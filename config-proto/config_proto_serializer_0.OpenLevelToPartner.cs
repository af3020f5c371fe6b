/*
 * Converts three config records, OpenLevel, Pandora and Partner, to and from the protobuf wire
 * format as part of a TypeModel subclass. Each type has a Write that checks the exact runtime type
 * and then emits each field as a header followed by its value, in ascending field number. Each
 * type also has a Read that loops over incoming headers and merges every value into an instance
 * the caller passed in, or into one it creates the first time it needs one. Enum fields do not go
 * out as raw numbers. Explicit switches map each member to a wire number, and the matching switch
 * in Read maps it back. No state is kept between calls: everything lives in the ProtoWriter or
 * ProtoReader passed in, and each Read returns the instance it filled.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Writes an OpenLevel in ascending field-number order. Fields 1, 2 and 6 are always present,
    /// and the three name strings only when they are not null.
    /// </summary>
    private static void Write(global::Cfg.OpenLevel obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass may add members this writer does not know,
        // so it throws instead of being written in part.
        if(obj.GetType() != typeof(global::Cfg.OpenLevel))
        {
            // ThrowUnexpectedSubtype comes from the TypeModel base. The check calls GetType on
            // obj, so obj must be non-null when this method is entered, and no byte has gone to
            // dest when the check fails.
            ThrowUnexpectedSubtype(typeof(global::Cfg.OpenLevel), obj.GetType());
        }

        // Integer fields are always written, so a zero entry still appears on the wire. WriteInt32
        // uses plain varint: 300 takes two bytes, while a negative value such as -1 takes ten.
        int num = obj.entry;
        // The field 1 header is the single byte 0x08: the field number shifted left by three, with
        // wire type 0 for varint. With entry 300 the whole field encodes as 08 AC 02, and with
        // entry 0 it encodes as 08 00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // The enum is copied into a local so the header write and the switch below both work from
        // one value.
        global::Cfg.OpenLevelType num2 = obj.openLevelType;
        // These wire numbers are the contract with Read below, which maps 0 to 72 back to the same
        // members. Renumbering a case here without the matching case in Read changes what stored
        // data decodes to. A new member needs a case in both switches.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // The first 42 members are mapped to wire numbers by name, not by cast. For those members
        // the bytes written do not depend on the numbers the members hold in the enum, only on the
        // case chosen here.
        switch (num2)
        {
            case global::Cfg.OpenLevelType.LCS_DefaultOpened: 
            {
                // LCS_DefaultOpened goes out as 0, so field 2 becomes the two bytes 10 00. The
                // header is still written for a zero value, so field 2 is always present on the
                // wire.
                ProtoWriter.WriteInt32(0, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_Pass: 
            {
                ProtoWriter.WriteInt32(1, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_PassAndCollect: 
            {
                ProtoWriter.WriteInt32(2, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_PassAndCollectThree: 
            {
                ProtoWriter.WriteInt32(3, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_CWPass: 
            {
                ProtoWriter.WriteInt32(4, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_PartnerCount: 
            {
                // Example: an OpenLevel whose type is LCS_PartnerCount gets field 2 as the bytes
                // 10 05, and Read maps 5 back to the same member.
                ProtoWriter.WriteInt32(5, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_PartnerStar: 
            {
                ProtoWriter.WriteInt32(6, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_Level: 
            {
                ProtoWriter.WriteInt32(7, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_VIP: 
            {
                ProtoWriter.WriteInt32(8, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_CombatValue: 
            {
                ProtoWriter.WriteInt32(9, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_Collect: 
            {
                ProtoWriter.WriteInt32(10, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_AddLevel: 
            {
                ProtoWriter.WriteInt32(11, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_PartnerNotAllStar9: 
            {
                ProtoWriter.WriteInt32(12, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_SkillOpen: 
            {
                ProtoWriter.WriteInt32(13, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_GemPlanOpen: 
            {
                ProtoWriter.WriteInt32(14, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_PointsCarnivalOpen: 
            {
                ProtoWriter.WriteInt32(15, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_SimulateBattleOpen: 
            {
                ProtoWriter.WriteInt32(16, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_ChallengeOpen: 
            {
                ProtoWriter.WriteInt32(17, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_AutelTest1: 
            {
                ProtoWriter.WriteInt32(18, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_AutelTest2: 
            {
                ProtoWriter.WriteInt32(19, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_ExistenceFeast: 
            {
                ProtoWriter.WriteInt32(20, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_LoadTestOpen: 
            {
                ProtoWriter.WriteInt32(21, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_AetherBoss: 
            {
                ProtoWriter.WriteInt32(22, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_RuneTower: 
            {
                ProtoWriter.WriteInt32(23, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_FashionGetOpen: 
            {
                ProtoWriter.WriteInt32(24, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_DaysGiftsOpen: 
            {
                ProtoWriter.WriteInt32(25, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_ChessGodOpen: 
            {
                ProtoWriter.WriteInt32(26, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_ChessGodCopyOpen: 
            {
                ProtoWriter.WriteInt32(27, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_RankReward: 
            {
                ProtoWriter.WriteInt32(28, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_DestinyOpen: 
            {
                ProtoWriter.WriteInt32(29, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_AetherOpen: 
            {
                ProtoWriter.WriteInt32(30, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_SanctuaryOfAetherOpen: 
            {
                ProtoWriter.WriteInt32(31, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_MemoryLaneOpen: 
            {
                ProtoWriter.WriteInt32(32, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_AdventureTeamOpen: 
            {
                ProtoWriter.WriteInt32(33, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_RuneTowerEndlessOpen: 
            {
                ProtoWriter.WriteInt32(34, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_PuzzleManiaOpen: 
            {
                ProtoWriter.WriteInt32(35, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_WelfareCenterOpen: 
            {
                ProtoWriter.WriteInt32(36, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_BonusHuntOpen: 
            {
                ProtoWriter.WriteInt32(37, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_MinigameOpen: 
            {
                ProtoWriter.WriteInt32(38, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_PvPOpen: 
            {
                ProtoWriter.WriteInt32(39, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_ArenaOpen: 
            {
                ProtoWriter.WriteInt32(40, dest);
                break;
            }
            case global::Cfg.OpenLevelType.LCS_FashionOpen: 
            {
                ProtoWriter.WriteInt32(41, dest);
                break;
            }
            // the game's own members past LCS_FashionOpen go as their values, 42 to 72
            case global::Cfg.OpenLevelType.MAGICPRINT: case global::Cfg.OpenLevelType.Mission: case global::Cfg.OpenLevelType.SmithyShop:
            case global::Cfg.OpenLevelType.BreakEvent: case global::Cfg.OpenLevelType.SweepEvent: case global::Cfg.OpenLevelType.WeaponFireEvent:
            case global::Cfg.OpenLevelType.PVEMyth: case global::Cfg.OpenLevelType.PVESecretArea: case global::Cfg.OpenLevelType.PVESummon:
            case global::Cfg.OpenLevelType.PVEExpEvent: case global::Cfg.OpenLevelType.EnhancePanel: case global::Cfg.OpenLevelType.CrisisPanel:
            case global::Cfg.OpenLevelType.GodWeaponPanel: case global::Cfg.OpenLevelType.OLT_WEAPON_REFINE: case global::Cfg.OpenLevelType.OLT_WEAPON_EVOLUTION:
            case global::Cfg.OpenLevelType.OLT_WEAPON_RESET: case global::Cfg.OpenLevelType.CARDS_BREAK_LIMIT: case global::Cfg.OpenLevelType.CARDS_INSTENCE:
            case global::Cfg.OpenLevelType.SHOP_BUSSINESS: case global::Cfg.OpenLevelType.CARD_LEITIN: case global::Cfg.OpenLevelType.LORD_LEVEL:
            case global::Cfg.OpenLevelType.HeroCarve: case global::Cfg.OpenLevelType.EXP_PVE: case global::Cfg.OpenLevelType.TAITAN_ACTIVITY:
            case global::Cfg.OpenLevelType.GOLD_PVE: case global::Cfg.OpenLevelType.Gem: case global::Cfg.OpenLevelType.HERO_GEM:
            case global::Cfg.OpenLevelType.mythshop: case global::Cfg.OpenLevelType.OpenLevel_VIP: case global::Cfg.OpenLevelType.WeaponRune:
            case global::Cfg.OpenLevelType.WeaponEvol:
            {
                // The cast sends the member's own numeric value, and Read turns numbers 42 to 72
                // back into members with the reverse cast. The grouped labels above list 31
                // members, and Read's grouped labels accept 31 numbers. Each number in that range
                // is expected to belong to one of these members, so their enum values and the
                // range in Read have to stay in step.
                ProtoWriter.WriteInt32((int)num2, dest);
                break;
            }
            // Any value not listed throws, including a number cast to OpenLevelType that matches
            // no member. The field 2 header has already gone to dest by then.
            default: 
            {
                // ThrowEnumException throws, so the break after it only satisfies the compiler. No
                // value byte follows the field 2 header, and dest is left partway through the
                // message.
                ProtoWriter.ThrowEnumException(dest, num2);
                break;
            }
        }
        // A null name is left off the wire, and on read the field keeps whatever the constructor
        // set. An empty string is not null, so it is written.
        string systemName = obj.systemName;
        // Example: a systemName of "abc" becomes 1A 03 61 62 63. Here 0x1A is the field 3 header
        // with the length-delimited wire type, 03 is the UTF-8 byte count and the last three bytes
        // are the text. An empty string becomes just 1A 00.
        if(systemName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(systemName, dest);
        }
        // Fields 4 and 5 follow the same null rule as field 3, each under its own header. Any of
        // the three names can be absent on its own, and the other two are still written.
        string zh_tw_systemName = obj.zh_tw_systemName;
        if(zh_tw_systemName != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(zh_tw_systemName, dest);
        }
        string zh_en_systemName = obj.zh_en_systemName;
        if(zh_en_systemName != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(zh_en_systemName, dest);
        }
        // level is written last, after the optional strings, which keeps the fields in ascending
        // order. Like fields 1 and 2 it is always present, whatever its value.
        int num3 = obj.level;
        // The field 6 header is 0x30. With all three names null and small non-negative numbers, an
        // OpenLevel takes six bytes in total: two for each of fields 1, 2 and 6.
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
    }

    /// <summary>
    /// Merges the fields in source into obj, creating an OpenLevel on the first field if obj is
    /// null. Fields may come in any order, and a repeated field number overwrites the earlier
    /// value, so the last one wins.
    /// </summary>
    private static global::Cfg.OpenLevel Read(global::Cfg.OpenLevel obj, ProtoReader source)
    {
        // Every case below assigns this or throws, so the default is never stored into
        // openLevelType.
        global::Cfg.OpenLevelType value = default(global::Cfg.OpenLevelType);
        // field holds only the number from each header. The reader keeps the wire type itself, and
        // the ReadInt32, ReadString or SkipField call that follows uses it.
        int field;
        // ReadFieldHeader returns 0 at the end of this message, which ends the loop.
        while((field = source.ReadFieldHeader()) > 0)
        {
            // Each case here must use the same field number Write uses for that member, or a round
            // trip moves values between members. The switch looks only at the number, not at the
            // wire type.
            switch (field)
            {
                case 1: 
                {
                    // obj is created on first use, so an instance passed in by the caller is
                    // filled in place. NoteObject registers the new instance with the reader as
                    // soon as it exists.
                    if (obj == null)
                    {
                        obj = new global::Cfg.OpenLevel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // A later field 1 in the same message overwrites this value. entry is stored
                    // as read, with no range or sign check.
                    obj.entry = source.ReadInt32();
                    break;
                }
                case 2: 
                {
                    // Every case repeats the lazy creation because any field can arrive first.
                    // Without this step, a message that starts with field 2 would try to store
                    // into a null obj.
                    if (obj == null)
                    {
                        obj = new global::Cfg.OpenLevel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    global::Cfg.OpenLevel obj2 = obj;
                    // The raw number is read first and mapped afterwards, so a number outside the
                    // known list throws before openLevelType changes. obj keeps whatever type it
                    // had before.
                    int num = source.ReadInt32();
                    switch (num)
                    {
                        // Wire 0 maps back to LCS_DefaultOpened by name, matching the writer. For
                        // example, the bytes 10 05 set openLevelType to LCS_PartnerCount.
                        case 0: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_DefaultOpened;
                            break;
                        }
                        case 1: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_Pass;
                            break;
                        }
                        case 2: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_PassAndCollect;
                            break;
                        }
                        case 3: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_PassAndCollectThree;
                            break;
                        }
                        case 4: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_CWPass;
                            break;
                        }
                        case 5: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_PartnerCount;
                            break;
                        }
                        case 6: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_PartnerStar;
                            break;
                        }
                        case 7: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_Level;
                            break;
                        }
                        case 8: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_VIP;
                            break;
                        }
                        case 9: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_CombatValue;
                            break;
                        }
                        case 10: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_Collect;
                            break;
                        }
                        case 11: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_AddLevel;
                            break;
                        }
                        case 12: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_PartnerNotAllStar9;
                            break;
                        }
                        case 13: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_SkillOpen;
                            break;
                        }
                        case 14: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_GemPlanOpen;
                            break;
                        }
                        case 15: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_PointsCarnivalOpen;
                            break;
                        }
                        case 16: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_SimulateBattleOpen;
                            break;
                        }
                        case 17: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_ChallengeOpen;
                            break;
                        }
                        case 18: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_AutelTest1;
                            break;
                        }
                        case 19: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_AutelTest2;
                            break;
                        }
                        case 20: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_ExistenceFeast;
                            break;
                        }
                        case 21: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_LoadTestOpen;
                            break;
                        }
                        case 22: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_AetherBoss;
                            break;
                        }
                        case 23: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_RuneTower;
                            break;
                        }
                        case 24: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_FashionGetOpen;
                            break;
                        }
                        case 25: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_DaysGiftsOpen;
                            break;
                        }
                        case 26: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_ChessGodOpen;
                            break;
                        }
                        case 27: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_ChessGodCopyOpen;
                            break;
                        }
                        case 28: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_RankReward;
                            break;
                        }
                        case 29: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_DestinyOpen;
                            break;
                        }
                        case 30: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_AetherOpen;
                            break;
                        }
                        case 31: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_SanctuaryOfAetherOpen;
                            break;
                        }
                        case 32: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_MemoryLaneOpen;
                            break;
                        }
                        case 33: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_AdventureTeamOpen;
                            break;
                        }
                        case 34: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_RuneTowerEndlessOpen;
                            break;
                        }
                        case 35: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_PuzzleManiaOpen;
                            break;
                        }
                        case 36: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_WelfareCenterOpen;
                            break;
                        }
                        case 37: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_BonusHuntOpen;
                            break;
                        }
                        case 38: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_MinigameOpen;
                            break;
                        }
                        case 39: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_PvPOpen;
                            break;
                        }
                        case 40: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_ArenaOpen;
                            break;
                        }
                        case 41: 
                        {
                            value = global::Cfg.OpenLevelType.LCS_FashionOpen;
                            break;
                        }
                        case 42: case 43: case 44: case 45: case 46: case 47: case 48: case 49: case 50: case 51: case 52:
                        case 53: case 54: case 55: case 56: case 57: case 58: case 59: case 60: case 61: case 62: case 63:
                        case 64: case 65: case 66: case 67: case 68: case 69: case 70: case 71: case 72: 
                        {
                            // The number itself becomes the enum value without a check per member.
                            // This is the reverse of the grouped cast in Write: a member written
                            // there as, say, 50 comes back here as (OpenLevelType)50.
                            value = (global::Cfg.OpenLevelType)num;
                            break;
                        }
                        default: 
                        {
                            // An unknown wire value throws, so a record whose type is not in this
                            // list cannot be read at all.
                            source.ThrowEnumException(typeof(global::Cfg.OpenLevelType), num);
                            break;
                        }
                    }
                    // This line runs only after a successful mapping, because the default case
                    // throws first. obj2 refers to the same instance as obj, so the assignment
                    // updates the object the method returns.
                    obj2.openLevelType = value;
                    break;
                }
                case 3: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.OpenLevel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    global::Cfg.OpenLevel obj3 = obj;
                    // The string is read as a length prefix followed by that many UTF-8 bytes, the
                    // reverse of WriteString in Write.
                    string text = source.ReadString();
                    // If no string comes back, the existing value is kept. A string that is read
                    // replaces what obj holds.
                    if(text != null)
                    {
                        obj3.systemName = text;
                    }
                    break;
                }
                case 4: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.OpenLevel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Field 4 follows the field 3 pattern for zh_tw_systemName. A repeated field 4
                    // replaces the earlier string; the two are not joined.
                    global::Cfg.OpenLevel obj4 = obj;
                    string text2 = source.ReadString();
                    if(text2 != null)
                    {
                        obj4.zh_tw_systemName = text2;
                    }
                    break;
                }
                case 5: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.OpenLevel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    global::Cfg.OpenLevel obj5 = obj;
                    // Field 5 works the same way for zh_en_systemName, so all three names keep
                    // their old values when their fields are missing from the message.
                    string text3 = source.ReadString();
                    if(text3 != null)
                    {
                        obj5.zh_en_systemName = text3;
                    }
                    break;
                }
                case 6: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.OpenLevel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // level is read as a plain int32 varint, matching WriteInt32 in Write. A
                    // negative level written as ten bytes comes back as the same negative number.
                    obj.level = source.ReadInt32();
                    break;
                }
                default: 
                {
                    // obj is created even when the field is skipped. A message that holds only
                    // unknown fields therefore still returns a new OpenLevel rather than null.
                    if (obj == null)
                    {
                        obj = new global::Cfg.OpenLevel();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Unknown field numbers are skipped, so data with extra fields still reads.
                    // Their contents are dropped and are not written back.
                    source.SkipField();
                    break;
                }
            }
        }
        // obj is still null here only when the message had no fields. An empty message still
        // yields a new OpenLevel with constructor defaults.
        if (obj == null)
        {
            // NoteObject is called here as well. An instance made for an empty message is
            // registered with the reader in the same way as one made inside the loop.
            obj = new global::Cfg.OpenLevel();
            ProtoReader.NoteObject(obj, source);
        }
        // The result is the caller's instance when one was passed in, or else the new one. Callers
        // must use the return value, because obj may have been null on entry.
        return obj;
    }

    /// <summary>
    /// Writes all five fields every time as int32 varints in field-number order, so zeros are sent
    /// explicitly.
    /// </summary>
    private static void Write(global::Cfg.Pandora obj, ProtoWriter dest)
    {
        // This is the same exact-type rule as in the OpenLevel writer. A subclass of Pandora
        // throws before any field is written.
        if(obj.GetType() != typeof(global::Cfg.Pandora))
        {
            ThrowUnexpectedSubtype(typeof(global::Cfg.Pandora), obj.GetType());
        }

        // Field 1 uses header 0x08. An entry of 7 encodes as 08 07.
        int num = obj.entry;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // minLevel goes out even when it is zero. An all-zero Pandora still takes ten bytes: a
        // header and a one-byte value for each of the five fields.
        int num2 = obj.minLevel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        // maxLevel is not checked against minLevel, and the sign of weight is not checked. All
        // values go out as they stand.
        int num3 = obj.maxLevel;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        // dropTemplate is written as a plain number under header 0x20. Nothing here checks what it
        // refers to.
        int num4 = obj.dropTemplate;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
        // A weight of -1 takes a one-byte header plus ten value bytes, because int32 varints
        // extend negative values to 64 bits. A weight of 100 takes only 28 64.
        int num5 = obj.weight;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);
    }

    /// <summary>
    /// Follows the same merge rules as the OpenLevel reader. obj is created on the first field, the
    /// last duplicate wins, unknown fields are skipped, and an empty message gives a default
    /// Pandora.
    /// </summary>
    private static global::Cfg.Pandora Read(global::Cfg.Pandora obj, ProtoReader source)
    {
        int field;
        // Fields are taken in whatever order they arrive. A Pandora sent as field 5 and then field
        // 1 reads the same as one sent in ascending order.
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.Pandora();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Each of fields 1 to 5 reads one int32 varint into its own member. No case
                    // depends on another field, so no field has to come before any other.
                    obj.entry = source.ReadInt32();
                    break;
                }
                case 2: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.Pandora();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // minLevel and maxLevel are stored exactly as read. A pair such as 10 and 5 is
                    // kept as it is, neither swapped nor rejected.
                    obj.minLevel = source.ReadInt32();
                    break;
                }
                case 3: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.Pandora();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.maxLevel = source.ReadInt32();
                    break;
                }
                case 4: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.Pandora();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.dropTemplate = source.ReadInt32();
                    break;
                }
                case 5: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.Pandora();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // weight is stored as read, including zero or negative values, and a repeated
                    // field 5 overwrites the earlier one.
                    obj.weight = source.ReadInt32();
                    break;
                }
                default: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.Pandora();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // SkipField uses the header's wire type to consume exactly one field's
                    // payload. That keeps the next ReadFieldHeader lined up on a header instead of
                    // on leftover value bytes.
                    source.SkipField();
                    break;
                }
            }
        }
        // Reached with obj still null only for an empty message.
        if (obj == null)
        {
            // This follows the same rule as the OpenLevel reader, so the returned Pandora is never
            // null.
            obj = new global::Cfg.Pandora();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Each condition is paired with a value: openCondition1 with value1 as fields 2 and 3, and
    /// openCondition2 with value2 as fields 4 and 5. All five fields are always written.
    /// </summary>
    private static void Write(global::Cfg.Partner obj, ProtoWriter dest)
    {
        // The exact-type check runs before anything is written, as in the other writers, so a
        // Partner subclass throws with dest untouched.
        if(obj.GetType() != typeof(global::Cfg.Partner))
        {
            ThrowUnexpectedSubtype(typeof(global::Cfg.Partner), obj.GetType());
        }

        // An entry of 42 encodes as 08 2A under the field 1 header.
        int num = obj.entry;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        global::Cfg.PartnerCondition num2 = obj.openCondition1;
        // The field 2 header is 0x10. For example, PC_Item gives the bytes 10 02.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Only these four members can be written, as 1 to 4 on the wire. Both openCondition1 and
        // openCondition2 must hold one of them, or the default case throws.
        switch (num2)
        {
            case global::Cfg.PartnerCondition.PC_Level: 
            {
                ProtoWriter.WriteInt32(1, dest);
                break;
            }
            case global::Cfg.PartnerCondition.PC_Item: 
            {
                ProtoWriter.WriteInt32(2, dest);
                break;
            }
            case global::Cfg.PartnerCondition.PC_Team: 
            {
                ProtoWriter.WriteInt32(3, dest);
                break;
            }
            case global::Cfg.PartnerCondition.PC_VIP: 
            {
                ProtoWriter.WriteInt32(4, dest);
                break;
            }
            default: 
            {
                // This throws after the field 2 header has been written, so dest is left partway
                // through the message and nothing from fields 3 to 5 is written.
                ProtoWriter.ThrowEnumException(dest, num2);
                break;
            }
        }
        // value1 goes out under header 0x18, after openCondition1 and before openCondition2, which
        // keeps the field numbers ascending. It is written even when it is zero.
        int num3 = obj.value1;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        global::Cfg.PartnerCondition num4 = obj.openCondition2;
        // The field 4 header is 0x20. For example, PC_VIP in openCondition2 gives 20 04.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        // Uses the same mapping as field 2. This switch, the one above and both switches in Read
        // must change together.
        switch (num4)
        {
            case global::Cfg.PartnerCondition.PC_Level: 
            {
                ProtoWriter.WriteInt32(1, dest);
                break;
            }
            case global::Cfg.PartnerCondition.PC_Item: 
            {
                ProtoWriter.WriteInt32(2, dest);
                break;
            }
            case global::Cfg.PartnerCondition.PC_Team: 
            {
                ProtoWriter.WriteInt32(3, dest);
                break;
            }
            case global::Cfg.PartnerCondition.PC_VIP: 
            {
                ProtoWriter.WriteInt32(4, dest);
                break;
            }
            default: 
            {
                ProtoWriter.ThrowEnumException(dest, num4);
                break;
            }
        }
        // value2 goes out under header 0x28, even when it is zero. A full Partner with small
        // non-negative values therefore takes ten bytes, two for each field.
        int num5 = obj.value2;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);
    }

    /// <summary>
    /// Merges into obj with the same rules as the other readers, and decodes both condition fields
    /// through the 1 to 4 mapping.
    /// </summary>
    private static global::Cfg.Partner Read(global::Cfg.Partner obj, ProtoReader source)
    {
        // Both condition fields share this local. Each read assigns it or throws before it is
        // stored, so one field's value never carries into the other.
        global::Cfg.PartnerCondition value = default(global::Cfg.PartnerCondition);
        int field;
        // The loop ends when ReadFieldHeader returns 0, as in the other readers. Fields may arrive
        // in any order and the last duplicate wins.
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.Partner();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.entry = source.ReadInt32();
                    break;
                }
                case 2: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.Partner();
                        ProtoReader.NoteObject(obj, source);
                    }
                    global::Cfg.Partner obj2 = obj;
                    // Condition wire values start at 1 here, while OpenLevelType wire values start
                    // at 0, so the two tables cannot be swapped for each other.
                    int num = source.ReadInt32();
                    switch (num)
                    {
                        // Example: the bytes 10 03 set openCondition1 to PC_Team.
                        case 1: 
                        {
                            value = global::Cfg.PartnerCondition.PC_Level;
                            break;
                        }
                        case 2: 
                        {
                            value = global::Cfg.PartnerCondition.PC_Item;
                            break;
                        }
                        case 3: 
                        {
                            value = global::Cfg.PartnerCondition.PC_Team;
                            break;
                        }
                        case 4: 
                        {
                            value = global::Cfg.PartnerCondition.PC_VIP;
                            break;
                        }
                        // A wire value of 0, or anything above 4, throws here. A record that
                        // stores an absent condition as zero therefore cannot be read.
                        default: 
                        {
                            source.ThrowEnumException(typeof(global::Cfg.PartnerCondition), num);
                            break;
                        }
                    }
                    // The value is stored only after the switch has finished without throwing, so
                    // a rejected number leaves openCondition1 unchanged on obj.
                    obj2.openCondition1 = value;
                    break;
                }
                case 3: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.Partner();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // value1 is read without looking at openCondition1. If field 3 arrives before
                    // field 2, the pair still ends up complete once both have been read.
                    obj.value1 = source.ReadInt32();
                    break;
                }
                case 4: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.Partner();
                        ProtoReader.NoteObject(obj, source);
                    }
                    global::Cfg.Partner obj3 = obj;
                    // Field 4 keeps its raw number in its own local but stores the mapped member
                    // through the shared value.
                    int num2 = source.ReadInt32();
                    switch (num2)
                    {
                        case 1: 
                        {
                            value = global::Cfg.PartnerCondition.PC_Level;
                            break;
                        }
                        case 2: 
                        {
                            value = global::Cfg.PartnerCondition.PC_Item;
                            break;
                        }
                        case 3: 
                        {
                            value = global::Cfg.PartnerCondition.PC_Team;
                            break;
                        }
                        case 4: 
                        {
                            value = global::Cfg.PartnerCondition.PC_VIP;
                            break;
                        }
                        default: 
                        {
                            source.ThrowEnumException(typeof(global::Cfg.PartnerCondition), num2);
                            break;
                        }
                    }
                    // Example: the bytes 20 04 set openCondition2 to PC_VIP, and a later field 4
                    // would replace it.
                    obj3.openCondition2 = value;
                    break;
                }
                case 5: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.Partner();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // value2 is stored as read, with no check against openCondition2.
                    obj.value2 = source.ReadInt32();
                    break;
                }
                default: 
                {
                    if (obj == null)
                    {
                        obj = new global::Cfg.Partner();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // An unknown field is consumed and dropped, so Partner data with extra fields
                    // still reads. Those fields are not kept for a later Write.
                    source.SkipField();
                    break;
                }
            }
        }
        // A Partner built from an empty message gets constructor defaults, which skip the 1 to 4
        // check made on fields 2 and 4.
        if (obj == null)
        {
            obj = new global::Cfg.Partner();
            ProtoReader.NoteObject(obj, source);
        }
        // As with the other readers, the result is never null, and it is the caller's instance
        // whenever one was passed in.
        return obj;
    }
}
