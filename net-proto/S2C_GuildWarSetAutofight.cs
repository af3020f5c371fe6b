/*
 * A protobuf-net response carrying a required error code, an optional int diamond at field 2 and
 * an optional bool is_autofight at field 3.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildWarSetAutofight")]
    public class S2C_GuildWarSetAutofight : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// 0 matches DefaultValue, so a diamond of 0 is left off the wire and cannot be told apart
        /// from an unsent field.
        /// </summary>
        private int _diamond = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        /// <summary>
        /// Likewise only true is written, so a reply holding false and a reply without field 3
        /// decode the same way.
        /// </summary>
        private bool _is_autofight = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(3, IsRequired = false, Name = @"is_autofight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_autofight
        {
            get { return _is_autofight; }
            set { _is_autofight = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
