/*
 * A message naming a target weaponid and a list of weapon_cost_ids, sent with the session pair.
 * setSession fills pid and key; the caller sets weaponid and adds ids to the list, which the
 * message creates itself.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_WeaponLevelup")]
    [Serializable]
    public class C2S_WeaponLevelup : ISessionable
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
        /// The list is never null and has no setter, so ids are added rather than assigned. An
        /// empty list writes nothing for field 4, and each id is written under its own tag because
        /// the field is not packed.
        /// </summary>
        private readonly List<int> _weapon_cost_ids = new List<int>();

        [ProtoMember(4, Name = @"weapon_cost_ids", DataFormat = DataFormat.TwosComplement)]
        public List<int> weapon_cost_ids
        {
            get { return this._weapon_cost_ids; }
        }

        /// <summary>
        /// This does not touch weaponid or weapon_cost_ids.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
