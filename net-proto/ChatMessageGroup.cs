/*
 * Bundles chat traffic into one protobuf-net message: three ChatMessage lists split by channel
 * under tags 1 to 3, a ChatCursor under tag 4 and a list of Friend entries under tag 5. The lists
 * are created with the object and exposed without setters, so reading a message only adds to them.
 * The cursor is the only member a caller assigns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatMessageGroup")]
    public class ChatMessageGroup : global::ProtoBuf.IExtensible
    {
        private ChatCursor _chat_cursor;
        /// <summary>
        /// Each list is readonly and never null. With a fresh instance per read, its count equals
        /// the number of entries received, and an empty list produces no bytes at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ChatMessage> _private_messages = new global::System.Collections.Generic.List<ChatMessage>();
        private readonly global::System.Collections.Generic.List<ChatMessage> _world_messages = new global::System.Collections.Generic.List<ChatMessage>();
        private readonly global::System.Collections.Generic.List<ChatMessage> _guild_messages = new global::System.Collections.Generic.List<ChatMessage>();
        private readonly global::System.Collections.Generic.List<Friend> _players = new global::System.Collections.Generic.List<Friend>();
        [global::ProtoBuf.ProtoMember(1, Name=@"private_messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ChatMessage> private_messages
        {
            get { return _private_messages; }
        }
        
        [global::ProtoBuf.ProtoMember(2, Name=@"world_messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ChatMessage> world_messages
        {
            get { return _world_messages; }
        }
        
        [global::ProtoBuf.ProtoMember(3, Name=@"guild_messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ChatMessage> guild_messages
        {
            get { return _guild_messages; }
        }
        
        /// <summary>
        /// Declared after the lists but keeps tag 4: the tag, not the source position, fixes the
        /// value's place in the schema. It stays null when the input has no cursor.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chat_cursor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChatCursor chat_cursor
        {
            get { return _chat_cursor; }
            set { _chat_cursor = value; }
        }
        /// <summary>
        /// Holds Friend messages, one tag-5 entry per element; nothing here ties these players to
        /// the senders of the messages above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Friend> players
        {
            get { return _players; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
