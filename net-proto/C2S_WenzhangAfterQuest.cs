/*
 * A protobuf-net message carrying an optional wenzhang_entry and an optional float escapeK, plus
 * the session pair. setSession fills pid and key; each optional value is left off the wire when it
 * is 0.
 */
using System;
using System.ComponentModel;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_WenzhangAfterQuest")]
    [Serializable]
    public class C2S_WenzhangAfterQuest : ISessionable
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

        private int _wenzhang_entry;

        /// <summary>
        /// With a default of 0, a wenzhang_entry of 0 is omitted and reads back as 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"wenzhang_entry", DataFormat = DataFormat.TwosComplement)]
        public int wenzhang_entry
        {
            get { return this._wenzhang_entry; }
            set { this._wenzhang_entry = value; }
        }

        private float _escapeK;

        /// <summary>
        /// FixedSize writes the float as four raw bytes rather than a varint. For example, 1.5
        /// becomes tag 0x25 plus four bytes, while 0 is not written at all.
        /// </summary>
        [DefaultValue(default(float))]
        [ProtoMember(4, IsRequired = false, Name = @"escapeK", DataFormat = DataFormat.FixedSize)]
        public float escapeK
        {
            get { return this._escapeK; }
            set { this._escapeK = value; }
        }

        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
