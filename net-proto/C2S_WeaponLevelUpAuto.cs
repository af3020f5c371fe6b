/*
 * A message naming one weapon by weaponid alongside the session pair. All three fields are
 * required varints, so a weaponid of 0 is still written; setSession fills pid and key.
 */
using System;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_WeaponLevelUpAuto")]
    [Serializable]
    public class C2S_WeaponLevelUpAuto : ISessionable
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

        private int _weaponid;

        [ProtoMember(3, IsRequired = true, Name = @"weaponid", DataFormat = DataFormat.TwosComplement)]
        public int weaponid
        {
            get { return this._weaponid; }
            set { this._weaponid = value; }
        }

        /// <summary>
        /// Call this before serializing; otherwise the required pid and key are written as 0.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
