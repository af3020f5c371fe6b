/*
 * A message naming an item by itemid together with a count, plus the session pair. All four fields
 * are required varints; setSession fills pid and key, and the caller sets itemid and count.
 */
using System;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_UseItem")]
    [Serializable]
    public class C2S_UseItem : ISessionable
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

        private int _itemid;

        [ProtoMember(3, IsRequired = true, Name = @"itemid", DataFormat = DataFormat.TwosComplement)]
        public int itemid
        {
            get { return this._itemid; }
            set { this._itemid = value; }
        }

        /// <summary>
        /// Nothing here checks the range, so any int is serialized as given. A count of 3 encodes
        /// as 0x20 0x03, while a negative count takes ten bytes because it is sign-extended to 64
        /// bits.
        /// </summary>
        private int _count;

        [ProtoMember(4, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public int count
        {
            get { return this._count; }
            set { this._count = value; }
        }

        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
