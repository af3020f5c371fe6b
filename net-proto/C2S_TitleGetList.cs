/*
 * A message made only of the session pair. pid is field 1 and key is field 2, both required and
 * written as varints; setSession fills them before the object is serialized.
 */
using System;
using global::ProtoBuf;

namespace Net
{
    [ProtoContract(Name = @"C2S_TitleGetList")]
    [Serializable]
    public class C2S_TitleGetList : ISessionable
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
        /// This overrides the base type's setSession and assigns the same backing fields that the
        /// pid and key properties expose.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            this._pid = _playerid;
            this._key = _sessionkey;
        }
    }
}
