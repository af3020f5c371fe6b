/*
 * A message naming one card through cardid, sent together with the session pair. All three fields
 * are required, so each is written even when it is 0; setSession sets pid and key, and the caller
 * sets cardid.
 */
using System;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_UnloadEquipment")]
    [Serializable]
    public class C2S_UnloadEquipment : ISessionable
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

        private int _cardid;

        /// <summary>
        /// Because this field is required, a cardid of 0 is still serialized as a tag and a value,
        /// which is two bytes: 0x18 0x00.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"cardid", DataFormat = DataFormat.TwosComplement)]
        public int cardid
        {
            get { return this._cardid; }
            set { this._cardid = value; }
        }

        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
