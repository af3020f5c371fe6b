/*
 * Converts two configuration record types, Cfg.ArenaNPC and Cfg.ArenaReward, to and from the
 * protobuf wire format using protobuf-net's ProtoWriter and ProtoReader, inside a partial
 * TypeModel subclass. Each Write method emits one header plus value per member, in ascending
 * field-number order. Each Read method loops over field headers until the reader reports none, and
 * assigns the member matching each number. Read creates its target lazily, registers it with
 * NoteObject, and returns a non-null instance even when the message holds no fields. For values to
 * round-trip, the field numbers and wire types in each Write must match the cases in its Read.
 */
using System;
public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The integer members (entry, level and the four slots) are always written, even when zero.
    /// The three name strings are written only when non-null, so a null name is absent from the
    /// stream and reads back as whatever a fresh or passed-in object already holds.
    /// </summary>
    private static void Write(Cfg.ArenaNPC obj, ProtoBuf.ProtoWriter writer)
    {
        // An exact-type comparison rejects any subclass instead of writing only its base members.
        // Because GetType is called on obj, a null obj fails here with a NullReferenceException,
        // so callers must pass a non-null object.
        if (obj.GetType() != typeof(Cfg.ArenaNPC))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.ArenaNPC), obj.GetType());
        int num = obj.entry;
        // The header packs the field number and wire type as (number << 3) | type. For example,
        // entry = 5 becomes the bytes 0x08 0x05: 0x08 is (1 << 3) | 0 for Variant, and 0x05 is the
        // varint value. Under protobuf's int32 varint rule, a negative value takes ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        string name = obj.npc_name;
        // Only null is skipped. An empty string is still written, as a field with length zero.
        if (name != null)
        {
            // The String wire type gives the header (2 << 3) | 2 = 0x12, followed by a length
            // prefix and the UTF-8 bytes of the name.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }

        string name1 = obj.zh_tw_npc_name;
        if (name1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name1, writer);
        }

        string name2 = obj.zh_en_npc_name;
        if (name2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name2, writer);
        }

        int num1 = obj.npc_level;
        // No default-value check is made, so a level or slot value of 0 still costs a header byte
        // and a value byte. Field 9's header, for instance, is (9 << 3) | 0 = 0x48.
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.slot1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.slot2;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        int num4 = obj.slot3;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        int num5 = obj.slot4;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
    }

    /// <summary>
    /// When obj is non-null, the fields are merged into that existing instance. Members whose
    /// numbers do not appear in the stream keep their current values. If a field number occurs
    /// twice, each occurrence overwrites the last, so the final value wins.
    /// </summary>
    private static Cfg.ArenaNPC Read(Cfg.ArenaNPC obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 when the message ends, which stops the loop. Each positive
        // number is dispatched to exactly one branch below.
        while ((num = source.ReadFieldHeader()) > 0)
            if (num != 1)
            {
                if (num == 2)
                {
                    // Every branch repeats this lazy creation. The object is made and registered
                    // with the reader through NoteObject before its first member is assigned, so
                    // the first field read, whatever its number, causes the allocation.
                    if (obj == null)
                    {
                        Cfg.ArenaNPC arenaNpc = new Cfg.ArenaNPC();
                        ProtoBuf.ProtoReader.NoteObject(arenaNpc, source);
                        obj = arenaNpc;
                    }

                    Cfg.ArenaNPC arenaNpc1 = obj;
                    string str = source.ReadString();
                    // A member is only overwritten when the read yields a non-null string.
                    // Otherwise the value already on the object is left in place.
                    if (str != null)
                        arenaNpc1.npc_name = str;
                }
                else if (num == 3)
                {
                    if (obj == null)
                    {
                        Cfg.ArenaNPC arenaNpc = new Cfg.ArenaNPC();
                        ProtoBuf.ProtoReader.NoteObject(arenaNpc, source);
                        obj = arenaNpc;
                    }

                    Cfg.ArenaNPC arenaNpc1 = obj;
                    string str = source.ReadString();
                    if (str != null)
                        arenaNpc1.zh_tw_npc_name = str;
                }
                else if (num == 4)
                {
                    if (obj == null)
                    {
                        Cfg.ArenaNPC arenaNpc = new Cfg.ArenaNPC();
                        ProtoBuf.ProtoReader.NoteObject(arenaNpc, source);
                        obj = arenaNpc;
                    }

                    Cfg.ArenaNPC arenaNpc1 = obj;
                    string str = source.ReadString();
                    if (str != null)
                        arenaNpc1.zh_en_npc_name = str;
                }
                else if (num == 5)
                {
                    if (obj == null)
                    {
                        Cfg.ArenaNPC arenaNpc = new Cfg.ArenaNPC();
                        ProtoBuf.ProtoReader.NoteObject(arenaNpc, source);
                        obj = arenaNpc;
                    }

                    // ReadInt32 decodes the varint written by WriteInt32, so the Variant encoding
                    // used in Write must not change without changing this too.
                    obj.npc_level = source.ReadInt32();
                }
                else if (num == 6)
                {
                    if (obj == null)
                    {
                        Cfg.ArenaNPC arenaNpc = new Cfg.ArenaNPC();
                        ProtoBuf.ProtoReader.NoteObject(arenaNpc, source);
                        obj = arenaNpc;
                    }

                    obj.slot1 = source.ReadInt32();
                }
                else if (num == 7)
                {
                    if (obj == null)
                    {
                        Cfg.ArenaNPC arenaNpc = new Cfg.ArenaNPC();
                        ProtoBuf.ProtoReader.NoteObject(arenaNpc, source);
                        obj = arenaNpc;
                    }

                    obj.slot2 = source.ReadInt32();
                }
                else if (num == 8)
                {
                    if (obj == null)
                    {
                        Cfg.ArenaNPC arenaNpc = new Cfg.ArenaNPC();
                        ProtoBuf.ProtoReader.NoteObject(arenaNpc, source);
                        obj = arenaNpc;
                    }

                    obj.slot3 = source.ReadInt32();
                }
                else if (num == 9)
                {
                    if (obj == null)
                    {
                        Cfg.ArenaNPC arenaNpc = new Cfg.ArenaNPC();
                        ProtoBuf.ProtoReader.NoteObject(arenaNpc, source);
                        obj = arenaNpc;
                    }

                    obj.slot4 = source.ReadInt32();
                }
                else
                {
                    // An unrecognised field number still forces the object to be created.
                    // SkipField then consumes that field's value according to its wire type, so
                    // the next ReadFieldHeader starts at a real header. This lets the reader
                    // handle streams that carry extra fields.
                    if (obj == null)
                    {
                        Cfg.ArenaNPC arenaNpc = new Cfg.ArenaNPC();
                        ProtoBuf.ProtoReader.NoteObject(arenaNpc, source);
                        obj = arenaNpc;
                    }

                    source.SkipField();
                }
            }
            else
            {
                // Field 1 (entry) is handled in the else branch of the outer num != 1 test.
                if (obj == null)
                {
                    Cfg.ArenaNPC arenaNpc = new Cfg.ArenaNPC();
                    ProtoBuf.ProtoReader.NoteObject(arenaNpc, source);
                    obj = arenaNpc;
                }

                obj.entry = source.ReadInt32();
            }

        // This covers an empty message, where the loop body never runs. The caller still receives
        // a default, registered object rather than null.
        if (obj == null)
        {
            Cfg.ArenaNPC arenaNpc = new Cfg.ArenaNPC();
            ProtoBuf.ProtoReader.NoteObject(arenaNpc, source);
            obj = arenaNpc;
        }

        return obj;
    }

    /// <summary>
    /// All nine members are value types, so every field is written unconditionally and no null
    /// checks are needed. Eight are Variant int32s and one is a Fixed32 float.
    /// </summary>
    private static void Write(Cfg.ArenaReward obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Cfg.ArenaReward))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.ArenaReward), obj.GetType());
        int num1 = obj.entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.fight_base;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        int num4 = obj.fight_prestige_base;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        int num5 = obj.title_exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        int num6 = obj.mail_money_base;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
        int num7 = obj.mail_prestige_base;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
        float num8 = obj.level_ratio;
        // A Single uses the Fixed32 wire type. The header is (8 << 3) | 5 = 0x45, followed by
        // exactly four little-endian IEEE-754 bytes. For example, 1.5f is written as 00 00 C0 3F,
        // regardless of its value's size.
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(num8, writer);
        int num9 = obj.mail_stone_base;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
    }

    /// <summary>
    /// The nested num != k tests match numbers 1 to 9 in that order. Each matching else branch
    /// assigns one member, and only a number that fails all nine tests reaches SkipField. The merge
    /// and last-value-wins behaviour is the same as in the ArenaNPC reader.
    /// </summary>
    private static Cfg.ArenaReward Read(Cfg.ArenaReward obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                // Unknown field numbers land here. The object is
                                                // still created, and the field's value is skipped so
                                                // decoding can continue.
                                                if (obj == null)
                                                {
                                                    Cfg.ArenaReward arenaReward = new Cfg.ArenaReward();
                                                    ProtoBuf.ProtoReader.NoteObject(arenaReward, source);
                                                    obj = arenaReward;
                                                }

                                                source.SkipField();
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    Cfg.ArenaReward arenaReward = new Cfg.ArenaReward();
                                                    ProtoBuf.ProtoReader.NoteObject(arenaReward, source);
                                                    obj = arenaReward;
                                                }

                                                obj.mail_stone_base = source.ReadInt32();
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                Cfg.ArenaReward arenaReward = new Cfg.ArenaReward();
                                                ProtoBuf.ProtoReader.NoteObject(arenaReward, source);
                                                obj = arenaReward;
                                            }

                                            // ReadSingle consumes the four fixed bytes written by
                                            // WriteSingle for field 8. It pairs with the Fixed32
                                            // wire type chosen in Write.
                                            obj.level_ratio = source.ReadSingle();
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            Cfg.ArenaReward arenaReward = new Cfg.ArenaReward();
                                            ProtoBuf.ProtoReader.NoteObject(arenaReward, source);
                                            obj = arenaReward;
                                        }

                                        obj.mail_prestige_base = source.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        Cfg.ArenaReward arenaReward = new Cfg.ArenaReward();
                                        ProtoBuf.ProtoReader.NoteObject(arenaReward, source);
                                        obj = arenaReward;
                                    }

                                    obj.mail_money_base = source.ReadInt32();
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    Cfg.ArenaReward arenaReward = new Cfg.ArenaReward();
                                    ProtoBuf.ProtoReader.NoteObject(arenaReward, source);
                                    obj = arenaReward;
                                }

                                obj.title_exp = source.ReadInt32();
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                Cfg.ArenaReward arenaReward = new Cfg.ArenaReward();
                                ProtoBuf.ProtoReader.NoteObject(arenaReward, source);
                                obj = arenaReward;
                            }

                            obj.fight_prestige_base = source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            Cfg.ArenaReward arenaReward = new Cfg.ArenaReward();
                            ProtoBuf.ProtoReader.NoteObject(arenaReward, source);
                            obj = arenaReward;
                        }

                        obj.fight_base = source.ReadInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        Cfg.ArenaReward arenaReward = new Cfg.ArenaReward();
                        ProtoBuf.ProtoReader.NoteObject(arenaReward, source);
                        obj = arenaReward;
                    }

                    obj.level = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    Cfg.ArenaReward arenaReward = new Cfg.ArenaReward();
                    ProtoBuf.ProtoReader.NoteObject(arenaReward, source);
                    obj = arenaReward;
                }

                // Field 1 is the outermost test, so entry is matched with a single comparison,
                // while field 9 passes through eight failed tests first.
                obj.entry = source.ReadInt32();
            }

        // For an empty message, this guarantees a non-null, NoteObject-registered result, just as
        // in the ArenaNPC reader.
        if (obj == null)
        {
            Cfg.ArenaReward arenaReward = new Cfg.ArenaReward();
            ProtoBuf.ProtoReader.NoteObject(arenaReward, source);
            obj = arenaReward;
        }

        return obj;
    }
}
