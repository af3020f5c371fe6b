/*
 * A message carrying an optional item_id next to the session pair. protobuf-net always writes pid
 * and key as fields 1 and 2, but it writes item_id as field 3 only when the value is not 0.
 */
using System;
using System.ComponentModel;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_UseMonthCard")]
    [Serializable]
    public class C2S_UseMonthCard : ISessionable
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

        private int _item_id;

        /// <summary>
        /// An item_id of 0 matches the default and is omitted. An item_id of 7 is written as tag
        /// 0x18 followed by the single byte 0x07.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public int item_id
        {
            get { return this._item_id; }
            set { this._item_id = value; }
        }

        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
