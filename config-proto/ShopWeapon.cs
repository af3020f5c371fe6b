/*
 * Holds a ShopWeapon record with four required int members on tags 1 to 4. It shares tags 1 and 2
 * with ShopCard for entry and drawId, but puts weaponEntry on tag 3 and weight on tag 4, so the
 * two messages do not line up beyond those tags.
 */
using System;
using ProtoBuf;

namespace Cfg
{
    [ProtoContract(Name = @"ShopWeapon")]
    [Serializable]
    public class ShopWeapon : IExtensible
    {
        private int _entry;
        [ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        private int _drawId;
        [ProtoMember(2, IsRequired = true, Name = @"drawId", DataFormat = DataFormat.TwosComplement)]
        public int drawId
        {
            get { return _drawId; }
            set { _drawId = value; }
        }

        private int _weaponEntry;
        [ProtoMember(3, IsRequired = true, Name = @"weaponEntry", DataFormat = DataFormat.TwosComplement)]
        public int weaponEntry
        {
            get { return _weaponEntry; }
            set { _weaponEntry = value; }
        }

        private int _weight;
        /// <summary>
        /// weight is a plain int with no lower bound here; zero or negative values are kept as
        /// given.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"weight", DataFormat = DataFormat.TwosComplement)]
        public int weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        public override int getEntry()
        {
            return _entry;
        }
    }
}
