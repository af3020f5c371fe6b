/*
 * Serializes and deserializes several Cfg configuration record types as protobuf messages, with
 * protobuf-net's ProtoWriter and ProtoReader, through one static Write and Read overload per type
 * on this TypeModel partial class. Each Write first rejects subclasses, then emits its fields in
 * ascending tag order and converts enums to fixed wire numbers through explicit switches. Each
 * Read loops over field headers until the reader returns 0. It creates the target lazily and
 * registers it with NoteObject before assigning any field. Reads merge into a passed-in instance,
 * overwrite only the fields present in the stream, skip unknown tags and never return null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable 1591, 0612, 3021
public sealed partial class config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Builds or fills a Location from the current message. Tags 1–2 and 8–19 are varint ints, and
    /// tags 3–7 are length-delimited strings. If a is non-null the stream merges into it, so fields
    /// absent from the input keep their old values. If a is null, the instance is created on the
    /// first field header, or after the loop for an empty message.
    /// </summary>
    private static global::Cfg.Location Read(global::Cfg.Location a, ProtoReader b)
    {
        int tag;
        // ReadFieldHeader yields the next field number, or 0 at the end of this message, which
        // ends the loop. If the same tag appears twice, the later value overwrites the earlier
        // one.
        while (((tag = b.ReadFieldHeader()) > 0))
        {
            switch (tag)
            {
                case 1:
                    // Every case repeats this lazy creation so the object exists before any field
                    // is assigned. NoteObject registers the new object with the reader before its
                    // fields are filled.
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.entry = b.ReadInt32();
                    break;
                case 2:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.areaEntry = b.ReadInt32();
                    break;
                case 3:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    {
                        var tmp2 = (a);
                        // The null check keeps a name already present on a merged instance when
                        // ReadString yields null. An empty string is not null, so it still
                        // replaces the previous value.
                        global::System.String tmp3 = (b.ReadString());
                        if ((!((tmp3) == null)))
                        {
                            tmp2.name = (tmp3);
                        }
                    }
                    break;
                case 4:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    {
                        var tmp7 = (a);
                        // Tags 4 to 7 follow the tag 3 pattern: each reads one string and assigns
                        // it only when it is non-null.
                        global::System.String tmp8 = (b.ReadString());
                        if ((!((tmp8) == null)))
                        {
                            tmp7.zh_tw_name = (tmp8);
                        }
                    }
                    break;
                case 5:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    {
                        var tmp9 = (a);
                        global::System.String tmp10 = (b.ReadString());
                        if ((!((tmp10) == null)))
                        {
                            tmp9.zh_en_name = (tmp10);
                        }
                    }
                    break;
                case 6:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    {
                        var tmp11 = (a);
                        global::System.String tmp12 = (b.ReadString());
                        if ((!((tmp12) == null)))
                        {
                            tmp11.bgImg = (tmp12);
                        }
                    }
                    break;
                case 7:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    {
                        var tmp13 = (a);
                        global::System.String tmp14 = (b.ReadString());
                        if ((!((tmp14) == null)))
                        {
                            tmp13.previewImg = (tmp14);
                        }
                    }
                    break;
                case 8:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    // Tags 8 to 13 alternate template and star values for three slots: 8/9 for
                    // slot 1, 10/11 for slot 2, 12/13 for slot 3. Tags 14 to 19 repeat the same
                    // pattern for the hard_ fields, so a tag maps to its field only through this
                    // switch.
                    a.dropTemplate1 = b.ReadInt32();
                    break;
                case 9:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.star1 = b.ReadInt32();
                    break;
                case 10:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.dropTemplate2 = b.ReadInt32();
                    break;
                case 11:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.star2 = b.ReadInt32();
                    break;
                case 12:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.dropTemplate3 = b.ReadInt32();
                    break;
                case 13:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.star3 = b.ReadInt32();
                    break;
                case 14:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.hard_dropTemplate1 = b.ReadInt32();
                    break;
                case 15:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.hard_star1 = b.ReadInt32();
                    break;
                case 16:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.hard_dropTemplate2 = b.ReadInt32();
                    break;
                case 17:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.hard_star2 = b.ReadInt32();
                    break;
                case 18:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.hard_dropTemplate3 = b.ReadInt32();
                    break;
                case 19:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    a.hard_star3 = b.ReadInt32();
                    break;
                // Unknown tags are consumed with SkipField, so input carrying extra fields still
                // parses. The object is created first, so a message holding only unknown fields
                // still yields an instance.
                default:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        // Reached with a null a when the message is empty, because the first ReadFieldHeader
        // returned 0. It returns a fresh Location with default field values instead of null.
        if ((((object)a) == null)) ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Location()), b);
        return a;
    }
    /// <summary>
    /// Writes entry, day and dropTemplate as varint fields 1, 2 and 3 in that order. The argument
    /// must be non-null because GetType is called on it. Each value is written even when it is 0,
    /// so the output always contains all three fields.
    /// </summary>
    private static void Write(global::Cfg.LoginRewardDrop a, ProtoWriter b)
    {
        // Exact type comparison: a subclass instance fails here and ThrowUnexpectedSubtype throws,
        // so only an exact LoginRewardDrop is written.
        if ((((object)a).GetType() != typeof(global::Cfg.LoginRewardDrop)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype((typeof(global::Cfg.LoginRewardDrop)), ((object)(a)).GetType());
        }
        int tmp1 = a.entry;
        // The header for tag 1 with wire type Variant is (1 << 3) | 0 = 0x08; tags 2 and 3 give
        // 0x10 and 0x18. A value such as 7 then follows as the single byte 0x07. A negative int
        // takes ten bytes, because int32 is sign-extended to 64 bits in the protobuf varint
        // encoding.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp1, b);
        int tmp2 = a.day;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, b);
        int tmp3 = a.dropTemplate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp3, b);
    }
    /// <summary>
    /// Inverse of the Write above for tags 1 to 3, with the same lazy-create, merge and skip rules
    /// as the Location Read. For example, bytes 0x08 0x05 0x10 0x07 0x18 0x09 give entry 5, day 7
    /// and dropTemplate 9.
    /// </summary>
    private static global::Cfg.LoginRewardDrop Read(global::Cfg.LoginRewardDrop a, ProtoReader b)
    {
        int tag;
        while (((tag = b.ReadFieldHeader()) > 0))
        {
            switch (tag)
            {
                case 1:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.LoginRewardDrop()), b);
                    }
                    a.entry = b.ReadInt32();
                    break;
                case 2:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.LoginRewardDrop()), b);
                    }
                    a.day = b.ReadInt32();
                    break;
                case 3:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.LoginRewardDrop()), b);
                    }
                    a.dropTemplate = b.ReadInt32();
                    break;
                default:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.LoginRewardDrop()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        // An empty message with a null a still produces a LoginRewardDrop with default values.
        if ((((object)a) == null)) ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.LoginRewardDrop()), b);
        return a;
    }
    /// <summary>
    /// Writes 15 fields in tag order. Tags 2, 10 and 12 carry enums translated to wire numbers
    /// through explicit switches; all other fields are plain int32 varints written even when 0. Tag
    /// numbers must stay identical to the Mall Read below, or values land in the wrong fields or
    /// get skipped.
    /// </summary>
    private static void Write(global::Cfg.Mall a, ProtoWriter b)
    {
        if ((((object)a).GetType() != typeof(global::Cfg.Mall)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype((typeof(global::Cfg.Mall)), ((object)(a)).GetType());
        }
        int tmp1 = a.entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp1, b);
        // The header is written before the enum is checked. An unmapped mallType therefore throws
        // through ThrowEnumException after tag 2's header is already in the writer, leaving a
        // partial message behind.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        // Each known MallType becomes a fixed number: Coin 0, Csume 1, Special 2, PVP 3, mine 4,
        // WarChallenge 5. For example, PVP emits header 0x10 then byte 0x03. The numbers come from
        // this switch rather than from the enum's declared values.
        switch ((a.mallType))
        {
            case (global::Cfg.MallType.Coin):
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
                break;
            case (global::Cfg.MallType.Csume):
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
                break;
            case (global::Cfg.MallType.Special):
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
                break;
            case (global::Cfg.MallType.PVP):
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
                break;
            case (global::Cfg.MallType.mine):
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
                break;
            case (global::Cfg.MallType.WarChallenge):
                ProtoBuf.ProtoWriter.WriteInt32(5, b);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(b, (a.mallType));
                break;
        }
        // Tags 3 to 9 are plain ints: level, refreshDuration, maxBuyCount, equipEntry,
        // weaponEntry, itemEntry and itemNum, in that order.
        int tmp4 = a.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp4, b);
        int tmp5 = a.refreshDuration;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp5, b);
        int tmp6 = a.maxBuyCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp6, b);
        int tmp7 = a.equipEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp7, b);
        int tmp8 = a.weaponEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp8, b);
        int tmp9 = a.itemEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp9, b);
        int tmp10 = a.itemNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp10, b);
        // cost1Type uses this mapping: None 0, Coin 1, Consume 2, the enum value cast from 3 as 3,
        // PersonalCoin 4, Honor 5. Any other value throws after the tag 10 header has been
        // written.
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
        switch ((a.cost1Type))
        {
            case (global::Cfg.MallCostType.None):
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
                break;
            case (global::Cfg.MallCostType.Coin):
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
                break;
            case (global::Cfg.MallCostType.Consume):
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
                break;
            // Matched through a cast of 3 rather than a member name and written as 3, so it
            // round-trips unchanged through the cost-type switches in the Read below.
            case ((global::Cfg.MallCostType)3):
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
                break;
            case (global::Cfg.MallCostType.PersonalCoin):
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
                break;
            case (global::Cfg.MallCostType.Honor):
                ProtoBuf.ProtoWriter.WriteInt32(5, b);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(b, (a.cost1Type));
                break;
        }
        int tmp13 = a.cost1Num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp13, b);
        // The tag 12 header is (12 << 3) | 0 = 0x60, so a cost2Type of Honor writes 0x60 0x05. The
        // mapping is identical to cost1Type's.
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
        switch ((a.cost2Type))
        {
            case (global::Cfg.MallCostType.None):
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
                break;
            case (global::Cfg.MallCostType.Coin):
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
                break;
            case (global::Cfg.MallCostType.Consume):
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
                break;
            case ((global::Cfg.MallCostType)3):
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
                break;
            case (global::Cfg.MallCostType.PersonalCoin):
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
                break;
            case (global::Cfg.MallCostType.Honor):
                ProtoBuf.ProtoWriter.WriteInt32(5, b);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(b, (a.cost2Type));
                break;
        }
        int tmp16 = a.cost2Num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp16, b);
        // Tags 14 and 15 close the message; riseCout and riseValue are written even when 0.
        int tmp17 = a.riseCout;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp17, b);
        int tmp18 = a.riseValue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp18, b);
    }
    /// <summary>
    /// Reads the Mall message written above. Tags 2, 10 and 12 are converted from wire numbers back
    /// to enums with the inverse of the Write mapping. Lazy creation, merging into a passed-in
    /// instance and SkipField for unknown tags work as in the Location Read.
    /// </summary>
    private static global::Cfg.Mall Read(global::Cfg.Mall a, ProtoReader b)
    {
        int tag;
        while (((tag = b.ReadFieldHeader()) > 0))
        {
            switch (tag)
            {
                case 1:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    a.entry = b.ReadInt32();
                    break;
                case 2:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    {
                        // The wire number is read as an int32 and then switched, so 4 becomes
                        // MallType.mine and 6 throws through ThrowEnumException. Because that
                        // throw happens inside the loop, no partially read Mall is returned to the
                        // caller.
                        int mallTypeValue = b.ReadInt32();
                        switch (mallTypeValue)
                        {
                            case 0:
                                a.mallType = global::Cfg.MallType.Coin;
                                break;
                            case 1:
                                a.mallType = global::Cfg.MallType.Csume;
                                break;
                            case 2:
                                a.mallType = global::Cfg.MallType.Special;
                                break;
                            case 3:
                                a.mallType = global::Cfg.MallType.PVP;
                                break;
                            case 4:
                                a.mallType = global::Cfg.MallType.mine;
                                break;
                            case 5:
                                a.mallType = global::Cfg.MallType.WarChallenge;
                                break;
                            default:
                                b.ThrowEnumException(typeof(global::Cfg.MallType), mallTypeValue);
                                break;
                        }
                    }
                    break;
                case 3:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    a.level = b.ReadInt32();
                    break;
                case 4:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    a.refreshDuration = b.ReadInt32();
                    break;
                case 5:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    a.maxBuyCount = b.ReadInt32();
                    break;
                case 6:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    a.equipEntry = b.ReadInt32();
                    break;
                case 7:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    a.weaponEntry = b.ReadInt32();
                    break;
                case 8:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    a.itemEntry = b.ReadInt32();
                    break;
                case 9:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    a.itemNum = b.ReadInt32();
                    break;
                case 10:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    {
                        // cost1Type and cost2Type use the same inverse mapping, so wire 3 becomes
                        // the enum value cast from 3 and 5 becomes Honor. Numbers outside 0 to 5
                        // throw rather than storing an unlisted enum value.
                        int cost1TypeValue = b.ReadInt32();
                        switch (cost1TypeValue)
                        {
                            case 0:
                                a.cost1Type = global::Cfg.MallCostType.None;
                                break;
                            case 1:
                                a.cost1Type = global::Cfg.MallCostType.Coin;
                                break;
                            case 2:
                                a.cost1Type = global::Cfg.MallCostType.Consume;
                                break;
                            case 3:
                                a.cost1Type = (global::Cfg.MallCostType)3;
                                break;
                            case 4:
                                a.cost1Type = global::Cfg.MallCostType.PersonalCoin;
                                break;
                            case 5:
                                a.cost1Type = global::Cfg.MallCostType.Honor;
                                break;
                            default:
                                b.ThrowEnumException(typeof(global::Cfg.MallCostType), cost1TypeValue);
                                break;
                        }
                    }
                    break;
                case 11:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    a.cost1Num = b.ReadInt32();
                    break;
                case 12:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    {
                        int cost2TypeValue = b.ReadInt32();
                        switch (cost2TypeValue)
                        {
                            case 0:
                                a.cost2Type = global::Cfg.MallCostType.None;
                                break;
                            case 1:
                                a.cost2Type = global::Cfg.MallCostType.Coin;
                                break;
                            case 2:
                                a.cost2Type = global::Cfg.MallCostType.Consume;
                                break;
                            case 3:
                                a.cost2Type = (global::Cfg.MallCostType)3;
                                break;
                            case 4:
                                a.cost2Type = global::Cfg.MallCostType.PersonalCoin;
                                break;
                            case 5:
                                a.cost2Type = global::Cfg.MallCostType.Honor;
                                break;
                            default:
                                b.ThrowEnumException(typeof(global::Cfg.MallCostType), cost2TypeValue);
                                break;
                        }
                    }
                    break;
                case 13:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    a.cost2Num = b.ReadInt32();
                    break;
                case 14:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    a.riseCout = b.ReadInt32();
                    break;
                case 15:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    a.riseValue = b.ReadInt32();
                    break;
                default:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        // An empty Mall message yields a new Mall whose fields all keep their defaults.
        if ((((object)a) == null)) ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mall()), b);
        return a;
    }
    /// <summary>
    /// Writes entry as varint tag 1, then key as a string at tag 2 only when key is not null. A
    /// null key is omitted entirely, so reading the output back leaves key unchanged on the target.
    /// </summary>
    private static void Write(global::Cfg.MaskWord a, ProtoWriter b)
    {
        if ((((object)a).GetType() != typeof(global::Cfg.MaskWord)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype((typeof(global::Cfg.MaskWord)), ((object)(a)).GetType());
        }
        int tmp1 = a.entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp1, b);
        {
            // key is read once into a local, and that same value is both null-checked and written.
            global::System.String tmp2 = a.key;
            if ((tmp2 != null))
            {
                // The header for tag 2 with wire type String is (2 << 3) | 2 = 0x12. WriteString
                // then writes the UTF-8 byte length and the bytes, so "ab" becomes 0x12 0x02 0x61
                // 0x62. An empty string is still written, as 0x12 0x00, unlike null.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(tmp2, b);
            }
        }
    }
    /// <summary>
    /// Inverse of the MaskWord Write: tag 1 fills entry, tag 2 fills key, and other tags are
    /// skipped. Lazy creation and merging work as in the reads above.
    /// </summary>
    private static global::Cfg.MaskWord Read(global::Cfg.MaskWord a, ProtoReader b)
    {
        int tag;
        while (((tag = b.ReadFieldHeader()) > 0))
        {
            switch (tag)
            {
                case 1:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.MaskWord()), b);
                    }
                    a.entry = b.ReadInt32();
                    break;
                case 2:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.MaskWord()), b);
                    }
                    {
                        var tmp2 = (a);
                        // If ReadString yields null, the key already on a merged instance is kept.
                        global::System.String tmp3 = (b.ReadString());
                        if ((!((tmp3) == null)))
                        {
                            tmp2.key = (tmp3);
                        }
                    }
                    break;
                default:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.MaskWord()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        // Guarantees a non-null MaskWord even when the message is empty.
        if ((((object)a) == null)) ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.MaskWord()), b);
        return a;
    }
    /// <summary>
    /// Same layout as LoginRewardDrop: entry, day and dropTemplate at tags 1, 2 and 3 as varints.
    /// The two types therefore produce identical bytes for identical values, and the bytes alone do
    /// not tell them apart; which Read the caller invokes decides the type.
    /// </summary>
    private static void Write(global::Cfg.Mine a, ProtoWriter b)
    {
        if ((((object)a).GetType() != typeof(global::Cfg.Mine)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype((typeof(global::Cfg.Mine)), ((object)(a)).GetType());
        }
        int tmp1 = a.entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp1, b);
        int tmp2 = a.day;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, b);
        int tmp3 = a.dropTemplate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(tmp3, b);
    }
    /// <summary>
    /// Inverse of the Mine Write, reading tags 1 to 3 into entry, day and dropTemplate and skipping
    /// any other tag.
    /// </summary>
    private static global::Cfg.Mine Read(global::Cfg.Mine a, ProtoReader b)
    {
        int tag;
        while (((tag = b.ReadFieldHeader()) > 0))
        {
            switch (tag)
            {
                case 1:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mine()), b);
                    }
                    a.entry = b.ReadInt32();
                    break;
                case 2:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mine()), b);
                    }
                    a.day = b.ReadInt32();
                    break;
                case 3:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mine()), b);
                    }
                    a.dropTemplate = b.ReadInt32();
                    break;
                default:
                    if ((((object)a) == null))
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mine()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        // An empty message with a null a returns a new Mine with default values rather than null.
        if ((((object)a) == null)) ProtoBuf.ProtoReader.NoteObject((object)(a = new global::Cfg.Mine()), b);
        return a;
    }
}

#pragma warning restore 1591, 0612, 3021
