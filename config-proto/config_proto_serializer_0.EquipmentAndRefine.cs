public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one Cfg.Equipment into the writer as protobuf fields 1 to 23, in ascending field
    /// order. Integer, enum and boolean fields are always written, even when zero or false. String
    /// fields are written only when non-null, so a null string leaves no trace on the wire and
    /// reads back as whatever the target object already holds. The instance must be non-null,
    /// because the first statement calls GetType on it.
    /// </summary>
    private static void Write(Cfg.Equipment instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact Cfg.Equipment type is accepted. A subclass instance throws here rather
        // than being silently written with only the base fields, which would lose its extra data.
        if (instance.GetType() != typeof(Cfg.Equipment))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.Equipment), instance.GetType());
        }
        // Field 1 is written unconditionally, so an entry of 0 still costs two bytes: the tag
        // (1<<3)|0 = 8 and a single zero varint byte.
        int entry = instance.entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(entry, dest);
        // A null string is skipped entirely, while an empty string is still written as tag 18
        // ((2<<3)|2) followed by a zero length byte. A reader can therefore tell an empty name
        // from an absent one only by whether field 2 appeared.
        string name = instance.name;
        if (name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        // The same null-skip rule applies to every string field below, each with wire type String
        // (length-delimited) and its own field number.
        string zhTwName = instance.zh_tw_name;
        if (zhTwName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(zhTwName, dest);
        }
        string zhEnName = instance.zh_en_name;
        if (zhEnName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(zhEnName, dest);
        }
        // For field 5 the tag byte is (5<<3)|2 = 42, followed by the UTF-8 byte length and the
        // bytes of the icon string.
        string icon = instance.icon;
        if (icon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(icon, dest);
        }
        string description = instance.description;
        if (description != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(description, dest);
        }
        string zhTwDescription = instance.zh_tw_description;
        if (zhTwDescription != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(zhTwDescription, dest);
        }
        string zhEnDescription = instance.zh_en_description;
        if (zhEnDescription != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(zhEnDescription, dest);
        }
        // The header for field 9 is written before the value is checked. If the switch below
        // throws, the writer has already received a header with no value behind it.
        Cfg.EquipmentType equipmentType = instance.equipmentType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        // Each accepted enum member is mapped explicitly to its wire number 0 through 4.
        // Renumbering a member in Cfg.EquipmentType therefore does not change what is written
        // unless this switch is changed too, and the matching switch in Read must stay in step.
        switch (equipmentType)
        {
            // Value 0 has no named member in this switch, so it is matched by cast. It is still a
            // valid value and is written as 0, which is also what default(Cfg.EquipmentType)
            // holds.
            case (Cfg.EquipmentType)0:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(0), dest);
                break;
            }
            case Cfg.EquipmentType.Head:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(1), dest);
                break;
            }
            case Cfg.EquipmentType.Charm:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(2), dest);
                break;
            }
            case Cfg.EquipmentType.Ring:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(3), dest);
                break;
            }
            case Cfg.EquipmentType.Pendant:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(4), dest);
                break;
            }
            // Any value outside 0 to 4, for example (Cfg.EquipmentType)7, reaches this branch and
            // raises the library's enum exception instead of writing an unknown number.
            default:
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, equipmentType);
                break;
            }
        }
        // From here to field 15 every integer is written unconditionally, with Variant wire type.
        // A value of 0 costs two bytes: a one-byte tag for fields up to 15 and the single zero
        // byte.
        int starLv = instance.starLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(starLv, dest);
        int quality = instance.quality;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(quality, dest);
        // Under standard protobuf int32 varint encoding, a negative value such as -1 is
        // sign-extended and occupies ten bytes after the tag, while a small positive value such as
        // 50 takes one.
        int hpAdd = instance.hpAdd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(hpAdd, dest);
        int attackAdd = instance.attackAdd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(attackAdd, dest);
        // Fields 14 and 15 carry the strengthen steps and follow the same always-write rule as the
        // fields above.
        int baseAttackStrengthenStep = instance.baseAttackStrengthenStep;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(baseAttackStrengthenStep, dest);
        int baseHpStrengthenStep = instance.baseHpStrengthenStep;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(baseHpStrengthenStep, dest);
        // The four refactor strings in fields 16 to 19 are passed through as opaque text. No
        // parsing or validation of their contents happens in this serializer, so their format is
        // fixed entirely by whoever fills the object.
        string refactorWeights = instance.refactorWeights;
        if (refactorWeights != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(refactorWeights, dest);
        }
        string refactorRanges = instance.refactorRanges;
        if (refactorRanges != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(refactorRanges, dest);
        }
        string refactorMax = instance.refactorMax;
        if (refactorMax != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(refactorMax, dest);
        }
        string refactorColors = instance.refactorColors;
        if (refactorColors != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(refactorColors, dest);
        }
        // A boolean is written as a varint 0 or 1. Because it is always emitted, false appears on
        // the wire as tag 160 ((20<<3)|0) and then 0, which takes three bytes in total since field
        // numbers above 15 need a two-byte tag.
        bool canAutoEquip = instance.canAutoEquip;
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(canAutoEquip, dest);
        // Fields 21 to 23 are the last ones written. Any field added later must use a number the
        // Read method below either handles or skips.
        int mythItemEntry = instance.mythItemEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(mythItemEntry, dest);
        int mythItemNum = instance.mythItemNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(mythItemNum, dest);
        int mythDropRate = instance.mythDropRate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(mythDropRate, dest);
    }
    /// <summary>
    /// Deserializes fields into an existing Cfg.Equipment, or into a new one when instance is null,
    /// and returns the object that was filled. Fields can arrive in any order. A field that is
    /// absent keeps the value the passed-in object already had, so passing a populated object
    /// merges the stream into it. Callers must use the returned reference, because it differs from
    /// the argument whenever the argument was null.
    /// </summary>
    private static Cfg.Equipment Read(Cfg.Equipment instance, ProtoBuf.ProtoReader source)
    {
        // The enum local lives outside the loop and is overwritten by each occurrence of field 9
        // before it is copied to the object. Its default value never reaches the object on its
        // own.
        Cfg.EquipmentType equipmentType = default(Cfg.EquipmentType);
        int field;
        // ReadFieldHeader returns 0 when the current message or stream ends, which terminates the
        // loop. Each positive result is a field number whose value must be consumed by exactly one
        // case below before the next header is read.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // If a field number occurs more than once, each occurrence is applied in turn, so the
            // last value read wins. For example, entry 5 followed later by entry 9 leaves entry as
            // 9.
            switch (field)
            {
                case 1:
                {
                    // The object is created lazily on the first field of any number. Every case
                    // repeats this check so that whichever field arrives first triggers creation
                    // exactly once.
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        // The new object is registered with the reader through NoteObject
                        // immediately after construction and before any field is assigned to it.
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.entry = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // target is just an alias of instance, taken after the null check so the
                    // string assignment below always has an object to write to.
                    var target = instance;
                    string value;
                    value = source.ReadString();
                    // A null result from ReadString leaves the existing name untouched, while an
                    // empty string does replace it.
                    if (value != null)
                    {
                        target.name = value;
                    }
                    break;
                }
                case 3:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    string value;
                    value = source.ReadString();
                    if (value != null)
                    {
                        target.zh_tw_name = value;
                    }
                    break;
                }
                case 4:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    string value;
                    value = source.ReadString();
                    if (value != null)
                    {
                        target.zh_en_name = value;
                    }
                    break;
                }
                case 5:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    string value;
                    value = source.ReadString();
                    if (value != null)
                    {
                        target.icon = value;
                    }
                    break;
                }
                case 6:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    string value;
                    value = source.ReadString();
                    if (value != null)
                    {
                        target.description = value;
                    }
                    break;
                }
                case 7:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    string value;
                    value = source.ReadString();
                    if (value != null)
                    {
                        target.zh_tw_description = value;
                    }
                    break;
                }
                case 8:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    string value;
                    value = source.ReadString();
                    if (value != null)
                    {
                        target.zh_en_description = value;
                    }
                    break;
                }
                // Field 9 is read as a raw int32 and translated back through an explicit switch,
                // the mirror of the mapping in Write. A wire value of 3, for instance, becomes
                // Cfg.EquipmentType.Ring.
                case 9:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 0:
                        {
                            equipmentType = (Cfg.EquipmentType)0;
                            break;
                        }
                        case 1:
                        {
                            equipmentType = Cfg.EquipmentType.Head;
                            break;
                        }
                        case 2:
                        {
                            equipmentType = Cfg.EquipmentType.Charm;
                            break;
                        }
                        case 3:
                        {
                            equipmentType = Cfg.EquipmentType.Ring;
                            break;
                        }
                        case 4:
                        {
                            equipmentType = Cfg.EquipmentType.Pendant;
                            break;
                        }
                        // An unrecognized wire number, such as 9 for field 9, raises the enum
                        // exception. Execution does not continue to the assignment below, so the
                        // object keeps its previous equipmentType.
                        default:
                        {
                            source.ThrowEnumException(typeof(Cfg.EquipmentType), value);
                            break;
                        }
                    }
                    // Assigned only after a successful mapping. A field 9 value of 0 sets the enum
                    // to (Cfg.EquipmentType)0 explicitly rather than leaving the prior value.
                    target.equipmentType = equipmentType;
                    break;
                }
                case 10:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Integer fields are assigned directly with no range checks. Any int32,
                    // including negatives, is accepted as read.
                    instance.starLv = source.ReadInt32();
                    break;
                }
                case 11:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.quality = source.ReadInt32();
                    break;
                }
                case 12:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.hpAdd = source.ReadInt32();
                    break;
                }
                case 13:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.attackAdd = source.ReadInt32();
                    break;
                }
                case 14:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.baseAttackStrengthenStep = source.ReadInt32();
                    break;
                }
                case 15:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.baseHpStrengthenStep = source.ReadInt32();
                    break;
                }
                case 16:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    string value;
                    value = source.ReadString();
                    if (value != null)
                    {
                        target.refactorWeights = value;
                    }
                    break;
                }
                case 17:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    string value;
                    value = source.ReadString();
                    if (value != null)
                    {
                        target.refactorRanges = value;
                    }
                    break;
                }
                case 18:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    string value;
                    value = source.ReadString();
                    if (value != null)
                    {
                        target.refactorMax = value;
                    }
                    break;
                }
                case 19:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    string value;
                    value = source.ReadString();
                    if (value != null)
                    {
                        target.refactorColors = value;
                    }
                    break;
                }
                case 20:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // ReadBoolean turns the varint back into a bool. Because Write always emits
                    // field 20, a stream produced by Write always overwrites canAutoEquip,
                    // including with false.
                    instance.canAutoEquip = source.ReadBoolean();
                    break;
                }
                case 21:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.mythItemEntry = source.ReadInt32();
                    break;
                }
                case 22:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.mythItemNum = source.ReadInt32();
                    break;
                }
                case 23:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Field 23 is the highest number this reader knows. Anything above it falls
                    // through to the default case.
                    instance.mythDropRate = source.ReadInt32();
                    break;
                }
                // Unknown field numbers are skipped rather than rejected, which lets this reader
                // consume data containing fields it does not model. Even an unknown field causes
                // the object to be created.
                default:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.Equipment created = new Cfg.Equipment();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // SkipField uses the wire type from the header just read to decide how many
                    // bytes to discard: a varint, a fixed width, or a length-prefixed block.
                    source.SkipField();
                    break;
                }
            }
        }
        // Reached when the message had no fields at all and the caller passed null. A fresh
        // Cfg.Equipment with its default field values is returned, so this method never returns
        // null.
        if (object.ReferenceEquals(instance, null))
        {
            Cfg.Equipment newInstance = new Cfg.Equipment();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Serializes one Cfg.EquipRefine as fields 1 to 16 in ascending order. Every field is a
    /// non-string value and is always written, so the encoded size depends only on the magnitude of
    /// each number, never on whether it is zero. The instance must be non-null for the GetType
    /// call.
    /// </summary>
    private static void Write(Cfg.EquipRefine instance, ProtoBuf.ProtoWriter dest)
    {
        // Subclasses are rejected here so that no derived-type data is dropped without notice.
        if (instance.GetType() != typeof(Cfg.EquipRefine))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.EquipRefine), instance.GetType());
        }
        // Fields 1 to 3 tie this refine row to an equipment entry and a refine level. Here they
        // are plain integers with no lookup or consistency check against the Cfg.Equipment rows.
        int entry = instance.entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(entry, dest);
        int equipmentEntry = instance.equipmentEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(equipmentEntry, dest);
        int refineLv = instance.refineLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(refineLv, dest);
        // Fields 4 to 10 are stat bonuses, each written as a signed varint. A negative bonus
        // therefore takes ten bytes after its tag.
        int attackAdd = instance.attackAdd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(attackAdd, dest);
        int defenseAdd = instance.defenseAdd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(defenseAdd, dest);
        int hpAdd = instance.hpAdd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(hpAdd, dest);
        int damageUpRate = instance.damageUpRate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(damageUpRate, dest);
        int hitAdd = instance.hitAdd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(hitAdd, dest);
        int agiAdd = instance.agiAdd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(agiAdd, dest);
        int spAdd = instance.spAdd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(spAdd, dest);
        // ElementType values 0 to 3 are matched by numeric cast and 4 by the member Bare. Each is
        // written as the same number, so the wire value always equals the enum's numeric value for
        // these five.
        Cfg.ElementType elementType = instance.elementType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        switch (elementType)
        {
            case (Cfg.ElementType)0:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(0), dest);
                break;
            }
            case (Cfg.ElementType)1:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(1), dest);
                break;
            }
            case (Cfg.ElementType)2:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(2), dest);
                break;
            }
            case (Cfg.ElementType)3:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(3), dest);
                break;
            }
            case Cfg.ElementType.Bare:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(4), dest);
                break;
            }
            // Values outside 0 to 4 throw. The header for field 11 has already been written at
            // that point.
            default:
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, elementType);
                break;
            }
        }
        int elementValue = instance.elementValue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(elementValue, dest);
        // elementBlockType uses the same enum and the same mapping as elementType, just under
        // field number 13, so both switches must be changed together if Cfg.ElementType gains
        // members.
        Cfg.ElementType elementBlockType = instance.elementBlockType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
        switch (elementBlockType)
        {
            case (Cfg.ElementType)0:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(0), dest);
                break;
            }
            case (Cfg.ElementType)1:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(1), dest);
                break;
            }
            case (Cfg.ElementType)2:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(2), dest);
                break;
            }
            case (Cfg.ElementType)3:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(3), dest);
                break;
            }
            case Cfg.ElementType.Bare:
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)(4), dest);
                break;
            }
            default:
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, elementBlockType);
                break;
            }
        }
        int elementBlockValue = instance.elementBlockValue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(elementBlockValue, dest);
        // The local name differs from the member ciriticalRate. What matters for compatibility is
        // the field number 15, not either spelling.
        int criticalRate = instance.ciriticalRate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(criticalRate, dest);
        // Field 16 is the last one written for a refine row, and Read below handles numbers 1 to
        // 16.
        int reduceDamageUpRate = instance.reduceDamageUpRate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(reduceDamageUpRate, dest);
    }
    /// <summary>
    /// Deserializes an EquipRefine with the same rules as the Equipment reader: lazy creation on
    /// the first field, merging into a passed-in object, last occurrence wins for repeated fields,
    /// and unknown fields are skipped. Field 11 fills elementType and field 13 fills
    /// elementBlockType, both decoded through one shared local.
    /// </summary>
    private static Cfg.EquipRefine Read(Cfg.EquipRefine instance, ProtoBuf.ProtoReader source)
    {
        // The shared local serves both enum fields. Each case assigns it from the wire before
        // copying it to the target, or throws, so a value decoded for field 11 is never carried
        // over into elementBlockType.
        Cfg.ElementType elementType = default(Cfg.ElementType);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // A present field simply overwrites. For example, refineLv read as 0 replaces
                    // any earlier non-zero value on a reused object.
                    instance.entry = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.equipmentEntry = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.refineLv = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.attackAdd = source.ReadInt32();
                    break;
                }
                case 5:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.defenseAdd = source.ReadInt32();
                    break;
                }
                case 6:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.hpAdd = source.ReadInt32();
                    break;
                }
                case 7:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.damageUpRate = source.ReadInt32();
                    break;
                }
                case 8:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.hitAdd = source.ReadInt32();
                    break;
                }
                case 9:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.agiAdd = source.ReadInt32();
                    break;
                }
                case 10:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.spAdd = source.ReadInt32();
                    break;
                }
                case 11:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    // Decodes field 11. A wire value of 4 becomes Cfg.ElementType.Bare, and 0 to 3
                    // become the same numeric enum values.
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 0:
                        {
                            elementType = (Cfg.ElementType)0;
                            break;
                        }
                        case 1:
                        {
                            elementType = (Cfg.ElementType)1;
                            break;
                        }
                        case 2:
                        {
                            elementType = (Cfg.ElementType)2;
                            break;
                        }
                        case 3:
                        {
                            elementType = (Cfg.ElementType)3;
                            break;
                        }
                        case 4:
                        {
                            elementType = Cfg.ElementType.Bare;
                            break;
                        }
                        default:
                        {
                            // An out-of-range wire value such as 5 throws before the assignment,
                            // leaving elementType as it was on the object.
                            source.ThrowEnumException(typeof(Cfg.ElementType), value);
                            break;
                        }
                    }
                    target.elementType = elementType;
                    break;
                }
                case 12:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.elementValue = source.ReadInt32();
                    break;
                }
                case 13:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    var target = instance;
                    // Field 13 uses the identical decoding as field 11, but the result is stored
                    // into elementBlockType.
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 0:
                        {
                            elementType = (Cfg.ElementType)0;
                            break;
                        }
                        case 1:
                        {
                            elementType = (Cfg.ElementType)1;
                            break;
                        }
                        case 2:
                        {
                            elementType = (Cfg.ElementType)2;
                            break;
                        }
                        case 3:
                        {
                            elementType = (Cfg.ElementType)3;
                            break;
                        }
                        case 4:
                        {
                            elementType = Cfg.ElementType.Bare;
                            break;
                        }
                        default:
                        {
                            source.ThrowEnumException(typeof(Cfg.ElementType), value);
                            break;
                        }
                    }
                    // The shared local is written into the block-type member here. The assignment
                    // sits after the switch, so only a successfully decoded value reaches the
                    // object.
                    target.elementBlockType = elementType;
                    break;
                }
                case 14:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.elementBlockValue = source.ReadInt32();
                    break;
                }
                case 15:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Field 15 lands in ciriticalRate, matching the name Write reads it from, so a
                    // round trip preserves the value.
                    instance.ciriticalRate = source.ReadInt32();
                    break;
                }
                case 16:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.reduceDamageUpRate = source.ReadInt32();
                    break;
                }
                // Numbers above 16, or 0-free gaps the writer never uses, are skipped by wire
                // type. The object is still created so the method's return is non-null.
                default:
                {
                    if (object.ReferenceEquals(instance, null))
                    {
                        Cfg.EquipRefine created = new Cfg.EquipRefine();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty message with a null argument yields a new EquipRefine with default values,
        // never null.
        if (object.ReferenceEquals(instance, null))
        {
            Cfg.EquipRefine newInstance = new Cfg.EquipRefine();
            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Serializes one Cfg.EquipRefineCost as ten integer fields, numbered 1 to 10. All of them are
    /// always written, so even an all-zero row produces twenty bytes: ten one-byte tags, each
    /// followed by a zero byte. The instance must be non-null for the GetType call.
    /// </summary>
    private static void Write(Cfg.EquipRefineCost instance, ProtoBuf.ProtoWriter dest)
    {
        // Exact-type check, the same as for the other rows: a subclass instance throws instead of
        // being written as the base type.
        if (instance.GetType() != typeof(Cfg.EquipRefineCost))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.EquipRefineCost), instance.GetType());
        }
        // Fields 1 to 3 use the same numbering as in EquipRefine, where entry, equipmentEntry and
        // refineLv are also fields 1 to 3. The cost data itself starts at field 4.
        int entry = instance.entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(entry, dest);
        int equipmentEntry = instance.equipmentEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(equipmentEntry, dest);
        int refineLv = instance.refineLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(refineLv, dest);
        // Item requirements are two entry-and-count pairs in fields 4 to 7. An unused slot is
        // still written, typically with zeros, since nothing here skips it.
        int item1Entry = instance.item1Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(item1Entry, dest);
        int item1Num = instance.item1Num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(item1Num, dest);
        int item2Entry = instance.item2Entry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(item2Entry, dest);
        int item2Num = instance.item2Num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(item2Num, dest);
        // costMoney is written as a signed varint. A value of 1000 encodes in two bytes after the
        // tag, while any negative value would take ten.
        int costMoney = instance.costMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(costMoney, dest);
        // Field 9 is a plain integer reference to another equipment entry. Nothing here checks
        // that the entry exists.
        int costEquipmentEntry = instance.costEquipmentEntry;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(costEquipmentEntry, dest);
        // minLv is the final field, number 10. Its tag (10<<3)|0 = 80 still fits in one byte, as
        // do the tags of every field in this row.
        int minLv = instance.minLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(minLv, dest);
    }
}
