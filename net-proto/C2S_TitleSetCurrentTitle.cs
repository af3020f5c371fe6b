/*
 * A protobuf-net message carrying the session pair and a current_title_entry value in field 3.
 * setSession sets pid and key only, so the caller must set current_title_entry before serializing.
 */
using System;
using System.ComponentModel;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_TitleSetCurrentTitle")]
    [Serializable]
    public class C2S_TitleSetCurrentTitle : ISessionable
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

        private int _current_title_entry;

        /// <summary>
        /// The field is optional and its default is 0, so a value of 0 is never written. A reader
        /// therefore sees sending entry 0 and not sending the field as the same thing.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"current_title_entry", DataFormat = DataFormat.TwosComplement)]
        public int current_title_entry
        {
            get { return this._current_title_entry; }
            set { this._current_title_entry = value; }
        }

        /// <summary>
        /// This writes the backing fields directly; the effect is the same as assigning the pid and
        /// key properties.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
