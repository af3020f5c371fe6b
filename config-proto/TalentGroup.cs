/*
 * Holds a TalentGroup record: six required members on tags 1 to 6, namely an int entry, three name
 * strings, a WeaponType enum and an int depth. Properties read and write private fields directly,
 * and getEntry returns entry.
 */
using System;
using ProtoBuf;

namespace Cfg
{
    [ProtoContract(Name = @"TalentGroup")]
    [Serializable]
    public class TalentGroup : IExtensible
    {
        private int _entry;
        [ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        private string _name;
        [ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _zh_tw_name;
        [ProtoMember(3, IsRequired = true, Name = @"zh_tw_name", DataFormat = DataFormat.Default)]
        public string zh_tw_name
        {
            get { return _zh_tw_name; }
            set { _zh_tw_name = value; }
        }

        private string _zh_en_name;
        [ProtoMember(4, IsRequired = true, Name = @"zh_en_name", DataFormat = DataFormat.Default)]
        public string zh_en_name
        {
            get { return _zh_en_name; }
            set { _zh_en_name = value; }
        }

        private WeaponType _weaponType;
        /// <summary>
        /// weaponType is written as the varint of its WeaponType value. ShopCard.leaderWeaponType
        /// and StageMonster.weaponType1 and weaponType2 use the same enum, so changing that enum's
        /// numeric values changes the meaning of all of them in stored data.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"weaponType", DataFormat = DataFormat.TwosComplement)]
        public WeaponType weaponType
        {
            get { return _weaponType; }
            set { _weaponType = value; }
        }

        private int _depth;
        [ProtoMember(6, IsRequired = true, Name = @"depth", DataFormat = DataFormat.TwosComplement)]
        public int depth
        {
            get { return _depth; }
            set { _depth = value; }
        }

        /// <summary>
        /// getEntry returns _entry, so it agrees with entry at all times.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    }
}
