/*
 * A message carrying one vip_mall_entry value beside the session pair. Field 3 is required, so the
 * entry is written even when it is 0; setSession is what fills pid and key.
 */
using System;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_VipMallBuyItem")]
    [Serializable]
    public class C2S_VipMallBuyItem : ISessionable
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

        private int _vip_mall_entry;

        /// <summary>
        /// This is encoded as a varint. Values from 0 to 127 take one byte after the tag, and
        /// larger values take more.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"vip_mall_entry", DataFormat = DataFormat.TwosComplement)]
        public int vip_mall_entry
        {
            get { return this._vip_mall_entry; }
            set { this._vip_mall_entry = value; }
        }

        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
