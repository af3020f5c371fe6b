/*
 * Holds a Stamina record with four required int members on tags 1 to 4: entry, rank, maxStamina
 * and addStamina. No relation between them is checked here, so maxStamina may be zero or lower
 * than addStamina.
 */
using System;
using ProtoBuf;

namespace Cfg
{
    [ProtoContract(Name = @"Stamina")]
    [Serializable]
    public class Stamina : IExtensible
    {
        private int _entry;
        [ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        private int _rank;
        [ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _maxStamina;
        [ProtoMember(3, IsRequired = true, Name = @"maxStamina", DataFormat = DataFormat.TwosComplement)]
        public int maxStamina
        {
            get { return _maxStamina; }
            set { _maxStamina = value; }
        }

        private int _addStamina;
        [ProtoMember(4, IsRequired = true, Name = @"addStamina", DataFormat = DataFormat.TwosComplement)]
        public int addStamina
        {
            get { return _addStamina; }
            set { _addStamina = value; }
        }

        /// <summary>
        /// getEntry returns _entry, the same value the entry property exposes.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    }
}
