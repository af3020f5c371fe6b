/*
 * Uses the same three fields and numbering as S2C_GuildBossGuwu under its own contract name: a
 * required error code at 1, an optional GuildBossInfo at 2 and an optional guild_exp at 3.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildBossOpen")]
    public class S2C_GuildBossOpen : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// The null initializer matches DefaultValue(null), so this stays null when field 2 is
        /// absent from the wire, and readers must check it before use.
        /// </summary>
        private GuildBossInfo _guildBossInfo = null;
        [ProtoMember(2, IsRequired = false, Name = @"guildBossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public GuildBossInfo guildBossInfo
        {
            get { return _guildBossInfo; }
            set { _guildBossInfo = value; }
        }

        private int _guild_exp = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"guild_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guild_exp
        {
            get { return _guild_exp; }
            set { _guild_exp = value; }
        }
        /// <summary>
        /// The body is empty, so the arguments are discarded and calling it does not change this
        /// message.
        /// </summary>
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
