// Members absent between config_proto_serializer_0.EquipmentAndRefine.cs and config_proto_serializer_0.GemSlotToGuildBoss.cs: Read EquipRefineCost, Write/Read EquipStrengthen, Write/Read EquipStrengthenCost, Write/Read ErrCode, Write/Read Expedition, Write/Read FirstLogin, Write GemCombine.
// Written in the generated shape of their neighbours from the ProtoMember attributes of the Cfg classes.
public sealed partial class config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills obj when one is passed, otherwise creates an EquipRefineCost, by reading ten varint
	/// fields numbered 1–10 into Int32 members. Fields may arrive in any order. Absent ones leave
	/// their member untouched, and the same instance is returned. The numbers in the cases must
	/// match the field numbers the writer for this type uses, because only the number tells which
	/// member a value belongs to.
	/// </summary>
	private static global::Cfg.EquipRefineCost Read(global::Cfg.EquipRefineCost obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader yields the next field number, and 0 once the message ends, which stops
		// the loop. A number that appears twice is read twice, and the later value overwrites the
		// earlier one.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// The default label comes first, but a C# switch matches by label, not by
				// position, so it still handles only numbers without a case, such as 11 or above.
				// SkipField consumes that field's payload according to its wire type. Without it,
				// the payload bytes would be taken as the next header.
				default:
				// The object is created on demand in whichever branch runs first, because the
				// first field in the stream can carry any number. NoteObject registers it with the
				// reader before any member is set, so reference tracking holds the same instance
				// that is finally returned.
				if (obj == null)
				{
					obj = new global::Cfg.EquipRefineCost();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipRefineCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Field 1 arrives with tag 0x08. For bytes 0x08 0x96 0x01, ReadFieldHeader
					// returns 1 and ReadInt32 decodes 0x16 + (0x01 << 7) = 22 + 128 = 150 into
					// entry.
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipRefineCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.equipmentEntry = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipRefineCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// refineLv is field 3, tag 0x18, so bytes 0x18 0x05 set it to 5. No range is
					// checked, so any Int32 is stored, negative values included.
					obj.refineLv = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipRefineCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Fields 4/5 and 6/7 hold two item entry/count pairs. Swapping a pair's
					// numbers here without doing the same in the writer would load counts into
					// entry members and entries into counts, with no error raised.
					obj.item1Entry = source.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipRefineCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.item1Num = source.ReadInt32();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipRefineCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.item2Entry = source.ReadInt32();
				}
				break;
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipRefineCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.item2Num = source.ReadInt32();
				}
				break;
				case 8:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipRefineCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// costMoney is field 8, tag 0x40. A value of 1000 arrives as 0x40 0xE8 0x07,
					// which decodes as 0x68 + (0x07 << 7) = 104 + 896 = 1000.
					obj.costMoney = source.ReadInt32();
				}
				break;
				case 9:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipRefineCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.costEquipmentEntry = source.ReadInt32();
				}
				break;
				case 10:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipRefineCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// minLv is the highest number read here: field 10, tag 0x50. Field 11 and
					// above fall to the default branch and are skipped.
					obj.minLv = source.ReadInt32();
				}
				break;
			}
		}
		// If the first header read already returns 0, no branch ran, and obj is still null when
		// none was passed. Creating it here means the method never returns null.
		if (obj == null)
		{
			obj = new global::Cfg.EquipRefineCost();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		// When a non-null obj was passed in, this is that same instance, now updated with every
		// field the stream held.
		return obj;
	}
	/// <summary>
	/// Writes all six EquipStrengthen members as varint fields 1–6 in ascending order. Each is
	/// written even when its value is zero, and the numbers match the cases of the reader that
	/// follows.
	/// </summary>
	private static void Write(global::Cfg.EquipStrengthen obj, global::ProtoBuf.ProtoWriter dest)
	{
		// A null obj makes GetType throw NullReferenceException before anything reaches dest.
		var type = obj.GetType(); // handle inheritance
		// Only the exact type passes. The check runs before any field, so a rejected object leaves
		// dest untouched.
		if (type != typeof(global::Cfg.EquipStrengthen)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.EquipStrengthen), type);
		// The tag for field 1 is (1 << 3) | 0 = 0x08, so an entry of 7 then follows as the single
		// byte 0x07.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.equipmentEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.level;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		// hpAdd, attackAdd and defenseAdd use fields 4, 5 and 6, with tags 0x20, 0x28 and 0x30. An
		// attackAdd of 20 is written as 0x28 0x14, and a negative bonus is sign-extended to a
		// ten-byte varint.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.hpAdd;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		var tmp5 = obj.attackAdd;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		var tmp6 = obj.defenseAdd;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
	}
	/// <summary>
	/// Mirrors the writer above, field for field: 1 entry, 2 equipmentEntry, 3 level, 4 hpAdd, 5
	/// attackAdd, 6 defenseAdd. Absent fields keep the values obj already held, and unknown numbers
	/// are skipped.
	/// </summary>
	private static global::Cfg.EquipStrengthen Read(global::Cfg.EquipStrengthen obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.EquipStrengthen();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipStrengthen();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipStrengthen();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.equipmentEntry = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipStrengthen();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.level = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipStrengthen();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.hpAdd = source.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipStrengthen();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.attackAdd = source.ReadInt32();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipStrengthen();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.defenseAdd = source.ReadInt32();
				}
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::Cfg.EquipStrengthen();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes EquipStrengthenCost as six varint fields. Field 2 holds equipmentType as an integer
	/// chosen by the switch below. The other five are plain Int32 members, written even when zero.
	/// </summary>
	private static void Write(global::Cfg.EquipStrengthenCost obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.EquipStrengthenCost)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.EquipStrengthenCost), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.equipmentType;
		// Each named EquipmentType member maps to a fixed integer, from 0 for EquipmentType_None
		// to 4 for EquipmentType_Glove. The written number comes from this table, not from the
		// enum's own underlying values, so the reader's table below must list the same pairs. For
		// example, EquipmentType_Leg is written as 0x10 0x03.
		switch (tmp2)
		{
			case global::Cfg.EquipmentType.EquipmentType_None: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::Cfg.EquipmentType.EquipmentType_Head: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::Cfg.EquipmentType.EquipmentType_Chest: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
			case global::Cfg.EquipmentType.EquipmentType_Leg: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
			case global::Cfg.EquipmentType.EquipmentType_Glove: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
			// Any value outside the five named members reaches this branch. Field 1 and the header
			// for field 2 are already in dest when ThrowEnumException throws, so dest then holds a
			// header with no value after it.
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp2); break;
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.level;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		// itemEntry and itemNum are fields 4 and 5, with tags 0x20 and 0x28. costMoney follows on
		// field 6 with tag 0x30.
		var tmp4 = obj.itemEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		var tmp5 = obj.itemNum;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		var tmp6 = obj.costMoney;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
	}
	/// <summary>
	/// token is declared once for the whole method and serves only field 2, where the stored
	/// integer is turned back into an EquipmentType.
	/// </summary>
	private static global::Cfg.EquipStrengthenCost Read(global::Cfg.EquipStrengthenCost obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber, token;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.EquipStrengthenCost();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipStrengthenCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipStrengthenCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// token holds the raw integer from the stream. Bytes 0x10 0x03 give field 2
					// and token 3, which the switch maps to EquipmentType_Leg.
					token = source.ReadInt32();
					switch (token)
					{
						case 0: obj.equipmentType = global::Cfg.EquipmentType.EquipmentType_None; break;
						case 1: obj.equipmentType = global::Cfg.EquipmentType.EquipmentType_Head; break;
						case 2: obj.equipmentType = global::Cfg.EquipmentType.EquipmentType_Chest; break;
						case 3: obj.equipmentType = global::Cfg.EquipmentType.EquipmentType_Leg; break;
						case 4: obj.equipmentType = global::Cfg.EquipmentType.EquipmentType_Glove; break;
						// Any other integer, such as 5 or -1, throws and ends Read. Members set
						// from earlier fields stay set, which matters when the caller passed in an
						// existing obj.
						default: source.ThrowEnumException(typeof(global::Cfg.EquipmentType), token); break;
					}
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipStrengthenCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.level = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipStrengthenCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.itemEntry = source.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipStrengthenCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.itemNum = source.ReadInt32();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.EquipStrengthenCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.costMoney = source.ReadInt32();
				}
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::Cfg.EquipStrengthenCost();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes ErrCode. entry is always written as field 1, and the three string members go out as
	/// fields 2–4 only when they are not null.
	/// </summary>
	private static void Write(global::Cfg.ErrCode obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.ErrCode)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.ErrCode), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		// text is field 2 with wire type 2, tag (2 << 3) | 2 = 0x12, followed by a length and the
		// UTF-8 bytes. The string ok becomes 0x12 0x02 0x6F 0x6B.
		var tmp2 = obj.text;
		if (tmp2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
		}
		// zh_tw_text and zh_en_text use fields 3 and 4, with tags 0x1A and 0x22. Only null is
		// skipped, so an empty string is still written as a header with length 0, for example 0x22
		// 0x00.
		var tmp3 = obj.zh_tw_text;
		if (tmp3 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
		}
		var tmp4 = obj.zh_en_text;
		if (tmp4 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
		}
	}
	/// <summary>
	/// Reads ErrCode. The integer entry comes from field 1 and the three strings from fields 2–4,
	/// in whatever order they arrive.
	/// </summary>
	private static global::Cfg.ErrCode Read(global::Cfg.ErrCode obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.ErrCode();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ErrCode();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ErrCode();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					// Only a non-null result replaces text. When field 2 is absent, the member
					// keeps what the constructor or the passed obj gave it.
					if (tmp != null) obj.text = tmp;
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ErrCode();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.zh_tw_text = tmp;
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ErrCode();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.zh_en_text = tmp;
				}
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::Cfg.ErrCode();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes Expedition as ten varint fields 1–10 that are always present, then bossIcon as string
	/// field 11 only when it is not null.
	/// </summary>
	private static void Write(global::Cfg.Expedition obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.Expedition)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.Expedition), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.questEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		// weekDay and difficute_type are plain Int32 members, so, unlike an enum member, they are
		// written without any range check. A weekDay of 9 is written as 0x18 0x09 without
		// complaint.
		var tmp3 = obj.weekDay;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.difficute_type;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		var tmp5 = obj.stageBoss1Entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		var tmp6 = obj.stageBoss2Entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		var tmp7 = obj.openLevel;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		// dropTemplate and firstDropTemplate sit on fields 8 and 9, with tags 0x40 and 0x48. The
		// reader below depends on these numbers, not on the order in which they are written.
		var tmp8 = obj.dropTemplate;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		var tmp9 = obj.firstDropTemplate;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		// diamond is field 10, tag 0x50. Its tag still takes one byte, since 10 << 3 = 80 is below
		// 128.
		var tmp10 = obj.diamond;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
		// bossIcon goes out as field 11, tag (11 << 3) | 2 = 0x5A, and is left out completely when
		// null.
		var tmp11 = obj.bossIcon;
		if (tmp11 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp11, dest);
		}
	}
	/// <summary>
	/// Reads Expedition. Fields 1–10 are varints and field 11 is a string. Fields absent from the
	/// stream leave the current member values in place.
	/// </summary>
	private static global::Cfg.Expedition Read(global::Cfg.Expedition obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.Expedition();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Expedition();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Expedition();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.questEntry = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Expedition();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.weekDay = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Expedition();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.difficute_type = source.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Expedition();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.stageBoss1Entry = source.ReadInt32();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Expedition();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.stageBoss2Entry = source.ReadInt32();
				}
				break;
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Expedition();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.openLevel = source.ReadInt32();
				}
				break;
				case 8:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Expedition();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.dropTemplate = source.ReadInt32();
				}
				break;
				case 9:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Expedition();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.firstDropTemplate = source.ReadInt32();
				}
				break;
				case 10:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Expedition();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.diamond = source.ReadInt32();
				}
				break;
				case 11:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Expedition();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					// A missing or null bossIcon keeps the earlier value instead of clearing it.
					if (tmp != null) obj.bossIcon = tmp;
				}
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::Cfg.Expedition();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes FirstLogin as eleven varint fields 1–11, all Int32 and all written even when zero. A
	/// FirstLogin with every member zero still costs 22 bytes: one tag byte and one zero byte per
	/// field.
	/// </summary>
	private static void Write(global::Cfg.FirstLogin obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.FirstLogin)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.FirstLogin), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.cardEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.questEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.hardquestEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		// money, diamond and stone are fields 5, 6 and 7, with tags 0x28, 0x30 and 0x38.
		var tmp5 = obj.money;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		var tmp6 = obj.diamond;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		var tmp7 = obj.stone;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		var tmp8 = obj.weaponEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		// itemEntry and itemNum are fields 9 and 10, written with tags 0x48 and 0x50.
		var tmp9 = obj.itemEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		var tmp10 = obj.itemNum;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
		// prestige is field 11, tag 0x58, the last field. Case 11 in the reader below is its
		// counterpart.
		var tmp11 = obj.prestige;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp11, dest);
	}
	/// <summary>
	/// Reads FirstLogin by field numbers 1–11 into the same members the writer uses. Numbers from
	/// 12 upward are skipped.
	/// </summary>
	private static global::Cfg.FirstLogin Read(global::Cfg.FirstLogin obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.FirstLogin();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.FirstLogin();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.FirstLogin();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.cardEntry = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.FirstLogin();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.questEntry = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.FirstLogin();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.hardquestEntry = source.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.FirstLogin();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.money = source.ReadInt32();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.FirstLogin();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.diamond = source.ReadInt32();
				}
				break;
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Cfg.FirstLogin();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.stone = source.ReadInt32();
				}
				break;
				case 8:
				{
					if (obj == null)
					{
						obj = new global::Cfg.FirstLogin();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.weaponEntry = source.ReadInt32();
				}
				break;
				case 9:
				{
					if (obj == null)
					{
						obj = new global::Cfg.FirstLogin();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.itemEntry = source.ReadInt32();
				}
				break;
				case 10:
				{
					if (obj == null)
					{
						obj = new global::Cfg.FirstLogin();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.itemNum = source.ReadInt32();
				}
				break;
				case 11:
				{
					if (obj == null)
					{
						obj = new global::Cfg.FirstLogin();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.prestige = source.ReadInt32();
				}
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::Cfg.FirstLogin();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes GemCombine as four varint fields, each always present: entry on 1, costGemEntry on 2,
	/// costGemNum on 3 and costMoney on 4. With every member zero this is 8 bytes.
	/// </summary>
	private static void Write(global::Cfg.GemCombine obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.GemCombine)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.GemCombine), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.costGemEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.costGemNum;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.costMoney;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
	}
}
