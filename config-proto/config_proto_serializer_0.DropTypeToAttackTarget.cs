/*
 * Converts configuration enums to and from the integers stored in a protobuf stream. It does this
 * through private static overloads of Read and Write, one per enum type and direction, and the
 * compiler picks the overload from the type of the first argument. Each Write emits a header for
 * field 1 with the varint wire type, then the integer chosen by its switch. Each Read takes only
 * that integer and maps it back through a matching switch. The wire numbers come from the
 * switches, not from the enums' underlying values, so the Write and the Read for one enum must
 * agree case by case. Any member or integer outside a switch ends in ThrowEnumException.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Returns the DropType member for the next integer in the stream. The numbers 0 to 14 each
    /// have a member, so a stored 9 comes back as DropGuildGold. A stored 15, a negative number or
    /// anything else outside that range goes to the default branch.
    /// </summary>
    private static Cfg.DropType Read(Cfg.DropType value, ProtoBuf.ProtoReader source)
    {
        // ReadInt32 consumes only the value. The field header that a Write puts in front of it is
        // not read here, so the caller must already have read that header before this call.
        int raw = source.ReadInt32();
        // Matching is on the raw number, never on the enum's underlying values. A member's
        // position in this table therefore decides what it decodes from, wherever the member sits
        // in its enum declaration.
        switch (raw)
        {
            case 0:
                    return Cfg.DropType.DropItem;
            case 1:
                    return Cfg.DropType.DropAsset;
            case 2:
                    return Cfg.DropType.DropTalent;
            case 3:
                    return Cfg.DropType.DropArtifact;
            case 4:
                    return Cfg.DropType.DropVigor;
            case 5:
                    return Cfg.DropType.DropTicket;
            case 6:
                    return Cfg.DropType.DropAvailableDice;
            case 7:
                    return Cfg.DropType.DropTradeValuableMaterial;
            case 8:
                    return Cfg.DropType.DropAviableMapCount;
            case 9:
                    return Cfg.DropType.DropGuildGold;
            case 10:
                    return Cfg.DropType.DropGuildExp;
            case 11:
                    return Cfg.DropType.DropLegacyAffinityStone;
            case 12:
                    return Cfg.DropType.DropSkinMaterial;
            case 13:
                    return Cfg.DropType.DropGuildShieldMaterial;
            case 14:
                    return Cfg.DropType.DropPoorEmoji;
            default:
                    // The error is raised through the reader with both the enum type and the raw
                    // number, so it names what was being decoded and which value had no case. The
                    // return below is only there because every path of a method with a result must
                    // return something.
                    source.ThrowEnumException(typeof(Cfg.DropType), raw);
                    return default(Cfg.DropType);
        }
    }
    /// <summary>
    /// Writes SkillNormal, SkillSpecial and SkillWeaponDospara as 0, 1 and 2 under field 1. The
    /// SkillType Read below reverses exactly this table, so a change to one switch must be made in
    /// the other as well.
    /// </summary>
    private static void Write(Cfg.SkillType value, ProtoBuf.ProtoWriter dest)
    {
        // The header is written before the switch runs. For a value that reaches the default
        // branch, the header is already in the stream when the enum error is raised.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case Cfg.SkillType.SkillNormal:
                    // For field 1 with the varint wire type, the header is the single byte 0x08.
                    // SkillNormal therefore becomes the two bytes 08 00.
                    ProtoWriter.WriteInt32(0, dest);
                    break;
            case Cfg.SkillType.SkillSpecial:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
            case Cfg.SkillType.SkillWeaponDospara:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
            default:
                    // A SkillType value that matches none of the three listed members, such as one
                    // produced by casting an arbitrary integer, lands here. The writer then raises
                    // the enum error with that value.
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
        }
    }
    /// <summary>
    /// Mirror of the Write above: 0, 1 and 2 return the three members, so a stored 2 gives
    /// SkillWeaponDospara. A stored 3 or a negative number falls to the default branch.
    /// </summary>
    private static Cfg.SkillType Read(Cfg.SkillType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                    return Cfg.SkillType.SkillNormal;
            case 1:
                    return Cfg.SkillType.SkillSpecial;
            case 2:
                    return Cfg.SkillType.SkillWeaponDospara;
            default:
                    source.ThrowEnumException(typeof(Cfg.SkillType), raw);
                    return default(Cfg.SkillType);
        }
    }
    /// <summary>
    /// Covers 22 members, numbered 0 to 21 in the order listed. A new ItemType member needs a case
    /// here and a matching case in the ItemType Read, or writing it reaches the default branch and
    /// throws.
    /// </summary>
    private static void Write(Cfg.ItemType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case Cfg.ItemType.ItemSpecial:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
            case Cfg.ItemType.ItemArrow:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
            case Cfg.ItemType.ItemStar:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
            case Cfg.ItemType.ItemFood:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            case Cfg.ItemType.ItemOol:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
            case Cfg.ItemType.ItemTicket:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
            case Cfg.ItemType.ItemExp:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
            // Traced through: ItemCoin writes header byte 08 followed by 07, and the ItemType Read
            // turns 7 back into ItemCoin.
            case Cfg.ItemType.ItemCoin:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
            case Cfg.ItemType.ItemStaminaPotion:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
            case Cfg.ItemType.ItemJobTierUp:
                    ProtoWriter.WriteInt32(9, dest);
                    break;
            case Cfg.ItemType.ItemStatusInit:
                    ProtoWriter.WriteInt32(10, dest);
                    break;
            case Cfg.ItemType.ItemFightingPower:
                    ProtoWriter.WriteInt32(11, dest);
                    break;
            case Cfg.ItemType.ItemSkillPoint:
                    ProtoWriter.WriteInt32(12, dest);
                    break;
            case Cfg.ItemType.ItemArtifactStone:
                    ProtoWriter.WriteInt32(13, dest);
                    break;
            case Cfg.ItemType.ItemVehicle:
                    ProtoWriter.WriteInt32(14, dest);
                    break;
            case Cfg.ItemType.ItemTierUpMaterial:
                    ProtoWriter.WriteInt32(15, dest);
                    break;
            case Cfg.ItemType.ItemTalentExp:
                    ProtoWriter.WriteInt32(16, dest);
                    break;
            case Cfg.ItemType.ItemInfiniteSkillPoint:
                    ProtoWriter.WriteInt32(17, dest);
                    break;
            case Cfg.ItemType.ItemUnlimitedArrow:
                    ProtoWriter.WriteInt32(18, dest);
                    break;
            case Cfg.ItemType.ItemRent:
                    ProtoWriter.WriteInt32(19, dest);
                    break;
            case Cfg.ItemType.ItemAllRandomItem:
                    ProtoWriter.WriteInt32(20, dest);
                    break;
            // At 21 this is the largest number any switch here writes. It still takes one varint
            // byte, because varints use a single byte for values up to 127.
            case Cfg.ItemType.ItemArtifactInventoryCapacity:
                    ProtoWriter.WriteInt32(21, dest);
                    break;
            default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
        }
    }
    /// <summary>
    /// Decodes 0 to 21 back to the same 22 members the Write above emits. A number the Write never
    /// produces, such as 22, fails instead of yielding some default member.
    /// </summary>
    private static Cfg.ItemType Read(Cfg.ItemType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                    return Cfg.ItemType.ItemSpecial;
            case 1:
                    return Cfg.ItemType.ItemArrow;
            case 2:
                    return Cfg.ItemType.ItemStar;
            case 3:
                    return Cfg.ItemType.ItemFood;
            case 4:
                    return Cfg.ItemType.ItemOol;
            case 5:
                    return Cfg.ItemType.ItemTicket;
            case 6:
                    return Cfg.ItemType.ItemExp;
            case 7:
                    return Cfg.ItemType.ItemCoin;
            case 8:
                    return Cfg.ItemType.ItemStaminaPotion;
            case 9:
                    return Cfg.ItemType.ItemJobTierUp;
            case 10:
                    return Cfg.ItemType.ItemStatusInit;
            case 11:
                    return Cfg.ItemType.ItemFightingPower;
            case 12:
                    return Cfg.ItemType.ItemSkillPoint;
            case 13:
                    return Cfg.ItemType.ItemArtifactStone;
            case 14:
                    return Cfg.ItemType.ItemVehicle;
            case 15:
                    return Cfg.ItemType.ItemTierUpMaterial;
            case 16:
                    return Cfg.ItemType.ItemTalentExp;
            case 17:
                    return Cfg.ItemType.ItemInfiniteSkillPoint;
            case 18:
                    return Cfg.ItemType.ItemUnlimitedArrow;
            case 19:
                    return Cfg.ItemType.ItemRent;
            case 20:
                    // A stored 20 returns ItemAllRandomItem, matching the case that writes 20 in
                    // the ItemType Write.
                    return Cfg.ItemType.ItemAllRandomItem;
            case 21:
                    return Cfg.ItemType.ItemArtifactInventoryCapacity;
            default:
                    // Any raw value above 21 or below 0 arrives here, and the reader raises the
                    // enum error naming ItemType and the number.
                    source.ThrowEnumException(typeof(Cfg.ItemType), raw);
                    return default(Cfg.ItemType);
        }
    }
    /// <summary>
    /// Writes a SelveVanAddType as field 1 with the numbers 0 to 5. The SelveVanAddType Read must map the
    /// same numbers back to the same members.
    /// </summary>
    private static void Write(Cfg.SelveVanAddType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case Cfg.SelveVanAddType.Attack_Fighting_Power:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
            case Cfg.SelveVanAddType.Defend_Fighting_Power:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
            case Cfg.SelveVanAddType.Both_Fighting_Power:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
            case Cfg.SelveVanAddType.Origin_Guide_Point:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            case Cfg.SelveVanAddType.Special_Ability:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
            case Cfg.SelveVanAddType.Selvevan_Effect:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
            default:
                    // A SelveVanAddType value outside the six listed members stops here, after the
                    // field header has already been written.
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
        }
    }
    /// <summary>
    /// A stored 3 returns Origin_Guide_Point, and 5 returns Selvevan_Effect, the highest number
    /// this table accepts. Anything from 6 upward fails.
    /// </summary>
    private static Cfg.SelveVanAddType Read(Cfg.SelveVanAddType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                    return Cfg.SelveVanAddType.Attack_Fighting_Power;
            case 1:
                    return Cfg.SelveVanAddType.Defend_Fighting_Power;
            case 2:
                    return Cfg.SelveVanAddType.Both_Fighting_Power;
            case 3:
                    return Cfg.SelveVanAddType.Origin_Guide_Point;
            case 4:
                    return Cfg.SelveVanAddType.Special_Ability;
            case 5:
                    return Cfg.SelveVanAddType.Selvevan_Effect;
            default:
                    source.ThrowEnumException(typeof(Cfg.SelveVanAddType), raw);
                    return default(Cfg.SelveVanAddType);
        }
    }
    /// <summary>
    /// Numbers None through Active_Expired_Time as 0 to 4. None is written like any other member,
    /// as an explicit 0 after the header, so even that value always produces two bytes.
    /// </summary>
    private static void Write(Cfg.SelveVanActiveType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case Cfg.SelveVanActiveType.None:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
            case Cfg.SelveVanActiveType.Active_Chance_Match:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
            case Cfg.SelveVanActiveType.Active_Chance_Wave:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
            case Cfg.SelveVanActiveType.Active_Hit_Count:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            // Active_Expired_Time takes 4, the last number here. The SelveVanActiveType Read
            // accepts nothing above it.
            case Cfg.SelveVanActiveType.Active_Expired_Time:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
            default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
        }
    }
    /// <summary>
    /// Maps 0 to 4 back to the five members, so a stored 0 returns None and a stored 2 returns
    /// Active_Chance_Wave.
    /// </summary>
    private static Cfg.SelveVanActiveType Read(Cfg.SelveVanActiveType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                    return Cfg.SelveVanActiveType.None;
            case 1:
                    return Cfg.SelveVanActiveType.Active_Chance_Match;
            case 2:
                    return Cfg.SelveVanActiveType.Active_Chance_Wave;
            case 3:
                    return Cfg.SelveVanActiveType.Active_Hit_Count;
            case 4:
                    return Cfg.SelveVanActiveType.Active_Expired_Time;
            default:
                    source.ThrowEnumException(typeof(Cfg.SelveVanActiveType), raw);
                    // The fallback return is default(SelveVanActiveType), which is the value with
                    // underlying zero. It is not chosen by the switch above.
                    return default(Cfg.SelveVanActiveType);
        }
    }
    /// <summary>
    /// Writes the five CrystalType members as 0 to 4. For example, Account becomes the bytes 08 03,
    /// and the CrystalType Read decodes 3 back to Account.
    /// </summary>
    private static void Write(Cfg.CrystalType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case Cfg.CrystalType.Asset:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
            case Cfg.CrystalType.AchievementAccount:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
            case Cfg.CrystalType.Achievement:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
            case Cfg.CrystalType.Account:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            case Cfg.CrystalType.CrystalCount:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
            default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
        }
    }
    /// <summary>
    /// Accepts 0 to 4. A stored 4 returns CrystalCount, and 5 or more fails.
    /// </summary>
    private static Cfg.CrystalType Read(Cfg.CrystalType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                    return Cfg.CrystalType.Asset;
            case 1:
                    return Cfg.CrystalType.AchievementAccount;
            case 2:
                    return Cfg.CrystalType.Achievement;
            case 3:
                    return Cfg.CrystalType.Account;
            case 4:
                    return Cfg.CrystalType.CrystalCount;
            default:
                    source.ThrowEnumException(typeof(Cfg.CrystalType), raw);
                    return default(Cfg.CrystalType);
        }
    }
    /// <summary>
    /// Seven cases numbered 0 to 6. Five match named members and two match the enum values 3 and 4
    /// by cast.
    /// </summary>
    private static void Write(Cfg.WeaponType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case Cfg.WeaponType.Unarmed:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
            case Cfg.WeaponType.OneHandSword:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
            case Cfg.WeaponType.Shield:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
            // This case and the next compare against the underlying values 3 and 4 instead of a
            // member name. They depend on the enum's numbering, while the named cases keep their
            // wire numbers even if members are reordered.
            case (Cfg.WeaponType)3:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            case (Cfg.WeaponType)4:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
            // TwoHandSword is written as 5, after the two cast cases, so the wire numbers stay
            // contiguous from 0 to 6.
            case Cfg.WeaponType.TwoHandSword:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
            case Cfg.WeaponType.Etc:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
            default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
        }
    }
    /// <summary>
    /// Decodes 0 to 6. A stored 5 returns TwoHandSword and 6 returns Etc.
    /// </summary>
    private static Cfg.WeaponType Read(Cfg.WeaponType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                    return Cfg.WeaponType.Unarmed;
            case 1:
                    return Cfg.WeaponType.OneHandSword;
            case 2:
                    return Cfg.WeaponType.Shield;
            case 3:
                    // Returns the value cast from 3, matching the cast case in the WeaponType
                    // Write, so 3 and 4 come back as the same numbers they were written from.
                    return (Cfg.WeaponType)3;
            case 4:
                    return (Cfg.WeaponType)4;
            case 5:
                    return Cfg.WeaponType.TwoHandSword;
            case 6:
                    return Cfg.WeaponType.Etc;
            default:
                    source.ThrowEnumException(typeof(Cfg.WeaponType), raw);
                    return default(Cfg.WeaponType);
        }
    }
    /// <summary>
    /// Writes the five ElementType members as 0 to 4. Donggul becomes 3, giving the bytes 08 03
    /// after the header.
    /// </summary>
    private static void Write(Cfg.ElementType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case Cfg.ElementType.Normal:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
            case Cfg.ElementType.Spiritual:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
            case Cfg.ElementType.Death:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
            case Cfg.ElementType.Donggul:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            case Cfg.ElementType.Lightning:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
            default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
        }
    }
    /// <summary>
    /// Accepts 0 to 4. A stored 4 returns Lightning, and a stored 5 reaches the default branch.
    /// </summary>
    private static Cfg.ElementType Read(Cfg.ElementType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                    return Cfg.ElementType.Normal;
            case 1:
                    return Cfg.ElementType.Spiritual;
            case 2:
                    return Cfg.ElementType.Death;
            case 3:
                    return Cfg.ElementType.Donggul;
            case 4:
                    return Cfg.ElementType.Lightning;
            default:
                    source.ThrowEnumException(typeof(Cfg.ElementType), raw);
                    return default(Cfg.ElementType);
        }
    }
    /// <summary>
    /// Writes WeaponAttribute_None through WeaponAttribute_Block as 0 to 4. None is encoded as an
    /// explicit 0, not left out.
    /// </summary>
    private static void Write(Cfg.WeaponAttribute value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case Cfg.WeaponAttribute.WeaponAttribute_None:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
            case Cfg.WeaponAttribute.WeaponAttribute_Weak_Arrow:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
            case Cfg.WeaponAttribute.WeaponAttribute_Strong_Attack:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
            case Cfg.WeaponAttribute.WeaponAttribute_Long_Range_Attack:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            case Cfg.WeaponAttribute.WeaponAttribute_Block:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
            default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
        }
    }
    /// <summary>
    /// The inverse of the Write above. A stored 2 returns WeaponAttribute_Strong_Attack, and any
    /// number outside 0 to 4 fails.
    /// </summary>
    private static Cfg.WeaponAttribute Read(Cfg.WeaponAttribute value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                    return Cfg.WeaponAttribute.WeaponAttribute_None;
            case 1:
                    return Cfg.WeaponAttribute.WeaponAttribute_Weak_Arrow;
            case 2:
                    return Cfg.WeaponAttribute.WeaponAttribute_Strong_Attack;
            case 3:
                    return Cfg.WeaponAttribute.WeaponAttribute_Long_Range_Attack;
            case 4:
                    return Cfg.WeaponAttribute.WeaponAttribute_Block;
            default:
                    source.ThrowEnumException(typeof(Cfg.WeaponAttribute), raw);
                    return default(Cfg.WeaponAttribute);
        }
    }
    /// <summary>
    /// Writes the six RewardType members as 0 to 5. Item takes 5, so it goes out as 08 05.
    /// </summary>
    private static void Write(Cfg.RewardType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case Cfg.RewardType.Gold:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
            case Cfg.RewardType.Crystal:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
            case Cfg.RewardType.OrigumDust:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
            case Cfg.RewardType.Vigor:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            case Cfg.RewardType.Ticket:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
            case Cfg.RewardType.Item:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
            default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
        }
    }
    /// <summary>
    /// A stored 1 returns Crystal and 5 returns Item. The same six numbers as the Write are the
    /// only ones accepted.
    /// </summary>
    private static Cfg.RewardType Read(Cfg.RewardType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                    return Cfg.RewardType.Gold;
            case 1:
                    return Cfg.RewardType.Crystal;
            case 2:
                    return Cfg.RewardType.OrigumDust;
            case 3:
                    return Cfg.RewardType.Vigor;
            case 4:
                    return Cfg.RewardType.Ticket;
            case 5:
                    return Cfg.RewardType.Item;
            default:
                    source.ThrowEnumException(typeof(Cfg.RewardType), raw);
                    return default(Cfg.RewardType);
        }
    }
    /// <summary>
    /// Wire numbers follow the listed order, from OnlyComp at 0 to OnlyBoss at 5. Changing that
    /// order here without the same change in the MonsterAppearType Read would decode stored data to
    /// different members.
    /// </summary>
    private static void Write(Cfg.MonsterAppearType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case Cfg.MonsterAppearType.OnlyComp:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
            case Cfg.MonsterAppearType.VeryRare:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
            case Cfg.MonsterAppearType.Rare:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
            case Cfg.MonsterAppearType.Normal:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            case Cfg.MonsterAppearType.Always:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
            case Cfg.MonsterAppearType.OnlyBoss:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
            default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
        }
    }
    /// <summary>
    /// A stored 4 returns Always and 2 returns Rare. A 6 or any negative number fails.
    /// </summary>
    private static Cfg.MonsterAppearType Read(Cfg.MonsterAppearType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                    return Cfg.MonsterAppearType.OnlyComp;
            case 1:
                    return Cfg.MonsterAppearType.VeryRare;
            case 2:
                    return Cfg.MonsterAppearType.Rare;
            case 3:
                    return Cfg.MonsterAppearType.Normal;
            case 4:
                    return Cfg.MonsterAppearType.Always;
            case 5:
                    return Cfg.MonsterAppearType.OnlyBoss;
            default:
                    source.ThrowEnumException(typeof(Cfg.MonsterAppearType), raw);
                    return default(Cfg.MonsterAppearType);
        }
    }
    /// <summary>
    /// Writes the seven AttackTarget members as 0 to 6. HighestHpPlayer becomes the bytes 08 06.
    /// </summary>
    private static void Write(Cfg.AttackTarget value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case Cfg.AttackTarget.None:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
            case Cfg.AttackTarget.Player:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
            case Cfg.AttackTarget.Fort:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
            case Cfg.AttackTarget.Artifact:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            case Cfg.AttackTarget.RandomPlayer:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
            case Cfg.AttackTarget.LowestHpPlayer:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
            case Cfg.AttackTarget.HighestHpPlayer:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
            default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
        }
    }
    /// <summary>
    /// Accepts 0 to 6. A stored 5 returns LowestHpPlayer and 6 returns HighestHpPlayer.
    /// </summary>
    private static Cfg.AttackTarget Read(Cfg.AttackTarget value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0:
                    return Cfg.AttackTarget.None;
            case 1:
                    return Cfg.AttackTarget.Player;
            case 2:
                    return Cfg.AttackTarget.Fort;
            case 3:
                    return Cfg.AttackTarget.Artifact;
            case 4:
                    return Cfg.AttackTarget.RandomPlayer;
            case 5:
                    return Cfg.AttackTarget.LowestHpPlayer;
            case 6:
                    return Cfg.AttackTarget.HighestHpPlayer;
            default:
                    source.ThrowEnumException(typeof(Cfg.AttackTarget), raw);
                    return default(Cfg.AttackTarget);
        }
    }
    /// <summary>
    /// Writes the ten QuestRequirementType members as 0 to 9 under field 1. For example,
    /// ConditionalKill goes out as 08 08 and EnterMap as 08 09.
    /// </summary>
    private static void Write(Cfg.QuestRequirementType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case Cfg.QuestRequirementType.MakeScore:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
            case Cfg.QuestRequirementType.RecoverFort:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
            case Cfg.QuestRequirementType.CollectingArtifact:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
            case Cfg.QuestRequirementType.KillMonstersCreateKillDescPattern:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
            case Cfg.QuestRequirementType.AcquiredArtifactsRank:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
            case Cfg.QuestRequirementType.CompleteQuestGroupQuestCompletion:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
            case Cfg.QuestRequirementType.MakeAndCompleteGuild:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
            case Cfg.QuestRequirementType.AccountLevel:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
            case Cfg.QuestRequirementType.ConditionalKill:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
            case Cfg.QuestRequirementType.EnterMap:
                    ProtoWriter.WriteInt32(9, dest);
                    break;
            default:
                    // A QuestRequirementType value outside the ten listed members reaches here,
                    // and the writer raises the enum error with that value.
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
        }
    }
}
