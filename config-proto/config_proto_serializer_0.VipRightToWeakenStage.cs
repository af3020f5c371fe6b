// Members absent between config_proto_serializer_0.TutorialAndVip.cs and config_proto_serializer_0.Weapon.cs: Read VIPRight, Write/Read VIP_Mall, Write/Read Weaken, Write/Read WeakenStage.
// Written in the generated shape of their neighbours from the ProtoMember attributes of the Cfg classes.
public sealed partial class config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads a VIPRight by merging fields 1 to 32 into obj, creating the instance at the first
	/// field when obj is null. Most fields are Int32 varints, while 7, 9, 10, 14, 16, 20, 22, 28
	/// and 29 are decoded as booleans. Unknown numbers are skipped, absent fields keep their prior
	/// or default values, and the result is never null.
	/// </summary>
	private static global::Cfg.VIPRight Read(global::Cfg.VIPRight obj, global::ProtoBuf.ProtoReader source)
	{
		// Only fieldNumber is declared since none of the fields read here is an enum.
		int fieldNumber;
		// ReadFieldHeader gives 0 at the end of the message, ending the loop; the loop can run
		// more than 32 times when fields repeat, and each repetition overwrites the earlier value.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// The default branch sits first but is only taken for numbers without a case, such
				// as 33; it creates the instance before skipping so that such fields never leave
				// the result null.
				default:
				// NoteObject registers each newly created instance with the reader, which
				// protobuf-net uses for reference tracking; every branch repeats this so creation
				// happens at whichever field comes first.
				if (obj == null)
				{
					obj = new global::Cfg.VIPRight();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// SkipField consumes the unknown value by its wire type, so the next header is
				// read from the right position.
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.level = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.mall_entry = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.mall_count = source.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.questSwipe = source.ReadInt32();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.selvevanLock = source.ReadInt32();
				}
				break;
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Field 7 is decoded with ReadBoolean instead of ReadInt32, so it carries a
					// bool on the wire even though its neighbours are integers.
					obj.duoBaoLock = source.ReadBoolean();
				}
				break;
				case 8:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.mythShopCount = source.ReadInt32();
				}
				break;
				case 9:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Fields 9 and 10 are also booleans, read back to back in the same way.
					obj.oneKeyUpgade = source.ReadBoolean();
				}
				break;
				case 10:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.oneKeyStrengthen = source.ReadBoolean();
				}
				break;
				case 11:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.bankSlot = source.ReadInt32();
				}
				break;
				case 12:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.StaminaMax = source.ReadInt32();
				}
				break;
				case 13:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.EnergyMax = source.ReadInt32();
				}
				break;
				case 14:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.guildAdvanceDonate = source.ReadBoolean();
				}
				break;
				case 15:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.questReliveCount = source.ReadInt32();
				}
				break;
				case 16:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.shopCard20 = source.ReadBoolean();
				}
				break;
				case 17:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.PandoraTimes = source.ReadInt32();
				}
				break;
				case 18:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.equipmentStrengthCritical = source.ReadInt32();
				}
				break;
				case 19:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.hardquestRestCount = source.ReadInt32();
				}
				break;
				case 20:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// autoFight on field 20 is another boolean among Int32 neighbours.
					obj.autoFight = source.ReadBoolean();
				}
				break;
				case 21:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.buyWenzhangMax = source.ReadInt32();
				}
				break;
				case 22:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.oneKeyWeaponLevelup = source.ReadBoolean();
				}
				break;
				case 23:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.groupPvpReset = source.ReadInt32();
				}
				break;
				case 24:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.groupPvpDiamond = source.ReadInt32();
				}
				break;
				case 25:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.swipeTowerRush = source.ReadInt32();
				}
				break;
				case 26:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.towerResetCount = source.ReadInt32();
				}
				break;
				case 27:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.towerDiamond = source.ReadInt32();
				}
				break;
				case 28:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Fields 28 and 29 are read as booleans and fields 30 and 31 as Int32, so the
					// two pairs differ in decode call.
					obj.mineOneOpen = source.ReadBoolean();
				}
				break;
				case 29:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.mineTenOpen = source.ReadBoolean();
				}
				break;
				case 30:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.mineOneCost = source.ReadInt32();
				}
				break;
				case 31:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.mineTenCost = source.ReadInt32();
				}
				break;
				case 32:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIPRight();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Field 32 is the highest number handled; anything above it falls to the
					// default branch and is skipped.
					obj.resourcesSwipe = source.ReadInt32();
				}
				break;
			}
		}
		// An empty message still returns a registered VIPRight with default members.
		if (obj == null)
		{
			obj = new global::Cfg.VIPRight();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Serializes a VIP_Mall as seven Int32 varint fields numbered 1 to 7, all written
	/// unconditionally; a zero costs two bytes, the key and 0x00, and a negative value costs the
	/// key plus ten bytes.
	/// </summary>
	private static void Write(global::Cfg.VIP_Mall obj, global::ProtoBuf.ProtoWriter dest)
	{
		// The runtime type check makes the method reject any class derived from VIP_Mall with an
		// exception before writing.
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.VIP_Mall)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.VIP_Mall), type);
		// entry opens the message as field 1 with key 8, as in every other record here.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.level;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.itemEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.itemNum;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		var tmp5 = obj.constDiamond;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		var tmp6 = obj.oldDiamond;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		var tmp7 = obj.maxBuyCount;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
	}
	/// <summary>
	/// Merges fields 1 to 7 of a VIP_Mall into obj; the numbers match the Write above one for one,
	/// so a VIP_Mall written there reads back with the same seven values. Unknown numbers are
	/// skipped, and an empty message yields a default instance.
	/// </summary>
	private static global::Cfg.VIP_Mall Read(global::Cfg.VIP_Mall obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.VIP_Mall();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// Skipping instead of throwing lets a stream carry extra fields that this reader
				// does not know without failing.
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIP_Mall();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// entry is handled by its number, not its position, so it is read correctly
					// wherever it appears in the stream.
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIP_Mall();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Any member not present in the stream, such as a level never written, stays
					// at the value a supplied obj already had.
					obj.level = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIP_Mall();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.itemEntry = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIP_Mall();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.itemNum = source.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIP_Mall();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.constDiamond = source.ReadInt32();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIP_Mall();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.oldDiamond = source.ReadInt32();
				}
				break;
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Cfg.VIP_Mall();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.maxBuyCount = source.ReadInt32();
				}
				break;
			}
		}
		// Ensures the caller always gets an object, even from a message with no fields.
		if (obj == null)
		{
			obj = new global::Cfg.VIP_Mall();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Serializes a Weaken as six Int32 varint fields, 1 to 6, with no presence checks; for
	/// instance stage3 on field 6 is preceded by key (6 &lt;&lt; 3) | 0 = 48.
	/// </summary>
	private static void Write(global::Cfg.Weaken obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		// A derived instance throws here, before any field of this object is written.
		if (type != typeof(global::Cfg.Weaken)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.Weaken), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.difficult;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.monster;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		// stage1 to stage3 take consecutive numbers 4 to 6; Read assigns them by those numbers.
		var tmp4 = obj.stage1;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		var tmp5 = obj.stage2;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		var tmp6 = obj.stage3;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
	}
	/// <summary>
	/// Merges fields 1 to 6 of a Weaken into obj, creating and registering it at the first field
	/// when obj is null; absent fields keep the prior or default values, and a repeated field keeps
	/// its last value.
	/// </summary>
	private static global::Cfg.Weaken Read(global::Cfg.Weaken obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.Weaken();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// An unknown field is passed over by wire type and does not affect the six
				// members.
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Weaken();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Weaken();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// difficult on field 2 is stored as read, with the same overwrite-on-repeat
					// behaviour as every other case.
					obj.difficult = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Weaken();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.monster = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Weaken();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.stage1 = source.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Weaken();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.stage2 = source.ReadInt32();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Weaken();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.stage3 = source.ReadInt32();
				}
				break;
			}
		}
		// A Weaken with default members comes back when the message held no fields.
		if (obj == null)
		{
			obj = new global::Cfg.Weaken();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Serializes a WeakenStage as ten Int32 varint fields, 1 to 10, in ascending order and always
	/// written; field 10 gets key (10 &lt;&lt; 3) | 0 = 80, which still fits in one byte.
	/// </summary>
	private static void Write(global::Cfg.WeakenStage obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		// Only exactly WeakenStage passes; a subclass throws before anything is written.
		if (type != typeof(global::Cfg.WeakenStage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.WeakenStage), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.nextEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.questEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.dropTemplate;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		var tmp5 = obj.sub1dropTemplate;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		var tmp6 = obj.sub2dropTemplate;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		var tmp7 = obj.sub3dropTemplate;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		var tmp8 = obj.fixedSumMission1;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		var tmp9 = obj.fixedSumMission2;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		var tmp10 = obj.fixedSumMission3;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
	}
	/// <summary>
	/// Merges fields 1 to 10 of a WeakenStage into obj, with each number matching the one used by
	/// Write; fields may arrive in any order, unknown numbers are skipped, and the instance is
	/// created lazily at the first field.
	/// </summary>
	private static global::Cfg.WeakenStage Read(global::Cfg.WeakenStage obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.WeakenStage();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// Skipped fields still force creation of the instance above, so a stream of only
				// unknown fields yields a default WeakenStage.
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.WeakenStage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.WeakenStage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.nextEntry = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.WeakenStage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.questEntry = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.WeakenStage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.dropTemplate = source.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.WeakenStage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// sub1dropTemplate to sub3dropTemplate use fields 5 to 7, following
					// dropTemplate on field 4.
					obj.sub1dropTemplate = source.ReadInt32();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.WeakenStage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.sub2dropTemplate = source.ReadInt32();
				}
				break;
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Cfg.WeakenStage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.sub3dropTemplate = source.ReadInt32();
				}
				break;
				case 8:
				{
					if (obj == null)
					{
						obj = new global::Cfg.WeakenStage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// fixedSumMission1 to 3 occupy fields 8 to 10 in the same order as Write emits
					// them.
					obj.fixedSumMission1 = source.ReadInt32();
				}
				break;
				case 9:
				{
					if (obj == null)
					{
						obj = new global::Cfg.WeakenStage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.fixedSumMission2 = source.ReadInt32();
				}
				break;
				case 10:
				{
					if (obj == null)
					{
						obj = new global::Cfg.WeakenStage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.fixedSumMission3 = source.ReadInt32();
				}
				break;
			}
		}
		// Returns a registered default WeakenStage when no field was present, so the result is
		// never null.
		if (obj == null)
		{
			obj = new global::Cfg.WeakenStage();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
