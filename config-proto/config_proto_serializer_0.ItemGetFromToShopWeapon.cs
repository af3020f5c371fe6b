/*
 * Part of a protobuf-net TypeModel that writes and reads a set of config enums and small config
 * message types, with one Write and Read overload per type. Each enum writer emits field 1 as a
 * varint, using a fixed member-to-number table and throwing through ThrowEnumException for any
 * unmapped value. Each enum reader decodes a varint that is already positioned and maps it back
 * through the same table. Each message writer rejects subtypes and writes every field in
 * field-number order. Each message reader loops over field headers, creates its target lazily,
 * registers it with NoteObject and skips unknown fields, and the numbers in each Write must match
 * its Read for round trips to work.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable 612, 618
public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes an ItemGetFromType as field 1 with wire type Variant, using a fixed wire number from
	/// 1 to 6 for each member rather than the enum's own numeric value; any value outside the six
	/// cases goes to ThrowEnumException instead of writing a payload.
	/// </summary>
	private static void Write(global::Cfg.ItemGetFromType value, ProtoBuf.ProtoWriter proto) {
		// The tag is (1 << 3) | 0 = 8, so Arena goes out as the two bytes 8, 2.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto);
		switch(value) {
			case global::Cfg.ItemGetFromType.Junk: ProtoBuf.ProtoWriter.WriteInt32(1, proto); break;
			case global::Cfg.ItemGetFromType.Arena: ProtoBuf.ProtoWriter.WriteInt32(2, proto); break;
			case global::Cfg.ItemGetFromType.Campaign: ProtoBuf.ProtoWriter.WriteInt32(3, proto); break;
			case global::Cfg.ItemGetFromType.Expedition: ProtoBuf.ProtoWriter.WriteInt32(4, proto); break;
			case global::Cfg.ItemGetFromType.Weapon: ProtoBuf.ProtoWriter.WriteInt32(5, proto); break;
			case global::Cfg.ItemGetFromType.Herbarium: ProtoBuf.ProtoWriter.WriteInt32(6, proto); break;
			default: ProtoBuf.ProtoWriter.ThrowEnumException(proto, (object)value); break;
		}
	}
	/// <summary>
	/// Reads only the varint payload: ReadFieldHeader is not called here, so the caller must
	/// already have consumed the field header. The incoming value is overwritten for every valid
	/// number; 0, negatives and anything above 6 go to ThrowEnumException, so raw 7 fails rather
	/// than becoming an undefined enum value.
	/// </summary>
	private static global::Cfg.ItemGetFromType Read(global::Cfg.ItemGetFromType value, ProtoBuf.ProtoReader source) {
		int raw = source.ReadInt32();
		switch(raw) {
			case 1: value = global::Cfg.ItemGetFromType.Junk; break;
			case 2: value = global::Cfg.ItemGetFromType.Arena; break;
			case 3: value = global::Cfg.ItemGetFromType.Campaign; break;
			case 4: value = global::Cfg.ItemGetFromType.Expedition; break;
			case 5: value = global::Cfg.ItemGetFromType.Weapon; break;
			case 6: value = global::Cfg.ItemGetFromType.Herbarium; break;
			default: source.ThrowEnumException(typeof(global::Cfg.ItemGetFromType), raw); break;
		}
		return value;
	}
	/// <summary>
	/// ShowType follows the same scheme as ItemGetFromType, mapping eight members to 1 through 8 in
	/// case order. Changing a number here without changing the matching case in Read breaks round
	/// trips, and data that was already written would then decode to a different member.
	/// </summary>
	private static void Write(global::Cfg.ShowType value, ProtoBuf.ProtoWriter proto) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto);
		switch(value) {
			case global::Cfg.ShowType.UP: ProtoBuf.ProtoWriter.WriteInt32(1, proto); break;
			case global::Cfg.ShowType.Cal: ProtoBuf.ProtoWriter.WriteInt32(2, proto); break;
			case global::Cfg.ShowType.Gre: ProtoBuf.ProtoWriter.WriteInt32(3, proto); break;
			case global::Cfg.ShowType.Sor: ProtoBuf.ProtoWriter.WriteInt32(4, proto); break;
			case global::Cfg.ShowType.Gun: ProtoBuf.ProtoWriter.WriteInt32(5, proto); break;
			case global::Cfg.ShowType.Hac: ProtoBuf.ProtoWriter.WriteInt32(6, proto); break;
			case global::Cfg.ShowType.Ord: ProtoBuf.ProtoWriter.WriteInt32(7, proto); break;
			case global::Cfg.ShowType.Oth: ProtoBuf.ProtoWriter.WriteInt32(8, proto); break;
			default: ProtoBuf.ProtoWriter.ThrowEnumException(proto, (object)value); break;
		}
	}
	/// <summary>
	/// This reverses the ShowType writer: wire 3 yields Gre, and wire 0 or 9 throws.
	/// </summary>
	private static global::Cfg.ShowType Read(global::Cfg.ShowType value, ProtoBuf.ProtoReader source) {
		int raw = source.ReadInt32();
		switch(raw) {
			case 1: value = global::Cfg.ShowType.UP; break;
			case 2: value = global::Cfg.ShowType.Cal; break;
			case 3: value = global::Cfg.ShowType.Gre; break;
			case 4: value = global::Cfg.ShowType.Sor; break;
			case 5: value = global::Cfg.ShowType.Gun; break;
			case 6: value = global::Cfg.ShowType.Hac; break;
			case 7: value = global::Cfg.ShowType.Ord; break;
			case 8: value = global::Cfg.ShowType.Oth; break;
			default: source.ThrowEnumException(typeof(global::Cfg.ShowType), raw); break;
		}
		return value;
	}
	/// <summary>
	/// Only two members exist: Junk is 1 and Memory is 2. Wire 0 is never produced, so a zero read
	/// back by the overload below is rejected.
	/// </summary>
	private static void Write(global::Cfg.MythShopType value, ProtoBuf.ProtoWriter proto) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto);
		switch(value) {
			case global::Cfg.MythShopType.Junk: ProtoBuf.ProtoWriter.WriteInt32(1, proto); break;
			case global::Cfg.MythShopType.Memory: ProtoBuf.ProtoWriter.WriteInt32(2, proto); break;
			default: ProtoBuf.ProtoWriter.ThrowEnumException(proto, (object)value); break;
		}
	}
	private static global::Cfg.MythShopType Read(global::Cfg.MythShopType value, ProtoBuf.ProtoReader source) {
		int raw = source.ReadInt32();
		switch(raw) {
			case 1: value = global::Cfg.MythShopType.Junk; break;
			case 2: value = global::Cfg.MythShopType.Memory; break;
			default: source.ThrowEnumException(typeof(global::Cfg.MythShopType), raw); break;
		}
		return value;
	}
	/// <summary>
	/// PartnerCondition maps its members to 1 through 4 in case order and writes them under field
	/// 1, like the other standalone enums.
	/// </summary>
	private static void Write(global::Cfg.PartnerCondition value, ProtoBuf.ProtoWriter proto) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto);
		switch(value) {
			case global::Cfg.PartnerCondition.FORMATION: ProtoBuf.ProtoWriter.WriteInt32(1, proto); break;
			case global::Cfg.PartnerCondition.WEAPON: ProtoBuf.ProtoWriter.WriteInt32(2, proto); break;
			case global::Cfg.PartnerCondition.HERB: ProtoBuf.ProtoWriter.WriteInt32(3, proto); break;
			case global::Cfg.PartnerCondition.ARTIFACT: ProtoBuf.ProtoWriter.WriteInt32(4, proto); break;
			default: ProtoBuf.ProtoWriter.ThrowEnumException(proto, (object)value); break;
		}
	}
	/// <summary>
	/// FORMATION is 1 and ARTIFACT is 4; any other number, including 0, throws.
	/// </summary>
	private static global::Cfg.PartnerCondition Read(global::Cfg.PartnerCondition value, ProtoBuf.ProtoReader source) {
		int raw = source.ReadInt32();
		switch(raw) {
			case 1: value = global::Cfg.PartnerCondition.FORMATION; break;
			case 2: value = global::Cfg.PartnerCondition.WEAPON; break;
			case 3: value = global::Cfg.PartnerCondition.HERB; break;
			case 4: value = global::Cfg.PartnerCondition.ARTIFACT; break;
			default: source.ThrowEnumException(typeof(global::Cfg.PartnerCondition), raw); break;
		}
		return value;
	}
	/// <summary>
	/// The wire numbers start at 50001, not 1: get_1st_place is 50001 and already_receive is 50006.
	/// As a varint, 50001 lies between 16384 and 2097151 and so needs three bytes, which makes each
	/// value one tag byte plus three.
	/// </summary>
	private static void Write(global::Cfg.ArenaTopDropTemplate value, ProtoBuf.ProtoWriter proto) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto);
		switch(value) {
			case global::Cfg.ArenaTopDropTemplate.get_1st_place: ProtoBuf.ProtoWriter.WriteInt32(50001, proto); break;
			case global::Cfg.ArenaTopDropTemplate.get_2nd_place: ProtoBuf.ProtoWriter.WriteInt32(50002, proto); break;
			case global::Cfg.ArenaTopDropTemplate.get_3rd_place: ProtoBuf.ProtoWriter.WriteInt32(50003, proto); break;
			case global::Cfg.ArenaTopDropTemplate.get_4th_place: ProtoBuf.ProtoWriter.WriteInt32(50004, proto); break;
			case global::Cfg.ArenaTopDropTemplate.get_5th_place: ProtoBuf.ProtoWriter.WriteInt32(50005, proto); break;
			case global::Cfg.ArenaTopDropTemplate.already_receive: ProtoBuf.ProtoWriter.WriteInt32(50006, proto); break;
			default: ProtoBuf.ProtoWriter.ThrowEnumException(proto, (object)value); break;
		}
	}
	/// <summary>
	/// Only 50001 to 50006 are accepted. Small numbers such as 1, which the other enums here use,
	/// are rejected for this type.
	/// </summary>
	private static global::Cfg.ArenaTopDropTemplate Read(global::Cfg.ArenaTopDropTemplate value, ProtoBuf.ProtoReader source) {
		int raw = source.ReadInt32();
		switch(raw) {
			case 50001: value = global::Cfg.ArenaTopDropTemplate.get_1st_place; break;
			case 50002: value = global::Cfg.ArenaTopDropTemplate.get_2nd_place; break;
			case 50003: value = global::Cfg.ArenaTopDropTemplate.get_3rd_place; break;
			case 50004: value = global::Cfg.ArenaTopDropTemplate.get_4th_place; break;
			case 50005: value = global::Cfg.ArenaTopDropTemplate.get_5th_place; break;
			case 50006: value = global::Cfg.ArenaTopDropTemplate.already_receive; break;
			default: source.ThrowEnumException(typeof(global::Cfg.ArenaTopDropTemplate), raw); break;
		}
		return value;
	}
	/// <summary>
	/// First is written as 1 and Second as 2; no other member has a wire number.
	/// </summary>
	private static void Write(global::Cfg.GuildPointType value, ProtoBuf.ProtoWriter proto) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto);
		switch(value) {
			case global::Cfg.GuildPointType.First: ProtoBuf.ProtoWriter.WriteInt32(1, proto); break;
			case global::Cfg.GuildPointType.Second: ProtoBuf.ProtoWriter.WriteInt32(2, proto); break;
			default: ProtoBuf.ProtoWriter.ThrowEnumException(proto, (object)value); break;
		}
	}
	private static global::Cfg.GuildPointType Read(global::Cfg.GuildPointType value, ProtoBuf.ProtoReader source) {
		int raw = source.ReadInt32();
		switch(raw) {
			case 1: value = global::Cfg.GuildPointType.First; break;
			case 2: value = global::Cfg.GuildPointType.Second; break;
			default: source.ThrowEnumException(typeof(global::Cfg.GuildPointType), raw); break;
		}
		return value;
	}
	/// <summary>
	/// RecoveryType maps its members to 1 through 5. The member named Null is ordinary wire value
	/// 1, not an absent value, so it is still written with a header and a payload.
	/// </summary>
	private static void Write(global::Cfg.RecoveryType value, ProtoBuf.ProtoWriter proto) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto);
		switch(value) {
			case global::Cfg.RecoveryType.Null: ProtoBuf.ProtoWriter.WriteInt32(1, proto); break;
			case global::Cfg.RecoveryType.StarOfHelper: ProtoBuf.ProtoWriter.WriteInt32(2, proto); break;
			case global::Cfg.RecoveryType.DungeonRecovery: ProtoBuf.ProtoWriter.WriteInt32(3, proto); break;
			case global::Cfg.RecoveryType.WorkAutoRecovered: ProtoBuf.ProtoWriter.WriteInt32(4, proto); break;
			case global::Cfg.RecoveryType.Recommendation: ProtoBuf.ProtoWriter.WriteInt32(5, proto); break;
			default: ProtoBuf.ProtoWriter.ThrowEnumException(proto, (object)value); break;
		}
	}
	private static global::Cfg.RecoveryType Read(global::Cfg.RecoveryType value, ProtoBuf.ProtoReader source) {
		int raw = source.ReadInt32();
		switch(raw) {
			case 1: value = global::Cfg.RecoveryType.Null; break;
			case 2: value = global::Cfg.RecoveryType.StarOfHelper; break;
			case 3: value = global::Cfg.RecoveryType.DungeonRecovery; break;
			case 4: value = global::Cfg.RecoveryType.WorkAutoRecovered; break;
			case 5: value = global::Cfg.RecoveryType.Recommendation; break;
			default: source.ThrowEnumException(typeof(global::Cfg.RecoveryType), raw); break;
		}
		return value;
	}
	/// <summary>
	/// Writes a ShopCard as fields 1 to 9. The exact-type check rejects subclasses, because only
	/// the fields listed here would be written and any extra state would be lost without notice.
	/// Every field is written even when it is zero, in ascending field order.
	/// </summary>
	private static void Write(global::Cfg.ShopCard value, ProtoBuf.ProtoWriter proto) {
		if(value.GetType() != typeof(global::Cfg.ShopCard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.ShopCard), value.GetType());
		// An entry of 7 becomes the bytes 8, 7. Under the protobuf encoding, a negative Int32
		// written as a varint is sign-extended to ten bytes, so a negative value in any of these
		// int fields is much larger on the wire.
		int num1 = value.entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num1, proto);
		int num2 = value.drawId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num2, proto);
		int num3 = value.cardEntry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num3, proto);
		int num4 = value.weaponEntry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num4, proto);
		int num5 = value.itemEntry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num5, proto);
		int num6 = value.lucky;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num6, proto);
		int num7 = value.itemNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num7, proto);
		int num8 = value.weight;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num8, proto);
		// Unlike the standalone enum writers, WeaponType uses wire numbers 0 through 6, and 0
		// (Unknow) is a legal value. Members 1 and 2 appear only as numeric casts and are written
		// as those same numbers.
		global::Cfg.WeaponType leaderWeaponType = value.leaderWeaponType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, proto);
		switch(leaderWeaponType) {
			case global::Cfg.WeaponType.Unknow: ProtoBuf.ProtoWriter.WriteInt32(0, proto); break;
			case (global::Cfg.WeaponType)1: ProtoBuf.ProtoWriter.WriteInt32(1, proto); break;
			case (global::Cfg.WeaponType)2: ProtoBuf.ProtoWriter.WriteInt32(2, proto); break;
			case global::Cfg.WeaponType.Blow: ProtoBuf.ProtoWriter.WriteInt32(3, proto); break;
			case global::Cfg.WeaponType.Bow: ProtoBuf.ProtoWriter.WriteInt32(4, proto); break;
			case global::Cfg.WeaponType.Shot: ProtoBuf.ProtoWriter.WriteInt32(5, proto); break;
			case global::Cfg.WeaponType.Casting: ProtoBuf.ProtoWriter.WriteInt32(6, proto); break;
			default: ProtoBuf.ProtoWriter.ThrowEnumException(proto, (object)leaderWeaponType); break;
		}
	}
	/// <summary>
	/// Merges fields into value: when the caller passes an existing ShopCard, only the fields
	/// present in the stream are overwritten and the rest keep their old values. When value is
	/// null, the first field of any number creates the instance, and NoteObject registers it with
	/// the reader before any payload is consumed.
	/// </summary>
	private static global::Cfg.ShopCard Read(global::Cfg.ShopCard value, ProtoBuf.ProtoReader source) {
		global::Cfg.WeaponType vLeaderWeaponType;
		int num;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may
		// arrive in any order, and a field number that repeats overwrites the earlier value.
		while ((num = source.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if(value == null) {
						value = new global::Cfg.ShopCard();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.entry = source.ReadInt32();
					break;
				case 2:
					if(value == null) {
						value = new global::Cfg.ShopCard();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.drawId = source.ReadInt32();
					break;
				case 3:
					if(value == null) {
						value = new global::Cfg.ShopCard();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.cardEntry = source.ReadInt32();
					break;
				case 4:
					if(value == null) {
						value = new global::Cfg.ShopCard();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.weaponEntry = source.ReadInt32();
					break;
				case 5:
					if(value == null) {
						value = new global::Cfg.ShopCard();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.itemEntry = source.ReadInt32();
					break;
				case 6:
					if(value == null) {
						value = new global::Cfg.ShopCard();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.lucky = source.ReadInt32();
					break;
				case 7:
					if(value == null) {
						value = new global::Cfg.ShopCard();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.itemNum = source.ReadInt32();
					break;
				case 8:
					if(value == null) {
						value = new global::Cfg.ShopCard();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.weight = source.ReadInt32();
					break;
				case 9:
					if(value == null) {
						value = new global::Cfg.ShopCard();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					// The raw number is decoded into a local and assigned after the switch, so an
					// unknown number reaches ThrowEnumException before leaderWeaponType is
					// changed.
					int rawWeaponType = source.ReadInt32();
					switch(rawWeaponType) {
						case 0: vLeaderWeaponType = global::Cfg.WeaponType.Unknow; break;
						case 1: vLeaderWeaponType = (global::Cfg.WeaponType)1; break;
						case 2: vLeaderWeaponType = (global::Cfg.WeaponType)2; break;
						case 3: vLeaderWeaponType = global::Cfg.WeaponType.Blow; break;
						case 4: vLeaderWeaponType = global::Cfg.WeaponType.Bow; break;
						case 5: vLeaderWeaponType = global::Cfg.WeaponType.Shot; break;
						case 6: vLeaderWeaponType = global::Cfg.WeaponType.Casting; break;
						default: source.ThrowEnumException(typeof(global::Cfg.WeaponType), rawWeaponType); vLeaderWeaponType = default; break;
					}
					value.leaderWeaponType = vLeaderWeaponType;
					break;
				// Unknown field numbers are skipped with SkipField, which consumes the payload
				// according to its wire type, so data carrying extra fields still loads. The
				// instance is created here too, so the result is not null.
				default:
					if(value == null) {
						value = new global::Cfg.ShopCard();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					source.SkipField();
					break;
			}
		// A message with no fields at all reaches this point with value still null. It then gets a
		// fresh ShopCard with default fields instead of returning null.
		if(value == null) {
		    value = new global::Cfg.ShopCard();
		    ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// ShopCardShow uses field numbers 1 to 4 for the same four field names as the first four
	/// ShopCard fields: entry, drawId, cardEntry and weaponEntry. It writes all four
	/// unconditionally after the same exact-type check.
	/// </summary>
	private static void Write(global::Cfg.ShopCardShow value, ProtoBuf.ProtoWriter proto) {
		if(value.GetType() != typeof(global::Cfg.ShopCardShow)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.ShopCardShow), value.GetType());
		int num1 = value.entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num1, proto);
		int num2 = value.drawId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num2, proto);
		int num3 = value.cardEntry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num3, proto);
		int num4 = value.weaponEntry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num4, proto);
	}
	/// <summary>
	/// Reads with the same lazy creation and merging as ShopCard. Because the numbers line up, a
	/// ShopCard payload read here would fill fields 1 to 4 and skip fields 5 to 9 through the
	/// default branch.
	/// </summary>
	private static global::Cfg.ShopCardShow Read(global::Cfg.ShopCardShow value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if(value == null) {
						value = new global::Cfg.ShopCardShow();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.entry = source.ReadInt32();
					break;
				case 2:
					if(value == null) {
						value = new global::Cfg.ShopCardShow();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.drawId = source.ReadInt32();
					break;
				case 3:
					if(value == null) {
						value = new global::Cfg.ShopCardShow();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.cardEntry = source.ReadInt32();
					break;
				case 4:
					if(value == null) {
						value = new global::Cfg.ShopCardShow();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.weaponEntry = source.ReadInt32();
					break;
				default:
					if(value == null) {
						value = new global::Cfg.ShopCardShow();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					source.SkipField();
					break;
			}
		// An empty message produces a default ShopCardShow here, never null.
		if(value == null) {
		    value = new global::Cfg.ShopCardShow();
		    ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// ShopCardTransform has its own numbering: field 2 is rarity and field 3 is itemEntry. Its
	/// numbers therefore do not line up with ShopCard's, even though some field names repeat.
	/// </summary>
	private static void Write(global::Cfg.ShopCardTransform value, ProtoBuf.ProtoWriter proto) {
		if(value.GetType() != typeof(global::Cfg.ShopCardTransform)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.ShopCardTransform), value.GetType());
		int num1 = value.entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num1, proto);
		int num2 = value.rarity;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num2, proto);
		int num3 = value.itemEntry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num3, proto);
		int num4 = value.itemNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num4, proto);
		int num5 = value.dust;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num5, proto);
	}
	/// <summary>
	/// Fields 1 to 5 are read back with the writer's numbering, each creating the instance on first
	/// use; any other number is skipped.
	/// </summary>
	private static global::Cfg.ShopCardTransform Read(global::Cfg.ShopCardTransform value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if(value == null) {
						value = new global::Cfg.ShopCardTransform();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.entry = source.ReadInt32();
					break;
				case 2:
					if(value == null) {
						value = new global::Cfg.ShopCardTransform();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.rarity = source.ReadInt32();
					break;
				case 3:
					if(value == null) {
						value = new global::Cfg.ShopCardTransform();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.itemEntry = source.ReadInt32();
					break;
				case 4:
					if(value == null) {
						value = new global::Cfg.ShopCardTransform();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.itemNum = source.ReadInt32();
					break;
				case 5:
					if(value == null) {
						value = new global::Cfg.ShopCardTransform();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.dust = source.ReadInt32();
					break;
				default:
					if(value == null) {
						value = new global::Cfg.ShopCardTransform();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					source.SkipField();
					break;
			}
		// This covers the case where the stream had no fields, so the caller still receives an
		// object with all ints at zero.
		if(value == null) {
		    value = new global::Cfg.ShopCardTransform();
		    ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	/// <summary>
	/// In ShopWeapon, weaponEntry is field 3 and weight is field 4, whereas in ShopCard they are
	/// fields 4 and 8. A change of number on one side of a Write/Read pair must also be made on the
	/// other side.
	/// </summary>
	private static void Write(global::Cfg.ShopWeapon value, ProtoBuf.ProtoWriter proto) {
		if(value.GetType() != typeof(global::Cfg.ShopWeapon)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.ShopWeapon), value.GetType());
		int num1 = value.entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num1, proto);
		int num2 = value.drawId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num2, proto);
		int num3 = value.weaponEntry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num3, proto);
		int num4 = value.weight;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, proto);
		ProtoBuf.ProtoWriter.WriteInt32(num4, proto);
	}
	/// <summary>
	/// Reads fields 1 to 4 with the writer's numbering, merging into a ShopWeapon passed in or
	/// creating one on the first field and noting it with the reader.
	/// </summary>
	private static global::Cfg.ShopWeapon Read(global::Cfg.ShopWeapon value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if(value == null) {
						value = new global::Cfg.ShopWeapon();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.entry = source.ReadInt32();
					break;
				case 2:
					if(value == null) {
						value = new global::Cfg.ShopWeapon();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.drawId = source.ReadInt32();
					break;
				case 3:
					if(value == null) {
						value = new global::Cfg.ShopWeapon();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.weaponEntry = source.ReadInt32();
					break;
				case 4:
					if(value == null) {
						value = new global::Cfg.ShopWeapon();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.weight = source.ReadInt32();
					break;
				default:
					if(value == null) {
						value = new global::Cfg.ShopWeapon();
						ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					source.SkipField();
					break;
			}
		// An empty message yields a new ShopWeapon, so this overload never returns null.
		if(value == null) {
		    value = new global::Cfg.ShopWeapon();
		    ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
}
