/*
 * A protobuf-net message carrying a use_diamond flag in field 3, along with the session pair
 * filled by setSession. Only the flag is optional.
 */
using System;
using System.ComponentModel;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_WorldBossAddBuff")]
    [Serializable]
    public class C2S_WorldBossAddBuff : ISessionable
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

        /// <summary>
        /// false matches the default and is not written. true is sent as tag 0x18 followed by 0x01,
        /// and a reader that finds no field 3 sees false.
        /// </summary>
        private bool _use_diamond = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(3, IsRequired = false, Name = @"use_diamond", DataFormat = DataFormat.Default)]
        public bool use_diamond
        {
            get { return this._use_diamond; }
            set { this._use_diamond = value; }
        }

        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
