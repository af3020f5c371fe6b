public sealed partial class config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
	private readonly global::System.Type[] knownTypes;
	private static void Write(global::Cfg.IExtensible obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Calling GetType on obj means obj must not be null. The check accepts only the exact
		// runtime type Cfg.IExtensible.
		var type = obj.GetType(); // handle inheritance
		// This exact-type test is the method's only work, so a value of any other runtime type is
		// rejected through ThrowUnexpectedSubtype before anything reaches dest. A value that
		// passes the check writes no fields at all.
		if (type != typeof(global::Cfg.IExtensible)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.IExtensible), type);
	}
	/// <summary>
	/// Never creates an instance of Cfg.IExtensible. It walks every field in the stream, skips each
	/// one, and hands back the obj it was given, or reports ThrowCannotCreateInstance when obj is
	/// null.
	/// </summary>
	private static global::Cfg.IExtensible Read(global::Cfg.IExtensible obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// Field numbers on the wire are positive. ReadFieldHeader yields 0 once the current
		// message ends, so the loop runs once per field header.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// The null check sits inside the loop, so a missing instance is reported at the first
			// field, before any payload is consumed.
			if (obj == null)
			{
				global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::Cfg.IExtensible));
				obj = null; // should never happen
			}
			// SkipField consumes the payload that matches the wire type just read. The next
			// ReadFieldHeader then starts on a header; without this step the reader would misread
			// payload bytes as headers.
			source.SkipField();
		}
		// This repeat covers a message with zero fields, where the loop body never runs but a null
		// obj must still be reported.
		if (obj == null)
		{
			global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::Cfg.IExtensible));
			obj = null; // should never happen
		}
		return obj;
	}
	/// <summary>
	/// Writes fields 1 through 25 in ascending number order. Int, float, bool and enum members are
	/// written every time, even when they hold zero or false. String members are left out when
	/// null.
	/// </summary>
	private static void Write(global::Cfg.ActionSkill obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.ActionSkill)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.ActionSkill), type);
		// Each value is preceded by its header, which carries the field number and wire type. For
		// example, entry goes out as field 1 with a Variant header and then its varint.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		var tmp2 = obj.name;
		// A null string writes neither header nor value, so a reader merging into an existing
		// object keeps its old string. An empty string is still written as a zero-length field.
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
		var tmp5 = obj.description;
		if (tmp5 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
		}
		var tmp6 = obj.zh_tw_description;
		if (tmp6 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp6, dest);
		}
		var tmp7 = obj.zh_en_description;
		if (tmp7 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
		}
		// The header for field 8 is written before the switch. An unmapped enum value therefore
		// throws after that header is already in dest.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		var tmp8 = obj.weaponType;
		// Each accepted WeaponType value maps to wire integers 0 to 6. The values 0, 4 and 5 are
		// matched by numeric cast and written as the same number. Any other value goes to
		// ThrowEnumException instead of being written.
		switch (tmp8)
		{
			case (global::Cfg.WeaponType)0: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::Cfg.WeaponType.Blade: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::Cfg.WeaponType.Spear: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
			case global::Cfg.WeaponType.Mace: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
			case (global::Cfg.WeaponType)4: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
			case (global::Cfg.WeaponType)5: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
			case global::Cfg.WeaponType.Crossbow: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp8); break;
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		var tmp9 = obj.attackTarget;
		// The AttackTarget members map in the listed order to 0 through 6, so AllEnemy is written
		// as 3 and AllAlly as 6.
		switch (tmp9)
		{
			case global::Cfg.AttackTarget.Myself: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::Cfg.AttackTarget.OneEnemy: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::Cfg.AttackTarget.MulitEnemy: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
			case global::Cfg.AttackTarget.AllEnemy: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
			case global::Cfg.AttackTarget.OneAlly: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
			case global::Cfg.AttackTarget.MulitAlly: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
			case global::Cfg.AttackTarget.AllAlly: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp9); break;
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		var tmp10 = obj.skillType;
		// SkillType has three accepted values, written as 0, 1 and 2. Anything else throws.
		switch (tmp10)
		{
			case global::Cfg.SkillType.Passivity: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::Cfg.SkillType.Positive: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::Cfg.SkillType.SuperPositive: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp10); break;
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
		var tmp11 = obj.sp;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp11, dest);
		// Floats use the Fixed32 wire type, which in the protobuf format is four bytes rather than
		// a varint. This header is what lets the reader's ReadSingle consume exactly those bytes.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, dest);
		var tmp12 = obj.duration;
		global::ProtoBuf.ProtoWriter.WriteSingle(tmp12, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, dest);
		var tmp13 = obj.range;
		global::ProtoBuf.ProtoWriter.WriteSingle(tmp13, dest);
		var tmp14 = obj.icon;
		if (tmp14 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp14, dest);
		}
		var tmp15 = obj.actName;
		if (tmp15 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp15, dest);
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
		var tmp16 = obj.attackSeq;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp16, dest);
		// Bools are sent as Variant fields. Under the protobuf encoding, false is a single zero
		// byte and true a single one byte.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
		var tmp17 = obj.hitFlag;
		global::ProtoBuf.ProtoWriter.WriteBoolean(tmp17, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
		var tmp18 = obj.superArmor;
		global::ProtoBuf.ProtoWriter.WriteBoolean(tmp18, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
		var tmp19 = obj.invincible;
		global::ProtoBuf.ProtoWriter.WriteBoolean(tmp19, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
		var tmp20 = obj.casterType;
		// CastType maps NoTarget, Direction and Area to 0, 1 and 2.
		switch (tmp20)
		{
			case global::Cfg.CastType.NoTarget: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::Cfg.CastType.Direction: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::Cfg.CastType.Area: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp20); break;
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Fixed32, dest);
		var tmp21 = obj.battlePoint;
		global::ProtoBuf.ProtoWriter.WriteSingle(tmp21, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
		var tmp22 = obj.cooldown;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp22, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
		var tmp23 = obj.public_cooldown;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp23, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
		var tmp24 = obj.autoskillCondition;
		// The wire value 2 is never produced. HpLessThanPct writes 1 and NoHpLessThanPct writes 3,
		// and the reader's switch has the same gap.
		switch (tmp24)
		{
			case global::Cfg.AutoSkillCondition.Poison: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::Cfg.AutoSkillCondition.HpLessThanPct: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::Cfg.AutoSkillCondition.NoHpLessThanPct: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
			case global::Cfg.AutoSkillCondition.MpLessThanPct: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
			case global::Cfg.AutoSkillCondition.NoMpLessThanPct: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
			case global::Cfg.AutoSkillCondition.OtherBuffExceptAlly: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
			case global::Cfg.AutoSkillCondition.NearbyEnemy: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp24); break;
		}
		// The last field is 25. Nothing closing the message is written here.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
		var tmp25 = obj.autoskillRate;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp25, dest);
	}
	/// <summary>
	/// obj is either null, in which case an ActionSkill is created on the first field or at the
	/// end, or an existing instance to merge into. Fields present in the stream overwrite members,
	/// and absent ones keep their current values. Fields may arrive in any order; if a number
	/// repeats, the last occurrence wins.
	/// </summary>
	private static global::Cfg.ActionSkill Read(global::Cfg.ActionSkill obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber, token;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// The case order does not matter for matching. Unknown field numbers still create
				// and note the instance before the payload is skipped, so a message made only of
				// unknown fields yields a default ActionSkill.
				default:
				if (obj == null)
				{
					obj = new global::Cfg.ActionSkill();
					// NoteObject registers the new instance with source as soon as it exists,
					// before any member is filled. That is why every case repeats this
					// create-and-note step ahead of its own read.
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Field 1 is read as a varint into entry, mirroring WriteInt32 in the writer.
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					// A null result from ReadString leaves the member's existing value in place
					// instead of clearing it.
					if (tmp != null) obj.name = tmp;
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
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
						obj = new global::Cfg.ActionSkill();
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
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.description = tmp;
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.zh_tw_description = tmp;
				}
				break;
				case 7:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.zh_en_description = tmp;
				}
				break;
				case 8:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// The raw integer is read first and translated through the switch, so an
					// integer outside the mapped set never reaches weaponType.
					token = source.ReadInt32();
					switch (token)
					{
						// This is the inverse of the writer's mapping. For example, token 4
						// becomes (WeaponType)4 and token 6 becomes Crossbow, while token 7 goes
						// to ThrowEnumException.
						case 0: obj.weaponType = (global::Cfg.WeaponType)0; break;
						case 1: obj.weaponType = global::Cfg.WeaponType.Blade; break;
						case 2: obj.weaponType = global::Cfg.WeaponType.Spear; break;
						case 3: obj.weaponType = global::Cfg.WeaponType.Mace; break;
						case 4: obj.weaponType = (global::Cfg.WeaponType)4; break;
						case 5: obj.weaponType = (global::Cfg.WeaponType)5; break;
						case 6: obj.weaponType = global::Cfg.WeaponType.Crossbow; break;
						default: source.ThrowEnumException(typeof(global::Cfg.WeaponType), token); break;
					}
				}
				break;
				case 9:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					token = source.ReadInt32();
					switch (token)
					{
						// Token 2 becomes MulitEnemy, matching the writer's output for that
						// member.
						case 0: obj.attackTarget = global::Cfg.AttackTarget.Myself; break;
						case 1: obj.attackTarget = global::Cfg.AttackTarget.OneEnemy; break;
						case 2: obj.attackTarget = global::Cfg.AttackTarget.MulitEnemy; break;
						case 3: obj.attackTarget = global::Cfg.AttackTarget.AllEnemy; break;
						case 4: obj.attackTarget = global::Cfg.AttackTarget.OneAlly; break;
						case 5: obj.attackTarget = global::Cfg.AttackTarget.MulitAlly; break;
						case 6: obj.attackTarget = global::Cfg.AttackTarget.AllAlly; break;
						default: source.ThrowEnumException(typeof(global::Cfg.AttackTarget), token); break;
					}
				}
				break;
				case 10:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					token = source.ReadInt32();
					switch (token)
					{
						case 0: obj.skillType = global::Cfg.SkillType.Passivity; break;
						case 1: obj.skillType = global::Cfg.SkillType.Positive; break;
						case 2: obj.skillType = global::Cfg.SkillType.SuperPositive; break;
						default: source.ThrowEnumException(typeof(global::Cfg.SkillType), token); break;
					}
				}
				break;
				case 11:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.sp = source.ReadInt32();
				}
				break;
				case 12:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// ReadSingle consumes the four bytes of the Fixed32 field written by
					// WriteSingle.
					obj.duration = source.ReadSingle();
				}
				break;
				case 13:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.range = source.ReadSingle();
				}
				break;
				case 14:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.icon = tmp;
				}
				break;
				case 15:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.actName = tmp;
				}
				break;
				case 16:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.attackSeq = source.ReadInt32();
				}
				break;
				case 17:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Fields 17 to 19 are each read with ReadBoolean, matching the varint booleans
					// the writer emits.
					obj.hitFlag = source.ReadBoolean();
				}
				break;
				case 18:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.superArmor = source.ReadBoolean();
				}
				break;
				case 19:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.invincible = source.ReadBoolean();
				}
				break;
				case 20:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// CastType tokens 0 to 2 are accepted; any other value throws.
					token = source.ReadInt32();
					switch (token)
					{
						case 0: obj.casterType = global::Cfg.CastType.NoTarget; break;
						case 1: obj.casterType = global::Cfg.CastType.Direction; break;
						case 2: obj.casterType = global::Cfg.CastType.Area; break;
						default: source.ThrowEnumException(typeof(global::Cfg.CastType), token); break;
					}
				}
				break;
				case 21:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.battlePoint = source.ReadSingle();
				}
				break;
				case 22:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.cooldown = source.ReadInt32();
				}
				break;
				case 23:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					obj.public_cooldown = source.ReadInt32();
				}
				break;
				case 24:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					token = source.ReadInt32();
					switch (token)
					{
						// Because there is no case 2, a token of 2 falls to the default branch and
						// throws. This mirrors the writer, which never emits 2 for this field.
						case 0: obj.autoskillCondition = global::Cfg.AutoSkillCondition.Poison; break;
						case 1: obj.autoskillCondition = global::Cfg.AutoSkillCondition.HpLessThanPct; break;
						case 3: obj.autoskillCondition = global::Cfg.AutoSkillCondition.NoHpLessThanPct; break;
						case 4: obj.autoskillCondition = global::Cfg.AutoSkillCondition.MpLessThanPct; break;
						case 5: obj.autoskillCondition = global::Cfg.AutoSkillCondition.NoMpLessThanPct; break;
						case 6: obj.autoskillCondition = global::Cfg.AutoSkillCondition.OtherBuffExceptAlly; break;
						case 7: obj.autoskillCondition = global::Cfg.AutoSkillCondition.NearbyEnemy; break;
						default: source.ThrowEnumException(typeof(global::Cfg.AutoSkillCondition), token); break;
					}
				}
				break;
				case 25:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActionSkill();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// Field 25 is read into autoskillRate as a varint integer.
					obj.autoskillRate = source.ReadInt32();
				}
				break;
			}
		}
		// An empty message never enters the loop, so obj can still be null here. A fresh instance
		// is created and noted so the caller always receives an object.
		if (obj == null)
		{
			obj = new global::Cfg.ActionSkill();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Field 1 (entry) is always written. Field 2 (name) is written only when name is not null.
	/// </summary>
	private static void Write(global::Cfg.ActivityOrder obj, global::ProtoBuf.ProtoWriter dest)
	{
		var type = obj.GetType(); // handle inheritance
		if (type != typeof(global::Cfg.ActivityOrder)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.ActivityOrder), type);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		var tmp1 = obj.entry;
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		var tmp2 = obj.name;
		if (tmp2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
		}
	}
	/// <summary>
	/// Follows the same lazy-create and merge pattern as the ActionSkill reader. For example, a
	/// stream holding only field 2 with the text "x" and a null obj creates an instance, sets name
	/// to "x" and leaves entry at its default, while a field 3 would be skipped.
	/// </summary>
	private static global::Cfg.ActivityOrder Read(global::Cfg.ActivityOrder obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
				if (obj == null)
				{
					obj = new global::Cfg.ActivityOrder();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				source.SkipField();
				break;
				case 1:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActivityOrder();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					// entry is overwritten by each field 1 in the stream, so the last one wins.
					obj.entry = source.ReadInt32();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						obj = new global::Cfg.ActivityOrder();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					}
					var tmp = source.ReadString();
					if (tmp != null) obj.name = tmp;
				}
				break;
			}
		}
		// This creates the object when the message had no fields at all, so the method never
		// returns null.
		if (obj == null)
		{
			obj = new global::Cfg.ActivityOrder();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
