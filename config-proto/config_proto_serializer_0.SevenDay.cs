/*
 * Converts Cfg.SevenDay objects to and from the protobuf wire format through the ProtoBuf
 * TypeModel API. Write emits seven int32 varint fields numbered 1 to 7 in a fixed order. Field 4
 * carries the SevenDayType enum as its integer value, and only 0 to 26 are accepted. Read loops
 * over incoming field headers and creates the object lazily. It maps each known field number back
 * onto its member and skips unknown fields. The field numbers and the enum table must stay
 * identical in both methods, or data written by one will be misread by the other.
 */
using Cfg;

public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes every field on each call, even when its value is zero, so a default SevenDay still
	/// produces seven header/value pairs.
	/// </summary>
	private static void Write(global::Cfg.SevenDay obj, ProtoBuf.ProtoWriter writer)
	{
		// Matches the exact runtime type, so a derived class is rejected rather than silently
		// losing its extra members.
		if (obj.GetType() != typeof(global::Cfg.SevenDay))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.SevenDay), obj.GetType());
		}
		{
			// Field 1 uses header byte (1 << 3) | 0 = 8. For example, entry = 300 is written as
			// 0x08 0xAC 0x02. A negative int32 takes ten varint bytes under standard protobuf
			// encoding.
			int num = obj.entry;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		{
			int num = obj.day;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		{
			int num = obj.tab;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		{
			// The field header is written before the value is checked, so an out-of-range enum
			// reaches ThrowEnumException after the header is already in the writer.
			var num = (int)obj.sevenDay;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			// Each case writes the same number it matched, so this only limits the range to 0 to
			// 26. A value of 27 falls to the default branch.
			switch (num)
			{
				case 0:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case 1:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case 2:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case 3:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				case 4:
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				case 5:
					ProtoBuf.ProtoWriter.WriteInt32(5, writer);
					break;
				case 6:
					ProtoBuf.ProtoWriter.WriteInt32(6, writer);
					break;
				case 7:
					ProtoBuf.ProtoWriter.WriteInt32(7, writer);
					break;
				case 8:
					ProtoBuf.ProtoWriter.WriteInt32(8, writer);
					break;
				case 9:
					ProtoBuf.ProtoWriter.WriteInt32(9, writer);
					break;
				case 10:
					ProtoBuf.ProtoWriter.WriteInt32(10, writer);
					break;
				case 11:
					ProtoBuf.ProtoWriter.WriteInt32(11, writer);
					break;
				case 12:
					ProtoBuf.ProtoWriter.WriteInt32(12, writer);
					break;
				case 13:
					ProtoBuf.ProtoWriter.WriteInt32(13, writer);
					break;
				case 14:
					ProtoBuf.ProtoWriter.WriteInt32(14, writer);
					break;
				case 15:
					ProtoBuf.ProtoWriter.WriteInt32(15, writer);
					break;
				case 16:
					ProtoBuf.ProtoWriter.WriteInt32(16, writer);
					break;
				case 17:
					ProtoBuf.ProtoWriter.WriteInt32(17, writer);
					break;
				case 18:
					ProtoBuf.ProtoWriter.WriteInt32(18, writer);
					break;
				case 19:
					ProtoBuf.ProtoWriter.WriteInt32(19, writer);
					break;
				case 20:
					ProtoBuf.ProtoWriter.WriteInt32(20, writer);
					break;
				case 21:
					ProtoBuf.ProtoWriter.WriteInt32(21, writer);
					break;
				case 22:
					ProtoBuf.ProtoWriter.WriteInt32(22, writer);
					break;
				case 23:
					ProtoBuf.ProtoWriter.WriteInt32(23, writer);
					break;
				case 24:
					ProtoBuf.ProtoWriter.WriteInt32(24, writer);
					break;
				case 25:
					ProtoBuf.ProtoWriter.WriteInt32(25, writer);
					break;
				case 26:
					ProtoBuf.ProtoWriter.WriteInt32(26, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.sevenDay);
					break;
			}
		}
		{
			// Fields 5 to 7 follow the same header-then-value pattern as fields 1 to 3, using
			// field numbers 5, 6 and 7.
			int num = obj.param;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		{
			int num = obj.requireCount;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		{
			int num = obj.dropTemplate;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
	}

	/// <summary>
	/// When obj is non-null, decoded fields overwrite its members, and members absent from the
	/// stream keep their existing values. When obj is null, an instance is created on the first
	/// field header. The loop stops when ReadFieldHeader returns zero or less.
	/// </summary>
	private static global::Cfg.SevenDay Read(global::Cfg.SevenDay obj, ProtoBuf.ProtoReader reader)
	{
		// Holds the decoded enum value and starts at the enum's default, which is the member with
		// value zero.
		global::Cfg.SevenDayType sevenDay = default(global::Cfg.SevenDayType);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					// Every case repeats this lazy creation, so the object exists no matter which
					// field arrives first. NoteObject registers the new instance with the reader
					// before any member is assigned.
					if (obj == null)
					{
						global::Cfg.SevenDay sevenDay2 = new global::Cfg.SevenDay();
						ProtoBuf.ProtoReader.NoteObject(sevenDay2, reader);
						obj = sevenDay2;
					}
					obj.entry = reader.ReadInt32();
					break;
				case 2:
					if (obj == null)
					{
						global::Cfg.SevenDay sevenDay2 = new global::Cfg.SevenDay();
						ProtoBuf.ProtoReader.NoteObject(sevenDay2, reader);
						obj = sevenDay2;
					}
					obj.day = reader.ReadInt32();
					break;
				case 3:
					if (obj == null)
					{
						global::Cfg.SevenDay sevenDay2 = new global::Cfg.SevenDay();
						ProtoBuf.ProtoReader.NoteObject(sevenDay2, reader);
						obj = sevenDay2;
					}
					obj.tab = reader.ReadInt32();
					break;
				case 4:
					if (obj == null)
					{
						global::Cfg.SevenDay sevenDay2 = new global::Cfg.SevenDay();
						ProtoBuf.ProtoReader.NoteObject(sevenDay2, reader);
						obj = sevenDay2;
					}
					// The enum arrives as a plain int32 and is translated through the table below.
					// For example, 26 becomes SevenDayTujianScore, while -1 or 27 go to
					// ThrowEnumException.
					int value = reader.ReadInt32();
					switch (value)
					{
						case 0:
							sevenDay = global::Cfg.SevenDayType.SevenDayLogin;
							break;
						case 1:
							sevenDay = global::Cfg.SevenDayType.SevenDayLoginMount;
							break;
						case 2:
							sevenDay = global::Cfg.SevenDayType.SevenDayFuli;
							break;
						case 3:
							sevenDay = global::Cfg.SevenDayType.SevenDayLevelup;
							break;
						case 4:
							sevenDay = global::Cfg.SevenDayType.SevenDayMoney;
							break;
						case 5:
							sevenDay = global::Cfg.SevenDayType.SevenDayBody;
							break;
						case 6:
							sevenDay = global::Cfg.SevenDayType.SevenDaySoul;
							break;
						case 7:
							sevenDay = global::Cfg.SevenDayType.SevenDayKill;
							break;
						case 8:
							sevenDay = global::Cfg.SevenDayType.SevenDayChongzhi;
							break;
						case 9:
							sevenDay = global::Cfg.SevenDayType.SevenDayXiaofei;
							break;
						case 10:
							sevenDay = global::Cfg.SevenDayType.SevenDayActivity;
							break;
						case 11:
							sevenDay = global::Cfg.SevenDayType.SevenDayAtk;
							break;
						case 12:
							sevenDay = global::Cfg.SevenDayType.SevenDayHp;
							break;
						case 13:
							sevenDay = global::Cfg.SevenDayType.SevenDayShouhu;
							break;
						case 14:
							sevenDay = global::Cfg.SevenDayType.SevenDayFpower;
							break;
						case 15:
							sevenDay = global::Cfg.SevenDayType.SevenDayCsatk;
							break;
						case 16:
							sevenDay = global::Cfg.SevenDayType.SevenDayCshp;
							break;
						case 17:
							sevenDay = global::Cfg.SevenDayType.SevenDayCsshouhu;
							break;
						case 18:
							sevenDay = global::Cfg.SevenDayType.SevenDayCsfpower;
							break;
						case 19:
							sevenDay = global::Cfg.SevenDayType.SevenDayShuijing;
							break;
						case 20:
							sevenDay = global::Cfg.SevenDayType.SevenDayChongzhi18;
							break;
						case 21:
							sevenDay = global::Cfg.SevenDayType.SevenDayChongzhi30;
							break;
						case 22:
							sevenDay = global::Cfg.SevenDayType.SevenDayChongzhi128;
							break;
						case 23:
							sevenDay = global::Cfg.SevenDayType.SevenDayChongzhi198;
							break;
						case 24:
							sevenDay = global::Cfg.SevenDayType.SevenDayChongzhi328;
							break;
						case 25:
							sevenDay = global::Cfg.SevenDayType.SevenDayChongzhi648;
							break;
						case 26:
							sevenDay = global::Cfg.SevenDayType.SevenDayTujianScore;
							break;
						default:
							reader.ThrowEnumException(typeof(global::Cfg.SevenDayType), value);
							break;
					}
					// Assigned only after the switch has produced a valid member, so obj.sevenDay
					// only ever receives one of the 27 listed values.
					obj.sevenDay = sevenDay;
					break;
				case 5:
					if (obj == null)
					{
						global::Cfg.SevenDay sevenDay2 = new global::Cfg.SevenDay();
						ProtoBuf.ProtoReader.NoteObject(sevenDay2, reader);
						obj = sevenDay2;
					}
					obj.param = reader.ReadInt32();
					break;
				case 6:
					if (obj == null)
					{
						global::Cfg.SevenDay sevenDay2 = new global::Cfg.SevenDay();
						ProtoBuf.ProtoReader.NoteObject(sevenDay2, reader);
						obj = sevenDay2;
					}
					obj.requireCount = reader.ReadInt32();
					break;
				case 7:
					if (obj == null)
					{
						global::Cfg.SevenDay sevenDay2 = new global::Cfg.SevenDay();
						ProtoBuf.ProtoReader.NoteObject(sevenDay2, reader);
						obj = sevenDay2;
					}
					obj.dropTemplate = reader.ReadInt32();
					break;
				// Unrecognised field numbers still trigger object creation and are then skipped.
				// Because of this, a stream containing extra fields still reads its known fields 1
				// to 7 normally.
				default:
					if (obj == null)
					{
						global::Cfg.SevenDay sevenDay2 = new global::Cfg.SevenDay();
						ProtoBuf.ProtoReader.NoteObject(sevenDay2, reader);
						obj = sevenDay2;
					}
					reader.SkipField();
					break;
			}
		}
		// An empty message leaves obj unset when no instance was passed in. This step then returns
		// a default-constructed SevenDay rather than null, so callers always get an object back.
		if (obj == null)
		{
			global::Cfg.SevenDay sevenDay2 = new global::Cfg.SevenDay();
			ProtoBuf.ProtoReader.NoteObject(sevenDay2, reader);
			obj = sevenDay2;
		}
		return obj;
	}
}
