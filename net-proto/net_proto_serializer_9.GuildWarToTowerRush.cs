public sealed partial class net_proto_serializer_9 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a GuildWarInfo as protobuf fields 1 to 7 in ascending tag order, writing each
    /// field only when it differs from its type default, then re-emits any unknown fields kept from
    /// an earlier read. For example, with guild_rank = 3 and every other field zero or false, the
    /// output is the two bytes 0x08 0x03 plus any stored extension data. An instance whose fields
    /// are all default produces no known-field bytes at all.
    /// </summary>
    private static void Write(Net.GuildWarInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted: a derived instance throws instead of being silently
        // written with only the base fields. A null instance fails here on GetType with a
        // NullReferenceException, so callers must pass a non-null object.
        if(instance.GetType() != typeof(Net.GuildWarInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.GuildWarInfo), instance.GetType());
        int num;
        bool val;
        // The single num local is reused for every int32 field, because each value is fully
        // written before the next one is loaded.
        num = instance.guild_rank; //int32 guild_rank
        // Zero is skipped, so on the wire zero cannot be told apart from absent. On read, a
        // missing field leaves whatever value the receiving instance already holds.
        if(num != default(int))
        {
            // The header packs the field number and the wire type as (field << 3) | type. For
            // field 1 with Variant (0) this is the single byte 0x08.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt32 uses plain varint rather than zigzag encoding, so a negative value such
            // as -1 takes ten bytes, as the protobuf standard specifies for int32.
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.guild_warpoint; //int32 guild_warpoint
        if(num != default(int))
        {
            // Field 2 with Variant gives the header byte 0x10. Each later tag adds 8 to this byte
            // while the tag stays below 16.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.left_time; //int32 left_time
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.my_warpoint; //int32 my_warpoint
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.player_box_entry; //int32 player_box_entry
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.guild_box_entry; //int32 guild_box_entry
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // The bool goes through its own local because num is an int. False is the default and is
        // omitted, so only true is ever written, as varint 1.
        val = instance.is_autofight; //bool is_autofight
        if(val != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        }
        // Extension data is appended after all known fields, so unknown tags may follow higher
        // known tags. Protobuf readers accept fields in any order.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Deserializes a GuildWarInfo by reading field headers until ReadFieldHeader returns 0, which
    /// marks the end of the message or of the enclosing sub-item. A non-null instance passed in is
    /// updated in place (merge); otherwise one is created lazily. If the same tag appears twice,
    /// the later value overwrites the earlier one.
    /// </summary>
    private static Net.GuildWarInfo Read(Net.GuildWarInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // The loop body is the switch alone. Each known case uses continue, and the default case's
        // break also just falls through to the next loop iteration.
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                // The instance is created on the first field rather than before the loop, so a
                // caller-supplied instance is never replaced. NoteObject registers the new object
                // with the reader right away, before its fields are set, for protobuf-net's
                // reference tracking.
                if(instance == null) { instance = new Net.GuildWarInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //guild_rank
                instance.guild_rank = source.ReadInt32();
                continue;
            case 2:
                if(instance == null) { instance = new Net.GuildWarInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //guild_warpoint
                instance.guild_warpoint = source.ReadInt32();
                continue;
            case 3:
                if(instance == null) { instance = new Net.GuildWarInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //left_time
                instance.left_time = source.ReadInt32();
                continue;
            case 4:
                if(instance == null) { instance = new Net.GuildWarInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //my_warpoint
                instance.my_warpoint = source.ReadInt32();
                continue;
            case 5:
                if(instance == null) { instance = new Net.GuildWarInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //player_box_entry
                instance.player_box_entry = source.ReadInt32();
                continue;
            case 6:
                if(instance == null) { instance = new Net.GuildWarInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //guild_box_entry
                instance.guild_box_entry = source.ReadInt32();
                continue;
            case 7:
                if(instance == null) { instance = new Net.GuildWarInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //is_autofight
                // ReadBoolean reads a varint, so any non-zero value read here becomes true.
                instance.is_autofight = source.ReadBoolean();
                continue;
            default:
                // The default case handles any tag this type does not declare. It still needs an
                // instance to attach the unknown data to.
                if(instance == null) { instance = new Net.GuildWarInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // AppendExtensionData consumes the unknown field's payload so the reader stays
                // aligned on the next header. It also stores the payload so the matching Write can
                // re-emit it through AppendExtensionData.
                source.AppendExtensionData(instance);
                // This break leaves only the switch, not the while loop, so reading continues
                // after an unknown field.
                break;
        }
        // An empty message, where the loop body never runs, still yields a fresh instance. The
        // method therefore never returns null.
        if(instance == null) { instance = new Net.GuildWarInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a GuildWarRank: guild_name as length-delimited field 1 and war_point as varint
    /// field 2, each only when non-default, followed by stored unknown fields.
    /// </summary>
    private static void Write(Net.GuildWarRank instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Net.GuildWarRank)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.GuildWarRank), instance.GetType());
        string msg;
        int num;
        msg = instance.guild_name; //string guild_name
        // Both null and the empty string are skipped, so an empty name is not written. After a
        // round trip the reader's instance keeps whatever guild_name it already had.
        if(msg != null && msg != "")
        {
            // WireType.String is protobuf's length-delimited type (2). For field 1 the header byte
            // is 0x0A, followed by the UTF-8 byte count and then the bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(msg, dest);
        }
        num = instance.war_point; //int32 war_point
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads GuildWarRank fields until the end marker, creating the instance on first use and
    /// merging into a supplied one. Unknown tags are kept as extension data.
    /// </summary>
    private static Net.GuildWarRank Read(Net.GuildWarRank instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(instance == null) { instance = new Net.GuildWarRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //guild_name
                // The string is read into a local first so the assignment can be guarded by the
                // null check.
                string guildName = source.ReadString();
                // If ReadString yields null, the existing guild_name is kept rather than
                // overwritten with null.
                if(guildName != null)
                instance.guild_name = guildName;
                continue;
            case 2:
                if(instance == null) { instance = new Net.GuildWarRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //war_point
                instance.war_point = source.ReadInt32();
                continue;
            default:
                if(instance == null) { instance = new Net.GuildWarRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
        }
        if(instance == null) { instance = new Net.GuildWarRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a GuildBossInfo as six int32 varint fields, tags 1 to 6, each skipped when zero,
    /// then appends stored unknown fields.
    /// </summary>
    private static void Write(Net.GuildBossInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Net.GuildBossInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.GuildBossInfo), instance.GetType());
        int num;
        num = instance.boss_entry; //int32 boss_entry
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.left_call_times; //int32 left_call_times
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.fight_end_time; //int32 fight_end_time
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.boss_hp; //int32 boss_hp
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.relive_time; //int32 relive_time
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.buff_add; //int32 buff_add
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads GuildBossInfo fields 1 to 6 into a lazily created or caller-supplied instance. Unknown
    /// tags go to extension data, and a new instance is returned even when no fields are present.
    /// </summary>
    private static Net.GuildBossInfo Read(Net.GuildBossInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(instance == null) { instance = new Net.GuildBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //boss_entry
                instance.boss_entry = source.ReadInt32();
                continue;
            case 2:
                if(instance == null) { instance = new Net.GuildBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //left_call_times
                instance.left_call_times = source.ReadInt32();
                continue;
            case 3:
                if(instance == null) { instance = new Net.GuildBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //fight_end_time
                instance.fight_end_time = source.ReadInt32();
                continue;
            case 4:
                if(instance == null) { instance = new Net.GuildBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //boss_hp
                instance.boss_hp = source.ReadInt32();
                continue;
            case 5:
                if(instance == null) { instance = new Net.GuildBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //relive_time
                instance.relive_time = source.ReadInt32();
                continue;
            case 6:
                if(instance == null) { instance = new Net.GuildBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //buff_add
                instance.buff_add = source.ReadInt32();
                continue;
            default:
                if(instance == null) { instance = new Net.GuildBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
        }
        if(instance == null) { instance = new Net.GuildBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a GuildHistory: the nested player message under tag 1 and damage as varint tag 2.
    /// The nested message is framed with StartSubItem and EndSubItem so that its bytes are preceded
    /// by their length.
    /// </summary>
    private static void Write(Net.GuildHistory instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Net.GuildHistory)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.GuildHistory), instance.GetType());
        // The token returned by StartSubItem identifies the open nested item and must be handed
        // back to EndSubItem.
        global::ProtoBuf.SubItemToken token;
        global::Net.Friend subval;
        int num;
        subval = instance.player; //Friend player
        // A null player is omitted entirely. A reader that finds no tag 1 leaves its player field
        // unchanged.
        if(subval != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens the length-prefixed region that the nested Write fills.
            // EndSubItem must follow the nested write with the same token to close it. Skipping or
            // reordering these calls would leave the nested bytes unframed or mismatched.
            token = global::ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
            // Overload resolution on the static type Net.Friend selects the Friend Write method,
            // so the nested object is written through that method, not this one.
            Write(subval, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        num = instance.damage; //int32 damage
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads GuildHistory: tag 1 is a nested player message and tag 2 is damage. The instance is
    /// created lazily or merged into, and unknown tags are kept as extension data.
    /// </summary>
    private static Net.GuildHistory Read(Net.GuildHistory instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(instance == null) { instance = new Net.GuildHistory(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //player
                // The current player is passed into the nested Read so the incoming fields merge
                // into it. This also means a repeated tag 1 accumulates into one object instead of
                // replacing it.
                global::Net.Friend existingPlayer = instance.player;
                // StartSubItem reads the length prefix and limits the reader to that span, so the
                // nested Read's ReadFieldHeader returns 0 at the end of the player bytes, not the
                // end of the outer message.
                var playerToken = global::ProtoBuf.ProtoReader.StartSubItem(source); //Friend player
                global::Net.Friend readPlayer = Read(existingPlayer, source);
                // EndSubItem checks that the nested span was fully consumed and restores the outer
                // limit. It must come after the nested Read and before the next outer header is
                // read.
                global::ProtoBuf.ProtoReader.EndSubItem(playerToken, source);
                // Only a non-null result replaces the current player. An existing Friend passed in
                // comes back as the same object with its fields updated.
                if(readPlayer != null)
                instance.player = readPlayer;
                continue;
            case 2:
                if(instance == null) { instance = new Net.GuildHistory(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //damage
                instance.damage = source.ReadInt32();
                continue;
            default:
                if(instance == null) { instance = new Net.GuildHistory(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
        }
        if(instance == null) { instance = new Net.GuildHistory(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a PromptDot as a single int32 varint field, tag 1, skipped when zero, then
    /// appends stored unknown fields.
    /// </summary>
    private static void Write(Net.PromptDot instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Net.PromptDot)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.PromptDot), instance.GetType());
        int num;
        num = instance.prompt_options; //int32 prompt_options
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads PromptDot's single field, tag 1, preserves any other tags as extension data, and
    /// always returns an instance, even for an empty message.
    /// </summary>
    private static Net.PromptDot Read(Net.PromptDot instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(instance == null) { instance = new Net.PromptDot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //prompt_options
                instance.prompt_options = source.ReadInt32();
                continue;
            default:
                if(instance == null) { instance = new Net.PromptDot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
        }
        if(instance == null) { instance = new Net.PromptDot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a broad_message: four strings under tags 1, 3, 8 and 9, and five int32 values
    /// under tags 2 and 4 to 7. word_id uses -1 rather than zero as its omitted value. Unknown
    /// fields are appended at the end.
    /// </summary>
    private static void Write(Net.broad_message instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Net.broad_message)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.broad_message), instance.GetType());
        string msg;
        int num;
        msg = instance.body; //string body
        if(msg != null && msg != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(msg, dest);
        }
        num = instance.word_id; //int32 word_id
        // Unlike the other int fields, word_id is skipped only when it is -1. Zero is written: 0
        // produces the bytes 0x10 0x00, while -1 produces nothing, which also avoids the ten-byte
        // varint a negative value would need.
        if(num != -1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        msg = instance.player_name; //string player_name
        if(msg != null && msg != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(msg, dest);
        }
        num = instance.card_entry; //int32 card_entry
        // The remaining int fields use the usual zero default, so 0 is omitted here even though 0
        // is written for word_id.
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.weapon_entry; //int32 weapon_entry
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.item_entry; //int32 item_entry
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.equipment_entry; //int32 equipment_entry
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // c1 and c2 follow the same null-or-empty rule as body, under tags 8 and 9. Field 8 with
        // length-delimited type gives header byte 0x42, and field 9 gives 0x4A.
        msg = instance.c1; //string c1
        if(msg != null && msg != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(msg, dest);
        }
        msg = instance.c2; //string c2
        if(msg != null && msg != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(msg, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads broad_message fields 1 to 9 into a lazily created or supplied instance. String fields
    /// are assigned only when non-null, and unknown tags are kept as extension data.
    /// </summary>
    private static Net.broad_message Read(Net.broad_message instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(instance == null) { instance = new Net.broad_message(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //body
                string body = source.ReadString();
                if(body != null)
                instance.body = body;
                continue;
            case 2:
                if(instance == null) { instance = new Net.broad_message(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //word_id
                // Because the writer omits -1, a missing tag 2 leaves word_id at whatever the
                // instance already holds. Any other value, including 0, arrives explicitly here.
                instance.word_id = source.ReadInt32();
                continue;
            case 3:
                if(instance == null) { instance = new Net.broad_message(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //player_name
                string playerName = source.ReadString();
                if(playerName != null)
                instance.player_name = playerName;
                continue;
            case 4:
                if(instance == null) { instance = new Net.broad_message(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //card_entry
                instance.card_entry = source.ReadInt32();
                continue;
            case 5:
                if(instance == null) { instance = new Net.broad_message(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //weapon_entry
                instance.weapon_entry = source.ReadInt32();
                continue;
            case 6:
                if(instance == null) { instance = new Net.broad_message(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //item_entry
                instance.item_entry = source.ReadInt32();
                continue;
            case 7:
                if(instance == null) { instance = new Net.broad_message(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //equipment_entry
                instance.equipment_entry = source.ReadInt32();
                continue;
            case 8:
                if(instance == null) { instance = new Net.broad_message(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //c1
                string c1 = source.ReadString();
                if(c1 != null)
                instance.c1 = c1;
                continue;
            case 9:
                if(instance == null) { instance = new Net.broad_message(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //c2
                string c2 = source.ReadString();
                if(c2 != null)
                instance.c2 = c2;
                continue;
            default:
                if(instance == null) { instance = new Net.broad_message(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
        }
        if(instance == null) { instance = new Net.broad_message(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a Tower_Rush_Record: entry as tag 1, player_name as length-delimited tag 2,
    /// used_time as tag 3 and level as tag 4, each skipped at its default, then appends stored
    /// unknown fields.
    /// </summary>
    private static void Write(Net.Tower_Rush_Record instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Net.Tower_Rush_Record)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.Tower_Rush_Record), instance.GetType());
        string msg;
        int num;
        num = instance.entry; //int32 entry
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        msg = instance.player_name; //string player_name
        // Null and empty names are both omitted, as with the other string fields here.
        if(msg != null && msg != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(msg, dest);
        }
        num = instance.used_time; //int32 used_time
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.level; //int32 level
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads Tower_Rush_Record fields 1 to 4. This Read is also reached from the Tower_Rush reader,
    /// where the source is bounded to the record's sub-item, so the end marker there means the end
    /// of the nested record.
    /// </summary>
    private static Net.Tower_Rush_Record Read(Net.Tower_Rush_Record instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(instance == null) { instance = new Net.Tower_Rush_Record(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //entry
                instance.entry = source.ReadInt32();
                continue;
            case 2:
                if(instance == null) { instance = new Net.Tower_Rush_Record(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //player_name
                string playerName = source.ReadString();
                if(playerName != null)
                instance.player_name = playerName;
                continue;
            case 3:
                if(instance == null) { instance = new Net.Tower_Rush_Record(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //used_time
                instance.used_time = source.ReadInt32();
                continue;
            case 4:
                if(instance == null) { instance = new Net.Tower_Rush_Record(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //level
                instance.level = source.ReadInt32();
                continue;
            default:
                if(instance == null) { instance = new Net.Tower_Rush_Record(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
        }
        if(instance == null) { instance = new Net.Tower_Rush_Record(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a Tower_Rush: three int32 fields (tags 1 to 3), the nested record under tag 4,
    /// and the is_finish flag under tag 5, each skipped at its default. Stored unknown fields are
    /// appended last.
    /// </summary>
    private static void Write(Net.Tower_Rush instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Net.Tower_Rush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.Tower_Rush), instance.GetType());
        global::ProtoBuf.SubItemToken token;
        global::Net.Tower_Rush_Record subval;
        int num;
        bool val;
        num = instance.max_rush_entry; //int32 max_rush_entry
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.current_rush_entry; //int32 current_rush_entry
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.rush_reset; //int32 rush_reset
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        subval = instance.record; //Tower_Rush_Record record
        // A null record is omitted. A non-null record whose own fields are all default is still
        // written, as a header followed by a length of zero.
        if(subval != null)
        {
            // Field 4 with length-delimited type gives header byte 0x22. The nested bytes come
            // from the Tower_Rush_Record overload of Write, wrapped by the sub-item calls.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
            Write(subval, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        val = instance.is_finish; //bool is_finish
        // Only true is written, as varint 1 under header byte 0x28.
        if(val != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads Tower_Rush: varints under tags 1 to 3 and 5, and the nested record under tag 4. The
    /// instance is created lazily or merged into, and unknown tags are preserved.
    /// </summary>
    private static Net.Tower_Rush Read(Net.Tower_Rush instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(instance == null) { instance = new Net.Tower_Rush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //max_rush_entry
                instance.max_rush_entry = source.ReadInt32();
                continue;
            case 2:
                if(instance == null) { instance = new Net.Tower_Rush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //current_rush_entry
                instance.current_rush_entry = source.ReadInt32();
                continue;
            case 3:
                if(instance == null) { instance = new Net.Tower_Rush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //rush_reset
                instance.rush_reset = source.ReadInt32();
                continue;
            case 4:
                if(instance == null) { instance = new Net.Tower_Rush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //record
                // The existing record is handed to the nested Read so incoming fields update it in
                // place. If it is null, the nested Read creates a new one.
                global::Net.Tower_Rush_Record existingRecord = instance.record;
                // The token ties this StartSubItem to the EndSubItem below. Between the two calls
                // the reader is confined to the record's length-prefixed bytes.
                var recordToken = global::ProtoBuf.ProtoReader.StartSubItem(source); //Tower_Rush_Record record
                global::Net.Tower_Rush_Record readRecord = Read(existingRecord, source);
                // Closing the sub-item restores the outer message's bounds so that the next
                // ReadFieldHeader continues with Tower_Rush's own fields.
                global::ProtoBuf.ProtoReader.EndSubItem(recordToken, source);
                // Since the nested Read never returns null, the record field is always set once
                // tag 4 has been read.
                if(readRecord != null)
                instance.record = readRecord;
                continue;
            case 5:
                if(instance == null) { instance = new Net.Tower_Rush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //is_finish
                instance.is_finish = source.ReadBoolean();
                continue;
            default:
                if(instance == null) { instance = new Net.Tower_Rush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
        }
        if(instance == null) { instance = new Net.Tower_Rush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Serializes a Mine_Event as three int32 varint fields, tags 1 to 3, each skipped when zero,
    /// then appends stored unknown fields.
    /// </summary>
    private static void Write(Net.Mine_Event instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Net.Mine_Event)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.Mine_Event), instance.GetType());
        int num;
        num = instance.free_count; //int32 free_count
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.free_time; //int32 free_time
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.end_time; //int32 end_time
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Any unknown fields stored on this instance are written after the three known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
