/*
 * Describes the result of taking energy from several friends at once: a required error code,
 * optional stamina data and a list of player ids. setSession is an empty override.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_FriendTakenEnergyAuto")]
    public  class S2C_FriendTakenEnergyAuto : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private AutoGenerateInfo _staminainfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"staminainfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AutoGenerateInfo staminainfo
        {
            get { return _staminainfo; }
            set { _staminainfo = value; }
        }
        /// <summary>
        /// Read-only and created with the object, so player_ids is never null. Deserialization
        /// appends one entry per tag-3 element to this list, and an empty list writes nothing.
        /// </summary>
        private readonly List<int> _player_ids = new List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"player_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> player_ids
        {
            get { return _player_ids; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
