// Members absent between config_proto_serializer_0.AttackRead.cs and config_proto_serializer_0.CardWrite.cs: Read AutoSkill, Write/Read AutoSkillCost, Write/Read BloodFightDiamondReward, Write/Read BloodFightItemReward, Write/Read BloodFightMoneyReward, Write/Read Breakable.
// Written in the generated shape of their neighbours from the ProtoMember attributes of the Cfg classes.
public sealed partial class config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Builds or fills a Cfg.AutoSkill from a protobuf stream. Each field header read names the
	/// member the next value goes into, and the loop ends when ReadFieldHeader returns zero at the
	/// end of the message. Passing a non-null obj merges into that instance, so members whose
	/// fields are absent keep their earlier values.
	/// </summary>
	private static global::Cfg.AutoSkill Read(global::Cfg.AutoSkill obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// A field number with no case here, such as a 9 from a wider schema, is skipped
				// with SkipField so the rest of the message still reads. The object is still
				// created first, so input holding only unknown fields yields an empty AutoSkill
				// rather than null.
				default:
				if (obj == null)
				{
					obj = new global::Cfg.AutoSkill();
					// NoteObject registers the new instance with the reader as soon as it exists
					// so the reader can resolve references to it, which is why every branch
					// creates and notes the object before assigning anything.
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Field 1 is the only integer in this type; fields 2 to 8 are all strings.
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					// A null from ReadString leaves name as it was, so merging never replaces an
					// existing value with null.
					if (tmp != null) obj.name = tmp;
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.zh_tw_name = tmp;
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.zh_en_name = tmp;
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.desc = tmp;
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.zh_tw_desc = tmp;
				}
				break;
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.zh_en_desc = tmp;
				}
				break;
				case 8:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					// Field 8 is the last known number. Input holding fields 1, 2 and 8 sets
					// entry, name and icon, and leaves desc and the other strings at the values a
					// new AutoSkill starts with.
					if (tmp != null) obj.icon = tmp;
				}
				break;
			}
		}
		// For an empty message, the first ReadFieldHeader already returns zero and the loop never
		// runs, so this block is what keeps the method from returning null.
		if (obj == null)
		{
			obj = new global::Cfg.AutoSkill();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Serializes a Cfg.AutoSkillCost as ten varint fields numbered 1 to 10 in member order,
	/// matching the case numbers its Read below switches on. A change to either side must be
	/// mirrored in the other.
	/// </summary>
	private static void Write(global::Cfg.AutoSkillCost obj, global::ProtoBuf.ProtoWriter dest)
	{
		// The exact-type test throws for any subclass, because only AutoSkillCost's own members
		// are written below.
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.AutoSkillCost)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.AutoSkillCost), type);
		// Every integer is written even when it is zero, so the output always carries all ten
		// fields. A negative value takes ten bytes as a varint under the protobuf encoding.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.autoEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.level;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.cardLevel;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		var tmp5 = obj.asSkillEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		var tmp6 = obj.stone;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		var tmp7 = obj.item1Entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		var tmp8 = obj.item1Num;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		var tmp9 = obj.item2Entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		var tmp10 = obj.item2Num;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
	}
	/// <summary>
	/// Reads what the writer above produces: numbers 1 to 10 land in entry through item2Num,
	/// anything else is skipped, and a message with no fields returns a fresh default
	/// AutoSkillCost.
	/// </summary>
	private static global::Cfg.AutoSkillCost Read(global::Cfg.AutoSkillCost obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.AutoSkillCost();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkillCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// A later repeat of the same field number overwrites this value, so the last
					// occurrence in the stream wins.
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkillCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.autoEntry = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkillCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.level = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkillCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.cardLevel = source.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkillCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.asSkillEntry = source.ReadInt32();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkillCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.stone = source.ReadInt32();
				}
				break;
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkillCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// item1Entry and item1Num, and likewise the item2 pair, travel as separate
					// fields; the reader does not check that both halves of a pair are present.
					obj.item1Entry = source.ReadInt32();
				}
				break;
				case 8:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkillCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.item1Num = source.ReadInt32();
				}
				break;
				case 9:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkillCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.item2Entry = source.ReadInt32();
				}
				break;
				case 10:
				{
					if (obj == null)
					{
						obj = new global::Cfg.AutoSkillCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.item2Num = source.ReadInt32();
				}
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::Cfg.AutoSkillCost();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes the four integer members of a diamond reward row. For entry 5, minRank 1, maxRank 10
	/// and addDiamond 50, the output is headers 1 to 4, each followed by its varint value.
	/// </summary>
	private static void Write(global::Cfg.BloodFightDiamondReward obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.BloodFightDiamondReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.BloodFightDiamondReward), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.minRank;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.maxRank;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.addDiamond;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
	}
	/// <summary>
	/// Reads a diamond reward row under the same rules as the readers above: the object is created
	/// on first use, unknown fields are skipped, and null is never returned. The reader does not
	/// check that minRank is not above maxRank.
	/// </summary>
	private static global::Cfg.BloodFightDiamondReward Read(global::Cfg.BloodFightDiamondReward obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.BloodFightDiamondReward();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.BloodFightDiamondReward();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.BloodFightDiamondReward();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.minRank = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.BloodFightDiamondReward();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.maxRank = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.BloodFightDiamondReward();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.addDiamond = source.ReadInt32();
				}
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::Cfg.BloodFightDiamondReward();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Same four-field shape as the diamond row, with field 4 carrying itemEntry in place of
	/// addDiamond. The two types share field numbers but not classes, so each needs its own writer
	/// and reader.
	/// </summary>
	private static void Write(global::Cfg.BloodFightItemReward obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.BloodFightItemReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.BloodFightItemReward), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.minRank;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.maxRank;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.itemEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
	}
	/// <summary>
	/// Fields 1 to 4 go into entry, minRank, maxRank and itemEntry; an input missing field 4 leaves
	/// itemEntry at its starting value.
	/// </summary>
	private static global::Cfg.BloodFightItemReward Read(global::Cfg.BloodFightItemReward obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.BloodFightItemReward();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.BloodFightItemReward();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.BloodFightItemReward();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.minRank = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.BloodFightItemReward();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.maxRank = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.BloodFightItemReward();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.itemEntry = source.ReadInt32();
				}
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::Cfg.BloodFightItemReward();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Here fields 2 and 3 hold a star range instead of a rank range, and field 4 holds
	/// moneyPerStar. All four are written unconditionally as varints.
	/// </summary>
	private static void Write(global::Cfg.BloodFightMoneyReward obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.BloodFightMoneyReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.BloodFightMoneyReward), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.minStar;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.maxStar;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.moneyPerStar;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
	}
	/// <summary>
	/// Mirrors the money reward writer. A merge into an existing row changes only the star and
	/// money members that appear in the stream.
	/// </summary>
	private static global::Cfg.BloodFightMoneyReward Read(global::Cfg.BloodFightMoneyReward obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.BloodFightMoneyReward();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.BloodFightMoneyReward();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.BloodFightMoneyReward();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.minStar = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.BloodFightMoneyReward();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.maxStar = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.BloodFightMoneyReward();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.moneyPerStar = source.ReadInt32();
				}
				break;
			}
		}
		if (obj == null)
		{
			obj = new global::Cfg.BloodFightMoneyReward();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Unlike the integer-only writers, strings here are optional. entry is always written, while
	/// name and modelId are written only when not null, using the length-delimited String wire
	/// type.
	/// </summary>
	private static void Write(global::Cfg.Breakable obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.Breakable)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.Breakable), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		var tmp2 = obj.name;
		// A null name means no field 2 appears in the output, so after a round trip name holds
		// whatever a new Breakable starts with, not necessarily null.
		if (tmp2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
		}
		var tmp3 = obj.modelId;
		if (tmp3 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
		}
	}
	/// <summary>
	/// Reads entry as field 1 and the two strings as fields 2 and 3, ignoring a null string read
	/// just as the AutoSkill reader does.
	/// </summary>
	private static global::Cfg.Breakable Read(global::Cfg.Breakable obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.Breakable();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Breakable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Breakable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.name = tmp;
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Breakable();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.modelId = tmp;
				}
				break;
			}
		}
		// An input with no known fields still returns a registered, default-constructed Breakable.
		if (obj == null)
		{
			obj = new global::Cfg.Breakable();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
