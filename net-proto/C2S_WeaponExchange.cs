/*
 * A message carrying two card ids, cardid_1 and cardid_2, beside the session pair. Both ids are
 * optional with a default of 0, so a 0 in either one is not sent and reads back as 0.
 */
using System;
using System.ComponentModel;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_WeaponExchange")]
    [Serializable]
    public class C2S_WeaponExchange : ISessionable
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
        /// An omitted field reads back as 0, so a reader cannot tell a cardid_1 of 0 from one that
        /// was never set.
        /// </summary>
        private int _cardid_1;

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"cardid_1", DataFormat = DataFormat.TwosComplement)]
        public int cardid_1
        {
            get { return this._cardid_1; }
            set { this._cardid_1 = value; }
        }

        /// <summary>
        /// This field is encoded like cardid_1 but under field number 4. For example, a value of 12
        /// is written as 0x20 0x0C.
        /// </summary>
        private int _cardid_2;

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"cardid_2", DataFormat = DataFormat.TwosComplement)]
        public int cardid_2
        {
            get { return this._cardid_2; }
            set { this._cardid_2 = value; }
        }

        /// <summary>
        /// This sets only the session pair; both card ids stay as the caller left them.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
