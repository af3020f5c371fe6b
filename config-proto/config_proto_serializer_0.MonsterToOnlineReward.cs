public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a Cfg.Monster from the current message in the reader. If obj is passed in,
    /// each field that is read is merged into that instance. If obj is null, one instance is
    /// created lazily when the first header of any kind arrives. Field numbers 1 to 48 map to fixed
    /// members, and any other number is skipped. Example: the bytes 08 07 are header 1 (varint)
    /// with value 7, so a new Monster gets entry 7 and is returned once the next ReadFieldHeader
    /// call returns 0.
    /// </summary>
    private static Cfg.Monster Read(Cfg.Monster obj, ProtoBuf.ProtoReader source)
    {
        // ReadFieldHeader returns only the field number. The reader keeps the wire type of that
        // header for the ReadInt32, ReadString, ReadSingle, ReadBoolean or SkipField call that
        // follows, so exactly one of those calls must follow each header.
        int num;
        // The loop ends when ReadFieldHeader returns zero or less, which marks the end of this
        // message. A message with no fields at all skips the loop entirely.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                // Every case repeats this split. With an instance already at hand, the value is
                // assigned directly. Without one, the instance is created and noted first, so only
                // one Monster is created however many fields follow. A field repeated in the
                // stream overwrites the earlier value, so the last occurrence wins.
                if (obj is not null)
                {
                    obj.entry = source.ReadInt32();
                    continue;
                }
                // The new instance goes to NoteObject before any member is set. Every creating
                // branch in this file keeps that order: create, note, then decode.
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.entry = source.ReadInt32();
                continue;
            }
            case 2:
            {
                if (obj is not null)
                {
                    // Only a non-null result is stored. If ReadString yields null, name keeps
                    // whatever the instance already held, which matters when obj was passed in
                    // with a name set. An empty string is not null and is assigned.
                    string value = source.ReadString();
                    if (value is not null)
                    {
                        obj.name = value;
                    }
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                // Applies the same null guard as the branch above, but to the instance that was
                // just created.
                string former = source.ReadString();
                if (former is not null)
                {
                    obj.name = former;
                }
                continue;
            }
            // Fields 3, 4 and 6 use the same null-guarded string pattern as field 2, each writing
            // its own member.
            case 3:
            {
                if (obj is not null)
                {
                    string value = source.ReadString();
                    if (value is not null)
                    {
                        obj.zh_tw_name = value;
                    }
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                string former = source.ReadString();
                if (former is not null)
                {
                    obj.zh_tw_name = former;
                }
                continue;
            }
            case 4:
            {
                if (obj is not null)
                {
                    string value = source.ReadString();
                    if (value is not null)
                    {
                        obj.zh_en_name = value;
                    }
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                string former = source.ReadString();
                if (former is not null)
                {
                    obj.zh_en_name = former;
                }
                continue;
            }
            case 5:
            {
                if (obj is not null)
                {
                    // The level member is a plain Int32 varint read. A value that doesn't fit 32
                    // bits is left to ReadInt32 to handle.
                    obj.level = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.level = source.ReadInt32();
                continue;
            }
            case 6:
            {
                if (obj is not null)
                {
                    string value = source.ReadString();
                    if (value is not null)
                    {
                        obj.modelId = value;
                    }
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                string former = source.ReadString();
                if (former is not null)
                {
                    obj.modelId = former;
                }
                continue;
            }
            case 7:
            {
                if (obj is not null)
                {
                    // Fields 7 and 8 are booleans, read from a varint payload with ReadBoolean.
                    obj.isBoss = source.ReadBoolean();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.isBoss = source.ReadBoolean();
                continue;
            }
            case 8:
            {
                if (obj is not null)
                {
                    obj.isProtect = source.ReadBoolean();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.isProtect = source.ReadBoolean();
                continue;
            }
            case 9:
            {
                if (obj is not null)
                {
                    // Fields 9 to 14 are floats read with ReadSingle. If the writer used the
                    // Fixed32 wire type, each value takes four bytes after a one-byte header. For
                    // field 9 that header is (9 << 3) | 5 = 77, or 4D.
                    obj.modelScale = source.ReadSingle();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.modelScale = source.ReadSingle();
                continue;
            }
            case 10:
            {
                if (obj is not null)
                {
                    obj.height = source.ReadSingle();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.height = source.ReadSingle();
                continue;
            }
            case 11:
            {
                if (obj is not null)
                {
                    obj.heightOffset = source.ReadSingle();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.heightOffset = source.ReadSingle();
                continue;
            }
            case 12:
            {
                if (obj is not null)
                {
                    obj.radius = source.ReadSingle();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.radius = source.ReadSingle();
                continue;
            }
            case 13:
            {
                if (obj is not null)
                {
                    obj.zoffset = source.ReadSingle();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.zoffset = source.ReadSingle();
                continue;
            }
            case 14:
            {
                if (obj is not null)
                {
                    obj.speed = source.ReadSingle();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.speed = source.ReadSingle();
                continue;
            }
            case 15:
            {
                if (obj is not null)
                {
                    // Field 15, ai, is an Int32 like the stat fields that follow it.
                    obj.ai = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.ai = source.ReadInt32();
                continue;
            }
            case 16:
            {
                if (obj is not null)
                {
                    // From field 16 on, the header needs two varint bytes. For example, (16 << 3)
                    // | 0 = 128 is encoded as 80 01. ReadFieldHeader hides this, so the case
                    // numbers remain the plain field numbers.
                    obj.hp = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.hp = source.ReadInt32();
                continue;
            }
            case 17:
            {
                if (obj is not null)
                {
                    obj.atk = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.atk = source.ReadInt32();
                continue;
            }
            case 18:
            {
                if (obj is not null)
                {
                    obj.def = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.def = source.ReadInt32();
                continue;
            }
            case 19:
            {
                if (obj is not null)
                {
                    obj.hit = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.hit = source.ReadInt32();
                continue;
            }
            case 20:
            {
                if (obj is not null)
                {
                    obj.agi = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.agi = source.ReadInt32();
                continue;
            }
            case 21:
            {
                if (obj is not null)
                {
                    // Field 21, range, is a float that sits among Int32 fields. It uses
                    // ReadSingle, and reading it with ReadInt32 would fail to decode the same
                    // bytes.
                    obj.range = source.ReadSingle();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.range = source.ReadSingle();
                continue;
            }
            case 22:
            {
                if (obj is not null)
                {
                    // Field 22, angle, is stored as an Int32 even though range, just before it, is
                    // a float.
                    obj.angle = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.angle = source.ReadInt32();
                continue;
            }
            case 23:
            {
                if (obj is not null)
                {
                    // Fields 23 to 36 are all Int32 members of the form xxxBlock. Each is read
                    // with ReadInt32 in the same two-branch pattern.
                    obj.fireBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.fireBlock = source.ReadInt32();
                continue;
            }
            case 24:
            {
                if (obj is not null)
                {
                    obj.waterBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.waterBlock = source.ReadInt32();
                continue;
            }
            case 25:
            {
                if (obj is not null)
                {
                    obj.holyBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.holyBlock = source.ReadInt32();
                continue;
            }
            case 26:
            {
                if (obj is not null)
                {
                    obj.shadowBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.shadowBlock = source.ReadInt32();
                continue;
            }
            case 27:
            {
                if (obj is not null)
                {
                    obj.slashBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.slashBlock = source.ReadInt32();
                continue;
            }
            case 28:
            {
                if (obj is not null)
                {
                    obj.beatBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.beatBlock = source.ReadInt32();
                continue;
            }
            case 29:
            {
                if (obj is not null)
                {
                    obj.stabBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.stabBlock = source.ReadInt32();
                continue;
            }
            case 30:
            {
                if (obj is not null)
                {
                    obj.magicBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.magicBlock = source.ReadInt32();
                continue;
            }
            case 31:
            {
                if (obj is not null)
                {
                    obj.stunBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.stunBlock = source.ReadInt32();
                continue;
            }
            case 32:
            {
                if (obj is not null)
                {
                    obj.poisonBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.poisonBlock = source.ReadInt32();
                continue;
            }
            case 33:
            {
                if (obj is not null)
                {
                    obj.weakBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.weakBlock = source.ReadInt32();
                continue;
            }
            case 34:
            {
                if (obj is not null)
                {
                    obj.knockBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.knockBlock = source.ReadInt32();
                continue;
            }
            case 35:
            {
                if (obj is not null)
                {
                    obj.speedDownBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.speedDownBlock = source.ReadInt32();
                continue;
            }
            case 36:
            {
                if (obj is not null)
                {
                    obj.silentBlock = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.silentBlock = source.ReadInt32();
                continue;
            }
            case 37:
            {
                if (obj is not null)
                {
                    // Fields 37 to 42 fill skillId1 to skillId6 in that order. Each one is
                    // independent, so a missing field leaves its member unchanged.
                    obj.skillId1 = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.skillId1 = source.ReadInt32();
                continue;
            }
            case 38:
            {
                if (obj is not null)
                {
                    obj.skillId2 = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.skillId2 = source.ReadInt32();
                continue;
            }
            case 39:
            {
                if (obj is not null)
                {
                    obj.skillId3 = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.skillId3 = source.ReadInt32();
                continue;
            }
            case 40:
            {
                if (obj is not null)
                {
                    obj.skillId4 = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.skillId4 = source.ReadInt32();
                continue;
            }
            case 41:
            {
                if (obj is not null)
                {
                    obj.skillId5 = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.skillId5 = source.ReadInt32();
                continue;
            }
            case 42:
            {
                if (obj is not null)
                {
                    obj.skillId6 = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.skillId6 = source.ReadInt32();
                continue;
            }
            case 43:
            {
                if (obj is not null)
                {
                    // Fields 43 to 45 are booleans, read with ReadBoolean like fields 7 and 8.
                    obj.targetEnable = source.ReadBoolean();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.targetEnable = source.ReadBoolean();
                continue;
            }
            case 44:
            {
                if (obj is not null)
                {
                    obj.attackEnable = source.ReadBoolean();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.attackEnable = source.ReadBoolean();
                continue;
            }
            case 45:
            {
                if (obj is not null)
                {
                    obj.canBack = source.ReadBoolean();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.canBack = source.ReadBoolean();
                continue;
            }
            case 46:
            {
                if (obj is not null)
                {
                    // Field 46, ai4duration, is a float read with ReadSingle.
                    obj.ai4duration = source.ReadSingle();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.ai4duration = source.ReadSingle();
                continue;
            }
            case 47:
            {
                if (obj is not null)
                {
                    obj.weaponEntry = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.weaponEntry = source.ReadInt32();
                continue;
            }
            case 48:
            {
                if (obj is not null)
                {
                    // Field 48 is the highest number this method maps. Anything above it, or any
                    // gap, falls through to the skip below.
                    obj.final_skillId = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.final_skillId = source.ReadInt32();
                continue;
            }
            }
            // Control reaches this point only for a field number with no case, for example 49 or
            // 0x7FFF. SkipField consumes that field's payload according to its wire type, so the
            // next ReadFieldHeader starts on a real header. Without it, the payload bytes would be
            // parsed as a header.
            if (obj is not null)
            {
                source.SkipField();
                continue;
            }
            // A message that begins with an unknown field still yields a created and noted
            // Monster. Its unknown payload is then discarded.
            obj = new();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            source.SkipField();
        }
        // When the headers run out, an instance that was passed in or created is returned as is.
        // Members that no field touched keep their earlier values.
        if (obj is not null)
        {
            return obj;
        }
        // An empty message with no obj passed in still returns a fresh, noted Monster. Its members
        // hold the type's own initial values, so callers never receive null from this method.
        obj = new();
        ProtoBuf.ProtoReader.NoteObject(obj, source);
        return obj;
    }
    /// <summary>
    /// Serializes a Cfg.MoonLight as four Int32 varint fields numbered 1 to 4. These are the same
    /// numbers Read(Cfg.MoonLight) below maps back to members. Every field is written, zero
    /// included, so each value is present in the output. For example, entry 3 becomes the bytes 08
    /// 03.
    /// </summary>
    private static void Write(Cfg.MoonLight obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. An instance of a derived type makes
        // ThrowUnexpectedSubtype raise an error before anything is written. Since obj.GetType() is
        // called first, a null obj fails with a NullReferenceException, so callers must pass a
        // non-null instance.
        if (obj.GetType() != typeof(Cfg.MoonLight))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.MoonLight), obj.GetType());
        }
        {
            int value = obj.entry;
            // The header always precedes its value. For field 1 with the Variant wire type, the
            // header is (1 << 3) | 0 = 8, and the value follows.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = obj.buyDianmond;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // For Variant headers, negative Int32 values are sign-extended to ten bytes under the
            // protobuf encoding. So a buyDianmond of -1 costs eleven bytes with its header, while
            // 5 costs two.
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = obj.getDiamond;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = obj.vipLevel;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            // Field 4's header byte is (4 << 3) | 0 = 32, or 20, so a vipLevel of 2 is written as
            // 20 02.
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
    }
    /// <summary>
    /// Reads a Cfg.MoonLight with the same lazy-create and merge scheme as the Monster reader. Its
    /// four Int32 fields are numbered to match Write(Cfg.MoonLight), so writing and then reading an
    /// instance restores entry, buyDianmond, getDiamond and vipLevel.
    /// </summary>
    private static Cfg.MoonLight Read(Cfg.MoonLight obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                // When obj was supplied, only entry changes here. The other members stay as they
                // were until their own fields arrive.
                if (obj is not null)
                {
                    obj.entry = source.ReadInt32();
                    continue;
                }
                // This is the creating branch. It creates and notes the instance before decoding,
                // then sets entry.
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.entry = source.ReadInt32();
                continue;
            }
            case 2:
            {
                if (obj is not null)
                {
                    obj.buyDianmond = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.buyDianmond = source.ReadInt32();
                continue;
            }
            case 3:
            {
                if (obj is not null)
                {
                    obj.getDiamond = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.getDiamond = source.ReadInt32();
                continue;
            }
            case 4:
            {
                if (obj is not null)
                {
                    obj.vipLevel = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.vipLevel = source.ReadInt32();
                continue;
            }
            }
            // Any number other than 1 to 4 is skipped by its wire type. This keeps the stream
            // aligned for the next header.
            if (obj is not null)
            {
                source.SkipField();
                continue;
            }
            obj = new();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            source.SkipField();
        }
        // An empty message with a null obj returns a new, noted MoonLight, never null.
        if (obj is not null)
        {
            return obj;
        }
        obj = new();
        ProtoBuf.ProtoReader.NoteObject(obj, source);
        return obj;
    }
    /// <summary>
    /// Serializes a Cfg.MythShop as ten fields in order 1 to 10, all of them Variant. Field 2 is an
    /// enum that is mapped through an explicit switch, and the rest are Int32 values written
    /// unconditionally. The numbering matches Read(Cfg.MythShop) below.
    /// </summary>
    private static void Write(Cfg.MythShop obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact MythShop type is accepted. Derived types are rejected by
        // ThrowUnexpectedSubtype, and a null obj fails on GetType.
        if (obj.GetType() != typeof(Cfg.MythShop))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.MythShop), obj.GetType());
        }
        {
            int value = obj.entry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            // The enum is written as its number, but only 1 and 2 are mapped. Any other value goes
            // to ThrowEnumException, including the default 0 that an unset shopType holds. The
            // field 2 header is written before the switch, so when that exception is raised the
            // header is already in dest.
            Cfg.MythShopType value = obj.shopType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
            case (Cfg.MythShopType)1:
            {
                // The literal written here equals the case value. For example, shopType 1 is
                // emitted as header 10 followed by 01.
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            }
            case (Cfg.MythShopType)2:
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            }
            default:
            {
                // This is reached for any shopType outside 1 and 2, and the write of this MythShop
                // stops here.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
            }
            }
        }
        {
            // Fields 3 to 10 are plain Int32 varints. Each one is written in field order and is
            // always present, even when zero.
            int value = obj.itemEntry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = obj.itemCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = obj.weight;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = obj.dust;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = obj.maxCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = obj.costDiamond;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = obj.weaponEntry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            // Field 10 is the last field. Its header byte is (10 << 3) | 0 = 80, or 50.
            int value = obj.equipmentEntry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
    }
    /// <summary>
    /// Reads a Cfg.MythShop with the same lazy-create and merge scheme as the other readers. The
    /// exception is field 2, which is checked against the two known enum numbers before it is
    /// stored. The remaining nine fields are plain Int32 reads that match Write(Cfg.MythShop).
    /// </summary>
    private static Cfg.MythShop Read(Cfg.MythShop obj, ProtoBuf.ProtoReader source)
    {
        // This is a staging variable shared by every pass through the loop. Each field-2 branch
        // assigns it before copying it into shopType. An unmapped number throws before that copy,
        // so shopType never receives a value outside 1 and 2.
        Cfg.MythShopType value = default;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj is not null)
                {
                    obj.entry = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.entry = source.ReadInt32();
                continue;
            }
            case 2:
            {
                int num2;
                if (obj is not null)
                {
                    // The incoming number must be 1 or 2. For example, the bytes 10 02 give header
                    // 2 and then value 2, so shopType becomes (Cfg.MythShopType)2. A value such as
                    // 0 or 3 reaches ThrowEnumException and the read stops.
                    switch ((num2 = source.ReadInt32()))
                    {
                    case 1:
                    {
                        value = (Cfg.MythShopType)1;
                        break;
                    }
                    case 2:
                    {
                        value = (Cfg.MythShopType)2;
                        break;
                    }
                    default:
                    {
                        // ThrowEnumException reports the enum type and the raw number that was
                        // read. Control does not continue to the assignment below.
                        source.ThrowEnumException(typeof (Cfg.MythShopType), num2);
                        break;
                    }
                    }
                    obj.shopType = value;
                    continue;
                }
                // This branch is for a message whose first field is shopType. It creates and notes
                // the instance, then applies the same 1-or-2 check before storing.
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                switch ((num2 = source.ReadInt32()))
                {
                case 1:
                {
                    value = (Cfg.MythShopType)1;
                    break;
                }
                case 2:
                {
                    value = (Cfg.MythShopType)2;
                    break;
                }
                default:
                {
                    source.ThrowEnumException(typeof (Cfg.MythShopType), num2);
                    break;
                }
                }
                obj.shopType = value;
                continue;
            }
            case 3:
            {
                if (obj is not null)
                {
                    // Fields 3 to 10 are plain Int32 values. A repeated field overwrites the
                    // previous value, so the last occurrence wins.
                    obj.itemEntry = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.itemEntry = source.ReadInt32();
                continue;
            }
            case 4:
            {
                if (obj is not null)
                {
                    obj.itemCount = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.itemCount = source.ReadInt32();
                continue;
            }
            case 5:
            {
                if (obj is not null)
                {
                    obj.weight = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.weight = source.ReadInt32();
                continue;
            }
            case 6:
            {
                if (obj is not null)
                {
                    obj.dust = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.dust = source.ReadInt32();
                continue;
            }
            case 7:
            {
                if (obj is not null)
                {
                    obj.maxCount = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.maxCount = source.ReadInt32();
                continue;
            }
            case 8:
            {
                if (obj is not null)
                {
                    obj.costDiamond = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.costDiamond = source.ReadInt32();
                continue;
            }
            case 9:
            {
                if (obj is not null)
                {
                    obj.weaponEntry = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.weaponEntry = source.ReadInt32();
                continue;
            }
            case 10:
            {
                if (obj is not null)
                {
                    obj.equipmentEntry = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.equipmentEntry = source.ReadInt32();
                continue;
            }
            }
            // Unknown field numbers are skipped by wire type. This includes any number above 10
            // and field 0 values that a newer layout might use.
            if (obj is not null)
            {
                source.SkipField();
                continue;
            }
            obj = new();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            source.SkipField();
        }
        // An empty message with a null obj returns a fresh, noted MythShop. Its shopType then
        // stays at the type's default, which Write(Cfg.MythShop) would reject if that is 0.
        if (obj is not null)
        {
            return obj;
        }
        obj = new();
        ProtoBuf.ProtoReader.NoteObject(obj, source);
        return obj;
    }
    /// <summary>
    /// Serializes a Cfg.OnlineRewardDrop as three Int32 varint fields, 1 to 3, all always written.
    /// For example, entry 1, dropTemplate 2 and nextDuration 60 become 08 01 10 02 18 3C.
    /// </summary>
    private static void Write(Cfg.OnlineRewardDrop obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact OnlineRewardDrop type is written. A derived instance throws through
        // ThrowUnexpectedSubtype before any byte is emitted.
        if (obj.GetType() != typeof(Cfg.OnlineRewardDrop))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.OnlineRewardDrop), obj.GetType());
        }
        {
            int value = obj.entry;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            // Field 2 carries dropTemplate as an Int32. It is written even when zero.
            int value = obj.dropTemplate;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            // nextDuration is an Int32 and is written as is. No unit conversion or range check
            // happens here.
            int value = obj.nextDuration;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
    }
    /// <summary>
    /// Reads a Cfg.OnlineRewardDrop with the lazy-create and merge scheme. Field numbers 1 to 3
    /// match Write(Cfg.OnlineRewardDrop), and any other number is skipped.
    /// </summary>
    private static Cfg.OnlineRewardDrop Read(Cfg.OnlineRewardDrop obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                // On a passed-in instance, only entry is replaced. The other members keep their
                // earlier values unless their own fields follow.
                if (obj is not null)
                {
                    obj.entry = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.entry = source.ReadInt32();
                continue;
            }
            case 2:
            {
                if (obj is not null)
                {
                    obj.dropTemplate = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.dropTemplate = source.ReadInt32();
                continue;
            }
            case 3:
            {
                if (obj is not null)
                {
                    // A repeated field 3 keeps the last value read. For example, the bytes 18 05
                    // 18 0A leave nextDuration at 10.
                    obj.nextDuration = source.ReadInt32();
                    continue;
                }
                obj = new();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
                obj.nextDuration = source.ReadInt32();
                continue;
            }
            }
            // An unrecognized field is consumed by SkipField so that the next header is read from
            // the correct position.
            if (obj is not null)
            {
                source.SkipField();
                continue;
            }
            obj = new();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            source.SkipField();
        }
        if (obj is not null)
        {
            return obj;
        }
        // With no fields and no obj, this method still returns a new, noted OnlineRewardDrop
        // rather than null.
        obj = new();
        ProtoBuf.ProtoReader.NoteObject(obj, source);
        return obj;
    }
}
