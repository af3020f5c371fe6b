/*
 * Declares S2C_GuildWarTakenPointBox: a required error code, an optional DropReward at field 2 and
 * two optional int entries, player_box_entry and guild_box_entry, at fields 3 and 4.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildWarTakenPointBox")]
    public class S2C_GuildWarTakenPointBox : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private DropReward _reward = null;
        [ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        /// <summary>
        /// Both entries default to 0 and a 0 is not written, so a message may carry either entry,
        /// both or neither. For example, player_box_entry 0 with guild_box_entry 12 puts only
        /// fields 1 and 4 on the wire, plus field 2 if reward is set.
        /// </summary>
        private int _player_box_entry = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"player_box_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int player_box_entry
        {
            get { return _player_box_entry; }
            set { _player_box_entry = value; }
        }

        private int _guild_box_entry = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"guild_box_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guild_box_entry
        {
            get { return _guild_box_entry; }
            set { _guild_box_entry = value; }
        }
        /// <summary>
        /// Empty override that ignores the session arguments.
        /// </summary>
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
