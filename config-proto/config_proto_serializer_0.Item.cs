/*
 * Converts the item configuration record to and from the protobuf wire format by hand, inside a
 * partial TypeModel. Write sends fields 1 through 32 in tag order. It always writes every number,
 * bool and enum field, and writes a string field only when it is not null. Three enum fields go
 * through explicit switches that give each allowed value a wire number. Read walks field headers
 * until the reader reports zero, creating the item lazily or filling the one passed in. Both sides
 * throw on an enum value outside their switches, so the two mapping tables must be changed
 * together.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

#pragma warning disable CS0675, CS1591, CS8669
#nullable enable
public sealed partial class config_proto_serializer_0 : TypeModel
{
	/// <summary>
	/// Writes the item's own fields only; no header or length for the item itself is produced here.
	/// Fields go out in tag order, though Read dispatches on each header as it arrives and does not
	/// rely on that order.
	/// </summary>
	private static void Write(Cfg.Item obj, ProtoWriter dest)
    {
        // A derived type could carry members this method never writes, so any object whose runtime
        // type is not exactly Cfg.Item is refused before anything reaches the writer. A null obj
        // fails already at GetType, so callers must pass a real item.
        if (obj.GetType() != typeof(global::Cfg.Item)) ThrowUnexpectedSubtype(typeof(global::Cfg.Item), obj.GetType());
        
        {
            // field 1 : int32: entry
            int tmpFieldValue = obj.entry;
            // Numbers are written even when zero, so every item on the wire carries this field.
            // With entry 150 the bytes are 0x08 (tag 1 shifted left by three, wire type 0), then
            // the varint 0x96 0x01.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt32 uses plain varint, not zigzag, so a negative value here takes ten bytes
            // on the wire while small positive values take one or two.
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        // A null name is left off the wire entirely, so a reader merging into an existing item
        // keeps whatever name it had. An empty string is not null and goes out as a zero-length
        // field.
        if (obj.name is not null)
        {
            // field 2 : string: name
            string tmpFieldValue = obj.name;
            // For tag 2 with wire type 2 the header is the single byte 0x12, followed by the UTF-8
            // byte count and then the bytes.
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(tmpFieldValue, dest);
        }
        // Every optional text field from here on follows the same rule as name: it is omitted when
        // null rather than written as empty.
        if (obj.zh_tw_name is not null)
        {
            // field 3 : string: zh_tw_name
            string tmpFieldValue = obj.zh_tw_name;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(tmpFieldValue, dest);
        }
        if (obj.zh_en_name is not null)
        {
            // field 4 : string: zh_en_name
            string tmpFieldValue = obj.zh_en_name;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(tmpFieldValue, dest);
        }
        {
            // field 5 : int32: rarity
            int tmpFieldValue = obj.rarity;
            // Like entry, rarity is written unconditionally, so a zero rarity still appears on the
            // wire.
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        if (obj.description is not null)
        {
            // field 6 : string: description
            string tmpFieldValue = obj.description;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(tmpFieldValue, dest);
        }
        if (obj.zh_tw_description is not null)
        {
            // field 7 : string: zh_tw_description
            string tmpFieldValue = obj.zh_tw_description;
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(tmpFieldValue, dest);
        }
        if (obj.zh_en_description is not null)
        {
            // field 8 : string: zh_en_description
            string tmpFieldValue = obj.zh_en_description;
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(tmpFieldValue, dest);
        }
        {
            // field 9 : Cfg.ItemType: itemType
            global::Cfg.ItemType tmpFieldValue = obj.itemType;
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            // Listed members are not cast; each one gets a literal wire number, so for these cases
            // what goes on the wire does not depend on the enum's own numeric values.
            switch (tmpFieldValue)
            {
                case global::Cfg.ItemType.NONE: ProtoWriter.WriteInt32(0, dest); break;
                case global::Cfg.ItemType.CURRENCY: ProtoWriter.WriteInt32(1, dest); break;
                case global::Cfg.ItemType.CRYSTAL: ProtoWriter.WriteInt32(2, dest); break;
                case global::Cfg.ItemType.EXP: ProtoWriter.WriteInt32(3, dest); break;
                case global::Cfg.ItemType.DROP: ProtoWriter.WriteInt32(4, dest); break;
                case global::Cfg.ItemType.CARD: ProtoWriter.WriteInt32(5, dest); break;
                case global::Cfg.ItemType.WEAPON: ProtoWriter.WriteInt32(6, dest); break;
                case global::Cfg.ItemType.EQUIPMENT: ProtoWriter.WriteInt32(7, dest); break;
                case global::Cfg.ItemType.SHARD: ProtoWriter.WriteInt32(8, dest); break;
                // Value 9 is matched through a cast of the number rather than a named member and
                // is written as 9. Read maps 9 back the same way.
                case (global::Cfg.ItemType)9: ProtoWriter.WriteInt32(9, dest); break;
                case global::Cfg.ItemType.ENERGY: ProtoWriter.WriteInt32(10, dest); break;
                case global::Cfg.ItemType.CHEST: ProtoWriter.WriteInt32(11, dest); break;
                case global::Cfg.ItemType.KEY: ProtoWriter.WriteInt32(12, dest); break;
                case global::Cfg.ItemType.PACKAGE: ProtoWriter.WriteInt32(13, dest); break;
                case global::Cfg.ItemType.MESSAGE: ProtoWriter.WriteInt32(14, dest); break;
                case global::Cfg.ItemType.LIMITPACKAGE: ProtoWriter.WriteInt32(15, dest); break;
                case global::Cfg.ItemType.GUIDE: ProtoWriter.WriteInt32(16, dest); break;
                case global::Cfg.ItemType.KILLSTARS: ProtoWriter.WriteInt32(17, dest); break;
                case global::Cfg.ItemType.HITSTARS: ProtoWriter.WriteInt32(18, dest); break;
                case global::Cfg.ItemType.PERSONALATTR: ProtoWriter.WriteInt32(19, dest); break;
                case global::Cfg.ItemType.WEAPONTREASUREBOX: ProtoWriter.WriteInt32(20, dest); break;
                case global::Cfg.ItemType.TOWN: ProtoWriter.WriteInt32(21, dest); break;
                // the game's own item types past TOWN go as their values, 22 to 32
                case global::Cfg.ItemType.white_card: case global::Cfg.ItemType.CARD_ADVANCE: case global::Cfg.ItemType.WEAPON_ADVANCE:
                case global::Cfg.ItemType.LOOT: case global::Cfg.ItemType.FIRE_BOX: case global::Cfg.ItemType.CARD_SELF_CHOOSE_CHEST:
                case global::Cfg.ItemType.Hero_Pass: case global::Cfg.ItemType.TP_Elixir: case global::Cfg.ItemType.Elixir:
                // Unlike the literal cases above, these members are written as their own numeric
                // value. Renumbering any of them in the enum changes the wire data, and the new
                // value must stay inside the range that Read accepts for them.
                case global::Cfg.ItemType.Elixir_Medium: case global::Cfg.ItemType.CardTransform: ProtoWriter.WriteInt32((int)tmpFieldValue, dest); break;
                // Any other value, such as a number cast into the enum that no case lists, aborts
                // the write through the writer's enum exception instead of sending an unknown
                // number.
                default: ProtoWriter.ThrowEnumException(dest, tmpFieldValue); break;
            }

        }
        {
            // field 10 : Cfg.CrystalType: crystalType
            global::Cfg.CrystalType tmpFieldValue = obj.crystalType;
            // Only the five crystal kinds listed below have wire numbers, 0 through 4.
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            switch (tmpFieldValue)
            {
                case global::Cfg.CrystalType.Unknown: ProtoWriter.WriteInt32(0, dest); break;
                case global::Cfg.CrystalType.Atk: ProtoWriter.WriteInt32(1, dest); break;
                case global::Cfg.CrystalType.Def: ProtoWriter.WriteInt32(2, dest); break;
                case global::Cfg.CrystalType.Agi: ProtoWriter.WriteInt32(3, dest); break;
                case global::Cfg.CrystalType.Hp: ProtoWriter.WriteInt32(4, dest); break;
                // A crystalType outside those five throws here, and Read throws on any wire number
                // outside 0 to 4, so the two accepted sets match.
                default: ProtoWriter.ThrowEnumException(dest, tmpFieldValue); break;
            }

        }
        if (obj.model is not null)
        {
            // field 11 : string: model
            string tmpFieldValue = obj.model;
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(tmpFieldValue, dest);
        }
        if (obj.icon is not null)
        {
            // field 12 : string: icon
            string tmpFieldValue = obj.icon;
            ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(tmpFieldValue, dest);
        }
        {
            // field 13 : int32: dropTemplate
            int tmpFieldValue = obj.dropTemplate;
            // Fields 13 through 26 repeat the same pattern: an int32 header and varint, always
            // written. A zero therefore costs two bytes up to tag 15 and three from tag 16 on,
            // because a header of 128 or more needs a second varint byte.
            ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 14 : int32: addStamina
            int tmpFieldValue = obj.addStamina;
            ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 15 : int32: addEnergy
            int tmpFieldValue = obj.addEnergy;
            ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 16 : int32: cardEntry
            int tmpFieldValue = obj.cardEntry;
            ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 17 : int32: weaponEntry
            int tmpFieldValue = obj.weaponEntry;
            ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 18 : int32: equipmentEntry
            int tmpFieldValue = obj.equipmentEntry;
            ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 19 : int32: ChipNum
            int tmpFieldValue = obj.ChipNum;
            ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 20 : int32: needChestKeyEntry
            int tmpFieldValue = obj.needChestKeyEntry;
            ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 21 : int32: addAtk
            int tmpFieldValue = obj.addAtk;
            ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 22 : int32: addDef
            int tmpFieldValue = obj.addDef;
            ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 23 : int32: addHit
            int tmpFieldValue = obj.addHit;
            ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 24 : int32: addHp
            int tmpFieldValue = obj.addHp;
            ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 25 : int32: addAgi
            int tmpFieldValue = obj.addAgi;
            ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 26 : int32: addExp
            int tmpFieldValue = obj.addExp;
            ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        // Altas follows the same null rule as the other text fields.
        if (obj.Altas is not null)
        {
            // field 27 : string: Altas
            string tmpFieldValue = obj.Altas;
            ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(tmpFieldValue, dest);
        }
        {
            // field 28 : int32: showWeight
            int tmpFieldValue = obj.showWeight;
            ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 29 : Cfg.ShowType: showType
            global::Cfg.ShowType tmpFieldValue = obj.showType;
            ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
            // Wire numbers here start at 1, not 0, and 9 is never used. A showType holding any
            // value outside these cases makes the whole write throw.
            switch (tmpFieldValue)
            {
                case global::Cfg.ShowType.DEFAULT: ProtoWriter.WriteInt32(1, dest); break;
                case global::Cfg.ShowType.DROP: ProtoWriter.WriteInt32(2, dest); break;
                case global::Cfg.ShowType.WEAPON: ProtoWriter.WriteInt32(3, dest); break;
                case global::Cfg.ShowType.EQUIPMENT: ProtoWriter.WriteInt32(4, dest); break;
                case global::Cfg.ShowType.SHARD: ProtoWriter.WriteInt32(5, dest); break;
                case global::Cfg.ShowType.CARD: ProtoWriter.WriteInt32(6, dest); break;
                case global::Cfg.ShowType.CHEST: ProtoWriter.WriteInt32(7, dest); break;
                case global::Cfg.ShowType.KEY: ProtoWriter.WriteInt32(8, dest); break;
                // the game's own kinds past KEY (FilterItemPanel's tabs) go as their values, 10 to 16
                case global::Cfg.ShowType.Crystal: case global::Cfg.ShowType.CardShip: case global::Cfg.ShowType.Alloy:
                case global::Cfg.ShowType.CrystalRawMaterial: case global::Cfg.ShowType.Equip: case global::Cfg.ShowType.EquipByMaterial:
                // These members go out as their numeric values, and Read accepts only 10 to 16 for
                // them, so their values in the enum must stay in that range for a round trip to
                // succeed.
                case global::Cfg.ShowType.Other: ProtoWriter.WriteInt32((int)tmpFieldValue, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, tmpFieldValue); break;
            }

        }
        {
            // field 30 : bool: stackable
            bool tmpFieldValue = obj.stackable;
            // A bool is a one-byte varint, 1 for true and 0 for false. Tag 30 gives header 240,
            // encoded as 0xF0 0x01, so true is written as 0xF0 0x01 0x01.
            ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmpFieldValue, dest);
        }
        {
            // field 31 : int32: GemLevel
            int tmpFieldValue = obj.GemLevel;
            ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
        {
            // field 32 : int32: unique
            int tmpFieldValue = obj.unique;
            // The last field, tag 32, has header 256, encoded as the two bytes 0x80 0x02.
            ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpFieldValue, dest);
        }
    }

    /// <summary>
    /// Reads one item body, merging into obj when the caller passes one and otherwise building a
    /// fresh item. Fields absent from the stream keep the values obj already had, or those the
    /// constructor gave. The instance it filled is returned, never null.
    /// </summary>
    private static Cfg.Item Read(Cfg.Item? obj, ProtoReader source)
    {
        // Local helper that builds the item on demand, so no object is allocated until a header is
        // seen or the loop ends with none.
        global::Cfg.Item CreateItem()
        {
            global::Cfg.Item created = new global::Cfg.Item();
            // Registers the new instance with the reader right after construction, before any
            // field is assigned to it.
            ProtoReader.NoteObject(created, source);
            return created;
        }

        int num;
        // ReadFieldHeader returns the next field's tag number, or zero when the item's data ends,
        // so the loop runs once per field in stream order. A tag that appears twice is simply
        // assigned again, and the last value wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
			// Each known tag ends with continue to fetch the next header. Only the default branch
			// leaves through break, which exits the switch but not the while loop.
			switch (num)
            {
                case 1:
                    // field 1 : int32: entry
                    (obj ??= CreateItem()).entry = source.ReadInt32();
                    continue;
                case 2:
                    // field 2 : string: name
                    {
                        // The item is created before the string is read, so a present field always
                        // yields an object even if the read produces null.
                        obj ??= CreateItem();
                        string tmpFieldValue = source.ReadString();
                        // Only a non-null string replaces the current name, so this read never
                        // clears text that a merged item already holds.
                        if (tmpFieldValue is not null) obj.name = tmpFieldValue;
                    }
                    continue;
                case 3:
                    // field 3 : string: zh_tw_name
                    {
                        obj ??= CreateItem();
                        string tmpFieldValue = source.ReadString();
                        if (tmpFieldValue is not null) obj.zh_tw_name = tmpFieldValue;
                    }
                    continue;
                case 4:
                    // field 4 : string: zh_en_name
                    {
                        obj ??= CreateItem();
                        string tmpFieldValue = source.ReadString();
                        if (tmpFieldValue is not null) obj.zh_en_name = tmpFieldValue;
                    }
                    continue;
                case 5:
                    // field 5 : int32: rarity
                    (obj ??= CreateItem()).rarity = source.ReadInt32();
                    continue;
                case 6:
                    // field 6 : string: description
                    {
                        obj ??= CreateItem();
                        string tmpFieldValue = source.ReadString();
                        if (tmpFieldValue is not null) obj.description = tmpFieldValue;
                    }
                    continue;
                case 7:
                    // field 7 : string: zh_tw_description
                    {
                        obj ??= CreateItem();
                        string tmpFieldValue = source.ReadString();
                        if (tmpFieldValue is not null) obj.zh_tw_description = tmpFieldValue;
                    }
                    continue;
                case 8:
                    // field 8 : string: zh_en_description
                    {
                        obj ??= CreateItem();
                        string tmpFieldValue = source.ReadString();
                        if (tmpFieldValue is not null) obj.zh_en_description = tmpFieldValue;
                    }
                    continue;
                case 9:
                    // field 9 : Cfg.ItemType: itemType
                    {
                        obj ??= CreateItem();
                        // The enum arrives as a raw int32 and is checked against the same table
                        // that Write uses. Numbers 0 to 21 map to listed cases, and anything
                        // outside 0 to 32 is rejected.
                        int tmpFieldValue = source.ReadInt32();
                        switch (tmpFieldValue)
                        {
                            case 0: obj.itemType = global::Cfg.ItemType.NONE; break;
                            case 1: obj.itemType = global::Cfg.ItemType.CURRENCY; break;
                            case 2: obj.itemType = global::Cfg.ItemType.CRYSTAL; break;
                            case 3: obj.itemType = global::Cfg.ItemType.EXP; break;
                            case 4: obj.itemType = global::Cfg.ItemType.DROP; break;
                            case 5: obj.itemType = global::Cfg.ItemType.CARD; break;
                            case 6: obj.itemType = global::Cfg.ItemType.WEAPON; break;
                            case 7: obj.itemType = global::Cfg.ItemType.EQUIPMENT; break;
                            case 8: obj.itemType = global::Cfg.ItemType.SHARD; break;
                            // Wire 9 is stored as the cast number, mirroring the cast case in
                            // Write.
                            case 9: obj.itemType = (global::Cfg.ItemType)9; break;
                            case 10: obj.itemType = global::Cfg.ItemType.ENERGY; break;
                            case 11: obj.itemType = global::Cfg.ItemType.CHEST; break;
                            case 12: obj.itemType = global::Cfg.ItemType.KEY; break;
                            case 13: obj.itemType = global::Cfg.ItemType.PACKAGE; break;
                            case 14: obj.itemType = global::Cfg.ItemType.MESSAGE; break;
                            case 15: obj.itemType = global::Cfg.ItemType.LIMITPACKAGE; break;
                            case 16: obj.itemType = global::Cfg.ItemType.GUIDE; break;
                            case 17: obj.itemType = global::Cfg.ItemType.KILLSTARS; break;
                            case 18: obj.itemType = global::Cfg.ItemType.HITSTARS; break;
                            case 19: obj.itemType = global::Cfg.ItemType.PERSONALATTR; break;
                            case 20: obj.itemType = global::Cfg.ItemType.WEAPONTREASUREBOX; break;
                            case 21: obj.itemType = global::Cfg.ItemType.TOWN; break;
                            // For 22 to 32 the wire number becomes the enum value directly, so 25
                            // is stored as (ItemType)25. That matches Write only while the members
                            // written by value hold exactly these numbers.
                            case 22: case 23: case 24: case 25: case 26: case 27: case 28: case 29: case 30: case 31: case 32: obj.itemType = (global::Cfg.ItemType)tmpFieldValue; break;
                            // Any other number, such as 40 or a negative value, throws instead of
                            // storing an unknown value, and the read stops there.
                            default: source.ThrowEnumException(typeof(global::Cfg.ItemType), tmpFieldValue); break;
                        }
                    }
                    continue;
                case 10:
                    // field 10 : Cfg.CrystalType: crystalType
                    {
                        obj ??= CreateItem();
                        int tmpFieldValue = source.ReadInt32();
                        switch (tmpFieldValue)
                        {
                            case 0: obj.crystalType = global::Cfg.CrystalType.Unknown; break;
                            case 1: obj.crystalType = global::Cfg.CrystalType.Atk; break;
                            case 2: obj.crystalType = global::Cfg.CrystalType.Def; break;
                            case 3: obj.crystalType = global::Cfg.CrystalType.Agi; break;
                            case 4: obj.crystalType = global::Cfg.CrystalType.Hp; break;
                            // Crystal numbers outside 0 to 4 throw here, matching the five cases
                            // that Write accepts.
                            default: source.ThrowEnumException(typeof(global::Cfg.CrystalType), tmpFieldValue); break;
                        }
                    }
                    continue;
                case 11:
                    // field 11 : string: model
                    {
                        obj ??= CreateItem();
                        string tmpFieldValue = source.ReadString();
                        if (tmpFieldValue is not null) obj.model = tmpFieldValue;
                    }
                    continue;
                case 12:
                    // field 12 : string: icon
                    {
                        obj ??= CreateItem();
                        string tmpFieldValue = source.ReadString();
                        if (tmpFieldValue is not null) obj.icon = tmpFieldValue;
                    }
                    continue;
                case 13:
                    // field 13 : int32: dropTemplate
                    (obj ??= CreateItem()).dropTemplate = source.ReadInt32();
                    continue;
                case 14:
                    // field 14 : int32: addStamina
                    (obj ??= CreateItem()).addStamina = source.ReadInt32();
                    continue;
                case 15:
                    // field 15 : int32: addEnergy
                    (obj ??= CreateItem()).addEnergy = source.ReadInt32();
                    continue;
                case 16:
                    // field 16 : int32: cardEntry
                    (obj ??= CreateItem()).cardEntry = source.ReadInt32();
                    continue;
                case 17:
                    // field 17 : int32: weaponEntry
                    (obj ??= CreateItem()).weaponEntry = source.ReadInt32();
                    continue;
                case 18:
                    // field 18 : int32: equipmentEntry
                    (obj ??= CreateItem()).equipmentEntry = source.ReadInt32();
                    continue;
                case 19:
                    // field 19 : int32: ChipNum
                    (obj ??= CreateItem()).ChipNum = source.ReadInt32();
                    continue;
                case 20:
                    // field 20 : int32: needChestKeyEntry
                    (obj ??= CreateItem()).needChestKeyEntry = source.ReadInt32();
                    continue;
                case 21:
                    // field 21 : int32: addAtk
                    (obj ??= CreateItem()).addAtk = source.ReadInt32();
                    continue;
                case 22:
                    // field 22 : int32: addDef
                    (obj ??= CreateItem()).addDef = source.ReadInt32();
                    continue;
                case 23:
                    // field 23 : int32: addHit
                    (obj ??= CreateItem()).addHit = source.ReadInt32();
                    continue;
                case 24:
                    // field 24 : int32: addHp
                    (obj ??= CreateItem()).addHp = source.ReadInt32();
                    continue;
                case 25:
                    // field 25 : int32: addAgi
                    (obj ??= CreateItem()).addAgi = source.ReadInt32();
                    continue;
                case 26:
                    // field 26 : int32: addExp
                    (obj ??= CreateItem()).addExp = source.ReadInt32();
                    continue;
                case 27:
                    // field 27 : string: Altas
                    {
                        obj ??= CreateItem();
                        string tmpFieldValue = source.ReadString();
                        if (tmpFieldValue is not null) obj.Altas = tmpFieldValue;
                    }
                    continue;
                case 28:
                    // field 28 : int32: showWeight
                    (obj ??= CreateItem()).showWeight = source.ReadInt32();
                    continue;
                case 29:
                    // field 29 : Cfg.ShowType: showType
                    {
                        obj ??= CreateItem();
                        // Accepted show numbers are 1 to 8 and 10 to 16. A 0 or a 9 on the wire,
                        // for instance, reaches the default and throws.
                        int tmpFieldValue = source.ReadInt32();
                        switch (tmpFieldValue)
                        {
                            case 1: obj.showType = global::Cfg.ShowType.DEFAULT; break;
                            case 2: obj.showType = global::Cfg.ShowType.DROP; break;
                            case 3: obj.showType = global::Cfg.ShowType.WEAPON; break;
                            case 4: obj.showType = global::Cfg.ShowType.EQUIPMENT; break;
                            case 5: obj.showType = global::Cfg.ShowType.SHARD; break;
                            case 6: obj.showType = global::Cfg.ShowType.CARD; break;
                            case 7: obj.showType = global::Cfg.ShowType.CHEST; break;
                            case 8: obj.showType = global::Cfg.ShowType.KEY; break;
                            // Here the wire number becomes the enum value directly, so 13 is
                            // stored as (ShowType)13.
                            case 10: case 11: case 12: case 13: case 14: case 15: case 16: obj.showType = (global::Cfg.ShowType)tmpFieldValue; break;
                            default: source.ThrowEnumException(typeof(global::Cfg.ShowType), tmpFieldValue); break;
                        }
                    }
                    continue;
                case 30:
                    // field 30 : bool: stackable
                    (obj ??= CreateItem()).stackable = source.ReadBoolean();
                    continue;
                case 31:
                    // field 31 : int32: GemLevel
                    (obj ??= CreateItem()).GemLevel = source.ReadInt32();
                    continue;
                case 32:
                    // field 32 : int32: unique
                    (obj ??= CreateItem()).unique = source.ReadInt32();
                    continue;
                // Tags above 32, or any other tag not listed, land here. The item is still
                // created, so a body made only of unknown fields yields an object. SkipField steps
                // over the payload using the wire type from its header, so the next header can be
                // read.
                default:
                    obj ??= CreateItem();
                    source.SkipField();
                    break;
            }
        }

        // An empty body never enters the loop, so this creates a default item and keeps the result
        // non-null. When obj was passed in and no field arrived, that same obj is returned
        // unchanged.
        return obj ?? CreateItem();
    }
}
#nullable restore
