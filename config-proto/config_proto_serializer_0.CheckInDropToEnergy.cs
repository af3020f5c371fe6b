// Members absent between config_proto_serializer_0.CardGroupRead.cs and config_proto_serializer_0.EquipEvolToEquipGroup.cs: Write/Read CheckInDrop, Write/Read Combo, Write/Read CreateChar, Write/Read DropTable, Write/Read DuoBao, Write/Read Energy, Write EquipEvol.
// Written in the generated shape of their neighbours from the ProtoMember attributes of the Cfg classes.
public sealed partial class config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes a CheckInDrop as three varint fields numbered 1, 2 and 3. These are the same
	/// numbers the Read below switches on, so the two methods must change together. obj must not be
	/// null, because GetType on a null reference throws before anything is written.
	/// </summary>
	private static void Write(global::Cfg.CheckInDrop obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		// Only the exact CheckInDrop type passes this check. An instance of a derived class throws
		// here, before any byte reaches dest, so it is never written as if it were the base type.
		if (type != typeof(global::Cfg.CheckInDrop)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.CheckInDrop), type);
		// Every field is a header followed by its value, and the header must come first. For field
		// 1 with wire type Variant the header is the single byte (1 << 3) | 0 = 0x08. An entry of
		// 300 then follows as the two varint bytes 0xAC 0x02.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		// The value is written even when it is zero, so all three fields always appear in the
		// output. Under the standard protobuf int32 rule a negative value, such as -1, takes ten
		// bytes on the wire.
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.dropTemplate;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.vip;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
	}
	/// <summary>
	/// Fills obj from source one field at a time, or builds a new CheckInDrop when obj is null. A
	/// non-null obj is updated in place, so any field the stream does not carry keeps the value it
	/// already had, and the same instance is returned.
	/// </summary>
	private static global::Cfg.CheckInDrop Read(global::Cfg.CheckInDrop obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns the next field number, and zero or less at the end of this
		// message, which ends the loop. Fields may arrive in any order. If a field number repeats,
		// each occurrence overwrites the last, so the final value in the stream wins.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// default is listed first, but case order does not matter in a C# switch. A field
				// number this type does not know is passed to SkipField, so a stream with extra
				// fields still reads. The object is created before skipping, so even a stream of
				// only unknown fields yields an instance.
				default:
				if (obj == null)
				{
					obj = new global::Cfg.CheckInDrop();
					// NoteObject registers the new instance with the reader right after
					// construction, before any field is assigned. Every creation site in these
					// Read methods repeats this pairing, and it must run before the object's
					// fields are filled.
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.CheckInDrop();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Field 1 was written with WriteInt32 under a Variant header, so ReadInt32
					// here reads it back as the same int, including negative values.
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.CheckInDrop();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.dropTemplate = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.CheckInDrop();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.vip = source.ReadInt32();
				}
				break;
			}
		}
		// An empty message never enters the loop, so this block creates a CheckInDrop with default
		// field values. The method therefore never returns null, whether or not obj was passed in.
		if (obj == null)
		{
			obj = new global::Cfg.CheckInDrop();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a Combo as four varint fields. Field 2 holds weaponType as an explicit integer code
	/// from the switch below, not as the enum's underlying value.
	/// </summary>
	private static void Write(global::Cfg.Combo obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.Combo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.Combo), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.weaponType;
		// Each WeaponType member maps to a fixed wire code from 0 to 6, and the switch in Read
		// maps each code back case for case. For example, Weapon_Bow is written as 4 and read back
		// from 4 as Weapon_Bow. Changing a code on one side only would turn stored values into
		// other weapon types.
		switch (tmp2)
		{
			case global::Cfg.WeaponType.Weapon_Sword: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::Cfg.WeaponType.Weapon_Dagger: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::Cfg.WeaponType.Weapon_Spear: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
			case global::Cfg.WeaponType.Weapon_Hammer: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
			case global::Cfg.WeaponType.Weapon_Bow: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
			case global::Cfg.WeaponType.Weapon_Staff: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
			case global::Cfg.WeaponType.Weapon_NoneWeapon: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
			// A value outside the seven named members, such as an integer cast to WeaponType,
			// reaches this default and throws instead of writing a value. The header for field 2
			// has already gone to dest by then.
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp2); break;
		}
		// Fields 3 and 4 go out after the enum in number order. The reader does not rely on this
		// order, because it dispatches on each header.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.level;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.comboNum;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
	}
	/// <summary>
	/// Reads a Combo by the same loop as CheckInDrop. token holds the raw integer for field 2
	/// before it is turned into a WeaponType, and it is unused for the other fields.
	/// </summary>
	private static global::Cfg.Combo Read(global::Cfg.Combo obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber, token;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.Combo();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Combo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Combo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// The wire value is first read as a plain int32 and only then matched against
					// the known codes. For example, token 5 becomes Weapon_Staff, while an unknown
					// code such as 7 reaches the default and throws rather than storing an unnamed
					// enum value in obj.
					token = source.ReadInt32();
					switch (token)
					{
						case 0: obj.weaponType = global::Cfg.WeaponType.Weapon_Sword; break;
						case 1: obj.weaponType = global::Cfg.WeaponType.Weapon_Dagger; break;
						case 2: obj.weaponType = global::Cfg.WeaponType.Weapon_Spear; break;
						case 3: obj.weaponType = global::Cfg.WeaponType.Weapon_Hammer; break;
						case 4: obj.weaponType = global::Cfg.WeaponType.Weapon_Bow; break;
						case 5: obj.weaponType = global::Cfg.WeaponType.Weapon_Staff; break;
						case 6: obj.weaponType = global::Cfg.WeaponType.Weapon_NoneWeapon; break;
						default: source.ThrowEnumException(typeof(global::Cfg.WeaponType), token); break;
					}
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Combo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.level = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Combo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// comboNum is field 4 on both sides. Any field numbered 5 or higher goes to
					// the default case and is skipped.
					obj.comboNum = source.ReadInt32();
				}
				break;
			}
		}
		// When the message has no fields, this returns a new Combo with default values, so callers
		// always get an instance back.
		if (obj == null)
		{
			obj = new global::Cfg.Combo();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a CreateChar as three int32 varint fields: entry, createEntry and realEntry, numbered
	/// 1 to 3. It has no enum or optional field, so every call writes exactly three headers and
	/// three values.
	/// </summary>
	private static void Write(global::Cfg.CreateChar obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.CreateChar)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.CreateChar), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.createEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.realEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
	}
	/// <summary>
	/// Reads a CreateChar. The three known fields map straight to ReadInt32 calls. There is no enum
	/// here, so no token variable is needed, and unknown numbers are skipped as before.
	/// </summary>
	private static global::Cfg.CreateChar Read(global::Cfg.CreateChar obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.CreateChar();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.CreateChar();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.CreateChar();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.createEntry = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.CreateChar();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// realEntry is field 3 on both sides. Reordering the Write calls would not
					// matter, but renumbering either side would move values into the wrong field.
					obj.realEntry = source.ReadInt32();
				}
				break;
			}
		}
		// This is the empty-message fallback: a default CreateChar is created and noted so the
		// method never returns null.
		if (obj == null)
		{
			obj = new global::Cfg.CreateChar();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a DropTable as eleven varint fields. Eight are int32 values, one is the DropType code
	/// in field 3, and three are booleans in fields 8, 9 and 11. None are skipped, so every
	/// DropTable writes all eleven headers.
	/// </summary>
	private static void Write(global::Cfg.DropTable obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.DropTable)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.DropTable), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.template;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.dropType;
		// Each DropType member has a fixed wire code from 0 to 14, which must match the switch in
		// Read. For example, DropType_Energy is written as 12 and DropType_Dust as 14. Adding a
		// member means adding a case to both switches with the same new code.
		switch (tmp3)
		{
			case global::Cfg.DropType.DropType_Money: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::Cfg.DropType.DropType_Stone: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::Cfg.DropType.DropType_Item: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
			case global::Cfg.DropType.DropType_Weapon: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
			case global::Cfg.DropType.DropType_HP: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
			case global::Cfg.DropType.DropType_Diamond: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
			case global::Cfg.DropType.DropType_Exp: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
			case global::Cfg.DropType.DropType_Card: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
			case global::Cfg.DropType.DropType_Equipment: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
			case global::Cfg.DropType.DropType_BuildPoint: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
			case global::Cfg.DropType.DropType_Conquer: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
			case global::Cfg.DropType.DropType_Stamina: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
			case global::Cfg.DropType.DropType_Energy: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
			case global::Cfg.DropType.DropType_VipExp: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
			case global::Cfg.DropType.DropType_Dust: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
			// Any DropType value without a case throws here, with the field 3 header already
			// written.
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp3); break;
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.weight;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		var tmp5 = obj.itemEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		// ItemCount is capitalized unlike its neighbours, but it is still plain field 6 written
		// with WriteInt32. The Read below assigns the same member for case 6.
		var tmp6 = obj.ItemCount;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		var tmp7 = obj.dropCount;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		var tmp8 = obj.isMustDrop;
		// Booleans use the same Variant wire type as the integers, with their value written by
		// WriteBoolean. For example, a true isMustDrop costs two bytes: the header (8 << 3) | 0 =
		// 0x40, then the value byte 0x01.
		global::ProtoBuf.ProtoWriter.WriteBoolean(tmp8, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		var tmp9 = obj.isMustShow;
		global::ProtoBuf.ProtoWriter.WriteBoolean(tmp9, dest);
		// Fields 10 and 11 still fit in one-byte headers, 0x50 and 0x58. A field numbered above 15
		// would need a two-byte header, because the number is shifted left by three bits inside a
		// varint.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		var tmp10 = obj.drop_times;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
		var tmp11 = obj.towerrushShow;
		global::ProtoBuf.ProtoWriter.WriteBoolean(tmp11, dest);
	}
	/// <summary>
	/// Reads a DropTable with one case per wire field 1 to 11. Each case creates and notes the
	/// object if needed, then assigns a single member. token is used only by the DropType case.
	/// </summary>
	private static global::Cfg.DropTable Read(global::Cfg.DropTable obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber, token;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.DropTable();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DropTable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DropTable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.template = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DropTable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// The DropType code is read as an int32 and mapped back by the switch below.
					// For example, token 9 becomes DropType_BuildPoint, and a token of 15 or
					// higher, or any negative one, reaches the default and throws.
					token = source.ReadInt32();
					switch (token)
					{
						case 0: obj.dropType = global::Cfg.DropType.DropType_Money; break;
						case 1: obj.dropType = global::Cfg.DropType.DropType_Stone; break;
						case 2: obj.dropType = global::Cfg.DropType.DropType_Item; break;
						case 3: obj.dropType = global::Cfg.DropType.DropType_Weapon; break;
						case 4: obj.dropType = global::Cfg.DropType.DropType_HP; break;
						case 5: obj.dropType = global::Cfg.DropType.DropType_Diamond; break;
						case 6: obj.dropType = global::Cfg.DropType.DropType_Exp; break;
						case 7: obj.dropType = global::Cfg.DropType.DropType_Card; break;
						case 8: obj.dropType = global::Cfg.DropType.DropType_Equipment; break;
						case 9: obj.dropType = global::Cfg.DropType.DropType_BuildPoint; break;
						case 10: obj.dropType = global::Cfg.DropType.DropType_Conquer; break;
						case 11: obj.dropType = global::Cfg.DropType.DropType_Stamina; break;
						case 12: obj.dropType = global::Cfg.DropType.DropType_Energy; break;
						case 13: obj.dropType = global::Cfg.DropType.DropType_VipExp; break;
						case 14: obj.dropType = global::Cfg.DropType.DropType_Dust; break;
						default: source.ThrowEnumException(typeof(global::Cfg.DropType), token); break;
					}
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DropTable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.weight = source.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DropTable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.itemEntry = source.ReadInt32();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DropTable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.ItemCount = source.ReadInt32();
				}
				break;
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DropTable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.dropCount = source.ReadInt32();
				}
				break;
				case 8:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DropTable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// ReadBoolean pairs with the WriteBoolean used for field 8. Fields 9 and 11
					// read their flags the same way.
					obj.isMustDrop = source.ReadBoolean();
				}
				break;
				case 9:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DropTable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.isMustShow = source.ReadBoolean();
				}
				break;
				case 10:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DropTable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// drop_times is field 10 on both sides and is a plain int32, not a boolean
					// like its neighbours 9 and 11.
					obj.drop_times = source.ReadInt32();
				}
				break;
				case 11:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DropTable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.towerrushShow = source.ReadBoolean();
				}
				break;
			}
		}
		// If none of the eleven fields or any other field was present, this creates a default
		// DropTable, so the result is never null.
		if (obj == null)
		{
			obj = new global::Cfg.DropTable();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes a DuoBao: nine int32 varint fields plus two float rates in fields 4 and 5. Floats use
	/// a different wire type, so this is the only method here with mixed fixed and variable widths.
	/// </summary>
	private static void Write(global::Cfg.DuoBao obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.DuoBao)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.DuoBao), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.templateId;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.mainItemEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		// The rates are 32-bit floats sent with wire type Fixed32. Field 4 gets the header (4 <<
		// 3) | 5 = 0x25, followed by exactly four bytes whatever the value. The header's wire type
		// must match WriteSingle, or the reader would misjudge the field length.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
		var tmp4 = obj.npcDropRate;
		global::ProtoBuf.ProtoWriter.WriteSingle(tmp4, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
		var tmp5 = obj.playerDropRate;
		global::ProtoBuf.ProtoWriter.WriteSingle(tmp5, dest);
		// costItemEntry1 to costItemEntry6 take fields 6 to 11 in order. Each slot is tied to its
		// field number only through matching numbers here and in Read's cases.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		var tmp6 = obj.costItemEntry1;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		var tmp7 = obj.costItemEntry2;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		var tmp8 = obj.costItemEntry3;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		var tmp9 = obj.costItemEntry4;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		var tmp10 = obj.costItemEntry5;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
		var tmp11 = obj.costItemEntry6;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp11, dest);
	}
	/// <summary>
	/// Reads a DuoBao. It reads integer fields with ReadInt32 and the two rates with ReadSingle.
	/// Unknown numbers are skipped as in the other Read methods.
	/// </summary>
	private static global::Cfg.DuoBao Read(global::Cfg.DuoBao obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.DuoBao();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DuoBao();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DuoBao();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.templateId = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DuoBao();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.mainItemEntry = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DuoBao();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// ReadSingle consumes the four bytes WriteSingle produced for field 4. Field
					// 5, playerDropRate, is read the same way.
					obj.npcDropRate = source.ReadSingle();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DuoBao();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.playerDropRate = source.ReadSingle();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DuoBao();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.costItemEntry1 = source.ReadInt32();
				}
				break;
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DuoBao();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.costItemEntry2 = source.ReadInt32();
				}
				break;
				case 8:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DuoBao();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.costItemEntry3 = source.ReadInt32();
				}
				break;
				case 9:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DuoBao();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.costItemEntry4 = source.ReadInt32();
				}
				break;
				case 10:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DuoBao();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.costItemEntry5 = source.ReadInt32();
				}
				break;
				case 11:
				{
					if (obj == null)
					{
						obj = new global::Cfg.DuoBao();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Field 11 is the last one known here. Anything beyond it falls to the default
					// case and is skipped.
					obj.costItemEntry6 = source.ReadInt32();
				}
				break;
			}
		}
		// This fallback ensures that an empty DuoBao message still returns a new, noted instance
		// with default values.
		if (obj == null)
		{
			obj = new global::Cfg.DuoBao();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes an Energy as four int32 varint fields: entry, rank, maxEnergy and addEnergy, numbered
	/// 1 to 4. All four are always written, even when zero.
	/// </summary>
	private static void Write(global::Cfg.Energy obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.Energy)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.Energy), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.rank;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.maxEnergy;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.addEnergy;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
	}
	/// <summary>
	/// Reads an Energy with one case per field 1 to 4. A non-null obj passed in is updated in
	/// place, and only the fields present in the stream change.
	/// </summary>
	private static global::Cfg.Energy Read(global::Cfg.Energy obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.Energy();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Energy();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Energy();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.rank = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Energy();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.maxEnergy = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Energy();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.addEnergy = source.ReadInt32();
				}
				break;
			}
		}
		// An Energy message with no fields yields a new default instance here rather than null.
		if (obj == null)
		{
			obj = new global::Cfg.Energy();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes an EquipEvol: int32 varint fields 1 to 3, 5 and 6, plus field 4, which is the only
	/// field in this group that can be left out.
	/// </summary>
	private static void Write(global::Cfg.EquipEvol obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.EquipEvol)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.EquipEvol), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.equipmentEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.evolLv;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		// The string is read once into tmp4 and written only when it is non-null. When it is null,
		// neither the header nor a value is emitted, so field 4 is absent from the output instead
		// of being written empty.
		var tmp4 = obj.name_suffix;
		if (tmp4 != null)
		{
			// Field 4 uses wire type String with the header (4 << 3) | 2 = 0x22. WriteString
			// follows it with a varint byte length and then the text bytes, so the header is
			// written only inside this block, where a value always follows.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
		}
		// Fields 5 and 6 are written after field 4 in number order, and they are written whether
		// or not field 4 was emitted.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		var tmp5 = obj.baseAttackStrengthenStep;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		var tmp6 = obj.baseHpStrengthenStep;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
	}
}
