/*
 * Returns a required error code and a repeated GuildWarRank list at field 2 in a protobuf-net
 * contract.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildWarGetRank")]
    public class S2C_GuildWarGetRank : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// The list is get-only and created up front: protobuf-net adds each decoded rank in wire
        /// order, so an empty result leaves an empty list rather than null.
        /// </summary>
        private readonly List<GuildWarRank> _guild_war_ranks = new List<GuildWarRank>();
        [ProtoMember(2, Name = @"guild_war_ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GuildWarRank> guild_war_ranks
        {
            get { return _guild_war_ranks; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
