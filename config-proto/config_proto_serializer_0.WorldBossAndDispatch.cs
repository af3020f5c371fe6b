/*
 * Serializes configuration records with the protobuf-net runtime: it writes and reads the ten
 * int32 fields of a world-boss record, and maps every configuration type to an integer key for
 * dispatch. GetKeyImpl turns a Type into its position in knownTypes, and Serialize and Deserialize
 * switch on that key. Each case casts the object to the matching type and calls the Write or Read
 * overload for it. The key numbering is shared by knownTypes and all three methods, so a type's
 * position, its Serialize case and its Deserialize case must agree. Reading creates instances
 * lazily, or merges into an existing one when one is given.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections;

public sealed partial class config_proto_serializer_0 : TypeModel {
    /// <summary>
    /// Writes only field headers and values, with no length prefix or end marker, so framing the
    /// surrounding message is left to the code that called Serialize with dest. Fields go out in
    /// ascending order from 1 to 10, one header and one varint per member.
    /// </summary>
    private static void Write(global::Cfg.WorldBoss obj, global::ProtoBuf.ProtoWriter dest) {
        // The type check compares Type objects by reference, so only an exact WorldBoss passes. A
        // derived type is rejected by the throw even though it has every field listed below,
        // because this writer would silently drop any members the subclass adds.
        if(obj.GetType() != typeof(global::Cfg.WorldBoss)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.WorldBoss), obj.GetType());
        // Every field is written, including zeros; nothing is skipped as a default. An all-zero
        // WorldBoss therefore still takes 20 bytes: ten one-byte headers and ten one-byte zero
        // values.
        int value = obj.entry;
        // The field numbers 1 to 10 written here must match the case numbers in Read. Renumbering
        // one side alone makes the value land in a different member or be skipped as unknown.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Int32 values are written as varints. For example, 300 becomes 0xAC 0x02 after its header
        // byte 0x30 (field 6 shifted left 3, wire type 0). A negative value is sign-extended and
        // always takes ten bytes.
        ProtoWriter.WriteInt32(value, dest);
        // The single int local is reused for every member, so each member read into it must be an
        // int or convert to one implicitly. Field 2 gives the header byte (2 << 3) | 0 = 0x10, and
        // a questEntry of 5 is then written as the single byte 0x05.
        value = obj.questEntry;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // monsterEntry goes out as field 3 with header byte 0x18. Values from 0 to 127 take one
        // byte after the header, so a small id costs two bytes in all.
        value = obj.monsterEntry;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // dropMoney is field 4, header 0x20. For a value of 1000, the low seven bits are 104; with
        // the continuation bit set they give 0xE8. Then 1000 >> 7 = 7 gives 0x07, for two value
        // bytes.
        value = obj.dropMoney;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // dropTemplate is field 5, header 0x28, and is read back by case 5 in Read.
        value = obj.dropTemplate;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // hp is field 6. Each further seven bits of magnitude adds a byte: 100000 lies between
        // 2^14 and 2^21, so it takes three value bytes.
        value = obj.hp;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // atk is field 7, header 0x38. A negative atk takes ten value bytes, so it makes the
        // record nine bytes longer than a small positive atk would.
        value = obj.atk;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // def is field 8 and is matched by case 8 in Read. Swapping the numbers of def and hit on
        // one side alone would exchange the two values on load.
        value = obj.def;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // hit is field 9, header 0x48.
        value = obj.hit;
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // agi is the tenth and last member written. A member added to WorldBoss but not listed
        // here would never reach the stream and would read back as its default.
        value = obj.agi;
        // Field numbers up to 15 fit in a single header byte. Field 10 gives (10 << 3) | 0 = 80,
        // so adding fields beyond 15 would grow each of their headers to two bytes.
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        // Returning here ends the record's output. Read does not stop after field 10; it stops
        // only when the reader reports no further header.
        ProtoWriter.WriteInt32(value, dest);
    }
    /// <summary>
    /// Reads WorldBoss fields until the current message ends. If obj is non-null the fields are
    /// merged into it: only fields present in the stream are overwritten, and the rest keep their
    /// prior values. The result is never null, even for an empty message.
    /// </summary>
    private static global::Cfg.WorldBoss Read(global::Cfg.WorldBoss obj, global::ProtoBuf.ProtoReader source) {
        // num holds the field number from the header just read. The wire type from that header
        // stays inside the reader, and SkipField relies on it below.
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Every case
        // must end with continue so that known fields skip the fallback below.
        while((num = source.ReadFieldHeader()) > 0) {
            // Cases are keyed by field number alone, not by wire type. ReadInt32 then decodes the
            // value according to the wire type the header carried.
            switch(num) {
            case 1:
                // The instance is created lazily on the first field and registered with the reader
                // immediately, before any field is assigned. The same guard is repeated in every
                // case because any field number may arrive first.
                if(obj == null) { ProtoReader.NoteObject(obj = new global::Cfg.WorldBoss(), source); }
                // If a field number appears more than once, each read overwrites the previous one,
                // so the last occurrence wins.
                obj.entry = source.ReadInt32();
                continue;
            case 2:
                // After the first field has been read, obj is non-null, so each later guard is
                // only one comparison.
                if(obj == null) { ProtoReader.NoteObject(obj = new global::Cfg.WorldBoss(), source); }
                obj.questEntry = source.ReadInt32();
                continue;
            case 3:
                if(obj == null) { ProtoReader.NoteObject(obj = new global::Cfg.WorldBoss(), source); }
                obj.monsterEntry = source.ReadInt32();
                continue;
            case 4:
                if(obj == null) { ProtoReader.NoteObject(obj = new global::Cfg.WorldBoss(), source); }
                obj.dropMoney = source.ReadInt32();
                continue;
            case 5:
                if(obj == null) { ProtoReader.NoteObject(obj = new global::Cfg.WorldBoss(), source); }
                obj.dropTemplate = source.ReadInt32();
                continue;
            case 6:
                if(obj == null) { ProtoReader.NoteObject(obj = new global::Cfg.WorldBoss(), source); }
                // A ten-byte varint written for a negative hp reads back as the same negative
                // int32, because only the low 32 bits are kept.
                obj.hp = source.ReadInt32();
                continue;
            case 7:
                if(obj == null) { ProtoReader.NoteObject(obj = new global::Cfg.WorldBoss(), source); }
                obj.atk = source.ReadInt32();
                continue;
            case 8:
                if(obj == null) { ProtoReader.NoteObject(obj = new global::Cfg.WorldBoss(), source); }
                obj.def = source.ReadInt32();
                continue;
            case 9:
                if(obj == null) { ProtoReader.NoteObject(obj = new global::Cfg.WorldBoss(), source); }
                obj.hit = source.ReadInt32();
                continue;
            case 10:
                if(obj == null) { ProtoReader.NoteObject(obj = new global::Cfg.WorldBoss(), source); }
                // agi has the highest known field number, so any header above 10 takes the skip
                // path after the switch.
                obj.agi = source.ReadInt32();
                continue;
            }
            // An unknown field number is skipped rather than rejected, so data written with extra
            // fields still loads. The instance is still created first, so a message made only of
            // unknown fields yields a default WorldBoss, not null.
            if(obj == null) { ProtoReader.NoteObject(obj = new global::Cfg.WorldBoss(), source); }
            // SkipField consumes the value using the wire type from the header just read, so an
            // unknown varint, fixed-width or length-delimited field is passed over whole.
            source.SkipField();
        }
        // This covers a message with no fields at all. The loop body never ran, so this line is
        // what guarantees a non-null return with every field left at its default.
        if(obj == null) { ProtoReader.NoteObject(obj = new global::Cfg.WorldBoss(), source); }
        // The cast is an identity cast on a WorldBoss. When obj was passed in, that same instance
        // is returned, so the caller sees the merge in place.
        return (global::Cfg.WorldBoss) obj;
    }

    /// <summary>
    /// The key is the type's position in knownTypes, or -1 when the type is not listed. Serialize
    /// and Deserialize switch on these same positions, so reordering knownTypes without renumbering
    /// both switches sends values to the wrong reader or writer.
    /// </summary>
    protected override int GetKeyImpl(Type type) {
        // IndexOf compares with Equals, which for Type matches only the exact type, so a subclass
        // of a listed type gets -1 and falls to the default branches below. For dispatch to reach
        // the WorldBoss methods above, knownTypes[146] must be typeof(Cfg.WorldBoss).
        return ((IList)this.knownTypes).IndexOf(type);
    }
    /// <summary>
    /// Dispatches to the writer for the type whose knownTypes position is key. Each case casts
    /// value to that exact type, so a value of any other type throws an invalid cast.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest) {
        // key is expected to come from GetKeyImpl, and value must already be an instance of the
        // type at that position.
        switch(key) {
        // An unknown key, including -1, writes nothing and reports no error.
        default:
            return;
        case 0:
            // Key 0 is read and written through the IExtensible overload, so its position in
            // knownTypes must stay first for these two cases to line up.
            Write((global::Cfg.IExtensible) value, dest);
            return;
        case 1:
            // Keys from 1 onward each name one concrete type. The cast throws InvalidCastException
            // when value is of another type, while a null value passes the cast and reaches the
            // Write overload as null.
            Write((global::Cfg.ActionSkill) value, dest);
            return;
        case 2:
            Write((global::Cfg.ActivityOrder) value, dest);
            return;
        case 3:
            Write((global::Cfg.Adventure) value, dest);
            return;
        case 4:
            Write((global::Cfg.AllLogin) value, dest);
            return;
        case 5:
            Write((global::Cfg.Area) value, dest);
            return;
        case 6:
            Write((global::Cfg.ArenaNPC) value, dest);
            return;
        case 7:
            Write((global::Cfg.ArenaReward) value, dest);
            return;
        case 8:
            Write((global::Cfg.Attack) value, dest);
            return;
        case 9:
            Write((global::Cfg.AutoSkill) value, dest);
            return;
        case 10:
            Write((global::Cfg.AutoSkillCost) value, dest);
            return;
        case 11:
            Write((global::Cfg.BloodFightDiamondReward) value, dest);
            return;
        case 12:
            Write((global::Cfg.BloodFightItemReward) value, dest);
            return;
        case 13:
            Write((global::Cfg.BloodFightMoneyReward) value, dest);
            return;
        case 14:
            Write((global::Cfg.Breakable) value, dest);
            return;
        case 15:
            Write((global::Cfg.Card) value, dest);
            return;
        case 16:
            Write((global::Cfg.CardEvol) value, dest);
            return;
        case 17:
            Write((global::Cfg.CardGroup) value, dest);
            return;
        case 18:
            Write((global::Cfg.CheckInDrop) value, dest);
            return;
        case 19:
            Write((global::Cfg.Combo) value, dest);
            return;
        case 20:
            Write((global::Cfg.CreateChar) value, dest);
            return;
        case 21:
            Write((global::Cfg.DropTable) value, dest);
            return;
        case 22:
            Write((global::Cfg.DuoBao) value, dest);
            return;
        case 23:
            Write((global::Cfg.Energy) value, dest);
            return;
        case 24:
            Write((global::Cfg.EquipEvol) value, dest);
            return;
        case 25:
            Write((global::Cfg.EquipEvolCost) value, dest);
            return;
        case 26:
            Write((global::Cfg.EquipEvolStage) value, dest);
            return;
        case 27:
            Write((global::Cfg.EquipEvolStageCost) value, dest);
            return;
        case 28:
            Write((global::Cfg.EquipGroup) value, dest);
            return;
        case 29:
            Write((global::Cfg.Equipment) value, dest);
            return;
        case 30:
            Write((global::Cfg.EquipRefine) value, dest);
            return;
        case 31:
            Write((global::Cfg.EquipRefineCost) value, dest);
            return;
        case 32:
            Write((global::Cfg.EquipStrengthen) value, dest);
            return;
        case 33:
            Write((global::Cfg.EquipStrengthenCost) value, dest);
            return;
        case 34:
            Write((global::Cfg.ErrCode) value, dest);
            return;
        case 35:
            Write((global::Cfg.Expedition) value, dest);
            return;
        case 36:
            Write((global::Cfg.FirstLogin) value, dest);
            return;
        case 37:
            Write((global::Cfg.GemCombine) value, dest);
            return;
        case 38:
            Write((global::Cfg.GemSlot) value, dest);
            return;
        case 39:
            Write((global::Cfg.GroupFight) value, dest);
            return;
        case 40:
            Write((global::Cfg.GroupPvP) value, dest);
            return;
        case 41:
            Write((global::Cfg.GuildActivityBox) value, dest);
            return;
        case 42:
            Write((global::Cfg.GuildAdmire) value, dest);
            return;
        case 43:
            Write((global::Cfg.GuildAdvanceShop) value, dest);
            return;
        case 44:
            Write((global::Cfg.GuildBoss) value, dest);
            return;
        case 45:
            Write((global::Cfg.GuildCallBoss) value, dest);
            return;
        case 46:
            Write((global::Cfg.GuildDonation) value, dest);
            return;
        case 47:
            Write((global::Cfg.GuildNormalShop) value, dest);
            return;
        case 48:
            Write((global::Cfg.GuildUpgrade) value, dest);
            return;
        case 49:
            Write((global::Cfg.GuildWarPointBox) value, dest);
            return;
        case 50:
            Write((global::Cfg.HeroGuild) value, dest);
            return;
        case 51:
            Write((global::Cfg.Item) value, dest);
            return;
        case 52:
            Write((global::Cfg.ItemGuild) value, dest);
            return;
        case 53:
            Write((global::Cfg.JobLevel) value, dest);
            return;
        case 54:
            Write((global::Cfg.LevelRewardDrop) value, dest);
            return;
        case 55:
            Write((global::Cfg.Location) value, dest);
            return;
        case 56:
            Write((global::Cfg.LoginRewardDrop) value, dest);
            return;
        case 57:
            Write((global::Cfg.Mall) value, dest);
            return;
        case 58:
            Write((global::Cfg.MaskWord) value, dest);
            return;
        case 59:
            Write((global::Cfg.Mine) value, dest);
            return;
        case 60:
            // Keys follow knownTypes order, not alphabetical order: SelveVanExtra sits between
            // Mine and Monster. Sorting the cases would break their pairing with GetKeyImpl.
            Write((global::Cfg.SelveVanExtra) value, dest);
            return;
        case 61:
            Write((global::Cfg.Monster) value, dest);
            return;
        case 62:
            Write((global::Cfg.MoonLight) value, dest);
            return;
        case 63:
            Write((global::Cfg.MythShop) value, dest);
            return;
        case 64:
            Write((global::Cfg.OnlineRewardDrop) value, dest);
            return;
        case 65:
            Write((global::Cfg.OpenLevel) value, dest);
            return;
        case 66:
            Write((global::Cfg.Pandora) value, dest);
            return;
        case 67:
            Write((global::Cfg.Partner) value, dest);
            return;
        case 68:
            Write((global::Cfg.PassiveSkill) value, dest);
            return;
        case 69:
            Write((global::Cfg.PlayerRandomName) value, dest);
            return;
        case 70:
            Write((global::Cfg.Quest) value, dest);
            return;
        case 71:
            Write((global::Cfg.RankUp) value, dest);
            return;
        case 72:
            Write((global::Cfg.Recovery) value, dest);
            return;
        case 73:
            Write((global::Cfg.SevenDay) value, dest);
            return;
        case 74:
            // Keys 74 to 114 are cast directly here, without the null-to-default substitution
            // their Deserialize helpers apply.
            Write((global::Cfg.Const) value, dest);
            return;
        case 75:
            Write((global::Cfg.OpenLevelType) value, dest);
            return;
        case 76:
            Write((global::Cfg.SwapType) value, dest);
            return;
        case 77:
            Write((global::Cfg.GemFxType) value, dest);
            return;
        case 78:
            Write((global::Cfg.DropType) value, dest);
            return;
        case 79:
            Write((global::Cfg.SkillType) value, dest);
            return;
        case 80:
            Write((global::Cfg.ItemType) value, dest);
            return;
        case 81:
            Write((global::Cfg.SelveVanAddType) value, dest);
            return;
        case 82:
            Write((global::Cfg.SelveVanActiveType) value, dest);
            return;
        case 83:
            Write((global::Cfg.CrystalType) value, dest);
            return;
        case 84:
            Write((global::Cfg.WeaponType) value, dest);
            return;
        case 85:
            Write((global::Cfg.ElementType) value, dest);
            return;
        case 86:
            Write((global::Cfg.WeaponAttribute) value, dest);
            return;
        case 87:
            Write((global::Cfg.RewardType) value, dest);
            return;
        case 88:
            Write((global::Cfg.MonsterAppearType) value, dest);
            return;
        case 89:
            Write((global::Cfg.AttackTarget) value, dest);
            return;
        case 90:
            Write((global::Cfg.QuestRequirementType) value, dest);
            return;
        case 91:
            Write((global::Cfg.ActionSkillCategory) value, dest);
            return;
        case 92:
            Write((global::Cfg.CastType) value, dest);
            return;
        case 93:
            Write((global::Cfg.Status) value, dest);
            return;
        case 94:
            Write((global::Cfg.BuffType) value, dest);
            return;
        case 95:
            Write((global::Cfg.AutoSkillCondition) value, dest);
            return;
        case 96:
            Write((global::Cfg.QuestCategory) value, dest);
            return;
        case 97:
            Write((global::Cfg.LeaderSkillTargetType) value, dest);
            return;
        case 98:
            Write((global::Cfg.BuildingType) value, dest);
            return;
        case 99:
            Write((global::Cfg.MallType) value, dest);
            return;
        case 100:
            Write((global::Cfg.MallCostType) value, dest);
            return;
        case 101:
            Write((global::Cfg.TaskGroupType) value, dest);
            return;
        case 102:
            Write((global::Cfg.TaskType) value, dest);
            return;
        case 103:
            Write((global::Cfg.SevenDayType) value, dest);
            return;
        case 104:
            Write((global::Cfg.GuideType) value, dest);
            return;
        case 105:
            Write((global::Cfg.EquipmentType) value, dest);
            return;
        case 106:
            Write((global::Cfg.TitleType) value, dest);
            return;
        case 107:
            Write((global::Cfg.EquipmentColor) value, dest);
            return;
        case 108:
            Write((global::Cfg.ItemGetFromType) value, dest);
            return;
        case 109:
            Write((global::Cfg.ShowType) value, dest);
            return;
        case 110:
            Write((global::Cfg.MythShopType) value, dest);
            return;
        case 111:
            Write((global::Cfg.PartnerCondition) value, dest);
            return;
        case 112:
            Write((global::Cfg.ArenaTopDropTemplate) value, dest);
            return;
        case 113:
            Write((global::Cfg.GuildPointType) value, dest);
            return;
        case 114:
            Write((global::Cfg.RecoveryType) value, dest);
            return;
        case 115:
            // Key 115 is written the same way as every other key. Only Deserialize treats the
            // range before it differently.
            Write((global::Cfg.ShopCard) value, dest);
            return;
        case 116:
            Write((global::Cfg.ShopCardShow) value, dest);
            return;
        case 117:
            Write((global::Cfg.ShopCardTransform) value, dest);
            return;
        case 118:
            Write((global::Cfg.ShopWeapon) value, dest);
            return;
        case 119:
            Write((global::Cfg.StageMonster) value, dest);
            return;
        case 120:
            Write((global::Cfg.Stamina) value, dest);
            return;
        case 121:
            Write((global::Cfg.StartServerRewardDrop) value, dest);
            return;
        case 122:
            Write((global::Cfg.SubMission) value, dest);
            return;
        case 123:
            Write((global::Cfg.Talent) value, dest);
            return;
        case 124:
            Write((global::Cfg.TalentCost) value, dest);
            return;
        case 125:
            Write((global::Cfg.TalentGroup) value, dest);
            return;
        case 126:
            Write((global::Cfg.Talk) value, dest);
            return;
        case 127:
            Write((global::Cfg.Task) value, dest);
            return;
        case 128:
            Write((global::Cfg.TaskExchange) value, dest);
            return;
        case 129:
            Write((global::Cfg.TieKuang) value, dest);
            return;
        case 130:
            Write((global::Cfg.Title) value, dest);
            return;
        case 131:
            Write((global::Cfg.TowerRush) value, dest);
            return;
        case 132:
            Write((global::Cfg.Trigger) value, dest);
            return;
        case 133:
            Write((global::Cfg.TurnTable) value, dest);
            return;
        case 134:
            Write((global::Cfg.Tutorial) value, dest);
            return;
        case 135:
            Write((global::Cfg.TutorialGroup) value, dest);
            return;
        case 136:
            Write((global::Cfg.VIP) value, dest);
            return;
        case 137:
            Write((global::Cfg.VIPRight) value, dest);
            return;
        case 138:
            Write((global::Cfg.VIP_Mall) value, dest);
            return;
        case 139:
            Write((global::Cfg.Weaken) value, dest);
            return;
        case 140:
            Write((global::Cfg.WeakenStage) value, dest);
            return;
        case 141:
            Write((global::Cfg.Weapon) value, dest);
            return;
        case 142:
            Write((global::Cfg.WeaponLevel) value, dest);
            return;
        case 143:
            Write((global::Cfg.WeaponMyth) value, dest);
            return;
        case 144:
            Write((global::Cfg.WenZhang) value, dest);
            return;
        case 145:
            Write((global::Cfg.Word) value, dest);
            return;
        case 146:
            // The WorldBoss writer calls obj.GetType() before anything else, so a null value
            // reaching it throws there.
            Write((global::Cfg.WorldBoss) value, dest);
            return;
        }
    }
    /// <summary>
    /// Dispatches to the reader for the type at position key. Passing a non-null value merges into
    /// it; passing null makes the reader create a fresh instance.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source) {
        // Uses the same key space as Serialize. For WorldBoss, the returned object is value itself
        // when value was non-null, because Read merges in place.
        switch(key) {
        // An unknown key, including -1, returns null instead of throwing, so callers must check
        // the result.
        default:
            return null;
        case 0:
            return Read((global::Cfg.IExtensible) value, source);
        case 1:
            // Here a null value is cast to null and passed on, and the Read overload decides
            // whether to create an instance, as the WorldBoss reader does.
            return Read((global::Cfg.ActionSkill) value, source);
        case 2:
            return Read((global::Cfg.ActivityOrder) value, source);
        case 3:
            return Read((global::Cfg.Adventure) value, source);
        case 4:
            return Read((global::Cfg.AllLogin) value, source);
        case 5:
            return Read((global::Cfg.Area) value, source);
        case 6:
            return Read((global::Cfg.ArenaNPC) value, source);
        case 7:
            return Read((global::Cfg.ArenaReward) value, source);
        case 8:
            return Read((global::Cfg.Attack) value, source);
        case 9:
            return Read((global::Cfg.AutoSkill) value, source);
        case 10:
            return Read((global::Cfg.AutoSkillCost) value, source);
        case 11:
            return Read((global::Cfg.BloodFightDiamondReward) value, source);
        case 12:
            return Read((global::Cfg.BloodFightItemReward) value, source);
        case 13:
            return Read((global::Cfg.BloodFightMoneyReward) value, source);
        case 14:
            return Read((global::Cfg.Breakable) value, source);
        case 15:
            return Read((global::Cfg.Card) value, source);
        case 16:
            return Read((global::Cfg.CardEvol) value, source);
        case 17:
            return Read((global::Cfg.CardGroup) value, source);
        case 18:
            return Read((global::Cfg.CheckInDrop) value, source);
        case 19:
            return Read((global::Cfg.Combo) value, source);
        case 20:
            return Read((global::Cfg.CreateChar) value, source);
        case 21:
            return Read((global::Cfg.DropTable) value, source);
        case 22:
            return Read((global::Cfg.DuoBao) value, source);
        case 23:
            return Read((global::Cfg.Energy) value, source);
        case 24:
            return Read((global::Cfg.EquipEvol) value, source);
        case 25:
            return Read((global::Cfg.EquipEvolCost) value, source);
        case 26:
            return Read((global::Cfg.EquipEvolStage) value, source);
        case 27:
            return Read((global::Cfg.EquipEvolStageCost) value, source);
        case 28:
            return Read((global::Cfg.EquipGroup) value, source);
        case 29:
            return Read((global::Cfg.Equipment) value, source);
        case 30:
            return Read((global::Cfg.EquipRefine) value, source);
        case 31:
            return Read((global::Cfg.EquipRefineCost) value, source);
        case 32:
            return Read((global::Cfg.EquipStrengthen) value, source);
        case 33:
            return Read((global::Cfg.EquipStrengthenCost) value, source);
        case 34:
            return Read((global::Cfg.ErrCode) value, source);
        case 35:
            return Read((global::Cfg.Expedition) value, source);
        case 36:
            return Read((global::Cfg.FirstLogin) value, source);
        case 37:
            return Read((global::Cfg.GemCombine) value, source);
        case 38:
            return Read((global::Cfg.GemSlot) value, source);
        case 39:
            return Read((global::Cfg.GroupFight) value, source);
        case 40:
            return Read((global::Cfg.GroupPvP) value, source);
        case 41:
            return Read((global::Cfg.GuildActivityBox) value, source);
        case 42:
            return Read((global::Cfg.GuildAdmire) value, source);
        case 43:
            return Read((global::Cfg.GuildAdvanceShop) value, source);
        case 44:
            return Read((global::Cfg.GuildBoss) value, source);
        case 45:
            return Read((global::Cfg.GuildCallBoss) value, source);
        case 46:
            return Read((global::Cfg.GuildDonation) value, source);
        case 47:
            return Read((global::Cfg.GuildNormalShop) value, source);
        case 48:
            return Read((global::Cfg.GuildUpgrade) value, source);
        case 49:
            return Read((global::Cfg.GuildWarPointBox) value, source);
        case 50:
            return Read((global::Cfg.HeroGuild) value, source);
        case 51:
            return Read((global::Cfg.Item) value, source);
        case 52:
            return Read((global::Cfg.ItemGuild) value, source);
        case 53:
            return Read((global::Cfg.JobLevel) value, source);
        case 54:
            return Read((global::Cfg.LevelRewardDrop) value, source);
        case 55:
            return Read((global::Cfg.Location) value, source);
        case 56:
            return Read((global::Cfg.LoginRewardDrop) value, source);
        case 57:
            return Read((global::Cfg.Mall) value, source);
        case 58:
            return Read((global::Cfg.MaskWord) value, source);
        case 59:
            return Read((global::Cfg.Mine) value, source);
        case 60:
            // This is the same position as SelveVanExtra in Serialize, so both switches must move
            // together if knownTypes is reordered.
            return Read((global::Cfg.SelveVanExtra) value, source);
        case 61:
            return Read((global::Cfg.Monster) value, source);
        case 62:
            return Read((global::Cfg.MoonLight) value, source);
        case 63:
            return Read((global::Cfg.MythShop) value, source);
        case 64:
            return Read((global::Cfg.OnlineRewardDrop) value, source);
        case 65:
            return Read((global::Cfg.OpenLevel) value, source);
        case 66:
            return Read((global::Cfg.Pandora) value, source);
        case 67:
            return Read((global::Cfg.Partner) value, source);
        case 68:
            return Read((global::Cfg.PassiveSkill) value, source);
        case 69:
            return Read((global::Cfg.PlayerRandomName) value, source);
        case 70:
            return Read((global::Cfg.Quest) value, source);
        case 71:
            return Read((global::Cfg.RankUp) value, source);
        case 72:
            return Read((global::Cfg.Recovery) value, source);
        case 73:
            return Read((global::Cfg.SevenDay) value, source);
        // Keys 74 to 114 go through the small _NN helpers instead of casting inline. They are the
        // only keys routed this way, and each helper must target the same type as the matching
        // Serialize case.
        case 74:
            // _74 is called instead of an inline cast, and its body below substitutes a default
            // when value is null.
            return _74(value, source);
        case 75:
            return _75(value, source);
        case 76:
            return _76(value, source);
        case 77:
            return _77(value, source);
        case 78:
            return _78(value, source);
        case 79:
            return _79(value, source);
        case 80:
            return _80(value, source);
        case 81:
            return _81(value, source);
        case 82:
            return _82(value, source);
        case 83:
            return _83(value, source);
        case 84:
            return _84(value, source);
        case 85:
            return _85(value, source);
        case 86:
            return _86(value, source);
        case 87:
            return _87(value, source);
        case 88:
            return _88(value, source);
        case 89:
            return _89(value, source);
        case 90:
            return _90(value, source);
        case 91:
            return _91(value, source);
        case 92:
            return _92(value, source);
        case 93:
            // Status and the other types in this range are handled the same way; only the target
            // type of each helper differs.
            return _93(value, source);
        case 94:
            return _94(value, source);
        case 95:
            return _95(value, source);
        case 96:
            return _96(value, source);
        case 97:
            return _97(value, source);
        case 98:
            return _98(value, source);
        case 99:
            return _99(value, source);
        case 100:
            return _100(value, source);
        case 101:
            return _101(value, source);
        case 102:
            // Helpers _102 to _114 are called the same way as _74 to _101, and each one's target
            // type must equal the type at the same key in Serialize.
            return _102(value, source);
        case 103:
            return _103(value, source);
        case 104:
            return _104(value, source);
        case 105:
            return _105(value, source);
        case 106:
            return _106(value, source);
        case 107:
            return _107(value, source);
        case 108:
            return _108(value, source);
        case 109:
            return _109(value, source);
        case 110:
            return _110(value, source);
        case 111:
            return _111(value, source);
        case 112:
            return _112(value, source);
        case 113:
            return _113(value, source);
        case 114:
            // Key 114 is the last one routed through a helper.
            return _114(value, source);
        // From key 115 on, dispatch returns to direct casts. These types, like keys 0 to 73, get
        // null passed straight through to Read when value is null.
        case 115:
            return Read((global::Cfg.ShopCard) value, source);
        case 116:
            return Read((global::Cfg.ShopCardShow) value, source);
        case 117:
            return Read((global::Cfg.ShopCardTransform) value, source);
        case 118:
            return Read((global::Cfg.ShopWeapon) value, source);
        case 119:
            return Read((global::Cfg.StageMonster) value, source);
        case 120:
            return Read((global::Cfg.Stamina) value, source);
        case 121:
            return Read((global::Cfg.StartServerRewardDrop) value, source);
        case 122:
            return Read((global::Cfg.SubMission) value, source);
        case 123:
            return Read((global::Cfg.Talent) value, source);
        case 124:
            return Read((global::Cfg.TalentCost) value, source);
        case 125:
            return Read((global::Cfg.TalentGroup) value, source);
        case 126:
            return Read((global::Cfg.Talk) value, source);
        case 127:
            return Read((global::Cfg.Task) value, source);
        case 128:
            return Read((global::Cfg.TaskExchange) value, source);
        case 129:
            return Read((global::Cfg.TieKuang) value, source);
        case 130:
            return Read((global::Cfg.Title) value, source);
        case 131:
            return Read((global::Cfg.TowerRush) value, source);
        case 132:
            return Read((global::Cfg.Trigger) value, source);
        case 133:
            return Read((global::Cfg.TurnTable) value, source);
        case 134:
            return Read((global::Cfg.Tutorial) value, source);
        case 135:
            return Read((global::Cfg.TutorialGroup) value, source);
        case 136:
            return Read((global::Cfg.VIP) value, source);
        case 137:
            return Read((global::Cfg.VIPRight) value, source);
        case 138:
            return Read((global::Cfg.VIP_Mall) value, source);
        case 139:
            return Read((global::Cfg.Weaken) value, source);
        case 140:
            return Read((global::Cfg.WeakenStage) value, source);
        case 141:
            return Read((global::Cfg.Weapon) value, source);
        case 142:
            return Read((global::Cfg.WeaponLevel) value, source);
        case 143:
            return Read((global::Cfg.WeaponMyth) value, source);
        case 144:
            return Read((global::Cfg.WenZhang) value, source);
        case 145:
            return Read((global::Cfg.Word) value, source);
        case 146:
            // Key 146 reaches the WorldBoss reader above. With value null it returns a fresh
            // instance, never null.
            return Read((global::Cfg.WorldBoss) value, source);
        }
    }
    /// <summary>
    /// When value is null, default(T) is passed instead of a direct cast. If T is a value type,
    /// unboxing null would throw, so this substitution is what lets a null value reach Read. If T
    /// is a reference type, default(T) is itself null and Read creates the instance.
    /// </summary>
    internal static object _74(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.Const) : (global::Cfg.Const)value, source); }
    /// <summary>
    /// This is the helper for key 75, and its target type must match case 75 in Serialize, which
    /// writes OpenLevelType.
    /// </summary>
    internal static object _75(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.OpenLevelType) : (global::Cfg.OpenLevelType)value, source); }
    /// <summary>
    /// Both branches of the conditional have the static type SwapType, so overload resolution picks
    /// the SwapType reader at compile time, not at run time.
    /// </summary>
    internal static object _76(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.SwapType) : (global::Cfg.SwapType)value, source); }
    internal static object _77(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.GemFxType) : (global::Cfg.GemFxType)value, source); }
    /// <summary>
    /// If value is non-null but of another type, the explicit cast throws InvalidCastException
    /// before Read is entered.
    /// </summary>
    internal static object _78(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.DropType) : (global::Cfg.DropType)value, source); }
    internal static object _79(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.SkillType) : (global::Cfg.SkillType)value, source); }
    internal static object _80(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.ItemType) : (global::Cfg.ItemType)value, source); }
    internal static object _81(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.SelveVanAddType) : (global::Cfg.SelveVanAddType)value, source); }
    internal static object _82(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.SelveVanActiveType) : (global::Cfg.SelveVanActiveType)value, source); }
    internal static object _83(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.CrystalType) : (global::Cfg.CrystalType)value, source); }
    /// <summary>
    /// _84 pairs with key 84, WeaponType, in both switches.
    /// </summary>
    internal static object _84(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.WeaponType) : (global::Cfg.WeaponType)value, source); }
    internal static object _85(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.ElementType) : (global::Cfg.ElementType)value, source); }
    internal static object _86(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.WeaponAttribute) : (global::Cfg.WeaponAttribute)value, source); }
    internal static object _87(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.RewardType) : (global::Cfg.RewardType)value, source); }
    internal static object _88(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.MonsterAppearType) : (global::Cfg.MonsterAppearType)value, source); }
    internal static object _89(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.AttackTarget) : (global::Cfg.AttackTarget)value, source); }
    internal static object _90(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.QuestRequirementType) : (global::Cfg.QuestRequirementType)value, source); }
    internal static object _91(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.ActionSkillCategory) : (global::Cfg.ActionSkillCategory)value, source); }
    internal static object _92(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.CastType) : (global::Cfg.CastType)value, source); }
    /// <summary>
    /// _93 pairs with key 93, Status.
    /// </summary>
    internal static object _93(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.Status) : (global::Cfg.Status)value, source); }
    internal static object _94(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.BuffType) : (global::Cfg.BuffType)value, source); }
    internal static object _95(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.AutoSkillCondition) : (global::Cfg.AutoSkillCondition)value, source); }
    internal static object _96(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.QuestCategory) : (global::Cfg.QuestCategory)value, source); }
    internal static object _97(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.LeaderSkillTargetType) : (global::Cfg.LeaderSkillTargetType)value, source); }
    internal static object _98(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.BuildingType) : (global::Cfg.BuildingType)value, source); }
    /// <summary>
    /// _99 pairs with key 99, MallType. A helper pointing at the wrong type would decode the stream
    /// with another type's field layout.
    /// </summary>
    internal static object _99(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.MallType) : (global::Cfg.MallType)value, source); }
    internal static object _100(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.MallCostType) : (global::Cfg.MallCostType)value, source); }
    /// <summary>
    /// _101 pairs with key 101, TaskGroupType, and follows the same null-to-default pattern as the
    /// helpers above it.
    /// </summary>
    internal static object _101(object value, ProtoReader source) { return Read(value == null ? default(global::Cfg.TaskGroupType) : (global::Cfg.TaskGroupType)value, source); }
}
