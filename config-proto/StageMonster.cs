/*
 * Holds one StageMonster record for protobuf-net: seventeen required members on tags 1 to 17,
 * mixing ints, one float, one bool and three enum types. Every property is a direct get and set on
 * its private field, so values are not validated on load or assignment. getEntry returns the entry
 * field. The wire format differs by type: ints and enums are varints, val1 is a four-byte fixed
 * float and popNew is a one-byte varint.
 */
using System;
using ProtoBuf;

namespace Cfg
{
    [ProtoContract(Name = @"StageMonster")]
    [Serializable]
    public class StageMonster : IExtensible
    {
        private int _entry;
        [ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        private int _seq;
        [ProtoMember(2, IsRequired = true, Name = @"seq", DataFormat = DataFormat.TwosComplement)]
        public int seq
        {
            get { return _seq; }
            set { _seq = value; }
        }

        private SwapType _swapType;
        /// <summary>
        /// swapType is an enum written as the varint of its underlying value, so changing
        /// SwapType's numeric values changes what stored data means.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"swapType", DataFormat = DataFormat.TwosComplement)]
        public SwapType swapType
        {
            get { return _swapType; }
            set { _swapType = value; }
        }

        private int _monsterEntry;
        [ProtoMember(4, IsRequired = true, Name = @"monsterEntry", DataFormat = DataFormat.TwosComplement)]
        public int monsterEntry
        {
            get { return _monsterEntry; }
            set { _monsterEntry = value; }
        }

        private int _teamId;
        [ProtoMember(5, IsRequired = true, Name = @"teamId", DataFormat = DataFormat.TwosComplement)]
        public int teamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }

        private int _spawnId;
        [ProtoMember(6, IsRequired = true, Name = @"spawnId", DataFormat = DataFormat.TwosComplement)]
        public int spawnId
        {
            get { return _spawnId; }
            set { _spawnId = value; }
        }

        private MonsterAppearType _appear;
        /// <summary>
        /// appear uses MonsterAppearType, another enum stored as the varint of its integer value.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"appear", DataFormat = DataFormat.TwosComplement)]
        public MonsterAppearType appear
        {
            get { return _appear; }
            set { _appear = value; }
        }

        private int _delStopperId;
        [ProtoMember(8, IsRequired = true, Name = @"delStopperId", DataFormat = DataFormat.TwosComplement)]
        public int delStopperId
        {
            get { return _delStopperId; }
            set { _delStopperId = value; }
        }

        private float _val1;
        /// <summary>
        /// FixedSize on a float keeps the standard four-byte encoding: the key is (9 &lt;&lt; 3) |
        /// 5 = 77, followed by four little-endian bytes whatever the value.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"val1", DataFormat = DataFormat.FixedSize)]
        public float val1
        {
            get { return _val1; }
            set { _val1 = value; }
        }

        private int _val2;
        [ProtoMember(10, IsRequired = true, Name = @"val2", DataFormat = DataFormat.TwosComplement)]
        public int val2
        {
            get { return _val2; }
            set { _val2 = value; }
        }

        private int _dropTemplate;
        [ProtoMember(11, IsRequired = true, Name = @"dropTemplate", DataFormat = DataFormat.TwosComplement)]
        public int dropTemplate
        {
            get { return _dropTemplate; }
            set { _dropTemplate = value; }
        }

        private int _hateValue;
        [ProtoMember(12, IsRequired = true, Name = @"hateValue", DataFormat = DataFormat.TwosComplement)]
        public int hateValue
        {
            get { return _hateValue; }
            set { _hateValue = value; }
        }

        private bool _popNew;
        /// <summary>
        /// DataFormat.Default for a bool writes a varint of 0 or 1. Because the member is required,
        /// false is still emitted, as the two bytes 0x68 0x00.
        /// </summary>
        [ProtoMember(13, IsRequired = true, Name = @"popNew", DataFormat = DataFormat.Default)]
        public bool popNew
        {
            get { return _popNew; }
            set { _popNew = value; }
        }

        private int _desc1;
        [ProtoMember(14, IsRequired = true, Name = @"desc1", DataFormat = DataFormat.TwosComplement)]
        public int desc1
        {
            get { return _desc1; }
            set { _desc1 = value; }
        }

        private int _desc2;
        [ProtoMember(15, IsRequired = true, Name = @"desc2", DataFormat = DataFormat.TwosComplement)]
        public int desc2
        {
            get { return _desc2; }
            set { _desc2 = value; }
        }

        private WeaponType _weaponType1;
        /// <summary>
        /// Tags from 16 upward need a two-byte key, since 16 &lt;&lt; 3 = 128 no longer fits in
        /// seven bits. weaponType1 and weaponType2 therefore each cost one byte more than the
        /// members on tags 1 to 15.
        /// </summary>
        [ProtoMember(16, IsRequired = true, Name = @"weaponType1", DataFormat = DataFormat.TwosComplement)]
        public WeaponType weaponType1
        {
            get { return _weaponType1; }
            set { _weaponType1 = value; }
        }

        private WeaponType _weaponType2;
        [ProtoMember(17, IsRequired = true, Name = @"weaponType2", DataFormat = DataFormat.TwosComplement)]
        public WeaponType weaponType2
        {
            get { return _weaponType2; }
            set { _weaponType2 = value; }
        }

        /// <summary>
        /// getEntry reads _entry directly, so it reflects the latest value set through entry.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    }
}
