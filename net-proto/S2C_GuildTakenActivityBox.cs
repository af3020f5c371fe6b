/*
 * A protobuf-net reply with a required error code, an optional DropReward at field 2 and a
 * repeated int list taken_activity_box_entries at field 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildTakenActivityBox")]
    public class S2C_GuildTakenActivityBox : ISessionable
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
        /// The list is not packed: with no IsPacked setting, each int is written as its own tagged
        /// field 3 entry, so three entries put three tags on the wire. It is appended to on read
        /// and is never null.
        /// </summary>
        private readonly List<int> _taken_activity_box_entries = new List<int>();
        [ProtoMember(3, Name = @"taken_activity_box_entries", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> taken_activity_box_entries
        {
            get { return _taken_activity_box_entries; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
