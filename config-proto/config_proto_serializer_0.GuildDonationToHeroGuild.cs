/*
 * Converts several guild and hero configuration records between their Cfg objects and the protobuf
 * wire format, using static Read and Write helpers on a partial TypeModel class. Each Write emits
 * a record's fields in ascending field-number order. Every field is tagged as a varint except the
 * one string. Each matching Read walks the incoming field headers in whatever order they arrive
 * and maps each number back onto the same member. The Read helpers share one pattern: the target
 * is created on the first header, registered with the reader, and created anyway if the message is
 * empty, so a caller gets an instance back. Enum members go through explicit number tables that
 * must match on both sides.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : TypeModel {
	/// <summary>
	/// Fills a GuildCallBoss from the reader, merging into obj when one is passed in. Fields 1 to 4
	/// map to entry, guildLevel, MaxTimes and MaxOpen. If a field number appears twice in the
	/// stream, the member ends with the last value read.
	/// </summary>
	private static Cfg.GuildCallBoss Read(Cfg.GuildCallBoss obj, ProtoReader reader) {
		int key;
		// ReadFieldHeader yields the next field number. A value of zero or below ends the loop,
		// and that is how the end of this record is detected.
		while ((key = reader.ReadFieldHeader()) > 0) {
			switch (key) {
				case 1:
					// The instance is created inside each case rather than before the loop, so a
					// caller-supplied obj is reused as is. NoteObject registers a newly made
					// instance with the reader before any member is set on it.
					if (obj == null) { Cfg.GuildCallBoss __newObj1 = new Cfg.GuildCallBoss(); ProtoReader.NoteObject(__newObj1, reader); obj = __newObj1; }
					obj.entry = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) { Cfg.GuildCallBoss __newObj1 = new Cfg.GuildCallBoss(); ProtoReader.NoteObject(__newObj1, reader); obj = __newObj1; }
					obj.guildLevel = reader.ReadInt32();
					break;
				case 3:
					if (obj == null) { Cfg.GuildCallBoss __newObj1 = new Cfg.GuildCallBoss(); ProtoReader.NoteObject(__newObj1, reader); obj = __newObj1; }
					obj.MaxTimes = reader.ReadInt32();
					break;
				case 4:
					if (obj == null) { Cfg.GuildCallBoss __newObj1 = new Cfg.GuildCallBoss(); ProtoReader.NoteObject(__newObj1, reader); obj = __newObj1; }
					obj.MaxOpen = reader.ReadInt32();
					break;
				// An unknown field number still causes the instance to be created. Its payload is
				// then skipped so that later known fields stay aligned, which lets data carrying
				// extra fields be read without error.
				default:
					if (obj == null) { Cfg.GuildCallBoss __newObj1 = new Cfg.GuildCallBoss(); ProtoReader.NoteObject(__newObj1, reader); obj = __newObj1; }
					reader.SkipField();
					break;
			}
		}
		// Reached when the record held no fields and no obj was passed in. An empty message then
		// still returns a default-constructed GuildCallBoss instead of null.
		if (obj == null) { Cfg.GuildCallBoss __newObj1 = new Cfg.GuildCallBoss(); ProtoReader.NoteObject(__newObj1, reader); obj = __newObj1; }
		return obj;
	}
	/// <summary>
	/// Writes a GuildDonation as seven varint fields numbered 1 to 7, matching the numbers the Read
	/// below expects. For example, buildpoint goes out as field 5 and comes back through case 5.
	/// Every member is written, even when it is zero.
	/// </summary>
	private static void Write(Cfg.GuildDonation obj, ProtoWriter writer) {
		// Only the exact type is accepted. An instance of a derived class throws here, before
		// anything reaches the writer.
		if(obj.GetType() != typeof(Cfg.GuildDonation)) ThrowUnexpectedSubtype(typeof(Cfg.GuildDonation), obj.GetType());
		var value283 = obj.entry;
		// WireType.Variant pairs with WriteInt32. Under the protobuf varint encoding, a negative
		// int32 is sign-extended and takes ten bytes, while a small non-negative value takes one.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value283, writer);
		var value284 = obj.money;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value284, writer);
		var value285 = obj.diamond;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value285, writer);
		var value286 = obj.exp;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value286, writer);
		var value287 = obj.buildpoint;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value287, writer);
		var value288 = obj.vip;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value288, writer);
		var value289 = obj.addActivity;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value289, writer);
	}
	/// <summary>
	/// Inverse of the Write above: field numbers 1 to 7 map back to entry, money, diamond, exp,
	/// buildpoint, vip and addActivity. A member whose field is absent keeps its current value; for
	/// a fresh instance, that is whatever the constructor leaves.
	/// </summary>
	private static Cfg.GuildDonation Read(Cfg.GuildDonation obj, ProtoReader reader) {
		int key;
		while ((key = reader.ReadFieldHeader()) > 0) {
			switch (key) {
				case 1:
					if (obj == null) { Cfg.GuildDonation __newObj2 = new Cfg.GuildDonation(); ProtoReader.NoteObject(__newObj2, reader); obj = __newObj2; }
					obj.entry = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) { Cfg.GuildDonation __newObj2 = new Cfg.GuildDonation(); ProtoReader.NoteObject(__newObj2, reader); obj = __newObj2; }
					obj.money = reader.ReadInt32();
					break;
				case 3:
					if (obj == null) { Cfg.GuildDonation __newObj2 = new Cfg.GuildDonation(); ProtoReader.NoteObject(__newObj2, reader); obj = __newObj2; }
					obj.diamond = reader.ReadInt32();
					break;
				case 4:
					if (obj == null) { Cfg.GuildDonation __newObj2 = new Cfg.GuildDonation(); ProtoReader.NoteObject(__newObj2, reader); obj = __newObj2; }
					obj.exp = reader.ReadInt32();
					break;
				case 5:
					if (obj == null) { Cfg.GuildDonation __newObj2 = new Cfg.GuildDonation(); ProtoReader.NoteObject(__newObj2, reader); obj = __newObj2; }
					obj.buildpoint = reader.ReadInt32();
					break;
				case 6:
					if (obj == null) { Cfg.GuildDonation __newObj2 = new Cfg.GuildDonation(); ProtoReader.NoteObject(__newObj2, reader); obj = __newObj2; }
					obj.vip = reader.ReadInt32();
					break;
				case 7:
					if (obj == null) { Cfg.GuildDonation __newObj2 = new Cfg.GuildDonation(); ProtoReader.NoteObject(__newObj2, reader); obj = __newObj2; }
					obj.addActivity = reader.ReadInt32();
					break;
				// Because the field is skipped rather than rejected, a GuildDonation record
				// carrying an extra field number such as 8 still reads, and that value is
				// discarded.
				default:
					if (obj == null) { Cfg.GuildDonation __newObj2 = new Cfg.GuildDonation(); ProtoReader.NoteObject(__newObj2, reader); obj = __newObj2; }
					reader.SkipField();
					break;
			}
		}
		if (obj == null) { Cfg.GuildDonation __newObj2 = new Cfg.GuildDonation(); ProtoReader.NoteObject(__newObj2, reader); obj = __newObj2; }
		return obj;
	}
	/// <summary>
	/// Writes a GuildNormalShop as six int32 fields followed by isMustShow as field 7. Changing any
	/// field number here requires the same change in the Read below.
	/// </summary>
	private static void Write(Cfg.GuildNormalShop obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Cfg.GuildNormalShop)) ThrowUnexpectedSubtype(typeof(Cfg.GuildNormalShop), obj.GetType());
		var value312 = obj.entry;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value312, writer);
		var value313 = obj.itemEntry;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value313, writer);
		var value314 = obj.itemCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value314, writer);
		var value315 = obj.buyCount;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value315, writer);
		var value316 = obj.buildPoint;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value316, writer);
		var value317 = obj.guildLevel;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value317, writer);
		// The bool also travels as a varint, written by WriteBoolean as 0 or 1.
		var value318 = obj.isMustShow;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(value318, writer);
	}
	/// <summary>
	/// Rebuilds a GuildNormalShop. Fields 1 to 6 are plain int32 values, and field 7 is decoded
	/// with ReadBoolean to pair with the WriteBoolean call above.
	/// </summary>
	private static Cfg.GuildNormalShop Read(Cfg.GuildNormalShop obj, ProtoReader reader) {
		int key;
		while ((key = reader.ReadFieldHeader()) > 0) {
			switch (key) {
				case 1:
					if (obj == null) { Cfg.GuildNormalShop __newObj3 = new Cfg.GuildNormalShop(); ProtoReader.NoteObject(__newObj3, reader); obj = __newObj3; }
					obj.entry = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) { Cfg.GuildNormalShop __newObj3 = new Cfg.GuildNormalShop(); ProtoReader.NoteObject(__newObj3, reader); obj = __newObj3; }
					obj.itemEntry = reader.ReadInt32();
					break;
				case 3:
					if (obj == null) { Cfg.GuildNormalShop __newObj3 = new Cfg.GuildNormalShop(); ProtoReader.NoteObject(__newObj3, reader); obj = __newObj3; }
					obj.itemCount = reader.ReadInt32();
					break;
				case 4:
					if (obj == null) { Cfg.GuildNormalShop __newObj3 = new Cfg.GuildNormalShop(); ProtoReader.NoteObject(__newObj3, reader); obj = __newObj3; }
					obj.buyCount = reader.ReadInt32();
					break;
				case 5:
					if (obj == null) { Cfg.GuildNormalShop __newObj3 = new Cfg.GuildNormalShop(); ProtoReader.NoteObject(__newObj3, reader); obj = __newObj3; }
					obj.buildPoint = reader.ReadInt32();
					break;
				case 6:
					if (obj == null) { Cfg.GuildNormalShop __newObj3 = new Cfg.GuildNormalShop(); ProtoReader.NoteObject(__newObj3, reader); obj = __newObj3; }
					obj.guildLevel = reader.ReadInt32();
					break;
				case 7:
					if (obj == null) { Cfg.GuildNormalShop __newObj3 = new Cfg.GuildNormalShop(); ProtoReader.NoteObject(__newObj3, reader); obj = __newObj3; }
					obj.isMustShow = reader.ReadBoolean();
					break;
				default:
					if (obj == null) { Cfg.GuildNormalShop __newObj3 = new Cfg.GuildNormalShop(); ProtoReader.NoteObject(__newObj3, reader); obj = __newObj3; }
					reader.SkipField();
					break;
			}
		}
		if (obj == null) { Cfg.GuildNormalShop __newObj3 = new Cfg.GuildNormalShop(); ProtoReader.NoteObject(__newObj3, reader); obj = __newObj3; }
		return obj;
	}
	/// <summary>
	/// Writes a GuildUpgrade as nine varint fields numbered 1 to 9. The Read below assigns them
	/// back under the same numbers; for example, hpUp is field 8 on both sides.
	/// </summary>
	private static void Write(Cfg.GuildUpgrade obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Cfg.GuildUpgrade)) ThrowUnexpectedSubtype(typeof(Cfg.GuildUpgrade), obj.GetType());
		var value338 = obj.entry;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value338, writer);
		var value339 = obj.level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value339, writer);
		var value340 = obj.exp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value340, writer);
		var value341 = obj.maxPlayer;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value341, writer);
		var value342 = obj.admire_times;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value342, writer);
		var value343 = obj.atkUp;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value343, writer);
		var value344 = obj.defUp;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value344, writer);
		var value345 = obj.hpUp;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value345, writer);
		var value346 = obj.hitUp;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value346, writer);
	}
	/// <summary>
	/// Reads a GuildUpgrade. Because the switch is keyed on field number, the record decodes
	/// correctly even if the stream lists its fields in a different order from the one Write
	/// produces.
	/// </summary>
	private static Cfg.GuildUpgrade Read(Cfg.GuildUpgrade obj, ProtoReader reader) {
		int key;
		while ((key = reader.ReadFieldHeader()) > 0) {
			switch (key) {
				case 1:
					if (obj == null) { Cfg.GuildUpgrade __newObj4 = new Cfg.GuildUpgrade(); ProtoReader.NoteObject(__newObj4, reader); obj = __newObj4; }
					obj.entry = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) { Cfg.GuildUpgrade __newObj4 = new Cfg.GuildUpgrade(); ProtoReader.NoteObject(__newObj4, reader); obj = __newObj4; }
					obj.level = reader.ReadInt32();
					break;
				case 3:
					if (obj == null) { Cfg.GuildUpgrade __newObj4 = new Cfg.GuildUpgrade(); ProtoReader.NoteObject(__newObj4, reader); obj = __newObj4; }
					obj.exp = reader.ReadInt32();
					break;
				case 4:
					if (obj == null) { Cfg.GuildUpgrade __newObj4 = new Cfg.GuildUpgrade(); ProtoReader.NoteObject(__newObj4, reader); obj = __newObj4; }
					obj.maxPlayer = reader.ReadInt32();
					break;
				case 5:
					if (obj == null) { Cfg.GuildUpgrade __newObj4 = new Cfg.GuildUpgrade(); ProtoReader.NoteObject(__newObj4, reader); obj = __newObj4; }
					obj.admire_times = reader.ReadInt32();
					break;
				case 6:
					if (obj == null) { Cfg.GuildUpgrade __newObj4 = new Cfg.GuildUpgrade(); ProtoReader.NoteObject(__newObj4, reader); obj = __newObj4; }
					obj.atkUp = reader.ReadInt32();
					break;
				case 7:
					if (obj == null) { Cfg.GuildUpgrade __newObj4 = new Cfg.GuildUpgrade(); ProtoReader.NoteObject(__newObj4, reader); obj = __newObj4; }
					obj.defUp = reader.ReadInt32();
					break;
				case 8:
					if (obj == null) { Cfg.GuildUpgrade __newObj4 = new Cfg.GuildUpgrade(); ProtoReader.NoteObject(__newObj4, reader); obj = __newObj4; }
					obj.hpUp = reader.ReadInt32();
					break;
				case 9:
					if (obj == null) { Cfg.GuildUpgrade __newObj4 = new Cfg.GuildUpgrade(); ProtoReader.NoteObject(__newObj4, reader); obj = __newObj4; }
					obj.hitUp = reader.ReadInt32();
					break;
				default:
					if (obj == null) { Cfg.GuildUpgrade __newObj4 = new Cfg.GuildUpgrade(); ProtoReader.NoteObject(__newObj4, reader); obj = __newObj4; }
					reader.SkipField();
					break;
			}
		}
		if (obj == null) { Cfg.GuildUpgrade __newObj4 = new Cfg.GuildUpgrade(); ProtoReader.NoteObject(__newObj4, reader); obj = __newObj4; }
		return obj;
	}
	/// <summary>
	/// Writes a GuildWarPointBox. Field 2 carries guildPointType as a varint taken from an explicit
	/// table, not from the enum's underlying value.
	/// </summary>
	private static void Write(Cfg.GuildWarPointBox obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Cfg.GuildWarPointBox)) ThrowUnexpectedSubtype(typeof(Cfg.GuildWarPointBox), obj.GetType());
		var value375 = obj.entry;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value375, writer);
		// The table maps SelfKill to 1 and Kill to 2, and the Read below uses the same pairs. No
		// member is written as 0.
		var value376 = obj.guildPointType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		switch(value376) {
			case Cfg.GuildPointType.SelfKill:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case Cfg.GuildPointType.Kill:
				ProtoWriter.WriteInt32(2, writer);
				break;
			// Any other guildPointType value, such as one cast from an unlisted integer, throws
			// through ThrowEnumException. By then the header for field 2 has already been emitted.
			default:
				ProtoWriter.ThrowEnumException(writer, value376);
				break;
		}
		var value377 = obj.dropTemplate;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value377, writer);
		var value378 = obj.guildPoint;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value378, writer);
	}
	/// <summary>
	/// Reads a GuildWarPointBox. Fields 1, 3 and 4 are plain int32 values, and field 2 goes through
	/// the enum table.
	/// </summary>
	private static Cfg.GuildWarPointBox Read(Cfg.GuildWarPointBox obj, ProtoReader reader) {
		int key;
		while ((key = reader.ReadFieldHeader()) > 0) {
			switch (key) {
				case 1:
					if (obj == null) { Cfg.GuildWarPointBox __newObj5 = new Cfg.GuildWarPointBox(); ProtoReader.NoteObject(__newObj5, reader); obj = __newObj5; }
					obj.entry = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) { Cfg.GuildWarPointBox __newObj5 = new Cfg.GuildWarPointBox(); ProtoReader.NoteObject(__newObj5, reader); obj = __newObj5; }
					// The raw number is read first and then translated. A wire value of 2 becomes
					// Kill, while 0, 3 or any other unlisted number reaches the default branch.
					int __enumTmp5 = reader.ReadInt32();
					switch (__enumTmp5)
					{
						case 1:
							obj.guildPointType = Cfg.GuildPointType.SelfKill;
							break;
						case 2:
							obj.guildPointType = Cfg.GuildPointType.Kill;
							break;
						// An unmapped wire value throws instead of being stored as an undefined
						// enum member. Leaving this case normally means guildPointType is SelfKill
						// or Kill.
						default:
							reader.ThrowEnumException(typeof(Cfg.GuildPointType), __enumTmp5);
							break;
					}
					break;
				case 3:
					if (obj == null) { Cfg.GuildWarPointBox __newObj5 = new Cfg.GuildWarPointBox(); ProtoReader.NoteObject(__newObj5, reader); obj = __newObj5; }
					obj.dropTemplate = reader.ReadInt32();
					break;
				case 4:
					if (obj == null) { Cfg.GuildWarPointBox __newObj5 = new Cfg.GuildWarPointBox(); ProtoReader.NoteObject(__newObj5, reader); obj = __newObj5; }
					obj.guildPoint = reader.ReadInt32();
					break;
				default:
					if (obj == null) { Cfg.GuildWarPointBox __newObj5 = new Cfg.GuildWarPointBox(); ProtoReader.NoteObject(__newObj5, reader); obj = __newObj5; }
					reader.SkipField();
					break;
			}
		}
		if (obj == null) { Cfg.GuildWarPointBox __newObj5 = new Cfg.GuildWarPointBox(); ProtoReader.NoteObject(__newObj5, reader); obj = __newObj5; }
		return obj;
	}
	/// <summary>
	/// Writes a HeroGuild: entry and cardEntry as int32 varints, guideType through a 22-entry enum
	/// table, then description as field 4.
	/// </summary>
	private static void Write(Cfg.HeroGuild obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Cfg.HeroGuild)) ThrowUnexpectedSubtype(typeof(Cfg.HeroGuild), obj.GetType());
		var value400 = obj.entry;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value400, writer);
		var value401 = obj.cardEntry;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value401, writer);
		// GuideType maps to consecutive wire numbers 0 through 21. For example, Gift is written as
		// 3 and Read turns 3 back into Gift. Both tables have to be edited together whenever a
		// member is added.
		var value402 = obj.guideType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		switch(value402) {
			case Cfg.GuideType.MainUi:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case Cfg.GuideType.Level:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case Cfg.GuideType.Like:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case Cfg.GuideType.Gift:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case Cfg.GuideType.Equip:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case Cfg.GuideType.Upgrade:
				ProtoWriter.WriteInt32(5, writer);
				break;
			case Cfg.GuideType.Skill:
				ProtoWriter.WriteInt32(6, writer);
				break;
			case Cfg.GuideType.EliteBox:
				ProtoWriter.WriteInt32(7, writer);
				break;
			case Cfg.GuideType.Quest:
				ProtoWriter.WriteInt32(8, writer);
				break;
			case Cfg.GuideType.FetterLevel:
				ProtoWriter.WriteInt32(9, writer);
				break;
			case Cfg.GuideType.Group:
				ProtoWriter.WriteInt32(10, writer);
				break;
			case Cfg.GuideType.FetterActive:
				ProtoWriter.WriteInt32(11, writer);
				break;
			case Cfg.GuideType.Arena:
				ProtoWriter.WriteInt32(12, writer);
				break;
			case Cfg.GuideType.Shop:
				ProtoWriter.WriteInt32(13, writer);
				break;
			case Cfg.GuideType.Talent:
				ProtoWriter.WriteInt32(14, writer);
				break;
			case Cfg.GuideType.Guild:
				ProtoWriter.WriteInt32(15, writer);
				break;
			case Cfg.GuideType.Friend:
				ProtoWriter.WriteInt32(16, writer);
				break;
			case Cfg.GuideType.Dare:
				ProtoWriter.WriteInt32(17, writer);
				break;
			case Cfg.GuideType.Mail:
				ProtoWriter.WriteInt32(18, writer);
				break;
			case Cfg.GuideType.Ability:
				ProtoWriter.WriteInt32(19, writer);
				break;
			case Cfg.GuideType.DarkAbility:
				ProtoWriter.WriteInt32(20, writer);
				break;
			case Cfg.GuideType.DailyActive:
				ProtoWriter.WriteInt32(21, writer);
				break;
			// A guideType outside the 22 listed members throws, after the field 3 header has
			// already been written.
			default:
				ProtoWriter.ThrowEnumException(writer, value402);
				break;
		}
		// A null description is left out entirely, so field 4 is absent from the output. On
		// reading, description then keeps whatever value the target already held.
		string value403 = obj.description;
		if(value403 != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(value403, writer);
		}
	}
	/// <summary>
	/// Reads a HeroGuild. Field 3 is decoded through the GuideType table and field 4 as a
	/// length-delimited string; all other numbers are skipped.
	/// </summary>
	private static Cfg.HeroGuild Read(Cfg.HeroGuild obj, ProtoReader reader) {
		int key;
		while ((key = reader.ReadFieldHeader()) > 0) {
			switch (key) {
				case 1:
					if (obj == null) { Cfg.HeroGuild __newObj6 = new Cfg.HeroGuild(); ProtoReader.NoteObject(__newObj6, reader); obj = __newObj6; }
					obj.entry = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) { Cfg.HeroGuild __newObj6 = new Cfg.HeroGuild(); ProtoReader.NoteObject(__newObj6, reader); obj = __newObj6; }
					obj.cardEntry = reader.ReadInt32();
					break;
				case 3:
					if (obj == null) { Cfg.HeroGuild __newObj6 = new Cfg.HeroGuild(); ProtoReader.NoteObject(__newObj6, reader); obj = __newObj6; }
					// Zero is a valid wire value here and maps to MainUi. This differs from the
					// GuildPointType table, where 0 is rejected.
					int __enumTmp6 = reader.ReadInt32();
					switch (__enumTmp6)
					{
						case 0:
							obj.guideType = Cfg.GuideType.MainUi;
							break;
						case 1:
							obj.guideType = Cfg.GuideType.Level;
							break;
						case 2:
							obj.guideType = Cfg.GuideType.Like;
							break;
						case 3:
							obj.guideType = Cfg.GuideType.Gift;
							break;
						case 4:
							obj.guideType = Cfg.GuideType.Equip;
							break;
						case 5:
							obj.guideType = Cfg.GuideType.Upgrade;
							break;
						case 6:
							obj.guideType = Cfg.GuideType.Skill;
							break;
						case 7:
							obj.guideType = Cfg.GuideType.EliteBox;
							break;
						case 8:
							obj.guideType = Cfg.GuideType.Quest;
							break;
						case 9:
							obj.guideType = Cfg.GuideType.FetterLevel;
							break;
						case 10:
							obj.guideType = Cfg.GuideType.Group;
							break;
						case 11:
							obj.guideType = Cfg.GuideType.FetterActive;
							break;
						case 12:
							obj.guideType = Cfg.GuideType.Arena;
							break;
						case 13:
							obj.guideType = Cfg.GuideType.Shop;
							break;
						case 14:
							obj.guideType = Cfg.GuideType.Talent;
							break;
						case 15:
							obj.guideType = Cfg.GuideType.Guild;
							break;
						case 16:
							obj.guideType = Cfg.GuideType.Friend;
							break;
						case 17:
							obj.guideType = Cfg.GuideType.Dare;
							break;
						case 18:
							obj.guideType = Cfg.GuideType.Mail;
							break;
						case 19:
							obj.guideType = Cfg.GuideType.Ability;
							break;
						case 20:
							obj.guideType = Cfg.GuideType.DarkAbility;
							break;
						case 21:
							obj.guideType = Cfg.GuideType.DailyActive;
							break;
						// A number outside 0 to 21 throws rather than producing an unnamed
						// GuideType value.
						default:
							reader.ThrowEnumException(typeof(Cfg.GuideType), __enumTmp6);
							break;
					}
					break;
				case 4:
					if (obj == null) { Cfg.HeroGuild __newObj6 = new Cfg.HeroGuild(); ProtoReader.NoteObject(__newObj6, reader); obj = __newObj6; }
					// The null check means a null from ReadString leaves any existing description
					// in place, so an obj passed in is not overwritten with null.
					string __stringTmp23 = reader.ReadString();
					if(__stringTmp23 != null) obj.description = __stringTmp23;
					break;
				default:
					if (obj == null) { Cfg.HeroGuild __newObj6 = new Cfg.HeroGuild(); ProtoReader.NoteObject(__newObj6, reader); obj = __newObj6; }
					reader.SkipField();
					break;
			}
		}
		// When the HeroGuild record is empty and no obj was passed in, a fresh instance is still
		// returned, as in the other Read helpers.
		if (obj == null) { Cfg.HeroGuild __newObj6 = new Cfg.HeroGuild(); ProtoReader.NoteObject(__newObj6, reader); obj = __newObj6; }
		return obj;
	}
}
