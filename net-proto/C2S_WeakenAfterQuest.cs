/*
 * A protobuf-net message carrying a required quest_entry and an optional clien_drop object, along
 * with the session pair. setSession fills pid and key; the caller sets quest_entry and may also
 * set clien_drop.
 */
using System;
using System.ComponentModel;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_WeakenAfterQuest")]
    [Serializable]
    public class C2S_WeakenAfterQuest : ISessionable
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

        private int _quest_entry;

        /// <summary>
        /// This field is required, so quest_entry is serialized even when it is 0, unlike
        /// clien_drop.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"quest_entry", DataFormat = DataFormat.TwosComplement)]
        public int quest_entry
        {
            get { return this._quest_entry; }
            set { this._quest_entry = value; }
        }

        /// <summary>
        /// The field starts as null and its DefaultValue is null. A message without clien_drop
        /// omits field 4, and a reader leaves the property null, so code that reads it must handle
        /// null.
        /// </summary>
        private ClientDrop _clien_drop = null;

        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"clien_drop", DataFormat = DataFormat.Default)]
        public ClientDrop clien_drop
        {
            get { return this._clien_drop; }
            set { this._clien_drop = value; }
        }

        /// <summary>
        /// This touches only pid and key; quest_entry and clien_drop are left as they were.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
