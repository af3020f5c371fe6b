/*
 * Defines a protobuf-net contract with three members keyed 1 to 3: a required error code, an
 * optional GuildBossInfo object and an optional int guild_exp. The empty setSession override keeps
 * no session data in this message.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildBossGuwu")]
    public class S2C_GuildBossGuwu : ISessionable
    {

        /// <summary>
        /// Field 1 is IsRequired, so protobuf-net writes it on every serialization, even when it
        /// holds its default value.
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private GuildBossInfo _guildBossInfo = null;
        [ProtoMember(2, IsRequired = false, Name = @"guildBossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public GuildBossInfo guildBossInfo
        {
            get { return _guildBossInfo; }
            set { _guildBossInfo = value; }
        }

        /// <summary>
        /// The initializer and DefaultValue are both 0, so a guild_exp of 0 is not written, and a
        /// message without field 3 reads back as 0.
        /// </summary>
        private int _guild_exp = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"guild_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int guild_exp
        {
            get { return _guild_exp; }
            set { _guild_exp = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
