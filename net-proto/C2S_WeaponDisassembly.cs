/*
 * A message listing weapon ids in weaponids, with a use_diamond flag and the session pair. The
 * list belongs to the message and cannot be replaced: callers add ids to it, and deserialization
 * fills the same instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_WeaponDisassembly")]
    [Serializable]
    public class C2S_WeaponDisassembly : ISessionable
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
        /// The list is created with the object and its property has no setter, so it is never null.
        /// An empty list writes nothing for field 3, and since it is not packed each id gets its
        /// own tag; for example, ids 4 and 9 take four bytes.
        /// </summary>
        private readonly List<int> _weaponids = new List<int>();

        [ProtoMember(3, Name = @"weaponids", DataFormat = DataFormat.TwosComplement)]
        public List<int> weaponids
        {
            get { return this._weaponids; }
        }

        /// <summary>
        /// false is the default and is left off the wire. true is written as tag 0x20 followed by
        /// the varint 1.
        /// </summary>
        private bool _use_diamond = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(4, IsRequired = false, Name = @"use_diamond", DataFormat = DataFormat.Default)]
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
