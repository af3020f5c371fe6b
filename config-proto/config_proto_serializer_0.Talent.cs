// Members absent between config_proto_serializer_0.StageMonsterToSubMission.cs and config_proto_serializer_0.TalkAndTask.cs: Write/Read Talent, Write/Read TalentCost, Write/Read TalentGroup.
// Written in the generated shape of their neighbours from the ProtoMember attributes of the Cfg classes.
public sealed partial class config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes one Talent as protobuf fields 1 to 20 in ascending number order. Every integer
	/// and the effect enum are written unconditionally, even when zero, while each of the seven
	/// strings is written only when it is not null. Read below restores the same members from the
	/// same field numbers, so a number changed here must be changed there as well.
	/// </summary>
	private static void Write(global::Cfg.Talent obj, global::ProtoBuf.ProtoWriter dest)
	{
		// The runtime type is taken instead of relying on the parameter type, so an instance of a
		// class derived from Talent is detected here instead of being written with only the base
		// members.
		var type = obj.GetType(); // handle inheritance
		// Exact equality is required, so any subclass throws before this method writes anything
		// for the object.
		if (type != typeof(global::Cfg.Talent)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.Talent), type);
		// Each value is preceded by its key, (field number << 3) | wire type; for field 1 as
		// Variant that is (1 << 3) | 0 = 8, one byte. There is no default-value check, so an entry
		// of 0 is still written as the two bytes 0x08 0x00.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		var tmp2 = obj.name;
		// A null name writes neither key nor value, so the field is absent from the stream and
		// Read leaves the target's name as it was.
		if (tmp2 != null)
		{
			// Strings use the length-delimited wire type, so field 2 gets key (2 << 3) | 2 = 18,
			// followed by the UTF-8 byte count and the bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
		}
		var tmp3 = obj.zh_tw_name;
		if (tmp3 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
		}
		var tmp4 = obj.zh_en_name;
		if (tmp4 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
		}
		var tmp5 = obj.desc;
		if (tmp5 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
		}
		var tmp6 = obj.zh_tw_desc;
		if (tmp6 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp6, dest);
		}
		var tmp7 = obj.zh_en_desc;
		if (tmp7 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
		}
		var tmp8 = obj.icon;
		if (tmp8 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp8, dest);
		}
		// From field 9 on, each integer is a varint written with no guard; a negative value such
		// as -1 takes ten bytes on the wire because Int32 varints are sign-extended to 64 bits.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		var tmp9 = obj.needPlayerLevel;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		var tmp10 = obj.maxLevel;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
		var tmp11 = obj.groupEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp11, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
		var tmp12 = obj.depth;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp12, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
		var tmp13 = obj.col;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp13, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
		var tmp14 = obj.nextEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp14, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
		var tmp15 = obj.prevEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp15, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
		var tmp16 = obj.itemEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp16, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
		var tmp17 = obj.itemCount;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp17, dest);
		// Field 18's key is (18 << 3) | 0 = 144, which exceeds 127 and so takes two varint bytes,
		// 0x90 0x01.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
		var tmp18 = obj.effect;
		// Each BuffType member is mapped by name to a fixed wire number, so the stream does not
		// depend on the enum's underlying C# values; Buff_AtkUp is written as 2 and
		// Buff_ReduceHealUp as 35. A member added to BuffType needs a case here and a case with
		// the same number in Read, or writing it throws.
		switch (tmp18)
		{
			// Buff_None is written as 0, which still costs the key and one byte because the header
			// above is emitted for every value.
			case global::Cfg.BuffType.Buff_None: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::Cfg.BuffType.Buff_SpeedUp: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::Cfg.BuffType.Buff_AtkUp: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
			case global::Cfg.BuffType.Buff_DefUp: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
			case global::Cfg.BuffType.Buff_HitUp: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
			case global::Cfg.BuffType.Buff_AgiUp: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
			case global::Cfg.BuffType.Buff_FireUp: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
			case global::Cfg.BuffType.Buff_WaterUp: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
			case global::Cfg.BuffType.Buff_HolyUp: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
			case global::Cfg.BuffType.Buff_ShadowUp: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
			case global::Cfg.BuffType.Buff_FireBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
			case global::Cfg.BuffType.Buff_WaterBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
			case global::Cfg.BuffType.Buff_HolyBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
			case global::Cfg.BuffType.Buff_ShadowBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
			case global::Cfg.BuffType.Buff_SlashBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
			case global::Cfg.BuffType.Buff_BeatBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
			case global::Cfg.BuffType.Buff_StabBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
			case global::Cfg.BuffType.Buff_MagicBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
			case global::Cfg.BuffType.Buff_StunBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
			case global::Cfg.BuffType.Buff_PoisonBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
			case global::Cfg.BuffType.Buff_WeakBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
			case global::Cfg.BuffType.Buff_KnockBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
			case global::Cfg.BuffType.Buff_SpeedDownBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
			case global::Cfg.BuffType.Buff_SilentBlockUp: global::ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
			case global::Cfg.BuffType.Buff_TakenDamageUp: global::ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
			case global::Cfg.BuffType.Buff_ReduceDamageUp: global::ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
			case global::Cfg.BuffType.Buff_HealUp: global::ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
			case global::Cfg.BuffType.Buff_HPAdd: global::ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
			case global::Cfg.BuffType.Buff_SPAdd: global::ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
			case global::Cfg.BuffType.Buff_Crit: global::ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
			case global::Cfg.BuffType.Buff_ReduceCrit: global::ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
			case global::Cfg.BuffType.Buff_SlashUp: global::ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
			case global::Cfg.BuffType.Buff_BeatUp: global::ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
			case global::Cfg.BuffType.Buff_StabUp: global::ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
			case global::Cfg.BuffType.Buff_MagicUp: global::ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
			case global::Cfg.BuffType.Buff_ReduceHealUp: global::ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
			// Any value outside the 36 listed members, such as a BuffType cast from an arbitrary
			// integer, raises an exception instead of being written as an unmapped number.
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp18); break;
		}
		// effectValue is written whatever effect was chosen, Buff_None included.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
		var tmp19 = obj.effectValue;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp19, dest);
		// Fields 19 and 20 close the message with no terminator; Read's loop stops when
		// ReadFieldHeader reports the end of the message's data.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
		var tmp20 = obj.effectStepValue;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp20, dest);
	}
	/// <summary>
	/// Deserializes a Talent by merging: when obj is supplied, only fields present in the stream
	/// overwrite its members, and when obj is null an instance is created at the first field. The
	/// result is never null, and fields may arrive in any order because each is dispatched by its
	/// number.
	/// </summary>
	private static global::Cfg.Talent Read(global::Cfg.Talent obj, global::ProtoBuf.ProtoReader source)
	{
		// token holds field 18's raw number until it is translated to a BuffType.
		int fieldNumber, token;
		// ReadFieldHeader returns the next field number, or 0 once the message is exhausted, so
		// the loop runs once per field present; if a field appears twice, the later value replaces
		// the earlier one.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// Unknown field numbers, such as 21, are skipped rather than rejected, but an
				// instance is created first so that a message holding only unknown fields still
				// yields a Talent.
				default:
				// Creation is lazy and repeated in every branch: the instance is built only once
				// there is something to store, and NoteObject registers it with the reader, which
				// protobuf-net uses for reference tracking.
				if (obj == null)
				{
					obj = new global::Cfg.Talent();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// SkipField consumes the value according to the wire type of the header just read,
				// keeping the reader aligned on the next key.
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// A value read here overwrites any entry already on a supplied obj.
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					// The null guard keeps a null result from clearing a name that a supplied obj
					// already has.
					if (tmp != null) obj.name = tmp;
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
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
						obj = new global::Cfg.Talent();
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
						obj = new global::Cfg.Talent();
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
						obj = new global::Cfg.Talent();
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
						obj = new global::Cfg.Talent();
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
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.icon = tmp;
				}
				break;
				case 9:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.needPlayerLevel = source.ReadInt32();
				}
				break;
				case 10:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.maxLevel = source.ReadInt32();
				}
				break;
				case 11:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.groupEntry = source.ReadInt32();
				}
				break;
				case 12:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.depth = source.ReadInt32();
				}
				break;
				case 13:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.col = source.ReadInt32();
				}
				break;
				case 14:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.nextEntry = source.ReadInt32();
				}
				break;
				case 15:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.prevEntry = source.ReadInt32();
				}
				break;
				case 16:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.itemEntry = source.ReadInt32();
				}
				break;
				case 17:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.itemCount = source.ReadInt32();
				}
				break;
				case 18:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// The number is read first and translated afterwards, so the mapping is
					// independent of the numeric values behind BuffType's members.
					token = source.ReadInt32();
					// Inverse of the Write switch: token 2 sets Buff_AtkUp and token 35 sets
					// Buff_ReduceHealUp; both switches must use the same pairs for an effect to
					// survive a round trip.
					switch (token)
					{
						case 0: obj.effect = global::Cfg.BuffType.Buff_None; break;
						case 1: obj.effect = global::Cfg.BuffType.Buff_SpeedUp; break;
						case 2: obj.effect = global::Cfg.BuffType.Buff_AtkUp; break;
						case 3: obj.effect = global::Cfg.BuffType.Buff_DefUp; break;
						case 4: obj.effect = global::Cfg.BuffType.Buff_HitUp; break;
						case 5: obj.effect = global::Cfg.BuffType.Buff_AgiUp; break;
						case 6: obj.effect = global::Cfg.BuffType.Buff_FireUp; break;
						case 7: obj.effect = global::Cfg.BuffType.Buff_WaterUp; break;
						case 8: obj.effect = global::Cfg.BuffType.Buff_HolyUp; break;
						case 9: obj.effect = global::Cfg.BuffType.Buff_ShadowUp; break;
						case 10: obj.effect = global::Cfg.BuffType.Buff_FireBlockUp; break;
						case 11: obj.effect = global::Cfg.BuffType.Buff_WaterBlockUp; break;
						case 12: obj.effect = global::Cfg.BuffType.Buff_HolyBlockUp; break;
						case 13: obj.effect = global::Cfg.BuffType.Buff_ShadowBlockUp; break;
						case 14: obj.effect = global::Cfg.BuffType.Buff_SlashBlockUp; break;
						case 15: obj.effect = global::Cfg.BuffType.Buff_BeatBlockUp; break;
						case 16: obj.effect = global::Cfg.BuffType.Buff_StabBlockUp; break;
						case 17: obj.effect = global::Cfg.BuffType.Buff_MagicBlockUp; break;
						case 18: obj.effect = global::Cfg.BuffType.Buff_StunBlockUp; break;
						case 19: obj.effect = global::Cfg.BuffType.Buff_PoisonBlockUp; break;
						case 20: obj.effect = global::Cfg.BuffType.Buff_WeakBlockUp; break;
						case 21: obj.effect = global::Cfg.BuffType.Buff_KnockBlockUp; break;
						case 22: obj.effect = global::Cfg.BuffType.Buff_SpeedDownBlockUp; break;
						case 23: obj.effect = global::Cfg.BuffType.Buff_SilentBlockUp; break;
						case 24: obj.effect = global::Cfg.BuffType.Buff_TakenDamageUp; break;
						case 25: obj.effect = global::Cfg.BuffType.Buff_ReduceDamageUp; break;
						case 26: obj.effect = global::Cfg.BuffType.Buff_HealUp; break;
						case 27: obj.effect = global::Cfg.BuffType.Buff_HPAdd; break;
						case 28: obj.effect = global::Cfg.BuffType.Buff_SPAdd; break;
						case 29: obj.effect = global::Cfg.BuffType.Buff_Crit; break;
						case 30: obj.effect = global::Cfg.BuffType.Buff_ReduceCrit; break;
						case 31: obj.effect = global::Cfg.BuffType.Buff_SlashUp; break;
						case 32: obj.effect = global::Cfg.BuffType.Buff_BeatUp; break;
						case 33: obj.effect = global::Cfg.BuffType.Buff_StabUp; break;
						case 34: obj.effect = global::Cfg.BuffType.Buff_MagicUp; break;
						case 35: obj.effect = global::Cfg.BuffType.Buff_ReduceHealUp; break;
						// A token with no case, such as 36 or -1, throws, so the whole read fails
						// instead of keeping an unnamed buff.
						default: source.ThrowEnumException(typeof(global::Cfg.BuffType), token); break;
					}
				}
				break;
				case 19:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.effectValue = source.ReadInt32();
				}
				break;
				case 20:
				{
					if (obj == null)
					{
						obj = new global::Cfg.Talent();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.effectStepValue = source.ReadInt32();
				}
				break;
			}
		}
		// Reached when the message had no fields at all; a fresh, registered Talent with default
		// members is returned so callers always get an object.
		if (obj == null)
		{
			obj = new global::Cfg.Talent();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Serializes a TalentCost as six Int32 varint fields numbered 1 to 6, each written even when
	/// zero because none has a presence check. For example, a level of 3 becomes key (3 &lt;&lt; 3)
	/// | 0 = 24 followed by the byte 3.
	/// </summary>
	private static void Write(global::Cfg.TalentCost obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		// As with Talent, only the exact type is accepted; a derived instance throws before any
		// field is written.
		if (type != typeof(global::Cfg.TalentCost)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.TalentCost), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		var tmp2 = obj.depth;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		var tmp3 = obj.level;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		var tmp4 = obj.itemEntry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		var tmp5 = obj.itemCount;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		var tmp6 = obj.needMoney;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
	}
	/// <summary>
	/// Merges fields 1 to 6 into obj, creating and registering it at the first field if obj is
	/// null. None of the six fields is an enum, so no token variable is declared. Absent fields
	/// keep the supplied object's values or the defaults, and a repeated field keeps its last
	/// value.
	/// </summary>
	private static global::Cfg.TalentCost Read(global::Cfg.TalentCost obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// An unknown number is skipped after the instance exists, so such fields neither
				// fail the read nor leave the result null.
				default:
				if (obj == null)
				{
					obj = new global::Cfg.TalentCost();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.TalentCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.TalentCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.depth = source.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.TalentCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.level = source.ReadInt32();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						obj = new global::Cfg.TalentCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.itemEntry = source.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						obj = new global::Cfg.TalentCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.itemCount = source.ReadInt32();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.TalentCost();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.needMoney = source.ReadInt32();
				}
				break;
			}
		}
		// A message with no fields still produces a registered TalentCost with default members.
		if (obj == null)
		{
			obj = new global::Cfg.TalentCost();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Serializes a TalentGroup: entry and depth are always written, the three names only when not
	/// null, and weaponType through a fixed table from member name to wire number.
	/// </summary>
	private static void Write(global::Cfg.TalentGroup obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.TalentGroup)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.TalentGroup), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		var tmp2 = obj.name;
		if (tmp2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
		}
		var tmp3 = obj.zh_tw_name;
		if (tmp3 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
		}
		var tmp4 = obj.zh_en_name;
		if (tmp4 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		var tmp5 = obj.weaponType;
		// WeaponType members map by name to 0 to 6, with Weapon_Sword as 0 and Weapon_NoneWeapon
		// as 6; a member added to the enum needs a case here and the matching case in Read.
		switch (tmp5)
		{
			case global::Cfg.WeaponType.Weapon_Sword: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::Cfg.WeaponType.Weapon_Dagger: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::Cfg.WeaponType.Weapon_Spear: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
			case global::Cfg.WeaponType.Weapon_Hammer: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
			case global::Cfg.WeaponType.Weapon_Bow: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
			case global::Cfg.WeaponType.Weapon_Staff: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
			case global::Cfg.WeaponType.Weapon_NoneWeapon: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
			// Any value outside the seven listed members throws instead of being written as an
			// unmapped number.
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp5); break;
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		var tmp6 = obj.depth;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
	}
	/// <summary>
	/// Merges a TalentGroup from the stream: entry and depth are read as Int32, the names are
	/// assigned only when ReadString gives a non-null result, and field 5 is translated through the
	/// inverse WeaponType table. Unknown fields are skipped and an empty message still yields an
	/// object.
	/// </summary>
	private static global::Cfg.TalentGroup Read(global::Cfg.TalentGroup obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber, token;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.TalentGroup();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.TalentGroup();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.TalentGroup();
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
						obj = new global::Cfg.TalentGroup();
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
						obj = new global::Cfg.TalentGroup();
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
						obj = new global::Cfg.TalentGroup();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// The raw number is held in token until matched, so token 6 gives
					// Weapon_NoneWeapon while 7 or any negative value throws.
					token = source.ReadInt32();
					switch (token)
					{
						// Token 0 yields Weapon_Sword, so a zero on the wire is read as a sword,
						// not as the none member.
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
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.TalentGroup();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.depth = source.ReadInt32();
				}
				break;
			}
		}
		// Guarantees a non-null, registered TalentGroup even when the loop saw no field.
		if (obj == null)
		{
			obj = new global::Cfg.TalentGroup();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
