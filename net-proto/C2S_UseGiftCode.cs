/*
 * A protobuf-net message carrying a giftcode string in field 3, along with the session pair filled
 * by setSession. The string is written length-delimited as UTF-8 bytes, after the two varint
 * session fields.
 */
using System;
using System.ComponentModel;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_UseGiftCode")]
    [Serializable]
    public class C2S_UseGiftCode : ISessionable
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
        /// The initial value is an empty string, which matches the DefaultValue. An empty code is
        /// therefore not written, and a reader that finds no field 3 keeps the empty value.
        /// </summary>
        private string _giftcode = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"giftcode", DataFormat = DataFormat.Default)]
        public string giftcode
        {
            get { return this._giftcode; }
            set { this._giftcode = value; }
        }

        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
