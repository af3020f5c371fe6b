/*
 * Declares S2C_KeepOnlieStart with a required error code and three optional members: a
 * KeepOnline_Event at field 2, an AutoGenerateInfo staminainfo at field 3 and an int diamond at
 * field 4.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_KeepOnlieStart")]
    public class S2C_KeepOnlieStart : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private KeepOnline_Event _keeponline = null;
        [ProtoMember(2, IsRequired = false, Name = @"keeponline", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public KeepOnline_Event keeponline
        {
            get { return _keeponline; }
            set { _keeponline = value; }
        }

        /// <summary>
        /// This stays null unless field 3 is present, because protobuf-net only builds the
        /// AutoGenerateInfo when it reads that field.
        /// </summary>
        private AutoGenerateInfo _staminainfo = null;
        [ProtoMember(3, IsRequired = false, Name = @"staminainfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public AutoGenerateInfo staminainfo
        {
            get { return _staminainfo; }
            set { _staminainfo = value; }
        }

        /// <summary>
        /// The initializer and DefaultValue are both 0, so 0 is skipped on write and a missing
        /// field 4 reads as 0; a diamond of 0 sends nothing for this field.
        /// </summary>
        private int _diamond = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
