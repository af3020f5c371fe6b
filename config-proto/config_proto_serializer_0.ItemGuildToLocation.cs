public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes all five ItemGuild members as numbered varint fields 1–5. The numbers must match the
    /// cases in Read below, since only the number identifies a field in the stream.
    /// </summary>
    private static void Write(Cfg.ItemGuild obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass may carry members this writer does not emit,
        // so it throws instead of silently dropping them.
        if (obj.GetType() != typeof(Cfg.ItemGuild))
        {
            // The check runs before any field header, so when it throws, nothing of this object
            // has reached dest.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.ItemGuild), obj.GetType());
        }
        {
            // The member is passed through an int before writing, so it is always encoded as a
            // signed 32-bit varint.
            var __v = (int)obj.entry;
            // Field 1 with varint wire type gives the tag (1 << 3) | 0 = 0x08, one byte. Integer
            // fields are written even when zero, so every Int32 member is always present in the
            // output. A value of 300 takes two bytes (0xAC 0x02). A negative value is
            // sign-extended and takes ten.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // An entry of 7 is written as 0x08 0x07. The largest Int32, 2147483647, takes five
            // value bytes after the tag.
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // itemType is cast to Cfg.DropType so the switch below can compare it with the listed
            // members.
            var __v = (Cfg.DropType)obj.itemType;
            // Tag 0x10 goes out before the switch. If the default branch throws, dest already
            // holds field 1 and this header, with no value after the header.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // Each DropType member 0–14 is written as its own integer. A value cast from any other
            // integer reaches the default branch and throws. A new member needs a case here and in
            // Read, or writing it fails.
            switch (__v)
            {
                // The value written equals the case number, so DropType 9 becomes 0x10 0x09, and
                // every listed value fits in one byte.
                case (Cfg.DropType)0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case (Cfg.DropType)1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case (Cfg.DropType)2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case (Cfg.DropType)3:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case (Cfg.DropType)4:
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case (Cfg.DropType)5:
                    ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case (Cfg.DropType)6:
                    ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case (Cfg.DropType)7:
                    ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                case (Cfg.DropType)8:
                    ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                case (Cfg.DropType)9:
                    ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                    break;
                case (Cfg.DropType)10:
                    ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                    break;
                case (Cfg.DropType)11:
                    ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                    break;
                case (Cfg.DropType)12:
                    ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                    break;
                case (Cfg.DropType)13:
                    ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                    break;
                case (Cfg.DropType)14:
                    ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                    break;
                default:
                    // The value is boxed to object for ThrowEnumException, and nothing further is
                    // written for this field.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__v);
                    break;
            }
        }
        {
            // itemEntry is field 3, tag 0x18, and has no range check, unlike the two enum fields
            // around it.
            var __v = (int)obj.itemEntry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // guideType is field 4, tag 0x20. The highest listed value, 21, is written as 0x20
            // 0x15.
            var __v = (Cfg.GuideType)obj.guideType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            // GuideType is limited to 0–21. Any new member needs matching cases here and in the
            // reader.
            switch (__v)
            {
                case (Cfg.GuideType)0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case (Cfg.GuideType)1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case (Cfg.GuideType)2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case (Cfg.GuideType)3:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case (Cfg.GuideType)4:
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case (Cfg.GuideType)5:
                    ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case (Cfg.GuideType)6:
                    ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case (Cfg.GuideType)7:
                    ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                case (Cfg.GuideType)8:
                    ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                case (Cfg.GuideType)9:
                    ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                    break;
                case (Cfg.GuideType)10:
                    ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                    break;
                case (Cfg.GuideType)11:
                    ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                    break;
                case (Cfg.GuideType)12:
                    ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                    break;
                case (Cfg.GuideType)13:
                    ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                    break;
                case (Cfg.GuideType)14:
                    ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                    break;
                case (Cfg.GuideType)15:
                    ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                    break;
                case (Cfg.GuideType)16:
                    ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                    break;
                case (Cfg.GuideType)17:
                    ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                    break;
                case (Cfg.GuideType)18:
                    ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                    break;
                case (Cfg.GuideType)19:
                    ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                    break;
                case (Cfg.GuideType)20:
                    ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                    break;
                case (Cfg.GuideType)21:
                    ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                    break;
                default:
                    // A GuideType outside 0–21 throws here, after fields 1–3 and the header for
                    // field 4 are already in dest.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__v);
                    break;
            }
        }
        {
            // questEntry is field 5, tag 0x28, the last field. With every member zero, an
            // ItemGuild takes 10 bytes: five tags and five zero bytes. The reader accepts fields
            // in any order, so this order of writing is not needed for reading.
            var __v = (int)obj.questEntry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
    }
    /// <summary>
    /// Fills obj when one is passed, otherwise creates one. Members whose fields are absent from
    /// the stream keep the values they already had.
    /// </summary>
    private static Cfg.ItemGuild Read(Cfg.ItemGuild obj, ProtoBuf.ProtoReader source)
    {
        // num holds the field number of the header just read.
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. If a field
        // number appears twice, the later value overwrites the earlier one.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Each case matches one number the writer uses, so a renumbered writer field lands in
            // default and is silently skipped.
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        // The instance is created only when the first field arrives. NoteObject
                        // registers it with the reader before any member is set, so reference
                        // tracking sees the same object that is finally returned. Every case
                        // repeats this check because fields may arrive in any order.
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.ItemGuild()), source);
                    }
                    // ReadInt32 decodes the varint after tag 0x08, so bytes 0x08 0x07 set entry to
                    // 7. A ten-byte sign-extended varint decodes back to the negative Int32.
                    obj.entry = source.ReadInt32();
                    break;
                case 2:
                {
                    // The braces give nrv and value a scope of their own, so case 4 can declare
                    // the same names.
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.ItemGuild()), source);
                    }
                    Cfg.DropType nrv;
                    // value is the raw integer. Bytes 0x10 0x09 yield 9, which the switch maps to
                    // (Cfg.DropType)9.
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 0:
                            nrv = (Cfg.DropType)0;
                            break;
                        case 1:
                            nrv = (Cfg.DropType)1;
                            break;
                        case 2:
                            nrv = (Cfg.DropType)2;
                            break;
                        case 3:
                            nrv = (Cfg.DropType)3;
                            break;
                        case 4:
                            nrv = (Cfg.DropType)4;
                            break;
                        case 5:
                            nrv = (Cfg.DropType)5;
                            break;
                        case 6:
                            nrv = (Cfg.DropType)6;
                            break;
                        case 7:
                            nrv = (Cfg.DropType)7;
                            break;
                        case 8:
                            nrv = (Cfg.DropType)8;
                            break;
                        case 9:
                            nrv = (Cfg.DropType)9;
                            break;
                        case 10:
                            nrv = (Cfg.DropType)10;
                            break;
                        case 11:
                            nrv = (Cfg.DropType)11;
                            break;
                        case 12:
                            nrv = (Cfg.DropType)12;
                            break;
                        case 13:
                            nrv = (Cfg.DropType)13;
                            break;
                        case 14:
                            nrv = (Cfg.DropType)14;
                            break;
                        default:
                            // ThrowEnumException throws for any value outside 0–14. A stored value
                            // this reader does not list therefore fails the whole load instead of
                            // producing an undefined DropType. The assignment after it only
                            // satisfies C# definite assignment and never takes effect.
                            source.ThrowEnumException(typeof(Cfg.DropType), value);
                            nrv = (Cfg.DropType)0;
                            break;
                    }
                    // itemType is assigned only after the switch, so a rejected value never
                    // reaches obj.
                    obj.itemType = nrv;
                    break;
                }
                case 3:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.ItemGuild()), source);
                    }
                    // itemEntry is stored as read, with no range check.
                    obj.itemEntry = source.ReadInt32();
                    break;
                case 4:
                {
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.ItemGuild()), source);
                    }
                    Cfg.GuideType nrv;
                    // The integer is matched against 0–21 the same way as field 2. Bytes 0x20 0x15
                    // give GuideType 21, while 0x20 0x16 throws.
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 0:
                            nrv = (Cfg.GuideType)0;
                            break;
                        case 1:
                            nrv = (Cfg.GuideType)1;
                            break;
                        case 2:
                            nrv = (Cfg.GuideType)2;
                            break;
                        case 3:
                            nrv = (Cfg.GuideType)3;
                            break;
                        case 4:
                            nrv = (Cfg.GuideType)4;
                            break;
                        case 5:
                            nrv = (Cfg.GuideType)5;
                            break;
                        case 6:
                            nrv = (Cfg.GuideType)6;
                            break;
                        case 7:
                            nrv = (Cfg.GuideType)7;
                            break;
                        case 8:
                            nrv = (Cfg.GuideType)8;
                            break;
                        case 9:
                            nrv = (Cfg.GuideType)9;
                            break;
                        case 10:
                            nrv = (Cfg.GuideType)10;
                            break;
                        case 11:
                            nrv = (Cfg.GuideType)11;
                            break;
                        case 12:
                            nrv = (Cfg.GuideType)12;
                            break;
                        case 13:
                            nrv = (Cfg.GuideType)13;
                            break;
                        case 14:
                            nrv = (Cfg.GuideType)14;
                            break;
                        case 15:
                            nrv = (Cfg.GuideType)15;
                            break;
                        case 16:
                            nrv = (Cfg.GuideType)16;
                            break;
                        case 17:
                            nrv = (Cfg.GuideType)17;
                            break;
                        case 18:
                            nrv = (Cfg.GuideType)18;
                            break;
                        case 19:
                            nrv = (Cfg.GuideType)19;
                            break;
                        case 20:
                            nrv = (Cfg.GuideType)20;
                            break;
                        case 21:
                            nrv = (Cfg.GuideType)21;
                            break;
                        default:
                            // Values outside 0–21 throw here. The zero assignment exists only so
                            // nrv is definitely assigned.
                            source.ThrowEnumException(typeof(Cfg.GuideType), value);
                            nrv = (Cfg.GuideType)0;
                            break;
                    }
                    // guideType is set only once the value has passed the switch.
                    obj.guideType = nrv;
                    break;
                }
                case 5:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.ItemGuild()), source);
                    }
                    // questEntry from field 5 completes the set of members the ItemGuild writer
                    // emits.
                    obj.questEntry = source.ReadInt32();
                    break;
                // Unknown field numbers are skipped, not rejected, so a stream with extra fields
                // still loads. The object is still created first, so even a message holding only
                // unknown fields produces an instance.
                default:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.ItemGuild()), source);
                    }
                    // SkipField consumes the unknown field's payload by its wire type. For bytes
                    // 0x30 0x01 it skips field 6 and its one-byte varint, and the loop continues
                    // with the next header.
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields before the end marker still yields a fresh instance, so Read
        // never returns null when given null.
        if (obj == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.ItemGuild()), source);
        }
        // When obj was passed in, the same instance comes back with the fields from this message
        // applied.
        return obj;
    }
    /// <summary>
    /// Writes JobLevel as sixteen varint fields. Field 5 is WeaponType and is checked against 0–6,
    /// and the rest are plain Int32 values. The entry/count pairs for the three items sit on fields
    /// 11/12, 13/14 and 15/16.
    /// </summary>
    private static void Write(Cfg.JobLevel obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass throws before any field is written.
        if (obj.GetType() != typeof(Cfg.JobLevel))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.JobLevel), obj.GetType());
        }
        {
            // entry, level, rarity and evoLevel take fields 1–4, with tags 0x08, 0x10, 0x18 and
            // 0x20. All are written even when zero.
            var __v = (int)obj.entry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (int)obj.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // rarity and evoLevel are plain Int32 members, so, unlike weaponType, any value is
            // written without a check.
            var __v = (int)obj.rarity;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (int)obj.evoLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (Cfg.WeaponType)obj.weaponType;
            // weaponType is field 5, tag 0x28, and is validated by the switch below.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            // WeaponType is limited to 0–6. Any new member needs matching cases here and in the
            // reader.
            switch (__v)
            {
                case (Cfg.WeaponType)0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case (Cfg.WeaponType)1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case (Cfg.WeaponType)2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case (Cfg.WeaponType)3:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case (Cfg.WeaponType)4:
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case (Cfg.WeaponType)5:
                    ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case (Cfg.WeaponType)6:
                    ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                default:
                    // A WeaponType outside 0–6 throws after fields 1–4 and the header for field 5
                    // are already in dest.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__v);
                    break;
            }
        }
        {
            // hp, sp, atkVal and defVal are fields 6–9, with tags 0x30, 0x38, 0x40 and 0x48. An hp
            // of 20000 is written as 0x30 0xA0 0x9C 0x01, since 32 + 28 × 128 + 1 × 16384 = 20000.
            var __v = (int)obj.hp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (int)obj.sp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (int)obj.atkVal;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (int)obj.defVal;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // costStone is field 10, tag 0x50.
            var __v = (int)obj.costStone;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // item1Entry is field 11, tag 0x58, and its count item1Num follows on field 12, tag
            // 0x60.
            var __v = (int)obj.item1Entry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (int)obj.item1Num;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // item2Entry and item2Num are fields 13 and 14, with tags 0x68 and 0x70.
            var __v = (int)obj.item2Entry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (int)obj.item2Num;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // item3Entry is field 15, tag 0x78, the last field whose tag fits in one byte.
            var __v = (int)obj.item3Entry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (int)obj.item3Num;
            // From field 16 on, the tag needs two bytes: (16 << 3) | 0 = 128, above the
            // single-byte varint limit of 127. Fields 1–15 take one tag byte.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            // With the two-byte tag 0x80 0x01, an item3Num of 5 costs three bytes in all: 0x80
            // 0x01 0x05. With every member zero, a JobLevel therefore takes 15 × 2 + 3 = 33 bytes.
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
    }
    /// <summary>
    /// Mirrors the field numbers of the JobLevel writer. Only field 5 is range-checked, and unknown
    /// fields are skipped.
    /// </summary>
    private static Cfg.JobLevel Read(Cfg.JobLevel obj, ProtoBuf.ProtoReader source)
    {
        // num holds each field number read, and the loop ends when ReadFieldHeader returns 0.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        // As in the ItemGuild reader, the instance is created and registered with
                        // NoteObject by whichever field arrives first.
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.entry = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.level = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.rarity = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.evoLevel = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    // nrv and value are declared here without an enclosing block, so they share
                    // the scope of the whole switch. Any new case section that declares either
                    // name must be wrapped in its own braces, as the enum cases in the ItemGuild
                    // reader are.
                    Cfg.WeaponType nrv;
                    // The raw integer is read before it is checked, so bytes 0x28 0x06 give value
                    // 6 and weaponType 6, while 0x28 0x07 throws.
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 0:
                            nrv = (Cfg.WeaponType)0;
                            break;
                        case 1:
                            nrv = (Cfg.WeaponType)1;
                            break;
                        case 2:
                            nrv = (Cfg.WeaponType)2;
                            break;
                        case 3:
                            nrv = (Cfg.WeaponType)3;
                            break;
                        case 4:
                            nrv = (Cfg.WeaponType)4;
                            break;
                        case 5:
                            nrv = (Cfg.WeaponType)5;
                            break;
                        case 6:
                            nrv = (Cfg.WeaponType)6;
                            break;
                        default:
                            // Values outside 0–6 throw here. The zero assignment exists only so
                            // nrv is definitely assigned.
                            source.ThrowEnumException(typeof(Cfg.WeaponType), value);
                            nrv = (Cfg.WeaponType)0;
                            break;
                    }
                    // weaponType is written to obj only when the value has passed the switch.
                    obj.weaponType = nrv;
                    break;
                case 6:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.hp = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.sp = source.ReadInt32();
                    break;
                case 8:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.atkVal = source.ReadInt32();
                    break;
                case 9:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.defVal = source.ReadInt32();
                    break;
                case 10:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.costStone = source.ReadInt32();
                    break;
                case 11:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.item1Entry = source.ReadInt32();
                    break;
                case 12:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.item1Num = source.ReadInt32();
                    break;
                case 13:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.item2Entry = source.ReadInt32();
                    break;
                case 14:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.item2Num = source.ReadInt32();
                    break;
                case 15:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.item3Entry = source.ReadInt32();
                    break;
                // ReadFieldHeader decodes the two-byte tag 0x80 0x01 into field number 16 before
                // this case is chosen.
                case 16:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    obj.item3Num = source.ReadInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
                    }
                    // Unknown numbers, such as 17, are skipped together with their payload.
                    source.SkipField();
                    break;
            }
        }
        // An empty message yields a new JobLevel rather than null.
        if (obj == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.JobLevel()), source);
        }
        return obj;
    }
    /// <summary>
    /// Writes the three LevelRewardDrop members as varint fields 1–3, each always present, zero
    /// included.
    /// </summary>
    private static void Write(Cfg.LevelRewardDrop obj, ProtoBuf.ProtoWriter dest)
    {
        // The subtype check runs before the first header, so a rejected object writes nothing.
        if (obj.GetType() != typeof(Cfg.LevelRewardDrop))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.LevelRewardDrop), obj.GetType());
        }
        {
            var __v = (int)obj.entry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // playerLevel is field 2, tag 0x10, written as a plain Int32 with no range check.
            var __v = (int)obj.playerLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // With entry 1, playerLevel 10 and dropTemplate 1000, the output is 0x08 0x01 0x10
            // 0x0A 0x18 0xE8 0x07, seven bytes in all.
            var __v = (int)obj.dropTemplate;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
    }
    /// <summary>
    /// Mirrors the LevelRewardDrop writer. Absent fields leave the existing member values
    /// unchanged.
    /// </summary>
    private static Cfg.LevelRewardDrop Read(Cfg.LevelRewardDrop obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.LevelRewardDrop()), source);
                    }
                    obj.entry = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.LevelRewardDrop()), source);
                    }
                    // playerLevel is stored as read from field 2. A value of 0 is written and read
                    // back like any other.
                    obj.playerLevel = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.LevelRewardDrop()), source);
                    }
                    obj.dropTemplate = source.ReadInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.LevelRewardDrop()), source);
                    }
                    // Numbers other than 1–3 are skipped, so extra fields do not stop this message
                    // from loading.
                    source.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object)(obj = new Cfg.LevelRewardDrop()), source);
        }
        // A passed obj comes back updated. When null was passed, a new instance is returned.
        return obj;
    }
    /// <summary>
    /// Location mixes always-written varint fields (1, 2, 8–19) with five optional string fields
    /// (3–7) that appear only when non-null.
    /// </summary>
    private static void Write(Cfg.Location obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact Location type is written. A subclass throws before field 1.
        if (obj.GetType() != typeof(Cfg.Location))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.Location), obj.GetType());
        }
        {
            // entry and areaEntry are fields 1 and 2, with tags 0x08 and 0x10, and are always
            // written.
            var __v = (int)obj.entry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (int)obj.areaEntry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // Fields 3–7 share one rule: a null member writes neither header nor value.
            var __v = obj.name;
            if (__v != null)
            {
                // Null strings are omitted entirely, so a reader leaves that member as its
                // constructor sets it. Only null is checked, so any non-null string is written.
                // String fields use wire type 2, giving tag (3 << 3) | 2 = 0x1A for this one.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(__v, dest);
            }
        }
        {
            // zh_tw_name is field 4, tag 0x22. An empty string still writes the header and a zero
            // length byte.
            var __v = obj.zh_tw_name;
            if (__v != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(__v, dest);
            }
        }
        {
            // zh_en_name is field 5, tag 0x2A.
            var __v = obj.zh_en_name;
            if (__v != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(__v, dest);
            }
        }
        {
            // bgImg is field 6, tag 0x32. The string bg is written as 0x32 0x02 0x62 0x67: tag,
            // length, then the two UTF-8 bytes.
            var __v = obj.bgImg;
            if (__v != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(__v, dest);
            }
        }
        {
            // previewImg is field 7, tag 0x3A, the last of the optional strings.
            var __v = obj.previewImg;
            if (__v != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(__v, dest);
            }
        }
        {
            // Each drop template is followed by its star value on the next field number: 8/9,
            // 10/11 and 12/13 for the normal set, and 14/15, 16/17 and 18/19 for the hard set.
            // Renumbering any of them makes existing data load into the wrong members.
            var __v = (int)obj.dropTemplate1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // star1 is field 9, tag 0x48, directly after dropTemplate1 on field 8.
            var __v = (int)obj.star1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // dropTemplate2 and star2 are fields 10 and 11, with tags 0x50 and 0x58.
            var __v = (int)obj.dropTemplate2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (int)obj.star2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // dropTemplate3 and star3 are fields 12 and 13, with tags 0x60 and 0x68, ending the
            // normal set.
            var __v = (int)obj.dropTemplate3;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (int)obj.star3;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // hard_dropTemplate1 is field 14, tag 0x70, and hard_star1 follows on field 15, tag
            // 0x78.
            var __v = (int)obj.hard_dropTemplate1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            var __v = (int)obj.hard_star1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // hard_dropTemplate2 is field 16, the first field in Location whose tag takes two
            // bytes: 0x80 0x01.
            var __v = (int)obj.hard_dropTemplate2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // hard_star2 is field 17, tag 0x88 0x01.
            var __v = (int)obj.hard_star2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // hard_dropTemplate3 is field 18, tag 0x90 0x01.
            var __v = (int)obj.hard_dropTemplate3;
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
        {
            // hard_star3 ends the message as field 19, tag 0x98 0x01. With every member zero and
            // every string null, a Location takes 10 × 2 + 4 × 3 = 32 bytes.
            var __v = (int)obj.hard_star3;
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__v, dest);
        }
    }
}
