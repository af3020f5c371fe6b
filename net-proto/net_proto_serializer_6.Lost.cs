// The slice of net_proto_serializer_6 between 6.94 and 6.95 is lost: its own dispatch (6.95) calls the Write/Read
// of GuildLog, MythWeapon, Card, selveVanCard, EquipRefactor, KeepOnlineSlot and MailType (keys 90-96).
// These are the same methods as serializer 9 has them (same field numbers and wire types).
using System;
using System.Collections.Generic;
using Net;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
	/// <summary>
	/// Writes a GuildLog. ENTER is never written, because it is treated as the absent value. Zero
	/// ints and null or empty names are also skipped.
	/// </summary>
	private static void Write(Net.GuildLog value, ProtoBuf.ProtoWriter writer) {
		if ((object)value.GetType() != (object)typeof(Net.GuildLog)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.GuildLog), value.GetType());
		}
		Net.GuildLogType _1 = value.logtype;
		// ENTER corresponds to wire value 1, not 0, yet it is the omitted value. A log with
		// logtype ENTER therefore has no field 1, and the reader leaves logtype at whatever the
		// object already held.
		if (_1 != (Net.GuildLogType)(1)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// The case for ENTER cannot run inside this guard. The other members map to 2 to 4,
			// and any undefined value throws.
			switch (_1) {
				case (Net.GuildLogType)(1):
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case (Net.GuildLogType)(2):
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case (Net.GuildLogType)(3):
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				case (Net.GuildLogType)(4):
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)_1);
					break;
			}
		}
		int _2 = value.playerid;
		if (_2 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(_2, writer);
		}
		int _3 = value.time;
		// time is omitted when 0, so a zero timestamp and a missing timestamp read back the same.
		if (_3 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(_3, writer);
		}
		int _4 = value.val1;
		if (_4 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(_4, writer);
		}
		string _5 = value.player_name;
		// player_name is skipped for both null and empty strings.
		if (_5 != null && !(_5 == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(_5, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
	}

	/// <summary>
	/// Reads a GuildLog. Wire values 1 to 4 map to the enum members, and anything else, including
	/// 0, throws.
	/// </summary>
	private static Net.GuildLog Read(Net.GuildLog value, ProtoBuf.ProtoReader reader) {
		// This holds the decoded logtype between the switch and the assignment.
		Net.GuildLogType _1 = default(Net.GuildLogType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if ((object)value == null) {
					Net.GuildLog created = new Net.GuildLog();
					ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					value = created;
				}
				Net.GuildLog _2 = value;
				int _3 = reader.ReadInt32();
				switch (_3) {
					case 1:
						_1 = (Net.GuildLogType)(1);
						break;
					case 2:
						_1 = (Net.GuildLogType)(2);
						break;
					case 3:
						_1 = (Net.GuildLogType)(3);
						break;
					case 4:
						_1 = (Net.GuildLogType)(4);
						break;
					default:
						// Unknown log types abort the read instead of being stored as raw numbers.
						reader.ThrowEnumException(typeof(Net.GuildLogType), _3);
						break;
				}
				_2.logtype = _1;
				continue;
			}
			if (field == 2) {
				if ((object)value == null) {
					Net.GuildLog created = new Net.GuildLog();
					ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					value = created;
				}
				value.playerid = reader.ReadInt32();
				continue;
			}
			if (field == 3) {
				if ((object)value == null) {
					Net.GuildLog created = new Net.GuildLog();
					ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					value = created;
				}
				value.time = reader.ReadInt32();
				continue;
			}
			if (field == 4) {
				if ((object)value == null) {
					Net.GuildLog created = new Net.GuildLog();
					ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					value = created;
				}
				value.val1 = reader.ReadInt32();
				continue;
			}
			if (field == 5) {
				if ((object)value == null) {
					Net.GuildLog created = new Net.GuildLog();
					ProtoBuf.ProtoReader.NoteObject((object)created, reader);
					value = created;
				}
				Net.GuildLog _4 = value;
				string _5 = reader.ReadString();
				// A null read result keeps the previous player_name.
				if (_5 != null)
					_4.player_name = _5;
				continue;
			}
			if ((object)value == null) {
				Net.GuildLog created = new Net.GuildLog();
				ProtoBuf.ProtoReader.NoteObject((object)created, reader);
				value = created;
			}
			// Fields other than 1 to 5 are preserved for a later Write.
			reader.AppendExtensionData((ProtoBuf.IExtensible)value);
		}
		if ((object)value == null) {
			Net.GuildLog created = new Net.GuildLog();
			ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			value = created;
		}
		return value;
	}

	private static void Write(Net.MythWeapon value, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is written. A subclass would lose its extra members, so it is
		// rejected here rather than being written silently as a base MythWeapon.
		if (value.GetType() != typeof(Net.MythWeapon)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.MythWeapon), value.GetType()); }
		// All four fields are written even when zero or false, unlike selveVanSlot, which skips
		// default values. A MythWeapon with weaponid 0 and every quest false still costs four
		// field headers and four one-byte varints.
		int field = value.weaponid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
		ProtoBuf.ProtoWriter.WriteInt32(field, writer);
		bool field_tmp1 = value.quest1;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(field_tmp1, writer);
		bool field_tmp2 = value.quest2;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)0, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(field_tmp2, writer);
		bool field_tmp3 = value.quest3;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)0, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(field_tmp3, writer);
		// Re-emits any unknown fields kept from an earlier read, so a message passed through this
		// client keeps fields it does not understand.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads until ReadFieldHeader returns 0, the end of this message or group. Fields may arrive
	/// in any order, and a repeated field number overwrites the earlier value.
	/// </summary>
	private static Net.MythWeapon Read(Net.MythWeapon value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					// The object is created lazily on the first field, so a caller-supplied
					// instance is filled in place. NoteObject registers the new object with the
					// reader before any of its members are read.
					if (value == null) { Net.MythWeapon obj = new Net.MythWeapon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
					value.weaponid = reader.ReadInt32();
					break;
				}
				case 2:
				{
					if (value == null) { Net.MythWeapon obj = new Net.MythWeapon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
					value.quest1 = reader.ReadBoolean();
					break;
				}
				case 3:
				{
					if (value == null) { Net.MythWeapon obj = new Net.MythWeapon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
					value.quest2 = reader.ReadBoolean();
					break;
				}
				case 4:
				{
					if (value == null) { Net.MythWeapon obj = new Net.MythWeapon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
					value.quest3 = reader.ReadBoolean();
					break;
				}
				default:
				{
					// Unknown field numbers are kept as extension data on the object rather than
					// dropped, so Write can append them again.
					if (value == null) { Net.MythWeapon obj = new Net.MythWeapon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
					reader.AppendExtensionData(value);
					break;
				}
			}
		}
		// An empty message still yields a new instance, so this method never returns null.
		if (value == null) { Net.MythWeapon obj = new Net.MythWeapon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); value = obj; }
		return value;
	}

	private static void Write(Net.Card obj, ProtoWriter dest) {
		Type type = obj.GetType();
		if (type != typeof(Net.Card)) {TypeModel.ThrowUnexpectedSubtype(typeof(Net.Card), type); }
		int num = obj.cardid;
		if(num!=0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		// entry, level and evolevel are always written, even when zero. The other scalar fields are
		// omitted at zero.
		int num3 = obj.entry;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
		int num4 = obj.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num4, dest);
		int num5 = obj.evolevel;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num5, dest);
		int num6 = obj.weaponid;
		if(num6!=0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num6, dest);
		}
		int num7 = obj.extraAtk;
		if(num7!=0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num7, dest);
		}
		int num8 = obj.extraDef;
		if(num8!=0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num8, dest);
		}
		int num9 = obj.extraHit;
		if(num9!=0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num9, dest);
		}
		int num10 = obj.extraHp;
		if(num10!=0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num10, dest);
		}
		int num11 = obj.extraAgi;
		if(num11!=0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num11, dest);
		}
		// Each element gets its own header. A null list and an empty list both write nothing, so the
		// reader cannot tell them apart.
		List<int> list;
		list = obj.equips_id;
		if (list != null) { foreach (int item in list) {
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}}
		list = obj.auto_levels;
		if (list != null) { foreach (int item in list) {
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static Net.Card Read(Net.Card obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					obj.cardid = source.ReadInt32();
					break;
				}
				case 2: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					obj.entry = source.ReadInt32();
					break;
				}
				case 3: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					obj.level = source.ReadInt32();
					break;
				}
				case 4: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					obj.evolevel = source.ReadInt32();
					break;
				}
				case 5: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					obj.weaponid = source.ReadInt32();
					break;
				}
				case 6: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					obj.extraAtk = source.ReadInt32();
					break;
				}
				case 7: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					obj.extraDef = source.ReadInt32();
					break;
				}
				case 8: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					obj.extraHit = source.ReadInt32();
					break;
				}
				case 9: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					obj.extraHp = source.ReadInt32();
					break;
				}
				case 10: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					obj.extraAgi = source.ReadInt32();
					break;
				}
				case 11: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					List<int> list11 = obj.equips_id;
					if (list11 == null)
					{
						list11 = new List<int>();
					}
					// Field 11 is read in both encodings. Packed uses one header with wire type 2 (byte 0x5A =
					// 11<<3|2), then a length and a run of varints. Unpacked gives each value its own header (byte
					// 0x58 = 11<<3|0). Write always emits the unpacked form.
					if (source.WireType == WireType.String) {
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list11.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(token, source);
					}
					else {
						// Reading continues while the next header repeats this field number, so consecutive unpacked
						// entries are taken in one pass. A header for any other field is left for the outer loop.
						int field11 = source.FieldNumber;
						do {
							list11.Add(source.ReadInt32());
						} while (source.TryReadFieldHeader(field11));
					}
					break;
				}
				case 12: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					List<int> list12 = obj.auto_levels;
					if (list12 == null)
					{
						list12 = new List<int>();
					}
					// This uses the same packed or unpacked handling as field 11. The packed header byte here is 0x62
					// (12<<3|2) and the unpacked one is 0x60.
					if (source.WireType == WireType.String) {
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list12.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(token, source);
					}
					else {
						int field12 = source.FieldNumber;
						do {
							list12.Add(source.ReadInt32());
						} while (source.TryReadFieldHeader(field12));
					}
					break;
				}
				default: {
					if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
					source.AppendExtensionData(obj);
					break;
				}}}
		if (obj == null) ProtoReader.NoteObject(obj = new Net.Card(), source);
		return obj;
	}

	/// <summary>
	/// Slots are a repeated sub-message under field 1. Each entry gets its own header, and a
	/// null or empty list writes nothing.
	/// </summary>
	private static void Write(selveVanCard instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(selveVanCard))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(selveVanCard), instance.GetType());
		}
		if (instance.slots != null)
		{
			List<selveVanSlot>.Enumerator enumerator;
			using (enumerator = instance.slots.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					selveVanSlot current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token1 = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token1, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// selveVanCard has a single known field, so an if takes the place of a switch. Every other
	/// field number becomes extension data.
	/// </summary>
	private static selveVanCard Read(selveVanCard instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (instance == null)
				{
					selveVanCard local1 = new selveVanCard();
					ProtoReader.NoteObject(local1, source);
					instance = local1;
				}
				List<selveVanSlot> slots = instance.slots;
				if (slots == null)
				{
					slots = new List<selveVanSlot>();
				}
				// Consecutive field-1 entries are read in one pass. A different header ends
				// the inner loop, and the outer loop handles it.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<selveVanSlot> local2 = slots;
					SubItemToken token1 = ProtoReader.StartSubItem(source);
					selveVanSlot card = Read((selveVanSlot)null, source);
					ProtoReader.EndSubItem(token1, source);
					local2.Add(card);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// Skips the extension-data step below, which applies only to unknown fields.
				continue;
			}
			if (instance == null)
			{
				selveVanCard local3 = new selveVanCard();
				ProtoReader.NoteObject(local3, source);
				instance = local3;
			}
			source.AppendExtensionData(instance);
		}
		// An empty message still yields a new, non-null selveVanCard.
		if (instance == null)
		{
			selveVanCard local4 = new selveVanCard();
			ProtoReader.NoteObject(local4, source);
			instance = local4;
		}
		return instance;
	}

	private static void Write(EquipRefactor instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(EquipRefactor))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EquipRefactor), instance.GetType());
		}
		EquipRefactorType refactor_type = instance.refactor_type;
		if (refactor_type != EquipRefactorType.EQUIP_REFACTOR_WEAPON_DEPUTY)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			EquipRefactorType type2 = refactor_type;
			if (type2 == EquipRefactorType.EQUIP_REFACTOR_NONE)
			{
				ProtoWriter.WriteInt32(0, writer);
			}
			else
			{
				if (type2 == EquipRefactorType.EQUIP_REFACTOR_WEAPON_DEPUTY)
				{
					ProtoWriter.WriteInt32(1, writer);
				}
				else
				{
					if (type2 == EquipRefactorType.EQUIP_REFACTOR_WEAPON_SANITY)
					{
						ProtoWriter.WriteInt32(2, writer);
					}
					else
					{
						if (type2 == EquipRefactorType.EQUIP_REFACTOR_WEAPON_EXP)
						{
							ProtoWriter.WriteInt32(3, writer);
						}
						else
						{
							if (type2 == EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY)
							{
								ProtoWriter.WriteInt32(4, writer);
							}
							else
							{
								if (type2 == EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY_RANDOM)
								{
									ProtoWriter.WriteInt32(5, writer);
								}
								else
								{
									if (type2 == EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY_DESIGNATED)
									{
										ProtoWriter.WriteInt32(6, writer);
									}
									else
									{
										ProtoWriter.ThrowEnumException(writer, instance.refactor_type);
									}
								}
							}
						}
					}
				}
			}
		}
		// Zero is not written. Read assigns add_value only when the field is present, so after
		// a round trip a zero comes back as whatever the target instance already holds.
		int add_value = instance.add_value;
		if (add_value != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(add_value, writer);
		}
		// Color follows the same rule: a zero is not written and is not assigned on reading.
		int color = instance.color;
		if (color != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(color, writer);
		}
		// Unknown fields follow the three known ones in the output.
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	private static EquipRefactor Read(EquipRefactor instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						EquipRefactor local1 = new EquipRefactor();
						ProtoReader.NoteObject(local1, source);
						instance = local1;
					}
					EquipRefactor local2 = instance;
					// Only wire values 0 to 6 are accepted, and any other value throws before
					// refactor_type is touched.
					int num2 = source.ReadInt32();
					EquipRefactorType refactorType;
					switch (num2)
					{
						case 0:
							refactorType = EquipRefactorType.EQUIP_REFACTOR_NONE;
							break;
						case 1:
							refactorType = EquipRefactorType.EQUIP_REFACTOR_WEAPON_DEPUTY;
							break;
						case 2:
							refactorType = EquipRefactorType.EQUIP_REFACTOR_WEAPON_SANITY;
							break;
						case 3:
							refactorType = EquipRefactorType.EQUIP_REFACTOR_WEAPON_EXP;
							break;
						case 4:
							refactorType = EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY;
							break;
						case 5:
							refactorType = EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY_RANDOM;
							break;
						case 6:
							refactorType = EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY_DESIGNATED;
							break;
						default:
							source.ThrowEnumException(typeof(EquipRefactorType), num2);
							// ThrowEnumException does not return. The default exists only to
							// satisfy definite assignment.
							refactorType = default(EquipRefactorType);
							break;
					}
					local2.refactor_type = refactorType;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						EquipRefactor local3 = new EquipRefactor();
						ProtoReader.NoteObject(local3, source);
						instance = local3;
					}
					instance.add_value = source.ReadInt32();
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						EquipRefactor local4 = new EquipRefactor();
						ProtoReader.NoteObject(local4, source);
						instance = local4;
					}
					instance.color = source.ReadInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						EquipRefactor local5 = new EquipRefactor();
						ProtoReader.NoteObject(local5, source);
						instance = local5;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null)
		{
			EquipRefactor local6 = new EquipRefactor();
			ProtoReader.NoteObject(local6, source);
			instance = local6;
		}
		return instance;
	}

	/// <summary>
	/// Field 2 for cardids is repeated and unpacked on write; the other fields are scalars skipped
	/// when they hold their default.
	/// </summary>
	private static void Write(Net.KeepOnlineSlot instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != typeof(Net.KeepOnlineSlot))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Net.KeepOnlineSlot), instance.GetType());
		}
		int locationEntry = instance.location_entry;
		if (locationEntry != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(locationEntry, dest);
		}
		List<int> cardIds = instance.cardids;
		if (cardIds != null)
		{
			List<int> items = cardIds;
			using (List<int>.Enumerator enumerator = items.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(current, dest);
				}
			}
		}
		int usedTime = instance.used_time;
		if (usedTime != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(usedTime, dest);
		}
		// Only true is written; false is the default and is represented by the field being absent.
		bool isFree = instance.is_free;
		if (isFree)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(isFree, dest);
		}
		int dayTimes = instance.day_times;
		if (dayTimes != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(dayTimes, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static Net.KeepOnlineSlot Read(Net.KeepOnlineSlot instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if (instance == null)
					{
						Net.KeepOnlineSlot val = new Net.KeepOnlineSlot();
						ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}
					instance.location_entry = source.ReadInt32();
					continue;
				case 2:
				{
					if (instance == null)
					{
						Net.KeepOnlineSlot val2 = new Net.KeepOnlineSlot();
						ProtoBuf.ProtoReader.NoteObject(val2, source);
						instance = val2;
					}
					// Same append-to-existing rule as taken_list: cardids read from the wire are
					// added after any values already on the instance.
					List<int> cardIds = instance.cardids;
					if (cardIds == null)
					{
						// As with taken_list, a list created here is not assigned back to cardids
						// in the shown code.
						cardIds = new List<int>();
					}
					// Accepts both unpacked and packed encodings of the repeated int; Write only
					// produces the unpacked form.
					if (source.WireType != ProtoBuf.WireType.String)
					{
						int num2 = source.FieldNumber;
						do
						{
							cardIds.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(num2));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							cardIds.Add(source.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
				case 3:
					if (instance == null)
					{
						Net.KeepOnlineSlot val3 = new Net.KeepOnlineSlot();
						ProtoBuf.ProtoReader.NoteObject(val3, source);
						instance = val3;
					}
					instance.used_time = source.ReadInt32();
					continue;
				case 4:
					if (instance == null)
					{
						Net.KeepOnlineSlot val4 = new Net.KeepOnlineSlot();
						ProtoBuf.ProtoReader.NoteObject(val4, source);
						instance = val4;
					}
					// A boolean is read as a varint, so any non-zero value on the wire reads back
					// as true.
					instance.is_free = source.ReadBoolean();
					continue;
				case 5:
					if (instance == null)
					{
						Net.KeepOnlineSlot val5 = new Net.KeepOnlineSlot();
						ProtoBuf.ProtoReader.NoteObject(val5, source);
						instance = val5;
					}
					instance.day_times = source.ReadInt32();
					continue;
			}

			if (instance == null)
			{
				Net.KeepOnlineSlot val6 = new Net.KeepOnlineSlot();
				ProtoBuf.ProtoReader.NoteObject(val6, source);
				instance = val6;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			Net.KeepOnlineSlot val7 = new Net.KeepOnlineSlot();
			ProtoBuf.ProtoReader.NoteObject(val7, source);
			instance = val7;
		}
		return instance;
	}

	private static void Write(Net.MailType value, ProtoWriter dest) {
		// The header goes out before the value is checked, so an unknown value throws with a half-written
		// field already in the stream.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
			case (Net.MailType)(0): ProtoWriter.WriteInt32((int)(Net.MailType)(0), dest); break;
			case (Net.MailType)(1): ProtoWriter.WriteInt32((int)(Net.MailType)(1), dest); break;
			case (Net.MailType)(2): ProtoWriter.WriteInt32((int)(Net.MailType)(2), dest); break;
			case (Net.MailType)(3): ProtoWriter.WriteInt32((int)(Net.MailType)(3), dest); break;
			case (Net.MailType)(4): ProtoWriter.WriteInt32((int)(Net.MailType)(4), dest); break;
			default: ProtoWriter.ThrowEnumException(dest, value); break;
		}
	}

	/// <summary>
	/// Wire values 0 to 4 map to the five kinds in this order, and any other number throws. Adding a
	/// kind needs a case here and in Write.
	/// </summary>
	private static Net.MailType Read(Net.MailType value, ProtoReader source) {
		int fieldNumber = source.ReadInt32();
		switch (fieldNumber)
		{
			case 0: return (Net.MailType)(0);
			case 1: return (Net.MailType)(1);
			case 2: return (Net.MailType)(2);
			case 3: return (Net.MailType)(3);
			case 4: return (Net.MailType)(4);
		}
		source.ThrowEnumException(typeof(Net.MailType), fieldNumber);
		return default(Net.MailType);
	}
}
