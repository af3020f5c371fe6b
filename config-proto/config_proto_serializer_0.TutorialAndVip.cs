public sealed partial class config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes a Tutorial as a flat message with fields 1 to 18, in ascending order. Int and bool
    /// members are written every time, even when zero or false. String members are written only
    /// when non-null. The Read overload below decodes the same field numbers and wire types, so a
    /// number or type changed here must be changed there too, or existing data will decode into the
    /// wrong member.
    /// </summary>
    private static void Write(global::Cfg.Tutorial obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The field layout below covers exactly Tutorial, so any subclass instance is rejected
        // with an exception rather than losing its extra members silently. A null obj fails
        // earlier, at the GetType call.
        if (obj.GetType() != typeof(global::Cfg.Tutorial)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.Tutorial), obj.GetType());
        // The int is read into a local and then written as field 1 with a varint. For entry = 5
        // the bytes are 0x08, which is (1 << 3) | 0 for field 1 and the varint wire type, then
        // 0x05. Under protobuf's int32 varint rule a negative value takes ten bytes.
        int tmp90entry = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp90entry, writer);
        int tmp91templateId = obj.templateId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp91templateId, writer);
        // tutorialMode is written unconditionally, so a zero still goes on the wire. A reader
        // therefore sees an explicit 0 rather than an absent field.
        int tmp92tutorialMode = obj.tutorialMode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp92tutorialMode, writer);
        // A null string produces no bytes at all. On decode the field is then absent, and Read
        // leaves requiredPanel at whatever the object already held, which for a new instance is
        // the default from its constructor or field initializer.
        if (obj.requiredPanel != null)
        {
            var tmp94 = obj.requiredPanel;
            // The String wire type is length-delimited. For field 4 the header byte is (4 << 3) |
            // 2 = 34 = 0x22, followed by a varint byte count and then the UTF-8 bytes of the text.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp94, writer);
        }
        if (obj.requiredEvent != null)
        {
            var tmp95 = obj.requiredEvent;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp95, writer);
        }
        if (obj.showButtonName != null)
        {
            var tmp96 = obj.showButtonName;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp96, writer);
        }
        if (obj.showButtonPos != null)
        {
            var tmp97 = obj.showButtonPos;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp97, writer);
        }
        if (obj.showButtonSize != null)
        {
            var tmp98 = obj.showButtonSize;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp98, writer);
        }
        if (obj.clickTarget != null)
        {
            var tmp99 = obj.clickTarget;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp99, writer);
        }
        // Bools use the varint wire type and are always emitted. For field 10 the header is (10 <<
        // 3) | 0 = 80 = 0x50, so false encodes as 0x50 0x00 and true as 0x50 0x01.
        bool tmp100keyPoint = obj.keyPoint;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp100keyPoint, writer);
        if (obj.talkText != null)
        {
            var tmp102 = obj.talkText;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp102, writer);
        }
        // The three talk text variants in fields 11 to 13 are independent. Any one can be null and
        // skipped while the others are still written.
        if (obj.zh_tw_talkText != null)
        {
            var tmp103 = obj.zh_tw_talkText;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp103, writer);
        }
        if (obj.zh_en_talkText != null)
        {
            var tmp104 = obj.zh_en_talkText;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp104, writer);
        }
        if (obj.talkVoice != null)
        {
            var tmp105 = obj.talkVoice;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp105, writer);
        }
        bool tmp106isRightCharacter = obj.isRightCharacter;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp106isRightCharacter, writer);
        // Field numbers of 16 and above need a two-byte header. For field 16 with the String wire
        // type the tag is (16 << 3) | 2 = 130, which is written as the varint 0x82 0x01.
        if (obj.characterPos != null)
        {
            var tmp108 = obj.characterPos;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp108, writer);
        }
        if (obj.onEnterEvent != null)
        {
            var tmp109 = obj.onEnterEvent;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp109, writer);
        }
        // closeWindows, field 18, is the last field written. Read handles 18 as its highest known
        // case, and anything higher falls to its default branch.
        if (obj.closeWindows != null)
        {
            var tmp110 = obj.closeWindows;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp110, writer);
        }
    }
    /// <summary>
    /// Decodes a Tutorial by merging wire fields into obj. When obj is null, a new instance is
    /// created on demand. When obj is non-null, fields that are present overwrite its members and
    /// absent fields leave them unchanged. The method never returns null.
    /// </summary>
    private static global::Cfg.Tutorial Read(global::Cfg.Tutorial obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, or zero at the end of the current
        // message. The loop therefore consumes fields in whatever order they arrive, not only in
        // the ascending order Write uses.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                {
                    // Every case repeats this lazy creation, so the instance exists before its
                    // first member is assigned. NoteObject registers the new instance with the
                    // reader before any field is stored into it.
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int tmp0;
                    // Plain assignment means a duplicated field number keeps the last value read.
                    // For example, field 1 arriving as 3 and then as 7 leaves entry = 7.
                    obj.entry = tmp0 = reader.ReadInt32();
                    break;
                }
            case 2:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int tmp1;
                    obj.templateId = tmp1 = reader.ReadInt32();
                    break;
                }
            case 3:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int tmp2;
                    obj.tutorialMode = tmp2 = reader.ReadInt32();
                    break;
                }
            case 4:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // The null test means the member is only replaced when ReadString yields a
                    // value. Otherwise the value already on obj is kept.
                    string tmp4; if ((tmp4 = reader.ReadString()) != null) obj.requiredPanel = tmp4;
                    break;
                }
            case 5:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp6; if ((tmp6 = reader.ReadString()) != null) obj.requiredEvent = tmp6;
                    break;
                }
            case 6:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp8; if ((tmp8 = reader.ReadString()) != null) obj.showButtonName = tmp8;
                    break;
                }
            case 7:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp10; if ((tmp10 = reader.ReadString()) != null) obj.showButtonPos = tmp10;
                    break;
                }
            case 8:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp12; if ((tmp12 = reader.ReadString()) != null) obj.showButtonSize = tmp12;
                    break;
                }
            case 9:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp14; if ((tmp14 = reader.ReadString()) != null) obj.clickTarget = tmp14;
                    break;
                }
            case 10:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    bool tmp16;
                    // The bool is read from the same varint that Write emits, with false as 0 and
                    // true as 1.
                    obj.keyPoint = tmp16 = reader.ReadBoolean();
                    break;
                }
            case 11:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp18; if ((tmp18 = reader.ReadString()) != null) obj.talkText = tmp18;
                    break;
                }
            case 12:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // Localized text variants are decoded independently. A message holding only
                    // field 11 leaves zh_tw_talkText and zh_en_talkText untouched.
                    string tmp20; if ((tmp20 = reader.ReadString()) != null) obj.zh_tw_talkText = tmp20;
                    break;
                }
            case 13:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp22; if ((tmp22 = reader.ReadString()) != null) obj.zh_en_talkText = tmp22;
                    break;
                }
            case 14:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp24; if ((tmp24 = reader.ReadString()) != null) obj.talkVoice = tmp24;
                    break;
                }
            case 15:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    bool tmp26;
                    obj.isRightCharacter = tmp26 = reader.ReadBoolean();
                    break;
                }
            case 16:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp28; if ((tmp28 = reader.ReadString()) != null) obj.characterPos = tmp28;
                    break;
                }
            case 17:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp30; if ((tmp30 = reader.ReadString()) != null) obj.onEnterEvent = tmp30;
                    break;
                }
            case 18:
                {
                    if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp32; if ((tmp32 = reader.ReadString()) != null) obj.closeWindows = tmp32;
                    break;
                }
            // Field numbers outside 1 to 18 are skipped with SkipField, which advances past the
            // value according to its wire type. Decoding then continues with the next field
            // instead of failing, and an instance is still created so that unknown-only input
            // yields a default object.
            default:
                if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                reader.SkipField();
                break;
        }
        // This covers a message with no fields at all, where the loop body never runs. An empty
        // input therefore returns a fresh default Tutorial rather than null.
        if (obj == null) { var newobj = new global::Cfg.Tutorial(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
    /// <summary>
    /// Encodes a TutorialGroup as fields 1 to 11. entry, openLevel, isSkip and next are written
    /// every time. The name, icon and description strings are written only when non-null. The field
    /// numbers must stay in step with the matching Read overload.
    /// </summary>
    private static void Write(global::Cfg.TutorialGroup obj, global::ProtoBuf.ProtoWriter writer)
    {
        // As with Tutorial, only the exact type is accepted. A subclass instance throws instead of
        // being written with a partial layout.
        if (obj.GetType() != typeof(global::Cfg.TutorialGroup)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.TutorialGroup), obj.GetType());
        int tmp46entry = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp46entry, writer);
        // openLevel goes to field 2 as a varint. A value of 0 is still written, as the bytes 0x10
        // 0x00, since the header is (2 << 3) | 0 = 16.
        int tmp47openLevel = obj.openLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp47openLevel, writer);
        // The three name strings in fields 3 to 5 are checked separately. A null in any one of
        // them omits only that field.
        if (obj.newName != null)
        {
            var tmp48 = obj.newName;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp48, writer);
        }
        if (obj.zh_tw_newName != null)
        {
            var tmp49 = obj.zh_tw_newName;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp49, writer);
        }
        if (obj.zh_en_newName != null)
        {
            var tmp50 = obj.zh_en_newName;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp50, writer);
        }
        // isSkip sits between the name fields and next in numbering, so its header is (6 << 3) | 0
        // = 0x30, followed by 0x00 or 0x01.
        bool tmp51isSkip = obj.isSkip;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp51isSkip, writer);
        // next is a plain int written as field 7. This code attaches no further meaning to it and
        // does not check it against any other entry.
        int tmp52next = obj.next;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp52next, writer);
        if (obj.icon != null)
        {
            var tmp53 = obj.icon;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp53, writer);
        }
        // desc and its two localized variants take fields 9 to 11. Each is omitted when null,
        // exactly like the name strings.
        if (obj.desc != null)
        {
            var tmp54 = obj.desc;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp54, writer);
        }
        if (obj.zh_tw_desc != null)
        {
            var tmp55 = obj.zh_tw_desc;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp55, writer);
        }
        if (obj.zh_en_desc != null)
        {
            var tmp56 = obj.zh_en_desc;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp56, writer);
        }
    }
    /// <summary>
    /// Decodes a TutorialGroup with the same merge behaviour as the Tutorial reader. The instance
    /// is created lazily, present fields overwrite members, unknown fields are skipped, and an
    /// empty message still returns a new object.
    /// </summary>
    private static global::Cfg.TutorialGroup Read(global::Cfg.TutorialGroup obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // The loop stops when ReadFieldHeader reports no further field. Fields may arrive in any
        // order and repeat, and the last occurrence wins.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                {
                    if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int tmp58;
                    obj.entry = tmp58 = reader.ReadInt32();
                    break;
                }
            case 2:
                {
                    if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int tmp59;
                    obj.openLevel = tmp59 = reader.ReadInt32();
                    break;
                }
            case 3:
                {
                    if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // A null from ReadString leaves newName as it was. Only an actual string value
                    // replaces it.
                    string tmp61; if ((tmp61 = reader.ReadString()) != null) obj.newName = tmp61;
                    break;
                }
            case 4:
                {
                    if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp63; if ((tmp63 = reader.ReadString()) != null) obj.zh_tw_newName = tmp63;
                    break;
                }
            case 5:
                {
                    if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp65; if ((tmp65 = reader.ReadString()) != null) obj.zh_en_newName = tmp65;
                    break;
                }
            case 6:
                {
                    if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    bool tmp67;
                    // isSkip takes the decoded bool directly. If field 6 is absent, it keeps its
                    // prior or default value.
                    obj.isSkip = tmp67 = reader.ReadBoolean();
                    break;
                }
            case 7:
                {
                    if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int tmp68;
                    obj.next = tmp68 = reader.ReadInt32();
                    break;
                }
            case 8:
                {
                    if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp70; if ((tmp70 = reader.ReadString()) != null) obj.icon = tmp70;
                    break;
                }
            case 9:
                {
                    if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp72; if ((tmp72 = reader.ReadString()) != null) obj.desc = tmp72;
                    break;
                }
            case 10:
                {
                    if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp74; if ((tmp74 = reader.ReadString()) != null) obj.zh_tw_desc = tmp74;
                    break;
                }
            case 11:
                {
                    if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    string tmp76; if ((tmp76 = reader.ReadString()) != null) obj.zh_en_desc = tmp76;
                    break;
                }
            // Field numbers above 11, or any number without a case, are skipped so that decoding
            // can go on. Creating obj first keeps the never-null guarantee even when every field
            // is unknown.
            default:
                if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                reader.SkipField();
                break;
        }
        // Reached with obj still null only when the message carried no fields. A new default
        // TutorialGroup is returned in that case.
        if (obj == null) { var newobj = new global::Cfg.TutorialGroup(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
    /// <summary>
    /// Encodes a VIP record as four fields, all value types. No member is ever skipped, so every
    /// encoded VIP carries fields 1 to 4.
    /// </summary>
    private static void Write(global::Cfg.VIP obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Exact-type check. A subclass instance throws rather than being encoded with the VIP
        // layout.
        if (obj.GetType() != typeof(global::Cfg.VIP)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.VIP), obj.GetType());
        int tmp78entry = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp78entry, writer);
        int tmp79level = obj.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp79level, writer);
        // exp is written as a varint under field 3, with the header byte (3 << 3) | 0 = 0x18. A
        // negative value would take ten bytes under the int32 varint rule.
        int tmp80exp = obj.exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp80exp, writer);
        // k1 is a float and uses the Fixed32 wire type, not a varint. Its header is (4 << 3) | 5 =
        // 37 = 0x25, followed by always four bytes in little-endian IEEE 754 single format,
        // whatever the value.
        float tmp81k1 = obj.k1;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(tmp81k1, writer);
    }
    /// <summary>
    /// Decodes a VIP with the same lazy creation and merge rules as the other readers. Fields 1 to
    /// 4 are recognized, and any other field is skipped.
    /// </summary>
    private static global::Cfg.VIP Read(global::Cfg.VIP obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                {
                    if (obj == null) { var newobj = new global::Cfg.VIP(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int tmp82;
                    obj.entry = tmp82 = reader.ReadInt32();
                    break;
                }
            case 2:
                {
                    if (obj == null) { var newobj = new global::Cfg.VIP(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int tmp83;
                    obj.level = tmp83 = reader.ReadInt32();
                    break;
                }
            case 3:
                {
                    if (obj == null) { var newobj = new global::Cfg.VIP(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    int tmp84;
                    // exp is overwritten each time field 3 appears. With a repeated field, only
                    // the final value is kept.
                    obj.exp = tmp84 = reader.ReadInt32();
                    break;
                }
            case 4:
                {
                    if (obj == null) { var newobj = new global::Cfg.VIP(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                    // ReadSingle pairs with Write's WriteSingle on the Fixed32 wire type. Both
                    // sides must keep that wire type for field 4 to decode to the same float.
                    float tmp85;
                    obj.k1 = tmp85 = reader.ReadSingle();
                    break;
                }
            // Unknown fields are skipped, and the object is still created, so a VIP message
            // holding only unrecognized fields decodes to a default VIP.
            default:
                if (obj == null) { var newobj = new global::Cfg.VIP(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
                reader.SkipField();
                break;
        }
        // With no fields at all, the loop never runs and this line supplies the default instance,
        // so null is never returned.
        if (obj == null) { var newobj = new global::Cfg.VIP(); global::ProtoBuf.ProtoReader.NoteObject(newobj, reader); obj = newobj; }
        return obj;
    }
    /// <summary>
    /// Encodes a VIPRight as fields 1 to 32, all ints and bools. Since none are reference types,
    /// every field is written unconditionally, and every encoded record lists all 32 in ascending
    /// order. The encoded size still varies, because each varint's length depends on its value.
    /// </summary>
    private static void Write(global::Cfg.VIPRight obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Exact-type check. Instances of a subclass throw rather than being written with this
        // layout.
        if (obj.GetType() != typeof(global::Cfg.VIPRight)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.VIPRight), obj.GetType());
        int tmp87entry = obj.entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp87entry, writer);
        int tmp88level = obj.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp88level, writer);
        // mall_entry and mall_count are written back to back as fields 3 and 4, each a varint with
        // no relationship between them enforced here.
        int tmp89mall_entry = obj.mall_entry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp89mall_entry, writer);
        int tmp90mall_count = obj.mall_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp90mall_count, writer);
        int tmp91questSwipe = obj.questSwipe;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp91questSwipe, writer);
        // Field 6 is filled from the member selvevanLock. Only that member and the field number
        // decide the encoding; the local's name has no effect.
        int tmp92mofunLock = obj.selvevanLock;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp92mofunLock, writer);
        // Bool members of VIPRight, such as duoBaoLock here, are written even when false. Field 7
        // always appears as 0x38 followed by 0x00 or 0x01.
        bool tmp93duoBaoLock = obj.duoBaoLock;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp93duoBaoLock, writer);
        int tmp94mythShopCount = obj.mythShopCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp94mythShopCount, writer);
        bool tmp95oneKeyUpgade = obj.oneKeyUpgade;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp95oneKeyUpgade, writer);
        bool tmp96oneKeyStrengthen = obj.oneKeyStrengthen;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp96oneKeyStrengthen, writer);
        int tmp97bankSlot = obj.bankSlot;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp97bankSlot, writer);
        // StaminaMax and EnergyMax are written as fields 12 and 13. Both headers still fit in one
        // byte, since any field up to 15 encodes its tag below 128.
        int tmp98StaminaMax = obj.StaminaMax;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp98StaminaMax, writer);
        int tmp99EnergyMax = obj.EnergyMax;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp99EnergyMax, writer);
        bool tmp100guildAdvanceDonate = obj.guildAdvanceDonate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp100guildAdvanceDonate, writer);
        int tmp101questReliveCount = obj.questReliveCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp101questReliveCount, writer);
        // From field 16 onward each header takes two bytes. Field 16 with the varint wire type is
        // the tag 128, written as 0x80 0x01, followed by the bool byte.
        bool tmp102shopCard20 = obj.shopCard20;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp102shopCard20, writer);
        int tmp103PandoraTimes = obj.PandoraTimes;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp103PandoraTimes, writer);
        // equipmentStrengthCritical is written as a varint like every other int here. A small
        // value such as 3 costs one byte after its two-byte header.
        int tmp104equipmentStrengthCritical = obj.equipmentStrengthCritical;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp104equipmentStrengthCritical, writer);
        int tmp105hardquestRestCount = obj.hardquestRestCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp105hardquestRestCount, writer);
        bool tmp106autoFight = obj.autoFight;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp106autoFight, writer);
        int tmp107buyWenzhangMax = obj.buyWenzhangMax;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp107buyWenzhangMax, writer);
        bool tmp108oneKeyWeaponLevelup = obj.oneKeyWeaponLevelup;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp108oneKeyWeaponLevelup, writer);
        // The group PVP members take fields 23 and 24 and the tower members take fields 25 to 27.
        // All of them are always written, so a zero count still produces a header and a 0x00 byte.
        int tmp109groupPvpReset = obj.groupPvpReset;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp109groupPvpReset, writer);
        int tmp110groupPvpDiamond = obj.groupPvpDiamond;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp110groupPvpDiamond, writer);
        int tmp111swipeTowerRush = obj.swipeTowerRush;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp111swipeTowerRush, writer);
        int tmp112towerResetCount = obj.towerResetCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp112towerResetCount, writer);
        int tmp113towerDiamond = obj.towerDiamond;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp113towerDiamond, writer);
        // mineOneOpen and mineTenOpen, fields 28 and 29, are independent bools. The paired costs
        // in fields 30 and 31 are written whether or not the matching flag is true.
        bool tmp114mineOneOpen = obj.mineOneOpen;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp114mineOneOpen, writer);
        bool tmp115mineTenOpen = obj.mineTenOpen;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp115mineTenOpen, writer);
        int tmp116mineOneCost = obj.mineOneCost;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp116mineOneCost, writer);
        int tmp117mineTenCost = obj.mineTenCost;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp117mineTenCost, writer);
        // resourcesSwipe is the last field, number 32. Its varint header is (32 << 3) | 0 = 256,
        // encoded as 0x80 0x02, followed by the value's varint.
        int tmp118resourcesSwipe = obj.resourcesSwipe;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp118resourcesSwipe, writer);
    }
}
