/*
 * A message holding just the session pair. protobuf-net writes pid and key as required varint
 * fields 1 and 2, and setSession fills both.
 */
using System;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_WorldBossGetRank")]
    [Serializable]
    public class C2S_WorldBossGetRank : ISessionable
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
        /// This assigns the backing fields directly; the message carries no other data.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
