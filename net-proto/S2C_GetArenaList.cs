/*
 * Lists arena opponents with a required error code, the players list and four optional counters
 * (cd_expired, rank, day_limit_arena, top_arena) under tags 3 to 6. Each counter defaults to 0 and
 * is left off the wire at 0, so a missing value and a real zero read back the same. setSession is
 * an empty override.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GetArenaList")]
    public  class S2C_GetArenaList : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Never null: the list exists from construction and has no setter, so deserialization
        /// fills it in place, one ArenaPlayer per tag-2 entry, in wire order.
        /// </summary>
        private readonly List<ArenaPlayer> _players = new List<ArenaPlayer>();
        [global::ProtoBuf.ProtoMember(2, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ArenaPlayer> players
        {
            get { return _players; }
        }
  
        private int _cd_expired;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative value costs ten bytes on the wire
        /// while 0 to 127 takes one byte and up to 16383 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cd_expired", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cd_expired
        {
            get { return _cd_expired; }
            set { _cd_expired = value; }
        }
        private int _rank;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _day_limit_arena;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"day_limit_arena", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int day_limit_arena
        {
            get { return _day_limit_arena; }
            set { _day_limit_arena = value; }
        }
        private int _top_arena;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"top_arena", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int top_arena
        {
            get { return _top_arena; }
            set { _top_arena = value; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
