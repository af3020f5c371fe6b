public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills an EquipEvol from the reader's current message, or builds a new one. Each field header
	/// picks the member that gets the next value, so fields may arrive in any order, and a repeated
	/// field number overwrites the earlier value. If the caller passes an existing instance,
	/// members absent from the wire keep their current values. If it passes null, a new instance is
	/// created at the first field, or after the loop if the message is empty. Either way the result
	/// is never null.
	/// </summary>
	private static global::Cfg.EquipEvol Read(global::Cfg.EquipEvol value, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or zero once the message ends. Any
		// positive number keeps the loop going, whether it is known or not.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					// Every case creates the instance before touching it, so the first field seen,
					// whatever its number, decides when the object exists. NoteObject registers
					// the new instance with the reader before any member is set.
					if ((object)value == null)
					{
						global::Cfg.EquipEvol tmp;
						ProtoBuf.ProtoReader.NoteObject(tmp = new global::Cfg.EquipEvol(), source);
						value = tmp;
					}
					// Fields 1, 2, 3, 5 and 6 are plain int32 varints read straight into their
					// members. None is range-checked here, so negative or zero values are stored
					// as received.
					value.entry = source.ReadInt32();
					continue;
				case 2:
					if ((object)value == null)
					{
						global::Cfg.EquipEvol tmp1;
						ProtoBuf.ProtoReader.NoteObject(tmp1 = new global::Cfg.EquipEvol(), source);
						value = tmp1;
					}
					value.equipmentEntry = source.ReadInt32();
					continue;
				case 3:
					if ((object)value == null)
					{
						global::Cfg.EquipEvol tmp2;
						ProtoBuf.ProtoReader.NoteObject(tmp2 = new global::Cfg.EquipEvol(), source);
						value = tmp2;
					}
					value.evolLv = source.ReadInt32();
					continue;
				case 4:
					if ((object)value == null)
					{
						global::Cfg.EquipEvol tmp3;
						ProtoBuf.ProtoReader.NoteObject(tmp3 = new global::Cfg.EquipEvol(), source);
						value = tmp3;
					}
					{
						global::Cfg.EquipEvol tmp7 = value;
						string tmp8;
						// If ReadString returns null, name_suffix keeps the value it already had.
						// A new instance keeps whatever it started with.
						if ((tmp8 = source.ReadString()) == null)
						{
						}
						else
						{
							// Only a non-null string replaces the member. An empty string is still
							// non-null and does overwrite it.
							tmp7.name_suffix = tmp8;
						}
					}
					continue;
				case 5:
					if ((object)value == null)
					{
						global::Cfg.EquipEvol tmp9;
						ProtoBuf.ProtoReader.NoteObject(tmp9 = new global::Cfg.EquipEvol(), source);
						value = tmp9;
					}
					value.baseAttackStrengthenStep = source.ReadInt32();
					continue;
				case 6:
					if ((object)value == null)
					{
						global::Cfg.EquipEvol tmp10;
						ProtoBuf.ProtoReader.NoteObject(tmp10 = new global::Cfg.EquipEvol(), source);
						value = tmp10;
					}
					value.baseHpStrengthenStep = source.ReadInt32();
					continue;
				// An unrecognised field number still forces the instance into existence, then
				// SkipField consumes that field's payload by its wire type. Data carrying extra
				// fields therefore still parses into the known members.
				default:
					if ((object)value == null)
					{
						global::Cfg.EquipEvol tmp11;
						ProtoBuf.ProtoReader.NoteObject(tmp11 = new global::Cfg.EquipEvol(), source);
						value = tmp11;
					}
					source.SkipField();
					continue;
			}
		}
		// Reached only when the stream held no fields at all. The instance is still created and
		// registered, so an empty message yields a default EquipEvol rather than null.
		if ((object)value == null)
		{
			global::Cfg.EquipEvol tmp4;
			ProtoBuf.ProtoReader.NoteObject(tmp4 = new global::Cfg.EquipEvol(), source);
			value = tmp4;
		}
		return value;
	}



	/// <summary>
	/// Writes an EquipEvolCost as nine fields numbered 1 to 9 in ascending order, each as a varint,
	/// including members that hold zero. The Read overload for this type expects exactly these
	/// numbers and wire types. Changing a field number or wire type on one side only makes the
	/// other side store values in the wrong members, or skip them.
	/// </summary>
	private static void Write(global::Cfg.EquipEvolCost value, ProtoBuf.ProtoWriter source)
	{
		// Only the exact runtime type is accepted. A derived instance would lose its extra members
		// under this fixed layout, so ThrowUnexpectedSubtype rejects it with an exception before
		// anything is written.
		if (value.GetType() != typeof(global::Cfg.EquipEvolCost))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.EquipEvolCost), value.GetType());
		}
		int tmp = value.entry;
		// The header packs the field number with the wire type. For example, field 1 as a varint
		// is (1 << 3) | 0 = 8, a single byte on the wire.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp, source);
		// The enum field's header is written before the switch. An unmapped value therefore fails
		// after the header is already in the output.
		global::Cfg.EquipmentType tmp2 = value.equipmentType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source);
		// The enum is written as an explicit wire number rather than its CLR value: Attack 0, Hp
		// 1, Defence 2, Hit 3, Agi 4. Any other value, such as an integer cast to EquipmentType
		// outside these members, goes to ThrowEnumException.
		switch (tmp2)
		{
		case global::Cfg.EquipmentType.Attack:
			ProtoBuf.ProtoWriter.WriteInt32(0, source);
			break;
		case global::Cfg.EquipmentType.Hp:
			ProtoBuf.ProtoWriter.WriteInt32(1, source);
			break;
		case global::Cfg.EquipmentType.Defence:
			ProtoBuf.ProtoWriter.WriteInt32(2, source);
			break;
		case global::Cfg.EquipmentType.Hit:
			ProtoBuf.ProtoWriter.WriteInt32(3, source);
			break;
		case global::Cfg.EquipmentType.Agi:
			ProtoBuf.ProtoWriter.WriteInt32(4, source);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(source, tmp2);
			break;
		}
		int tmp3 = value.evolLv;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp3, source);
		// The item counts, money and level are signed int32 varints. A negative value still
		// round-trips but takes ten bytes, while values 0 to 127 take one byte.
		int tmp4 = value.item1Entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp4, source);
		int tmp5 = value.item1Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp5, source);
		int tmp6 = value.item2Entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp6, source);
		int tmp7 = value.item2Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp7, source);
		int tmp8 = value.costMoney;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp8, source);
		int tmp9 = value.needLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp9, source);
	}

	/// <summary>
	/// Reads an EquipEvolCost, mirroring the Write above field for field. The instance is created
	/// lazily, field 2 goes through the same enum table, and unknown fields are skipped. Members
	/// missing from the message keep their previous or default values.
	/// </summary>
	private static global::Cfg.EquipEvolCost Read(global::Cfg.EquipEvolCost value, ProtoBuf.ProtoReader source)
	{
		// tmp32 carries the decoded enum from the switch to the assignment. It is declared outside
		// the loop and starts at the enum's default; every accepted field 2 overwrites it before
		// it is stored.
		global::Cfg.EquipmentType tmp32 = default(global::Cfg.EquipmentType);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolCost tmp;
						ProtoBuf.ProtoReader.NoteObject(tmp = new global::Cfg.EquipEvolCost(), source);
						value = tmp;
					}
					value.entry = source.ReadInt32();
					continue;
				case 2:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolCost tmp1;
						ProtoBuf.ProtoReader.NoteObject(tmp1 = new global::Cfg.EquipEvolCost(), source);
						value = tmp1;
					}
					{
						global::Cfg.EquipEvolCost tmp33 = value;
						// The raw wire number is read first, so the switch below decides which
						// member it means instead of trusting the integer directly.
						int tmp31 = source.ReadInt32();
						// This is the reverse of Write's table. For example, wire value 3 selects
						// Hit. A value of 7 falls to the default and raises an enum exception, so
						// no unlisted number is ever stored into equipmentType.
						switch (tmp31)
						{
							case 0:
								tmp32 = global::Cfg.EquipmentType.Attack;
								break;
							case 1:
								tmp32 = global::Cfg.EquipmentType.Hp;
								break;
							case 2:
								tmp32 = global::Cfg.EquipmentType.Defence;
								break;
							case 3:
								tmp32 = global::Cfg.EquipmentType.Hit;
								break;
							case 4:
								tmp32 = global::Cfg.EquipmentType.Agi;
								break;
							default:
								source.ThrowEnumException(typeof(global::Cfg.EquipmentType), tmp31);
								break;
						}
						// The assignment happens after the switch so that only a successfully
						// mapped value reaches the object.
						tmp33.equipmentType = tmp32;
					}
					continue;
				case 3:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolCost tmp34;
						ProtoBuf.ProtoReader.NoteObject(tmp34 = new global::Cfg.EquipEvolCost(), source);
						value = tmp34;
					}
					// Fields 3 to 9 are varint int32s and must keep the numbers Write gives them.
					// For example, item2Num is field 7 on both sides.
					value.evolLv = source.ReadInt32();
					continue;
				case 4:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolCost tmp35;
						ProtoBuf.ProtoReader.NoteObject(tmp35 = new global::Cfg.EquipEvolCost(), source);
						value = tmp35;
					}
					value.item1Entry = source.ReadInt32();
					continue;
				case 5:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolCost tmp36;
						ProtoBuf.ProtoReader.NoteObject(tmp36 = new global::Cfg.EquipEvolCost(), source);
						value = tmp36;
					}
					value.item1Num = source.ReadInt32();
					continue;
				case 6:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolCost tmp37;
						ProtoBuf.ProtoReader.NoteObject(tmp37 = new global::Cfg.EquipEvolCost(), source);
						value = tmp37;
					}
					value.item2Entry = source.ReadInt32();
					continue;
				case 7:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolCost tmp38;
						ProtoBuf.ProtoReader.NoteObject(tmp38 = new global::Cfg.EquipEvolCost(), source);
						value = tmp38;
					}
					value.item2Num = source.ReadInt32();
					continue;
				case 8:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolCost tmp39;
						ProtoBuf.ProtoReader.NoteObject(tmp39 = new global::Cfg.EquipEvolCost(), source);
						value = tmp39;
					}
					value.costMoney = source.ReadInt32();
					continue;
				case 9:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolCost tmp40;
						ProtoBuf.ProtoReader.NoteObject(tmp40 = new global::Cfg.EquipEvolCost(), source);
						value = tmp40;
					}
					value.needLevel = source.ReadInt32();
					continue;
				default:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolCost tmp41;
						ProtoBuf.ProtoReader.NoteObject(tmp41 = new global::Cfg.EquipEvolCost(), source);
						value = tmp41;
					}
					// An unknown field is skipped rather than rejected, so a newer writer with
					// extra fields can still be read here.
					source.SkipField();
					continue;
			}
		}
		// An empty message still produces a registered, default-valued EquipEvolCost instead of
		// null.
		if ((object)value == null)
		{
			global::Cfg.EquipEvolCost tmp42;
			ProtoBuf.ProtoReader.NoteObject(tmp42 = new global::Cfg.EquipEvolCost(), source);
			value = tmp42;
		}
		return value;
	}

	/// <summary>
	/// Writes an EquipEvolStage as nine varint fields in ascending order. The entry is followed by
	/// equipmentEntry, evolLv, stageLevel and the five *Add members (numbers 5 to 9). There are no
	/// strings or enums, so every member is always written, zero included. The type check first
	/// rejects subclasses.
	/// </summary>
	private static void Write(global::Cfg.EquipEvolStage value, ProtoBuf.ProtoWriter source)
	{
		// A subclass instance is refused by ThrowUnexpectedSubtype before any bytes go out, so the
		// output never holds a partial record for a rejected object.
		if (value.GetType() != typeof(global::Cfg.EquipEvolStage))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.EquipEvolStage), value.GetType());
		}
		int tmp = value.entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp, source);
		int tmp2 = value.equipmentEntry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp2, source);
		int tmp3 = value.evolLv;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp3, source);
		int tmp4 = value.stageLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp4, source);
		// The *Add members are plain signed ints. A negative add such as -5 is valid input and is
		// encoded as a ten-byte varint.
		int tmp5 = value.attackAdd;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp5, source);
		int tmp6 = value.defenseAdd;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp6, source);
		int tmp7 = value.hpAdd;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp7, source);
		int tmp8 = value.hitAdd;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp8, source);
		int tmp9 = value.agiAdd;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp9, source);
	}

	/// <summary>
	/// Reads an EquipEvolStage by dispatching on field numbers 1 to 9, the same ones Write uses,
	/// into their int members. The instance is created on the first field or at the end, and
	/// unknown fields are skipped. A repeated field keeps its last value.
	/// </summary>
	private static global::Cfg.EquipEvolStage Read(global::Cfg.EquipEvolStage value, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStage tmp;
						ProtoBuf.ProtoReader.NoteObject(tmp = new global::Cfg.EquipEvolStage(), source);
						value = tmp;
					}
					value.entry = source.ReadInt32();
					continue;
				case 2:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStage tmp1;
						ProtoBuf.ProtoReader.NoteObject(tmp1 = new global::Cfg.EquipEvolStage(), source);
						value = tmp1;
					}
					value.equipmentEntry = source.ReadInt32();
					continue;
				case 3:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStage tmp2;
						ProtoBuf.ProtoReader.NoteObject(tmp2 = new global::Cfg.EquipEvolStage(), source);
						value = tmp2;
					}
					value.evolLv = source.ReadInt32();
					continue;
				case 4:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStage tmp3;
						ProtoBuf.ProtoReader.NoteObject(tmp3 = new global::Cfg.EquipEvolStage(), source);
						value = tmp3;
					}
					value.stageLevel = source.ReadInt32();
					continue;
				case 5:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStage tmp4;
						ProtoBuf.ProtoReader.NoteObject(tmp4 = new global::Cfg.EquipEvolStage(), source);
						value = tmp4;
					}
					// attackAdd, defenseAdd, hpAdd, hitAdd and agiAdd use fields 5, 6, 7, 8 and 9.
					// Swapping two numbers here without doing the same in Write would silently
					// exchange those stats on load.
					value.attackAdd = source.ReadInt32();
					continue;
				case 6:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStage tmp9;
						ProtoBuf.ProtoReader.NoteObject(tmp9 = new global::Cfg.EquipEvolStage(), source);
						value = tmp9;
					}
					value.defenseAdd = source.ReadInt32();
					continue;
				case 7:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStage tmp14;
						ProtoBuf.ProtoReader.NoteObject(tmp14 = new global::Cfg.EquipEvolStage(), source);
						value = tmp14;
					}
					value.hpAdd = source.ReadInt32();
					continue;
				case 8:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStage tmp15;
						ProtoBuf.ProtoReader.NoteObject(tmp15 = new global::Cfg.EquipEvolStage(), source);
						value = tmp15;
					}
					value.hitAdd = source.ReadInt32();
					continue;
				case 9:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStage tmp16;
						ProtoBuf.ProtoReader.NoteObject(tmp16 = new global::Cfg.EquipEvolStage(), source);
						value = tmp16;
					}
					value.agiAdd = source.ReadInt32();
					continue;
				default:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStage tmp17;
						ProtoBuf.ProtoReader.NoteObject(tmp17 = new global::Cfg.EquipEvolStage(), source);
						value = tmp17;
					}
					// Unknown numbers, for instance a field 10 from other data, are consumed by
					// SkipField so the loop stays aligned with the next header.
					source.SkipField();
					continue;
			}
		}
		// If no field arrived, this still creates and registers the instance, so the caller
		// receives a default EquipEvolStage.
		if ((object)value == null)
		{
			global::Cfg.EquipEvolStage tmp;
			ProtoBuf.ProtoReader.NoteObject(tmp = new global::Cfg.EquipEvolStage(), source);
			value = tmp;
		}
		return value;
	}



	/// <summary>
	/// Writes an EquipEvolStageCost as twelve fields numbered 1 to 12. Field 2 is the EquipmentType
	/// mapped through a fixed wire table, fields 6 and 7 are floats written as Fixed32, and all the
	/// rest are int32 varints. Every field is written, even when zero, and the order matches the
	/// Read overload below.
	/// </summary>
	private static void Write(global::Cfg.EquipEvolStageCost value, ProtoBuf.ProtoWriter source)
	{
		if (value.GetType() != typeof(global::Cfg.EquipEvolStageCost))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.EquipEvolStageCost), value.GetType());
		}
		int tmp = value.entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp, source);
		global::Cfg.EquipmentType tmp2 = value.equipmentType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source);
		// The mapping is the same as for EquipEvolCost: Attack 0, Hp 1, Defence 2, Hit 3, Agi 4.
		// Both types must keep this table in step with their Read methods, or a stored value comes
		// back as a different member or fails.
		switch (tmp2)
		{
		case global::Cfg.EquipmentType.Attack:
			ProtoBuf.ProtoWriter.WriteInt32(0, source);
			break;
		case global::Cfg.EquipmentType.Hp:
			ProtoBuf.ProtoWriter.WriteInt32(1, source);
			break;
		case global::Cfg.EquipmentType.Defence:
			ProtoBuf.ProtoWriter.WriteInt32(2, source);
			break;
		case global::Cfg.EquipmentType.Hit:
			ProtoBuf.ProtoWriter.WriteInt32(3, source);
			break;
		case global::Cfg.EquipmentType.Agi:
			ProtoBuf.ProtoWriter.WriteInt32(4, source);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(source, tmp2);
			break;
		}
		int tmp3 = value.evolLv;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp3, source);
		int tmp4 = value.stageLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp4, source);
		int tmp5 = value.needExp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp5, source);
		float tmp6 = value.critRate;
		// Floats use the Fixed32 wire type. The header is (6 << 3) | 5 = 53, followed by exactly
		// four bytes of IEEE single-precision data, so 0.5f and 1e30f take the same space.
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, source);
		ProtoBuf.ProtoWriter.WriteSingle(tmp6, source);
		float tmp7 = value.critStep;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, source);
		ProtoBuf.ProtoWriter.WriteSingle(tmp7, source);
		// Item, count and money fields resume at number 8 after the two floats and stay varints.
		int tmp8 = value.item1Entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp8, source);
		int tmp9 = value.item1Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp9, source);
		int tmp10 = value.item2Entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp10, source);
		int tmp11 = value.item2Num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp11, source);
		int tmp12 = value.costMoney;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp12, source);
	}

	/// <summary>
	/// Reads an EquipEvolStageCost, mirroring its Write. Field 2 is decoded through the enum table,
	/// fields 6 and 7 with ReadSingle, and the others as int32s. The instance is created on demand,
	/// unknown fields are skipped, and absent fields keep their prior or default values.
	/// </summary>
	private static global::Cfg.EquipEvolStageCost Read(global::Cfg.EquipEvolStageCost value, ProtoBuf.ProtoReader source)
	{
		// This holds the decoded enum between the switch and the store, starting at the enum
		// default and replaced on each accepted field 2.
		global::Cfg.EquipmentType tmp32 = default(global::Cfg.EquipmentType);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp;
						ProtoBuf.ProtoReader.NoteObject(tmp = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp;
					}
					value.entry = source.ReadInt32();
					continue;
				case 2:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp1;
						ProtoBuf.ProtoReader.NoteObject(tmp1 = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp1;
					}
					{
						global::Cfg.EquipEvolStageCost tmp33 = value;
						int tmp31 = source.ReadInt32();
						// For example, wire value 0 gives Attack and 4 gives Agi. Anything outside
						// 0 to 4 raises an enum exception instead of producing an undefined enum
						// value.
						switch (tmp31)
						{
							case 0:
								tmp32 = global::Cfg.EquipmentType.Attack;
								break;
							case 1:
								tmp32 = global::Cfg.EquipmentType.Hp;
								break;
							case 2:
								tmp32 = global::Cfg.EquipmentType.Defence;
								break;
							case 3:
								tmp32 = global::Cfg.EquipmentType.Hit;
								break;
							case 4:
								tmp32 = global::Cfg.EquipmentType.Agi;
								break;
							default:
								source.ThrowEnumException(typeof(global::Cfg.EquipmentType), tmp31);
								break;
						}
						tmp33.equipmentType = tmp32;
					}
					continue;
				case 3:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp34;
						ProtoBuf.ProtoReader.NoteObject(tmp34 = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp34;
					}
					value.evolLv = source.ReadInt32();
					continue;
				case 4:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp35;
						ProtoBuf.ProtoReader.NoteObject(tmp35 = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp35;
					}
					value.stageLevel = source.ReadInt32();
					continue;
				case 5:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp36;
						ProtoBuf.ProtoReader.NoteObject(tmp36 = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp36;
					}
					value.needExp = source.ReadInt32();
					continue;
				case 6:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp37;
						ProtoBuf.ProtoReader.NoteObject(tmp37 = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp37;
					}
					// ReadSingle decodes the four-byte Fixed32 payload Write emits for critRate.
					// Both sides must agree on this wire type for fields 6 and 7, or the value
					// cannot be decoded correctly.
					value.critRate = source.ReadSingle();
					continue;
				case 7:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp38;
						ProtoBuf.ProtoReader.NoteObject(tmp38 = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp38;
					}
					value.critStep = source.ReadSingle();
					continue;
				case 8:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp39;
						ProtoBuf.ProtoReader.NoteObject(tmp39 = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp39;
					}
					// Fields 8 to 12 hold item1Entry, item1Num, item2Entry, item2Num and
					// costMoney, in the same order Write emits them.
					value.item1Entry = source.ReadInt32();
					continue;
				case 9:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp40;
						ProtoBuf.ProtoReader.NoteObject(tmp40 = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp40;
					}
					value.item1Num = source.ReadInt32();
					continue;
				case 10:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp41;
						ProtoBuf.ProtoReader.NoteObject(tmp41 = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp41;
					}
					value.item2Entry = source.ReadInt32();
					continue;
				case 11:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp42;
						ProtoBuf.ProtoReader.NoteObject(tmp42 = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp42;
					}
					value.item2Num = source.ReadInt32();
					continue;
				case 12:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp43;
						ProtoBuf.ProtoReader.NoteObject(tmp43 = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp43;
					}
					value.costMoney = source.ReadInt32();
					continue;
				default:
					if ((object)value == null)
					{
						global::Cfg.EquipEvolStageCost tmp44;
						ProtoBuf.ProtoReader.NoteObject(tmp44 = new global::Cfg.EquipEvolStageCost(), source);
						value = tmp44;
					}
					// An unrecognised field is skipped after the instance exists, so extra fields
					// never stop the remaining known fields from loading.
					source.SkipField();
					continue;
			}
		}
		// An empty message yields a default EquipEvolStageCost, registered with the reader, rather
		// than null.
		if ((object)value == null)
		{
			global::Cfg.EquipEvolStageCost tmp45;
			ProtoBuf.ProtoReader.NoteObject(tmp45 = new global::Cfg.EquipEvolStageCost(), source);
			value = tmp45;
		}
		return value;
	}

	/// <summary>
	/// Writes an EquipGroup. The entry and groupNum are always written, while name and description
	/// (fields 2 and 3) appear only when non-null. The six equipment entry members always go into
	/// fields 5 to 10. As with the other Write overloads, only the exact type is accepted.
	/// </summary>
	private static void Write(global::Cfg.EquipGroup value, ProtoBuf.ProtoWriter source)
	{
		if (value.GetType() != typeof(global::Cfg.EquipGroup))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.EquipGroup), value.GetType());
		}
		int tmp = value.entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp, source);
		string tmp2 = value.name;
		// A null name omits field 2 entirely. Read then never touches name, so it keeps whatever a
		// new EquipGroup starts with.
		if (tmp2 == null)
		{
		}
		else
		{
			// WireType.String is length-delimited. The header is (2 << 3) | 2 = 18, then the byte
			// length of the string's UTF-8 encoding, then those bytes. An empty string is written
			// as a zero length and read back as an empty, non-null string.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, source);
			ProtoBuf.ProtoWriter.WriteString(tmp2, source);
		}
		string tmp3 = value.description;
		if (tmp3 == null)
		{
		}
		else
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, source);
			ProtoBuf.ProtoWriter.WriteString(tmp3, source);
		}
		// groupNum is a varint written even when zero. It is not compared here with how many of
		// the six equipment slots are non-zero.
		int tmp4 = value.groupNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp4, source);
		// The equipment slots follow a fixed rule: slot n goes in field n + 4, so equipment1Entry
		// is field 5 and equipment6Entry is field 10.
		int tmp5 = value.equipment1Entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp5, source);
		int tmp6 = value.equipment2Entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp6, source);
		int tmp7 = value.equipment3Entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp7, source);
		int tmp8 = value.equipment4Entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp8, source);
		int tmp9 = value.equipment5Entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp9, source);
		int tmp10 = value.equipment6Entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, source);
		ProtoBuf.ProtoWriter.WriteInt32(tmp10, source);
	}

	/// <summary>
	/// Reads an EquipGroup, mirroring its Write. Fields 2 and 3 are strings stored only when
	/// non-null, and the rest are int32 varints. The six equipment slots land in fields 5 to 10.
	/// Creation is lazy, unknown fields are skipped, and an empty message still yields a default
	/// instance.
	/// </summary>
	private static global::Cfg.EquipGroup Read(global::Cfg.EquipGroup value, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if ((object)value == null)
					{
						global::Cfg.EquipGroup tmp;
						ProtoBuf.ProtoReader.NoteObject(tmp = new global::Cfg.EquipGroup(), source);
						value = tmp;
					}
					value.entry = source.ReadInt32();
					continue;
				case 2:
					if ((object)value == null)
					{
						global::Cfg.EquipGroup tmp1;
						ProtoBuf.ProtoReader.NoteObject(tmp1 = new global::Cfg.EquipGroup(), source);
						value = tmp1;
					}
					{
						global::Cfg.EquipGroup tmp7 = value;
						string tmp8;
						// A null result from ReadString leaves name unchanged. Together with Write
						// omitting null strings, this keeps a missing name at the instance's
						// starting value.
						if ((tmp8 = source.ReadString()) == null)
						{
						}
						else
						{
							tmp7.name = tmp8;
						}
					}
					continue;
				case 3:
					if ((object)value == null)
					{
						global::Cfg.EquipGroup tmp9;
						ProtoBuf.ProtoReader.NoteObject(tmp9 = new global::Cfg.EquipGroup(), source);
						value = tmp9;
					}
					{
						global::Cfg.EquipGroup tmp15 = value;
						string tmp16;
						// The same rule applies to description: only a non-null string read from
						// field 3 replaces it.
						if ((tmp16 = source.ReadString()) == null)
						{
						}
						else
						{
							tmp15.description = tmp16;
						}
					}
					continue;
				case 4:
					if ((object)value == null)
					{
						global::Cfg.EquipGroup tmp17;
						ProtoBuf.ProtoReader.NoteObject(tmp17 = new global::Cfg.EquipGroup(), source);
						value = tmp17;
					}
					value.groupNum = source.ReadInt32();
					continue;
				case 5:
					if ((object)value == null)
					{
						global::Cfg.EquipGroup tmp18;
						ProtoBuf.ProtoReader.NoteObject(tmp18 = new global::Cfg.EquipGroup(), source);
						value = tmp18;
					}
					// Fields 5 to 10 fill equipment1Entry to equipment6Entry by the field = slot +
					// 4 rule. For example, a field 8 header stores into equipment4Entry.
					value.equipment1Entry = source.ReadInt32();
					continue;
				case 6:
					if ((object)value == null)
					{
						global::Cfg.EquipGroup tmp19;
						ProtoBuf.ProtoReader.NoteObject(tmp19 = new global::Cfg.EquipGroup(), source);
						value = tmp19;
					}
					value.equipment2Entry = source.ReadInt32();
					continue;
				case 7:
					if ((object)value == null)
					{
						global::Cfg.EquipGroup tmp24;
						ProtoBuf.ProtoReader.NoteObject(tmp24 = new global::Cfg.EquipGroup(), source);
						value = tmp24;
					}
					value.equipment3Entry = source.ReadInt32();
					continue;
				case 8:
					if ((object)value == null)
					{
						global::Cfg.EquipGroup tmp29;
						ProtoBuf.ProtoReader.NoteObject(tmp29 = new global::Cfg.EquipGroup(), source);
						value = tmp29;
					}
					value.equipment4Entry = source.ReadInt32();
					continue;
				case 9:
					if ((object)value == null)
					{
						global::Cfg.EquipGroup tmp30;
						ProtoBuf.ProtoReader.NoteObject(tmp30 = new global::Cfg.EquipGroup(), source);
						value = tmp30;
					}
					value.equipment5Entry = source.ReadInt32();
					continue;
				case 10:
					if ((object)value == null)
					{
						global::Cfg.EquipGroup tmp31;
						ProtoBuf.ProtoReader.NoteObject(tmp31 = new global::Cfg.EquipGroup(), source);
						value = tmp31;
					}
					value.equipment6Entry = source.ReadInt32();
					continue;
				default:
					if ((object)value == null)
					{
						global::Cfg.EquipGroup tmp32;
						ProtoBuf.ProtoReader.NoteObject(tmp32 = new global::Cfg.EquipGroup(), source);
						value = tmp32;
					}
					// Unknown field numbers are skipped after the instance exists, so the known
					// slots and strings still load.
					source.SkipField();
					continue;
			}
		}
		// If no header was read, a default EquipGroup is created and registered here, so the
		// method always returns an object.
		if ((object)value == null)
		{
			global::Cfg.EquipGroup tmp;
			ProtoBuf.ProtoReader.NoteObject(tmp = new global::Cfg.EquipGroup(), source);
			value = tmp;
		}
		return value;
	}
}
