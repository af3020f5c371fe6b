/*
 * Reads and writes chat, friend, title, ranking-chart and talent messages in the protobuf wire
 * format, with one static Write and one static Read overload per message type on this TypeModel.
 * Each Write first checks that the object is exactly the expected type. It then emits only the
 * fields whose values differ from the default, in ascending field-number order, and finishes with
 * any unknown fields kept from an earlier read. Each Read loops over field headers until its
 * message or sub-item ends, creating the target on first need and registering it with NoteObject.
 * Nested messages are wrapped in StartSubItem and EndSubItem around a call to the matching
 * overload, so ChatMessageGroup uses the ChatMessage, ChatCursor and Friend overloads, and
 * ChartBattlePointPlayer uses the ChartPlayer ones.
 */
using System;
using ProtoBuf.Meta;
#pragma warning disable CS1591
sealed public partial class net_proto_serializer_9 : TypeModel {
   /// <summary>
   /// Merges a FriendPlayer from the reader into obj, or into a new instance when obj is null. The
   /// reader must be at the start of this message, which for a nested message means just after
   /// StartSubItem, because the loop stops when ReadFieldHeader reports the end of that scope.
   /// </summary>
   static Net.FriendPlayer Read(Net.FriendPlayer obj, ProtoBuf.ProtoReader reader) {
      int num;
      // ReadFieldHeader returns the next field number, or 0 once the message or sub-item is
      // exhausted. The body therefore runs once per field occurrence, in the order the fields
      // appear on the wire rather than by field number.
      while ((num = reader.ReadFieldHeader()) > 0) {
         switch (num) {
            case 1: {
               // Every case repeats this guard because any field may arrive first. The object is
               // registered with NoteObject as soon as it is created, so the reader knows about it
               // before any field is assigned.
               if (obj == null) {
                  obj = new Net.FriendPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               // If the same scalar field appears twice, the later value overwrites the earlier
               // one, so the last occurrence on the wire wins.
               obj.friend_id = reader.ReadInt32();
               continue;
            }
            case 2: {
               if (obj == null) {
                  obj = new Net.FriendPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               Net.FriendPlayer target = obj;
               // Passing the current player lets the nested read merge into an existing Friend
               // instead of replacing it; when player is null, the Friend overload gets null and
               // builds its own object.
               Net.Friend existing = obj.player;
               // StartSubItem consumes the length prefix and limits the reader to the nested
               // bytes. EndSubItem must be called with the same token before the outer loop
               // continues, or the outer loop would resume at the wrong position.
               ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
               Net.Friend player = Read(existing, reader);
               ProtoBuf.ProtoReader.EndSubItem(token, reader);
               // Because only a non-null result is assigned, a merge can never clear a player that
               // obj already holds.
               if (player != null) {
                  target.player = player;
               }
               continue;
            }
            case 3: {
               if (obj == null) {
                  obj = new Net.FriendPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.can_taken = reader.ReadBoolean();
               continue;
            }
            case 4: {
               if (obj == null) {
                  obj = new Net.FriendPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.can_give = reader.ReadBoolean();
               continue;
            }
            case 5: {
               if (obj == null) {
                  obj = new Net.FriendPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.create_time = reader.ReadInt32();
               continue;
            }
            // Fields with unknown numbers are kept, not dropped: AppendExtensionData stores their
            // raw bytes on obj, and the matching Write re-emits them, so they survive a
            // read-then-write round trip.
            default: {
               if (obj == null) {
                  obj = new Net.FriendPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               reader.AppendExtensionData(obj);
               continue;
            }
         }
      }
      // Reached when obj was passed as null and the payload had no fields at all, for example a
      // zero-length nested FriendPlayer; the caller still gets a new, registered instance rather
      // than null.
      if (obj == null) {
         obj = new Net.FriendPlayer();
         ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
   }
   /// <summary>
   /// Writes a ChatCursor's three integer fields as varints numbered 1 to 3, skipping any that are
   /// 0. For private_maxid 0, world_maxid 7 and guild_maxid 0, only field 2 is written, as tag byte
   /// 0x10 followed by 0x07.
   /// </summary>
   static void Write(Net.ChatCursor obj, ProtoBuf.ProtoWriter writer) {
      // The exact type comparison means an instance of a subclass makes ThrowUnexpectedSubtype
      // throw, rather than being written as the base type with its extra members silently lost.
      if (obj.GetType() != typeof (Net.ChatCursor)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Net.ChatCursor), obj.GetType());
      }
      int privateMaxId = obj.private_maxid;
      // Zero is the protobuf default and is left out, so a reader cannot tell an explicit 0 from a
      // missing field. Under the wire format, a negative int32 varint takes ten bytes.
      if (privateMaxId != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(privateMaxId, writer);
      }
      int worldMaxId = obj.world_maxid;
      if (worldMaxId != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(worldMaxId, writer);
      }
      int guildMaxId = obj.guild_maxid;
      if (guildMaxId != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(guildMaxId, writer);
      }
      // Extension data is written after all known fields and re-emits unknown fields captured by
      // an earlier Read on this object.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// Uses the same loop as the FriendPlayer reader over three varint fields. Fields missing from
   /// the input keep whatever obj already held, so a partial cursor can be merged into an existing
   /// one.
   /// </summary>
   static Net.ChatCursor Read(Net.ChatCursor obj, ProtoBuf.ProtoReader reader) {
      int num;
      // With an empty payload the loop body never runs and the null check after the loop supplies
      // the result.
      while ((num = reader.ReadFieldHeader()) > 0) {
         switch (num) {
            case 1: {
               if (obj == null) {
                  obj = new Net.ChatCursor();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.private_maxid = reader.ReadInt32();
               continue;
            }
            case 2: {
               if (obj == null) {
                  obj = new Net.ChatCursor();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.world_maxid = reader.ReadInt32();
               continue;
            }
            case 3: {
               if (obj == null) {
                  obj = new Net.ChatCursor();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.guild_maxid = reader.ReadInt32();
               continue;
            }
            default: {
               if (obj == null) {
                  obj = new Net.ChatCursor();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               // Unknown fields of a ChatCursor are stored on the object so that the Write above
               // can append them again.
               reader.AppendExtensionData(obj);
               continue;
            }
         }
      }
      if (obj == null) {
         obj = new Net.ChatCursor();
         ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
   }
   /// <summary>
   /// Writes four integer fields as varints (1, 2, 4 and 5) and the text as a length-delimited
   /// string under field 3, so the tag for the text is (3 &lt;&lt; 3) | 2 = 0x1A.
   /// </summary>
   static void Write(Net.ChatMessage obj, ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof (Net.ChatMessage)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Net.ChatMessage), obj.GetType());
      }
      int messageId = obj.message_id;
      if (messageId != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(messageId, writer);
      }
      int playerId = obj.player_id;
      if (playerId != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(playerId, writer);
      }
      string message = obj.message;
      // Null and the empty string are both treated as the default and skipped. A ChatMessage whose
      // text is "" therefore arrives with field 3 absent, and the reader keeps whatever value the
      // target already had.
      if (message != null) {
         if (message != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(message, writer);
         }
      }
      int sendTime = obj.send_time;
      if (sendTime != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(sendTime, writer);
      }
      int toPlayerId = obj.to_player_id;
      if (toPlayerId != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(toPlayerId, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// Reads a ChatMessage. The callers in ChatMessageGroup pass null, so each list element is built
   /// fresh, while a caller holding an existing message can merge into it.
   /// </summary>
   static Net.ChatMessage Read(Net.ChatMessage obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         switch (num) {
            case 1: {
               if (obj == null) {
                  obj = new Net.ChatMessage();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.message_id = reader.ReadInt32();
               continue;
            }
            case 2: {
               if (obj == null) {
                  obj = new Net.ChatMessage();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.player_id = reader.ReadInt32();
               continue;
            }
            case 3: {
               if (obj == null) {
                  obj = new Net.ChatMessage();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               Net.ChatMessage target = obj;
               // The value is only stored when ReadString returns non-null, so an existing message
               // text is never replaced by null.
               string message = reader.ReadString();
               if (message != null) {
                  target.message = message;
               }
               continue;
            }
            case 4: {
               if (obj == null) {
                  obj = new Net.ChatMessage();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.send_time = reader.ReadInt32();
               continue;
            }
            case 5: {
               if (obj == null) {
                  obj = new Net.ChatMessage();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.to_player_id = reader.ReadInt32();
               continue;
            }
            default: {
               if (obj == null) {
                  obj = new Net.ChatMessage();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               // Unknown fields inside one chat message stay with that message and travel with it
               // when the group is written back out.
               reader.AppendExtensionData(obj);
               continue;
            }
         }
      }
      if (obj == null) {
         obj = new Net.ChatMessage();
         ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
   }
   /// <summary>
   /// Writes three ChatMessage lists under fields 1 to 3, an optional ChatCursor under field 4 and
   /// a Friend list under field 5. Each element is its own length-delimited sub-message with its
   /// own header, so two private messages and one world message produce headers 1, 1 and 2, each
   /// followed by a nested ChatMessage.
   /// </summary>
   static void Write(Net.ChatMessageGroup obj, ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof (Net.ChatMessageGroup)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Net.ChatMessageGroup), obj.GetType());
      }
      System.Collections.Generic.List<Net.ChatMessage> privateMessages = obj.private_messages;
      // A null list writes nothing, and so does an empty list, because the loop body never runs; a
      // reader cannot tell the two apart.
      if (privateMessages != null) {
         // The enumerator is disposed in finally, as a foreach would do. Changing the list while
         // it is being written makes MoveNext throw InvalidOperationException.
         System.Collections.Generic.List<Net.ChatMessage>.Enumerator enumerator = privateMessages.GetEnumerator();
         try {
            while (enumerator.MoveNext()) {
               Net.ChatMessage message = enumerator.Current;
               ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
               // StartSubItem opens a length-delimited block for this element, and EndSubItem
               // closes it once the nested ChatMessage Write has emitted its fields.
               ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(message, writer);
               Write(message, writer);
               ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
         } finally {
            enumerator.Dispose();
         }
      }
      System.Collections.Generic.List<Net.ChatMessage> worldMessages = obj.world_messages;
      if (worldMessages != null) {
         System.Collections.Generic.List<Net.ChatMessage>.Enumerator enumerator = worldMessages.GetEnumerator();
         try {
            while (enumerator.MoveNext()) {
               Net.ChatMessage message = enumerator.Current;
               ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
               ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(message, writer);
               Write(message, writer);
               ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
         } finally {
            enumerator.Dispose();
         }
      }
      System.Collections.Generic.List<Net.ChatMessage> guildMessages = obj.guild_messages;
      if (guildMessages != null) {
         System.Collections.Generic.List<Net.ChatMessage>.Enumerator enumerator = guildMessages.GetEnumerator();
         try {
            while (enumerator.MoveNext()) {
               Net.ChatMessage message = enumerator.Current;
               ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
               ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(message, writer);
               Write(message, writer);
               ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
         } finally {
            enumerator.Dispose();
         }
      }
      // The cursor is a single optional sub-message: it is written once when present and left out
      // entirely when null.
      Net.ChatCursor chatCursor = obj.chat_cursor;
      if (chatCursor != null) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
         ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(chatCursor, writer);
         Write(chatCursor, writer);
         ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      System.Collections.Generic.List<Net.Friend> players = obj.players;
      if (players != null) {
         System.Collections.Generic.List<Net.Friend>.Enumerator enumerator = players.GetEnumerator();
         try {
            while (enumerator.MoveNext()) {
               Net.Friend player = enumerator.Current;
               // Players use the same non-packed layout as the message lists, with one field-5
               // header per Friend.
               ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
               ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(player, writer);
               // Because player has the static type Net.Friend, this call goes to the Friend
               // serializer.
               Write(player, writer);
               ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
         } finally {
            enumerator.Dispose();
         }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// Reads a ChatMessageGroup. Cases 1, 2, 3 and 5 gather repeated sub-messages, and case 4 merges
   /// the cursor the same way the FriendPlayer reader merges its player.
   /// </summary>
   static Net.ChatMessageGroup Read(Net.ChatMessageGroup obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         switch (num) {
            case 1: {
               if (obj == null) {
                  obj = new Net.ChatMessageGroup();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               System.Collections.Generic.List<Net.ChatMessage> messages = obj.private_messages;
               if (messages == null) {
                  messages = new System.Collections.Generic.List<Net.ChatMessage>();
               }
               // FieldNumber is the number of the header just read. Keeping it lets the loop below
               // continue while the next header has the same number.
               int fieldNumber = reader.FieldNumber;
               // This is a do-while because the outer loop has already consumed the first
               // element's header. TryReadFieldHeader reads the next header only when it matches
               // and otherwise leaves it for the outer loop. Three field-1 entries in a row take
               // one outer iteration and three passes here; entries separated by other fields
               // enter this case again.
               do {
                  System.Collections.Generic.List<Net.ChatMessage> list = messages;
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  // The cast selects the ChatMessage overload for a null argument, and passing
                  // null means each element is decoded into a new object instead of being merged
                  // into an earlier one.
                  Net.ChatMessage message = Read((Net.ChatMessage)null, reader);
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                  list.Add(message);
               } while (reader.TryReadFieldHeader(fieldNumber));
               continue;
            }
            case 2: {
               if (obj == null) {
                  obj = new Net.ChatMessageGroup();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               System.Collections.Generic.List<Net.ChatMessage> messages = obj.world_messages;
               if (messages == null) {
                  messages = new System.Collections.Generic.List<Net.ChatMessage>();
               }
               // Same run-draining as field 1, applied to consecutive field-2 headers.
               int fieldNumber = reader.FieldNumber;
               do {
                  System.Collections.Generic.List<Net.ChatMessage> list = messages;
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  Net.ChatMessage message = Read((Net.ChatMessage)null, reader);
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                  list.Add(message);
               } while (reader.TryReadFieldHeader(fieldNumber));
               continue;
            }
            case 3: {
               if (obj == null) {
                  obj = new Net.ChatMessageGroup();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               System.Collections.Generic.List<Net.ChatMessage> messages = obj.guild_messages;
               if (messages == null) {
                  messages = new System.Collections.Generic.List<Net.ChatMessage>();
               }
               // Same run-draining as field 1, applied to consecutive field-3 headers.
               int fieldNumber = reader.FieldNumber;
               do {
                  System.Collections.Generic.List<Net.ChatMessage> list = messages;
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  Net.ChatMessage message = Read((Net.ChatMessage)null, reader);
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                  list.Add(message);
               } while (reader.TryReadFieldHeader(fieldNumber));
               continue;
            }
            case 4: {
               if (obj == null) {
                  obj = new Net.ChatMessageGroup();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               Net.ChatMessageGroup target = obj;
               // Passing the current cursor lets the nested ChatCursor read update only the
               // counters present in the input, leaving the others as they were.
               Net.ChatCursor existing = obj.chat_cursor;
               ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
               Net.ChatCursor chatCursor = Read(existing, reader);
               ProtoBuf.ProtoReader.EndSubItem(token, reader);
               // A null result never clears a cursor that is already set.
               if (chatCursor != null) {
                  target.chat_cursor = chatCursor;
               }
               continue;
            }
            case 5: {
               if (obj == null) {
                  obj = new Net.ChatMessageGroup();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               System.Collections.Generic.List<Net.Friend> players = obj.players;
               if (players == null) {
                  players = new System.Collections.Generic.List<Net.Friend>();
               }
               // Consecutive field-5 headers are consumed here, one Friend sub-message each.
               int fieldNumber = reader.FieldNumber;
               do {
                  System.Collections.Generic.List<Net.Friend> list = players;
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  // The cast selects the Friend overload, and each player is decoded into a new
                  // object.
                  Net.Friend player = Read((Net.Friend)null, reader);
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                  list.Add(player);
               } while (reader.TryReadFieldHeader(fieldNumber));
               continue;
            }
            default: {
               if (obj == null) {
                  obj = new Net.ChatMessageGroup();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               reader.AppendExtensionData(obj);
               continue;
            }
         }
      }
      // A group with no fields at all, when obj was null, still yields a new registered instance.
      if (obj == null) {
         obj = new Net.ChatMessageGroup();
         ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
   }
   /// <summary>
   /// Writes one varint, title_entry, as field 1 with tag 0x08. A title_entry of 0 writes nothing
   /// for that field, so a TitleInfo without extension data produces an empty payload.
   /// </summary>
   static void Write(Net.TitleInfo obj, ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof (Net.TitleInfo)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Net.TitleInfo), obj.GetType());
      }
      int titleEntry = obj.title_entry;
      if (titleEntry != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(titleEntry, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// An empty payload with obj null returns a new TitleInfo whose title_entry keeps the value its
   /// constructor set.
   /// </summary>
   static Net.TitleInfo Read(Net.TitleInfo obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         switch (num) {
            case 1: {
               if (obj == null) {
                  obj = new Net.TitleInfo();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.title_entry = reader.ReadInt32();
               continue;
            }
            default: {
               if (obj == null) {
                  obj = new Net.TitleInfo();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               reader.AppendExtensionData(obj);
               continue;
            }
         }
      }
      if (obj == null) {
         obj = new Net.TitleInfo();
         ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
   }
   /// <summary>
   /// Writes player_name as string field 1, then level, point and playerid as varint fields 2 to 4.
   /// For name "abc", level 5, point 0 and playerid 12, the output is 0x0A 0x03 'a' 'b' 'c', then
   /// 0x10 0x05, point is skipped, then 0x20 0x0C.
   /// </summary>
   static void Write(Net.ChartPlayer obj, ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof (Net.ChartPlayer)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Net.ChartPlayer), obj.GetType());
      }
      string playerName = obj.player_name;
      if (playerName != null) {
         if (playerName != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(playerName, writer);
         }
      }
      int level = obj.level;
      if (level != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(level, writer);
      }
      int point = obj.point;
      if (point != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(point, writer);
      }
      // Field 4 is read from the member named playerid and is written last, even though it
      // identifies the player.
      int playerId = obj.playerid;
      if (playerId != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(playerId, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// Reads a ChartPlayer. When ChartBattlePointPlayer holds a player, it passes that player in so
   /// the fields are merged into it.
   /// </summary>
   static Net.ChartPlayer Read(Net.ChartPlayer obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         switch (num) {
            case 1: {
               if (obj == null) {
                  obj = new Net.ChartPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               Net.ChartPlayer target = obj;
               // The name is assigned only when ReadString returns non-null, so an existing name
               // is never cleared by this case.
               string playerName = reader.ReadString();
               if (playerName != null) {
                  target.player_name = playerName;
               }
               continue;
            }
            case 2: {
               if (obj == null) {
                  obj = new Net.ChartPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.level = reader.ReadInt32();
               continue;
            }
            case 3: {
               if (obj == null) {
                  obj = new Net.ChartPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.point = reader.ReadInt32();
               continue;
            }
            case 4: {
               if (obj == null) {
                  obj = new Net.ChartPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.playerid = reader.ReadInt32();
               continue;
            }
            default: {
               if (obj == null) {
                  obj = new Net.ChartPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               reader.AppendExtensionData(obj);
               continue;
            }
         }
      }
      if (obj == null) {
         obj = new Net.ChartPlayer();
         ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
   }
   /// <summary>
   /// Writes guild_name as string field 1, level as varint field 2 and member_count as varint field
   /// 3, skipping null or empty names and zero counts as ChartPlayer does.
   /// </summary>
   static void Write(Net.ChartGuild obj, ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof (Net.ChartGuild)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Net.ChartGuild), obj.GetType());
      }
      string guildName = obj.guild_name;
      if (guildName != null) {
         if (guildName != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(guildName, writer);
         }
      }
      int level = obj.level;
      if (level != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(level, writer);
      }
      // A guild with member_count 0 sends no field 3, and reading it back leaves member_count at
      // the target's existing value.
      int memberCount = obj.member_count;
      if (memberCount != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(memberCount, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// Reads a ChartGuild with the same lazy creation and merge behaviour as the other readers.
   /// </summary>
   static Net.ChartGuild Read(Net.ChartGuild obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         switch (num) {
            case 1: {
               if (obj == null) {
                  obj = new Net.ChartGuild();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               Net.ChartGuild target = obj;
               string guildName = reader.ReadString();
               if (guildName != null) {
                  target.guild_name = guildName;
               }
               continue;
            }
            case 2: {
               if (obj == null) {
                  obj = new Net.ChartGuild();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.level = reader.ReadInt32();
               continue;
            }
            case 3: {
               if (obj == null) {
                  obj = new Net.ChartGuild();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.member_count = reader.ReadInt32();
               continue;
            }
            default: {
               if (obj == null) {
                  obj = new Net.ChartGuild();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               reader.AppendExtensionData(obj);
               continue;
            }
         }
      }
      if (obj == null) {
         obj = new Net.ChartGuild();
         ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
   }
   /// <summary>
   /// Pairs level_range, a varint under field 1, with a nested ChartPlayer under field 2, which the
   /// ChartPlayer overload writes.
   /// </summary>
   static void Write(Net.ChartBattlePointPlayer obj, ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof (Net.ChartBattlePointPlayer)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Net.ChartBattlePointPlayer), obj.GetType());
      }
      int levelRange = obj.level_range;
      if (levelRange != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(levelRange, writer);
      }
      Net.ChartPlayer player = obj.player;
      // A null player leaves out field 2. A non-null player with every field at its default and no
      // extension data is still written, as header 0x12 followed by length 0.
      if (player != null) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
         ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(player, writer);
         Write(player, writer);
         ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// Reads a ChartBattlePointPlayer; field 2 is merged into the player that is already present, if
   /// there is one.
   /// </summary>
   static Net.ChartBattlePointPlayer Read(Net.ChartBattlePointPlayer obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         switch (num) {
            case 1: {
               if (obj == null) {
                  obj = new Net.ChartBattlePointPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.level_range = reader.ReadInt32();
               continue;
            }
            case 2: {
               if (obj == null) {
                  obj = new Net.ChartBattlePointPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               Net.ChartBattlePointPlayer target = obj;
               // Passing the existing player means repeated field-2 blocks combine into one
               // ChartPlayer, with later values overwriting earlier ones field by field.
               Net.ChartPlayer existing = obj.player;
               ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
               Net.ChartPlayer player = Read(existing, reader);
               ProtoBuf.ProtoReader.EndSubItem(token, reader);
               // A null result never clears a player that is already set.
               if (player != null) {
                  target.player = player;
               }
               continue;
            }
            default: {
               if (obj == null) {
                  obj = new Net.ChartBattlePointPlayer();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               reader.AppendExtensionData(obj);
               continue;
            }
         }
      }
      if (obj == null) {
         obj = new Net.ChartBattlePointPlayer();
         ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
   }
   /// <summary>
   /// Writes entry as varint field 1 and level as varint field 2. A talent with entry 3 and level 0
   /// writes only 0x08 0x03.
   /// </summary>
   static void Write(Net.PlayerTalent obj, ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof (Net.PlayerTalent)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Net.PlayerTalent), obj.GetType());
      }
      int entry = obj.entry;
      if (entry != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(entry, writer);
      }
      int level = obj.level;
      if (level != 0) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
         ProtoBuf.ProtoWriter.WriteInt32(level, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
   }
   /// <summary>
   /// Reads a PlayerTalent. An absent level leaves the target's level unchanged instead of setting
   /// it to 0.
   /// </summary>
   static Net.PlayerTalent Read(Net.PlayerTalent obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         switch (num) {
            case 1: {
               if (obj == null) {
                  obj = new Net.PlayerTalent();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.entry = reader.ReadInt32();
               continue;
            }
            case 2: {
               if (obj == null) {
                  obj = new Net.PlayerTalent();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               obj.level = reader.ReadInt32();
               continue;
            }
            default: {
               if (obj == null) {
                  obj = new Net.PlayerTalent();
                  ProtoBuf.ProtoReader.NoteObject(obj, reader);
               }
               reader.AppendExtensionData(obj);
               continue;
            }
         }
      }
      // Reached only for an empty payload read with obj null, which gives a new, registered
      // PlayerTalent.
      if (obj == null) {
         obj = new Net.PlayerTalent();
         ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
   }
}
