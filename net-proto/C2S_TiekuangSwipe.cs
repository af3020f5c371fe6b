/*
 * A protobuf-net message holding the player id and session key, plus an optional tiekuang_entry
 * value. setSession fills pid and key, and the caller sets tiekuang_entry. On the wire each value
 * is identified by its field number, 1 to 3, not by its property name.
 */
using System;
using System.ComponentModel;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_TiekuangSwipe")]
    [Serializable]
    public class C2S_TiekuangSwipe : ISessionable
    {
        private int _pid;

        [ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public int pid
        {
            get { return this._pid; }
            set { this._pid = value; }
        }

        private int _key;

        [ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = DataFormat.TwosComplement)]
        public int key
        {
            get { return this._key; }
            set { this._key = value; }
        }

        private int _tiekuang_entry;

        /// <summary>
        /// This field is optional with a default of 0. protobuf-net leaves it out when
        /// tiekuang_entry is 0, and a reader that finds no field 3 keeps 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"tiekuang_entry", DataFormat = DataFormat.TwosComplement)]
        public int tiekuang_entry
        {
            get { return this._tiekuang_entry; }
            set { this._tiekuang_entry = value; }
        }

        /// <summary>
        /// pid and key are marked required, so they are serialized even if setSession was never
        /// called and both are still 0.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
