/*
 * Declares S2C_GuildWarGetInfo, which carries a required error code, an optional bool is_open and
 * an optional GuildWarInfo object as protobuf fields 1 to 3.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildWarGetInfo")]
    public class S2C_GuildWarGetInfo : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// false is both the initializer and the DefaultValue, so only true is ever sent, and a
        /// missing field 2 reads as false.
        /// </summary>
        private bool _is_open = default(bool);
        [ProtoMember(2, IsRequired = false, Name = @"is_open", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool is_open
        {
            get { return _is_open; }
            set { _is_open = value; }
        }

        /// <summary>
        /// Nothing in this class ties this field to is_open, so it can be null whatever is_open
        /// holds.
        /// </summary>
        private GuildWarInfo _guild_war_info = null;
        [ProtoMember(3, IsRequired = false, Name = @"guild_war_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public GuildWarInfo guild_war_info
        {
            get { return _guild_war_info; }
            set { _guild_war_info = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
