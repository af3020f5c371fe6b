/*
 * Hand-written protobuf-net serializer code for several network message types: Write methods
 * encode an object field by field, and matching Read methods decode a field stream back into an
 * object. Each Write checks the exact runtime type, writes numbered fields (most of them only when
 * non-zero or non-null), and finishes by appending any retained extension data. Each Read loops
 * over field headers, creates the target object on first use, and stores fields it does not
 * recognise as extension data. That extension data is what lets a later Write re-emit those
 * unknown fields. Nested messages and repeated fields are framed as length-delimited sub-items,
 * and each one is decoded by recursive Read or Write calls to the matching overload.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class net_proto_serializer_4 : TypeModel {
	/// <summary>
	/// Decodes a BloodFight_Rank, filling the passed object or a new one. Fields absent from the
	/// stream keep their current values, so passing an existing object merges into it.
	/// </summary>
	private static Net.BloodFight_Rank Read(Net.BloodFight_Rank obj, ProtoReader reader) {
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					// The object is created only once a field arrives. NoteObject registers it
					// with the reader so that reference tracking can find it.
					if (obj == null) ProtoReader.NoteObject((obj = new Net.BloodFight_Rank()), reader);
					var value = reader.ReadString();
					// A null string never overwrites a value already present; an empty string
					// does.
					if (value != null) obj.playerName = value;
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.BloodFight_Rank()), reader);
					obj.playerLevel = reader.ReadInt32();
					break;
				}
				case 3: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.BloodFight_Rank()), reader);
					obj.star = reader.ReadInt32();
					break;
				}
				case 4: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.BloodFight_Rank()), reader);
					obj.level = reader.ReadInt32();
					break;
				}
				// Unknown field numbers are kept as raw data on the object through IExtensible
				// instead of being dropped, so they survive a later Write.
				default: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.BloodFight_Rank()), reader);
					reader.AppendExtensionData((IExtensible)obj);
					break;
				}
			}
		}
		// An empty message with no fields still returns a fresh object rather than null. Recursive
		// callers rely on this, for example when filling the deck list.
		if (obj == null) ProtoReader.NoteObject((obj = new Net.BloodFight_Rank()), reader);
		return obj;
	}

	/// <summary>
	/// Encodes a Friend. Most fields are omitted when they hold their default, which a reader with
	/// default values decodes back to the same value.
	/// </summary>
	private static void Write(Net.Friend obj, ProtoWriter writer) {
		// Only the exact Friend type is accepted. A subclass instance throws because its extra
		// members have no field numbers.
		if (obj.GetType() != typeof(Net.Friend)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.Friend), obj.GetType());
		Int32 num1 = (Int32)obj.playerid;
		// Zero is not written: a playerid of 0 produces no bytes, while 5 produces header byte
		// 0x08 (field 1, varint) followed by 0x05.
		if (num1 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num1, writer);
		}
		String str1 = obj.name;
		// name is skipped only when null, so an empty name is still written as a zero-length
		// string. guildname below is skipped on both null and empty.
		if (str1 != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(str1, writer);
		}
		// level is written unconditionally, so a level of 0 still emits field 3 with value 0.
		Int32 num2 = (Int32)obj.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num2, writer);
		Int32 num3 = (Int32)obj.lastTime;
		if (num3 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		String text1 = (String)obj.guildname;
		if ((text1 != null) && (text1 != "")) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(text1, writer);
		}
		Net.CardWeapon val1 = (Net.CardWeapon)obj.card;
		if (val1 != null) {
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			// StartSubItem and EndSubItem bracket the nested CardWeapon so that its bytes are
			// length-prefixed under field 6. The two calls must stay paired through the token.
			SubItemToken token1 = ProtoWriter.StartSubItem(val1, writer);
			Write(val1, writer);
			ProtoWriter.EndSubItem(token1, writer);
		}
		// Each deck entry is written as its own field 7 sub-item, which is the repeated,
		// non-packed form. A null or empty list emits nothing.
		List<Net.CardWeapon> val2 = (List<Net.CardWeapon>)obj.deck;
		if (val2 != null) {
			List<Net.CardWeapon>.Enumerator enumerator1 = val2.GetEnumerator();
			try {
				while (enumerator1.MoveNext()) {
					Net.CardWeapon current1 = (Net.CardWeapon)enumerator1.Current;
					ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
					SubItemToken token2 = ProtoWriter.StartSubItem(current1, writer);
					Write(current1, writer);
					ProtoWriter.EndSubItem(token2, writer);
				}
			} finally {
				// The enumerator is disposed even if an element write throws partway through the
				// list.
				enumerator1.Dispose();
			}
		}
		Int32 num4 = (Int32)obj.vip_exp;
		if (num4 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		Int32 num5 = (Int32)obj.title_entry;
		if (num5 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}
		Net.PlatformType num6 = (Net.PlatformType)obj.ptype;
		// PLATFORM_NONE is treated as the default and produces no field 10 at all.
		if (num6 != Net.PlatformType.PLATFORM_NONE) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			switch (num6) {
				case Net.PlatformType.PLATFORM_NONE: ProtoWriter.WriteInt32((Int32)Net.PlatformType.PLATFORM_NONE, writer); break;
				case Net.PlatformType.PLATFORM_IN: ProtoWriter.WriteInt32((Int32)Net.PlatformType.PLATFORM_IN, writer); break;
				case Net.PlatformType.PLATFORM_QQ: ProtoWriter.WriteInt32((Int32)Net.PlatformType.PLATFORM_QQ, writer); break;
				case Net.PlatformType.PLATFORM_YY: ProtoWriter.WriteInt32((Int32)Net.PlatformType.PLATFORM_YY, writer); break;
				case Net.PlatformType.PLATFORM_WX: ProtoWriter.WriteInt32((Int32)Net.PlatformType.PLATFORM_WX, writer); break;
				case Net.PlatformType.PLATFORM_DOUYU: ProtoWriter.WriteInt32((Int32)Net.PlatformType.PLATFORM_DOUYU, writer); break;
				case Net.PlatformType.PLATFORM_INGAME: ProtoWriter.WriteInt32((Int32)Net.PlatformType.PLATFORM_INGAME, writer); break;
				case Net.PlatformType.PLATFORM_TAOBAO: ProtoWriter.WriteInt32((Int32)Net.PlatformType.PLATFORM_TAOBAO, writer); break;
				case Net.PlatformType.PLATFORM_LEHAI: ProtoWriter.WriteInt32((Int32)Net.PlatformType.PLATFORM_LEHAI, writer); break;
				case Net.PlatformType.PLATFORM_KAIYUAN: ProtoWriter.WriteInt32((Int32)Net.PlatformType.PLATFORM_KAIYUAN, writer); break;
				case Net.PlatformType.PLATFORM_OTHER: ProtoWriter.WriteInt32((Int32)Net.PlatformType.PLATFORM_OTHER, writer); break;
				// A ptype value that is not a named PlatformType member throws instead of writing
				// an arbitrary number.
				default: ProtoWriter.ThrowEnumException(writer, num6); break;
			}
		}
		Int32 num7 = (Int32)obj.battle_point;
		if (num7 != (Int32)0) {
			// Field 11 is not used by this type. battle_point goes under field 12, and an incoming
			// field 11 on read lands in extension data.
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num7, writer);
		}
		// Unknown fields captured during an earlier Read are written after all known fields.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// Decodes a Friend with the same lazy-create and merge behaviour as the other Read methods.
	/// The nested card and the deck need extra sub-item handling.
	/// </summary>
	private static Net.Friend Read(Net.Friend obj, ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
					obj.playerid = reader.ReadInt32();
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
					var value = reader.ReadString();
					if (value != null) obj.name = value;
					break;
				}
				case 3: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
					obj.level = reader.ReadInt32();
					break;
				}
				case 4: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
					obj.lastTime = reader.ReadInt32();
					break;
				}
				case 5: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
					var value = reader.ReadString();
					if (value != null) obj.guildname = value;
					break;
				}
				case 6: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
					// The current card is passed into Read, so a field 6 merges into the existing
					// CardWeapon rather than replacing it. Read returns a non-null object in every
					// case.
					Net.CardWeapon orig1 = (Net.CardWeapon)obj.card;
					SubItemToken token1 = ProtoReader.StartSubItem(reader);
					Net.CardWeapon val1 = (Net.CardWeapon)Read(orig1, reader);
					ProtoReader.EndSubItem(token1, reader);
					if (val1 != null) obj.card = (Net.CardWeapon)val1;
					break;
				}
				case 7: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
					List<Net.CardWeapon> val2 = (List<Net.CardWeapon>)obj.deck;
					if (val2 == null) val2 = new List<Net.CardWeapon>();
					// The field number is remembered so that the loop below can consume
					// consecutive field 7 entries in one pass.
					Int32 num1 = (Int32)reader.FieldNumber;
					do {
						SubItemToken token2 = ProtoReader.StartSubItem(reader);
						// Each deck element is decoded into a new CardWeapon, because null is
						// passed as the target.
						Net.CardWeapon item1 = Read((Net.CardWeapon)null, reader);
						ProtoReader.EndSubItem(token2, reader);
						val2.Add(item1);
					} while (reader.TryReadFieldHeader(num1));
					break;
				}
				case 8: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
					obj.vip_exp = reader.ReadInt32();
					break;
				}
				case 9: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
					obj.title_entry = reader.ReadInt32();
					break;
				}
				case 10: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
					Int32 num2 = (Int32)reader.ReadInt32();
					// Wire values -1 through 9 map to the eleven PlatformType members in this
					// order. For example, 0 becomes PLATFORM_IN and -1 becomes PLATFORM_NONE.
					switch (num2) {
						case -1: obj.ptype = Net.PlatformType.PLATFORM_NONE; break;
						case 0: obj.ptype = Net.PlatformType.PLATFORM_IN; break;
						case 1: obj.ptype = Net.PlatformType.PLATFORM_QQ; break;
						case 2: obj.ptype = Net.PlatformType.PLATFORM_YY; break;
						case 3: obj.ptype = Net.PlatformType.PLATFORM_WX; break;
						case 4: obj.ptype = Net.PlatformType.PLATFORM_DOUYU; break;
						case 5: obj.ptype = Net.PlatformType.PLATFORM_INGAME; break;
						case 6: obj.ptype = Net.PlatformType.PLATFORM_TAOBAO; break;
						case 7: obj.ptype = Net.PlatformType.PLATFORM_LEHAI; break;
						case 8: obj.ptype = Net.PlatformType.PLATFORM_KAIYUAN; break;
						case 9: obj.ptype = Net.PlatformType.PLATFORM_OTHER; break;
						// Any wire value outside -1..9 throws rather than storing an undefined
						// enum value.
						default: reader.ThrowEnumException(typeof(Net.PlatformType), num2); break;
					}
					break;
				}
				case 12: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
					obj.battle_point = reader.ReadInt32();
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
					reader.AppendExtensionData((IExtensible)obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject((obj = new Net.Friend()), reader);
		return obj;
	}

	/// <summary>
	/// Encodes a BloodfightAddBuf as three optional varint fields, each skipped when zero. All
	/// three zero produce no known fields at all.
	/// </summary>
	private static void Write(Net.BloodfightAddBuf obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(Net.BloodfightAddBuf)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.BloodfightAddBuf), obj.GetType());
		Int32 num1 = (Int32)obj.add_type;
		if (num1 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num1, writer);
		}
		Int32 num2 = (Int32)obj.add_percent;
		if (num2 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		Int32 num3 = (Int32)obj.need_star;
		if (num3 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// Decodes a BloodfightAddBuf. A stream with no fields returns a new object with default
	/// values.
	/// </summary>
	private static Net.BloodfightAddBuf Read(Net.BloodfightAddBuf obj, ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.BloodfightAddBuf()), reader);
					obj.add_type = reader.ReadInt32();
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.BloodfightAddBuf()), reader);
					obj.add_percent = reader.ReadInt32();
					break;
				}
				case 3: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.BloodfightAddBuf()), reader);
					obj.need_star = reader.ReadInt32();
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.BloodfightAddBuf()), reader);
					reader.AppendExtensionData((IExtensible)obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject((obj = new Net.BloodfightAddBuf()), reader);
		return obj;
	}

	/// <summary>
	/// Encodes a ChatMessage. Its four integer fields are skipped when zero, and the message text
	/// is skipped when null or empty.
	/// </summary>
	private static void Write(Net.ChatMessage obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(Net.ChatMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.ChatMessage), obj.GetType());
		Int32 num1 = (Int32)obj.message_id;
		if (num1 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num1, writer);
		}
		Int32 num2 = (Int32)obj.player_id;
		if (num2 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		String text1 = (String)obj.message;
		// Both null and empty text are omitted, so either one decodes back to the object's default
		// message value.
		if ((text1 != null) && (text1 != "")) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text1, writer);
		}
		Int32 num3 = (Int32)obj.send_time;
		if (num3 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		Int32 num4 = (Int32)obj.to_player_id;
		if (num4 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// Decodes a ChatMessage. A null string read leaves the existing message untouched.
	/// </summary>
	private static Net.ChatMessage Read(Net.ChatMessage obj, ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.ChatMessage()), reader);
					obj.message_id = reader.ReadInt32();
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.ChatMessage()), reader);
					obj.player_id = reader.ReadInt32();
					break;
				}
				case 3: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.ChatMessage()), reader);
					var value = reader.ReadString();
					if (value != null) obj.message = value;
					break;
				}
				case 4: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.ChatMessage()), reader);
					obj.send_time = reader.ReadInt32();
					break;
				}
				case 5: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.ChatMessage()), reader);
					obj.to_player_id = reader.ReadInt32();
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.ChatMessage()), reader);
					reader.AppendExtensionData((IExtensible)obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject((obj = new Net.ChatMessage()), reader);
		return obj;
	}

	/// <summary>
	/// Encodes a MythShopItem as two optional varints. For example, buy_count 0 is omitted while
	/// mythshop_entry 3 is written under field 1.
	/// </summary>
	private static void Write(Net.MythShopItem obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(Net.MythShopItem)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.MythShopItem), obj.GetType());
		Int32 num1 = (Int32)obj.mythshop_entry;
		if (num1 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num1, writer);
		}
		Int32 num2 = (Int32)obj.buy_count;
		if (num2 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// Decodes a MythShopItem. Unrecognised fields go to extension data.
	/// </summary>
	private static Net.MythShopItem Read(Net.MythShopItem obj, ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.MythShopItem()), reader);
					obj.mythshop_entry = reader.ReadInt32();
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.MythShopItem()), reader);
					obj.buy_count = reader.ReadInt32();
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.MythShopItem()), reader);
					reader.AppendExtensionData((IExtensible)obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject((obj = new Net.MythShopItem()), reader);
		return obj;
	}

	/// <summary>
	/// Encodes a Weapon. weaponid and exp are optional, while entry, level and mythlevel are always
	/// written.
	/// </summary>
	private static void Write(Net.Weapon obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(Net.Weapon)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.Weapon), obj.GetType());
		Int32 num1 = (Int32)obj.weaponid;
		if (num1 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num1, writer);
		}
		// entry, level and mythlevel are written even when 0, so they always appear in the output.
		Int32 num2 = (Int32)obj.entry;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num2, writer);
		Int32 num3 = (Int32)obj.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num3, writer);
		Int32 num4 = (Int32)obj.mythlevel;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num4, writer);
		Int32 num5 = (Int32)obj.exp;
		if (num5 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}

	/// <summary>
	/// Decodes a Weapon. A field repeated in the stream overwrites, so its last occurrence wins.
	/// </summary>
	private static Net.Weapon Read(Net.Weapon obj, ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Weapon()), reader);
					obj.weaponid = reader.ReadInt32();
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Weapon()), reader);
					obj.entry = reader.ReadInt32();
					break;
				}
				case 3: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Weapon()), reader);
					obj.level = reader.ReadInt32();
					break;
				}
				case 4: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Weapon()), reader);
					obj.mythlevel = reader.ReadInt32();
					break;
				}
				case 5: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Weapon()), reader);
					obj.exp = reader.ReadInt32();
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject((obj = new Net.Weapon()), reader);
					reader.AppendExtensionData((IExtensible)obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject((obj = new Net.Weapon()), reader);
		return obj;
	}

	/// <summary>
	/// Encodes an Equipment. equip_id is always written, the other integer fields only when
	/// non-zero, and each refactor is written as a repeated sub-item.
	/// </summary>
	private static void Write(Net.Equipment obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(Net.Equipment)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.Equipment), obj.GetType());
		// equip_id has no zero check, so an id of 0 still emits field 1.
		Int32 num1 = (Int32)obj.equip_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num1, writer);
		Int32 num2 = (Int32)obj.equip_entry;
		if (num2 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		Int32 num3 = (Int32)obj.level;
		if (num3 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		Int32 num4 = (Int32)obj.refine_lv;
		if (num4 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		Int32 num5 = (Int32)obj.evo_lv;
		if (num5 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}
		Int32 num6 = (Int32)obj.stage_lv;
		if (num6 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num6, writer);
		}
		Int32 num7 = (Int32)obj.stage_exp;
		if (num7 != (Int32)0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num7, writer);
		}
		// Each EquipRefactor is written as a separate length-prefixed field 8 entry, in list
		// order. A null list writes nothing.
		List<Net.EquipRefactor> val1 = (List<Net.EquipRefactor>)obj.refactors;
		if (val1 != null) {
			List<Net.EquipRefactor>.Enumerator enumerator1 = val1.GetEnumerator();
			try {
				while (enumerator1.MoveNext()) {
					Net.EquipRefactor current1 = (Net.EquipRefactor)enumerator1.Current;
					ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
					SubItemToken token1 = ProtoWriter.StartSubItem(current1, writer);
					Write(current1, writer);
					ProtoWriter.EndSubItem(token1, writer);
				}
			} finally {
				enumerator1.Dispose();
			}
		}
		// Retained unknown fields come last, after the repeated refactors.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
}
