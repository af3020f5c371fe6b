/*
 * Declares S2C_Login, whose required pid and key fields (2 and 3) sit beside a required error code
 * and an optional bool debug. Unlike the other messages shown, its setSession override writes its
 * arguments into pid and key.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_Login")]
    public class S2C_Login : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// pid and key are required with no DefaultValue, so both are written even when they are 0.
        /// </summary>
        private int _pid;
        [ProtoMember(2, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pid
        {
            get { return _pid; }
            set { _pid = value; }
        }

        private int _key;
        [ProtoMember(3, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int key
        {
            get { return _key; }
            set { _key = value; }
        }

        private bool _debug = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(4, IsRequired = false, Name = @"debug", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool debug
        {
            get { return _debug; }
            set { _debug = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
			// Assigns the backing fields directly: setSession(7, 99) leaves pid 7 and key 99 for
			// the next serialization.
			_pid = _playerid;
			_key = _sessionkey;
        } 
    }
}
