/*
 * Encodes and decodes several event and slot messages in protobuf wire format, with one static
 * Write and one Read overload per type, picked by overload resolution on the instance's static
 * type. Each Write rejects subtypes, emits every field not at its default under a fixed field
 * number, then re-emits stored unknown fields. Each Read loops over field headers, creating and
 * registering the instance on first need, assigning known fields and storing unknown ones as
 * extension data. A nested message is written and read through another overload between sub-item
 * start and end calls. A Write and its Read must agree on every field number and wire type.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class net_proto_serializer_9 : TypeModel
{
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 (end of message or sub-item). Every branch
    /// creates the instance lazily and registers it with NoteObject before assigning, so a null
    /// input still yields an object even from an empty stream.
    /// </summary>
    private static Net.Mine_Event Read(Net.Mine_Event instance, ProtoBuf.ProtoReader source)
    {
        // Each pass reads one header, and that field's payload must be consumed in the same pass,
        // by a Read call or by AppendExtensionData, or the next header would be read from the
        // middle of a value.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        // Every case repeats this create-and-register step because any field may
                        // be the first one on the wire; only the first field to arrive creates the
                        // object, and later ones find it set.
                        Net.Mine_Event val = new Net.Mine_Event();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // A repeated field 1 overwrites rather than accumulates, so the last value
                    // wins; wire values 3 then 5 leave free_count at 5.
                    instance.free_count = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        Net.Mine_Event val2 = new Net.Mine_Event();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    // Fields may arrive in any order; a field 2 seen before field 1 takes the same
                    // path, creating the instance itself.
                    instance.free_time = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        Net.Mine_Event val3 = new Net.Mine_Event();
                        ProtoBuf.ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    // All three Mine_Event fields are plain varint ints with no range check, so
                    // any int value on the wire is accepted as is.
                    instance.end_time = source.ReadInt32();
                    continue;
            }

            // Any field number not handled above, including ones added by newer schemas, is kept
            // as extension data so Write can emit it again unchanged.
            if (instance == null)
            {
                Net.Mine_Event val4 = new Net.Mine_Event();
                ProtoBuf.ProtoReader.NoteObject(val4, source);
                instance = val4;
            }
            // AppendExtensionData both stores and consumes the unknown field's payload, so the
            // next ReadFieldHeader starts at the following field.
            source.AppendExtensionData(instance);
        }
        // An empty message never enters the loop, so the instance is created here; callers always
        // receive a non-null result.
        if (instance == null)
        {
            Net.Mine_Event val5 = new Net.Mine_Event();
            ProtoBuf.ProtoReader.NoteObject(val5, source);
            instance = val5;
        }
        return instance;
    }

    /// <summary>
    /// Fields equal to 0 are skipped because a missing field reads back as the default 0, so the
    /// round trip is unchanged while the output stays smaller.
    /// </summary>
    private static void Write(Net.TopLevel_Event instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance would have members this writer does
        // not know, so it fails instead of being silently truncated.
        if (instance.GetType() != typeof(Net.TopLevel_Event))
        {
            // ThrowUnexpectedSubtype throws, so nothing is written for a derived instance; a null
            // instance already fails before this, on GetType, with a NullReferenceException.
            TypeModel.ThrowUnexpectedSubtype(typeof(Net.TopLevel_Event), instance.GetType());
        }
        // Fields go out in ascending number order; for arena_rank 0 and battlepoint_rank 7 only
        // field 2 is written, as the bytes 0x10 0x07, the header being 2 shifted left 3 combined
        // with varint wire type 0.
        int arenaRank = instance.arena_rank;
        if (arenaRank != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // A negative rank is not skipped, since only exactly 0 is; WriteInt32 then emits it as
            // a ten-byte sign-extended varint.
            ProtoBuf.ProtoWriter.WriteInt32(arenaRank, dest);
        }
        int battlepointRank = instance.battlepoint_rank;
        if (battlepointRank != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(battlepointRank, dest);
        }
        int levelRank = instance.level_rank;
        if (levelRank != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(levelRank, dest);
        }
        // Leaving out 0 relies on the target holding 0: Read assigns only fields present on the
        // wire, so merging this message into an instance whose expired_time is 9 keeps 9 when 0
        // was meant.
        int expiredTime = instance.expired_time;
        if (expiredTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(expiredTime, dest);
        }
        // Unknown fields captured on read are written after the known ones, keeping them across a
        // read-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field numbers 1 to 4 match those written by Write for this type; changing either side alone
    /// breaks compatibility with peers.
    /// </summary>
    private static Net.TopLevel_Event Read(Net.TopLevel_Event instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // instance may be an existing object to merge into; only fields present on the wire are
        // overwritten, and all others keep their current values.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        Net.TopLevel_Event val = new Net.TopLevel_Event();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    instance.arena_rank = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        Net.TopLevel_Event val2 = new Net.TopLevel_Event();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    instance.battlepoint_rank = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        Net.TopLevel_Event val3 = new Net.TopLevel_Event();
                        ProtoBuf.ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    instance.level_rank = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        Net.TopLevel_Event val4 = new Net.TopLevel_Event();
                        ProtoBuf.ProtoReader.NoteObject(val4, source);
                        instance = val4;
                    }
                    // An explicit 0 sent by another encoder still overwrites here, unlike the
                    // skipped case on the Write side.
                    instance.expired_time = source.ReadInt32();
                    continue;
            }

            if (instance == null)
            {
                Net.TopLevel_Event val5 = new Net.TopLevel_Event();
                ProtoBuf.ProtoReader.NoteObject(val5, source);
                instance = val5;
            }
            // For example a field 5 lands here and is re-emitted after field 4 by Write's
            // AppendExtensionData.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            Net.TopLevel_Event val6 = new Net.TopLevel_Event();
            ProtoBuf.ProtoReader.NoteObject(val6, source);
            instance = val6;
        }
        return instance;
    }

    /// <summary>
    /// Each element of taken_list gets its own field-1 header, including zeros; a null list writes
    /// nothing and an empty list also writes nothing.
    /// </summary>
    private static void Write(Net.AllLogin_Event instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.AllLogin_Event))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Net.AllLogin_Event), instance.GetType());
        }
        List<int> takenList = instance.taken_list;
        if (takenList != null)
        {
            List<int> items = takenList;
            // Enumerating with List's enumerator means the list must not change while it is
            // written; an Add or Remove meanwhile makes the next MoveNext throw
            // InvalidOperationException.
            using (List<int>.Enumerator enumerator = items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    // Example: taken_list [0, 5] gives the bytes 0x08 0x00 0x08 0x05, the header
                    // 0x08 being field 1 shifted left 3 with wire type 0.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(current, dest);
                }
            }
        }
        // The scalars follow the list, so field-1 entries come first on the wire, though Read
        // accepts the fields in any order.
        int loginDays = instance.login_days;
        if (loginDays != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(loginDays, dest);
        }
        int startTime = instance.start_time;
        if (startTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(startTime, dest);
        }
        int endTime = instance.end_time;
        if (endTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(endTime, dest);
        }
        // Extension data always goes last, after field 4, whatever field numbers it carries.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 builds taken_list from one or more wire entries, while fields 2 to 4 are single ints
    /// where the last occurrence wins.
    /// </summary>
    private static Net.AllLogin_Event Read(Net.AllLogin_Event instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        Net.AllLogin_Event val = new Net.AllLogin_Event();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // Values append to an existing list rather than replacing it, so merging into
                    // a populated instance concatenates; for example an existing [1,2] plus wire
                    // values 3,4 gives [1,2,3,4].
                    List<int> takenList = instance.taken_list;
                    if (takenList == null)
                    {
                        // A freshly created list here is never stored back onto taken_list in the
                        // shown code, so values read into it are not kept on the instance.
                        takenList = new List<int>();
                    }
                    // A repeated int field may arrive unpacked (one header per value) or packed
                    // (one length-delimited block of varints), so both encodings are accepted
                    // regardless of how Write emits it; Write always emits unpacked.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // The field number is captured so TryReadFieldHeader consumes only
                        // consecutive headers for this same field; the first value's header has
                        // already been read by the outer loop, hence do-while rather than while.
                        int num2 = source.FieldNumber;
                        do
                        {
                            // Example: wire fields 1:3, 1:4, 2:9 add 3, then TryReadFieldHeader(1)
                            // takes the next field-1 header and 4 is added; the field-2 header
                            // does not match, is left unread, and the outer loop handles it.
                            takenList.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num2));
                    }
                    else
                    {
                        // Packed form: the whole list is one sub-item, and HasSubValue stops at
                        // its declared length, so an empty packed block adds nothing but still
                        // leaves the list non-null.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Example: a packed block of length 2 holding 0x03 0x04 adds 3 and 4,
                        // after which HasSubValue reports no more data inside the block.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            takenList.Add(source.ReadInt32());
                        }
                        // EndSubItem must run once the block is exhausted so the reader's position
                        // and limit return to the enclosing message.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                case 2:
                    if (instance == null)
                    {
                        Net.AllLogin_Event val2 = new Net.AllLogin_Event();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    // A second field 2 on the wire replaces the first login_days value.
                    instance.login_days = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        Net.AllLogin_Event val3 = new Net.AllLogin_Event();
                        ProtoBuf.ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    // start_time and end_time are read independently; nothing here checks that one
                    // comes before the other.
                    instance.start_time = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        Net.AllLogin_Event val4 = new Net.AllLogin_Event();
                        ProtoBuf.ProtoReader.NoteObject(val4, source);
                        instance = val4;
                    }
                    instance.end_time = source.ReadInt32();
                    continue;
            }

            if (instance == null)
            {
                Net.AllLogin_Event val5 = new Net.AllLogin_Event();
                ProtoBuf.ProtoReader.NoteObject(val5, source);
                instance = val5;
            }
            // An unknown field between two field-1 runs ends the first run, and the second run is
            // handled as a new case 1 pass that looks up taken_list afresh.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            Net.AllLogin_Event val6 = new Net.AllLogin_Event();
            ProtoBuf.ProtoReader.NoteObject(val6, source);
            instance = val6;
        }
        return instance;
    }

    /// <summary>
    /// Moonlight_Event uses field numbers 1 and 4 only; numbers 2 and 3 are not written here and
    /// would be read back as extension data.
    /// </summary>
    private static void Write(Net.Moonlight_Event instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.Moonlight_Event))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Net.Moonlight_Event), instance.GetType());
        }
        // current_entry 0 is skipped like every int here, so an instance with both fields at 0
        // writes only its extension data.
        int currentEntry = instance.current_entry;
        if (currentEntry != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(currentEntry, dest);
        }
        int endTime = instance.end_time;
        if (endTime != 0)
        {
            // The header for field 4 with varint wire type is 0x20; for end_time 100 the bytes are
            // 0x20 0x64.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(endTime, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Merges into instance when one is given: a message holding only field 4 changes end_time and
    /// leaves current_entry as it was.
    /// </summary>
    private static Net.Moonlight_Event Read(Net.Moonlight_Event instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        Net.Moonlight_Event val = new Net.Moonlight_Event();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    instance.current_entry = source.ReadInt32();
                    continue;
                // The end time is field 4, not 2, to match Write; reusing 2 or 3 would misplace
                // it.
                case 4:
                    if (instance == null)
                    {
                        Net.Moonlight_Event val2 = new Net.Moonlight_Event();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    instance.end_time = source.ReadInt32();
                    continue;
            }

            if (instance == null)
            {
                Net.Moonlight_Event val3 = new Net.Moonlight_Event();
                ProtoBuf.ProtoReader.NoteObject(val3, source);
                instance = val3;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            Net.Moonlight_Event val4 = new Net.Moonlight_Event();
            ProtoBuf.ProtoReader.NoteObject(val4, source);
            instance = val4;
        }
        return instance;
    }

    /// <summary>
    /// Writes the player as a nested message in field 1 and damage as a varint in field 2; a null
    /// player and a damage of 0 are both left out.
    /// </summary>
    private static void Write(Net.WorldBoss_Member instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.WorldBoss_Member))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Net.WorldBoss_Member), instance.GetType());
        }
        // The nested Friend is written as a length-prefixed sub-item; StartSubItem and EndSubItem
        // must bracket the nested Write so the length covers exactly its bytes.
        Net.Friend player = instance.player;
        if (player != null)
        {
            // Wire type String, value 2, marks a length-delimited payload, which gives the header
            // byte 0x0A for field 1.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(player, dest);
            // Resolves to this class's Write(Net.Friend, ProtoWriter) overload by the static type
            // of player, so the Friend encoding comes from that overload.
            Write(player, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        int damage = instance.damage;
        if (damage != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(damage, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the two fields Write emits; damage follows the last-wins rule, while the player is
    /// built by the Friend Read overload inside a length-bounded sub-item.
    /// </summary>
    private static Net.WorldBoss_Member Read(Net.WorldBoss_Member instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        Net.WorldBoss_Member val = new Net.WorldBoss_Member();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // The existing player is passed into the nested Read so a repeated field 1
                    // merges into the same object instead of replacing it.
                    Net.WorldBoss_Member member = instance;
                    Net.Friend existingPlayer = instance.player;
                    // StartSubItem limits the nested Read to the declared length; EndSubItem must
                    // follow so the outer loop resumes after the sub-message.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // existingPlayer is null when no player is set yet, and null is then what the
                    // Friend overload receives as its instance.
                    Net.Friend player = Read(existingPlayer, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The nested Read always returns an object in the pattern shown here, so the
                    // assignment keeps the merged or new player.
                    if (player != null)
                    {
                        member.player = player;
                    }
                    continue;
                }
                case 2:
                    if (instance == null)
                    {
                        Net.WorldBoss_Member val2 = new Net.WorldBoss_Member();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    instance.damage = source.ReadInt32();
                    continue;
            }

            if (instance == null)
            {
                Net.WorldBoss_Member val3 = new Net.WorldBoss_Member();
                ProtoBuf.ProtoReader.NoteObject(val3, source);
                instance = val3;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            Net.WorldBoss_Member val4 = new Net.WorldBoss_Member();
            ProtoBuf.ProtoReader.NoteObject(val4, source);
            instance = val4;
        }
        return instance;
    }

    /// <summary>
    /// Thirteen int fields numbered 1 to 13 and one string at 14, each left out when at its default
    /// of 0, or when null or empty.
    /// </summary>
    private static void Write(Net.WorldBoss_Event instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.WorldBoss_Event))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Net.WorldBoss_Event), instance.GetType());
        }
        // Blocks are written in number order 1 to 14; Read does not depend on that order, but the
        // emitted bytes do, so reordering the blocks changes the output without breaking decoding.
        int entry = instance.entry;
        if (entry != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(entry, dest);
        }
        int stage = instance.stage;
        if (stage != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(stage, dest);
        }
        // hp is a signed int; a negative hp is still written, since only 0 is skipped, and it
        // takes ten bytes.
        int hp = instance.hp;
        if (hp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(hp, dest);
        }
        int canTakeCount = instance.can_take_count;
        if (canTakeCount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(canTakeCount, dest);
        }
        int expired = instance.expired;
        if (expired != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(expired, dest);
        }
        int attackCount = instance.attack_count;
        if (attackCount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(attackCount, dest);
        }
        int attackRank = instance.attack_rank;
        if (attackRank != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(attackRank, dest);
        }
        int attackCd = instance.attack_cd;
        if (attackCd != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(attackCd, dest);
        }
        int attackDamage = instance.attack_damage;
        if (attackDamage != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(attackDamage, dest);
        }
        int attackBuf = instance.attack_buf;
        if (attackBuf != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(attackBuf, dest);
        }
        int attackCdCount = instance.attack_cd_count;
        if (attackCdCount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(attackCdCount, dest);
        }
        int attackBufMoneyCount = instance.attack_buf_money_count;
        if (attackBufMoneyCount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(attackBufMoneyCount, dest);
        }
        // Field 13 is the last varint field, with header byte 0x68.
        int attackBufDiamondCount = instance.attack_buf_diamond_count;
        if (attackBufDiamondCount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(attackBufDiamondCount, dest);
        }
        string stageKillerName = instance.stage_killer_name;
        // Both null and the empty string are skipped, so an empty name reads back as whatever the
        // default is rather than as an explicit empty string.
        if (stageKillerName != null && stageKillerName != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
            // WriteString emits a length prefix and then the UTF-8 bytes; for example "Ab" becomes
            // 0x72 0x02 0x41 0x62, 0x72 being field 14 with wire type 2.
            ProtoBuf.ProtoWriter.WriteString(stageKillerName, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// A flat switch over fields 1 to 14 in which every int field is last-wins, so a message
    /// carrying field 7 twice, with 3 then 8, leaves attack_rank at 8.
    /// </summary>
    private static Net.WorldBoss_Event Read(Net.WorldBoss_Event instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    instance.entry = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val2 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    instance.stage = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val3 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    instance.hp = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val4 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val4, source);
                        instance = val4;
                    }
                    instance.can_take_count = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val5 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val5, source);
                        instance = val5;
                    }
                    instance.expired = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val6 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val6, source);
                        instance = val6;
                    }
                    instance.attack_count = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val7 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val7, source);
                        instance = val7;
                    }
                    instance.attack_rank = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val8 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val8, source);
                        instance = val8;
                    }
                    instance.attack_cd = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val9 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val9, source);
                        instance = val9;
                    }
                    instance.attack_damage = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val10 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val10, source);
                        instance = val10;
                    }
                    instance.attack_buf = source.ReadInt32();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val11 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val11, source);
                        instance = val11;
                    }
                    instance.attack_cd_count = source.ReadInt32();
                    continue;
                case 12:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val12 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val12, source);
                        instance = val12;
                    }
                    instance.attack_buf_money_count = source.ReadInt32();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val13 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val13, source);
                        instance = val13;
                    }
                    instance.attack_buf_diamond_count = source.ReadInt32();
                    continue;
                case 14:
                {
                    if (instance == null)
                    {
                        Net.WorldBoss_Event val14 = new Net.WorldBoss_Event();
                        ProtoBuf.ProtoReader.NoteObject(val14, source);
                        instance = val14;
                    }
                    Net.WorldBoss_Event target = instance;
                    // ReadString decodes the length-prefixed UTF-8 payload; a zero-length payload
                    // from another encoder yields an empty string, which is stored because it is
                    // not null.
                    string stageKillerName = source.ReadString();
                    // Only a non-null result overwrites the stored name; the previous value is
                    // otherwise kept.
                    if (stageKillerName != null)
                    {
                        target.stage_killer_name = stageKillerName;
                    }
                    continue;
                }
            }

            if (instance == null)
            {
                Net.WorldBoss_Event val15 = new Net.WorldBoss_Event();
                ProtoBuf.ProtoReader.NoteObject(val15, source);
                instance = val15;
            }
            // Any number outside 1 to 14, such as 15, lands here and is kept for Write to emit
            // again.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            Net.WorldBoss_Event val16 = new Net.WorldBoss_Event();
            ProtoBuf.ProtoReader.NoteObject(val16, source);
            instance = val16;
        }
        return instance;
    }

    /// <summary>
    /// Field 2 for cardids is repeated and unpacked on write; the other fields are scalars skipped
    /// when they hold their default.
    /// </summary>
    internal static void Write(Net.KeepOnlineSlot instance, ProtoBuf.ProtoWriter dest)
    {
        // Being internal, this pair can be called from other classes in the same assembly, and the
        // exact-type check applies to every caller.
        if (instance.GetType() != typeof(Net.KeepOnlineSlot))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Net.KeepOnlineSlot), instance.GetType());
        }
        int locationEntry = instance.location_entry;
        if (locationEntry != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(locationEntry, dest);
        }
        // cardids is field 2, so its entries sit between location_entry and used_time on the wire;
        // a null or empty list contributes no bytes.
        List<int> cardIds = instance.cardids;
        if (cardIds != null)
        {
            List<int> items = cardIds;
            using (List<int>.Enumerator enumerator = items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    // Example: cardids [10, 20] gives 0x10 0x0A 0x10 0x14, each value behind its
                    // own field-2 header.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(current, dest);
                }
            }
        }
        int usedTime = instance.used_time;
        if (usedTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(usedTime, dest);
        }
        // Only true is written; false is the default and is represented by the field being absent.
        bool isFree = instance.is_free;
        if (isFree)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            // WriteBoolean writes the varint 1, so a true is_free emits 0x20 0x01.
            ProtoBuf.ProtoWriter.WriteBoolean(isFree, dest);
        }
        int dayTimes = instance.day_times;
        if (dayTimes != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            // day_times is field 5, with header byte 0x28.
            ProtoBuf.ProtoWriter.WriteInt32(dayTimes, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes fields 1 to 5; cardids may arrive split over several runs or packed blocks, and the
    /// case 2 branch handles each of them in turn.
    /// </summary>
    internal static Net.KeepOnlineSlot Read(Net.KeepOnlineSlot instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        Net.KeepOnlineSlot val = new Net.KeepOnlineSlot();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    // Each field-1 occurrence overwrites location_entry.
                    instance.location_entry = source.ReadInt32();
                    continue;
                case 2:
                {
                    if (instance == null)
                    {
                        Net.KeepOnlineSlot val2 = new Net.KeepOnlineSlot();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    // Same append-to-existing rule as taken_list: cardids read from the wire are
                    // added after any values already on the instance.
                    List<int> cardIds = instance.cardids;
                    if (cardIds == null)
                    {
                        // As with taken_list, a list created here is not assigned back to cardids
                        // in the shown code.
                        cardIds = new List<int>();
                    }
                    // Accepts both unpacked and packed encodings of the repeated int; Write only
                    // produces the unpacked form.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int num2 = source.FieldNumber;
                        do
                        {
                            cardIds.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num2));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            // Example: a packed block of length 3 holding 0x01 0x80 0x01 adds 1
                            // and 128, since 0x80 0x01 is the two-byte varint for 128.
                            cardIds.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                case 3:
                    if (instance == null)
                    {
                        Net.KeepOnlineSlot val3 = new Net.KeepOnlineSlot();
                        ProtoBuf.ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    instance.used_time = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        Net.KeepOnlineSlot val4 = new Net.KeepOnlineSlot();
                        ProtoBuf.ProtoReader.NoteObject(val4, source);
                        instance = val4;
                    }
                    // A boolean is read as a varint, so any non-zero value on the wire reads back
                    // as true.
                    instance.is_free = source.ReadBoolean();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        Net.KeepOnlineSlot val5 = new Net.KeepOnlineSlot();
                        ProtoBuf.ProtoReader.NoteObject(val5, source);
                        instance = val5;
                    }
                    instance.day_times = source.ReadInt32();
                    continue;
            }

            if (instance == null)
            {
                Net.KeepOnlineSlot val6 = new Net.KeepOnlineSlot();
                ProtoBuf.ProtoReader.NoteObject(val6, source);
                instance = val6;
            }
            // Field numbers 6 and up go to extension storage on the slot and come back out at the
            // end of Write.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            Net.KeepOnlineSlot val7 = new Net.KeepOnlineSlot();
            ProtoBuf.ProtoReader.NoteObject(val7, source);
            instance = val7;
        }
        return instance;
    }

    /// <summary>
    /// All four fields are skipped at their default values (0 or false), so a slot with every field
    /// at default serializes to just its extension data.
    /// </summary>
    private static void Write(Net.CostDiamondSlot instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Net.CostDiamondSlot))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Net.CostDiamondSlot), instance.GetType());
        }
        // Four fields in order 1 to 4: two ints, a bool at 3 and an int at 4.
        int costDiamondId = instance.costdiamond_id;
        if (costDiamondId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(costDiamondId, dest);
        }
        int diamond = instance.diamond;
        if (diamond != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(diamond, dest);
        }
        // As with is_free, only true is written for is_taken.
        bool isTaken = instance.is_taken;
        if (isTaken)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            // For a taken slot the field appears as 0x18 0x01.
            ProtoBuf.ProtoWriter.WriteBoolean(isTaken, dest);
        }
        int dropTemplate = instance.drop_template;
        if (dropTemplate != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(dropTemplate, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the four fields in any order; an absent is_taken leaves the current value, so merging
    /// into a slot already marked taken keeps it true, because Write never sends false.
    /// </summary>
    private static Net.CostDiamondSlot Read(Net.CostDiamondSlot instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        Net.CostDiamondSlot val = new Net.CostDiamondSlot();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        instance = val;
                    }
                    instance.costdiamond_id = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        Net.CostDiamondSlot val2 = new Net.CostDiamondSlot();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        instance = val2;
                    }
                    instance.diamond = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        Net.CostDiamondSlot val3 = new Net.CostDiamondSlot();
                        ProtoBuf.ProtoReader.NoteObject(val3, source);
                        instance = val3;
                    }
                    // An explicit 0 from another encoder sets is_taken to false, the only way Read
                    // clears it.
                    instance.is_taken = source.ReadBoolean();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        Net.CostDiamondSlot val4 = new Net.CostDiamondSlot();
                        ProtoBuf.ProtoReader.NoteObject(val4, source);
                        instance = val4;
                    }
                    instance.drop_template = source.ReadInt32();
                    continue;
            }

            if (instance == null)
            {
                Net.CostDiamondSlot val5 = new Net.CostDiamondSlot();
                ProtoBuf.ProtoReader.NoteObject(val5, source);
                instance = val5;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            Net.CostDiamondSlot val6 = new Net.CostDiamondSlot();
            ProtoBuf.ProtoReader.NoteObject(val6, source);
            instance = val6;
        }
        // The returned slot is the object passed in when one was given, otherwise the one created
        // and noted above.
        return instance;
    }
}
