/*
 * Describes the result of taking energy from one friend: a required error code, optional stamina
 * data and the friend's player id, serialized under tags 1 to 3. setSession is an empty override.
 */
using System;
using ProtoBuf;
namespace Net {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_FriendTakenEnergy")]
    public  class S2C_FriendTakenEnergy : ISessionable
    {
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Starts null. A null staminainfo is skipped on write and stays null when tag 2 is absent,
        /// so readers must check for null before use.
        /// </summary>
        private AutoGenerateInfo _staminainfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"staminainfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AutoGenerateInfo staminainfo
        {
            get { return _staminainfo; }
            set { _staminainfo = value; }
        }
        private int _player_id;
        /// <summary>
        /// Zero is the default and is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        public override void setSession(int _playerid,int _sessionkey)
        {
        }
    }
}
