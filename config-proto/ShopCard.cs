/*
 * Holds one ShopCard record as a protobuf-net contract: nine int or enum members, each tied to a
 * fixed wire tag from 1 to 9 and marked required, so the serializer writes every one even when it
 * is zero. Values pass through plain properties over private fields with no checks. getEntry
 * returns the same value as the entry property.
 */
using System;
using ProtoBuf;

namespace Cfg
{
    [ProtoContract(Name = @"ShopCard")]
    [Serializable]
    public class ShopCard : IExtensible
    {
        private int _entry;
        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire, so renumbering any
        /// ProtoMember here makes previously serialized data decode into the wrong property.
        /// </summary>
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

        private int _cardEntry;
        [ProtoMember(3, IsRequired = true, Name = @"cardEntry", DataFormat = DataFormat.TwosComplement)]
        public int cardEntry
        {
            get { return _cardEntry; }
            set { _cardEntry = value; }
        }

        private int _weaponEntry;
        [ProtoMember(4, IsRequired = true, Name = @"weaponEntry", DataFormat = DataFormat.TwosComplement)]
        public int weaponEntry
        {
            get { return _weaponEntry; }
            set { _weaponEntry = value; }
        }

        private int _itemEntry;
        [ProtoMember(5, IsRequired = true, Name = @"itemEntry", DataFormat = DataFormat.TwosComplement)]
        public int itemEntry
        {
            get { return _itemEntry; }
            set { _itemEntry = value; }
        }

        private int _lucky;
        [ProtoMember(6, IsRequired = true, Name = @"lucky", DataFormat = DataFormat.TwosComplement)]
        public int lucky
        {
            get { return _lucky; }
            set { _lucky = value; }
        }

        private int _itemNum;
        [ProtoMember(7, IsRequired = true, Name = @"itemNum", DataFormat = DataFormat.TwosComplement)]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }

        private int _weight;
        [ProtoMember(8, IsRequired = true, Name = @"weight", DataFormat = DataFormat.TwosComplement)]
        public int weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        private WeaponType _leaderWeaponType;
        /// <summary>
        /// The enum is written as a varint of its underlying integer value under TwosComplement. A
        /// negative value costs ten bytes, while 9 fits in one byte after the key byte 0x48, which
        /// is (9 &lt;&lt; 3) | 0.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"leaderWeaponType", DataFormat = DataFormat.TwosComplement)]
        public WeaponType leaderWeaponType
        {
            get { return _leaderWeaponType; }
            set { _leaderWeaponType = value; }
        }

        public override int getEntry()
        {
            return _entry;
        }
    }
}
