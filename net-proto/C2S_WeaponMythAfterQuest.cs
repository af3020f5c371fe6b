/*
 * A message carrying a weaponid and a quest_entry alongside the session pair. All four fields are
 * required varints, so each is written even when 0; setSession fills pid and key, and the caller
 * sets the other two.
 */
using System;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_WeaponMythAfterQuest")]
    [Serializable]
    public class C2S_WeaponMythAfterQuest : ISessionable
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

        private int _quest_entry;

        /// <summary>
        /// This field sits under number 4, after weaponid. For example, a quest_entry of 2 encodes
        /// as 0x20 0x02.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"quest_entry", DataFormat = DataFormat.TwosComplement)]
        public int quest_entry
        {
            get { return this._quest_entry; }
            set { this._quest_entry = value; }
        }

        /// <summary>
        /// This assigns only the session pair; weaponid and quest_entry are left unchanged.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
